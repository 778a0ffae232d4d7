/*
 * Receives serial data from an I/O module through its process image and passes it to an interface
 * structure. Each active cycle reads three status bytes from arrInputData and evaluates edges of
 * activation, buffer reset, protocol change, counter read and acknowledge. It then writes control
 * byte 0 back to arrOutputData. A block is accepted when status bit 0 differs from control bit 0:
 * its bytes go through arrTmpRcvBuf onto the end of udtSerialIF->arrRcvData at iPointerRcvBuf, and
 * copying status bit 0 into control bit 0 acknowledges it. Errors are combined into xErrorFB and
 * mirrored, with one prioritized diagnostic, into udtSerialIF.
 */
using System.Iec61131Lib;

namespace ProConOS_eCLR {
    [FUNCTION_BLOCK()]
    public class MB_AXL_RS_UNI_REC_V1_00 {
        public bool xActivate;
        public bool xActive;
        public bool xBusy;
        public bool xError;
        public ushort wDiagcode;
        public ushort wAddDiagCode;
        public IecString80 strDiag;
        /// <summary>
        /// Dereferenced in every call, in both the inactive and the active branch, so it must point
        /// to a valid structure before __Process runs.
        /// </summary>
        public unsafe MB2_AXL_RSUNI2_UDT_IF* udtSerialIF;
        /// <summary>
        /// Bytes 0 to 2 are status bytes. From byte 3 on, the image carries a received block or,
        /// during a counter read, the three counters.
        /// </summary>
        public unsafe MB2_AXL_RSUNI2_ARR_B_0_19* arrInputData;
        /// <summary>
        /// Only byte 0 is written by this block.
        /// </summary>
        public unsafe MB2_AXL_RSUNI2_ARR_B_0_19* arrOutputData;
        public bool xErrorModule;
        public bool xErrorRcvLength;
        public bool xErrorReceive;
        public bool xErrorTimeoutRcv;
        public bool xModuleOperating;
        public bool xTriggerAck;
        public bool xTriggerBuffer;
        public bool xTriggerCounter;
        public bool xTriggerInitBuffer;
        public bool xTriggerReceive;
        public bool xWatchdogReceive;
        public bool xWatchdogState;
        public byte bControlByte0;
        public byte bControlByte1;
        public byte bStatusByte0;
        public byte bStatusByte1;
        public byte bFillLevel;
        public byte bStatusByte2;
        public ushort wMEMCPY;
        public short iStep;
        public short iMEMCPYErr;
        public short iPointerBegSurpData;
        /// <summary>
        /// Holds the number of bytes already in arrRcvData and the index of the next write. It is a
        /// short, so it is cast to ushort wherever it is reported.
        /// </summary>
        public short iPointerRcvBuf;
        /// <summary>
        /// Reloaded every active cycle from the upper bound of the 1 to 4096 receive array type; it
        /// caps the total bytes collected.
        /// </summary>
        public ushort uiMaxRcvLength;
        public ushort uiRcvBufferLength;
        public ushort uiPDRcvdSinceRq;
        public ushort uiLengthRemRcvData;
        public ushort uiSurplusRcvData;
        public ushort uiDataRqLength;
        /// <summary>
        /// Holds one block, at most MB2_AXL_RSUNI2_ARR_B_1_17.UB bytes.
        /// </summary>
        public MB2_AXL_RSUNI2_ARR_B_1_17 arrTmpRcvBuf;
        /// <summary>
        /// Written near the end of a cycle and read by the auto-acknowledge in the next one.
        /// </summary>
        public bool xErrorFB;
        public ushort uiCPYDataLength;
        public ushort uiRcvdDataLength;
        public bool xDataInBlock;
        public ushort uiRcvLength;

        [FUNCTION_BLOCK()]
        public R_TRIG R_TRIG_Activate = new R_TRIG();
        [FUNCTION_BLOCK()]
        public R_TRIG R_TRIG_EndToEnd = new R_TRIG();
        [FUNCTION_BLOCK()]
        public R_TRIG R_TRIG_ResBuf = new R_TRIG();
        [FUNCTION_BLOCK()]
        public R_TRIG R_TRIG_StatusCounter = new R_TRIG();
        [FUNCTION_BLOCK()]
        public R_TRIG R_TRIG_xAck = new R_TRIG();
        [FUNCTION_BLOCK()]
        public F_TRIG F_TRIG_Activate = new F_TRIG();
        [FUNCTION_BLOCK()]
        public F_TRIG F_TRIG_EndtoEnd = new F_TRIG();
        [FUNCTION_BLOCK()]
        public TON TON_WatchdogReceive = new TON();

