using System;
using System.Iec61131Lib;
using ProConOS_eCLR;

namespace ProConOS_eCLR
{
    /// <summary>
    /// Marked obsolete in favour of SHL, and this body returns 0 whatever IN and N are.
    /// </summary>
    [Obsolete("Please use SHL instead.")]
    [FUNCTION("LWORD", IsInline = true)]
    public static class SHL_LWORD
    {
        // Return shift the bits to left
        public static UInt64 __Process(
            [VAR_INPUT("LWORD")] UInt64 IN,
            [VAR_INPUT("INT")] System.Int16 N)
        {
            // The value 0 is returned for every input.
            return 0;
        }
    }

}
