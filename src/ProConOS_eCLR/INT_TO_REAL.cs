/*
 * Converts an INT to REAL. A float's 24-bit significand holds every 16-bit integer exactly, so
 * __Process_ENO always reports success.
 */
using System;
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    [FUNCTION("REAL", IsInline = true)]
    public static class INT_TO_REAL
    {
        public static Single __Process([VAR_INPUT("INT")][NameVisible(false)] Int16 IN)
        {
            return IN;
        }

        public static bool __Process_ENO(out Single OUT, [VAR_INPUT("INT")][NameVisible(false)] Int16 IN)
        {
            OUT = IN;

            return true;
        }
    }
}
