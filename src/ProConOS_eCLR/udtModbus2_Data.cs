/*
 * Bundles one request: send, reset and status flags, the slave address, the function code, the
 * start address, the sent, expected and received counts, a 125-word data buffer, and the master
 * diagnostic codes.
 */
namespace ProConOS_eCLR
{
    using System;

    public struct udtModbus2_Data
    {
        public Boolean xSendRequest;
        public Boolean xNDR;
        public Boolean xBusy;
        public Boolean xReset;
        public UInt16 uiSlaveAddress;
        public Int16 iFunctionCode;
        public UInt16 uiStartAddress;
        public Int16 iSndDataCount;
        public Int16 iExpDataCount;
        public UInt16 uiRcvdDataCount;
        public arrModbus2_W_1_125 arrData;
        public Boolean xMasterActive;
        public Boolean xMasterBusy;
        public Boolean xMasterError;
        public UInt16 wMasterDiagCode;
        public UInt16 wMasterAddDiagCode;
        public Boolean xMB_Error;
        public Boolean xFC_Busy;
        /// <summary>
        /// Only arrData has a ctor to run here; the other fields are plain values.
        /// </summary>
        public void ctor() { arrData.ctor(); }
        public void rctor() { arrData.rctor(); }
    }
}
