/*
 * Reinterprets a DINT as a UDINT, so negative inputs wrap and -1 gives 4294967295. The _ENO form
 * returns false for any negative input.
 */
namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    [FUNCTION("UDINT", IsInline = true)]
    public static class DINT_TO_UDINT
    {
        public static uint __Process([VAR_INPUT("DINT"), NameVisible(false)] int IN)
        {
            return (uint)IN;
        }
        public static bool __Process_ENO(out uint OUT, [VAR_INPUT("DINT"), NameVisible(false)] int IN)
        {
            OUT = (uint)IN;
            return (IN >= 0);
        }
    }
}
