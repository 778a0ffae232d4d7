/*
 * Turns a BOOL into a UINT, 1 for true and 0 for false; the _ENO form writes the same value to OUT
 * and returns true for every input.
 */
namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    [FUNCTION("UINT", IsInline = true)]
    public static class BOOL_TO_UINT
    {
        public static ushort __Process([VAR_INPUT("BOOL"), NameVisible(false)] bool IN)
        {
            return IN ? (ushort)1 : (ushort)0;
        }
        public static bool __Process_ENO(out ushort OUT, [VAR_INPUT("BOOL"), NameVisible(false)] bool IN)
        {
            OUT = IN ? (ushort)1 : (ushort)0;
            return true;
        }
    }
}
