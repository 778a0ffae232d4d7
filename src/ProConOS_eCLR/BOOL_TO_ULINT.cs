/*
 * Maps BOOL to ULINT as 1 for true and 0 for false; the _ENO form stores that in OUT and always
 * returns true, since no input can fail.
 */
namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    [FUNCTION("ULINT", IsInline = true)]
    public static class BOOL_TO_ULINT
    {
        public static ulong __Process([VAR_INPUT("BOOL"), NameVisible(false)] bool IN)
        {
            return (ulong)(IN ? 1L : 0L);
        }
        public static bool __Process_ENO(out ulong OUT, [VAR_INPUT("BOOL"), NameVisible(false)] bool IN)
        {
            OUT = (ulong)(IN ? 1L : 0L);
            return true;
        }
    }
}
