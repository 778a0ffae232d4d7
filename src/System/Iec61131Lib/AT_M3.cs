/*
 * Class attribute that stores a start address and a size, both fixed by the constructor and
 * exposed read-only. It is limited to one per class.
 */
using System;
using Eclr;

namespace System.Iec61131Lib
{
    [Skip]
    [AttributeUsage(AttributeTargets.Class)]
    public class AT_M3 : Attribute
    {
        private Int32 startAddress;
        private Int32 size;
        public AT_M3(Int32 startAddress, Int32 size)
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
