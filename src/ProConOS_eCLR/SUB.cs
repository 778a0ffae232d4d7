/*
 * Implements subtraction for every IEC integer and floating-point type as __Process overloads,
 * each typed overload paired with a __Process_ENO that writes the same difference to its out
 * parameter and returns whether it is valid. The plain integer overloads let out-of-range results
 * wrap through their casts. The ENO integer overloads compute the exact difference in a wider type
 * where one exists, cast it back the same way, and return false when the exact value lies outside
 * the target range. LINT has no wider type, so its ENO overload judges overflow from the operands,
 * while REAL and LREAL inspect the raw bits of result and inputs for infinity and NaN.
 */
using System;
using System.Iec61131Lib;
using ProConOS_eCLR;

namespace ProConOS_eCLR
{
    // Returns the difference of the input values
    [FUNCTION("ANY_NUM", IsInline = true)]
    public static class SUB
    {
        // Returns the difference of the input values
        public static void __Process(
            ref Any SUB,
            [VAR_INPUT("ANY_NUM", true)]
            [NameVisibleAttribute(false)]
            Any IN1,
            [VAR_INPUT("ANY_NUM", true)]
            [NameVisibleAttribute(false)]
            Any IN2
            )
        {
        }

        // Returns the difference of the input values
        public static byte __Process(
            [VAR_INPUT("USINT", true)]
            [NameVisibleAttribute(false)]
                Byte IN1,
            [VAR_INPUT("USINT", true)]
            [NameVisibleAttribute(false)]
                Byte IN2
            )
        {
            // Byte operands are promoted to int, so the difference is exact and the cast keeps its
            // low 8 bits; for example 3 - 5 = -2 becomes 254.
            return (Byte)(IN1 - IN2);
        }

        // Returns the difference of the input values
        public static bool __Process_ENO(
            out Byte SUB,
            [VAR_INPUT("USINT", true)]
            [NameVisibleAttribute(false)]
                Byte IN1,
            [VAR_INPUT("USINT", true)]
            [NameVisibleAttribute(false)]
                Byte IN2
            ) 
        {
            SUB = (Byte)(IN1 - IN2);
            // False exactly when the subtraction went below zero; 3 - 5 gives SUB = 254 and false,
            // 5 - 3 gives 2 and true.
            return (IN1 >= IN2);
        }

        // Returns the difference of the input values
        public static SByte __Process(
            [VAR_INPUT("SINT", true)]
            [NameVisibleAttribute(false)]            
            SByte IN1,
            [VAR_INPUT("SINT", true)]
            [NameVisibleAttribute(false)]            
            SByte IN2
            )
        {
            // SByte operands are promoted to int, so -128 - 1 = -129 is exact and the cast wraps
            // it to 127.
            return (SByte)(IN1 - IN2);
        }

        // Returns the difference of the input values
        public static bool __Process_ENO(
            out SByte SUB,
            [VAR_INPUT("SINT", true)]
            [NameVisibleAttribute(false)]
            SByte IN1,
            [VAR_INPUT("SINT", true)]
            [NameVisibleAttribute(false)]
            SByte IN2
            )
        {
            // Any SByte difference lies within -255..255 and fits an int, so the range check sees
            // the true value; 100 - (-100) = 200 gives SUB = -56 and false.
            int SUB_tmp = IN1 - IN2;
            SUB = (SByte)SUB_tmp;
            return (SUB_tmp >= SByte.MinValue) && (SUB_tmp <= SByte.MaxValue);
        }

        // Returns the difference of the input values
        public static UInt16 __Process(
            [VAR_INPUT("UINT", true)]
            [NameVisibleAttribute(false)]            
            UInt16 IN1,
            [VAR_INPUT("UINT", true)]
            [NameVisibleAttribute(false)]            
            UInt16 IN2
            )
        {
            // UInt16 operands are promoted to int; 1 - 2 = -1 is cast to 65535.
            return (UInt16)(IN1 - IN2);
        }

        // Returns the difference of the input values
        public static bool __Process_ENO(
            out UInt16  SUB,
            [VAR_INPUT("UINT", true)]
            [NameVisibleAttribute(false)]            
            UInt16 IN1,
            [VAR_INPUT("UINT", true)]
            [NameVisibleAttribute(false)]            
            UInt16 IN2
            )
        {
            // Widening IN1 before subtracting keeps the exact difference; 1 - 2 leaves -1, so SUB
            // = 65535 and the result is false.
            int SUB_tmp = (int)(IN1);
            SUB_tmp -= IN2;
            SUB = (UInt16)SUB_tmp;
            return (SUB_tmp >= 0);
        }
        
