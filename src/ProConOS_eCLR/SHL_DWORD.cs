using System;
using System.Iec61131Lib;
using ProConOS_eCLR;

namespace ProConOS_eCLR
{
    /// <summary>
    /// Marked obsolete in favour of SHL, which works on any bit string.
    /// </summary>
    [Obsolete("Please use SHL instead.")]
    [FUNCTION("DWORD", IsInline = true)]
    public static class SHL_DWORD
    {
        // Return shift the bits to left
        public static UInt32 __Process(
            [VAR_INPUT("DWORD")] UInt32 IN,
            [VAR_INPUT("INT")] Int16 N)
        {
            return (UInt32)BitString.Shl(IN, N, 32);
        }
    }
}
