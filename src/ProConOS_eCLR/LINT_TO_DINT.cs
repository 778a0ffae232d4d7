/*
 * Narrows a LINT to DINT by keeping the low 32 bits, so 2147483648 becomes -2147483648;
 * __Process_ENO flags success only inside the Int32 range.
 */
using System;
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    [FUNCTION("DINT", IsInline = true)]
    public static class LINT_TO_DINT
    {
        public static Int32 __Process([VAR_INPUT("LINT")][NameVisible(false)] Int64 IN)
        {
            return (Int32)IN;
        }

        public static bool __Process_ENO(out Int32 OUT, [VAR_INPUT("LINT")][NameVisible(false)] Int64 IN)
        {
            OUT = (Int32)IN;

            return ((IN >= Int32.MinValue) && (IN <= Int32.MaxValue));
        }
    }
}
