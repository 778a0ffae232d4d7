using System;
using System.Iec61131Lib;
using ProConOS_eCLR;

namespace ProConOS_eCLR
{
    /// <summary>
    /// Marked obsolete in favour of SHR, which works on any bit string.
    /// </summary>
    [Obsolete("Please use SHR instead.")]
    [FUNCTION("LWORD", IsInline = true)]
    public static class SHR_LWORD
    {
        // Return shift the bits to right
        public static UInt64 __Process(
            [VAR_INPUT("LWORD")] UInt64 IN,
            [VAR_INPUT("INT")] System.Int16 N
            )
        {
            return BitString.Shr(IN, N, 64);
        }

    }
}
