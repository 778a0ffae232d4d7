/*
 * Holds serial parameters: a mode byte, a DTR control flag, a signed 32-bit baud rate, a data
 * width, an error pattern, two delimiter bytes, a protocol byte and two dummy bytes.
 */
namespace ProConOS_eCLR
{
    using System;

    public struct MB2_RSUNI_UDT_PARA_V2
    {
        public Byte bSelectMode;
        public Boolean xDTR_Control;
        public Int32 diBaudrate;
        public UInt16 wDatawidth;
        public Byte bErrorPattern;
        public Byte bSecondDelimeter;
        public Byte bFirstDelimeter;
        public Byte bProtocol;
        public Byte bDummy1;
        public Byte bDummy2;
        public void ctor() { }
        public void rctor() { }
    }
}
