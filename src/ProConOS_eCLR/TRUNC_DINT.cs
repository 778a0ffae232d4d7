using System;
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    /// <summary>
    /// Marked obsolete in favour of TRUNC; the fraction is dropped toward zero, so -2.7 gives -2.
    /// </summary>
    [Obsolete("Please use TRUNC instead.")]
    [FUNCTION("DINT", IsInline = true)]
    public static class TRUNC_DINT
    {
        // Converts a REAL value to DINT.
        public static Int32 __Process(
            [VAR_INPUT("REAL")] [NameVisibleAttribute(false)] Single realIn
            )
        {
            // The cast truncates toward zero; the result for out-of-range inputs is not defined
            // here.
            return (Int32)(realIn);
        }
    
        // Converts a REAL value to DINT.
        public static unsafe bool __Process_ENO(
            out Int32 TRUNC,
            [VAR_INPUT("REAL")] [NameVisibleAttribute(false)] Single realIn
            )
        {
            // The value is written before the checks, so callers still get it when the flag is
            // false.
            TRUNC = (Int32)(realIn);

            unsafe
            {
                uint realIn_int = *((uint*)(&realIn));
                
                // This rejects infinity and the one NaN pattern, and then bounds-checks in float,
                // where Int32.MaxValue rounds up to 2147483648, so that value is excluded.
                return ((realIn_int & FLOAT.INFINITY_MASK) != FLOAT.INFINITY) &&  // Infinity
                        (realIn_int != FLOAT.NAN)                && // NaN 
                        (realIn < Int32.MaxValue)                 && 
                        (realIn >= Int32.MinValue);
            }

        }
    }
}
