/*
 * Holds the state of a function block for the IEC 61131 runtime: its input, output and in-out
 * variables, a polling timer, edge detectors and working fields. __Init initializes each embedded
 * timer and trigger instance in turn.
 */
namespace ProConOS_eCLR
{
    [System.Iec61131Lib.FUNCTION_BLOCK()]
    public unsafe class MB_RTU_FC3_V2_01
    {

        // Variable section
        // Required VAR_INPUT

        public bool xActivate;
        public bool xSendRequest;
        public bool xEnablePoll;
        public uint tPollInterval;
        public ushort uiSlaveAddress;
        public ushort uiStartAddress;
        public short iDataCount;

        // Required VAR_OUTPUT

        public bool xActive;
        public bool xBusy;
        public bool xDone;
        public bool xError;
        public ushort wDiagCode;
        public ushort wAddDiagCode;
        
        // Required VAR_IN_OUT
        public arrModbus2_W_1_125* arrReadData;
        public udtModbus2_Data* udtMbData;

        // Variables 

        public bool xTON_Poll;
        [System.Iec61131Lib.FUNCTION_BLOCK()]
        public TON TON_Polling;
        [System.Iec61131Lib.FUNCTION_BLOCK()]
        public R_TRIG R_TRIG_udtMbData_xReset;
        [System.Iec61131Lib.FUNCTION_BLOCK()]
        public R_TRIG R_TRIG_xSendRequest;
        [System.Iec61131Lib.FUNCTION_BLOCK()]
        public R_TRIG R_TRIG_xActivate;
        [System.Iec61131Lib.FUNCTION_BLOCK()]
        public F_TRIG F_TRIG_xActivate;

        // Non exported variables
        public bool xSendRequest_int;

        // Normal program part

        public void __Init()
        {
            // Each embedded function block instance gets its own __Init call here, so any instance
            // added to the fields needs a matching call.
            TON_Polling.__Init();
            R_TRIG_udtMbData_xReset.__Init();
            R_TRIG_xSendRequest.__Init();
            R_TRIG_xActivate.__Init();
            F_TRIG_xActivate.__Init();
        }

        public void __RInit()
        {
        }

        public void rctor()
        {
        }

        public short i;
        public short j;

        /// <summary>
        /// Unlike arrReadData, this array is stored inside the block itself rather than reached
        /// through a pointer.
        /// </summary>
        public arrModbus2_W_1_125 arrNoData;

        public short iStep;
        public short _T_FC3_CODE_00;
        public bool __temp_1;
        public bool __temp_2;
        public bool __temp_3;
        public bool __temp_4;
        public bool __temp_5;
        public bool __temp_6;
        public bool __temp_7;
    }
}
