namespace ProConOS_eCLR
{
    using System.Iec61131Lib;

    /// <summary>Funktion 'LREAL_TO_BOOL': Umwandlung LREAL -> BOOL</summary>
    [FUNCTION("BOOL", IsInline = true)]
    public static class LREAL_TO_BOOL
    {
        /// <summary>Funktion 'LREAL_TO_BOOL': Umwandlung LREAL -> BOOL</summary>
        public static bool __Process([NameVisible(false)]
        [VAR_INPUT("LREAL")]
double IN)
        {
            // -0.0 also compares equal to +0.0, so it gives FALSE. NaN gives TRUE.
            return IN != +0.0;
        }

        /// <summary>Funktion 'LREAL_TO_BOOL': Umwandlung LREAL -> BOOL</summary>
        public static bool __Process_ENO(out bool OUT, [NameVisible(false)]
        [VAR_INPUT("LREAL")]
double IN)
        {
            // Every input is reported valid, including NaN and infinity.
            OUT = IN != +0.0;
            return true;
        }
    }
}
