using System;
using System.Iec61131Lib;
using ProConOS_eCLR;

namespace ProConOS_eCLR
{
    /// <summary>
    /// Marked obsolete in favour of SHL, which works on any bit string.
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
            return (System.Byte)BitString.Shl(IN, N, 8);
        }
    }
}
