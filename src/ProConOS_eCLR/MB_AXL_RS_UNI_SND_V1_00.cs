/*
 * Sends a byte buffer from a shared serial interface structure to a serial module through its
 * process image, one block per acknowledge. Each call of __Process reads the module's status bytes
 * from the input image and its own last control bytes from the output image. It then moves a step
 * counter (0 idle, 1 a block may go out, 2 waiting for the module to take it) and writes the next
 * block and control byte 1 back. Edge detectors on the activate, send, protocol and acknowledge
 * inputs start, reset and acknowledge the transfer, and two timers latch timeout errors. Status
 * goes both to the block's own outputs and back into the interface structure.
 */
using System.Iec61131Lib;
namespace ProConOS_eCLR
{
	[FUNCTION_BLOCK]
	public class MB_AXL_RS_UNI_SND_V1_00
	{
		public bool xActivate;

		public bool xActive;

		public bool xBusy;

		public bool xError;

		public ushort wDiagcode;

		public ushort wAddDiagCode;

		public IecString80 strDiag;

		public unsafe MB2_AXL_RSUNI2_UDT_IF* udtSerialIF;

		public unsafe MB2_AXL_RSUNI2_ARR_B_0_19* arrInputData;

		public unsafe MB2_AXL_RSUNI2_ARR_B_0_19* arrOutputData;

		public bool xErrorModule;

		public bool xErrorSend;

		public bool xErrorSendLength;

		public bool xErrorTimeoutBuffer;

		public bool xErrorTimeoutSend;

		public bool xModuleOperating;

		public bool xTriggerAck;

		public bool xTriggerBuffer;

		public bool xTriggerCounter;

		public bool xTriggerSend;

		public bool xTriggerTransfSndData;

		public bool xWatchdogBuffer;

		public bool xWatchdogSend;

		public bool xWatchdogState;

		public byte bControlByte0;

		/// <summary>
		/// Working copy of output byte 1, edited during the call and written back whole after the
		/// send step: bit 0 is the block toggle, bit 1 marks the last block, bit 2 asks the module
		/// to empty its send buffer.
		/// </summary>
		public byte bControlByte1;

		public byte bStatusByte0;

		public byte bStatusByte1;

		public byte bStatusByte2;

		public ushort wMEMCPY;

		/// <summary>
		/// Transfer state as 0, 1 or 2 above; any nonzero value counts as busy.
		/// </summary>
		public short iStep;

		public short iMEMCPYErr;

		/// <summary>
		/// Offset into arrSendData of the next block; it grows by each block length and restarts at
		/// 0 with each new send.
		/// </summary>
		public short iPointerSndBuf;

		public ushort uiMaxSendLength;

		public ushort uiLengthRemSndData;

		public ushort uiSendDataBlockLength;

		/// <summary>
		/// Bytes handed to the module since the current send began; reported as the additional
		/// diagnostic code on a send timeout.
		/// </summary>
		public ushort uiPDSntSinceRq;

		/// <summary>
		/// Kept from the previous call, so the xAutoAck check near the top of __Process sees last
		/// cycle's errors.
		/// </summary>
		public bool xErrorFB;

		public ushort uiCPYDataLength;

		public bool xDataInBlock;

		[FUNCTION_BLOCK]
		public R_TRIG R_TRIG_Activate = new R_TRIG();

		[FUNCTION_BLOCK]
		public R_TRIG R_TRIG_EndToEnd = new R_TRIG();

		[FUNCTION_BLOCK]
		public R_TRIG R_TRIG_Send = new R_TRIG();

		[FUNCTION_BLOCK]
		public R_TRIG R_TRIG_xAck = new R_TRIG();

		[FUNCTION_BLOCK]
		public F_TRIG F_TRIG_Activate = new F_TRIG();

		[FUNCTION_BLOCK]
		public F_TRIG F_TRIG_EndtoEnd = new F_TRIG();

		[FUNCTION_BLOCK]
		public TON TON_WatchdogBuffer = new TON();

		[FUNCTION_BLOCK]
		public TON TON_WatchdogSend = new TON();

		public short _T_Code_00;

		public __CSS __css;

		public bool __temp_1;

		public bool __temp_2;

		public bool __temp_3;

		public bool __temp_4;

		public bool __temp_5;

		public bool __temp_6;

		public bool __temp_7;

		public bool __temp_8;

		public bool __temp_9;

		public short __temp_10;

		public short __temp_11;

		public short __temp_12;

		public short __temp_13;

		public short __temp_14;

		/// <summary>
		/// Sets up the diagnostic string and resets each edge detector and timer held by this
		/// block.
		/// </summary>
		public void __Init()
		{
			strDiag.ctor();
			R_TRIG_Activate.__Init();
			R_TRIG_EndToEnd.__Init();
			R_TRIG_Send.__Init();
			R_TRIG_xAck.__Init();
			F_TRIG_Activate.__Init();
			F_TRIG_EndtoEnd.__Init();
			TON_WatchdogBuffer.__Init();
			TON_WatchdogSend.__Init();
		}