        // Returns the difference of the input values
        public static Int16 __Process(
            [VAR_INPUT("INT", true)]
            [NameVisibleAttribute(false)]
            Int16 IN1,
            [VAR_INPUT("INT", true)]
            [NameVisibleAttribute(false)]
            Int16 IN2
            )
        {
            // Int16 subtraction also happens in int, and the cast keeps the low 16 bits.
            return (Int16)(IN1 - IN2);
        }

        // Returns the difference of the input values
        public static bool __Process_ENO(
            out Int16 SUB,
            [VAR_INPUT("INT", true)]
            [NameVisibleAttribute(false)]
            Int16 IN1,
            [VAR_INPUT("INT", true)]
            [NameVisibleAttribute(false)]
            Int16 IN2
            )
        {
            // The subtraction is done in int, which already holds any Int16 difference exactly, so
            // the Int64 widening does not change the value; 32767 - (-1) = 32768 gives SUB =
            // -32768 and false.
            Int64 SUB_tmp = (Int64)(IN1 - IN2);
            SUB = (Int16)SUB_tmp;
            return (Int16.MinValue <= SUB_tmp) && (SUB_tmp <= Int16.MaxValue);
        }

        // Returns the difference of the input values
        public static UInt32 __Process(
            [VAR_INPUT("UDINT", true)]
            [NameVisibleAttribute(false)]
            UInt32 IN1,
            [VAR_INPUT("UDINT", true)]
            [NameVisibleAttribute(false)]
            UInt32 IN2
            )
        {
            // Unlike the narrower types, uint - uint stays in 32-bit arithmetic and wraps modulo
            // 2^32 when IN2 exceeds IN1.
            return (UInt32)(IN1 - IN2);
        }

        // Returns the difference of the input values
        public static bool __Process_ENO(
            out UInt32 SUB,
            [VAR_INPUT("UDINT", true)]
            [NameVisibleAttribute(false)]
            UInt32 IN1,
            [VAR_INPUT("UDINT", true)]
            [NameVisibleAttribute(false)]
            UInt32 IN2
            )
        {
            // Both operands are widened before subtracting, so the difference is exact within
            // -4294967295..4294967295; 0 - 1 gives SUB = 4294967295 and false.
            Int64 SUB_tmp = (Int64)(IN1) - (Int64)(IN2);
            SUB = (UInt32)SUB_tmp;
            return (UInt32.MinValue <= SUB_tmp) && (SUB_tmp <= UInt32.MaxValue);
        }

        //Returns the difference of the input values
        public static Int32 __Process(
            [NameVisibleAttribute(false)]
            [VAR_INPUT("DINT", true)] 
            Int32 IN1,
            [NameVisibleAttribute(false)]
            [VAR_INPUT("DINT", true)] 
            Int32 IN2
            )
        {
            // Int32 subtraction stays in 32 bits, so overflow wraps around.
            return (Int32)(IN1 - IN2);
        }

        // Returns the difference of the input values
        public static bool __Process_ENO(
            out Int32 SUB,
            [VAR_INPUT("DINT", true)] 
            [NameVisibleAttribute(false)]
            Int32 IN1,
            [NameVisibleAttribute(false)]
            [VAR_INPUT("DINT", true)] 
            Int32 IN2
            )
        {
            // Int64 holds every Int32 difference; Int32.MinValue - 1 = -2147483649 gives SUB =
            // 2147483647 and false.
            Int64 SUB_tmp = (Int64)(IN1) - (Int64)(IN2);
            SUB = (Int32)SUB_tmp;
            return (Int32.MinValue <= SUB_tmp) && (SUB_tmp <= Int32.MaxValue);
        }

        //Returns the difference of the input values
        public static Int64 __Process(
            [VAR_INPUT("LINT", true)] 
            [NameVisibleAttribute(false)]
            Int64 IN1,
            [VAR_INPUT("LINT", true)] 
            [NameVisibleAttribute(false)]
            Int64 IN2
            )
        {
            // No wider integer type exists here, so an overflowing difference simply wraps.
            return (Int64)(IN1 - IN2);
        }

