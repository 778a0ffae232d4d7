/*
 * Holds the shared state of a program built from one master function block and six request or
 * diagnostic function blocks, each with its own activate, status and diagnostic-code fields.
 * __Init first writes the non-zero defaults into these fields and then initializes each of the
 * seven function block instances. __RInit and rctor pass their call on to the same seven instances
 * in the same order. Fields that __Init leaves unset keep their type default, so booleans start
 * false and counters start at zero.
 */
namespace ProConOS_eCLR
{
using System;
using System.Iec61131Lib;
    
    [PROGRAM]
    public class ModbusRtuMaster
    {
        /// <summary>
        /// Each suffix (_Master, _FC4, _FC5, _FC6, _FC15, _Info) marks one group that follows the
        /// same pattern: an activate flag, status flags and a pair of diagnostic codes.
        /// </summary>
        public bool xActivate_Master_App;
        public bool xActive_Master;
        public bool xBusy_Master;
        public bool xError_Master;
        public bool xReady_Master;
        public bool xReset_Master;
        public UInt16 wAddDiagCode_Master;
        public UInt16 wDiagCode_Master;
        public UInt16 uiReqCount_Master;
        public UInt16 uiRespCount_Master;
        /// <summary>
        /// Zero until __Init sets it to 2000.
        /// </summary>
        public UInt32 tTimeout_Master;
        public bool xActivate_FC4;
        public bool xActive_FC4;
        public bool xBusy_FC4;
        public bool xDone_FC4;
        public bool xError_FC4;
        public UInt16 wAddDiagCode_FC4;
        public UInt16 wDiagCode_FC4;
        public UInt32 tPollIntervall_FC4;
        public arrModbus2_W_1_125 arrReadData_FC4;
        public bool xActivate_FC5;
        public bool xActive_FC5;
        public bool xBusy_FC5;
        public bool xDone_FC5;
        public bool xError_FC5;
        public UInt16 wAddDiagCode_FC5;
        public UInt16 wDiagCode_FC5;
        public UInt32 tPollIntervall_FC5;
        public bool xActivate_FC6;
        public bool xActive_FC6;
        public bool xBusy_FC6;
        public bool xDone_FC6;
        public bool xError_FC6;
        public UInt16 wAddDiagCode_FC6;
        public UInt16 wDiagCode_FC6;
        /// <summary>
        /// __Init sets this to 65535, the largest UInt16 value, with all 16 bits set.
        /// </summary>
        public UInt16 wValue_FC6;
        public UInt32 tPollIntervall_FC6;
        public bool xActivate_FC15;
        public bool xActive_FC15;
        public bool xBusy_FC15;
        public bool xDone_FC15;
        public bool xError_FC15;
        public UInt16 wAddDiagCode_FC15;
        public UInt16 wDiagCode_FC15;
        /// <summary>
        /// Signed, unlike the UInt16 counters elsewhere in the program; __Init sets it to 3.
        /// </summary>
        public Int16 iDataCount_FC15;
        public UInt32 tPollIntervall_FC15;
        public arrModbus2_X_1_1968 arrBitValues_FC15;
        public bool xActivate_Info;
        public bool xActive_Info;
        public bool xBusy_Info;
        public bool xDone_Info;
        public bool xError_Info;
        public UInt16 wAddDiagCode_Info;
        public UInt16 wDiagCode_Info;
        public UInt16 wMB_BK_LB_DiagParaReg1;
        public UInt16 wMB_BK_LB_DiagParaReg2;
        public UInt16 wMB_BK_LB_DiagStatusReg;
        public UInt16 wMB_BK_StatusReg;
        public UInt32 tPollIntervall_Diagnostic;
        public arrModbus2_W_1_125 arrReaddata_Info;
        public bool xIN0;
        public bool xIN1;
        public bool xIN2;
        public bool xIN3;
        /// <summary>
        /// __Init sets this to 1, and it holds that value until something else assigns it.
        /// </summary>
        public UInt16 uiSlaveAddress;
        public IecString80 strInfo;
        public udtModbus2_Data udtMBData;
        
        /// <summary>
        /// These seven instances are the ones that __Init, __RInit and rctor forward to. Adding an
        /// instance means adding a matching call to all three methods.
        /// </summary>
        [FUNCTION_BLOCK]
        public IL_MB_BK_Info_1 IL_MB_BK_Info_1_1;
        [FUNCTION_BLOCK]
        public MB_IL_UNI07_Master_V1_02 MB_IL_UNI07_Master_V1_02_1;
        [FUNCTION_BLOCK]
        public MB_RTU_DiagInfo_EN_V2_01 MB_RTU_DiagInfo_EN_V2_01_1;
        [FUNCTION_BLOCK]
        public MB_RTU_FC4_V2_01 MB_RTU_FC4_V2_01_1;
        [FUNCTION_BLOCK]
        public MB_RTU_FC5_V2_01 MB_RTU_FC5_V2_01_1;
        [FUNCTION_BLOCK]
        public MB_RTU_FC6_V2_01 MB_RTU_FC6_V2_01_1;
        [FUNCTION_BLOCK]
        public MB_RTU_FC15_V2_02 MB_RTU_FC15_V2_02_1;
        
        /// <summary>
        /// Assigns the program's defaults first and then calls __Init on each instance in
        /// declaration order. Because the values are assigned rather than merged, calling it again
        /// resets these fields.
        /// </summary>
        public void __Init()
        {
            tTimeout_Master = 2000;
            // Every request group gets a poll interval of 50, while the diagnostic group below
            // gets 500, ten times as long.
            tPollIntervall_FC4 = 50;
            tPollIntervall_FC5 = 50;
            wValue_FC6 = 65535;
            tPollIntervall_FC6 = 50;
            iDataCount_FC15 = 3;
            tPollIntervall_FC15 = 50;
            tPollIntervall_Diagnostic = 500;
            uiSlaveAddress = 1;
            IL_MB_BK_Info_1_1.__Init();
            MB_IL_UNI07_Master_V1_02_1.__Init();
            MB_RTU_DiagInfo_EN_V2_01_1.__Init();
            MB_RTU_FC4_V2_01_1.__Init();
            MB_RTU_FC5_V2_01_1.__Init();
            MB_RTU_FC6_V2_01_1.__Init();
            MB_RTU_FC15_V2_02_1.__Init();
        }
        
        /// <summary>
        /// Only forwards to the instances and leaves this program's own fields untouched, unlike
        /// __Init.
        /// </summary>
        public void __RInit()
        {
            IL_MB_BK_Info_1_1.__RInit();
            MB_IL_UNI07_Master_V1_02_1.__RInit();
            MB_RTU_DiagInfo_EN_V2_01_1.__RInit();
            MB_RTU_FC4_V2_01_1.__RInit();
            MB_RTU_FC5_V2_01_1.__RInit();
            MB_RTU_FC6_V2_01_1.__RInit();
            MB_RTU_FC15_V2_02_1.__RInit();
        }
        
        /// <summary>
        /// Also only forwards, and uses the same instance order as __Init and __RInit.
        /// </summary>
        public void rctor()
        {
            IL_MB_BK_Info_1_1.rctor();
            MB_IL_UNI07_Master_V1_02_1.rctor();
            MB_RTU_DiagInfo_EN_V2_01_1.rctor();
            MB_RTU_FC4_V2_01_1.rctor();
            MB_RTU_FC5_V2_01_1.rctor();
            MB_RTU_FC6_V2_01_1.rctor();
            MB_RTU_FC15_V2_02_1.rctor();
        }
    }
}
