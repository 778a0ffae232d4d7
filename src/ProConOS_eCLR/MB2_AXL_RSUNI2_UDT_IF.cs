/*
 * Gathers the fields exchanged with one serial interface into a single struct: request flags and
 * lengths, status flags, a counter block, a status block, diagnostic codes for the receive side
 * and the send side, and a receive buffer and a send buffer. The two buffers are value-type
 * structs, so they are stored inline rather than referenced, and they add 4096 + 1023 bytes to
 * this struct's size.
 */
namespace ProConOS_eCLR
{
    using System;

    public struct MB2_AXL_RSUNI2_UDT_IF
    {
        public Boolean xEndToEnd;
        public Boolean xAck;
        public Boolean xAutoAck;
        public Boolean xDTR;
        public Boolean xReadStatusCounter;
        public Boolean xSend;
        public UInt16 uiSendLength;
        public Boolean xResetRecBuf;
        public UInt16 uiRcvLength;
        public Boolean xFBSending;
        public Boolean xFBReceiving;
        public MB2_AXL_RSUNI2_UDT_COUNTER udtStatusCounter;
        public MB2_AXL_RSUNI2_UDT_STATUS udtStatusSerialInterface;
        public Boolean xStatusFailure;
        public Boolean xRcvBufferNotEmpty;
        public Boolean xRecBufFull;
        public Boolean xReadCounterDone;
        public Boolean xSendDone;
        public Boolean xNDR;
        public UInt16 uiRcvDataLength;
        public UInt32 tTimeout;
        public MB2_AXL_RSUNI2_ARR_B_1_4096 arrRcvData;
        public MB2_AXL_RSUNI2_ARR_B_1_1023 arrSendData;
        public Boolean xActive_REC;
        public Boolean xBusy_REC;
        public Boolean xError_REC;
        public UInt16 wDiagCode_REC;
        public UInt16 wAddDiagCode_REC;
        public Boolean xActive_SND;
        public Boolean xBusy_SND;
        public Boolean xError_SND;
        public UInt16 wDiagCode_SND;
        public UInt16 wAddDiagCode_SND;
        public Boolean xComSerial_IL;
        public Boolean xRCV_ComSerial_IL;
        /// <summary>
        /// Runs the nested ctor of each struct-typed field, in the same order that rctor uses. The
        /// Boolean and integer fields have no such call.
        /// </summary>
        public void ctor() {
            udtStatusCounter.ctor();
            udtStatusSerialInterface.ctor();
            arrRcvData.ctor();
            arrSendData.ctor();
        }
        public void rctor() {
            udtStatusCounter.rctor();
            udtStatusSerialInterface.rctor();
            arrRcvData.rctor();
            arrSendData.rctor();
        }
    }
}
