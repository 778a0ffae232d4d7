/*
 * Narrows a LINT to UINT by keeping the low 16 bits: 65536 becomes 0 and -1 becomes 65535.
 * __Process_ENO flags both as failures.
 */
using System;
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    [FUNCTION("UINT", IsInline = true)]
    public static class LINT_TO_UINT
    {
        public static UInt16 __Process([VAR_INPUT("LINT")][NameVisible(false)] Int64 IN)
        {
            return (UInt16)IN;
        }

        public static bool __Process_ENO(out UInt16 OUT, [VAR_INPUT("LINT")][NameVisible(false)] Int64 IN)
        {
            OUT = (UInt16)IN;

            return ((IN >= UInt16.MinValue) && (IN <= UInt16.MaxValue));
        }
    }
}
