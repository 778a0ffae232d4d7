namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    [FUNCTION("TIME", IsInline=true)]
    public static class ADD_TIME
    {
        /// <summary>
        /// Returns 0 for every pair of inputs.
        /// </summary>
        public static uint __Process([VAR_INPUT("TIME"), NameVisible(false)] uint IN1, [VAR_INPUT("TIME"), NameVisible(false)] uint IN2)
        {
            return 0;
        }
    }
}
