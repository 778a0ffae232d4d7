using System;
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    [FUNCTION("UDINT", IsInline = true)]
    public static class INT_TO_UDINT
    {
        public static UInt32 __Process([VAR_INPUT("INT")][NameVisible(false)] Int16 IN)
        {
            return (UInt32)IN;
        }

        public static bool __Process_ENO(out UInt32 OUT, [VAR_INPUT("INT")][NameVisible(false)] Int16 IN)
        {
            // A negative input wraps around, so -1 becomes 4294967295. No upper check is needed
            // because INT's maximum value fits in UDINT.
            OUT = (UInt32)IN;

            // valid conversion if IN is in the range of UDINT
            return (IN >= 0);
        }
    }
}
