namespace ProConOS_eCLR
{
    using System.Iec61131Lib;

    /// <summary>Funktion 'LWORD_TO_LREAL': Umwandlung LWORD -> LREAL</summary>
    [FUNCTION("LREAL", IsInline = true)]
    public static class LWORD_TO_LREAL
    {
        /// <summary>Funktion 'LWORD_TO_LREAL': Umwandlung LWORD -> LREAL</summary>
        public static double __Process([NameVisible(false)]
        [VAR_INPUT("LWORD")]
ulong IN)
        {
            // Values above 2^53 may be rounded to the nearest representable double.
            return (double)IN;
        }

        /// <summary>Funktion 'LWORD_TO_LREAL': Umwandlung LWORD -> LREAL</summary>
        public static bool __Process_ENO(out double OUT, [NameVisible(false)]
        [VAR_INPUT("LWORD")]
ulong IN)
        {
            OUT = (double)IN;
            // Every input is reported valid, even when precision is lost.
            return true;
        }
    }
}
