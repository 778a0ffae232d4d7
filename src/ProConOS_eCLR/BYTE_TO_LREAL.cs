/*
 * Converts a BYTE to LREAL exactly, since a double represents every value from 0 to 255; the _ENO
 * form copies it and always returns true.
 */
namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    [FUNCTION("LREAL", IsInline = true)]
    public static class BYTE_TO_LREAL
    {
        public static double __Process([VAR_INPUT("BYTE"), NameVisible(false)] byte IN)
        {
            return (double) IN;
        }
        public static bool __Process_ENO(out double OUT, [VAR_INPUT("BYTE"), NameVisible(false)] byte IN)
        {
            OUT = (double) IN;
            return true;
        }
    }
}
