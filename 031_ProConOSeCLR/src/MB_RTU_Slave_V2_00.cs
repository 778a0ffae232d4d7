namespace ProConOS_eCLR
{
	using System.Runtime.CompilerServices;
	using System.Iec61131Lib;

	// Parameters xActivate, uiSlaveAddress and the register array pointers
	// have to be set by the user beforehand
	// Parameter offset by default 0
	[FUNCTION_BLOCK()]
	unsafe public class MB_RTU_Slave_V2_00
	{
		// Enable the block - parse requests and generate responses
		public bool xActivate;
		// Resets the block, set Outputs to zero
		public bool xReset;
		// Modbus slave address of this device
		public ushort uiSlaveAddress;
		// Offset for Modbus addressing (in most slaves from 0, in some from 1)
		public ushort uiOffset;
		// Indicates block is active if active
		public bool xActive;
		// Indicates block is busy with communication
		public bool xBusy;
		// Counts number of request parsed and responses generated/sent
		public ushort uiNoOfTransactions;
		// Indicates an error in processing
		public bool xError;
		// Code for error disgnosis - either internal block point or internal exception codes according to specification
		public ushort wDiagCode;
		// Further specification of diagnosis code
		public ushort wAddDiagCode;
		// Pointer to register array for Read/Write Holding Registers
		public arrModbus2_w_0_1999* udtHoldingRegisters;
		// Pointer to register array for Read Input Registers
		public arrModbus2_w_2000_2999* udtInputRegisters;
		// Pointer to register array for Write Bits
		public arrModbus2_x_3000_3999* udtOutputBits;
		// Pointer to register array for Read Bits
		public arrModbus2_x_4000_4999* udtInputBits;
		/// <summary>
		/// Pointer to the serial communication interface used
		/// </summary>
		public MB2_AXL_RSUNI2_UDT_IF* udtSerialIF;
		// internal registration of # of received requests
		public ushort NoOfReceivedRequests;
		// internal registration of # of sent responses
		public ushort NoOfSentResponses;
		// Internal counter for building response frame
		public short idx;
		// Internal
		public ushort wCRC1;
		// Internal CRC calc
		public ushort wCRC;
		// Internal activate rising edge detection
		public bool xActivated;
		// Internal
		public bool xRequestReceived;
		// Internal
		public short c;
		// Internal
		public short d;
	
		// Internal
		public short quantity;
		// Internal
		public ushort wdummy;
	
		// Internal
		public ushort address;
		// Internal for loop counter
		public short i;
		/// <summary>
		/// Holds the data words of the response frame being built, separate from the shared
		/// register arrays.
		/// </summary>
		public arrModbus2_w_0_124 arrResponseData;
		/// <summary>
		/// Number of data entries placed in arrResponseData for the current response.
		/// </summary>
		public ushort DataCount;
	
		// Internal
		public short diff;
		// Internal
		public short a;
		// Internal
		public short q;
	
		// Internal
		public short w;
	
		// Internal
		public arrModbus2_x_0_15 arrdummy;
		/// <summary>
		/// Internal flag set when a response cannot be built normally.
		/// </summary>
		public bool xRespError;
		// Internal
		public short fc;
		/// <summary>
		/// Kept at zero so it can be copied over a buffer to clear it.
		/// </summary>
		public arrModbus2_w_0_124 arrOfZeros;
		// internal
		public ushort uiRsSendlength;
		// Internal
		public bool xAuto_CRC;
	
		// Internal
		public ushort uiRcvBuffLen;
		// Internal
		public bool xEmpty;
		//Internal // for(;;) replacement
		public short icnt1;

		//Internal  
		[FUNCTION_BLOCK()]
		public MB_RTU_CRC_Send_V2_00 ModbusCrc_V0_11r_1 = new MB_RTU_CRC_Send_V2_00();
		/// <summary>
		/// CRC block for outgoing frames, kept separate from the receive CRC block so each keeps
		/// its own state between calls.
		/// </summary>
		[FUNCTION_BLOCK()]
		public MB_RTU_CRC_Send_V2_00 ModbusCrc_V0_10_1 = new MB_RTU_CRC_Send_V2_00();
		//FB Calls
		[FUNCTION_BLOCK()]
		public R_TRIG R_TRIG_Activate = new R_TRIG();
		/// <summary>
		/// Falling-edge detector, so switching xActivate off is seen once, on the cycle it happens.
		/// </summary>
		[FUNCTION_BLOCK()]
		public F_TRIG F_TRIG_xActivate = new F_TRIG();
		/// <summary>
		/// Rising-edge detector on reception, so a received frame is handled once and not on every
		/// cycle its signal stays high.
		/// </summary>
		[FUNCTION_BLOCK()]
		public R_TRIG R_TRIG_rcv = new R_TRIG();

		//SerialIF
		[FUNCTION_BLOCK()]
		public F_TRIG F_TRIG_ComSerial_IL = new F_TRIG();
		/// <summary>
		/// Paired with F_TRIG_ComSerial_IL to catch both edges of the same serial interface signal.
		/// </summary>
		[FUNCTION_BLOCK()]
		public R_TRIG R_TRIG_ComSerial_IL = new R_TRIG();
	
		// Itfs
		[FUNCTION_BLOCK()]
		public R_TRIG R_TRIG_xsent = new R_TRIG();
		/// <summary>
		/// xReset acts on its rising edge only, so holding it TRUE does not reset again on every
		/// cycle.
		/// </summary>
		[FUNCTION_BLOCK()]
		public R_TRIG R_TRIG_xReset = new R_TRIG();
		/// <summary>
		/// Internal receive indication from the serial interface.
		/// </summary>
		public bool xRsRcv;

		/// <summary>
		/// Internal copy of the system tick.
		/// </summary>
		public int TempSysTick;
		// POU local variables
		public short _T_MB_RTU_Slave_V2_00_00;
		/// <summary>
		/// POU local temporary.
		/// </summary>
		public short _T_MB_RTU_Slave_V2_00_01;

		/// <summary>
		/// Every nested block is initialised; only the CRC blocks take part in re-init and
		/// construction.
		/// </summary>
		public void __Init()
		{
			ModbusCrc_V0_11r_1.__Init();
			ModbusCrc_V0_10_1.__Init();
			R_TRIG_Activate.__Init();
			F_TRIG_xActivate.__Init();
			R_TRIG_rcv.__Init();
			F_TRIG_ComSerial_IL.__Init();
			R_TRIG_ComSerial_IL.__Init();
			R_TRIG_xsent.__Init();
			R_TRIG_xReset.__Init();
		}

		public void __RInit()
		{
			ModbusCrc_V0_11r_1.__RInit();
			ModbusCrc_V0_10_1.__RInit();
		}

		public void rctor()
		{
			ModbusCrc_V0_11r_1.rctor();
			ModbusCrc_V0_10_1.rctor();
		}
	}

} 

#pragma warning restore 109
