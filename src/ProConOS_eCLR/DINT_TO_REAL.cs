/*
 * Converts a DINT to REAL. The _ENO form returns true only within ±16777216, where every integer
 * is exact in float, so 16777217 gives false.
 */
namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    [FUNCTION("REAL", IsInline = true)]
    public static class DINT_TO_REAL
    {
        public static float __Process([VAR_INPUT("DINT"), NameVisible(false)] int IN)
        {
            return IN;
        }
        public static bool __Process_ENO(out float OUT, [VAR_INPUT("DINT"), NameVisible(false)] int IN)
        {
            OUT = (float)IN;
            return ((IN >= FLOAT.LIMIT_IEC_559_INT_LO) && (IN <= FLOAT.LIMIT_IEC_559_INT));
        }
    }
}
