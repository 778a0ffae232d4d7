using System.Iec61131Lib;
using ProConOS_eCLR;

namespace ProConOS_eCLR
{
    /// <summary>
    /// The bit string IN is as wide as its type; N counts the bit positions.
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
            BitString.Set(ref SHR, BitString.Shr(BitString.Get(ref IN), BitString.GetInt(ref N), (int)IN.nLength * 8));
        }
    }
}
