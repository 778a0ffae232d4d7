using System.Iec61131Lib;
using ProConOS_eCLR;


namespace ProConOS_eCLR
{
	/// <summary>
	/// Function block state for a serial Modbus RTU master; each instance keeps its fields between
	/// PLC cycles, so every sub-block here holds its own edge or timer memory.
	/// </summary>
	[FUNCTION_BLOCK]
	public class MB_RTU_Master_V2_04
	{
		public bool xActivate;
		public bool xReset;
		public bool xAuto_CRC;
		/// <summary>
		/// Timeout in time units, used by the master timeout timer.
		/// </summary>
		public uint tTimeout;
		public bool xActive;
		public bool xBusy;
		public ushort uiRequestsCounter;
		public ushort uiResponsesCounter;
		public bool xError;
		public ushort wDiagCode;
		public ushort wAddDiagCode;
		/// <summary>
		/// Raw pointer to the serial interface block, assigned by the caller; it must point to a
		/// live instance before the block runs.
		/// </summary>
		public unsafe MB2_AXL_RSUNI2_UDT_IF * udtSerialIF;
		/// <summary>
		/// Raw pointer to the shared Modbus data area, with the same precondition as the serial
		/// interface pointer.
		/// </summary>
		public unsafe udtModbus2_Data * udtMbData;
		[FUNCTION_BLOCK]
		public R_TRIG R_TRIG_xActivate = new R_TRIG();
		[FUNCTION_BLOCK]
		public F_TRIG F_Trig_xActivate = new F_TRIG();
		[FUNCTION_BLOCK]
		public R_TRIG R_TRIG_xSendRequest = new R_TRIG();
		[FUNCTION_BLOCK]
		public TON TON_TimeoutMaster = new TON();
		[FUNCTION_BLOCK]
		public MB_RTU_CRC_Send_V2_00 MB_RTU_CRC_Send_V0_00_1 = new MB_RTU_CRC_Send_V2_00();
		[FUNCTION_BLOCK]
		public MB_RTU_CRC_Send_V2_00 MB_RTU_CRC_RCV_V0_00_1 = new MB_RTU_CRC_Send_V2_00();
		[FUNCTION_BLOCK]
		public R_TRIG R_TRIG_xReset = new R_TRIG();
		[FUNCTION_BLOCK]
		public R_TRIG R_TRIG_SerialIF_NDR = new R_TRIG();
		public bool xFB_Active;
		public bool xFB_Error;
		public bool xResetHW;
		public uint tTimeout_int;
		public short iStep;
		public bool xSendRequest_int;
		public bool xTimeoutMaster;
		public short i;
		public bool xSerialIF_NDR_int;
		public short a;
		public ushort wDummy_1;
		public arrModbus2_W_1_125 arrNoData;
		public short iFunctionCodeResponse;
		public ushort dummyRcvSlaveAddress;
		public short q;
		public MB2_AXL_RSUNI2_ARR_B_1_1023 arrNoData_B_1_1023;
		public ushort CRC_low;
		public ushort CRC_high;
		public ushort uiSendLength_int;
		public ushort wMB_CRC_RCV;
		public ushort wMB_CRC_SND;
		public ushort uiCRC_low_RCV;
		public ushort uiCRC_high_RCV;
		public bool xEmpty;
		public short icnt1;
		public MB2_AXL_RSUNI2_ARR_B_1_4096 arrRcvData_int;
		public short iSerialIF_int;
		public short iRcvDataLength_int;
		public short iCRC_low_RCV;
		public short iCRC_high_RCV;
		public bool xSerialIF_SetToStart;
		public short _T_CODE_00;
		public short _T_CODE_01;
		public bool __temp_1;
		public bool __temp_2;
		public bool __temp_3;
		public bool __temp_4;
		public bool __temp_5;
		public bool __temp_6;
		public bool __temp_7;
		public bool __temp_8;
		public bool __temp_9;
		public bool __temp_10;
		public bool __temp_11;
		public bool __temp_12;
		public bool __temp_13;
		public bool __temp_14;
		public bool __temp_15;
		public bool __temp_16;
		public bool __temp_17;
		public bool __temp_18;
		public bool __temp_19;
		public bool __temp_20;
		public bool __temp_21;
		public bool __temp_22;
		public bool __temp_23;
		public bool __temp_24;
		public bool __temp_25;
		public bool __temp_26;
		public bool __temp_27;
		public ushort __temp_28;
		public bool __temp_29;
		public bool __temp_30;
		public bool __temp_31;
		public bool __temp_32;
		public short __temp_33;
		public bool __temp_34;
		public bool __temp_35;
		public bool __temp_36;
		public bool __temp_37;
		public bool __temp_38;
		public bool __temp_39;
		public bool __temp_40;
		public bool __temp_41;
		public bool __temp_42;
		public bool __temp_43;
		public bool __temp_44;
		public bool __temp_45;
		public bool __temp_46;
		public bool __temp_47;
		public bool __temp_48;

		/// <summary>
		/// Resets every sub-block, including the edge detectors and timer, so no stale edge or
		/// elapsed time carries into the next start.
		/// </summary>
		public void __Init() {
			R_TRIG_xActivate.__Init();
			F_Trig_xActivate.__Init();
			R_TRIG_xSendRequest.__Init();
			TON_TimeoutMaster.__Init();
			MB_RTU_CRC_Send_V0_00_1.__Init();
			MB_RTU_CRC_RCV_V0_00_1.__Init();
			R_TRIG_xReset.__Init();
			R_TRIG_SerialIF_NDR.__Init();
		}

		/// <summary>
		/// Only the two checksum sub-blocks get this second init; the triggers and timer have no
		/// such routine called here.
		/// </summary>
		public void __RInit() {
			MB_RTU_CRC_Send_V0_00_1.__RInit();
			MB_RTU_CRC_RCV_V0_00_1.__RInit();
		}


		/// <summary>
		/// Passes construction on to the checksum send and receive sub-blocks, in the same order as
		/// the init routines.
		/// </summary>
		public void rctor() {
			MB_RTU_CRC_Send_V0_00_1.rctor();
			MB_RTU_CRC_RCV_V0_00_1.rctor();
		}
	}
}
