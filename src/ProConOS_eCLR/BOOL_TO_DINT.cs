/*
 * Maps BOOL to DINT as 1 for true and 0 for false; the _ENO form stores that in OUT and always
 * returns true, since no input can fail.
 */
namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    [FUNCTION("DINT", IsInline = true)]
    public static class BOOL_TO_DINT
    {
        public static int __Process([VAR_INPUT("BOOL"), NameVisible(false)] bool IN)
        {
            return IN ? 1 : 0;
        }
        public static bool __Process_ENO(out int OUT, [VAR_INPUT("BOOL"), NameVisible(false)] bool IN)
        {
            OUT = IN ? 1 : 0;
            return true;
        }
    }
}
