using System;
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    [FUNCTION("UINT", IsInline = true)]
    public static class INT_TO_UINT
    {
        public static UInt16 __Process([VAR_INPUT("INT")][NameVisible(false)] Int16 IN)
        {
            return (UInt16)IN;
        }

        public static bool __Process_ENO(out UInt16 OUT, [VAR_INPUT("INT")][NameVisible(false)] Int16 IN)
        {
            // A negative input wraps around, so -1 becomes 65535. Every non-negative INT fits in
            // UINT.
            OUT = (UInt16)IN;

            // valid conversion if IN is in the range of UINT
            return (IN >= 0);
        }
    }
}
