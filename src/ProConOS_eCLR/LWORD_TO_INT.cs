namespace ProConOS_eCLR
{
    using System.Iec61131Lib;

    /// <summary>Funktion 'LWORD_TO_INT': Umwandlung LWORD -> INT</summary>
    [FUNCTION("INT", IsInline = true)]
    public static class LWORD_TO_INT
    {
        /// <summary>Funktion 'LWORD_TO_INT': Umwandlung LWORD -> INT</summary>
        public static short __Process([VAR_INPUT("LWORD")]
        [NameVisible(false)]
ulong IN)
        {
            // The low 16 bits are reinterpreted, so 0x8000 gives -32768.
            return (short)IN;
        }

        /// <summary>Funktion 'LWORD_TO_INT': Umwandlung LWORD -> INT</summary>
        public static bool __Process_ENO(out short OUT, [VAR_INPUT("LWORD")]
        [NameVisible(false)]
ulong IN)
        {
            OUT = (short)IN;
            // Valid only up to 32767, so no value with bit 15 or a higher bit set counts as valid.
            return IN <= 32767;
        }
    }
}
