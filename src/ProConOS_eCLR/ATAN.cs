/*
 * Arc tangent of a REAL or LREAL, in radians. The plain overloads return Math.Atan, and the _ENO
 * overloads also report success, which depends only on the input being finite and not NaN, with no
 * range check.
 */
namespace ProConOS_eCLR
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    /// <summary>
    /// This standard function returns the arc tangent of IN1 expressed in radians.
    /// </summary>
    [FUNCTION("ANY_REAL", IsInline = true)]
    public static class ATAN
    {
        public static void __Process(ref Any ATAN, [VAR_INPUT("ANY_REAL", true), NameVisible(false)] ref Any IN1)
        {
            return;
        }

        public static float __Process([VAR_INPUT("REAL", true), NameVisible(false)] float IN1)
        {
            return (float) Math.Atan(IN1);
        }
        public unsafe static bool __Process_ENO(out float ATAN, [VAR_INPUT("REAL", true), NameVisible(false)] float IN1)
        {
            unchecked
            {
                ATAN = (float) Math.Atan(IN1);
                uint dwValue = *(uint*)&IN1;
                // Masking clears the sign bit, so both +infinity and -infinity equal
                // FLOAT.INFINITY and give false; ATAN is still set in that case.
                return ((dwValue & FLOAT.INFINITY_MASK) != FLOAT.INFINITY && dwValue != FLOAT.NAN);
            }
        }
        public static double __Process([VAR_INPUT("LREAL", true), NameVisible(false)] double IN1)
        {
            return Math.Atan(IN1);
        }
        public unsafe static bool __Process_ENO(out double ATAN, [VAR_INPUT("LREAL", true), NameVisible(false)] double IN1)
        {
            unchecked
            {
                ATAN = Math.Atan(IN1);
                ulong lwValue = *(ulong*)&IN1;
                // Doubles are not masked here, so each infinity is compared as its own bit
                // pattern.
                return (lwValue != DOUBLE.INFINITY && lwValue != DOUBLE.MINFINITY && lwValue != DOUBLE.NAN);
            }
        }
    }
}
