/*
 * Converts an INT to LREAL. A double holds every 16-bit integer exactly, so 32767 becomes 32767.0
 * and __Process_ENO always reports success.
 */
using System;
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    [FUNCTION("LREAL", IsInline = true)]
    public static class INT_TO_LREAL
    {
        public static Double __Process([VAR_INPUT("INT")][NameVisible(false)] Int16 IN)
        {
            return IN;
        }

        public static bool __Process_ENO(out Double OUT, [VAR_INPUT("INT")][NameVisible(false)] Int16 IN)
        {
            OUT = IN;

            return true;
        }
    }
}
