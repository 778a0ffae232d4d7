using System;
using System.Iec61131Lib;
using ProConOS_eCLR;

namespace ProConOS_eCLR
{
    // Converts a SINT value to unsigned BYTE
    [FUNCTION("BYTE", IsInline = true)]
    public static class SINT_TO_BYTE
    {
        // Converts a SINT value to unsigned BYTE

        public static System.Byte __Process(
            [NameVisibleAttribute(false)]
            [VAR_INPUT("SINT")] System.SByte IN
            )
        {
            // Negative values wrap by two's complement, so -1 becomes 255.
            return (System.Byte)(IN);
        }

        // Converts a SINT value to unsigned BYTE
        public static bool __Process_ENO(
            out System.Byte OUT,
            [NameVisibleAttribute(false)]
            [VAR_INPUT("SINT")] System.SByte IN
            )
        {
            OUT = (System.Byte)(IN);
            // The flag is always true even though negative inputs wrap, for example -128 becomes
            // 128.
            return true;
        }
    }
}
