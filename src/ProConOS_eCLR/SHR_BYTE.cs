using System;
using System.Iec61131Lib;
using ProConOS_eCLR;

namespace ProConOS_eCLR
{
    /// <summary>
    /// Marked obsolete in favour of SHR, which works on any bit string.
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
            return (System.Byte)BitString.Shr(IN, N, 8);
        }
    }
}
