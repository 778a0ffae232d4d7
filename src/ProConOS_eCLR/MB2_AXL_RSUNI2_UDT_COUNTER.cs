/*
 * Holds three unsigned 16-bit character counts: valid received, invalid received and sent.
 */
namespace ProConOS_eCLR
{
    using System;

    public struct MB2_AXL_RSUNI2_UDT_COUNTER
    {
        public UInt16 uiRcvCharValid;
        public UInt16 uiRcvCharInvalid;
        public UInt16 uiSendChar;
        public void ctor() { }
        public void rctor() { }
    }
}
