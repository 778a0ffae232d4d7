namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    [FUNCTION("TIME", IsInline=true)]
    public static class SUB_TIME
    {
        /// <summary>
        /// The difference of two durations; it wraps below zero, as SUB_T_T does.
        /// </summary>
        public static uint __Process([VAR_INPUT("TIME"), NameVisible(false)] uint IN1, [VAR_INPUT("TIME"), NameVisible(false)] uint IN2)
        {
            return SUB_T_T.__Process(IN1, IN2);
        }
    }
}
