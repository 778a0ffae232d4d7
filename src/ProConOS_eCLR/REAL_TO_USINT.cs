using System;
using System.Iec61131Lib;
using ProConOS_eCLR;

namespace ProConOS_eCLR
{
    // Converts a REAL value to unsigned USINT
    // If the converted value is out of range, the result of the conversion is not specified.
    [FUNCTION("USINT", IsInline = true)]
    public static class REAL_TO_USINT
    {
        // Converts a REAL value to unsigned USINT
        // If the converted value is out of range, the result of the conversion is not specified
        public static byte __Process(
            [NameVisibleAttribute(false)]
            [VAR_INPUT("REAL")]
            Single IN
            )
        {
            // Positive inputs add 0.5 before the truncating cast, so 254.6 becomes 255.1 and then
            // 255.
            if (IN > 0)
            {
                return (Byte)(IN + 0.5f);
            }
            else
            {
                return (Byte)(IN - 0.5f);
            }
        }

        // Converts a REAL value to unsigned USINT
        // If the converted value is out of range, the result of the conversion is not specified
        public static bool __Process_ENO(
            out byte OUT,
            [NameVisibleAttribute(false)]
            [VAR_INPUT("REAL")]
            Single IN
            )
        {
            // The output is rounded the same way as __Process, so the value and the validity flag
            // are worked out separately.
            if (IN > 0)
            {
                OUT = (Byte)(IN + 0.5f);
            }
            else
            {
                OUT = (Byte)(IN - 0.5f);
            }
            // The flag checks the unrounded input against 0 to 255, so an input such as 255.3
            // still reports valid.
            return IN <= Byte.MaxValue && IN >= Byte.MinValue ;
        }
    }
}
