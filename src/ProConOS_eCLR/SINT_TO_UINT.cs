using System;
using System.Iec61131Lib;
using ProConOS_eCLR;

namespace ProConOS_eCLR
{
    // Converts a SINT value to unsigned UINT
    [FUNCTION("UINT", IsInline = true)]
    public static class SINT_TO_UINT
    {
        // Converts a SINT value to unsigned UINT

        public static UInt16 __Process(
            [NameVisibleAttribute(false)]
            [VAR_INPUT("SINT")] System.SByte IN
            )
        {
            // The sign is extended, so -1 becomes 65535.
            return (UInt16)(IN);
        }

        // Converts a SINT value to unsigned UINT

        public static bool __Process_ENO(
            out UInt16 OUT,
            [NameVisibleAttribute(false)]
            [VAR_INPUT("SINT")] System.SByte IN
            )
        {
            OUT = (UInt16)(IN);
            // Negative inputs are flagged invalid, though the wrapped value is still written to
            // OUT.
            return IN >= 0;
        }
    }
}
