/*
 * Widens a BYTE to INT. All 256 possible values fit without change, so the _ENO form writes the
 * value to OUT and always returns true.
 */
namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    [FUNCTION("INT", IsInline = true)]
    public static class BYTE_TO_INT
    {
        public static short __Process([VAR_INPUT("BYTE"), NameVisible(false)] byte IN)
        {
            return (short) IN;
        }
        public static bool __Process_ENO(out short OUT, [VAR_INPUT("BYTE"), NameVisible(false)] byte IN)
        {
            OUT = (short) IN;
            return true;
        }
    }
}
