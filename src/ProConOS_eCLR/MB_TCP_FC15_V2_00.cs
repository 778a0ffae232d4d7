/*
 * Stores the fields of a function block and sets up defaults in two steps: __Init assigns a unit
 * identifier and initializes the nested R_TRIG instance, while the constructor runs only the empty
 * __RInit.
 */
namespace ProConOS_eCLR {
    [System.Iec61131Lib.FUNCTION_BLOCK()]
    public class MB_TCP_FC15_V2_00 {
        public bool xActivate;
        public bool xAcknowledge;
        public short iMT_ID;
        public uint tUpdateTime;
        public ushort uiUnitIdentifier;
        public ushort wStartRegister;
        public ushort uiQuantityOfOutputs;
        public MB2_TCP_ARR_B_1_250 arrOutputsValue;

        public bool xActive;
        public bool xDone;
        public bool xError;
        public ushort wDiagCode;
        public ushort wAddDiagCode;
        /// <summary>
        /// Holds only the address of a communication structure that lives outside this object.
        /// </summary>
        public unsafe MB2_COM_UDT_COMMUNICATION_V2* udtTCP_ComData;
        public bool ConnectionToModbusClient;
        public short QuantOfBytes;
        public short i;
        public bool Init;
        [System.Iec61131Lib.FUNCTION_BLOCK()]
        public R_TRIG R_TRIG_Quit = new R_TRIG();
        public __CSS __css = new __CSS();

		public void __Init()
		{
			// Runs every time __Init is called, so this replaces any value set before it.
			uiUnitIdentifier = 1;
			R_TRIG_Quit.__Init();
		}

		public void __RInit()
		{
		}

		public void rctor()
		{
		}

		public  MB_TCP_FC15_V2_00()
		{
			// __RInit is empty, so uiUnitIdentifier stays 0 until __Init runs.
			this.__RInit();
		}

		public bool __temp_1;
		public bool __temp_2;
		public bool __temp_3;
		public bool __temp_4;
		public bool __temp_5;
		public bool __temp_6;
		public bool __temp_7;
		public bool __temp_8;
    }
}
