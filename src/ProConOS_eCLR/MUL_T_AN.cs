/*
 * Multiplies a TIME value, held as a uint, by a number of any numeric type. There is one overload
 * pair for each IN2 type plus an ANY_NUM signature, and the class is marked obsolete in favour of
 * MUL_TIME. Each __Process returns the product cut down to the result type. Each __Process_ENO
 * writes that same value to MUL and returns a flag that is true only when a wider or
 * floating-point copy of the product fits the result range. Integer types up to UDINT and both
 * real types give a uint, while LINT gives a long.
 */
namespace ProConOS_eCLR {
    [System.Iec61131Lib.FUNCTION("TIME", IsInline = true)]
    [System.Obsolete("Please use MUL_TIME instead.")]
    public static class MUL_T_AN {
        /// <summary>
        /// Carries the ANY_NUM input declaration; the body ignores both inputs and returns 0.
        /// </summary>
        public static uint __Process([System.Iec61131Lib.VAR_INPUT("TIME")] [System.Iec61131Lib.NameVisible(false)] uint IN1, [System.Iec61131Lib.VAR_INPUT("ANY_NUM", true)] [System.Iec61131Lib.NameVisible(false)] ref System.Iec61131Lib.Any IN2) {
            return 0;
        }

        /// <summary>
        /// Casting IN2 to uint turns a negative SINT into a large value, but the uint product still
        /// wraps to the same low 32 bits as the signed product: 1000 * -2 gives 4294965296, which
        /// is (uint)-2000.
        /// </summary>
        public static uint __Process([System.Iec61131Lib.VAR_INPUT("TIME")] [System.Iec61131Lib.NameVisible(false)] uint IN1, [System.Iec61131Lib.VAR_INPUT("SINT", true)] [System.Iec61131Lib.NameVisible(false)] sbyte IN2) {
            return IN1 * (uint)IN2;
        }

        public static bool __Process_ENO(out uint MUL, [System.Iec61131Lib.VAR_INPUT("TIME")] [System.Iec61131Lib.NameVisible(false)] uint IN1, [System.Iec61131Lib.VAR_INPUT("SINT", true)] [System.Iec61131Lib.NameVisible(false)] sbyte IN2) {
            // uint times sbyte is computed in long, so the product is exact; 1000 * -3 = -3000
            // fails the range test and returns false, while MUL holds the wrapped 4294964296.
            long tmp = IN1 * IN2;
            MUL = (uint)tmp;
            return tmp >= System.UInt32.MinValue && tmp <= System.UInt32.MaxValue;
        }

        public static uint __Process([System.Iec61131Lib.VAR_INPUT("TIME")] [System.Iec61131Lib.NameVisible(false)] uint IN1, [System.Iec61131Lib.VAR_INPUT("USINT", true)] [System.Iec61131Lib.NameVisible(false)] byte IN2) {
            // A uint times a byte stays uint, so a product above UInt32.MaxValue wraps modulo 2^32
            // in an unchecked context.
            return IN1 * IN2;
        }

        public static bool __Process_ENO(out uint MUL, [System.Iec61131Lib.VAR_INPUT("TIME")] [System.Iec61131Lib.NameVisible(false)] uint IN1, [System.Iec61131Lib.VAR_INPUT("USINT", true)] [System.Iec61131Lib.NameVisible(false)] byte IN2) {
            // Widening both operands to ulong keeps the product exact, since (2^32 - 1) squared is
            // below 2^64, so the upper-bound test sees every overflow.
            ulong tmp = (ulong)IN1 * (ulong)IN2;
            MUL = (uint)tmp;
            return tmp >= System.UInt32.MinValue && tmp <= System.UInt32.MaxValue;
        }

