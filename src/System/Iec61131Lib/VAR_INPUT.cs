/*
 * Field or parameter attribute that records an IEC type string and whether the value is passed by
 * reference. Both are fixed at construction and read through getters only.
 */
using System;
using Eclr;

namespace System.Iec61131Lib
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Parameter)]
    [Skip]
    public class VAR_INPUT : Attribute
    {
        private String m_sIecType;
        private bool m_bIsByReference;

        /// <summary>
        /// The one-argument form means pass by value, so IsByReference is false.
        /// </summary>
        public VAR_INPUT(String sIecType)
        {
            m_sIecType = sIecType;
            m_bIsByReference = false;
        }

        public VAR_INPUT(String sIecType, bool bIsByReference)
        {
            m_sIecType = sIecType;
            m_bIsByReference = bIsByReference;
        }

        public String IecType
        {
            get { return m_sIecType; }
        }

        public bool IsByReference
        {
            get { return m_bIsByReference; }
        }
    }  //end class VAR_INPUT
}
