/*
 * Sends a Modbus function code 3 read through a shared master data block and copies the answered
 * registers into the caller's array. Each __Process call runs the edge detectors and the poll
 * timer, then moves the iStep state machine on: step 0 claims the master with xFC_Busy and raises
 * its xSendRequest, step 1 waits for xNDR or xMB_Error, and step 2 frees the master.
 */
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    [FUNCTION_BLOCK]
    public class MB_RTU_FC3_V2_00
    {
        // Inputs
        public bool xActivate;
        public bool xSendRequest;
        public bool xEnablePoll;
        public uint tPollInterval;
        public ushort uiSlaveAddress;
        public ushort uiStartAddress;
        public short iDataCount;

        // Outputs
        public bool xActive;
        public bool xBusy;
        public bool xDone;
        public bool xError;
        public ushort wDiagCode;
        public ushort wAddDiagCode;
        /// <summary>
        /// Points at caller storage; only its first iDataCount words are written, and only on a
        /// good answer.
        /// </summary>
        public unsafe arrModbus2_W_1_125* arrReadData;

        // InOuts
        public unsafe udtModbus2_Data* udtMbData;

        // Internal variables
        public bool xTON_Poll;

        [FUNCTION_BLOCK]
        public R_TRIG R_TRIG_udtMbData_xReset = new R_TRIG();

        [FUNCTION_BLOCK]
        public TON TON_Polling = new TON();

        [FUNCTION_BLOCK]
        public R_TRIG R_TRIG_xSendRequest = new R_TRIG();

        [FUNCTION_BLOCK]
        public R_TRIG R_TRIG_xActivate = new R_TRIG();

        [FUNCTION_BLOCK]
        public F_TRIG F_TRIG_xActivate = new F_TRIG();

        /// <summary>
        /// Latched request, kept until the master is active and free, so a request made while it is
        /// busy is not lost.
        /// </summary>
        public bool xSendRequest_int;
        public short i;
        public short j;
        public arrModbus2_W_1_125 arrNoData;
        /// <summary>
        /// 0 idle, 1 waiting for the answer, 2 freeing the master.
        /// </summary>
        public short iStep;
        public short _T_FC3_CODE_00;
        public __CSS __css;
        public bool __temp_1;
        public bool __temp_2;
        public bool __temp_3;
        public bool __temp_4;
        public bool __temp_5;
        public bool __temp_6;
        public bool __temp_7;

        public void __Init() {
            R_TRIG_udtMbData_xReset.__Init();
            TON_Polling.__Init();
            R_TRIG_xSendRequest.__Init();
            R_TRIG_xActivate.__Init();
            F_TRIG_xActivate.__Init();
        }

        public void __RInit() {
        }

        public void rctor() {
        }

        /// <summary>
        /// On a rising xSendRequest, or each tPollInterval while xEnablePoll, waits until the
        /// master is active and free, places its read request in udtMbData and copies the
        /// iDataCount registers of the answer to arrReadData. 16#C300: iDataCount outside 1 to
        /// 125; else the master's codes.
        /// </summary>
        public unsafe void __Process() {
            R_TRIG_xActivate.CLK = xActivate;
            R_TRIG_xActivate.__Process();
            F_TRIG_xActivate.CLK = xActivate;
            F_TRIG_xActivate.__Process();
            R_TRIG_udtMbData_xReset.CLK = udtMbData->xReset;
            R_TRIG_udtMbData_xReset.__Process();
            // A falling xActivate or a rising xReset aborts the job and clears the results.
            if (F_TRIG_xActivate.Q || R_TRIG_udtMbData_xReset.Q) {
                // The master's flags are cleared only when this block holds a request, so another
                // caller's request is left alone.
                if (iStep != 0) {
                    udtMbData->xSendRequest = false;
                    udtMbData->xFC_Busy = false;
                }
                iStep = 0;
                xSendRequest_int = false;
                xDone = false;
                xError = false;
                wDiagCode = 0;
                wAddDiagCode = 0;
            }
            R_TRIG_xSendRequest.CLK = xSendRequest;
            R_TRIG_xSendRequest.__Process();
            // Example: when the interval ends, Q makes xTON_Poll true for one cycle; the next
            // cycle IN is false and the timer resets, and the cycle after that it starts timing
            // again.
            TON_Polling.IN = xActivate && xEnablePoll && !xTON_Poll;
            TON_Polling.PT = tPollInterval;
            TON_Polling.__Process();
            xTON_Poll = TON_Polling.Q;
            // The falling edge handled above has already reset iStep, so nothing is left in
            // progress here.
            if (!xActivate) {
                xActive = false;
                xBusy = false;
                return;
            }
            xActive = true;
            if (R_TRIG_xSendRequest.Q || xTON_Poll) {
                xSendRequest_int = true;
            }
            if (iStep == 0 && xSendRequest_int && udtMbData->xMasterActive && !udtMbData->xMasterBusy
                && !udtMbData->xFC_Busy) {
                xSendRequest_int = false;
                xDone = false;
                // Example: an iDataCount of 126 gives 16#C300 with wAddDiagCode 126, and -1 gives
                // 65535 through the cast; the master is not claimed.
                if (iDataCount < arrModbus2_W_1_125.LB || iDataCount > arrModbus2_W_1_125.UB) {
                    xError = true;
                    wDiagCode = 0xC300;
                    wAddDiagCode = (ushort)iDataCount;
                }
                else {
                    udtMbData->xFC_Busy = true;
                    udtMbData->uiSlaveAddress = uiSlaveAddress;
                    udtMbData->iFunctionCode = 3;
                    udtMbData->uiStartAddress = uiStartAddress;
                    udtMbData->iExpDataCount = iDataCount;
                    // A function code 3 request carries no data registers.
                    udtMbData->iSndDataCount = 0;
                    udtMbData->xSendRequest = true;
                    iStep = 1;
                }
            }
            else if (iStep == 1 && (udtMbData->xNDR || udtMbData->xMB_Error)) {
                if (udtMbData->xNDR) {
                    // Copies word by word from each array's first element; an iDataCount of 3
                    // copies words 0, 1 and 2.
                    ushort* pData = &udtMbData->arrData.Anchor;
                    ushort* pRead = &arrReadData->Anchor;
                    for (i = 0; i < iDataCount; i++) {
                        pRead[i] = pData[i];
                    }
                    xDone = true;
                    xError = false;
                    wDiagCode = 0;
                    wAddDiagCode = 0;
                }
                else {
                    xError = true;
                    wDiagCode = udtMbData->wMasterDiagCode;
                    wAddDiagCode = udtMbData->wMasterAddDiagCode;
                }
                // Dropping the request here lets step 2 free the master one cycle later.
                udtMbData->xSendRequest = false;
                iStep = 2;
            }
            else if (iStep == 2) {
                // The master is left free one cycle after the request falls, so that the next
                // request rises again.
                udtMbData->xFC_Busy = false;
                iStep = 0;
            }
            // xBusy also covers a latched request that is still waiting for the master.
            xBusy = iStep != 0 || xSendRequest_int;
        }
    }
}
