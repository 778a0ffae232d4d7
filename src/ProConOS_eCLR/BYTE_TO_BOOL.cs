/*
 * Gives true for any nonzero BYTE and false for 0, so 0x80 gives true; the _ENO form stores the
 * same result and always returns true.
 */
namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    [FUNCTION("BOOL", IsInline=true)]
    public static class BYTE_TO_BOOL
    {
        public static bool __Process([VAR_INPUT("BYTE"), NameVisible(false)] byte IN)
        {
            return IN != 0;
        }
        public static bool __Process_ENO(out bool OUT, [VAR_INPUT("BYTE"), NameVisible(false)] byte IN)
        {
            OUT = IN != 0;
            return true;
        }
    }
}
