namespace ProConOS_eCLR
{
    using System.Iec61131Lib;

    /// <summary>Funktion 'LWORD_TO_UDINT': Umwandlung LWORD -> UDINT</summary>
    [FUNCTION("UDINT", IsInline = true)]
    public static class LWORD_TO_UDINT
    {
        /// <summary>Funktion 'LWORD_TO_UDINT': Umwandlung LWORD -> UDINT</summary>
        public static uint __Process([VAR_INPUT("LWORD")]
        [NameVisible(false)]
ulong IN)
        {
            // Only the low 32 bits are kept.
            return (uint)IN;
        }

        /// <summary>Funktion 'LWORD_TO_UDINT': Umwandlung LWORD -> UDINT</summary>
        public static bool __Process_ENO(out uint OUT, [VAR_INPUT("LWORD")]
        [NameVisible(false)]
ulong IN)
        {
            OUT = (uint)IN;
            // Valid only when no bits above bit 31 are set.
            return IN <= 4294967295;
        }
    }
}
