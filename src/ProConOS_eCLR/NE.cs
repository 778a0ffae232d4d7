/*
 * Tests two values of one elementary type for inequality. There is one overload pair for each type
 * from BOOL through LREAL, plus an ANY_ELEMENTARY signature. Each __Process returns IN1 != IN2,
 * and each __Process_ENO writes that result to OUT and returns a flag. The flag is always true for
 * BOOL and the integer types. For REAL and LREAL it is false when either input's bits match the
 * infinity or NaN constants in FLOAT or DOUBLE. Both inputs of an overload share one C# type, so
 * no overload converts between types.
 */
namespace ProConOS_eCLR {
    [System.Iec61131Lib.FUNCTION("BOOL", IsInline = true)]
    public static class NE {
        /// <summary>
        /// Carries the ANY_ELEMENTARY input declarations; the body returns false without reading
        /// either input.
        /// </summary>
        public static bool __Process([System.Iec61131Lib.VAR_INPUT("ANY_ELEMENTARY", true)] [System.Iec61131Lib.NameVisible(false)] ref System.Iec61131Lib.Any IN1, [System.Iec61131Lib.VAR_INPUT("ANY_ELEMENTARY", true)] [System.Iec61131Lib.NameVisible(false)] ref System.Iec61131Lib.Any IN2) {
            return false;
        }

        /// <summary>
        /// For BOOL, != acts as exclusive OR: true and false give true, and two equal values give
        /// false.
        /// </summary>
        public static bool __Process([System.Iec61131Lib.VAR_INPUT("BOOL", true)] [System.Iec61131Lib.NameVisible(false)] bool IN1, [System.Iec61131Lib.VAR_INPUT("BOOl", true)] [System.Iec61131Lib.NameVisible(false)] bool IN2) {
            return IN1 != IN2;
        }

        /// <summary>
        /// Comparing two bools has no invalid input, so the flag is always true.
        /// </summary>
        public static bool __Process_ENO(out bool OUT, [System.Iec61131Lib.VAR_INPUT("BOOL", true)] [System.Iec61131Lib.NameVisible(false)] bool IN1, [System.Iec61131Lib.VAR_INPUT("BOOL", true)] [System.Iec61131Lib.NameVisible(false)] bool IN2) {
            OUT = IN1 != IN2;
            return true;
        }

        public static bool __Process([System.Iec61131Lib.VAR_INPUT("SINT", true)] [System.Iec61131Lib.NameVisible(false)] sbyte IN1, [System.Iec61131Lib.VAR_INPUT("SINT", true)] [System.Iec61131Lib.NameVisible(false)] sbyte IN2) {
            return IN1 != IN2;
        }

        /// <summary>
        /// Integer comparison cannot fail, so this and every other integer ENO variant returns true
        /// unconditionally.
        /// </summary>
        public static bool __Process_ENO(out bool OUT, [System.Iec61131Lib.VAR_INPUT("SINT", true)] [System.Iec61131Lib.NameVisible(false)] sbyte IN1, [System.Iec61131Lib.VAR_INPUT("SINT", true)] [System.Iec61131Lib.NameVisible(false)] sbyte IN2) {
            OUT = IN1 != IN2;
            return true;
        }

        public static bool __Process([System.Iec61131Lib.VAR_INPUT("USINT", true)] [System.Iec61131Lib.NameVisible(false)] byte IN1, [System.Iec61131Lib.VAR_INPUT("USINT", true)] [System.Iec61131Lib.NameVisible(false)] byte IN2) {
            return IN1 != IN2;
        }

        public static bool __Process_ENO(out bool OUT, [System.Iec61131Lib.VAR_INPUT("USINT", true)] [System.Iec61131Lib.NameVisible(false)] byte IN1, [System.Iec61131Lib.VAR_INPUT("USINT", true)] [System.Iec61131Lib.NameVisible(false)] byte IN2) {
            OUT = IN1 != IN2;
            return true;
        }

        public static bool __Process([System.Iec61131Lib.VAR_INPUT("INT", true)] [System.Iec61131Lib.NameVisible(false)] short IN1, [System.Iec61131Lib.VAR_INPUT("INT", true)] [System.Iec61131Lib.NameVisible(false)] short IN2) {
            return IN1 != IN2;
        }

        public static bool __Process_ENO(out bool OUT, [System.Iec61131Lib.VAR_INPUT("INT", true)] [System.Iec61131Lib.NameVisible(false)] short IN1, [System.Iec61131Lib.VAR_INPUT("INT", true)] [System.Iec61131Lib.NameVisible(false)] short IN2) {
            OUT = IN1 != IN2;
            return true;
        }

        public static bool __Process([System.Iec61131Lib.VAR_INPUT("UINT", true)] [System.Iec61131Lib.NameVisible(false)] ushort IN1, [System.Iec61131Lib.VAR_INPUT("UINT", true)] [System.Iec61131Lib.NameVisible(false)] ushort IN2) {
            return IN1 != IN2;
        }

        public static bool __Process_ENO(out bool OUT, [System.Iec61131Lib.VAR_INPUT("UINT", true)] [System.Iec61131Lib.NameVisible(false)] ushort IN1, [System.Iec61131Lib.VAR_INPUT("UINT", true)] [System.Iec61131Lib.NameVisible(false)] ushort IN2) {
            OUT = IN1 != IN2;
            return true;
        }

