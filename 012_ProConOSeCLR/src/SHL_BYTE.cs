using System;
using System.Iec61131Lib;
using ProConOS_eCLR;

namespace ProConOS_eCLR
{
    /// <summary>
    /// Marked obsolete in favour of SHL, and this body returns 0 whatever IN and N are.
    /// </summary>
    [Obsolete("Please use SHL instead.")]
    [FUNCTION("BYTE", IsInline = true)]
    public static class SHL_BYTE
    {
        // Return shift the bits to left
        public static System.Byte __Process(
            [VAR_INPUT("BYTE")] System.Byte IN,
            [VAR_INPUT("INT")] System.Int16 N)
        {
            // The value 0 is returned for every input.
            return 0;
        }
    }
}
