/*
 * Rounds a REAL to SINT half away from zero: 127.4 becomes 127.9 and truncates to 127. The ENO
 * flag requires IN within -128 to 127.
 */
namespace ProConOS_eCLR {
    [System.Iec61131Lib.FUNCTION("SINT", IsInline = true)]
    public static class REAL_TO_SINT {
        public static sbyte __Process([System.Iec61131Lib.VAR_INPUT("REAL")] [System.Iec61131Lib.NameVisible(false)] float IN) {
            return (sbyte) (IN > 0.0f? IN+(0.5f) : IN-(0.5f));
        }

        public static bool __Process_ENO(out sbyte OUT, [System.Iec61131Lib.VAR_INPUT("REAL")] [System.Iec61131Lib.NameVisible(false)] float IN) {
            OUT = (sbyte) (IN > 0.0f? IN+(0.5f) : IN-(0.5f));
            return (IN <= System.SByte.MaxValue && IN >= System.SByte.MinValue);
        }
    }
}
