namespace ProConOS_eCLR
{
    using System.Iec61131Lib;

    /// <summary>Funktion 'LREAL_TO_USINT': Umwandlung LREAL -> USINT</summary>
    [FUNCTION("USINT", IsInline = true)]
    public static class LREAL_TO_USINT
    {
        /// <summary>Funktion 'LREAL_TO_USINT': Umwandlung LREAL -> USINT</summary>
        public static byte __Process([VAR_INPUT("LREAL")]
        [NameVisible(false)]
double IN)
        {
            // This rounds half away from zero: 254.5 gives 255.
            return (byte)(IN > 0 ? IN + 0.5 : IN - 0.5);
        }

        /// <summary>Funktion 'LREAL_TO_USINT': Umwandlung LREAL -> USINT</summary>
        public static bool __Process_ENO(out byte OUT, [NameVisible(false)]
        [VAR_INPUT("LREAL")]
double IN)
        {
            OUT = (byte)(IN > 0 ? IN + 0.5 : IN - 0.5);
            // Valid only for 0..255 before rounding, so 255.2 is rejected.
            return IN >= 0 && IN <= (double)byte.MaxValue;
        }
    }
}
