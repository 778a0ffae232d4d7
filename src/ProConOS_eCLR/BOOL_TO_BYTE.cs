/*
 * Turns a BOOL into a BYTE, 1 for true and 0 for false; the _ENO form writes the same value to OUT
 * and returns true, since no input can fail.
 */
namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    [FUNCTION("BYTE", IsInline = true)]
    public static class BOOL_TO_BYTE
    {
        public static byte __Process([VAR_INPUT("BOOL"), NameVisible(false)] bool IN)
        {
            return IN ? (byte) 1 : (byte) 0;
        }
        public static bool __Process_ENO(out byte OUT, [VAR_INPUT("BOOL"), NameVisible(false)] bool IN)
        {
            OUT = IN ? (byte)1 : (byte)0;
            return true;
        }
    }
}