        public static bool __Process([System.Iec61131Lib.VAR_INPUT("DINT", true)] [System.Iec61131Lib.NameVisible(false)] int IN1, [System.Iec61131Lib.VAR_INPUT("DINT", true)] [System.Iec61131Lib.NameVisible(false)] int IN2) {
            return IN1 != IN2;
        }

        public static bool __Process_ENO(out bool OUT, [System.Iec61131Lib.VAR_INPUT("DINT", true)] [System.Iec61131Lib.NameVisible(false)] int IN1, [System.Iec61131Lib.VAR_INPUT("DINT", true)] [System.Iec61131Lib.NameVisible(false)] int IN2) {
            OUT = IN1 != IN2;
            return true;
        }

        public static bool __Process([System.Iec61131Lib.VAR_INPUT("UDINT", true)] [System.Iec61131Lib.NameVisible(false)] uint IN1, [System.Iec61131Lib.VAR_INPUT("UDINT", true)] [System.Iec61131Lib.NameVisible(false)] uint IN2) {
            return IN1 != IN2;
        }

        public static bool __Process_ENO(out bool OUT, [System.Iec61131Lib.VAR_INPUT("UDINT", true)] [System.Iec61131Lib.NameVisible(false)] uint IN1, [System.Iec61131Lib.VAR_INPUT("UDINT", true)] [System.Iec61131Lib.NameVisible(false)] uint IN2) {
            OUT = IN1 != IN2;
            return true;
        }

        public static bool __Process([System.Iec61131Lib.VAR_INPUT("LINT", true)] [System.Iec61131Lib.NameVisible(false)] long IN1, [System.Iec61131Lib.VAR_INPUT("LINT", true)] [System.Iec61131Lib.NameVisible(false)] long IN2) {
            return IN1 != IN2;
        }

        public static bool __Process_ENO(out bool OUT, [System.Iec61131Lib.VAR_INPUT("LINT", true)] [System.Iec61131Lib.NameVisible(false)] long IN1, [System.Iec61131Lib.VAR_INPUT("LINT", true)] [System.Iec61131Lib.NameVisible(false)] long IN2) {
            OUT = IN1 != IN2;
            return true;
        }

        public static bool __Process([System.Iec61131Lib.VAR_INPUT("REAL", true)] [System.Iec61131Lib.NameVisible(false)] float IN1, [System.Iec61131Lib.VAR_INPUT("REAL", true)] [System.Iec61131Lib.NameVisible(false)] float IN2) {
            // Float != follows IEEE comparison, so 0.0f and -0.0f count as equal and a NaN is
            // unequal even to itself.
            return IN1 != IN2;
        }

        public static unsafe bool __Process_ENO(out bool OUT, [System.Iec61131Lib.VAR_INPUT("REAL", true)] [System.Iec61131Lib.NameVisible(false)] float IN1, [System.Iec61131Lib.VAR_INPUT("REAL", true)] [System.Iec61131Lib.NameVisible(false)] float IN2) {
            // OUT is written before any validity test, so comparing a NaN with itself leaves OUT
            // true while the returned flag is false.
            OUT = IN1 != IN2;
            // Each input's raw bits are masked with FLOAT.INFINITY_MASK and compared with
            // FLOAT.INFINITY, then compared whole with FLOAT.NAN; both inputs must pass for a true
            // flag.
            return (*(uint*)&IN1 & FLOAT.INFINITY_MASK) != FLOAT.INFINITY && *(uint*)&IN1 != FLOAT.NAN && (*(uint*)&IN2 & FLOAT.INFINITY_MASK) != FLOAT.INFINITY && *(uint*)&IN2 != FLOAT.NAN;
        }

        public static bool __Process([System.Iec61131Lib.VAR_INPUT("LREAL", true)] [System.Iec61131Lib.NameVisible(false)] double IN1, [System.Iec61131Lib.VAR_INPUT("LREAL", true)] [System.Iec61131Lib.NameVisible(false)] double IN2) {
            // Same IEEE comparison as the REAL overload, at double precision.
            return IN1 != IN2;
        }

        public static unsafe bool __Process_ENO(out bool OUT, [System.Iec61131Lib.VAR_INPUT("LREAL", true)] [System.Iec61131Lib.NameVisible(false)] double IN1, [System.Iec61131Lib.VAR_INPUT("LREAL", true)] [System.Iec61131Lib.NameVisible(false)] double IN2) {
            OUT = IN1 != IN2;
            // Each double is read as its raw 64 bits and compared with DOUBLE.INFINITY,
            // DOUBLE.MINFINITY and DOUBLE.NAN. A match on either input makes the flag false, while
            // OUT still holds the comparison.
            return *(ulong*)&IN1 != DOUBLE.INFINITY && *(ulong*)&IN1 != DOUBLE.MINFINITY && *(ulong*)&IN1 != DOUBLE.NAN && *(ulong*)&IN2 != DOUBLE.INFINITY && *(ulong*)&IN2 != DOUBLE.MINFINITY && *(ulong*)&IN2 != DOUBLE.NAN;
        }
    }
}
