/*
 * Turns a BOOL into a SINT, 1 for true and 0 for false; the _ENO form writes the same value to OUT
 * and returns true, since no input can fail.
 */
namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    [FUNCTION("SINT", IsInline = true)]
    public static class BOOL_TO_SINT
    {
        public static sbyte __Process([VAR_INPUT("BOOL"), NameVisible(false)] bool IN)
        {
            return IN ? (sbyte) 1 : (sbyte) 0;
        }
        public static bool __Process_ENO(out sbyte OUT, [VAR_INPUT("BOOL"), NameVisible(false)] bool IN)
        {
            OUT = IN ? (sbyte)1 : (sbyte)0;
            return true;
        }
    }
}
