namespace ProConOS_eCLR
{
    using System.Iec61131Lib;

    /// <summary>Funktion 'LWORD_TO_SINT': Umwandlung LWORD -> SINT</summary>
    [FUNCTION("SINT", IsInline = true)]
    public static class LWORD_TO_SINT
    {
        /// <summary>Funktion 'LWORD_TO_SINT': Umwandlung LWORD -> SINT</summary>
        public static sbyte __Process([VAR_INPUT("LWORD")]
        [NameVisible(false)]
ulong IN)
        {
            // The low 8 bits are reinterpreted, so 0x80 gives -128.
            return (sbyte)IN;
        }

        /// <summary>Funktion 'LWORD_TO_SINT': Umwandlung LWORD -> SINT</summary>
        public static bool __Process_ENO(out sbyte OUT, [VAR_INPUT("LWORD")]
        [NameVisible(false)]
ulong IN)
        {
            OUT = (sbyte)IN;
            // Valid only up to 127, so bit 7 is never set for a valid result.
            return IN <= 127;
        }
    }
}
