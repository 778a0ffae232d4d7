namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned double integer into a double integer.
    /// 
    ///<para />
    /// If the value of the unsigned double integer exceeds the value range of a double integer, it will 
    /// be cut down to the lowest signed double integer of the double integer.
    /// 
    /// <para />
    /// <para>
    /// <paramref name="IN"/> UDINT
    /// </para>
    /// <para />
    /// OUT = DINT
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("DINT", IsInline = true)]
    public static class UDINT_TO_DINT
    {
        /// <summary>
        /// Reinterprets the 32 bits as signed, so 2147483648 gives int.MinValue and 4294967295
        /// gives -1.
        /// </summary>
        public static int __Process(
                    [NameVisible(false)][VAR_INPUT("UDINT")]uint IN)
        {
            return (int)IN;        
        }

        public static bool __Process_ENO(
                    out int OUT, 
                    [VAR_INPUT("UDINT"), NameVisible(false)]uint IN)
        {
            OUT = (int)IN;
                
            // Values above 2147483647 turn negative after the cast, so they report false.
            return (IN <= int.MaxValue);
        }        
    }
}
