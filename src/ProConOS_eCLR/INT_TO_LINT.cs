/*
 * Widens an INT to LINT without loss, so -32768 stays -32768, and __Process_ENO always reports
 * success alongside the value.
 */
using System;
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    [FUNCTION("LINT", IsInline = true)]
    public static class INT_TO_LINT
    {
        public static Int64 __Process([VAR_INPUT("INT")][NameVisible(false)] Int16 IN)
        {
            return IN;
        }

        public static bool __Process_ENO(out Int64 OUT, [VAR_INPUT("INT")][NameVisible(false)] Int16 IN)
        {
            OUT = IN;

            return true;
        }
    }
}
