/*
 * Converts a LINT to REAL, rounding to the nearest float, so 16777217 becomes 16777216.
 * __Process_ENO succeeds only between the two FLOAT limit constants, inclusive.
 */
using System;
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    [FUNCTION("REAL", IsInline = true)]
    public static class LINT_TO_REAL
    {
        public static Single __Process([VAR_INPUT("LINT")][NameVisible(false)] Int64 IN)
        {
            return IN;
        }

        public static bool __Process_ENO(out Single OUT, [VAR_INPUT("LINT")][NameVisible(false)] Int64 IN)
        {
            OUT = (Single)IN;

            // Valid conversion
            return ((IN >= FLOAT.LIMIT_IEC_559_INT_LO) && (IN <= FLOAT.LIMIT_IEC_559_INT));
        }
    }
}
