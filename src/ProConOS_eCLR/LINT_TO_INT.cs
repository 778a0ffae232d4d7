/*
 * Narrows a LINT to INT by keeping the low 16 bits, so 40000 becomes -25536; __Process_ENO flags
 * success only within -32768 through 32767.
 */
using System;
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    [FUNCTION("INT", IsInline = true)]
    public static class LINT_TO_INT
    {
        public static Int16 __Process([VAR_INPUT("LINT")][NameVisible(false)] Int64 IN)
        {
            return (Int16)IN;
        }

        public static bool __Process_ENO(out Int16 OUT, [VAR_INPUT("LINT")][NameVisible(false)] Int64 IN)
        {
            OUT = (Int16)IN;

            return ((IN >= Int16.MinValue) && (IN <= Int16.MaxValue));
        }
    }
}