        // Returns the difference of the input values
        public static bool __Process_ENO(
            out Int64 SUB,
            [VAR_INPUT("LINT", true)] 
            [NameVisibleAttribute(false)]
            Int64 IN1,
            [VAR_INPUT("LINT", true)] 
            [NameVisibleAttribute(false)]
            Int64 IN2
            )
        {
            // The difference may already have wrapped, so validity is judged from the operands.
            Int64 SUB_tmp = (Int64)(IN1 - IN2);
            SUB = SUB_tmp;
            // With IN2 negative, Int64.MaxValue + IN2 cannot overflow, and IN1 - IN2 fits only if
            // IN1 is at most that sum; the second clause mirrors this for positive IN2 against
            // Int64.MinValue. Example: IN1 = Int64.MaxValue, IN2 = -1 exceeds Int64.MaxValue - 1,
            // so the result is false.
            return ((IN2 >= 0) || (IN1 <= Int64.MaxValue + IN2)) &&
                   ((IN2 <= 0) || (IN1 >= Int64.MinValue + IN2));
        }
        /// <summary>
        /// Float subtraction does not wrap: overflow yields an infinity and Infinity - Infinity
        /// yields NaN, which only the ENO overload reports.
        /// </summary>
        public static Single __Process(
            [NameVisibleAttribute(false)]
            [VAR_INPUT("REAL", true)] 
            Single IN1,
            [VAR_INPUT("REAL", true)] 
            [NameVisibleAttribute(false)]
            Single IN2
            )
        {
            return (Single)(IN1 - IN2);
        }

        // Returns the difference of the input values
        public static unsafe bool __Process_ENO(
            out Single SUB,
            [VAR_INPUT("REAL", true)] 
            [NameVisibleAttribute(false)]
            Single IN1,
            [VAR_INPUT("REAL", true)] 
            [NameVisibleAttribute(false)]
            Single IN2
            )
        {
            // The difference is stored before checking, so SUB holds it even when false is
            // returned.
            SUB = (Single)(IN1 - IN2);
            
            unsafe
            {
                // The out parameter is not a fixed variable, so its bits are read through a local
                // copy before & can be applied.
                Single sub = SUB;
                uint SUB_int = *((uint*)(&sub));
                uint IN1_int = *((uint*)(&IN1));
                uint IN2_int = *((uint*)(&IN2));

                // Masking the sign bit makes the infinity tests catch both signs; for example
                // 3e38f - (-3e38f) overflows to +Infinity and returns false.
                return ((SUB_int & FLOAT.INFINITY_MASK) != FLOAT.INFINITY) && // Infinity
                        (SUB_int != FLOAT.NAN)               && // NaN 
                        ((IN1_int & FLOAT.INFINITY_MASK) != FLOAT.INFINITY) && // but IN1 is not infinity
                        (IN1_int != FLOAT.NAN)               && // or NaN
                        ((IN2_int & FLOAT.INFINITY_MASK) != FLOAT.INFINITY) && // but IN2 is not infinity
                        (IN2_int != FLOAT.NAN);                  // or NaN
            }
        
        }
        
        /// <summary>
        /// Same as the REAL overload at double precision.
        /// </summary>
        public static Double __Process(
            [VAR_INPUT("LREAL", true)] 
            [NameVisibleAttribute(false)]
            Double IN1,
            [NameVisibleAttribute(false)]
            [VAR_INPUT("LREAL", true)] 
            Double IN2

            )
        {
            return (Double)(IN1 - IN2);
        }

        /// <summary>
        /// Reports false when the difference or either input is an infinity or one of the tested
        /// NaN patterns.
        /// </summary>
        public static bool __Process_ENO(
            out Double SUB,
            [NameVisibleAttribute(false)]
            [VAR_INPUT("LREAL", true)] 
            Double IN1,
            [VAR_INPUT("LREAL", true)] 
            [NameVisibleAttribute(false)]
            Double IN2
            )
        {
            SUB = (Double)(IN1 - IN2);

            unsafe
            {
                // Copied into a local for the same reason as in the REAL overload, since & cannot
                // be applied to the out parameter.
                Double sub = SUB;
                ulong SUB_int = *((ulong*)(&sub));
                ulong IN1_int = *((ulong*)(&IN1));
                ulong IN2_int = *((ulong*)(&IN2));
 
 
                // The infinity tests mask the sign bit; NaN is tested by exact pattern, so other
                // NaN encodings are not among them.
                return ((SUB_int & DOUBLE.INFINITY_MASK) != DOUBLE.INFINITY) && // Infinity or -Infinity
                        (SUB_int != DOUBLE.NAN) && // NaN
                        (SUB_int != 0xFFFC000000000000) && // Indefinite NaN
                        ((IN1_int & DOUBLE.INFINITY_MASK) != DOUBLE.INFINITY) && // Infinity or -Infinity
                        (IN1_int != DOUBLE.NAN) && // NaN
                        (IN1_int != 0xFFFC000000000000) && // Indefinite NaN
                        ((IN2_int & DOUBLE.INFINITY_MASK) != DOUBLE.INFINITY) && // Infinity or -Infinity
                        (IN2_int != DOUBLE.NAN) && // NaN
                        (IN2_int != 0xFFFC000000000000);   // Indefinite NaN
            }

        }
    }
}
