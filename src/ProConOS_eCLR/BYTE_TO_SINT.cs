/*
 * Reinterprets a BYTE as a SINT. Values 128 to 255 wrap to negative numbers, so 200 gives -56, yet
 * the _ENO form still returns true.
 */
namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    [FUNCTION("SINT", IsInline = true)]
    public static class BYTE_TO_SINT
    {
        public static sbyte __Process([VAR_INPUT("BYTE"), NameVisible(false)] byte IN)
        {
            return (sbyte) IN;
        }
        public static bool __Process_ENO(out sbyte OUT, [VAR_INPUT("BYTE"), NameVisible(false)] byte IN)
        {
            OUT = (sbyte) IN;
            return true;
        }
    }
}
