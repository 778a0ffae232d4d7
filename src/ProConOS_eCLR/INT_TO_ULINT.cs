using System;
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    [FUNCTION("ULINT", IsInline = true)]
    public static class INT_TO_ULINT
    {
        public static UInt64 __Process([VAR_INPUT("INT")][NameVisible(false)] Int16 IN)
        {
            return (UInt64)IN;
        }

        public static bool __Process_ENO(out UInt64 OUT, [VAR_INPUT("INT")][NameVisible(false)] Int16 IN)
        {
            // A negative input wraps around, so -1 becomes 18446744073709551615. Only the sign
            // decides whether the result is valid.
            OUT = (UInt64)IN;

            // valid conversion if IN is in the range of ULINT
            return (IN >= 0);
        }
    }
}
