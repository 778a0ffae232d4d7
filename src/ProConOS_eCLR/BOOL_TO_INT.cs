/*
 * Maps BOOL to INT as 1 for true and 0 for false; the _ENO form writes that value to OUT and
 * always returns true, since no input can fail.
 */
namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    [FUNCTION("INT", IsInline = true)]
    public static class BOOL_TO_INT
    {
        public static short __Process([VAR_INPUT("BOOL"), NameVisible(false)] bool IN)
        {
            return IN ? (short)1 : (short)0;
        }
        public static bool __Process_ENO(out short OUT, [VAR_INPUT("BOOL"), NameVisible(false)] bool IN)
        {
            OUT = IN ? (short)1 : (short)0;
            return true;
        }
    }
}
