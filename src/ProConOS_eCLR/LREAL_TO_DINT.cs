/*
 * Converts an LREAL to DINT, rounding half away from zero, and the ENO form also reports whether
 * the unrounded input lies within the int range.
 */
namespace ProConOS_eCLR
{
    using System;
    using System.Iec61131Lib;

    /// <summary>Funktion 'LREAL_TO_DINT': Umwandlung LREAL -> DINT</summary>
    [FUNCTION("DINT", IsInline = true)]
    public static class LREAL_TO_DINT
    {
        /// <summary>Funktion 'LREAL_TO_DINT': Umwandlung LREAL -> DINT</summary>
        public static int __Process([VAR_INPUT("LREAL")]
        [NameVisible(false)]
double IN)
        {
            // Adding or subtracting 0.5 before the truncating cast rounds away from zero: 2.5
            // becomes 3, -2.5 becomes -3 and 2.4 becomes 2.
            return (int)(IN > 0 ? IN + 0.5 : IN - 0.5);
        }

        /// <summary>Funktion 'LREAL_TO_DINT': Umwandlung LREAL -> DINT</summary>
        public static bool __Process_ENO(out int OUT, [NameVisible(false)]
        [VAR_INPUT("LREAL")]
double IN)
        {
            OUT = (int)(IN > 0 ? IN + 0.5 : IN - 0.5);
            // The range is tested on IN before rounding, so 2147483647.4 passes and 2147483647.6
            // fails. NaN fails both comparisons, yet OUT is still assigned.
            return IN >= (double)Int32.MinValue && IN <= (double)Int32.MaxValue;
        }
    }
}
