/*
 * Runs a Modbus RTU master as a cyclic function block. Each call of __Process edges xActivate,
 * xReset and udtMbData->xSendRequest, then steps a two-state machine held in iStep. In step 0 a
 * pending request is framed by BuildRequest into the serial interface send buffer, optionally with
 * a locally computed CRC, and step 1 is entered. Step 1 polls the received byte count each cycle
 * until the expected answer length is reached, when CheckAnswer validates it, or until an
 * interface error or the timer ends the request. Every outcome passes through Finish, which
 * returns iStep to 0 and sets the diag codes.
 */
using System.Iec61131Lib;


namespace ProConOS_eCLR
{
	[FUNCTION_BLOCK]
	public class MB_RTU_Master_V2_04
	{
		public bool xActivate;
		public bool xReset;
		/// <summary>
		/// When TRUE no CRC is appended to the request and the received CRC is not compared, but
		/// answer lengths still count two trailing CRC bytes.
		/// </summary>
		public bool xAuto_CRC;
		/// <summary>
		/// Timeout in milliseconds, used by the master timeout timer.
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
		/// Both pointers must be valid before the first call: udtMbData is written on every call,
		/// udtSerialIF on every call while xActivate is TRUE.
		/// </summary>
		public unsafe MB2_AXL_RSUNI2_UDT_IF * udtSerialIF;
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
		/// <summary>
		/// 0 means idle, 1 means a request was sent and its answer is awaited.
		/// </summary>
		public short iStep;
		/// <summary>
		/// Latches a rising edge of xSendRequest even during step 1, so a request arriving while
		/// another is pending is sent once iStep is back to 0.
		/// </summary>
		public bool xSendRequest_int;
		public bool xTimeoutMaster;
		public short i;
		public bool xSerialIF_NDR_int;
		/// <summary>
		/// Expected answer length in bytes including CRC, set by BuildRequest; 8 for the write
		/// functions (address, code, two address bytes, two value bytes, two CRC bytes).
		/// </summary>
		public short a;
		public ushort wDummy_1;
		public arrModbus2_W_1_125 arrNoData;
		public short iFunctionCodeResponse;
		public ushort dummyRcvSlaveAddress;
		/// <summary>
		/// Quantity of the current request, kept so CheckAnswer can unpack the answer with the same
		/// count.
		/// </summary>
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

		public void __RInit() {
			MB_RTU_CRC_Send_V0_00_1.__RInit();
			MB_RTU_CRC_RCV_V0_00_1.__RInit();
		}


		public void rctor() {
			MB_RTU_CRC_Send_V0_00_1.rctor();
			MB_RTU_CRC_RCV_V0_00_1.rctor();
		}

