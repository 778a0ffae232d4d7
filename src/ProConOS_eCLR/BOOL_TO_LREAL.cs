/*
 * Maps BOOL to LREAL as 1.0 for true and 0.0 for false; the _ENO form writes the same value and
 * always returns true.
 */
namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    [FUNCTION("LREAL", IsInline = true)]
    public static class BOOL_TO_LREAL
    {
        public static double __Process([VAR_INPUT("BOOL"), NameVisible(false)] bool IN)
        {
            return IN ? 1.0 : 0.0;
        }
        public static bool __Process_ENO(out double OUT, [VAR_INPUT("BOOL"), NameVisible(false)] bool IN)
        {
            OUT = IN ? 1.0 : 0.0;
            return true;
        }
    }
}