        public static uint __Process([System.Iec61131Lib.VAR_INPUT("TIME")] [System.Iec61131Lib.NameVisible(false)] uint IN1, [System.Iec61131Lib.VAR_INPUT("INT", true)] [System.Iec61131Lib.NameVisible(false)] short IN2) {
            // The short operand promotes the multiply to long, and the cast keeps only its low 32
            // bits.
            return (uint)(IN1 * IN2);
        }

        public static bool __Process_ENO(out uint MUL, [System.Iec61131Lib.VAR_INPUT("TIME")] [System.Iec61131Lib.NameVisible(false)] uint IN1, [System.Iec61131Lib.VAR_INPUT("INT", true)] [System.Iec61131Lib.NameVisible(false)] short IN2) {
            long tmp = IN1 * IN2;
            MUL = (uint)tmp;
            return tmp >= System.UInt32.MinValue && tmp <= System.UInt32.MaxValue;
        }

        public static uint __Process([System.Iec61131Lib.VAR_INPUT("TIME")] [System.Iec61131Lib.NameVisible(false)] uint IN1, [System.Iec61131Lib.VAR_INPUT("UINT", true)] [System.Iec61131Lib.NameVisible(false)] ushort IN2) {
            return IN1 * IN2;
        }

        public static bool __Process_ENO(out uint MUL, [System.Iec61131Lib.VAR_INPUT("TIME")] [System.Iec61131Lib.NameVisible(false)] uint IN1, [System.Iec61131Lib.VAR_INPUT("UINT", true)] [System.Iec61131Lib.NameVisible(false)] ushort IN2) {
            ulong tmp = (ulong)IN1 * (ulong)IN2;
            MUL = (uint)tmp;
            return tmp >= System.UInt32.MinValue && tmp <= System.UInt32.MaxValue;
        }

        public static uint __Process([System.Iec61131Lib.VAR_INPUT("TIME")] [System.Iec61131Lib.NameVisible(false)] uint IN1, [System.Iec61131Lib.VAR_INPUT("DINT", true)] [System.Iec61131Lib.NameVisible(false)] int IN2) {
            // int and uint multiply in long, so the full product is formed before the cast
            // truncates it.
            return (uint)(IN1 * IN2);
        }

        public static bool __Process_ENO(out uint MUL, [System.Iec61131Lib.VAR_INPUT("TIME")] [System.Iec61131Lib.NameVisible(false)] uint IN1, [System.Iec61131Lib.VAR_INPUT("DINT", true)] [System.Iec61131Lib.NameVisible(false)] int IN2) {
            // The extreme case 4294967295 * -2147483648 is about -9.2e18 and still fits in long,
            // so the range test always sees the true product.
            long tmp = IN1 * IN2;
            MUL = (uint)tmp;
            return tmp >= System.UInt32.MinValue && tmp <= System.UInt32.MaxValue;
        }

        public static uint __Process([System.Iec61131Lib.VAR_INPUT("TIME")] [System.Iec61131Lib.NameVisible(false)] uint IN1, [System.Iec61131Lib.VAR_INPUT("UDINT", true)] [System.Iec61131Lib.NameVisible(false)] uint IN2) {
            return (uint)(IN1 * IN2);
        }

        public static bool __Process_ENO(out uint MUL, [System.Iec61131Lib.VAR_INPUT("TIME")] [System.Iec61131Lib.NameVisible(false)] uint IN1, [System.Iec61131Lib.VAR_INPUT("UDINT", true)] [System.Iec61131Lib.NameVisible(false)] uint IN2) {
            ulong tmp = (ulong)IN1 * (ulong)IN2;
            MUL = (uint)tmp;
            return tmp >= System.UInt32.MinValue && tmp <= System.UInt32.MaxValue;
        }

        public static long __Process([System.Iec61131Lib.VAR_INPUT("TIME")] [System.Iec61131Lib.NameVisible(false)] uint IN1, [System.Iec61131Lib.VAR_INPUT("LINT", true)] [System.Iec61131Lib.NameVisible(false)] long IN2) {
            // uint times long is a long multiply, which wraps without notice in an unchecked
            // context when the product leaves the Int64 range.
            return IN1 * IN2;
        }

