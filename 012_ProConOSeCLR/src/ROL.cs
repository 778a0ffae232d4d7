using System.Iec61131Lib;
using ProConOS_eCLR;

namespace ProConOS_eCLR
{
    /// <summary>
    /// The generic entry point has an empty body, so any result for ROL has to come from outside
    /// this method.
    /// </summary>
    [FUNCTION("ANY_BIT", IsInline = true)]
    public static class ROL
    {
        // Return rotate the bits
        public static void __Process(
            ref Any ROL,
            [VAR_INPUT("ANY_BIT", true)] ref Any IN,
            [VAR_INPUT("ANY_INT", true)] ref Any N)
        {
        }
    }
}