		/// <summary>
		/// Takes the request in udtMbData on a rising xSendRequest, sends its frame with CRC and
		/// waits up to tTimeout for the answer in udtSerialIF.arrRcvData. A good answer goes into
		/// udtMbData.arrData with xNDR for one cycle; a timeout, a CRC fault, a wrong answer or an
		/// exception answer sets xMB_Error for one cycle and the diag codes:
		/// 16#C1xx exception answer xx (add code: function code), 16#C200 timeout (slave address),
		/// 16#C201 CRC fault (CRC received), 16#C202 wrong slave address (address received),
		/// 16#C203 wrong function code or echo (value received), 16#C204 invalid request
		/// (function code), 16#C205 error of the serial interface (its diag code).
		/// For the bit functions each word of arrData holds 16 bits, the first in bit 0.
		/// </summary>
		public unsafe void __Process() {
			// The edges are evaluated before the inactive return so the falling edge of xActivate
			// is still seen.
			R_TRIG_xActivate.CLK = xActivate;
			R_TRIG_xActivate.__Process();
			F_Trig_xActivate.CLK = xActivate;
			F_Trig_xActivate.__Process();
			R_TRIG_xReset.CLK = xReset;
			R_TRIG_xReset.__Process();
			udtMbData->xReset = R_TRIG_xReset.Q;
			// Cleared on every call, so Finish makes xNDR or xMB_Error TRUE for exactly one cycle.
			udtMbData->xNDR = false;
			udtMbData->xMB_Error = false;
			if (R_TRIG_xReset.Q) {
				xFB_Error = false;
				wDiagCode = 0;
				wAddDiagCode = 0;
				uiRequestsCounter = 0;
				uiResponsesCounter = 0;
				xSendRequest_int = false;
				iStep = 0;
				// Kept until the next active call, where it drives xAck for one cycle; a reset
				// while inactive is thus delivered on activation.
				xResetHW = true;
			}
			if (F_Trig_xActivate.Q) {
				iStep = 0;
				xSendRequest_int = false;
			}
			if (!xActivate) {
				xFB_Active = false;
				xActive = false;
				xBusy = false;
				xError = false;
				udtMbData->xMasterActive = false;
				udtMbData->xMasterBusy = false;
				udtMbData->xMasterError = false;
				return;
			}
			// xSend and xResetRecBuf are pulses: cleared on every active cycle and set only in the
			// cycle they are needed.
			udtSerialIF->xSend = false;
			udtSerialIF->xResetRecBuf = false;
			// A reset acknowledges the errors of the serial interface as well.
			udtSerialIF->xAck = xResetHW;
			xResetHW = false;
			// A rising xActivate clears the receive buffer and the errors but leaves the counters.
			xSerialIF_SetToStart = R_TRIG_xActivate.Q;
			if (xSerialIF_SetToStart) {
				udtSerialIF->xResetRecBuf = true;
				xFB_Error = false;
				wDiagCode = 0;
				wAddDiagCode = 0;
			}
			xFB_Active = true;
			tTimeout_int = tTimeout;
			R_TRIG_xSendRequest.CLK = udtMbData->xSendRequest;
			R_TRIG_xSendRequest.__Process();
			if (R_TRIG_xSendRequest.Q) {
				xSendRequest_int = true;
			}

			byte* pSnd = &udtSerialIF->arrSendData.Anchor;
			byte* pRcv = &udtSerialIF->arrRcvData.Anchor;
			ushort* pData = &udtMbData->arrData.Anchor;
			if (iStep == 0 && xSendRequest_int) {
				xSendRequest_int = false;
				if (BuildRequest(pSnd, pData)) {
					if (!xAuto_CRC) {
						// The CRC block gets the frame length without CRC; the result is appended
						// low byte first, e.g. wCRC 0x1234 gives 0x34 then 0x12 and the length
						// goes from 6 to 8.
						MB_RTU_CRC_Send_V0_00_1.iEndPos = (short)uiSendLength_int;
						MB_RTU_CRC_Send_V0_00_1.arrBuffer = &udtSerialIF->arrSendData;
						MB_RTU_CRC_Send_V0_00_1.__Process();
						wMB_CRC_SND = MB_RTU_CRC_Send_V0_00_1.wCRC;
						CRC_low = (ushort)(wMB_CRC_SND & 0xFF);
						CRC_high = (ushort)(wMB_CRC_SND >> 8);
						pSnd[uiSendLength_int] = (byte)CRC_low;
						pSnd[uiSendLength_int + 1] = (byte)CRC_high;
						uiSendLength_int = (ushort)(uiSendLength_int + 2);
					}
					udtSerialIF->uiSendLength = uiSendLength_int;
					udtSerialIF->xSend = true;
					// Clearing the receive buffer together with the send makes uiRcvDataLength
					// count only the answer.
					udtSerialIF->xResetRecBuf = true;
					uiRequestsCounter++;
					iStep = 1;
				}
				else {
					// A rejected request sends nothing and ends at once, leaving iStep at 0.
					Finish(0xC204, (ushort)udtMbData->iFunctionCode);
				}
			}
			else if (iStep == 1) {
				// The timer runs only in step 1; dropping IN in step 0 below restarts it, so each
				// request gets the full tTimeout.
				TON_TimeoutMaster.IN = true;
				TON_TimeoutMaster.PT = tTimeout_int;
				TON_TimeoutMaster.__Process();
				xTimeoutMaster = TON_TimeoutMaster.Q;
				iRcvDataLength_int = (short)udtSerialIF->uiRcvDataLength;
				if (iRcvDataLength_int >= 2) {
					// Once two bytes are in, byte 1 decides the length to wait for: for request
					// code 3 a byte 0x83 means an exception answer of 5 bytes.
					iFunctionCodeResponse = pRcv[1];
					// An exception answer has 5 bytes, an answer its length by function code.
					iSerialIF_int = (short)(iFunctionCodeResponse == (udtMbData->iFunctionCode | 0x80) ? 5 : a);
					// Bytes beyond the expected length are not examined.
					if (iRcvDataLength_int >= iSerialIF_int) {
						CheckAnswer(pRcv, pData);
					}
				}
				// Interface errors and the timeout count only if CheckAnswer did not end the
				// request; a complete answer wins over a timeout expiring in the same cycle, and a
				// send error code is reported before a receive one.
				if (iStep == 1 && (udtSerialIF->xError_REC || udtSerialIF->xError_SND)) {
					Finish(0xC205, udtSerialIF->xError_SND ? udtSerialIF->wDiagCode_SND : udtSerialIF->wDiagCode_REC);
				}
				else if (iStep == 1 && xTimeoutMaster) {
					Finish(0xC200, udtMbData->uiSlaveAddress);
				}
			}
			if (iStep == 0) {
				TON_TimeoutMaster.IN = false;
				TON_TimeoutMaster.__Process();
			}
			xActive = xFB_Active;
			xBusy = iStep != 0;
			xError = xFB_Error;
			udtMbData->xMasterActive = xActive;
			udtMbData->xMasterBusy = xBusy;
			udtMbData->xMasterError = xError;
			udtMbData->wMasterDiagCode = wDiagCode;
			udtMbData->wMasterAddDiagCode = wAddDiagCode;
		}

