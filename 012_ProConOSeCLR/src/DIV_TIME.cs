namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    [FUNCTION("TIME", IsInline=true)]
    public static class DIV_TIME
    {
        /// <summary>
        /// Returns 0 for every input and never reads IN2.
        /// </summary>
        public static uint __Process([VAR_INPUT("TIME"), NameVisible(false)] uint IN1, [VAR_INPUT("ANY_NUM", true), NameVisible(false)] ref Any IN2)
        {
            return 0;
        }
    }
}
