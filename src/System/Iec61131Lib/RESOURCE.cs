/*
 * Data-free marker attribute for classes or fields.
 */
using System;
using System.Iec61131Lib;
using Eclr;

namespace System.Iec61131Lib
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field)]
    [Skip]
    public class RESOURCE : Attribute
    {
        public RESOURCE()
        {
        }
    }  //end class RESOURCE
}
