using System;
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    /// <summary>
    /// TIME in milliseconds as DINT; a TIME above int.MaxValue wraps to a negative value.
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
            return (Int32)IN;
        }
    }
}
