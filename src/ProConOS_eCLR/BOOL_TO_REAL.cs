/*
 * Maps BOOL to REAL as 1.0 for true and 0.0 for false; the _ENO form stores that in OUT and always
 * returns true.
 */
namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    [FUNCTION("REAL", IsInline = true)]
    public static class BOOL_TO_REAL
    {
        public static float __Process([VAR_INPUT("BOOL"), NameVisible(false)] bool IN)
        {
            return IN ? 1.0f : 0.0f;
        }
        public static bool __Process_ENO(out float OUT, [VAR_INPUT("BOOL"), NameVisible(false)] bool IN)
        {
            OUT = IN ? 1.0f : 0.0f;
            return true;
        }
    }
}
