namespace ProConOS_eCLR
{
    using System.Iec61131Lib;

    /// <summary>Funktion 'LWORD_TO_LINT': Umwandlung LWORD -> LINT</summary>
    [FUNCTION("LINT", IsInline = true)]
    public static class LWORD_TO_LINT
    {
        /// <summary>Funktion 'LWORD_TO_LINT': Umwandlung LWORD -> LINT</summary>
        public static long __Process([VAR_INPUT("LWORD")]
        [NameVisible(false)]
ulong IN)
        {
            // Bit 63 becomes the sign, so 0x8000000000000000 gives the most negative LINT.
            return (long)IN;
        }

        /// <summary>Funktion 'LWORD_TO_LINT': Umwandlung LWORD -> LINT</summary>
        public static bool __Process_ENO(out long OUT, [VAR_INPUT("LWORD")]
        [NameVisible(false)]
ulong IN)
        {
            OUT = (long)IN;
            // ENO is TRUE even when bit 63 makes the result negative.
            return true;
        }
    }
}
