namespace ProConOS_eCLR
{
    using System.Iec61131Lib;

    /// <summary>Funktion 'LWORD_TO_UINT': Umwandlung LWORD -> UINT</summary>
    [FUNCTION("UINT", IsInline = true)]
    public static class LWORD_TO_UINT
    {
        /// <summary>Funktion 'LWORD_TO_UINT': Umwandlung LWORD -> UINT</summary>
        public static ushort __Process([VAR_INPUT("LWORD")]
        [NameVisible(false)]
ulong IN)
        {
            // Only the low 16 bits are kept, so 0x10000 gives 0.
            return (ushort)IN;
        }

        /// <summary>Funktion 'LWORD_TO_UINT': Umwandlung LWORD -> UINT</summary>
        public static bool __Process_ENO(out ushort OUT, [VAR_INPUT("LWORD")]
        [NameVisible(false)]
ulong IN)
        {
            OUT = (ushort)IN;
            // Valid only when no bits above bit 15 are set.
            return IN <= 65535;
        }
    }
}