        public static bool __Process_ENO(out long MUL, [System.Iec61131Lib.VAR_INPUT("TIME")] [System.Iec61131Lib.NameVisible(false)] uint IN1, [System.Iec61131Lib.VAR_INPUT("LINT", true)] [System.Iec61131Lib.NameVisible(false)] long IN2) {
            long tmp = IN1 * IN2;
            MUL = tmp;
            // The long product cannot show its own overflow, so the product is formed again in
            // double and compared with the Int64 bounds; MUL keeps the wrapped long either way.
            double check = (double)IN1 * (double)IN2;
            return check >= System.Int64.MinValue && check <= System.Int64.MaxValue;
        }

        public static uint __Process([System.Iec61131Lib.VAR_INPUT("TIME")] [System.Iec61131Lib.NameVisible(false)] uint IN1, [System.Iec61131Lib.VAR_INPUT("REAL", true)] [System.Iec61131Lib.NameVisible(false)] float IN2) {
            // IN1 is widened to double first, so the float operand is promoted and the product is
            // not computed in single precision.
            return (uint)((double)IN1 * IN2);
        }

        public static unsafe bool __Process_ENO(out uint MUL, [System.Iec61131Lib.VAR_INPUT("TIME")] [System.Iec61131Lib.NameVisible(false)] uint IN1, [System.Iec61131Lib.VAR_INPUT("REAL", true)] [System.Iec61131Lib.NameVisible(false)] float IN2) {
            double tmp = (double)IN1 * (double)IN2;
            MUL = (uint)tmp;
            // The flag is false when the product's bits match DOUBLE.INFINITY, DOUBLE.MINFINITY or
            // DOUBLE.NAN. It is also false when IN2 masked with FLOAT.INFINITY_MASK equals
            // FLOAT.INFINITY, when IN2 equals FLOAT.NAN, or when the product lies outside 0 to
            // UInt32.MaxValue. A finite product of -1.5 therefore fails on range alone.
            return *(ulong*)&tmp != DOUBLE.INFINITY && *(ulong*)&tmp != DOUBLE.MINFINITY && *(ulong*)&tmp != DOUBLE.NAN && (*(uint*)&IN2 & FLOAT.INFINITY_MASK) != FLOAT.INFINITY && *(uint*)&IN2 != FLOAT.NAN && tmp >= System.UInt32.MinValue && tmp <= System.UInt32.MaxValue;
        }

        public static uint __Process([System.Iec61131Lib.VAR_INPUT("TIME")] [System.Iec61131Lib.NameVisible(false)] uint IN1, [System.Iec61131Lib.VAR_INPUT("LREAL", true)] [System.Iec61131Lib.NameVisible(false)] double IN2) {
            return (uint)(IN1 * IN2);
        }

        public static unsafe bool __Process_ENO(out uint MUL, [System.Iec61131Lib.VAR_INPUT("TIME")] [System.Iec61131Lib.NameVisible(false)] uint IN1, [System.Iec61131Lib.VAR_INPUT("LREAL", true)] [System.Iec61131Lib.NameVisible(false)] double IN2) {
            double tmp = IN1 * IN2;
            MUL = (uint)tmp;
            // Because IN2 is itself a double, it is checked against the same three DOUBLE patterns
            // as the product.
            return *(ulong*)&tmp != DOUBLE.INFINITY && *(ulong*)&tmp != DOUBLE.MINFINITY && *(ulong*)&tmp != DOUBLE.NAN && *(ulong*)&IN2 != DOUBLE.INFINITY && *(ulong*)&IN2 != DOUBLE.MINFINITY && *(ulong*)&IN2 != DOUBLE.NAN && tmp >= System.UInt32.MinValue && tmp <= System.UInt32.MaxValue;
        }
    }
}
