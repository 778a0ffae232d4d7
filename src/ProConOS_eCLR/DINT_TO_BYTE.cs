/*
 * Narrows a DINT to a BYTE by keeping its low eight bits. The _ENO form also reports whether the
 * value lay within 0 to 255.
 */
namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    [FUNCTION("BYTE", IsInline = true)]
    public static class DINT_TO_BYTE
    {
        public static byte __Process([VAR_INPUT("DINT"), NameVisible(false)] int IN)
        {
            return (byte)IN;
        }
        public static bool __Process_ENO(out byte OUT, [VAR_INPUT("DINT"), NameVisible(false)] int IN)
        {
            bool ok = true;
            byte result = (byte)((IN) & 0xFF);
            // Example: 300 gives 44 and false; -1 gives 255 and false.
            if (IN > 0xFF || IN < 0) ok = false;
            OUT = result;
            return ok;
        }
    }
}
