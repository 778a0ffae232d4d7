/*
 * Narrows a LINT to DWORD by keeping the low 32 bits: -1 becomes 4294967295 and 4294967296 becomes
 * 0. __Process_ENO flags both as failures.
 */
using System;
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    [FUNCTION("DWORD", IsInline = true)]
    public static class LINT_TO_DWORD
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
