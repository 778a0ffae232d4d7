/*
 * Narrows a DINT to SINT by truncation. The _ENO form returns true only inside -128 to 127, so
 * -129 yields 127 and false.
 */
namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    [FUNCTION("SINT", IsInline = true)]
    public static class DINT_TO_SINT
    {
        public static sbyte __Process([VAR_INPUT("DINT"), NameVisible(false)] int IN)
        {
            return (sbyte)IN;
        }
        public static bool __Process_ENO(out sbyte OUT, [VAR_INPUT("DINT"), NameVisible(false)] int IN)
        {
            OUT = (sbyte)IN;
            return ((IN >= FLOAT.MIN_INT8) && (IN <= FLOAT.MAX_INT8));
        }
    }
}
