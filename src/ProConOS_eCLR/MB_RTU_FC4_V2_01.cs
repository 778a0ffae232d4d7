/*
 * Holds the inputs, outputs and working state of a function block whose only shown behaviour is
 * initializing its five nested trigger and timer instances in __Init.
 */
namespace ProConOS_eCLR
{
	[System.Iec61131Lib.FUNCTION_BLOCK()]
	public class MB_RTU_FC4_V2_01
	{
		public bool xActivate;
		public bool xSendRequest;
		public bool xEnablePoll;
		public uint tPollInterval;
		public ushort uiSlaveAddress;
		public ushort uiStartAddress;
		public short iDataCount;
		public bool xActive;
		public bool xBusy;
		public bool xDone;
		public bool xError;
		public ushort wDiagCode;
		public ushort wAddDiagCode;
		/// <summary>
		/// Pointer fields: the memory they point at belongs to the caller, and nothing here
		/// allocates or checks them.
		/// </summary>
		public unsafe arrModbus2_W_1_125* arrReaddata;
		public unsafe udtModbus2_Data* udtMbData;
		public short i;
		[System.Iec61131Lib.FUNCTION_BLOCK()]
		public R_TRIG R_TRIG_udtMbData_xReset;
		public bool xSendRequest_int;
		public short iStep;
		[System.Iec61131Lib.FUNCTION_BLOCK()]
		public F_TRIG F_TRIG_xActivate;
		public short j;
		[System.Iec61131Lib.FUNCTION_BLOCK()]
		public R_TRIG R_TRIG_xActivate;
		[System.Iec61131Lib.FUNCTION_BLOCK()]
		public TON TON_Polling;
		[System.Iec61131Lib.FUNCTION_BLOCK()]
		public R_TRIG R_TRIG_xSendRequest;
		public arrModbus2_W_1_125 arrNoData;
		public bool xTON_Poll;
		public short _T_FC4_CODE_00;
		public bool __temp_1;
		public bool __temp_2;
		public bool __temp_3;
		public bool __temp_4;
		public bool __temp_5;
		public bool __temp_6;
		public bool __temp_7;
		/// <summary>
		/// Calls __Init on each nested block instance, so any block added as a field needs its own
		/// call here.
		/// </summary>
		public void __Init()
		{
			R_TRIG_udtMbData_xReset.__Init();
			F_TRIG_xActivate.__Init();
			R_TRIG_xActivate.__Init();
			TON_Polling.__Init();
			R_TRIG_xSendRequest.__Init();
		}

		public void __RInit()
		{
		}

		/// <summary>
		/// Empty body, so no field gets a value beyond its default here.
		/// </summary>
		public void rctor()
		{
		}
	}
}
