/*
 * An attribute without data that marks a class or field as a program.
 */
using System;
using Eclr;

namespace System.Iec61131Lib
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field)]
    [Skip]
    public class PROGRAM : Attribute
    {
        public PROGRAM()
        {
        }
    }  //end class PROGRAM
}
