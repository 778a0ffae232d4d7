/*
 * Narrows an INT to USINT by keeping the low 8 bits, so -1 becomes 255; __Process_ENO flags
 * success only for 0 through 255.
 */
using System;
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    [FUNCTION("USINT", IsInline = true)]
    public static class INT_TO_USINT
    {
        public static Byte __Process([VAR_INPUT("INT")][NameVisible(false)] Int16 IN)
        {
            return (Byte)IN;
        }

        public static bool __Process_ENO(out Byte OUT, [VAR_INPUT("INT")][NameVisible(false)] Int16 IN)
        {
            OUT = (Byte)IN;

            return ((IN >= 0) && (IN <= 0xFF));
        }
    }
}
