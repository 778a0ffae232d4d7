using System;
using System.Iec61131Lib;
using ProConOS_eCLR;

namespace ProConOS_eCLR
{
    // Converts a SINT value to unsigned WORD
    [FUNCTION("WORD", IsInline = true)]
    public static class SINT_TO_WORD
    {
        // Converts a SINT value to unsigned WORD
        public static UInt16 __Process(
            [NameVisibleAttribute(false)]
            [VAR_INPUT("SINT")] System.SByte IN
            )
        {
            // The sign is extended, so -1 becomes 0xFFFF.
            return (UInt16)(IN);
        }

        // Converts a SINT value to unsigned WORD
        public static bool __Process_ENO(
            out UInt16 OUT,
            [NameVisibleAttribute(false)]
            [VAR_INPUT("SINT")] System.SByte IN
            )
        {
            OUT = (UInt16)(IN);
            // The flag is always true even for negative inputs, whereas SINT_TO_UINT flags them.
            return true;
        }
    }
}
