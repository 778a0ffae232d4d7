namespace ProConOS_eCLR
{
    using System.Iec61131Lib;

    /// <summary>Funktion 'LWORD_TO_DWORD': Umwandlung LWORD -> DWORD</summary>
    [FUNCTION("DWORD", IsInline = true)]
    public static class LWORD_TO_DWORD
    {
        /// <summary>Funktion 'LWORD_TO_DWORD': Umwandlung LWORD -> DWORD</summary>
        public static uint __Process([VAR_INPUT("LWORD")]
        [NameVisible(false)]
ulong IN)
        {
            // Only the low 32 bits are kept.
            return (uint)IN;
        }

        /// <summary>Funktion 'LWORD_TO_DWORD': Umwandlung LWORD -> DWORD</summary>
        public static bool __Process_ENO(out uint OUT, [NameVisible(false)]
        [VAR_INPUT("LWORD")]
ulong IN)
        {
            OUT = (uint)IN;
            // Valid only when no bits above bit 31 are set.
            return IN <= 4294967295;
        }
    }
}
