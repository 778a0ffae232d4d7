namespace ProConOS_eCLR
{
    using System.Iec61131Lib;

    /// <summary>Funktion 'LINT_TO_WORD': Umwandlung LINT -> WORD</summary>
    [FUNCTION("WORD", IsInline = true)]
    public static class LINT_TO_WORD
    {
        /// <summary>Funktion 'LINT_TO_WORD': Umwandlung LINT -> WORD</summary>
        public static ushort __Process([NameVisible(false)]
        [VAR_INPUT("LINT")]
long IN)
        {
            // Only the low 16 bits are kept, so 65536 gives 0 and -1 gives 65535.
            return (ushort)IN;
        }

        /// <summary>Funktion 'LINT_TO_WORD': Umwandlung LINT -> WORD</summary>
        public static bool __Process_ENO(out ushort OUT, [VAR_INPUT("LINT")]
        [NameVisible(false)]
long IN)
        {
            OUT = (ushort)IN;
            // Valid only when the input fits 0..65535 unchanged.
            return IN <= 65535 && IN >= 0;
        }
    }
}
