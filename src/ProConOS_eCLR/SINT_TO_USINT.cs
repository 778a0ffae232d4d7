using System;
using System.Iec61131Lib;
using ProConOS_eCLR;

namespace ProConOS_eCLR
{
    // Converts a SINT value to unsigned USINT
    [FUNCTION("USINT", IsInline = true)]
    public static class SINT_TO_USINT
    {
        // Converts a SINT value to unsigned USINT

        public static System.Byte __Process(
            [NameVisibleAttribute(false)]
            [VAR_INPUT("SINT")] System.SByte IN
            )
        {
            // Negative values wrap, so -1 becomes 255.
            return (System.Byte)(IN);
        }

        // Converts a SINT value to unsigned USINT

        public static bool __Process_ENO(
            out System.Byte OUT,
            [NameVisibleAttribute(false)]
            [VAR_INPUT("SINT")] System.SByte IN
            )
        {
            OUT = (System.Byte)(IN);
            // Negative inputs are flagged invalid, whereas SINT_TO_BYTE reports them as valid.
            return IN >= 0;
        }
    }
}
