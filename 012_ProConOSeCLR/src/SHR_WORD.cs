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
    [FUNCTION("WORD", IsInline = true)]
    public static class SHR_WORD
    {
        // Return shift the bits to right
        public static UInt16 __Process(
            [VAR_INPUT("WORD")] UInt16 IN,
            [VAR_INPUT("INT")] System.Int16 N
            )
        {
            // The value 0 is returned for every input.
            return 0;
        }
    }

}
