/*
 * Converts an LREAL to DWORD, rounding half away from zero, and the ENO form also reports whether
 * the unrounded input lies between 0 and UInt32.MaxValue.
 */
namespace ProConOS_eCLR
{
    using System;
    using System.Iec61131Lib;

    /// <summary>Funktion 'LREAL_TO_DWORD': Umwandlung LREAL -> DWORD</summary>
    [FUNCTION("DWORD", IsInline = true)]
    public static class LREAL_TO_DWORD
    {
        /// <summary>Funktion 'LREAL_TO_DWORD': Umwandlung LREAL -> DWORD</summary>
        public static uint __Process([NameVisible(false)]
        [VAR_INPUT("LREAL")]
double IN)
        {
            // The ±0.5 shift followed by a truncating cast rounds away from zero, so 1.5 becomes 2
            // and 1.4 becomes 1.
            return (uint)(IN > 0 ? IN + 0.5 : IN - 0.5);
        }

        /// <summary>Funktion 'LREAL_TO_DWORD': Umwandlung LREAL -> DWORD</summary>
        public static bool __Process_ENO(out uint OUT, [NameVisible(false)]
        [VAR_INPUT("LREAL")]
double IN)
        {
            OUT = (uint)(IN > 0 ? IN + 0.5 : IN - 0.5);
            // -0.3 rounds to 0 but fails IN >= 0. 4294967295.4 passes, while NaN fails both
            // comparisons.
            return IN >= 0 && IN <= (double)UInt32.MaxValue;
        }
    }
}
