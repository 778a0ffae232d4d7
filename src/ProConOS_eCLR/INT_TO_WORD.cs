/*
 * Reinterprets an INT as WORD bit for bit, so -1 becomes 65535; __Process_ENO reports success for
 * every input, negative ones included.
 */
using System;
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    [FUNCTION("WORD", IsInline = true)]
    public static class INT_TO_WORD
    {
        public static UInt16 __Process([VAR_INPUT("INT")][NameVisible(false)] Int16 IN)
        {
            return (UInt16)IN;
        }

        public static bool __Process_ENO(out UInt16 OUT, [VAR_INPUT("INT")][NameVisible(false)] Int16 IN)
        {
            OUT = (UInt16)IN;

            return true;
        }
    }
}
