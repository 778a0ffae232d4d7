/*
 * Rounds a REAL to INT half away from zero: 3.5 becomes 4.0 and then 4, and -3.5 becomes -4. The
 * ENO flag requires IN within the Int16 range.
 */
namespace ProConOS_eCLR {
    [System.Iec61131Lib.FUNCTION("INT", IsInline = true)]
    public static class REAL_TO_INT {
        public static short __Process([System.Iec61131Lib.VAR_INPUT("REAL")] [System.Iec61131Lib.NameVisible(false)] float IN) {
            return (short) (IN > 0.0f? IN+(0.5f) : IN-(0.5f));
        }

        public static bool __Process_ENO(out short OUT, [System.Iec61131Lib.VAR_INPUT("REAL")] [System.Iec61131Lib.NameVisible(false)] float IN) {
            OUT = (short) (IN > 0.0f? IN+(0.5f) : IN-(0.5f));
            return (IN <= System.Int16.MaxValue && IN >= System.Int16.MinValue);
        }
    }
}
