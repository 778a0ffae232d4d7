/*
 * Widens a BYTE to LWORD, leaving the upper 56 bits zero; the _ENO form copies the value to OUT
 * and returns true for every input.
 */
namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    [FUNCTION("LWORD", IsInline = true)]
    public static class BYTE_TO_LWORD
    {
        public static ulong __Process([VAR_INPUT("BYTE"), NameVisible(false)] byte IN)
        {
            return (ulong) IN;
        }
        public static bool __Process_ENO(out ulong OUT, [VAR_INPUT("BYTE"), NameVisible(false)] byte IN)
        {
            OUT = (ulong) IN;
            return true;
        }
    }
}
