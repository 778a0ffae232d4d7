/*
 * Rounds a REAL to LINT half away from zero, so -2.5 gives -3. The ENO flag uses the same
 * exclusive FLOAT.LIMIT_IEC_559_LO and FLOAT.LIMIT_IEC_559 bounds as REAL_TO_DINT.
 */
namespace ProConOS_eCLR {
    [System.Iec61131Lib.FUNCTION("LINT", IsInline = true)]
    public static class REAL_TO_LINT {
        public static long __Process([System.Iec61131Lib.VAR_INPUT("REAL")] [System.Iec61131Lib.NameVisible(false)] float IN) {
            return (long) (IN > 0.0f? IN+(0.5f) : IN-(0.5f));
        }

        public static bool __Process_ENO(out long OUT, [System.Iec61131Lib.VAR_INPUT("REAL")] [System.Iec61131Lib.NameVisible(false)] float IN) {
            OUT = (long) (IN > 0.0f? IN+(0.5f) : IN-(0.5f));
            return (IN > FLOAT.LIMIT_IEC_559_LO && IN < FLOAT.LIMIT_IEC_559);
        }
    }
}
