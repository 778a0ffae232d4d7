/*
 * Converts an LREAL to SINT, rounding half away from zero, and the ENO form also reports whether
 * the unrounded input lies between -128 and 127.
 */
namespace ProConOS_eCLR
{
    using System.Iec61131Lib;

    /// <summary>Funktion 'LREAL_TO_SINT': Umwandlung LREAL -> SINT</summary>
    [FUNCTION("SINT", IsInline = true)]
    public static class LREAL_TO_SINT
    {
        /// <summary>Funktion 'LREAL_TO_SINT': Umwandlung LREAL -> SINT</summary>
        public static sbyte __Process([NameVisible(false)]
        [VAR_INPUT("LREAL")]
double IN)
        {
            // The ±0.5 shift makes the truncating cast round away from zero, so 3.5 becomes 4 and
            // -3.5 becomes -4.
            return (sbyte)(IN > 0 ? IN + 0.5 : IN - 0.5);
        }

        /// <summary>Funktion 'LREAL_TO_SINT': Umwandlung LREAL -> SINT</summary>
        public static bool __Process_ENO(out sbyte OUT, [VAR_INPUT("LREAL")]
        [NameVisible(false)]
double IN)
        {
            OUT = (sbyte)(IN > 0 ? IN + 0.5 : IN - 0.5);
            // 127.4 rounds to 127 and passes, 127.6 fails, and -128.2 fails although it rounds to
            // -128. OUT is written in every case.
            return IN >= (double)sbyte.MinValue && IN <= (double)sbyte.MaxValue;
        }
    }
}
