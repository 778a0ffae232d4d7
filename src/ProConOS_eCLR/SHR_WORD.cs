using System;
using System.Iec61131Lib;
using ProConOS_eCLR;

namespace ProConOS_eCLR
{
    /// <summary>
    /// Marked obsolete in favour of SHR, which works on any bit string.
    /// </summary>
    [Obsolete("Please use SHR instead.")]
    [FUNCTION("WORD", IsInline = true)]
    public static class SHR_WORD
    {
        // Return shift the bits to right
        public static UInt16 __Process(
            [VAR_INPUT("WORD")] UInt16 IN,
            [VAR_INPUT("INT")] System.Int16 N
            )
        {
            return (UInt16)BitString.Shr(IN, N, 16);
        }
    }

}
