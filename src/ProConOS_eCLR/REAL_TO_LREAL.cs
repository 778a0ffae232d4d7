/*
 * Widens a REAL to LREAL. Every float value is exactly representable as a double, so the ENO
 * variant always returns true.
 */
namespace ProConOS_eCLR {
    [System.Iec61131Lib.FUNCTION("LREAL", IsInline = true)]
    public static class REAL_TO_LREAL {
        public static double __Process([System.Iec61131Lib.VAR_INPUT("REAL")] [System.Iec61131Lib.NameVisible(false)] float IN) {
            return IN;
        }

        public static bool __Process_ENO(out double OUT, [System.Iec61131Lib.VAR_INPUT("REAL")] [System.Iec61131Lib.NameVisible(false)] float IN) {
            OUT = IN;
            return true;
        }
    }
}
