/*
 * Converts an LREAL to UDINT, rounding half away from zero, and the ENO form also reports whether
 * the unrounded input lies between 0 and UInt32.MaxValue.
 */
namespace ProConOS_eCLR
{
    using System;
    using System.Iec61131Lib;

    /// <summary>Funktion 'LREAL_TO_UDINT': Umwandlung LREAL -> UDINT</summary>
    [FUNCTION("UDINT", IsInline = true)]
    public static class LREAL_TO_UDINT
    {
        /// <summary>Funktion 'LREAL_TO_UDINT': Umwandlung LREAL -> UDINT</summary>
        public static uint __Process([VAR_INPUT("LREAL")]
        [NameVisible(false)]
double IN)
        {
            // The half-unit shift before the truncating cast rounds away from zero, so 0.5 becomes
            // 1 and 0.4 becomes 0.
            return (uint)(IN > 0 ? IN + 0.5 : IN - 0.5);
        }

        /// <summary>Funktion 'LREAL_TO_UDINT': Umwandlung LREAL -> UDINT</summary>
        public static bool __Process_ENO(out uint OUT, [NameVisible(false)]
        [VAR_INPUT("LREAL")]
double IN)
        {
            OUT = (uint)(IN > 0 ? IN + 0.5 : IN - 0.5);
            // Any negative input fails, including -0.2, which rounds to 0. Values up to 4294967295
            // inclusive pass, and NaN fails.
            return IN >= 0 && IN <= (double)UInt32.MaxValue;
        }
    }
}
