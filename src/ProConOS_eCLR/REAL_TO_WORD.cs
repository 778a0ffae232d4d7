using System;
using System.Iec61131Lib;
using ProConOS_eCLR;

namespace ProConOS_eCLR
{
    // Converts a REAL value to unsigned WORD
    // If the converted value is out of range, the result of the conversion is not specified.
    [FUNCTION("WORD", IsInline = true)]
    public static class REAL_TO_WORD
    {
        // Converts a REAL value to unsigned WORD
        // If the converted value is out of range, the result of the conversion is not specified
        public static UInt16 __Process(
            [NameVisibleAttribute(false)]
            [VAR_INPUT("REAL")]
            Single IN
            )
        {
            // Positive inputs add 0.5 so that truncation rounds to the nearest integer, for
            // example 7.5 becomes 8.
            if (IN > 0)
            {
                return (UInt16)(IN + 0.5f);
            }
            else
            {
                return (UInt16)(IN - 0.5f);
            }
        }

        // Converts a REAL value to unsigned WORD
        // If the converted value is out of range, the result of the conversion is not specified
        public static bool __Process_ENO(
            out UInt16 OUT,
            [NameVisibleAttribute(false)]
            [VAR_INPUT("REAL")]
            Single IN
            )
        {
            // The value is rounded exactly as in __Process; only the returned flag is extra.
            if (IN > 0)
            {
                OUT = (UInt16)(IN + 0.5f);
            }
            else
            {
                OUT = (UInt16)(IN - 0.5f);
            }
            // The range test uses the raw input, not the rounded one, so -0.3 passes and gives 0,
            // while 65535.4 passes and gives 65535.
            return IN <= UInt16.MaxValue && IN >= UInt16.MinValue;
        }

    }
}
