/*
 * Rounds a REAL to UINT half away from zero: 65535.4 passes the ENO range test of 0 to 65535 and
 * truncates to 65535.
 */
namespace ProConOS_eCLR {
    [System.Iec61131Lib.FUNCTION("UINT", IsInline = true)]
    public static class REAL_TO_UINT {
        public static ushort __Process([System.Iec61131Lib.VAR_INPUT("REAL")] [System.Iec61131Lib.NameVisible(false)] float IN) {
            return (ushort) (IN > 0.0f? IN+(0.5f) : IN-(0.5f));
        }

        public static bool __Process_ENO(out ushort OUT, [System.Iec61131Lib.VAR_INPUT("REAL")] [System.Iec61131Lib.NameVisible(false)] float IN) {
            OUT = (ushort) (IN > 0.0f? IN+(0.5f) : IN-(0.5f));
            return (IN <= System.UInt16.MaxValue && IN >= System.UInt16.MinValue);
        }
    }
}
