/*
 * Rounds a REAL to DWORD by adding or subtracting 0.5 and then truncating, so 7.5 gives 8. The ENO
 * flag requires IN at least 0 and below FLOAT.LIMIT_IEC_559.
 */
namespace ProConOS_eCLR {
    [System.Iec61131Lib.FUNCTION("DWORD", IsInline = true)]
    public static class REAL_TO_DWORD {
        public static uint __Process([System.Iec61131Lib.VAR_INPUT("REAL")] [System.Iec61131Lib.NameVisible(false)] float IN) {
            return (uint) (IN > 0.0f? IN+(0.5f) : IN-(0.5f));
        }

        public static bool __Process_ENO(out uint OUT, [System.Iec61131Lib.VAR_INPUT("REAL")] [System.Iec61131Lib.NameVisible(false)] float IN) {
            OUT = (uint) (IN > 0.0f? IN+(0.5f) : IN-(0.5f));
            return (IN >= 0 && IN < FLOAT.LIMIT_IEC_559);
        }
    }
}
