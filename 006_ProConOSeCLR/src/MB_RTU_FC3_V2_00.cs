using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    [FUNCTION_BLOCK]
    public class MB_RTU_FC3_V2_00
    {
        // Inputs
        public bool xActivate;
        /// <summary>
        /// A rising edge starts one read; the edge detector is R_TRIG_xSendRequest, so holding it
        /// high does not repeat the request.
        /// </summary>
        public bool xSendRequest;
        public bool xEnablePoll;
        /// <summary>
        /// TON preset for the polling timer; it only takes effect while xEnablePoll is set.
        /// </summary>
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
        /// Points at the caller's register array; the block writes into that storage rather than
        /// into a copy of its own.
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

        public bool xSendRequest_int;
        public short i;
        public short j;
        public arrModbus2_W_1_125 arrNoData;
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

        /// <summary>
        /// Each nested timer and edge detector must be initialised here before the first cycle.
        /// </summary>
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
    }
}
