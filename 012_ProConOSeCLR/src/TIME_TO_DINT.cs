using System;
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    /// <summary>
    /// The conversion ignores IN and always returns 0.
    /// </summary>
    [FUNCTION("DINT", IsInline = true)]
    public static class TIME_TO_DINT
    {
        // Converts a TIME (Unsigned DINT) value to DINT.
        public static Int32 __Process(
            [NameVisibleAttribute(false)]
            [VAR_INPUT("TIME")] UInt32 IN
        )
        {
            // The value 0 is returned for every input.
            return 0;
        }
    }
}
