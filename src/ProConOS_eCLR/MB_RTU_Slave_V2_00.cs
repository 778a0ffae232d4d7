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

		// Serves one complete request frame per cycle from udtSerialIF.arrRcvData: a frame for
		// another address or with a bad CRC is dropped, any other gets its answer or exception
		// answer in arrSendData with xSend. Register and bit addresses are the array indexes:
		// request address + uiOffset.
		public void __Process()
		{
			R_TRIG_xReset.CLK = xReset;
			R_TRIG_xReset.__Process();
			if (R_TRIG_xReset.Q)
			{
				xError = false;
				wDiagCode = 0;
				wAddDiagCode = 0;
				uiNoOfTransactions = 0;
				NoOfReceivedRequests = 0;
				NoOfSentResponses = 0;
			}
			R_TRIG_Activate.CLK = xActivate;
			R_TRIG_Activate.__Process();
			F_TRIG_xActivate.CLK = xActivate;
			F_TRIG_xActivate.__Process();
			if (F_TRIG_xActivate.Q)
			{
				xActivated = false;
			}
			if (!xActivate)
			{
				xActive = false;
				xBusy = false;
				return;
			}
			udtSerialIF->xSend = false;
			udtSerialIF->xResetRecBuf = false;
			if (R_TRIG_Activate.Q)
			{
				// Whatever came in before the activation is dropped.
				xActivated = true;
				udtSerialIF->xResetRecBuf = true;
				xActive = true;
				return;
			}
			R_TRIG_xsent.CLK = udtSerialIF->xSendDone;
			R_TRIG_xsent.__Process();
			if (R_TRIG_xsent.Q)
			{
				NoOfSentResponses++;
			}
			xRsRcv = udtSerialIF->xNDR;
			if (xRsRcv)
			{
				TempSysTick = *ResGlobalVars.PLC_SYS_TICK_CNT;
			}

			byte* pRcv = &udtSerialIF->arrRcvData.Anchor;
			uiRcvBuffLen = udtSerialIF->uiRcvDataLength;
			xEmpty = uiRcvBuffLen == 0;
			xRequestReceived = false;
			if (uiRcvBuffLen >= 2)
			{
				// The length of the frame follows from its function code; one of unknown code
				// ends when a cycle brings no more data.
				fc = pRcv[1];
				if (fc >= 1 && fc <= 6)
				{
					a = 8;
				}
				else if (fc == 15 || fc == 16)
				{
					a = (short)(uiRcvBuffLen >= 7 ? 9 + pRcv[6] : 0);
				}
				else
				{
					a = (short)(xRsRcv ? 0 : uiRcvBuffLen);
				}
				xRequestReceived = a > 0 && uiRcvBuffLen >= a;
			}
			if (!xRequestReceived && !xEmpty && !xRsRcv
				&& *ResGlobalVars.PLC_SYS_TICK_CNT - TempSysTick > 100)
			{
				// Rest of an incomplete frame.
				udtSerialIF->xResetRecBuf = true;
			}
			if (xRequestReceived)
			{
				udtSerialIF->xResetRecBuf = true;
				ModbusCrc_V0_11r_1.iEndPos = (short)(a - 2);
				ModbusCrc_V0_11r_1.arrBuffer = (MB2_AXL_RSUNI2_ARR_B_1_1023*)pRcv;
				ModbusCrc_V0_11r_1.__Process();
				wCRC1 = (ushort)(pRcv[a - 2] | (pRcv[a - 1] << 8));
				if (pRcv[0] == uiSlaveAddress && (xAuto_CRC || ModbusCrc_V0_11r_1.wCRC == wCRC1))
				{
					NoOfReceivedRequests++;
					Answer(pRcv);
					uiNoOfTransactions++;
				}
			}
			xActive = true;
			xBusy = !xEmpty || udtSerialIF->xFBSending;
		}

		// Builds the answer to the request in pRcv (function code fc, frame length a).
		private void Answer(byte* pRcv)
		{
			byte* pSnd = &udtSerialIF->arrSendData.Anchor;
			address = (ushort)((pRcv[2] << 8) | pRcv[3]);
			wdummy = (ushort)((pRcv[4] << 8) | pRcv[5]);
			quantity = (short)(fc == 5 || fc == 6 ? 1 : wdummy);
			// Exception 03 for a bad quantity or value, 02 for an address outside the area.
			xRespError = false;
			switch (fc)
			{
				case 1:
				case 2:
					xRespError = quantity < 1 || quantity > 2000;
					break;
				case 3:
				case 4:
					xRespError = quantity < 1 || quantity > 125;
					break;
				case 5:
					xRespError = wdummy != 0x0000 && wdummy != 0xFF00;
					break;
				case 15:
					xRespError = quantity < 1 || quantity > 1968 || pRcv[6] != (quantity + 7) / 8;
					break;
				case 16:
					xRespError = quantity < 1 || quantity > 123 || pRcv[6] != quantity * 2;
					break;
				case 6:
					break;
				default:
					Exception(pSnd, 1);
					return;
			}
			if (xRespError)
			{
				Exception(pSnd, 3);
				return;
			}
			int first = address + uiOffset;
			int last = first + quantity - 1;
			switch (fc)
			{
				case 1:
				case 5:
				case 15:
					xRespError = first < arrModbus2_x_3000_3999.LB || last > arrModbus2_x_3000_3999.UB;
					break;
				case 2:
					xRespError = first < arrModbus2_x_4000_4999.LB || last > arrModbus2_x_4000_4999.UB;
					break;
				case 3:
				case 6:
				case 16:
					xRespError = first < arrModbus2_w_0_1999.LB || last > arrModbus2_w_0_1999.UB;
					break;
				case 4:
					xRespError = first < arrModbus2_w_2000_2999.LB || last > arrModbus2_w_2000_2999.UB;
					break;
			}
			if (xRespError)
			{
				Exception(pSnd, 2);
				return;
			}
			diff = (short)first;

			bool* pBits = null;
			ushort* pWords = null;
			pSnd[0] = (byte)uiSlaveAddress;
			pSnd[1] = (byte)fc;
			switch (fc)
			{
				case 1:
				case 2:
					pBits = fc == 1 ? &udtOutputBits->Anchor + (diff - arrModbus2_x_3000_3999.LB)
						: &udtInputBits->Anchor + (diff - arrModbus2_x_4000_4999.LB);
					DataCount = (ushort)((quantity + 7) / 8);
					pSnd[2] = (byte)DataCount;
					for (i = 0; i < DataCount; i++)
					{
						pSnd[3 + i] = 0;
					}
					for (i = 0; i < quantity; i++)
					{
						if (pBits[i])
						{
							pSnd[3 + i / 8] |= (byte)(1 << (i % 8));
						}
					}
					idx = (short)(3 + DataCount);
					break;
				case 3:
				case 4:
					pWords = fc == 3 ? &udtHoldingRegisters->Anchor + (diff - arrModbus2_w_0_1999.LB)
						: &udtInputRegisters->Anchor + (diff - arrModbus2_w_2000_2999.LB);
					pSnd[2] = (byte)(quantity * 2);
					for (i = 0; i < quantity; i++)
					{
						pSnd[3 + 2 * i] = (byte)(pWords[i] >> 8);
						pSnd[4 + 2 * i] = (byte)pWords[i];
					}
					idx = (short)(3 + quantity * 2);
					break;
				case 5:
					(&udtOutputBits->Anchor)[diff - arrModbus2_x_3000_3999.LB] = wdummy == 0xFF00;
					break;
				case 6:
					(&udtHoldingRegisters->Anchor)[diff - arrModbus2_w_0_1999.LB] = wdummy;
					break;
				case 15:
					pBits = &udtOutputBits->Anchor + (diff - arrModbus2_x_3000_3999.LB);
					for (i = 0; i < quantity; i++)
					{
						pBits[i] = (pRcv[7 + i / 8] & (1 << (i % 8))) != 0;
					}
					break;
				case 16:
					pWords = &udtHoldingRegisters->Anchor + (diff - arrModbus2_w_0_1999.LB);
					for (i = 0; i < quantity; i++)
					{
						pWords[i] = (ushort)((pRcv[7 + 2 * i] << 8) | pRcv[8 + 2 * i]);
					}
					break;
			}
			if (fc == 5 || fc == 6 || fc == 15 || fc == 16)
			{
				// The write answers repeat address and value or quantity of the request.
				for (i = 2; i < 6; i++)
				{
					pSnd[i] = pRcv[i];
				}
				idx = 6;
			}
			xError = false;
			wDiagCode = 0;
			wAddDiagCode = 0;
			Send(pSnd);
		}

		// The exception answer: function code with bit 7 set and the exception code.
		private void Exception(byte* pSnd, byte code)
		{
			pSnd[0] = (byte)uiSlaveAddress;
			pSnd[1] = (byte)(fc | 0x80);
			pSnd[2] = code;
			idx = 3;
			xError = true;
			wDiagCode = code;
			wAddDiagCode = (ushort)fc;
			Send(pSnd);
		}

		// Appends the CRC, low byte first, to the idx bytes of the answer and sends it.
		private void Send(byte* pSnd)
		{
			if (!xAuto_CRC)
			{
				ModbusCrc_V0_10_1.iEndPos = idx;
				ModbusCrc_V0_10_1.arrBuffer = &udtSerialIF->arrSendData;
				ModbusCrc_V0_10_1.__Process();
				wCRC = ModbusCrc_V0_10_1.wCRC;
				pSnd[idx] = (byte)wCRC;
				pSnd[idx + 1] = (byte)(wCRC >> 8);
				idx = (short)(idx + 2);
			}
			uiRsSendlength = (ushort)idx;
			udtSerialIF->uiSendLength = uiRsSendlength;
			udtSerialIF->xSend = true;
		}
	}

} 
