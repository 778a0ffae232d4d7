/*
 * Passes a BYTE through as a USINT, since both are held as byte; the _ENO form copies the value
 * and always returns true.
 */
namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    [FUNCTION("USINT", IsInline = true)]
    public static class BYTE_TO_USINT
    {
        public static byte __Process([VAR_INPUT("BYTE"), NameVisible(false)] byte IN)
        {
            return IN;
        }
        public static bool __Process_ENO(out byte OUT, [VAR_INPUT("BYTE"), NameVisible(false)] byte IN)
        {
            OUT = IN;
            return true;
        }
    }
}
