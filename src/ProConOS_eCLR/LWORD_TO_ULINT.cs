namespace ProConOS_eCLR
{
    using System.Iec61131Lib;

    /// <summary>Funktion 'LWORD_TO_ULINT': Umwandlung LWORD -> ULINT</summary>
    [FUNCTION("ULINT", IsInline = true)]
    public static class LWORD_TO_ULINT
    {
        /// <summary>Funktion 'LWORD_TO_ULINT': Umwandlung LWORD -> ULINT</summary>
        public static ulong __Process([NameVisible(false)]
        [VAR_INPUT("LWORD")]
ulong IN)
        {
            // Both types are 64-bit unsigned, so the value passes through unchanged.
            return IN;
        }

        /// <summary>Funktion 'LWORD_TO_ULINT': Umwandlung LWORD -> ULINT</summary>
        public static bool __Process_ENO(out ulong OUT, [NameVisible(false)]
        [VAR_INPUT("LWORD")]
ulong IN)
        {
            OUT = IN;
            // Every LWORD value fits ULINT, so ENO is always TRUE.
            return true;
        }
    }
}
