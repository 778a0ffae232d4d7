namespace ProConOS_eCLR
{
    using System;
    using System.Iec61131Lib;

    /// <summary>Funktion 'LREAL_TO_ULINT': Umwandlung LREAL -> ULINT</summary>
    [FUNCTION("ULINT", IsInline = true)]
    public static class LREAL_TO_ULINT
    {
        /// <summary>Funktion 'LREAL_TO_ULINT': Umwandlung LREAL -> ULINT</summary>
        public static ulong __Process([NameVisible(false)]
        [VAR_INPUT("LREAL")]
double IN)
        {
            // This rounds half away from zero before the truncating cast.
            return (ulong)(IN > 0 ? IN + 0.5 : IN - 0.5);
        }

        /// <summary>Funktion 'LREAL_TO_ULINT': Umwandlung LREAL -> ULINT</summary>
        public static bool __Process_ENO(out ulong OUT, [NameVisible(false)]
        [VAR_INPUT("LREAL")]
double IN)
        {
            OUT = (ulong)(IN > 0 ? IN + 0.5 : IN - 0.5);
            // The upper bound is 2^64 exclusive. NaN and negative inputs fail.
            return IN >= 0 && IN < Math.Pow(2, 64);
        }
    }
}
