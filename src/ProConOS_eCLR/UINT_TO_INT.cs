namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned integer into a integer.
    /// 
    ///<para />
    ///  If the value of the unsigned integer exceeds the value range of a integer, it will be cut down to the lowest signed integer of the unsigned integer.
    /// <para />
    /// <para>
    /// <paramref name="IN"/> UINT
    /// </para>
    /// <para />
    /// OUT = INT
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("INT", IsInline = true)]
    public static class UINT_TO_INT
    {
        /// <summary>
        /// Reinterprets the 16 bits as signed, so 32768 gives -32768 and 65535 gives -1.
        /// </summary>
        public static short __Process(
                    [VAR_INPUT("UINT"), NameVisible(false)]ushort IN)
        {
            return (short)IN;        
        }

        public static bool __Process_ENO(
                    out short OUT, 
                    [NameVisible(false)][VAR_INPUT("UINT")]ushort IN)
        {
            OUT = (short)IN;            
            // The lower bound is always met for an unsigned input, so only values above 32767
            // report false.
            return (IN >= short.MinValue && IN <= short.MaxValue);
        }        
    }
}
