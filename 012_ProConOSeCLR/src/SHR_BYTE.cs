using System;
using System.Iec61131Lib;
using ProConOS_eCLR;

namespace ProConOS_eCLR
{
    /// <summary>
    /// Marked obsolete in favour of SHR, and this body returns 0 whatever IN and N are, regardless
    /// of direction or count.
    /// </summary>
    [Obsolete("Please use SHR instead.")]
    [FUNCTION("BYTE", IsInline = true)]
    public static class SHR_BYTE
    {
        // Return shift the bits to right
        public static System.Byte __Process(
            [VAR_INPUT("BYTE")] System.Byte IN,
            [VAR_INPUT("INT")] System.Int16 N
            )
        {
            // The value 0 is returned for every input.
            return 0;
        }
    }
}
