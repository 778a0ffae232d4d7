/*
 * Widens a BYTE to DINT. Every value from 0 to 255 fits exactly, so the _ENO form copies it to OUT
 * and always returns true.
 */
namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    [FUNCTION("DINT", IsInline = true)]
    public static class BYTE_TO_DINT
    {
        public static int __Process([VAR_INPUT("BYTE"), NameVisible(false)] byte IN)
        {
            return (int)IN;
        }
        public static bool __Process_ENO(out int OUT, [VAR_INPUT("BYTE"), NameVisible(false)] byte IN)
        {
            OUT = (int) IN;
            return true;
        }
    }
}
