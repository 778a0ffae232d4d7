/*
 * Widens a BYTE to LINT with no loss for any value from 0 to 255; the _ENO form copies it to OUT
 * and returns true for every input.
 */
namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    [FUNCTION("LINT", IsInline = true)]
    public static class BYTE_TO_LINT
    {
        public static long __Process([VAR_INPUT("BYTE"), NameVisible(false)] byte IN)
        {
            return (long) IN;
        }
        public static bool __Process_ENO(out long OUT, [VAR_INPUT("BYTE"), NameVisible(false)] byte IN)
        {
            OUT = (long) IN;
            return true;
        }
    }
}
