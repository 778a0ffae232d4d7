/*
 * Field or parameter attribute that holds one IEC type string, set by the constructor and read
 * back through IecType.
 */
using System;
using Eclr;

namespace System.Iec61131Lib
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Parameter)]
    [Skip]
    public class VAR_IN_OUT : Attribute
    {
        private String m_sIecType;

        public VAR_IN_OUT(String sIecType)
        {
            m_sIecType = sIecType;
        }

        public String IecType
        {
            get { return m_sIecType; }
        }
    }
}
