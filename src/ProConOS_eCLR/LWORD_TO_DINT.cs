namespace ProConOS_eCLR
{
    using System.Iec61131Lib;

    /// <summary>Funktion 'LWORD_TO_DINT': Umwandlung LWORD -> DINT</summary>
    [FUNCTION("DINT", IsInline = true)]
    public static class LWORD_TO_DINT
    {
        /// <summary>Funktion 'LWORD_TO_DINT': Umwandlung LWORD -> DINT</summary>
        public static int __Process([VAR_INPUT("LWORD")]
        [NameVisible(false)]
ulong IN)
        {
            // The low 32 bits are reinterpreted, so 0x80000000 gives -2147483648.
            return (int)IN;
        }

        /// <summary>Funktion 'LWORD_TO_DINT': Umwandlung LWORD -> DINT</summary>
        public static bool __Process_ENO(out int OUT, [VAR_INPUT("LWORD")]
        [NameVisible(false)]
ulong IN)
        {
            OUT = (int)IN;
            // Valid only up to 2147483647, so the sign bit of the result is never set for a valid
            // result.
            return IN <= 2147483647;
        }
    }
}
