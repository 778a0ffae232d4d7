/*
 * Turns a BOOL into a DWORD, 1 for true and 0 for false; the _ENO form writes the same value to
 * OUT and returns true for every input.
 */
namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    [FUNCTION("DWORD", IsInline = true)]
    public static class BOOL_TO_DWORD
    {
        public static uint __Process([VAR_INPUT("BOOL"), NameVisible(false)] bool IN)
        {
            return (uint)(IN ? 1 : 0);
        }
        public static bool __Process_ENO(out uint OUT, [VAR_INPUT("BOOL"), NameVisible(false)] bool IN)
        {
            OUT = (uint) (IN ? 1 : 0);
            return true;
        }
    }
}
