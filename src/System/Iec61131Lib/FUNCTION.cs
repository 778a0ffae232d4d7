/*
 * Attribute for classes or fields that records an IEC type string, fixed by the constructor.
 */
using System;
using System.Iec61131Lib;
using Eclr;

namespace System.Iec61131Lib
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field)]
    [Skip]
    public class FUNCTION : Attribute
    {
        String m_sIecType;
        private bool isInline = false;

        public FUNCTION(String sIecType)
        {
            m_sIecType = sIecType;
        }

        public String IecType
        {
            get { return m_sIecType; }
        }

        /// <summary>
        /// Starts false and has a setter, so it can be switched on with a named argument where the
        /// attribute is applied.
        /// </summary>
        public bool IsInline 
        {
            get { return isInline; }
            set { isInline = value; }
        }
    } //end class FUNCTION
}
