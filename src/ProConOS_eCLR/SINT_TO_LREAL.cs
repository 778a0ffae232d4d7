using System;
using System.Iec61131Lib;
using ProConOS_eCLR;

namespace ProConOS_eCLR
{
    // Converts a SINT value to LREAL
    [FUNCTION("LREAL", IsInline = true)]
    public static class SINT_TO_LREAL
    {
        // Converts a SINT value to LREAL
        public static Double __Process(
            [NameVisibleAttribute(false)]
            [VAR_INPUT("SINT")] SByte IN
            )
        {
            // Every value from -128 to 127 is represented exactly in a double.
            return (Double)(IN);
        }

        // Converts a SINT value to LREAL
        public static bool __Process_ENO(
            out Double OUT,
            [NameVisibleAttribute(false)]
            [VAR_INPUT("SINT")] SByte IN
            )
        {
            OUT = (Double)(IN);
            // Always true, because the conversion is exact for every input.
            return true;
        }
    }

}
