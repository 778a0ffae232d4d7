namespace ProConOS_eCLR {
    /// <summary>
    /// Bitwise complement for ANY_BIT types; only the generic signature is declared here.
    /// </summary>
    [System.Iec61131Lib.FUNCTION("ANY_BIT", IsInline = true)]
    public static class NOT {
        public static void __Process(ref System.Iec61131Lib.Any NOT, [System.Iec61131Lib.VAR_INPUT("ANY_BIT", true)] [System.Iec61131Lib.NameVisible(false)] ref System.Iec61131Lib.Any IN1) {
        }
    }
}
