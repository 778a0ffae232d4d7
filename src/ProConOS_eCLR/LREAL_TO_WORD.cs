namespace ProConOS_eCLR
{
    using System.Iec61131Lib;

    /// <summary>Funktion 'LREAL_TO_WORD': Umwandlung LREAL -> WORD</summary>
    [FUNCTION("WORD", IsInline = true)]
    public static class LREAL_TO_WORD
    {
        /// <summary>Funktion 'LREAL_TO_WORD': Umwandlung LREAL -> WORD</summary>
        public static ushort __Process([NameVisible(false)]
        [VAR_INPUT("LREAL")]
double IN)
        {
            // This rounds half away from zero before the truncating cast.
            return (ushort)(IN > 0 ? IN + 0.5 : IN - 0.5);
        }

        /// <summary>Funktion 'LREAL_TO_WORD': Umwandlung LREAL -> WORD</summary>
        public static bool __Process_ENO(out ushort OUT, [VAR_INPUT("LREAL")]
        [NameVisible(false)]
double IN)
        {
            OUT = (ushort)(IN > 0 ? IN + 0.5 : IN - 0.5);
            // Valid only for 0..65535 before rounding. NaN fails this test.
            return IN >= 0 && IN <= (double)ushort.MaxValue;
        }
    }
}
