/*
 * Widens a BYTE to UDINT with no loss for any value from 0 to 255; the _ENO form writes it to OUT
 * and always returns true.
 */
namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    [FUNCTION("UDINT", IsInline = true)]
    public static class BYTE_TO_UDINT
    {
        public static uint __Process([VAR_INPUT("BYTE"), NameVisible(false)] byte IN)
        {
            return (uint) IN;
        }
        public static bool __Process_ENO(out uint OUT, [VAR_INPUT("BYTE"), NameVisible(false)] byte IN)
        {
            OUT = (uint) IN;
            return true;
        }
    }
}
