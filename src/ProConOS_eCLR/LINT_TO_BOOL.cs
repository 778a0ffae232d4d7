/*
 * Converts a LINT to BOOL, giving true for any nonzero value, such as -1 or 2^40; __Process_ENO
 * always reports success.
 */
using System;
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    [FUNCTION("BOOL", IsInline = true)]
    public static class LINT_TO_BOOL
    {
        public static bool __Process([VAR_INPUT("LINT")][NameVisible(false)] Int64 IN)
        {
            return (IN != 0);
        }

        public static bool __Process_ENO(out bool OUT, [VAR_INPUT("LINT")][NameVisible(false)] Int64 IN)
        {
            OUT = (IN != 0);

            return true;
        }
    }
}
