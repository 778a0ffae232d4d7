/*
 * Arc sine of a REAL or LREAL, in radians. Each type has a plain overload that returns Math.Asin,
 * and an _ENO overload that writes the result to an out parameter and returns whether the input
 * was valid.
 */
namespace ProConOS_eCLR
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    /// <summary>
    /// This standard function returns the arc sine of IN1 as an angle expressed in radians.
    /// </summary>
    [FUNCTION("ANY_REAL", IsInline = true)]
    public static class ASIN
    {
        public static void __Process(ref Any ASIN, [VAR_INPUT("ANY_REAL", true), NameVisible(false)] ref Any IN1)
        {
            return;
        }

        public static float __Process([VAR_INPUT("REAL", true), NameVisible(false)] float IN1)
        {
            return (float) Math.Asin(IN1);
        }
        public unsafe static bool __Process_ENO(out float ASIN, [VAR_INPUT("REAL", true), NameVisible(false)] float IN1)
        {
            unchecked
            {
                ASIN = (float) Math.Asin(IN1);
                // Reads the float's four bytes as a uint without numeric conversion, so its bit
                // pattern can be compared with the FLOAT constants.
                uint dwValue = *(uint*)&IN1;
                // Example: IN1 = 2.0f passes the bit tests but fails IN1 <= 1, so the method
                // returns false while ASIN holds the NaN from Math.Asin.
                return ((dwValue & FLOAT.INFINITY_MASK) != FLOAT.INFINITY && dwValue != FLOAT.NAN && IN1 <= 1.0f && IN1 >= -1.0f);
            }
        }
        public static double __Process([VAR_INPUT("LREAL", true), NameVisible(false)] double IN1)
        {
            return Math.Asin(IN1);
        }
        public unsafe static bool __Process_ENO(out double ASIN, [VAR_INPUT("LREAL", true), NameVisible(false)] double IN1)
        {
            unchecked
            {
                ASIN = Math.Asin(IN1);
                ulong lwValue = *(ulong*) &IN1;
                return (lwValue != DOUBLE.INFINITY && lwValue != DOUBLE.MINFINITY && lwValue != DOUBLE.NAN && IN1 <= 1.0 && IN1 >= -1.0);
            }
        }
    }
}
