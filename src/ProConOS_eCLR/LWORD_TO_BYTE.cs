namespace ProConOS_eCLR
{
    using System.Iec61131Lib;

    /// <summary>Funktion 'LWORD_TO_BYTE': Umwandlung LWORD -> BYTE</summary>
    [FUNCTION("BYTE", IsInline = true)]
    public static class LWORD_TO_BYTE
    {
        /// <summary>Funktion 'LWORD_TO_BYTE': Umwandlung LWORD -> BYTE</summary>
        public static byte __Process([VAR_INPUT("LWORD")]
        [NameVisible(false)]
ulong IN)
        {
            // Only the low 8 bits are kept, so 0x1FF gives 255.
            return (byte)IN;
        }

        /// <summary>Funktion 'LWORD_TO_BYTE': Umwandlung LWORD -> BYTE</summary>
        public static bool __Process_ENO(out byte OUT, [NameVisible(false)]
        [VAR_INPUT("LWORD")]
ulong IN)
        {
            OUT = (byte)IN;
            // Valid only when no bits above bit 7 are set.
            return IN <= 255;
        }
    }
}
