/*
 * Reinterprets a DINT's bits as a DWORD, so -1 gives 4294967295. The _ENO form accepts every input
 * and always returns true.
 */
namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    [FUNCTION("DWORD", IsInline = true)]
    public static class DINT_TO_DWORD
    {
        public static uint __Process([VAR_INPUT("DINT"), NameVisible(false)] int IN)
        {
            return (uint)IN;
        }
        public static bool __Process_ENO(out uint OUT, [VAR_INPUT("DINT"), NameVisible(false)] int IN)
        {
            OUT = (uint)IN;
            return true;
        }
    }
}
