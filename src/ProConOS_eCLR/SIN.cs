using System;
using System.Iec61131Lib;
using ProConOS_eCLR;

namespace ProConOS_eCLR
{
    // Returns the sine value of the angle given as input
    [FUNCTION("ANY_REAL", IsInline = true)]
    public static class SIN
    {
        /// <summary>
        /// This is the ANY_REAL entry point; it has an empty body, and the typed REAL and LREAL
        /// overloads below do the work.
        /// </summary>
        public static void __Process(
            ref Any SIN,
            [NameVisibleAttribute(false)]
            [VAR_INPUT("ANY_REAL", true)]
            ref Any IN1
            )
        {
        }

        // Returns the sine value of the angle given as input
        public unsafe static Single __Process(
            [NameVisibleAttribute(false)]
            [VAR_INPUT("REAL", true)] Single IN1)
        {
            // The sine is computed in double precision and then narrowed to Single.
            return (Single)System.Math.Sin(IN1);
        }

        // Returns the sine value of the angle given as input
        public unsafe static bool __Process_ENO(
            out Single SIN,
            [NameVisibleAttribute(false)]
            [VAR_INPUT("REAL", true)] Single IN1)
        {
            // The result is always written before validity is checked, so callers still get a
            // value when the flag is false.
            SIN = (Single)System.Math.Sin(IN1);

            unsafe
            {
                // The float's raw bits are read so that special values can be recognised by their
                // bit pattern.
                uint IN1_int = *((uint*)(&IN1));

                // Masking the sign bit catches both +Infinity and -Infinity, and every NaN lies
                // above infinity; the output itself is not checked.
                return ((IN1_int & FLOAT.INFINITY_MASK) != FLOAT.INFINITY) && // Infinity
                        ((IN1_int & FLOAT.INFINITY_MASK) <= FLOAT.INFINITY);  // NaN 
            }


        }
        // Returns the sine value of the angle given as input
        public unsafe static Double __Process(
            [NameVisibleAttribute(false)]
            [VAR_INPUT("LREAL", true)] Double IN1)
        {
            return System.Math.Sin(IN1);
        }

        // Returns the sine value of the angle given as input
        public unsafe static bool __Process_ENO(
            out Double SIN,
            [NameVisibleAttribute(false)]
            [VAR_INPUT("LREAL", true)] Double IN1)
        {
            // The result is written first, whatever the outcome of the validity test.
            SIN = System.Math.Sin(IN1);
            unsafe
            {
                // The double's raw bits are read for an exact comparison against special patterns.
                ulong IN1_int = *((ulong*)(&IN1));

                // The infinity and NaN tests mask the sign bit, so -Infinity and every NaN are
                // rejected as well.
                return ((IN1_int & DOUBLE.INFINITY_MASK) != DOUBLE.INFINITY) && // Infinity
                        ((IN1_int & DOUBLE.INFINITY_MASK) <= DOUBLE.INFINITY) && // NaN
                        (IN1_int != 0xFFFC000000000000);   // Indefinite NaN
            }
        }
    }

}
