using System;
using System.Iec61131Lib;
using ProConOS_eCLR;

namespace ProConOS_eCLR
{
    // Converts a REAL value to unsigned ULINT
    // If the converted value is out of range, the result of the conversion is not specified.
    [FUNCTION("ULINT", IsInline = true)]
    public static class REAL_TO_ULINT
    {
        // Converts a REAL value to unsigned ULINT
        // If the converted value is out of range, the result of the conversion is not specified
        public static UInt64 __Process(
            [NameVisibleAttribute(false)]
            [VAR_INPUT("REAL")]
            Single IN
            )
        {
            // Positive inputs round half away from zero by adding 0.5 before the cast truncates;
            // for example 2.5 becomes 3.0 and then 3.
            if (IN > 0)
            {
                return (UInt64)(IN + 0.5f);
            }
            else
            {
                // Zero and negative inputs subtract 0.5 instead, so -0.4 becomes -0.9 and
                // truncates to 0.
                return (UInt64)(IN - 0.5f);
            }
        }

        // Converts a REAL value to unsigned ULINT
        // If the converted value is out of range, the result of the conversion is not specified
        public static bool __Process_ENO(
            out UInt64 OUT,  
            [NameVisibleAttribute(false)]
            [VAR_INPUT("REAL")]
            Single IN
            )
        {
            if (IN > 0)
            {
                OUT = (UInt64)(IN + 0.5f);
            }
            else
            {
                OUT = (UInt64)(IN - 0.5f);
            }
            // Valid from 0 up to, but not including, 0x200000, which is 2097152.
            return IN >= 0 && IN < 0x200000;
        }

    }

}
