/*
 * Narrows a DINT to an INT by truncation. The _ENO form returns true only within the INT range, so
 * 40000 yields -25536 and false.
 */
namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    [FUNCTION("INT", IsInline = true)]
    public static class DINT_TO_INT
    {
        public static short __Process([VAR_INPUT("DINT"), NameVisible(false)] int IN)
        {
            return (short)IN;
        }
        public static bool __Process_ENO(out short OUT, [VAR_INPUT("DINT"), NameVisible(false)] int IN)
        {
            OUT = (short)IN;
            return ((IN <= FLOAT.MAX_INT16) && (IN >= FLOAT.MIN_INT16));
        }
    }
}
