/*
 * Computes square roots for REAL and LREAL through System.Math.Sqrt, with a plain overload and an
 * ENO overload for each width. The ENO overloads handle negative input first, storing the
 * FLOAT.NAN or DOUBLE.NAN bit pattern through a pointer reinterpretation and returning false.
 * Otherwise they take the root and inspect the raw bits of both root and input, returning false on
 * infinity and NaN patterns.
 */
using System;
using System.Iec61131Lib;
using ProConOS_eCLR;

namespace ProConOS_eCLR
{
    // Returns the square root of the input value
    [FUNCTION("ANY_REAL", IsInline = true)]
    public static class SQRT
    {
        public static void __Process(
            ref Any SQRT,
            [NameVisibleAttribute(false)]
            [VAR_INPUT("ANY_REAL", true)] ref Any IN1
            )
        {
        }

        // Returns the square root of the input value
        public unsafe static Single __Process(
            [NameVisibleAttribute(false)]
            [VAR_INPUT("REAL", true)] Single IN1)
        {
            // Math.Sqrt works in double and returns NaN for negative input, so this overload
            // returns NaN rather than failing; the cast rounds the root to float.
            return (Single)System.Math.Sqrt(IN1);
        }

        // Returns the square root of the input value
        public unsafe static bool __Process_ENO(
            out Single SQRT, 
            [NameVisibleAttribute(false)]
            [VAR_INPUT("REAL", true)] Single IN1)
        {
            unsafe
            {
                // A NaN input compares false here, as does -0.0, so both take the else branch.
                if (IN1 < 0)
                {
                    uint sqrt_value = FLOAT.NAN;
                    SQRT = *((Single*)(&sqrt_value));
                    return false;
                }
                else
                {
                    SQRT = (Single)System.Math.Sqrt(IN1);
                    // The out parameter is not a fixed variable, so its bits are read through a
                    // local copy before & can be applied.
                    Single sqrt = SQRT;
                    uint sqrt_int = *((uint*)(&sqrt));
                    uint IN1_int = *((uint*)(&IN1));
                    // Example: IN1 = 16 gives SQRT = 4 and true; IN1 = +Infinity gives an infinite
                    // root and false.
                    return ((sqrt_int & FLOAT.INFINITY_MASK) != FLOAT.INFINITY) && 
                           (sqrt_int != FLOAT.NAN)                && // Not NaN 
                           ((IN1_int & FLOAT.INFINITY_MASK) != FLOAT.INFINITY)  && // but IN1 is not infinity
                           (IN1_int != FLOAT.NAN);                   // or NaN
                }
            }
        }
        
        // Returns the square root of the input value
        public unsafe static Double __Process(
            [NameVisibleAttribute(false)]
            [VAR_INPUT("LREAL", true)] Double IN1)
        {
            return (Double)System.Math.Sqrt(IN1);
        }

        // Returns the square root of the input value
        public unsafe static bool __Process_ENO(
            out Double SQRT,
            [NameVisibleAttribute(false)]
            [VAR_INPUT("LREAL", true)] Double IN1)
        {
            unsafe
            {
                // Same scheme as the REAL overload, using 64-bit patterns.
                if (IN1 < 0)
                {
                    ulong sqrt_value = DOUBLE.NAN;
                    SQRT = *((Double*)(&sqrt_value));
                    return false;
                }
                else
                {
                    SQRT = (Double)System.Math.Sqrt(IN1);
                    Double sqrt = SQRT;
                    ulong sqrt_int = *((ulong*)(&sqrt));
                    ulong IN1_int = *((ulong*)(&IN1));

                    // These are exact bit-pattern comparisons; for example an input of +Infinity
                    // matches DOUBLE.INFINITY and returns false.
                    return (sqrt_int != DOUBLE.INFINITY) && // Infinity or -Infinity
                            (sqrt_int != DOUBLE.NAN) && // NaN
                            (sqrt_int != 0xFFFC000000000000) && 
                            (IN1_int != DOUBLE.INFINITY) && 
                            (IN1_int != DOUBLE.NAN) && 
                            (IN1_int != 0xFFFC000000000000);             
                }
            }
        }
    }
}
