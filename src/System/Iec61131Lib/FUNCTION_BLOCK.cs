/*
 * Marker attribute for classes or fields. It holds no data, so its presence is all that can be
 * read.
 */
using System;
using Eclr;

namespace System.Iec61131Lib
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field)]
    [Skip]
    public class FUNCTION_BLOCK : Attribute
    {
        public FUNCTION_BLOCK()
        {
        }
    }  //end class FUNCTION_BLOCK
}
