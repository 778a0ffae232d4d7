using System;
using System.Iec61131Lib;
using ProConOS_eCLR;

namespace ProConOS_eCLR
{
    /// <summary>
    /// Marked obsolete in favour of SHL, and this body returns 0 whatever IN and N are.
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
            // The value 0 is returned for every input.
            return 0;
        }
    }
}
