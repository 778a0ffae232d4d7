/*
 * Cosine of a REAL or LREAL angle in radians, computed with Math.Cos. The _ENO overloads store the
 * result in COS and return false for an input that is infinite or NaN.
 */
namespace ProConOS_eCLR
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    /// <summary>
    /// The standard function COS calculates the cosine of the input IN1 in radians.
    /// </summary>
    [FUNCTION("ANY_REAL", IsInline = true)]
    public static class COS
    {
        public static void __Process(ref Any COS, [VAR_INPUT("ANY_REAL", true), NameVisible(false)] ref Any IN1)
        {
            return;
        }

        public static float __Process([VAR_INPUT("REAL", true), NameVisible(false)] float IN1)
        {
            return (float) Math.Cos(IN1);
        }
        public unsafe static bool __Process_ENO(out float COS, [VAR_INPUT("REAL", true), NameVisible(false)] float IN1)
        {
            unchecked
            {
                // The result is stored before the validity check, so callers receive a value even
                // when the method returns false.
                COS = (float) Math.Cos(IN1);
                uint dwValue = *(uint*)&IN1;
                // With the sign bit masked off, one comparison catches both infinities; NaN is
                // matched by its exact bit pattern.
                return ((dwValue & FLOAT.INFINITY_MASK) != FLOAT.INFINITY && dwValue != FLOAT.NAN);
            }
        }
        public static double __Process([VAR_INPUT("LREAL", true), NameVisible(false)] double IN1)
        {
            return Math.Cos(IN1);
        }
        public unsafe static bool __Process_ENO(out double COS, [VAR_INPUT("LREAL", true), NameVisible(false)] double IN1)
        {
            unchecked
            {
                COS = Math.Cos(IN1);
                // Reads the double's eight bytes as an integer bit pattern, without numeric
                // conversion.
                ulong lwValue = *(ulong*) &IN1;
                return (lwValue != DOUBLE.INFINITY && lwValue != DOUBLE.MINFINITY && lwValue != DOUBLE.NAN);
            }
        }
    }
}