        public short iErrMemset;
        public ushort wMEMSET;
        public short _T_Code_00;
        public __CSS __css;
        public bool __temp_1;
        public bool __temp_2;
        public bool __temp_3;
        public bool __temp_4;
        public bool __temp_5;
        public bool __temp_6;
        public ushort __temp_7;
        public ushort __temp_8;
        public bool __temp_9;
        public bool __temp_10;
        public bool __temp_11;
        public bool __temp_12;
        public bool __temp_13;
        public short __temp_14;
        public short __temp_15;
        public bool __temp_16;
        public bool __temp_17;
        public bool __temp_18;
        public bool __temp_19;
        public bool __temp_20;
        public bool __temp_21;
        public short __temp_22;
        public short __temp_23;
        public short __temp_24;
        public ushort __temp_25;
        public short __temp_26;
        public short __temp_27;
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
        public ushort __temp_38;
        public ushort __temp_39;
        public ushort __temp_40;
        public ushort __temp_41;
        public ushort __temp_42;
        public ushort __temp_43;
        public bool __temp_44;
        public bool __temp_45;
        public bool __temp_46;
        
		public void __Init() {
			strDiag.ctor();
			R_TRIG_Activate.__Init();
			R_TRIG_EndToEnd.__Init();
			R_TRIG_ResBuf.__Init();
			R_TRIG_StatusCounter.__Init();
			R_TRIG_xAck.__Init();
			F_TRIG_Activate.__Init();
			F_TRIG_EndtoEnd.__Init();
			TON_WatchdogReceive.__Init();
		}
		
		public void __RInit() {
		}
		
		public void rctor() {
		}

