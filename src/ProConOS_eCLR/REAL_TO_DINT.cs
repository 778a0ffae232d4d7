/*
 * Rounds a REAL to DINT half away from zero, so 3.5 gives 4 and -3.5 gives -4. The ENO flag
 * requires IN strictly between FLOAT.LIMIT_IEC_559_LO and FLOAT.LIMIT_IEC_559.
 */
namespace ProConOS_eCLR {
    [System.Iec61131Lib.FUNCTION("DINT", IsInline = true)]
    public static class REAL_TO_DINT {
        public static int __Process([System.Iec61131Lib.VAR_INPUT("REAL")] [System.Iec61131Lib.NameVisible(false)] float IN) {
            return (int) (IN > 0.0f? IN+(0.5f) : IN-(0.5f));
        }

        public static bool __Process_ENO(out int OUT, [System.Iec61131Lib.VAR_INPUT("REAL")] [System.Iec61131Lib.NameVisible(false)] float IN) {
            OUT = (int) (IN > 0.0f? IN+(0.5f) : IN-(0.5f));
            return (IN > FLOAT.LIMIT_IEC_559_LO && IN < FLOAT.LIMIT_IEC_559);
        }
    }
}
