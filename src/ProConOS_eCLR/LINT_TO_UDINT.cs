/*
 * Narrows a LINT to UDINT by keeping the low 32 bits, so -1 becomes 4294967295; __Process_ENO
 * flags success only for 0 through 4294967295.
 */
using System;
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    [FUNCTION("UDINT", IsInline = true)]
    public static class LINT_TO_UDINT
    {
        public static UInt32 __Process([VAR_INPUT("LINT")][NameVisible(false)] Int64 IN)
        {
            return (UInt32)IN;
        }

        public static bool __Process_ENO(out UInt32 OUT, [VAR_INPUT("LINT")][NameVisible(false)] Int64 IN)
        {
            OUT = (UInt32)IN;

            return ((IN >= UInt32.MinValue) && (IN <= UInt32.MaxValue));
        }
    }
}
