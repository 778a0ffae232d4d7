/*
 * Holds module status flags, a receive-buffer count and a firmware version word.
 * MB2_AXL_RSUNI2_UDT_IF nests this struct and calls its empty ctor and rctor.
 */
namespace ProConOS_eCLR
{
    using System;

    public struct MB2_AXL_RSUNI2_UDT_STATUS
    {
        public Boolean xErrorModule;
        public Boolean xDSR;
        public Boolean xDCD;
        public Boolean xErrorRcv;
        public Boolean xRcvBufferFull;
        public Boolean xRcvBufferNotEmpty;
        public Boolean xErrorSend;
        public Boolean xSendBufferFull;
        public Boolean xSendBufferNotEmpty;
        public UInt16 uiRcvBufferModule;
        public UInt16 wFirmwareVersion;
        public void ctor() { }
        public void rctor() { }
    }
}
