/*
 * Computes the base-10 logarithm for REAL and LREAL values, plus an empty overload that takes Any
 * references. The plain forms return Math.Log10 of the input. The ENO forms store the same value
 * in their out parameter LN and report success only when the result is neither infinite nor NaN
 * and the input is a finite number above zero, judged by bit patterns against the FLOAT or DOUBLE
 * constants.
 */
namespace ProConOS_eCLR
{
    using System;
    using System.Iec61131Lib;

    /// <summary>Funktion 'LOG': Logarithmus</summary>
    [FUNCTION("ANY_REAL", IsInline = true)]
    public static class LOG
    {
        /// <summary>Logarithmus Platzhalter</summary>
        public static void __Process(ref Any LOG, [VAR_INPUT("ANY_REAL", true)]
        [NameVisible(false)]
ref Any IN1)
        {
        }

        /// <summary>Logarithmus</summary>
        public static float __Process([VAR_INPUT("REAL", true)]
        [NameVisible(false)]
float IN1)
        {
            // Math.Log10 works on double, so the value is widened and the result cast back; 100
            // gives 2, and 0 gives negative infinity.
            return (float)System.Math.Log10((double)IN1);
        }

        /// <summary>Logarithmus</summary>
        public unsafe static bool __Process_ENO(out float LN, [VAR_INPUT("REAL", true)]
        [NameVisible(false)]
float IN1)
        {
            LN = (float)System.Math.Log10((double)IN1);
            // The local copy exists because & cannot be applied to the out parameter directly.
            float lnValue = LN;
            // Pointer reads give the raw IEEE bits of input and result without any numeric
            // conversion.
            uint IN1Bits = *(uint*)&IN1;
            uint lnBits = *(uint*)&lnValue;

            // 1. No infinity / quiet NaN on output
            bool hasInvalidOutput =
                (lnBits & FLOAT.INFINITY_MASK) == FLOAT.INFINITY ||     // infinity
                lnBits == FLOAT.NAN;                      // qNaN

            // 2. Input is valid (finite, positive, numeric)
            bool hasValidInput =
                (IN1Bits & FLOAT.INFINITY_MASK) != FLOAT.INFINITY &&    // no infinity
                IN1Bits != FLOAT.NAN &&                   // no qNaN
                IN1 > 0f;                                  // input > 0

            // IN1 = 100 gives 2 and returns true; IN1 = 0 gives negative infinity and returns
            // false; a negative or NaN input fails IN1 > 0. LN is assigned before the checks, so
            // it holds the computed value even when false is returned.
            return !hasInvalidOutput && hasValidInput;
        }

        /// <summary>Logarithmus</summary>
        public static double __Process([VAR_INPUT("LREAL", true)]
        [NameVisible(false)]
double IN1)
        {
            return System.Math.Log10(IN1);
        }

        /// <summary>Logarithmus</summary>
        public unsafe static bool __Process_ENO(out double LN, [NameVisible(false)]
        [VAR_INPUT("LREAL", true)]
double IN1)
        {
            LN = System.Math.Log10(IN1);
            double lnValue = LN;
            // The eight double bytes are read as a ulong so they can be compared with the DOUBLE
            // constants exactly.
            ulong IN1Bits = (ulong)(*(long*)&IN1);
            ulong lnBits = (ulong)(*(long*)&lnValue);

            // 1. No infinity / quiet NaN on output
            bool hasInvalidOutput =
                lnBits == DOUBLE.INFINITY ||                            // +Infinity
                lnBits == DOUBLE.MINFINITY ||                            // -Infinity
                lnBits == DOUBLE.NAN;                              // qNaN

            // 2. Input is valid (finite, positive, numeric)
            bool hasValidInput =
                IN1Bits != DOUBLE.INFINITY &&                           // +Infinity
                IN1Bits != DOUBLE.MINFINITY &&                           // -Infinity
                IN1Bits != DOUBLE.NAN &&                           // qNaN
                IN1 > 0;                                                   // input > 0

            // IN1 = 1000 returns true with LN = 3; IN1 = 0 or any negative input returns false.
            return !hasInvalidOutput && hasValidInput;
        }
    }
}
