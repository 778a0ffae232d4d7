/*
 * Rounds a REAL to LWORD by adding or subtracting 0.5 before the cast, so 1.5 gives 2. The ENO
 * flag requires IN strictly between FLOAT.LIMIT_IEC_559_LO and FLOAT.LIMIT_IEC_559.
 */
namespace ProConOS_eCLR {
    [System.Iec61131Lib.FUNCTION("LWORD", IsInline = true)]
    public static class REAL_TO_LWORD {
        public static ulong __Process([System.Iec61131Lib.VAR_INPUT("REAL")] [System.Iec61131Lib.NameVisible(false)] float IN) {
            return (ulong) (IN > 0.0f? IN+(0.5f) : IN-(0.5f));
        }

        public static bool __Process_ENO(out ulong OUT, [System.Iec61131Lib.VAR_INPUT("REAL")] [System.Iec61131Lib.NameVisible(false)] float IN) {
            OUT = (ulong) (IN > 0.0f? IN+(0.5f) : IN-(0.5f));
            return (IN > FLOAT.LIMIT_IEC_559_LO && IN < FLOAT.LIMIT_IEC_559);
        }
    }
}
