/*
 * Converts an INT to BYTE by keeping the low 8 bits, so 300 becomes 44; __Process_ENO flags
 * success only for inputs 0 through 255.
 */
using System;
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    [FUNCTION("BYTE", IsInline = true)]
    public static class INT_TO_BYTE
    {
        public static Byte __Process([VAR_INPUT("INT")][NameVisible(false)] Int16 IN)
        {
            return (Byte)IN;
        }

        public static bool __Process_ENO(out Byte OUT, [VAR_INPUT("INT")][NameVisible(false)] Int16 IN)
        {
            OUT = (Byte)IN;

            // valid conversion if IN is in the range of BYTE
            return ((IN >= 0) && (IN <= 0xFF));
        }
    }
}
