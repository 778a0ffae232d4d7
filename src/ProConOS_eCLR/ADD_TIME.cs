namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    [FUNCTION("TIME", IsInline=true)]
    public static class ADD_TIME
    {
        /// <summary>
        /// The sum of two durations; it wraps past the largest TIME, as ADD_T_T does.
        /// </summary>
        public static uint __Process([VAR_INPUT("TIME"), NameVisible(false)] uint IN1, [VAR_INPUT("TIME"), NameVisible(false)] uint IN2)
        {
            return ADD_T_T.__Process(IN1, IN2);
        }
    }
}
