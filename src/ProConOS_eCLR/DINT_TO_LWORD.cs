/*
 * Converts a DINT to LWORD with sign extension, so -1 gives all 64 bits set. The _ENO form returns
 * true for every input.
 */
namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    [FUNCTION("LWORD", IsInline = true)]
    public static class DINT_TO_LWORD
    {
        public static ulong __Process([VAR_INPUT("DINT"), NameVisible(false)] int IN)
        {
            return (ulong)IN;
        }
        public static bool __Process_ENO(out ulong OUT, [VAR_INPUT("DINT"), NameVisible(false)] int IN)
        {
            OUT = (ulong)IN;
            return true;
        }
    }
}
