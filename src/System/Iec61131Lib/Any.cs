using System;
using System.Iec61131Lib;
using Eclr;

namespace System.Iec61131Lib
{
    /// <summary>
    /// Container for elementary data types.
    /// </summary>
    public struct Any
    {
        /// <summary>
        /// Pointer to the concrete value
        /// </summary>
        public unsafe void* pValue;
        /// <summary>
        /// Size of the data type in the number of Byts
        /// </summary>
        public uint nLength;
        /// <summary>The CLR&apos;s internal type handle for this concrete type</summary>
        public UIntPtr /* System.RuntimeTypeHandle */ pRuntimeTypeHandle;

        /// <summary>
        /// Stores the pointer, the length in bytes and the type handle without checking them.
        /// </summary>
        public unsafe Any(void* pValue, uint nLength, UIntPtr pRuntimeTypeHandle)
        {
            this.pValue = pValue;
            this.nLength = nLength;
            this.pRuntimeTypeHandle = pRuntimeTypeHandle;
        }
    }

    /// <summary>
    /// Marker attribute with no data.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    [Skip]
    public class ResGlobalVars : Attribute
    {
        public ResGlobalVars()
        {
        }
    }

    /// <summary>
    /// Holds a start address and size; both values are stored unchecked.
    /// </summary>
    [Skip]
    [AttributeUsage(AttributeTargets.Class)]
    public class AT_M2 : Attribute
    {
        private Int32 startAddress;
        private Int32 size;
        public AT_M2(Int32 startAddress, Int32 size)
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
