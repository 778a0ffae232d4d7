/*
 * Narrows a LINT to BYTE by keeping the low 8 bits, so 256 becomes 0; __Process_ENO flags success
 * only for 0 through 255.
 */
using System;
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    [FUNCTION("BYTE", IsInline = true)]
    public static class LINT_TO_BYTE
    {
        public static Byte __Process([VAR_INPUT("LINT")][NameVisible(false)] Int64 IN)
        {
            return (Byte)IN;
        }

        public static bool __Process_ENO(out Byte OUT, [VAR_INPUT("LINT")][NameVisible(false)] Int64 IN)
        {
            OUT = (Byte)IN;

            return ((IN >= 0) && (IN <= 0xFF));
        }
    }
}
