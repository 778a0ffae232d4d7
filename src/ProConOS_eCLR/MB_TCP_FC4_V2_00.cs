/*
 * Holds a function block's inputs, outputs and working state as public fields, with no cyclic
 * logic of its own. Its only initialization is __Init, which sets the unit identifier to 1 and
 * initializes the nested rising-edge trigger; __RInit and rctor are empty.
 */
using System;
using System.Runtime.CompilerServices;
using System.Iec61131Lib;

namespace ProConOS_eCLR {
	[FUNCTION_BLOCK]
	public class MB_TCP_FC4_V2_00 {
		public Boolean xActivate;
		public Boolean xAcknowledge;
		public Int16 iMT_ID;
		public UInt32 tUpdateTime;
		public UInt16 uiUnitIdentifier;
		public UInt16 wStartRegister;
		public UInt16 uiQuantityOfRegisters;
		public Boolean xActive;
		public Boolean xNDR;
		public UInt16 uiByteCount;
		public MB2_TCP_ARR_W_1_125 arrInputRegisters;
		public Boolean xError;
		public UInt16 wDiagCode;
		public UInt16 wAddDiagCode;
		/// <summary>
		/// Only an address is stored here, so the pointed-to structure must stay valid while this
		/// block uses it.
		/// </summary>
		public unsafe MB2_COM_UDT_COMMUNICATION_V2 * udtTCP_ComData;
		public Boolean ConnectionToModbusClient;
		public Int16 Index1;
		public Int16 Index2;
		public Int16 Counter;
		public Boolean Init;
		[FUNCTION_BLOCK]
		public R_TRIG R_TRIG_Quit;
		public __CSS __css;
		public Boolean __temp_1;
		public Boolean __temp_2;
		public Boolean __temp_3;
		public Boolean __temp_4;
		public Boolean __temp_5;
		public Boolean __temp_6;
		public Boolean __temp_7;
		public Boolean __temp_8;
		public void __Init() {
			uiUnitIdentifier = 1;
			// The nested trigger is a separate block instance, so its own __Init must be called
			// from here.
			R_TRIG_Quit.__Init();
		}
		
		public void __RInit() {
		}
		
		public void rctor() {
		}
	}
}
