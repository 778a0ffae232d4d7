/*
 * Converts a REAL to BOOL, true for any nonzero value. -0.0f gives false and NaN gives true, and
 * the ENO variant always returns true.
 */
namespace ProConOS_eCLR {
    [System.Iec61131Lib.FUNCTION("BOOL", IsInline = true)]
    public static class REAL_TO_BOOL {
        public static bool __Process([System.Iec61131Lib.VAR_INPUT("REAL")] [System.Iec61131Lib.NameVisible(false)] float IN) {
            return IN != 0.0f;
        }

        public static bool __Process_ENO(out bool OUT, [System.Iec61131Lib.VAR_INPUT("REAL")] [System.Iec61131Lib.NameVisible(false)] float IN) {
            OUT = IN != 0.0f;
            return true;
        }
    }
}
