namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    [FUNCTION("TIME", IsInline = true)]
    public static class DINT_TO_TIME
    {
        /// <summary>
        /// Returns 0 for every input.
        /// </summary>
        public static uint __Process([VAR_INPUT("DINT"), NameVisible(false)] int IN)
        {
            return 0;
        }
    }
}
