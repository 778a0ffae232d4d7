/*
 * Widens an INT to DINT. Every 16-bit value fits exactly, so -32768 stays -32768 and __Process_ENO
 * always reports success.
 */
using System;
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    [FUNCTION("DINT", IsInline = true)]
    public static class INT_TO_DINT
    {
        public static Int32 __Process([VAR_INPUT("INT")][NameVisible(false)] Int16 IN)
        {
            return IN;
        }

        public static bool __Process_ENO(out Int32 OUT, [VAR_INPUT("INT")][NameVisible(false)] Int16 IN)
        {
            OUT = IN;
            return true;
        }
    }
}
