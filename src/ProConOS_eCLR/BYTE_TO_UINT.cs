/*
 * Widens a BYTE to UINT, keeping every value from 0 to 255 unchanged; the _ENO form copies the
 * value to OUT and returns true for every input.
 */
namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    [FUNCTION("UINT", IsInline = true)]
    public static class BYTE_TO_UINT
    {
        public static ushort __Process([VAR_INPUT("BYTE"), NameVisible(false)] byte IN)
        {
            return (ushort) IN;
        }
        public static bool __Process_ENO(out ushort OUT, [VAR_INPUT("BYTE"), NameVisible(false)] byte IN)
        {
            OUT = (ushort) IN;
            return true;
        }
    }
}
