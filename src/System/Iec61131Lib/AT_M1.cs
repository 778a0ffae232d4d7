/*
 * Class attribute with the same start address and size pair, but AllowMultiple is true, so one
 * class can carry several such ranges.
 */
using System;
using Eclr;

namespace System.Iec61131Lib
{
    [Skip]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class AT_M1 : Attribute
    {
        private Int32 startAddress;
        private Int32 size;
        public AT_M1(Int32 startAddress, Int32 size)
        {
          this.startAddress  =  startAddress;
          this.size          =  size;
        }

        public Int32 StartAddress
        {
          get { return startAddress; }
        }
        public Int32 Size 
        {
          get {return size; }
        }
    }
}
