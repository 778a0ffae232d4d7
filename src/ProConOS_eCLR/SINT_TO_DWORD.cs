using System;
using System.Iec61131Lib;
using ProConOS_eCLR;

namespace ProConOS_eCLR
{
    // Converts a SINT value to unsigned DWORD
    [FUNCTION("DWORD", IsInline = true)]
    public static class SINT_TO_DWORD
    {
        // Converts a SINT value to unsigned DWORD
        public static UInt32 __Process(
            [NameVisibleAttribute(false)]
            [VAR_INPUT("SINT")] SByte IN
            )
        {
            // The sign is extended before reinterpreting, so -1 becomes 0xFFFFFFFF.
            return (UInt32)(IN);
        }

        // Converts a SINT value to unsigned DWORD
        public static bool __Process_ENO(
            out UInt32 OUT,
            [NameVisibleAttribute(false)]
            [VAR_INPUT("SINT")] SByte IN
            )
        {
            OUT = (UInt32)(IN);
            // The flag is always true even for negative inputs, unlike SINT_TO_UDINT, which
            // reports them.
            return true;
        }
    }
}
