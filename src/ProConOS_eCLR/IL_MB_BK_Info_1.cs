/*
 * Declares a function block that holds flags, diagnostic codes, register values and two unmanaged
 * pointers as public fields, and that embeds one MB_RTU_FC3_V2_01 instance; its three lifecycle
 * methods only pass each call on to that nested block.
 */
using System;
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    [FUNCTION_BLOCK] public class IL_MB_BK_Info_1
    {
        public bool xActivate;
        public bool xSendRequest;
        public bool xEnablePoll;
        public uint tPollInterval;
        public UInt16 uiSlaveAddress;
        public bool xActive;
        public bool xBusy;
        public bool xDone;
        public bool xError;
        public UInt16 wDiagCode;
        public UInt16 wAddDiagCode;
        public UInt16 wMB_BK_StatusReg;
        public UInt16 wMB_BK_LB_DiagStatusReg;
        public UInt16 wMB_BK_LB_DiagParaReg1;
        public UInt16 wMB_BK_LB_DiagParaReg2;
        /// <summary>
        /// Unsafe pointers; none of the methods shown here reads or assigns them.
        /// </summary>
        public unsafe udtModbus2_Data* udtMBData;
        public unsafe arrModbus2_W_1_125* arrReadData;
        public UInt16 wDiagCode_FC3;
        public UInt16 wAddDiagCode_FC3;
        /// <summary>
        /// Nested block; it is initialised only through the three forwarding methods below.
        /// </summary>
        [FUNCTION_BLOCK] public MB_RTU_FC3_V2_01 MB_RTU_FC3_V2_01_1;
        public bool __temp_1;
        public UInt16 __temp_2;

        unsafe public void __Init()
        {
            this.MB_RTU_FC3_V2_01_1.__Init();
        }

        unsafe public void __RInit()
        {
            this.MB_RTU_FC3_V2_01_1.__RInit();
        }

        unsafe public void rctor()
        {
            this.MB_RTU_FC3_V2_01_1.rctor();
        }
    }
}