		// Puts the request frame without CRC into pSnd and its length into uiSendLength_int, and
		// the length of a good answer into a; FALSE for a function code or count it cannot send.
		private unsafe bool BuildRequest(byte* pSnd, ushort* pData) {
			// Bytes 4 and 5 hold the count high byte first; functions 5 and 6 overwrite them with
			// the value.
			q = udtMbData->iFunctionCode == 15 || udtMbData->iFunctionCode == 16
				? udtMbData->iSndDataCount : udtMbData->iExpDataCount;
			pSnd[0] = (byte)udtMbData->uiSlaveAddress;
			pSnd[1] = (byte)udtMbData->iFunctionCode;
			pSnd[2] = (byte)(udtMbData->uiStartAddress >> 8);
			pSnd[3] = (byte)udtMbData->uiStartAddress;
			pSnd[4] = (byte)(q >> 8);
			pSnd[5] = (byte)q;
			uiSendLength_int = 6;
			a = 8;
			switch (udtMbData->iFunctionCode) {
				case 1:
				case 2:
					// E.g. q = 10 bits needs (10+7)/8 = 2 data bytes, so a = 5 + 2 = 7.
					if (q < 1 || q > 2000) return false;
					a = (short)(5 + (q + 7) / 8);
					break;
				case 3:
				case 4:
					// E.g. q = 2 registers gives a = 5 + 4 = 9.
					if (q < 1 || q > arrModbus2_W_1_125.UB) return false;
					a = (short)(5 + 2 * q);
					break;
				case 5:
				case 6:
					// The value is pData[0]; q is not used, the length stays 6 and a stays 8.
					pSnd[4] = (byte)(pData[0] >> 8);
					pSnd[5] = (byte)pData[0];
					break;
				case 15:
					if (q < 1 || q > arrModbus2_X_1_1968.UB) return false;
					// Each word gives two bytes, low byte first, so bit 0 of pData[0] is the first
					// bit; q = 20 gives 3 bytes: low and high of pData[0], then low of pData[1].
					pSnd[6] = (byte)((q + 7) / 8);
					for (i = 0; i < pSnd[6]; i++) {
						pSnd[7 + i] = (byte)(pData[i / 2] >> (8 * (i % 2)));
					}
					uiSendLength_int = (ushort)(7 + pSnd[6]);
					break;
				case 16:
					// Registers are sent high byte first after a byte count of 2*q; q = 3 gives a
					// length of 13.
					if (q < 1 || q > 123) return false;
					pSnd[6] = (byte)(2 * q);
					for (i = 0; i < q; i++) {
						pSnd[7 + 2 * i] = (byte)(pData[i] >> 8);
						pSnd[8 + 2 * i] = (byte)pData[i];
					}
					uiSendLength_int = (ushort)(7 + 2 * q);
					break;
				default:
					return false;
			}
			return true;
		}

