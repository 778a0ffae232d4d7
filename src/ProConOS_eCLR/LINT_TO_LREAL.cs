/*
 * Converts a LINT to LREAL, rounding large magnitudes to the nearest double, so 9007199254740993
 * becomes 9007199254740992. __Process_ENO succeeds only between the two DOUBLE limit constants,
 * inclusive.
 */
using System;
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    [FUNCTION("LREAL", IsInline = true)]
    public static class LINT_TO_LREAL
    {
        public static Double __Process([VAR_INPUT("LINT")][NameVisible(false)] Int64 IN)
        {
            return IN;
        }

        public static bool __Process_ENO(out Double OUT, [VAR_INPUT("LINT")][NameVisible(false)] Int64 IN)
        {
            OUT = IN;

            // Valid conversion
            return ((IN >= DOUBLE.LIMIT_IEC_559_LINT_LO) && (IN <= DOUBLE.LIMIT_IEC_559_LINT));
        }
    }
}