		/// <summary>
		/// Takes each block that the module shows in its input image (status byte 0 bit 0
		/// toggled, length in status byte 1, data in bytes 3 to 19) into arrTmpRcvBuf, appends it
		/// to udtSerialIF.arrRcvData and acknowledges it in control byte 0; udtSerialIF.xNDR is
		/// TRUE in the cycle in which data came in. A rising xResetRecBuf empties arrRcvData; the
		/// activation and a change of xEndToEnd empty the module's buffer too. Errors latch until
		/// xAck, or are acknowledged at once with xAutoAck.
		/// </summary>
		public unsafe void __Process() {
			byte* pIn = (byte*)arrInputData;
			byte* pOut = (byte*)arrOutputData;
			// The xActivate edge detectors run before the early return below, so the falling edge
			// is seen in the first inactive cycle.
			R_TRIG_Activate.CLK = xActivate;
			R_TRIG_Activate.__Process();
			F_TRIG_Activate.CLK = xActivate;
			F_TRIG_Activate.__Process();
			if (F_TRIG_Activate.Q) {
				// Keeps only the acknowledge toggle in bit 0 and drops every request bit.
				pOut[0] = (byte)(pOut[0] & 0x01);
			}
			// Returns without touching iPointerRcvBuf or the latched length and timeout errors;
			// the rising edge of xActivate clears them.
			if (!xActivate) {
				xActive = false;
				xBusy = false;
				xError = false;
				wDiagcode = 0;
				wAddDiagCode = 0;
				udtSerialIF->xNDR = false;
				udtSerialIF->xFBReceiving = false;
				udtSerialIF->xActive_REC = false;
				udtSerialIF->xBusy_REC = false;
				udtSerialIF->xError_REC = false;
				udtSerialIF->wDiagCode_REC = 0;
				udtSerialIF->wAddDiagCode_REC = 0;
				return;
			}
			if (R_TRIG_Activate.Q) {
				iPointerRcvBuf = 0;
				xErrorRcvLength = false;
				xErrorTimeoutRcv = false;
			}
			bStatusByte0 = pIn[0];
			bStatusByte1 = pIn[1];
			bStatusByte2 = pIn[2];
			bControlByte0 = pOut[0];
			// The length of the block offered now; it is also reported as the module's buffer
			// level.
			bFillLevel = bStatusByte1;
			xModuleOperating = (bStatusByte0 & 0x80) != 0;
			// A module that is not operating (bit 7 clear) counts as an error, as does bit 6.
			xErrorModule = !xModuleOperating || (bStatusByte0 & 0x40) != 0;
			xErrorReceive = (bStatusByte2 & 0x01) != 0;
			uiMaxRcvLength = MB2_AXL_RSUNI2_ARR_B_1_4096.UB;

			R_TRIG_ResBuf.CLK = udtSerialIF->xResetRecBuf;
			R_TRIG_ResBuf.__Process();
			R_TRIG_EndToEnd.CLK = udtSerialIF->xEndToEnd;
			R_TRIG_EndToEnd.__Process();
			F_TRIG_EndtoEnd.CLK = udtSerialIF->xEndToEnd;
			F_TRIG_EndtoEnd.__Process();
			R_TRIG_StatusCounter.CLK = udtSerialIF->xReadStatusCounter;
			R_TRIG_StatusCounter.__Process();
			R_TRIG_xAck.CLK = udtSerialIF->xAck;
			R_TRIG_xAck.__Process();

			// Empty the module's receive buffer on activation and on a change of the protocol.
			xTriggerInitBuffer = R_TRIG_Activate.Q || R_TRIG_EndToEnd.Q || F_TRIG_EndtoEnd.Q;
			if (xTriggerInitBuffer || R_TRIG_ResBuf.Q) {
				// Resetting only rewinds the write index. Old bytes stay in arrRcvData until they
				// are overwritten, but uiRcvDataLength drops to 0.
				iPointerRcvBuf = 0;
				xErrorRcvLength = false;
			}
			if (xTriggerInitBuffer) {
				// Sets init request bit 1 and copies status bit 0 into control bit 0, which
				// acknowledges any pending block unread. Example: status 0x81 and control 0x00
				// give control 0x03.
				bControlByte0 = (byte)((bControlByte0 & 0xFE) | (bStatusByte0 & 0x01) | 0x02);
			}
			else {
				// Bit 1 therefore lasts only the cycle of the trigger.
				bControlByte0 = (byte)(bControlByte0 & 0xFD);
			}

			if (R_TRIG_StatusCounter.Q) {
				xTriggerCounter = true;
				udtSerialIF->xReadCounterDone = false;
			}
			// Request bit 2 stays set until the module answers with status bit 2. The counters are
			// then read big-endian, e.g. pIn[3]=0x01 and pIn[4]=0x2C give 300.
			if (xTriggerCounter && (bStatusByte0 & 0x04) != 0) {
				udtSerialIF->udtStatusCounter.uiRcvCharValid = (ushort)((pIn[3] << 8) | pIn[4]);
				udtSerialIF->udtStatusCounter.uiRcvCharInvalid = (ushort)((pIn[5] << 8) | pIn[6]);
				udtSerialIF->udtStatusCounter.uiSendChar = (ushort)((pIn[7] << 8) | pIn[8]);
				udtSerialIF->xReadCounterDone = true;
				xTriggerCounter = false;
			}
			bControlByte0 = (byte)(xTriggerCounter ? bControlByte0 | 0x04 : bControlByte0 & 0xFB);

			// With xAutoAck, the previous cycle's error sets acknowledge bit 3 in each cycle an
			// error remains. Module and receive errors come from status bits each cycle, so
			// acknowledging cannot clear them.
			xTriggerAck = R_TRIG_xAck.Q || (udtSerialIF->xAutoAck && xErrorFB);
			if (xTriggerAck) {
				xErrorRcvLength = false;
				xErrorTimeoutRcv = false;
			}
			bControlByte0 = (byte)(xTriggerAck ? bControlByte0 | 0x08 : bControlByte0 & 0xF7);

			// A new block: the module's toggle differs from the acknowledge.
			xTriggerReceive = xModuleOperating && (bStatusByte0 & 0x04) == 0
				&& ((bStatusByte0 ^ bControlByte0) & 0x01) != 0;
			udtSerialIF->xNDR = false;
			xDataInBlock = false;
			if (xTriggerReceive) {
				uiRcvLength = bFillLevel;
				// Clamps to the size of arrTmpRcvBuf. Example: a fill level of 20 copies only
				// MB2_AXL_RSUNI2_ARR_B_1_17.UB bytes.
				if (uiRcvLength > MB2_AXL_RSUNI2_ARR_B_1_17.UB) {
					uiRcvLength = MB2_AXL_RSUNI2_ARR_B_1_17.UB;
				}
				// arrTmpRcvBuf is a field of this object and has to be pinned; arrRcvData is
				// already reached through a raw pointer.
				fixed (byte* pTmp = &arrTmpRcvBuf.Anchor) {
					byte* pRcv = &udtSerialIF->arrRcvData.Anchor;
					for (int i = 0; i < uiRcvLength; i++) {
						pTmp[i] = pIn[3 + i];
					}
					// Example: 4090 bytes held plus a 10-byte block gives 4100, which exceeds
					// 4096. The block is dropped and the error latches, but the block is still
					// acknowledged below.
					if (iPointerRcvBuf + uiRcvLength > uiMaxRcvLength) {
						xErrorRcvLength = true;
					}
					else {
						for (uiCPYDataLength = 0; uiCPYDataLength < uiRcvLength; uiCPYDataLength++) {
							pRcv[iPointerRcvBuf + uiCPYDataLength] = pTmp[uiCPYDataLength];
						}
						iPointerRcvBuf = (short)(iPointerRcvBuf + uiRcvLength);
						// A zero-length block is acknowledged without raising xNDR.
						xDataInBlock = uiRcvLength > 0;
						udtSerialIF->xNDR = xDataInBlock;
					}
				}
				// Runs on overflow too, so the module never waits on a block that was dropped.
				bControlByte0 = (byte)((bControlByte0 & 0xFE) | (bStatusByte0 & 0x01));
			}
			pOut[0] = bControlByte0;
			uiRcvdDataLength = (ushort)iPointerRcvBuf;
			uiRcvBufferLength = (ushort)iPointerRcvBuf;

			// The module reports data waiting but hands no block over.
			xWatchdogReceive = xModuleOperating && (bStatusByte2 & 0x10) != 0 && !xTriggerReceive
				&& !xTriggerCounter;
			TON_WatchdogReceive.IN = xWatchdogReceive;
			TON_WatchdogReceive.PT = 1000;
			TON_WatchdogReceive.__Process();
			if (TON_WatchdogReceive.Q) {
				xErrorTimeoutRcv = true;
			}

			// The first matching error below decides the diagnostic, so only one code is shown
			// even when several errors are present.
			xErrorFB = xErrorModule || xErrorReceive || xErrorRcvLength || xErrorTimeoutRcv;
			if (xErrorModule) {
				wDiagcode = 0xC010;
				wAddDiagCode = bStatusByte0;
				IecStringEx.Copy("Module not ready or module error", ref strDiag.s);
			}
			else if (xErrorReceive) {
				wDiagcode = 0xC011;
				wAddDiagCode = bStatusByte2;
				IecStringEx.Copy("Receive error reported by the module", ref strDiag.s);
			}
			else if (xErrorRcvLength) {
				wDiagcode = 0xC012;
				wAddDiagCode = uiMaxRcvLength;
				IecStringEx.Copy("Receive buffer overflow", ref strDiag.s);
			}
			else if (xErrorTimeoutRcv) {
				wDiagcode = 0xC013;
				wAddDiagCode = 0;
				IecStringEx.Copy("Watchdog: the module hands over no receive data", ref strDiag.s);
			}
			else {
				wDiagcode = 0;
				wAddDiagCode = 0;
				IecStringEx.Copy("", ref strDiag.s);
			}

			xActive = true;
			// True while a block is taken or the module still reports data waiting.
			xBusy = xTriggerReceive || (bStatusByte2 & 0x10) != 0;
			xError = xErrorFB;
			udtSerialIF->uiRcvDataLength = (ushort)iPointerRcvBuf;
			// Derived from the local write index, unlike the module's own flag set a few lines
			// below.
			udtSerialIF->xRcvBufferNotEmpty = iPointerRcvBuf > 0;
			udtSerialIF->xRecBufFull = xErrorRcvLength;
			udtSerialIF->xStatusFailure = xErrorModule;
			udtSerialIF->udtStatusSerialInterface.xErrorModule = xErrorModule;
			udtSerialIF->udtStatusSerialInterface.xErrorRcv = xErrorReceive;
			udtSerialIF->udtStatusSerialInterface.xRcvBufferFull = (bStatusByte2 & 0x02) != 0;
			udtSerialIF->udtStatusSerialInterface.xErrorSend = (bStatusByte2 & 0x04) != 0;
			udtSerialIF->udtStatusSerialInterface.xSendBufferFull = (bStatusByte2 & 0x08) != 0;
			udtSerialIF->udtStatusSerialInterface.xRcvBufferNotEmpty = (bStatusByte2 & 0x10) != 0;
			udtSerialIF->udtStatusSerialInterface.xSendBufferNotEmpty = (bStatusByte2 & 0x20) != 0;
			udtSerialIF->udtStatusSerialInterface.uiRcvBufferModule = bFillLevel;
			udtSerialIF->xFBReceiving = xBusy;
			udtSerialIF->xActive_REC = xActive;
			udtSerialIF->xBusy_REC = xBusy;
			udtSerialIF->xError_REC = xError;
			udtSerialIF->wDiagCode_REC = wDiagcode;
			udtSerialIF->wAddDiagCode_REC = wAddDiagCode;
		}
    }
}
