using System;
using System.Iec61131Lib;
using ProConOS_eCLR;

namespace ProConOS_eCLR
{
    // Converts a SINT value to unsigned ULINT
    [FUNCTION("ULINT", IsInline = true)]
    public static class SINT_TO_ULINT
    {
        // Converts a SINT value to unsigned ULINT
        public static UInt64 __Process(
            [NameVisibleAttribute(false)]
            [VAR_INPUT("SINT")] SByte IN
            )
        {
            // The sign is extended, so -1 becomes the largest UInt64 value.
            return (UInt64)(IN);
        }

        // Converts a SINT value to unsigned ULINT
        public static bool __Process_ENO(
            out UInt64 OUT,
            [NameVisibleAttribute(false)]
            [VAR_INPUT("SINT")] SByte IN
            )
        {
            OUT = (UInt64)(IN);
            // Negative inputs are flagged invalid, though the wrapped value is still written to
            // OUT.
            return IN >= 0;
        }
    }

}
