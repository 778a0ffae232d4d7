/*
 * Holds the full state of a Modbus function block named MB_RTU_FC6_V2_01: input flags and register
 * values, status and diagnostic outputs, a pointer to shared Modbus data, and nested timer and
 * edge-detector instances. __Init initializes each nested instance.
 */
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    [FUNCTION_BLOCK]
    public class MB_RTU_FC6_V2_01
    {
        // ── Inputs ──
        public bool xActivate;
        public bool xSendRequest;
        public bool xEnablePoll;
        public uint tPollInterval;
        public ushort uiSlaveAddress;
        public ushort uiStartAddress;
        public ushort wValue;

        // ── Outputs ──
        public bool xActive;
        public bool xBusy;
        public bool xDone;
        public bool xError;
        public ushort wDiagCode;
        public ushort wAddDiagCode;
        /// <summary>
        /// As a pointer, this field reaches a udtModbus2_Data structure stored outside the block
        /// rather than holding its own copy.
        /// </summary>
        public unsafe udtModbus2_Data* udtMbData;

        // ── Internal FB instances ──
        public bool xTON_Poll;
        [FUNCTION_BLOCK]
        public TON TON_Polling;
        [FUNCTION_BLOCK]
        public R_TRIG R_TRIG_xSendRequest;
        [FUNCTION_BLOCK]
        public R_TRIG R_TRIG_udtMbData_xReset;
        [FUNCTION_BLOCK]
        public R_TRIG R_TRIG_xActivate;
        /// <summary>
        /// F_TRIG outputs true for one call when its input changes from true to false.
        /// </summary>
        [FUNCTION_BLOCK]
        public F_TRIG F_TRIG_xActivate;

        // ── Internal variables ──
        public bool xSendRequest_int;
        public short i;
        public short j;
        public arrModbus2_W_1_125 arrNoData;
        public short iStep;
        public short _T_FC6_CODE_00;

        // ── Temporaries ──
        public bool __temp_1;
        public bool __temp_2;
        public bool __temp_3;
        public bool __temp_4;
        public bool __temp_5;
        public bool __temp_6;
        public bool __temp_7;

        /// <summary>
        /// Each nested timer and trigger is initialized separately, because each keeps its own
        /// state between calls.
        /// </summary>
        public void __Init()
        {
            TON_Polling.__Init();
            R_TRIG_xSendRequest.__Init();
            R_TRIG_udtMbData_xReset.__Init();
            R_TRIG_xActivate.__Init();
            F_TRIG_xActivate.__Init();
        }

        public void __RInit()
        {
        }

        public void rctor()
        {
        }
    }
}
