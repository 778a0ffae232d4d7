/*
 * Field or parameter attribute that keeps one IEC type string, given to the constructor and
 * exposed read-only as IecType.
 */
using System;
using Eclr;

namespace System.Iec61131Lib
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Parameter)]
    [Skip]
    public class VAR_OUTPUT : Attribute
    {
        private String m_sIecType;

        public VAR_OUTPUT(String sIecType)
        {
            m_sIecType = sIecType;
        }

        public String IecType
        {
            get { return m_sIecType; }
        }
    }
}
