using System.Iec61131Lib;
using ProConOS_eCLR;

namespace ProConOS_eCLR
{
    /// <summary>
    /// The generic entry point has an empty body, so any shift result for SHR has to come from
    /// outside this method.
    /// </summary>
    [FUNCTION("ANY_BIT", IsInline = true)]
    public static class SHR
    {
        // Return shift the bits to right
        public static void __Process(
            ref Any SHR,
            [VAR_INPUT("ANY_BIT", true)] ref Any IN,
            [VAR_INPUT("ANY_INT", true)] ref Any N)
        {
        }
    }
}
