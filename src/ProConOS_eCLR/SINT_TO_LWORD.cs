using System;
using System.Iec61131Lib;
using ProConOS_eCLR;

namespace ProConOS_eCLR
{
    // Converts a SINT value to unsigned LWORD
    [FUNCTION("LWORD", IsInline = true)]
    public static class SINT_TO_LWORD
    {
        // Converts a SINT value to unsigned LWORD
        public static UInt64 __Process(
            [NameVisibleAttribute(false)]
            [VAR_INPUT("SINT")] SByte IN
            )
        {
            // The sign is extended, so -1 becomes 0xFFFFFFFFFFFFFFFF.
            return (UInt64)(IN);
        }

        // Converts a SINT value to unsigned LWORD
        public static bool __Process_ENO(
            out UInt64 OUT,
            [NameVisibleAttribute(false)]
            [VAR_INPUT("SINT")] SByte IN
            )
        {
            OUT = (UInt64)(IN);
            // The flag is always true even for negative inputs, unlike SINT_TO_ULINT, which
            // reports them.
            return true;
        }
    }

}
