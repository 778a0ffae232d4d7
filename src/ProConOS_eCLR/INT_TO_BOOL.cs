/*
 * Converts an INT to BOOL, giving true for any nonzero value; for example, -5 yields true and 0
 * yields false. __Process_ENO always reports success.
 */
using System;
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    [FUNCTION("BOOL", IsInline = true)]
    public static class INT_TO_BOOL
    {
        public static bool __Process([VAR_INPUT("INT")][NameVisible(false)] Int16 IN)
        {
            return (IN != 0);
        }

        public static bool __Process_ENO(out bool OUT, [VAR_INPUT("INT")][NameVisible(false)] Int16 IN)
        {
            OUT = (IN != 0);

            return true;
        }
    }
}
