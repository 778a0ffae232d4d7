/*
 * Holds line and buffer status flags plus six unsigned 16-bit words: two receive buffer words (HW
 * and SW), the receive, failed-receive and send counters, and a firmware version.
 */
namespace ProConOS_eCLR
{
    using System;

    public struct MB2_RSUNI_UDT_DATA_V1
    {
        public Boolean xDCD;
        public Boolean xDSR;
        public Boolean xRcvBufferNotEmpty;
        public Boolean xRcvBufferFull;
        public Boolean xSendBufferFull;
        public Boolean xSendBufferNotEmpty;
        public UInt16 wRcvBufferHW;
        public UInt16 wRcvBufferSW;
        public UInt16 wRcvCounter;
        public UInt16 wRcvCounterFailed;
        public UInt16 wSendCounter;
        public UInt16 wFWVersion;
        public void ctor() { }
        public void rctor() { }
    }
}
