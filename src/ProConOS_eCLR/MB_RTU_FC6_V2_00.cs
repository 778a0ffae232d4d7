using System;
using System.Iec61131Lib;
using System.Runtime.CompilerServices;

namespace ProConOS_eCLR
{
    /// <summary>
    /// Project    : ModBus RTU V2
    /// Version    : 1.0
    /// Sub-Domain : MB_RTU_FC6_V2_00
    /// Description: 
    ///  - Implements Write single register (Function Code 06) as defined in Modbus Applicaion Protocol Specification V1.1b3    
    /// </summary>

    [FUNCTION_BLOCK()]
    public class MB_RTU_FC6_V2_00
    {
        // INPUT

        // Inputs to start communication with the modbus
        public bool xActivate;
        /// <summary>
        /// Edge-triggered through R_TRIG_xSendRequest, so holding it high gives one write, not one
        /// per scan.
        /// </summary>
        public bool xSendRequest;
        public bool xEnablePoll;
        /// <summary>
        /// Polling period in milliseconds, the preset of TON_Polling while xEnablePoll is set.
        /// </summary>
        public uint tPollInterval;  // [ms]

        // Inputs to transmit to the udtMbData
        public ushort uiSlaveAddress;
        public ushort uiStartAddress;
        /// <summary>
        /// Written as one 16-bit register value, as function code 06 carries exactly one register.
        /// </summary>
        public ushort wValue;

        // OUTPUTS
        // From udtMdData to user logic
       public bool xActive;
       public bool xBusy;
       public bool xDone;
       public bool xError;
       
       public ushort wDiagCode;
       public ushort wAddDiagCode;

        // INPUT/OUTPUT of FB structures
        public unsafe udtModbus2_Data* udtMbData;

        // FB structure is within another FBs 
        public bool xTON_Poll;
        [FUNCTION_BLOCK()]
        public TON TON_Polling = new TON();
        [FUNCTION_BLOCK()]
        public R_TRIG R_TRIG_udtMbData_xReset = new R_TRIG();
        [FUNCTION_BLOCK()]
        public R_TRIG R_TRIG_xSendRequest = new R_TRIG();
        [FUNCTION_BLOCK()]
        public R_TRIG R_TRIG_xActivate = new R_TRIG();
        /// <summary>
        /// Activation is watched on both edges: R_TRIG_xActivate for the rising edge and
        /// F_TRIG_xActivate for the falling edge.
        /// </summary>
        [FUNCTION_BLOCK()]
        public F_TRIG F_TRIG_xActivate = new F_TRIG();

        // Internal 
        public bool xSendRequest_int;
        public Int16 i;
        public Int16 j;
        public arrModbus2_W_1_125 arrNoData;
        public Int16 iStep;
        public Int16 _T_FC6_CODE_00;
        public __CSS __css;

        // Temps 
        public bool __temp_1;
        public bool __temp_2;
        public bool __temp_3;
        public bool __temp_4;
        public bool __temp_5;
        public bool __temp_6;
        public bool __temp_7;

        /// <summary>
        /// Each nested timer and edge detector is initialised here; a new one added above needs its
        /// own __Init call or it keeps no defined start state.
        /// </summary>
        public void __Init()
        {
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

        /// <summary>
        /// On a rising xSendRequest, or each tPollInterval while xEnablePoll, waits until the
        /// master is active and free, places its write request in udtMbData and checks that the
        /// answer echoes wValue. 16#C301: the echo differs (add code: echoed value); else the
        /// master's codes.
        /// </summary>
        public unsafe void __Process()
        {
            R_TRIG_xActivate.CLK = xActivate;
            R_TRIG_xActivate.__Process();
            F_TRIG_xActivate.CLK = xActivate;
            F_TRIG_xActivate.__Process();
            R_TRIG_udtMbData_xReset.CLK = udtMbData->xReset;
            R_TRIG_udtMbData_xReset.__Process();
            if (F_TRIG_xActivate.Q || R_TRIG_udtMbData_xReset.Q)
            {
                if (iStep != 0)
                {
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
            TON_Polling.IN = xActivate && xEnablePoll && !xTON_Poll;
            TON_Polling.PT = tPollInterval;
            TON_Polling.__Process();
            xTON_Poll = TON_Polling.Q;
            if (!xActivate)
            {
                xActive = false;
                xBusy = false;
                return;
            }
            xActive = true;
            if (R_TRIG_xSendRequest.Q || xTON_Poll)
            {
                xSendRequest_int = true;
            }
            if (iStep == 0 && xSendRequest_int && udtMbData->xMasterActive && !udtMbData->xMasterBusy
                && !udtMbData->xFC_Busy)
            {
                xSendRequest_int = false;
                xDone = false;
                udtMbData->xFC_Busy = true;
                udtMbData->uiSlaveAddress = uiSlaveAddress;
                udtMbData->iFunctionCode = 6;
                udtMbData->uiStartAddress = uiStartAddress;
                udtMbData->iSndDataCount = 1;
                udtMbData->iExpDataCount = 1;
                (&udtMbData->arrData.Anchor)[0] = wValue;
                udtMbData->xSendRequest = true;
                iStep = 1;
            }
            else if (iStep == 1 && (udtMbData->xNDR || udtMbData->xMB_Error))
            {
                j = (short)(&udtMbData->arrData.Anchor)[0];
                if (udtMbData->xNDR && (ushort)j == wValue)
                {
                    xDone = true;
                    xError = false;
                    wDiagCode = 0;
                    wAddDiagCode = 0;
                }
                else if (udtMbData->xNDR)
                {
                    xError = true;
                    wDiagCode = 0xC301;
                    wAddDiagCode = (ushort)j;
                }
                else
                {
                    xError = true;
                    wDiagCode = udtMbData->wMasterDiagCode;
                    wAddDiagCode = udtMbData->wMasterAddDiagCode;
                }
                udtMbData->xSendRequest = false;
                iStep = 2;
            }
            else if (iStep == 2)
            {
                // The master is left free one cycle after the request falls, so that the next
                // request rises again.
                udtMbData->xFC_Busy = false;
                iStep = 0;
            }
            xBusy = iStep != 0 || xSendRequest_int;
        }
    }
}
