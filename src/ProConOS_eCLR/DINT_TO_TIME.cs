namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    [FUNCTION("TIME", IsInline = true)]
    public static class DINT_TO_TIME
    {
        /// <summary>
        /// A DINT of milliseconds as TIME; a negative value wraps.
        /// </summary>
        public static uint __Process([VAR_INPUT("DINT"), NameVisible(false)] int IN)
        {
            return (uint)IN;
        }
    }
}
