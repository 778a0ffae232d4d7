using System;
using System.Iec61131Lib;
using ProConOS_eCLR;

namespace ProConOS_eCLR
{
    // Converts a SINT value to BOOL
    [FUNCTION("BOOL", IsInline = true)]
    public static class SINT_TO_BOOL
    {
        // Converts a SINT value to BOOL

        public static bool __Process(
            [NameVisibleAttribute(false)]
            [VAR_INPUT("SINT")] System.SByte IN
            )
        {
            // Any nonzero value, negative ones included, maps to TRUE.
            return ((IN) != 0);
        }

        // Converts a SINT value to BOOL
        public static bool __Process_ENO(
            out bool OUT,
            [NameVisibleAttribute(false)]
            [VAR_INPUT("SINT")] System.SByte IN
            )
        {
            OUT = ((IN) != 0);
            // Every SINT value maps to a BOOL, so the flag is always true.
            return true;
        }
        
    }
}
