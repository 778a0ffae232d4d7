using System;
using System.Iec61131Lib;
using ProConOS_eCLR;

namespace ProConOS_eCLR
{
    // Converts a SINT value to DINT
    [FUNCTION("DINT", IsInline = true)]
    public static class SINT_TO_DINT
    {
        // Converts a SINT value to DINT
        public static Int32 __Process(
            [NameVisibleAttribute(false)]
            [VAR_INPUT("SINT")] SByte IN
            )
        {
            // Widening keeps the sign, so every SINT value fits exactly.
            return (Int32)(IN);
        }

        // Converts a SINT value to DINT
        public static bool __Process_ENO(
            out Int32 OUT,
            [NameVisibleAttribute(false)]
            [VAR_INPUT("SINT")] SByte IN
            )
        {
            OUT = (Int32)(IN);
            // Always true, because every SINT value is representable as a DINT.
            return true;
        }
    }
}
