/*
 * Holds a function block's inputs, outputs and working state as public fields and has no
 * processing logic of its own. The constructor and __Init both set uiUnitIdentifier to 1 and
 * prepare R_TRIG_Quit, while __RInit and rctor do nothing.
 */
using System;
using System.Iec61131Lib; 
namespace ProConOS_eCLR
{
    [FUNCTION_BLOCK]
    public class MB_TCP_FC3_V2_00
    {
        public System.Boolean xActivate;
        public System.Boolean xAcknowledge;
        public System.Int16 iMT_ID;
        public System.UInt32 tUpdateTime;
        public System.UInt16 uiUnitIdentifier;
        public System.UInt16 wStartRegister;
        public System.UInt16 uiQuantityOfRegisters;
        public System.Boolean xActive;
        public System.Boolean xNDR;
        public System.UInt16 uiByteCount;
        public MB2_TCP_ARR_W_1_125 arrRegisterValue;
        public System.Boolean xError;
        public System.UInt16 wDiagCode;
        public System.UInt16 wAddDiagCode;
        /// <summary>
        /// This is a raw pointer, so reading it needs an unsafe context, and the structure it
        /// points to must stay alive while it is used.
        /// </summary>
        public unsafe MB2_COM_UDT_COMMUNICATION_V2* udtTCP_ComData;
        public bool ConnectionToModbusClient;
        public Int16 Index2;
        public Int16 Index1;
        public Int16 Counter;
        public bool Init;
        
	[FUNCTION_BLOCK]
	public R_TRIG R_TRIG_Quit;
	public __CSS __css;
	public bool __temp_1;
	public bool __temp_2;
	public bool __temp_3;
	public bool __temp_4;
	public bool __temp_5;
	public bool __temp_6;
	public bool __temp_7;
	public bool __temp_8;
	public unsafe MB_TCP_FC3_V2_00()
	{
		uiUnitIdentifier = 1;
		R_TRIG_Quit = new R_TRIG();
	}
	/// <summary>
	/// Repeats the constructor's default so that re-initialising restores uiUnitIdentifier to 1,
	/// and resets the existing R_TRIG_Quit instance rather than replacing it.
	/// </summary>
	public void __Init() 
	{
		this.uiUnitIdentifier = 1;
		R_TRIG_Quit.__Init();
	}
	public void __RInit()
	{
	}
	public void rctor()
	{
	}
    }
}
