/*
 * Converts a DINT to LREAL exactly, since a double holds every 32-bit integer. The _ENO form
 * always returns true.
 */
namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    [FUNCTION("LREAL", IsInline = true)]
    public static class DINT_TO_LREAL
    {
        public static double __Process([VAR_INPUT("DINT"), NameVisible(false)] int IN)
        {
            return IN;
        }
        public static bool __Process_ENO(out double OUT, [VAR_INPUT("DINT"), NameVisible(false)] int IN)
        {
            OUT = IN;
            return true;
        }
    }
}
