/*
 * Converts an LREAL to INT, rounding half away from zero, and the ENO form also reports whether
 * the unrounded input lies within the short range.
 */
namespace ProConOS_eCLR
{
    using System;
    using System.Iec61131Lib;

    /// <summary>Funktion 'LREAL_TO_INT': Umwandlung LREAL -> INT</summary>
    [FUNCTION("INT", IsInline = true)]
    public static class LREAL_TO_INT
    {
        /// <summary>Funktion 'LREAL_TO_INT': Umwandlung LREAL -> INT</summary>
        public static short __Process([NameVisible(false)]
        [VAR_INPUT("LREAL")]
double IN)
        {
            // The cast truncates toward zero after a ±0.5 shift, so 10.5 becomes 11, -10.5 becomes
            // -11 and 10.49 becomes 10.
            return (short)(IN > 0 ? IN + 0.5 : IN - 0.5);
        }

        /// <summary>Funktion 'LREAL_TO_INT': Umwandlung LREAL -> INT</summary>
        public static bool __Process_ENO(out short OUT, [NameVisible(false)]
        [VAR_INPUT("LREAL")]
double IN)
        {
            OUT = (short)(IN > 0 ? IN + 0.5 : IN - 0.5);
            // IN is tested before rounding, so 32767.4 passes and 32767.6 fails. -32768.4 rounds
            // to -32768, but IN is below Int16.MinValue, so the call returns false.
            return IN >= (double)Int16.MinValue && IN <= (double)Int16.MaxValue;
        }
    }
}
