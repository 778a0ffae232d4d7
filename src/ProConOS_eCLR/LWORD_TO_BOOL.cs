namespace ProConOS_eCLR
{
    using System.Iec61131Lib;

    /// <summary>Funktion 'LWORD_TO_BOOL': Umwandlung LWORD -> BOOL</summary>
    [FUNCTION("BOOL", IsInline = true)]
    public static class LWORD_TO_BOOL
    {
        /// <summary>Funktion 'LWORD_TO_BOOL': Umwandlung LWORD -> BOOL</summary>
        public static bool __Process([NameVisible(false)]
        [VAR_INPUT("LWORD")]
ulong IN)
        {
            // Any set bit, in any position, gives TRUE.
            return IN != 0;
        }

        /// <summary>Funktion 'LWORD_TO_BOOL': Umwandlung LWORD -> BOOL</summary>
        public static bool __Process_ENO(out bool OUT, [VAR_INPUT("LWORD")]
        [NameVisible(false)]
ulong IN)
        {
            OUT = IN != 0;
            // Every LWORD value converts, so ENO is always TRUE.
            return true;
        }
    }
}