		public void __RInit()
		{
		}

		public void rctor()
		{
		}

		/// <summary>
		/// On a rising udtSerialIF.xSend, hands arrSendData (uiSendLength bytes) to the module
		/// block by block: up to 17 bytes in bytes 3 to 19 of the output image, the length in
		/// byte 2, control byte 1 bit 0 toggled and bit 1 set on the last block, each block once
		/// the module has acknowledged the one before. xSendDone is TRUE once the last block is
		/// taken. Errors latch until xAck, or are acknowledged at once with xAutoAck.
		/// </summary>
		public unsafe void __Process()
		{
			byte* pIn = (byte*)arrInputData;
			byte* pOut = (byte*)arrOutputData;
			R_TRIG_Activate.CLK = xActivate;
			R_TRIG_Activate.__Process();
			F_TRIG_Activate.CLK = xActivate;
			F_TRIG_Activate.__Process();
			// A falling xActivate drops any transfer in progress, so a later activation starts
			// idle.
			if (F_TRIG_Activate.Q)
			{
				iStep = 0;
			}
			// While inactive only the outputs and the interface's send status are cleared; the
			// output image is left as it is and the send and acknowledge edge detectors are not
			// updated.
			if (!xActivate)
			{
				xActive = false;
				xBusy = false;
				xError = false;
				wDiagcode = 0;
				wAddDiagCode = 0;
				udtSerialIF->xFBSending = false;
				udtSerialIF->xActive_SND = false;
				udtSerialIF->xBusy_SND = false;
				udtSerialIF->xError_SND = false;
				udtSerialIF->wDiagCode_SND = 0;
				udtSerialIF->wAddDiagCode_SND = 0;
				return;
			}
			// Latched errors start clear on each new activation; module and send errors are not
			// latched and follow the status bits every call.
			if (R_TRIG_Activate.Q)
			{
				xErrorSendLength = false;
				xErrorTimeoutBuffer = false;
				xErrorTimeoutSend = false;
			}
			bStatusByte0 = pIn[0];
			bStatusByte1 = pIn[1];
			bStatusByte2 = pIn[2];
			bControlByte0 = pOut[0];
			bControlByte1 = pOut[1];
			xModuleOperating = (bStatusByte0 & 0x80) != 0;
			xErrorModule = !xModuleOperating || (bStatusByte0 & 0x40) != 0;
			xErrorSend = (bStatusByte2 & 0x04) != 0;
			// The send length limit is the upper bound of an array type, not a value read from the
			// module.
			uiMaxSendLength = MB2_AXL_RSUNI2_ARR_B_1_1023.UB;

			R_TRIG_Send.CLK = udtSerialIF->xSend;
			R_TRIG_Send.__Process();
			R_TRIG_EndToEnd.CLK = udtSerialIF->xEndToEnd;
			R_TRIG_EndToEnd.__Process();
			F_TRIG_EndtoEnd.CLK = udtSerialIF->xEndToEnd;
			F_TRIG_EndtoEnd.__Process();
			R_TRIG_xAck.CLK = udtSerialIF->xAck;
			R_TRIG_xAck.__Process();

			// With xAutoAck a latched error is cleared one call after it is set, because xErrorFB
			// still holds the previous call's value here.
			xTriggerAck = R_TRIG_xAck.Q || (udtSerialIF->xAutoAck && xErrorFB);
			if (xTriggerAck)
			{
				xErrorSendLength = false;
				xErrorTimeoutBuffer = false;
				xErrorTimeoutSend = false;
				// Bit 3 of control byte 0 carries the acknowledge and is written straight to the
				// output image.
				pOut[0] = (byte)(bControlByte0 | 0x08);
			}

			// Empty the module's send buffer on activation and on a change of the protocol.
			xTriggerBuffer = R_TRIG_Activate.Q || R_TRIG_EndToEnd.Q || F_TRIG_EndtoEnd.Q;
			// Bit 2 is set only in a call where one of these edges occurs and cleared in all
			// others, so the request lasts one call; any transfer in progress is dropped.
			if (xTriggerBuffer)
			{
				iStep = 0;
				bControlByte1 = (byte)(bControlByte1 | 0x04);
			}
			else
			{
				bControlByte1 = (byte)(bControlByte1 & 0xFB);
			}

			// A send starts only from idle, so a rising xSend during a transfer is ignored; a too
			// long length latches an error and stays at step 0.
			if (R_TRIG_Send.Q && iStep == 0)
			{
				udtSerialIF->xSendDone = false;
				if (udtSerialIF->uiSendLength > uiMaxSendLength)
				{
					xErrorSendLength = true;
				}
				else
				{
					uiLengthRemSndData = udtSerialIF->uiSendLength;
					iPointerSndBuf = 0;
					uiPDSntSinceRq = 0;
					iStep = 1;
				}
			}

			// The module has taken the last block when its acknowledge equals the toggle.
			bool xBlockTaken = ((bStatusByte0 >> 1) & 0x01) == (bControlByte1 & 0x01);
			// An acknowledged block either ends the send or returns to step 1, and the same call
			// can then pass the send check below and put the next block out at once.
			if (iStep == 2 && xBlockTaken)
			{
				if (uiLengthRemSndData == 0)
				{
					udtSerialIF->xSendDone = true;
					iStep = 0;
				}
				else
				{
					iStep = 1;
				}
			}
			xWatchdogBuffer = (bStatusByte2 & 0x08) != 0;
			xTriggerSend = iStep == 1 && xBlockTaken && !xWatchdogBuffer && xModuleOperating;
			if (xTriggerSend)
			{
				// With a block bound of 17, a length of 40 goes out as 17, 17 and 6 bytes,
				// iPointerSndBuf going 0, 17, 34, and only the 6-byte block sets bit 1.
				uiSendDataBlockLength = uiLengthRemSndData;
				if (uiSendDataBlockLength > MB2_AXL_RSUNI2_ARR_B_1_17.UB)
				{
					uiSendDataBlockLength = MB2_AXL_RSUNI2_ARR_B_1_17.UB;
				}
				byte* pSnd = &udtSerialIF->arrSendData.Anchor;
				for (uiCPYDataLength = 0; uiCPYDataLength < uiSendDataBlockLength; uiCPYDataLength++)
				{
					pOut[3 + uiCPYDataLength] = pSnd[iPointerSndBuf + uiCPYDataLength];
				}
				pOut[2] = (byte)uiSendDataBlockLength;
				iPointerSndBuf = (short)(iPointerSndBuf + uiSendDataBlockLength);
				uiLengthRemSndData = (ushort)(uiLengthRemSndData - uiSendDataBlockLength);
				uiPDSntSinceRq = (ushort)(uiPDSntSinceRq + uiSendDataBlockLength);
				xTriggerTransfSndData = uiLengthRemSndData == 0;
				// Toggling bit 0 makes it differ from the module's acknowledge bit, so xBlockTaken
				// stays false until the module echoes the new value.
				bControlByte1 = (byte)(((bControlByte1 ^ 0x01) & 0xFD) | (xTriggerTransfSndData ? 0x02 : 0));
				iStep = 2;
			}
			pOut[1] = bControlByte1;

			// The module takes no block for a while, or its send buffer stays full.
			xWatchdogSend = iStep != 0 && !xTriggerSend;
			// The timer restarts on each call that puts a block out, so it expires only after PT
			// of busy time with no block sent, waiting in step 2 included.
			TON_WatchdogSend.IN = xWatchdogSend;
			TON_WatchdogSend.PT = 1000;
			TON_WatchdogSend.__Process();
			TON_WatchdogBuffer.IN = xWatchdogBuffer && iStep == 1;
			TON_WatchdogBuffer.PT = 1000;
			TON_WatchdogBuffer.__Process();
			// Either timeout latches its error and drops the transfer to idle without setting
			// xSendDone.
			if (TON_WatchdogSend.Q)
			{
				xErrorTimeoutSend = true;
				iStep = 0;
			}
			if (TON_WatchdogBuffer.Q)
			{
				xErrorTimeoutBuffer = true;
				iStep = 0;
			}

			xErrorFB = xErrorModule || xErrorSend || xErrorSendLength || xErrorTimeoutBuffer || xErrorTimeoutSend;
			// Only the first error in this order is reported, even when several are set.
			if (xErrorModule)
			{
				wDiagcode = 0xC020;
				wAddDiagCode = bStatusByte0;
				IecStringEx.Copy("Module not ready or module error", ref strDiag.s);
			}
			else if (xErrorSend)
			{
				wDiagcode = 0xC021;
				wAddDiagCode = bStatusByte2;
				IecStringEx.Copy("Send error reported by the module", ref strDiag.s);
			}
			else if (xErrorSendLength)
			{
				wDiagcode = 0xC022;
				wAddDiagCode = udtSerialIF->uiSendLength;
				IecStringEx.Copy("Send length too long", ref strDiag.s);
			}
			else if (xErrorTimeoutSend)
			{
				wDiagcode = 0xC023;
				wAddDiagCode = uiPDSntSinceRq;
				IecStringEx.Copy("Watchdog: the module takes no send data", ref strDiag.s);
			}
			else if (xErrorTimeoutBuffer)
			{
				wDiagcode = 0xC024;
				wAddDiagCode = bStatusByte2;
				IecStringEx.Copy("Watchdog: the send buffer of the module stays full", ref strDiag.s);
			}
			else
			{
				wDiagcode = 0;
				wAddDiagCode = 0;
				IecStringEx.Copy("", ref strDiag.s);
			}

			xActive = true;
			xBusy = iStep != 0;
			xError = xErrorFB;
			udtSerialIF->xFBSending = xBusy;
			udtSerialIF->xActive_SND = xActive;
			udtSerialIF->xBusy_SND = xBusy;
			udtSerialIF->xError_SND = xError;
			udtSerialIF->wDiagCode_SND = wDiagcode;
			udtSerialIF->wAddDiagCode_SND = wAddDiagCode;
		}
	}
}
