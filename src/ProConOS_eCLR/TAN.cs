using System;
using System.Iec61131Lib;
using ProConOS_eCLR;

namespace ProConOS_eCLR
{
    // Returns the tangent value of the angle given as input
    [FUNCTION("ANY_REAL", IsInline = true)]
    public static class TAN
    {
        /// <summary>
        /// This is the ANY_REAL entry point; it has an empty body, and the typed overloads do the
        /// work.
        /// </summary>
        public static void __Process(
            ref Any TAN,
            [NameVisibleAttribute(false)]
            [VAR_INPUT("ANY_REAL", true)] ref Any IN1
            )
        {
        }

        // Returns the tangent value of the angle given as input
        public unsafe static Single __Process(
            [NameVisibleAttribute(false)]
            [VAR_INPUT("REAL", true)] Single IN1)
        {
            // The tangent is computed in double precision and narrowed to Single, which can
            // overflow to infinity near odd multiples of pi/2.
            return (Single)System.Math.Tan(IN1);
        }

        // Returns the tangent value of the angle given as input
        public static unsafe bool __Process_ENO(
            out Single TAN,
            [NameVisibleAttribute(false)]
            [VAR_INPUT("REAL", true)] Single IN1)
        {
            // The result is stored before validation, so the flag does not prevent it from being
            // written.
            TAN = (Single)System.Math.Tan(IN1);
            unsafe
            {
                Single tan = TAN;
                uint tan_int = *((uint*)(&tan));
                uint IN1_int = *((uint*)(&IN1));

                // Infinity and NaN of either sign are rejected, both in the tangent and in the
                // input.
                return ((tan_int & FLOAT.INFINITY_MASK) != FLOAT.INFINITY) && // Infinity
                        ((tan_int & FLOAT.INFINITY_MASK) <= FLOAT.INFINITY) && // NaN 
                        ((IN1_int & FLOAT.INFINITY_MASK) != FLOAT.INFINITY) && // but IN1 is not infinity
                        ((IN1_int & FLOAT.INFINITY_MASK) <= FLOAT.INFINITY);   // or NaN
            }
        }
        
        // Returns the tangent value of the angle given as input
        public unsafe static Double __Process(
            [NameVisibleAttribute(false)]
            [VAR_INPUT("LREAL", true)] Double IN1)
        {
            return System.Math.Tan(IN1);
        }
        
        // Returns the tangent value of the angle given as input
        public unsafe static bool __Process_ENO(
            out Double TAN,
            [NameVisibleAttribute(false)]
            [VAR_INPUT("LREAL", true)] Double IN1)
        {
            // The result is stored before validation.
            TAN = System.Math.Tan(IN1);
            unsafe
            {
                Double tan = TAN;
                ulong IN1_int = *((ulong*)(&IN1));
                ulong tan_int = *((ulong*)(&tan));
                
                // The tangent and the input are checked; the infinity and NaN tests mask the sign bit.
                return ((tan_int & DOUBLE.INFINITY_MASK) != DOUBLE.INFINITY) && // Infinity or -Infinity
                        ((tan_int & DOUBLE.INFINITY_MASK) <= DOUBLE.INFINITY) && // NaN
                        (tan_int != 0xFFFC000000000000) && // Indefinite NaN
                        ((IN1_int & DOUBLE.INFINITY_MASK) != DOUBLE.INFINITY) && // Infinity or -Infinity
                        ((IN1_int & DOUBLE.INFINITY_MASK) <= DOUBLE.INFINITY) && // NaN
                        (IN1_int != 0xFFFC000000000000);   // Indefinite NaN
            }

        }

    }
}
