/*
 * Combines two ANY_BIT inputs: it reads each through BitString.Get, ORs the values and writes the
 * result into the OR output with BitString.Set. The function is marked extensible.
 */
namespace ProConOS_eCLR {
    [System.Iec61131Lib.FUNCTION("ANY_BIT", IsInline = true)]
    [System.Iec61131Lib.Extensible(true)]
    public static class OR {
        public static void __Process(ref System.Iec61131Lib.Any OR, [System.Iec61131Lib.VAR_INPUT("ANY_BIT", true)] [System.Iec61131Lib.NameVisible(false)] ref System.Iec61131Lib.Any IN1, [System.Iec61131Lib.VAR_INPUT("ANY_BIT", true)] [System.Iec61131Lib.NameVisible(false)] ref System.Iec61131Lib.Any IN2) {
            BitString.Set(ref OR, BitString.Get(ref IN1) | BitString.Get(ref IN2));
        }
    }
}
