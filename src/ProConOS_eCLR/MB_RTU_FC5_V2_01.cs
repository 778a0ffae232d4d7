/*
 * Holds the inputs, outputs and internal state of a function block. Its only logic here is __Init,
 * which initialises the five nested edge-trigger and timer blocks. The constructor, rctor and
 * __RInit do nothing.
 */
using System;
using System.Iec61131Lib;

namespace ProConOS_eCLR {
	[FUNCTION_BLOCK]
	public class MB_RTU_FC5_V2_01 {
		
		public bool xActivate;
		public bool xSendRequest;
		public bool xEnablePoll;
		public UInt32 tPollInterval;
		public UInt16 uiSlaveAddress;
		public UInt16 uiStartAddress;
		public bool xValue;
		public bool xActive;
		public bool xBusy;
		public bool xDone;
		public bool xError;
		public UInt16 wDiagCode;
		public UInt16 wAddDiagCode;
		/// <summary>
		/// Unsafe pointer to shared data, so this type must be compiled with unsafe code enabled.
		/// </summary>
		public unsafe udtModbus2_Data* udtMbData;
		public bool xTON_Poll;
		[FUNCTION_BLOCK]
		public R_TRIG R_TRIG_udtMbData_xReset;
		[FUNCTION_BLOCK]
		public TON TON_Polling;
		[FUNCTION_BLOCK]
		public R_TRIG R_TRIG_xSendRequest;
		[FUNCTION_BLOCK]
		public R_TRIG R_TRIG_xActivate;
		[FUNCTION_BLOCK]
		public F_TRIG F_TRIG_xActivate;
		public bool xSendRequest_int;
		public Int16 i;
		public Int16 j;
		public arrModbus2_W_1_125 arrNoData;
		public Int16 iStep;
		public Int16 _T_FC5_CODE_00;
		public bool __temp_1;
		public bool __temp_2;
		public bool __temp_3;
		public bool __temp_4;
		public bool __temp_5;
		public bool __temp_6;
		public bool __temp_7;

		/// <summary>
		/// Each nested block keeps its own state, so each one is initialised through its own
		/// __Init.
		/// </summary>
		public void __Init() {
			this.R_TRIG_udtMbData_xReset.__Init();
			this.TON_Polling.__Init();
			this.R_TRIG_xSendRequest.__Init();
			this.R_TRIG_xActivate.__Init();
			this.F_TRIG_xActivate.__Init();
		}

		public void __RInit() {
		}

		public MB_RTU_FC5_V2_01() { }
		public void rctor() { }
	}
}
