/*
 * Widens a DINT to LINT with no loss, so the _ENO form copies the value to OUT and always returns
 * true for any input.
 */
namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    [FUNCTION("LINT", IsInline = true)]
    public static class DINT_TO_LINT
    {
        public static long __Process([VAR_INPUT("DINT"), NameVisible(false)] int IN)
        {
            return IN;
        }
        public static bool __Process_ENO(out long OUT, [VAR_INPUT("DINT"), NameVisible(false)] int IN)
        {
            OUT = IN;
            return true;
        }
    }
}
