/*
 * Turns a BOOL into a LINT, 1 for true and 0 for false; the _ENO form stores that in OUT and
 * returns true for every input.
 */
namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    [FUNCTION("LINT", IsInline = true)]
    public static class BOOL_TO_LINT
    {
        public static long __Process([VAR_INPUT("BOOL"), NameVisible(false)] bool IN)
        {
            return IN ? 1L : 0L;
        }
        public static bool __Process_ENO(out long OUT, [VAR_INPUT("BOOL"), NameVisible(false)] bool IN)
        {
            OUT = IN ? 1L : 0L;
            return true;
        }
    }
}
