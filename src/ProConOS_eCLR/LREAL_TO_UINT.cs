/*
 * Converts an LREAL to UINT, rounding half away from zero, and the ENO form also reports whether
 * the unrounded input lies between 0 and 65535.
 */
namespace ProConOS_eCLR
{
    using System;
    using System.Iec61131Lib;

    /// <summary>Funktion 'LREAL_TO_UINT': Umwandlung LREAL -> UINT</summary>
    [FUNCTION("UINT", IsInline = true)]
    public static class LREAL_TO_UINT
    {
        /// <summary>Funktion 'LREAL_TO_UINT': Umwandlung LREAL -> UINT</summary>
        public static ushort __Process([VAR_INPUT("LREAL")]
        [NameVisible(false)]
double IN)
        {
            // A ±0.5 shift followed by truncation rounds away from zero, so 65534.5 becomes 65535
            // and 2.4 becomes 2.
            return (ushort)(IN > 0 ? IN + 0.5 : IN - 0.5);
        }

        /// <summary>Funktion 'LREAL_TO_UINT': Umwandlung LREAL -> UINT</summary>
        public static bool __Process_ENO(out ushort OUT, [NameVisible(false)]
        [VAR_INPUT("LREAL")]
double IN)
        {
            OUT = (ushort)(IN > 0 ? IN + 0.5 : IN - 0.5);
            // 65535.3 passes and 65535.6 fails, because the check runs on IN rather than on the
            // rounded value; negative inputs and NaN fail.
            return IN >= 0 && IN <= (double)UInt16.MaxValue;
        }
    }
}
