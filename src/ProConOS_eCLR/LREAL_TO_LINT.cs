/*
 * Converts an LREAL to LINT, rounding half away from zero, and the ENO form also reports whether
 * the input lies strictly between -2^50 and 2^50.
 */
namespace ProConOS_eCLR
{
    using System;
    using System.Iec61131Lib;

    /// <summary>Funktion 'LREAL_TO_LINT': Umwandlung LREAL -> LINT</summary>
    [FUNCTION("LINT", IsInline = true)]
    public static class LREAL_TO_LINT
    {
        /// <summary>Funktion 'LREAL_TO_LINT': Umwandlung LREAL -> LINT</summary>
        public static long __Process([NameVisible(false)]
        [VAR_INPUT("LREAL")]
double IN)
        {
            // Shifting by 0.5 toward the sign before the truncating cast rounds away from zero, so
            // 7.5 becomes 8 and -7.5 becomes -8.
            return (long)(IN > 0 ? IN + 0.5 : IN - 0.5);
        }

        /// <summary>Funktion 'LREAL_TO_LINT': Umwandlung LREAL -> LINT</summary>
        public static bool __Process_ENO(out long OUT, [NameVisible(false)]
        [VAR_INPUT("LREAL")]
double IN)
        {
            OUT = (long)(IN > 0 ? IN + 0.5 : IN - 0.5);
            // Both bounds are exclusive, so exactly 2^50 returns false even though it converts.
            // NaN fails both comparisons.
            return IN > -Math.Pow(2, 50) && IN < Math.Pow(2, 50);
        }
    }
}
