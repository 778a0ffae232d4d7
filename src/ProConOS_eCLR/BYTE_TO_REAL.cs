/*
 * Converts a BYTE to REAL exactly, since a float represents every value from 0 to 255; the _ENO
 * form copies it and always returns true.
 */
namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    [FUNCTION("REAL", IsInline = true)]
    public static class BYTE_TO_REAL
    {
        public static float __Process([VAR_INPUT("BYTE"), NameVisible(false)] byte IN)
        {
            return (float) IN;
        }
        public static bool __Process_ENO(out float OUT, [VAR_INPUT("BYTE"), NameVisible(false)] byte IN)
        {
            OUT = (float) IN;
            return true;
        }
    }
}
