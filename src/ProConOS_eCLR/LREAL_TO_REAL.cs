namespace ProConOS_eCLR
{
    using System.Iec61131Lib;

    /// <summary>Funktion 'LREAL_TO_REAL': Umwandlung LREAL -> REAL</summary>
    [FUNCTION("REAL", IsInline = true)]
    public static class LREAL_TO_REAL
    {
        /// <summary>Funktion 'LREAL_TO_REAL': Umwandlung LREAL -> REAL</summary>
        public static float __Process([NameVisible(false)]
        [VAR_INPUT("LREAL")]
double IN)
        {
            // Values beyond the float range become infinity, and precision beyond 24 significand
            // bits is rounded away.
            return (float)IN;
        }

        /// <summary>Funktion 'LREAL_TO_REAL': Umwandlung LREAL -> REAL</summary>
        public unsafe static bool __Process_ENO(out float OUT, [NameVisible(false)]
        [VAR_INPUT("LREAL")]
double IN)
        {
            OUT = (float)IN;

            // Überprüfe, dass keine Infinity zurückgegeben wird
            // Überprüfe, dass auch kein 	Quiet NaN zurückgegeben wird 
            float returnValue = OUT;
            // The bits of the narrowed result are read so that infinity and NaN can be tested by
            // pattern.
            uint returnbits = *(uint*)&returnValue;
            // The mask drops the sign, so both infinities fail, including a finite LREAL that
            // overflows float, and so does every NaN, whose pattern lies above infinity.
            bool bSimpleReal = ((returnbits & FLOAT.INFINITY_MASK) != FLOAT.INFINITY) && ((returnbits & FLOAT.INFINITY_MASK) <= FLOAT.INFINITY);

            return bSimpleReal;
        }
    }
}
