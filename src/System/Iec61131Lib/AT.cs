using System;
using Eclr;

namespace System.Iec61131Lib
{
    /// <summary>
    /// Location of a directly represented variable: memory (%M), input (%I), output (%Q) or a
    /// variable the runtime does not map.
    /// </summary>
    public enum LocationPrefix
    {
        unidentified,
        input,
        output,
        memory
    }

    /// <summary>
    /// Holds the location, IEC type, byte address and bit of a directly represented variable; the
    /// values are stored unchecked.
    /// </summary>
    [Skip]
    [AttributeUsage(AttributeTargets.Field)]
    public class AT : Attribute
    {
        private LocationPrefix prefix;
        private String iecType;
        private Int32 address;
        private Int32 bit;

        public AT(LocationPrefix prefix, String iecType, Int32 address)
          : this(prefix, iecType, address, 0)
        {
        }

        public AT(LocationPrefix prefix, String iecType, Int32 address, Int32 bit)
        {
          this.prefix   =  prefix;
          this.iecType  =  iecType;
          this.address  =  address;
          this.bit      =  bit;
        }

        public LocationPrefix Prefix
        {
          get { return prefix; }
        }
        public String IecType
        {
          get { return iecType; }
        }
        public Int32 Address
        {
          get { return address; }
        }
        public Int32 Bit
        {
          get { return bit; }
        }
    }
}
