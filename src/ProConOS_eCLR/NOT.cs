namespace ProConOS_eCLR {
    /// <summary>
    /// Bitwise complement for ANY_BIT types; only the generic signature is declared here, and a
    /// BOOL is negated.
    /// </summary>
    [System.Iec61131Lib.FUNCTION("ANY_BIT", IsInline = true)]
    public static class NOT {
        public static void __Process(ref System.Iec61131Lib.Any NOT, [System.Iec61131Lib.VAR_INPUT("ANY_BIT", true)] [System.Iec61131Lib.NameVisible(false)] ref System.Iec61131Lib.Any IN1) {
            // A BOOL is one byte of 0 or 1, so only its lowest bit is inverted.
            ulong mask = Eclr.Helper.GetType(IN1.pRuntimeTypeHandle) == Eclr.ECLType.EC_BOOL ? 1UL : ulong.MaxValue;
            BitString.Set(ref NOT, BitString.Get(ref IN1) ^ mask);
        }
    }
}
