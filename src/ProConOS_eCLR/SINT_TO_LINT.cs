using System;
using System.Iec61131Lib;
using ProConOS_eCLR;

namespace ProConOS_eCLR
{
    // Converts a SINT value to LINT
    [FUNCTION("LINT", IsInline = true)]
    public static class SINT_TO_LINT
    {
        // Converts a SINT value to LINT
        public static Int64 __Process(
            [NameVisibleAttribute(false)]
            [VAR_INPUT("SINT")] SByte IN
            )
        {
            // Widening keeps the sign; every SINT value fits exactly.
            return (Int64)(IN);
        }

        // Converts a SINT value to LINT
        public static bool __Process_ENO(
            out Int64 OUT,
            [NameVisibleAttribute(false)]
            [VAR_INPUT("SINT")] SByte IN
            )
        {
            OUT = (Int64)(IN);
            // Always true, because LINT contains the whole SINT range.
            return true;

        }
    }

}
