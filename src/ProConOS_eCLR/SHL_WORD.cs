using System;
using System.Iec61131Lib;
using ProConOS_eCLR;

namespace ProConOS_eCLR
{
    /// <summary>
    /// Marked obsolete in favour of SHL, which works on any bit string.
    /// </summary>
    [Obsolete("Please use SHL instead.")]
    [FUNCTION("WORD", IsInline = true)]
    public static class SHL_WORD
    {
        // Return shift the bits to left
        public static UInt16 __Process(
            [VAR_INPUT("WORD")] UInt16 IN,
            [VAR_INPUT("INT")] Int16 N)
        {
            return (UInt16)BitString.Shl(IN, N, 16);
        }
    }
}
