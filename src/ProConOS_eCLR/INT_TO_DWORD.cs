/*
 * Converts an INT to DWORD by sign extension, so -1 becomes 0xFFFFFFFF; __Process_ENO reports
 * success for every input, negative ones included.
 */
using System;
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    [FUNCTION("DWORD", IsInline = true)]
    public static class INT_TO_DWORD
    {
        public static UInt32 __Process([VAR_INPUT("INT")][NameVisible(false)] Int16 IN)
        {
            return (UInt32)IN;
        }

        public static bool __Process_ENO(out UInt32 OUT, [VAR_INPUT("INT")][NameVisible(false)] Int16 IN)
        {
            OUT = (UInt32)IN;

            return true;
        }
    }
}
