/*
 * Implements a less-than-or-equal comparison of two operands of the same elementary type, with one
 * overload pair per type from BOOL through LREAL. Each plain __Process overload returns IN1 <= IN2
 * directly. Its __Process_ENO twin writes the same result to OUT and returns a validity flag
 * instead. That flag is constantly true for BOOL and the integer types; for REAL and LREAL it
 * turns false when either operand's raw bits mark an infinity or NaN. The overloads share no
 * state.
 */
using System;
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    [FUNCTION("BOOL", IsInline = true)]
    [Extensible(false)]
    public static class LE
    {
        public static bool __Process([VAR_INPUT("ANY_ELEMENTARY", true)][NameVisible(false)] ref Any IN1, [VAR_INPUT("ANY_ELEMENTARY", true)][NameVisible(false)] ref Any IN2)
        {
            return false;
        }

        /// <summary>
        /// With false as 0 and true as 1, the only pair that yields false is IN1 = TRUE, IN2 =
        /// FALSE, which is exactly the pair for which GT returns true.
        /// </summary>
        public static bool __Process([VAR_INPUT("BOOL", true)][NameVisible(false)] bool IN1, [VAR_INPUT("BOOl", true)][NameVisible(false)] bool IN2)
        {
            return Convert.ToUInt64(IN1) <= Convert.ToUInt64(IN2);
        }

        public static bool __Process_ENO(out bool OUT, [VAR_INPUT("BOOL", true)][NameVisible(false)] bool IN1, [VAR_INPUT("BOOL", true)][NameVisible(false)] bool IN2)
        {
            OUT = Convert.ToUInt64(IN1) <= Convert.ToUInt64(IN2);

            return true;
        }

        /// <summary>
        /// Both SByte operands are widened to int before the comparison, so the sign is respected:
        /// -128 &lt;= -1 is true, and equal values give true.
        /// </summary>
        public static bool __Process([VAR_INPUT("SINT", true)][NameVisible(false)] SByte IN1, [VAR_INPUT("SINT", true)][NameVisible(false)] SByte IN2)
        {
            return IN1 <= IN2;
        }

        public static bool __Process_ENO(out bool OUT, [VAR_INPUT("SINT", true)][NameVisible(false)] SByte IN1, [VAR_INPUT("SINT", true)][NameVisible(false)] SByte IN2)
        {
            OUT = IN1 <= IN2;

            return true;
        }

        public static bool __Process([VAR_INPUT("USINT", true)][NameVisible(false)] Byte IN1, [VAR_INPUT("USINT", true)][NameVisible(false)] Byte IN2)
        {
            return IN1 <= IN2;
        }

        public static bool __Process_ENO(out bool OUT, [VAR_INPUT("USINT", true)][NameVisible(false)] Byte IN1, [VAR_INPUT("USINT", true)][NameVisible(false)] Byte IN2)
        {
            OUT = IN1 <= IN2;

            return true;
        }

        public static bool __Process([VAR_INPUT("INT", true)][NameVisible(false)] Int16 IN1, [VAR_INPUT("INT", true)][NameVisible(false)] Int16 IN2)
        {
            return IN1 <= IN2;
        }

        public static bool __Process_ENO(out bool OUT, [VAR_INPUT("INT", true)][NameVisible(false)] Int16 IN1, [VAR_INPUT("INT", true)][NameVisible(false)] Int16 IN2)
        {
            OUT = IN1 <= IN2;

            return true;
        }

        public static bool __Process([VAR_INPUT("UINT", true)][NameVisible(false)] UInt16 IN1, 
                                   [VAR_INPUT("UINT", true)][NameVisible(false)] UInt16 IN2)
        {
            return IN1 <= IN2;
        }

        public static bool __Process_ENO(out bool OUT, [VAR_INPUT("UINT", true)][NameVisible(false)] UInt16 IN1, 
                                                                                                     [VAR_INPUT("UINT", true)][NameVisible(false)] UInt16 IN2)
        {
            OUT = IN1 <= IN2;

            return true;
        }

        public static bool __Process([VAR_INPUT("DINT", true)][NameVisible(false)] Int32 IN1, [VAR_INPUT("DINT", true)][NameVisible(false)] Int32 IN2)
        {
            return IN1 <= IN2;
        }

        public static bool __Process_ENO(out bool OUT, [VAR_INPUT("DINT", true)][NameVisible(false)] Int32 IN1, [VAR_INPUT("DINT", true)][NameVisible(false)] Int32 IN2)
        {
            OUT = IN1 <= IN2;

            return true;
        }

        /// <summary>
        /// Compares as unsigned, so LE(0xFFFFFFFF, 1) is false even though the same bits read as
        /// DINT would be -1 and compare as smaller.
        /// </summary>
        public static bool __Process([VAR_INPUT("UDINT", true)][NameVisible(false)] UInt32 IN1, [VAR_INPUT("UDINT", true)][NameVisible(false)] UInt32 IN2)
        {
            return IN1 <= IN2;
        }

        public static bool __Process_ENO(out bool OUT, [VAR_INPUT("UDINT", true)][NameVisible(false)] UInt32 IN1, [VAR_INPUT("UDINT", true)][NameVisible(false)] UInt32 IN2)
        {
            OUT = IN1 <= IN2;

            return true;
        }

        public static bool __Process([VAR_INPUT("LINT", true)][NameVisible(false)] Int64 IN1, [VAR_INPUT("LINT", true)][NameVisible(false)] Int64 IN2)
        {
            return IN1 <= IN2;
        }

        public static bool __Process_ENO(out bool OUT, [VAR_INPUT("LINT", true)][NameVisible(false)] Int64 IN1, [VAR_INPUT("LINT", true)][NameVisible(false)] Int64 IN2)
        {
            OUT = IN1 <= IN2;

            return true;
        }

        /// <summary>
        /// Follows IEEE 754 ordering, where any comparison with NaN is false. So for a NaN operand
        /// both this method and GT report false, and LE is then not the negation of GT.
        /// </summary>
        public static bool __Process([VAR_INPUT("REAL", true)][NameVisible(false)] Single IN1, [VAR_INPUT("REAL", true)][NameVisible(false)] Single IN2)
        {
            return IN1 <= IN2;
        }

        /// <summary>
        /// The result goes to OUT before the operands are checked, so callers receive it even when
        /// the returned flag reports an invalid operand.
        /// </summary>
        public static unsafe bool __Process_ENO(out bool OUT, [VAR_INPUT("REAL", true)][NameVisible(false)] Single IN1, [VAR_INPUT("REAL", true)][NameVisible(false)] Single IN2)
        {
            OUT = IN1 <= IN2;

            // The pointer casts copy the raw 32-bit patterns of the floats without numeric
            // conversion. The bit tests below need those raw patterns, and the casts are why the
            // method is unsafe.
            UInt32 uIN1 = (*((UInt32*)&IN1));
            UInt32 uIN2 = (*((UInt32*)&IN2));

            // Valid calculation if both are not NAN or +INF, -INF
            return (((uIN1 & FLOAT.INFINITY_MASK) != FLOAT.INFINITY) && (uIN1 != FLOAT.NAN)
            && ((uIN2 & FLOAT.INFINITY_MASK) != FLOAT.INFINITY) && (uIN2 != FLOAT.NAN));
        }

        public static bool __Process([VAR_INPUT("LREAL", true)][NameVisible(false)] Double IN1, [VAR_INPUT("LREAL", true)][NameVisible(false)] Double IN2)
        {
            return IN1 <= IN2;
        }

        public static unsafe bool __Process_ENO(out bool OUT, [VAR_INPUT("LREAL", true)][NameVisible(false)] Double IN1, [VAR_INPUT("LREAL", true)][NameVisible(false)] Double IN2)
        {
            OUT = IN1 <= IN2;

            // Here each 64-bit pattern is compared for exact equality with the three DOUBLE
            // constants, with no mask like the REAL version's FLOAT.INFINITY_MASK test.
            UInt64 uIN1 = (*((UInt64*)&IN1));
            UInt64 uIN2 = (*((UInt64*)&IN2));

            // Valid calculation if both are not NAN or +INF, -INF
            return ((uIN1 != DOUBLE.INFINITY) && (uIN1 != DOUBLE.NAN) && (uIN1 != DOUBLE.MINFINITY) 
            && (uIN2 != DOUBLE.INFINITY) && (uIN2 != DOUBLE.NAN) && (uIN2 != DOUBLE.MINFINITY));
        }
    }
}
