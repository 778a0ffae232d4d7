using System;
using System.Iec61131Lib;
using ProConOS_eCLR;

namespace ProConOS_eCLR
{
    // Converts a SINT value to REAL
    [FUNCTION("REAL", IsInline = true)]
    public static class SINT_TO_REAL
    {
        // Converts a SINT value to REAL
        public static Single __Process(
            [VAR_INPUT("SINT")] [NameVisibleAttribute(false)] SByte IN
            )
        {
            // Every value from -128 to 127 is represented exactly in a float.
            return (Single)(IN);
        }

        // Converts a SINT value to REAL
        public static bool __Process_ENO(
            out Single OUT,
            [NameVisibleAttribute(false)]
            [VAR_INPUT("SINT")] SByte IN
            )
        {
            OUT = (Single)(IN);
            // Always true, because the conversion is exact for every input.
            return true;
        }
    }
}
