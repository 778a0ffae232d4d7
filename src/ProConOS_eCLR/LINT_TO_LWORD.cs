/*
 * Reinterprets a LINT as LWORD bit for bit, so -1 becomes 18446744073709551615; __Process_ENO
 * reports success for every input, negative ones included.
 */
using System;
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    [FUNCTION("LWORD", IsInline = true)]
    public static class LINT_TO_LWORD
    {
        public static UInt64 __Process([VAR_INPUT("LINT")][NameVisible(false)] Int64 IN)
        {
            return (UInt64)IN;
        }

        public static bool __Process_ENO(out UInt64 OUT, [VAR_INPUT("LINT")][NameVisible(false)] Int64 IN)
        {
            OUT = (UInt64)IN;

            return true;
        }
    }
}
