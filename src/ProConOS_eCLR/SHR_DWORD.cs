using System;
using System.Iec61131Lib;
using ProConOS_eCLR;

namespace ProConOS_eCLR
{
    /// <summary>
    /// Marked obsolete in favour of SHR, which works on any bit string.
    /// </summary>
    [Obsolete("Please use SHR instead.")]
    [FUNCTION("DWORD", IsInline = true)]
    public static class SHR_DWORD
    {
        // Return shift the bits to right
        public static UInt32 __Process(
            [VAR_INPUT("DWORD")] UInt32 IN,
            [VAR_INPUT("INT")] System.Int16 N
            )
        {
            return (UInt32)BitString.Shr(IN, N, 32);
        }
    }
}
