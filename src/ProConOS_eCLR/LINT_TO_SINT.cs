/*
 * Narrows a LINT to SINT by keeping the low 8 bits, so 128 becomes -128; __Process_ENO flags
 * success only within -128 through 127.
 */
using System;
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    [FUNCTION("SINT", IsInline = true)]
    public static class LINT_TO_SINT
    {
        public static SByte __Process([VAR_INPUT("LINT")][NameVisible(false)] Int64 IN)
        {
            return (SByte)IN;
        }

        public static bool __Process_ENO(out SByte OUT, [VAR_INPUT("LINT")][NameVisible(false)] Int64 IN)
        {
            OUT = (SByte)IN;

            return ((IN >= SByte.MinValue) && (IN <= SByte.MaxValue));
        }
    }
}
