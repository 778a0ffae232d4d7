/*
 * Holds the persistent state of a function block: command flags, counters, diagnostic codes,
 * pointers to a serial interface structure and a data structure, and nested edge-trigger, timer
 * and CRC blocks. Its three methods only forward lifecycle calls to the nested blocks. rctor and
 * __RInit reach just the two CRC blocks, while __Init reaches all ten nested blocks.
 */
using ProConOS_eCLR;
using System.Iec61131Lib;


namespace ProConOS_eCLR
{
	[FUNCTION_BLOCK()]
	public class MB_RTU_Master_V2_00
	{
		public bool xActivate;
		public bool xReset;
		public bool xAuto_CRC;
		public uint tTimeout;
		public bool xActive;
		public bool xBusy;
		public ushort uiRequestsCounter;
		public ushort uiResponsesCounter;
		public bool xError;
		public ushort wDiagCode;
		public ushort wAddDiagCode;
		/// <summary>
		/// Raw unsafe pointers, so the block does not own these structures; whatever sets them
		/// decides their lifetime.
		/// </summary>
		public unsafe MB2_AXL_RSUNI2_UDT_IF* udtSerialIF;
		public unsafe udtModbus2_Data* udtMbData;
		/// <summary>
		/// R_TRIG and F_TRIG are the IEC 61131-3 rising and falling edge detectors, and each keeps
		/// its previous input between calls, so each signal needs its own instance.
		/// </summary>
		[FUNCTION_BLOCK()]
		public R_TRIG R_TRIG_xActivate;
		[FUNCTION_BLOCK()]
		public F_TRIG F_Trig_xActivate;
		[FUNCTION_BLOCK()]
		public R_TRIG R_TRIG_xSendRequest;
		/// <summary>
		/// TON is the IEC 61131-3 on-delay timer.
		/// </summary>
		[FUNCTION_BLOCK()]
		public TON TON_TimeoutMaster;
		[FUNCTION_BLOCK()]
		public MB_RTU_CRC_Send_V2_00 MB_RTU_CRC_Send_V0_00_1;
		/// <summary>
		/// Both CRC instances have the type MB_RTU_CRC_Send_V2_00, even though this one is named
		/// for the receive side.
		/// </summary>
		[FUNCTION_BLOCK()]
		public MB_RTU_CRC_Send_V2_00 MB_RTU_CRC_RCV_V0_00_1;
		[FUNCTION_BLOCK()]
		public R_TRIG R_TRIG_xReset;
		[FUNCTION_BLOCK()]
		public R_TRIG R_TRIG_ComSerial_IL;
		[FUNCTION_BLOCK()]
		public R_TRIG R_TRIG_SerialIF_NDR;
		[FUNCTION_BLOCK()]
		public F_TRIG F_TRIG_ComSerial_IL;
		public bool xFB_Active;
		public bool xFB_Error;
		public bool xResetHW;
		public uint tTimeout_int;
		public short iStep;
		public bool xSendRequest_int;
		public bool xTimeoutMaster;
		public bool xRsRcv;
		public short i;
		public short a;
		public ushort wDummy_1;
		public bool xSerialIF_NDR_int;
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
		public int TempSysTick;
		public short _T_CODE_00;
		public short _T_CODE_01;
		public __CSS __css;
		public short __temp_1;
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
		public short __temp_23;
		public bool __temp_24;
		public bool __temp_25;
		public bool __temp_26;
		public bool __temp_27;
		public bool __temp_28;
		public bool __temp_29;
		public bool __temp_30;
		public bool __temp_31;
		public bool __temp_32;
		public bool __temp_33;
		public bool __temp_34;
		public bool __temp_35;
		public bool __temp_36;
		public bool __temp_37;
		public bool __temp_38;
		public bool __temp_39;
		public bool __temp_40;

		/// <summary>
		/// Only the two CRC blocks get rctor; the trigger and timer blocks are left out.
		/// </summary>
		public void rctor()
		{
			MB_RTU_CRC_Send_V0_00_1.rctor();
			MB_RTU_CRC_RCV_V0_00_1.rctor();
		}

		/// <summary>
		/// Calls __Init on every nested block in declaration order, from the activate triggers down
		/// to the serial falling-edge trigger.
		/// </summary>
		public void __Init()
		{
			R_TRIG_xActivate.__Init();
			F_Trig_xActivate.__Init();
			R_TRIG_xSendRequest.__Init();
			TON_TimeoutMaster.__Init();
			MB_RTU_CRC_Send_V0_00_1.__Init();
			MB_RTU_CRC_RCV_V0_00_1.__Init();
			R_TRIG_xReset.__Init();
			R_TRIG_ComSerial_IL.__Init();
			R_TRIG_SerialIF_NDR.__Init();
			F_TRIG_ComSerial_IL.__Init();
		}

		public void __RInit()
		{
			MB_RTU_CRC_Send_V0_00_1.__RInit();
			MB_RTU_CRC_RCV_V0_00_1.__RInit();
		}
	}
}
