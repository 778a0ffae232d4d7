/*
 * Maps a DINT to BOOL: any nonzero value, negatives included, gives true and 0 gives false. The
 * _ENO form stores the same result and always returns true.
 */
namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    [FUNCTION("BOOL", IsInline = true)]
    public static class DINT_TO_BOOL
    {
        public static bool __Process([VAR_INPUT("DINT"), NameVisible(false)] int IN)
        {
            return (IN != 0);
        }
        public static bool __Process_ENO(out bool OUT, [VAR_INPUT("DINT"), NameVisible(false)] int IN)
        {
            OUT = (IN != 0);
            return true;
        }
    }
}
