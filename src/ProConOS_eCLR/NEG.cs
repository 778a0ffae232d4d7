/*
 * Negates a numeric value, with one overload pair per type plus an ANY_NUM signature whose empty
 * body leaves NEG untouched. Each __Process returns the negated value cast back to the input type,
 * and each __Process_ENO writes it to OUT and returns a flag. For BOOL the negation is logical NOT
 * and the flag is true. For signed integers the flag is false only at MinValue, for unsigned types
 * it is always false, and for REAL and LREAL it is false on an infinite or NaN input.
 */
namespace ProConOS_eCLR {
    [System.Iec61131Lib.FUNCTION("ANY_NUM", IsInline = true)]
    public static class NEG {
        public static void __Process(ref System.Iec61131Lib.Any NEG, [System.Iec61131Lib.VAR_INPUT("ANY_NUM", true)] [System.Iec61131Lib.NameVisible(false)] ref System.Iec61131Lib.Any IN1) {
        }

        public static bool __Process([System.Iec61131Lib.VAR_INPUT("BOOL", true)] [System.Iec61131Lib.NameVisible(false)] bool IN1) {
            return !IN1;
        }

        public static bool __Process_ENO(out bool OUT, [System.Iec61131Lib.VAR_INPUT("BOOL", true)] [System.Iec61131Lib.NameVisible(false)] bool IN1) {
            OUT = !IN1;
            return true;
        }

        public static sbyte __Process([System.Iec61131Lib.VAR_INPUT("SINT", true)] [System.Iec61131Lib.NameVisible(false)] sbyte IN1) {
            // -IN1 is computed as int, so -(-128) gives 128, which the cast wraps back to -128;
            // this is the case the ENO variant reports.
            return (sbyte) -IN1;
        }

        public static bool __Process_ENO(out sbyte OUT, [System.Iec61131Lib.VAR_INPUT("SINT", true)] [System.Iec61131Lib.NameVisible(false)] sbyte IN1) {
            OUT = (sbyte) -IN1;
            return (IN1 != System.SByte.MinValue);
        }

        public static byte __Process([System.Iec61131Lib.VAR_INPUT("USINT", true)] [System.Iec61131Lib.NameVisible(false)] byte IN1) {
            // The byte is negated as int and cast back, giving its two's complement: 5 becomes -5
            // and then 251.
            return (byte) -IN1;
        }

        public static bool __Process_ENO(out byte OUT, [System.Iec61131Lib.VAR_INPUT("USINT", true)] [System.Iec61131Lib.NameVisible(false)] byte IN1) {
            OUT = (byte) -IN1;
            // Any unsigned negation is reported as out of range, including 0, whose result 0 is
            // exact.
            return false;
        }

        public static short __Process([System.Iec61131Lib.VAR_INPUT("INT", true)] [System.Iec61131Lib.NameVisible(false)] short IN1) {
            return (short) -IN1;
        }

        public static bool __Process_ENO(out short OUT, [System.Iec61131Lib.VAR_INPUT("INT", true)] [System.Iec61131Lib.NameVisible(false)] short IN1) {
            OUT = (short) -IN1;
            return (IN1 != System.Int16.MinValue);
        }

        public static ushort __Process([System.Iec61131Lib.VAR_INPUT("UINT", true)] [System.Iec61131Lib.NameVisible(false)] ushort IN1) {
            // Same wrap for UINT: 5 becomes -5 and then 65531.
            return (ushort) -IN1;
        }

        public static bool __Process_ENO(out ushort OUT, [System.Iec61131Lib.VAR_INPUT("UINT", true)] [System.Iec61131Lib.NameVisible(false)] ushort IN1) {
            OUT = (ushort) -IN1;
            return false;
        }

        public static int __Process([System.Iec61131Lib.VAR_INPUT("DINT", true)] [System.Iec61131Lib.NameVisible(false)] int IN1) {
            // In an unchecked context, -Int32.MinValue wraps back to Int32.MinValue, the one input
            // the ENO variant flags.
            return -IN1;
        }

        public static bool __Process_ENO(out int OUT, [System.Iec61131Lib.VAR_INPUT("DINT", true)] [System.Iec61131Lib.NameVisible(false)] int IN1) {
            OUT = -IN1;
            return (IN1 != System.Int32.MinValue);
        }

        public static uint __Process([System.Iec61131Lib.VAR_INPUT("UDINT", true)] [System.Iec61131Lib.NameVisible(false)] uint IN1) {
            // Negating through long gives -5 for an input of 5, which the cast wraps to
            // 4294967291.
            return (uint) -(long) IN1;
        }

        public static bool __Process_ENO(out uint OUT, [System.Iec61131Lib.VAR_INPUT("UDINT", true)] [System.Iec61131Lib.NameVisible(false)] uint IN1) {
            OUT = (uint) -(long) IN1;
            return false;
        }

        public static long __Process([System.Iec61131Lib.VAR_INPUT("LINT", true)] [System.Iec61131Lib.NameVisible(false)] long IN1) {
            return -IN1;
        }

        public static bool __Process_ENO(out long OUT, [System.Iec61131Lib.VAR_INPUT("LINT", true)] [System.Iec61131Lib.NameVisible(false)] long IN1) {
            OUT = -IN1;
            return (IN1 != System.Int64.MinValue);
        }

        public static float __Process([System.Iec61131Lib.VAR_INPUT("REAL", true)] [System.Iec61131Lib.NameVisible(false)] float IN1) {
            return -IN1;
        }

        public static unsafe bool __Process_ENO(out float OUT, [System.Iec61131Lib.VAR_INPUT("REAL", true)] [System.Iec61131Lib.NameVisible(false)] float IN1) {
            OUT = -IN1;
            // Negation only flips the sign, so the flag checks just IN1: neither infinite under
            // the FLOAT.INFINITY_MASK test nor equal to FLOAT.NAN.
            return (*(uint*)&IN1 & FLOAT.INFINITY_MASK) != FLOAT.INFINITY && *(uint*)&IN1 != FLOAT.NAN;
        }

        public static double __Process([System.Iec61131Lib.VAR_INPUT("LREAL", true)] [System.Iec61131Lib.NameVisible(false)] double IN1) {
            return -IN1;
        }

        public static unsafe bool __Process_ENO(out double OUT, [System.Iec61131Lib.VAR_INPUT("LREAL", true)] [System.Iec61131Lib.NameVisible(false)] double IN1) {
            OUT = -IN1;
            return *(ulong*)&IN1 != DOUBLE.INFINITY && *(ulong*)&IN1 != DOUBLE.MINFINITY && *(ulong*)&IN1 != DOUBLE.NAN;
        }
    }
}
