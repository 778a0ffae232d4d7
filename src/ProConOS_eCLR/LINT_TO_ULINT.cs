namespace ProConOS_eCLR
{
    using System.Iec61131Lib;

    /// <summary>Funktion 'LINT_TO_ULINT': Umwandlung LINT -> ULINT</summary>
    [FUNCTION("ULINT", IsInline = true)]
    public static class LINT_TO_ULINT
    {
        /// <summary>Funktion 'LINT_TO_ULINT': Umwandlung LINT -> ULINT</summary>
        public static ulong __Process([NameVisible(false)]
        [VAR_INPUT("LINT")]
long IN)
        {
            // The cast keeps the two's-complement bit pattern, so -1 becomes 18446744073709551615.
            return (ulong)IN;
        }

        /// <summary>Funktion 'LINT_TO_ULINT': Umwandlung LINT -> ULINT</summary>
        public static bool __Process_ENO(out ulong OUT, [NameVisible(false)]
        [VAR_INPUT("LINT")]
long IN)
        {
            OUT = (ulong)IN;
            // Only non-negative inputs keep their value, so only they report a valid result.
            return IN >= 0;
        }
    }
}
