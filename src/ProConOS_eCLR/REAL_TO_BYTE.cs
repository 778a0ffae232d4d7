/*
 * Rounds a REAL half away from zero by adding or subtracting 0.5 before the truncating cast, so
 * 2.5 gives 3 and -0.4 gives 0. The ENO flag requires IN within 0 to 255.
 */
namespace ProConOS_eCLR {
    [System.Iec61131Lib.FUNCTION("BYTE", IsInline = true)]
    public static class REAL_TO_BYTE {
        public static byte __Process([System.Iec61131Lib.VAR_INPUT("REAL")] [System.Iec61131Lib.NameVisible(false)] float IN) {
            return (byte) (IN > 0.0f? IN+(0.5f) : IN-(0.5f));
        }

        public static bool __Process_ENO(out byte OUT, [System.Iec61131Lib.VAR_INPUT("REAL")] [System.Iec61131Lib.NameVisible(false)] float IN) {
            OUT = (byte) (IN > 0.0f? IN+(0.5f) : IN-(0.5f));
            return (IN <= System.Byte.MaxValue && IN >= System.Byte.MinValue);
        }
    }
}