		// Checks the complete answer of iSerialIF_int bytes and takes its data.
		private unsafe void CheckAnswer(byte* pRcv, ushort* pData) {
			// The CRC is taken low byte first from the last two bytes and the CRC block runs over
			// the bytes before them; with xAuto_CRC it still runs but is not compared.
			uiCRC_low_RCV = pRcv[iSerialIF_int - 2];
			uiCRC_high_RCV = pRcv[iSerialIF_int - 1];
			wMB_CRC_RCV = (ushort)(uiCRC_low_RCV | (uiCRC_high_RCV << 8));
			MB_RTU_CRC_RCV_V0_00_1.iEndPos = (short)(iSerialIF_int - 2);
			MB_RTU_CRC_RCV_V0_00_1.arrBuffer = (MB2_AXL_RSUNI2_ARR_B_1_1023*)pRcv;
			MB_RTU_CRC_RCV_V0_00_1.__Process();
			dummyRcvSlaveAddress = pRcv[0];
			if (!xAuto_CRC && MB_RTU_CRC_RCV_V0_00_1.wCRC != wMB_CRC_RCV) {
				Finish(0xC201, wMB_CRC_RCV);
				return;
			}
			// Counts every answer that passes the CRC check, including those rejected below.
			uiResponsesCounter++;
			if (dummyRcvSlaveAddress != udtMbData->uiSlaveAddress) {
				Finish(0xC202, dummyRcvSlaveAddress);
				return;
			}
			if (iFunctionCodeResponse == (udtMbData->iFunctionCode | 0x80)) {
				// The exception code in byte 2 fills the low byte, e.g. exception 2 gives 0xC102.
				Finish((ushort)(0xC100 | pRcv[2]), (ushort)udtMbData->iFunctionCode);
				return;
			}
			if (iFunctionCodeResponse != udtMbData->iFunctionCode) {
				Finish(0xC203, (ushort)iFunctionCodeResponse);
				return;
			}
			// Bytes 2 and 3 high byte first; for a write answer they echo the start address.
			wDummy_1 = (ushort)((pRcv[2] << 8) | pRcv[3]);
			switch (iFunctionCodeResponse) {
				case 1:
				case 2:
					// Clears the (q+15)/16 words the bits land in, then copies bit i from byte 3 +
					// i/8; for q = 20 two words are cleared and bit 9 comes from bit 1 of pRcv[4]
					// into bit 9 of pData[0].
					for (i = 0; i < (q + 15) / 16; i++) {
						pData[i] = 0;
					}
					for (i = 0; i < q; i++) {
						if ((pRcv[3 + i / 8] & (1 << (i % 8))) != 0) {
							pData[i / 16] |= (ushort)(1 << (i % 16));
						}
					}
					udtMbData->uiRcvdDataCount = (ushort)q;
					break;
				case 3:
				case 4:
					for (i = 0; i < q; i++) {
						pData[i] = (ushort)((pRcv[3 + 2 * i] << 8) | pRcv[4 + 2 * i]);
					}
					udtMbData->uiRcvdDataCount = (ushort)q;
					break;
				default:
					// A write is answered with its address and its value or quantity.
					if (wDummy_1 != udtMbData->uiStartAddress) {
						Finish(0xC203, wDummy_1);
						return;
					}
					// The echoed value or quantity replaces pData[0] and the count is 1.
					pData[0] = (ushort)((pRcv[4] << 8) | pRcv[5]);
					udtMbData->uiRcvdDataCount = 1;
					break;
			}
			Finish(0, 0);
		}

		// Ends the request: good with diag code 0, else with the codes.
		private unsafe void Finish(ushort diagCode, ushort addDiagCode) {
			iStep = 0;
			xFB_Error = diagCode != 0;
			wDiagCode = diagCode;
			wAddDiagCode = addDiagCode;
			udtMbData->xNDR = !xFB_Error;
			udtMbData->xMB_Error = xFB_Error;
			// Clearing the receive buffer here lets the next request start from an empty buffer
			// after any outcome.
			udtSerialIF->xResetRecBuf = true;
		}
	}
}
