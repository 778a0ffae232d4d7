using System;
using System.Iec61131Lib;
using ProConOS_eCLR;

namespace ProConOS_eCLR
{
    // Converts a SINT value to INT
    [FUNCTION("INT", IsInline = true)]
    public static class SINT_TO_INT
    {
        // Converts a SINT value to INT
        public static Int16 __Process(
            [NameVisibleAttribute(false)]
            [VAR_INPUT("SINT")] SByte IN
            )
        {
            // Widening keeps the sign; -128 stays -128.
            return (Int16)(IN);
        }

        // Converts a SINT value to INT
        public static bool __Process_ENO(
            out Int16 OUT,
            [NameVisibleAttribute(false)]
            [VAR_INPUT("SINT")] SByte IN
            )
        {
            OUT = (Int16)(IN);
            // Always true, because the INT range contains the whole SINT range.
            return true;
        }

    }
}
