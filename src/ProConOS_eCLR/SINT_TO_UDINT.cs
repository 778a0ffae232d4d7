using System;
using System.Iec61131Lib;
using ProConOS_eCLR;

namespace ProConOS_eCLR
{
    // Converts a SINT value to unsigned UDINT
    [FUNCTION("UDINT", IsInline = true)]
    public static class SINT_TO_UDINT
    {
        // Converts a SINT value to unsigned UDINT
        public static UInt32 __Process(
            [NameVisibleAttribute(false)]
            [VAR_INPUT("SINT")] SByte IN
            )
        {
            // The sign is extended, so -1 becomes 4294967295.
            return (UInt32)(IN);
        }

        // Converts a SINT value to unsigned UDINT
        public static bool __Process_ENO(
            out UInt32 OUT,
            [NameVisibleAttribute(false)]
            [VAR_INPUT("SINT")] SByte IN
            )
        {
            OUT = (UInt32)(IN);
            // Negative inputs are flagged invalid, though the wrapped value is still written to
            // OUT.
            return IN >= 0;
        }
    }
}
