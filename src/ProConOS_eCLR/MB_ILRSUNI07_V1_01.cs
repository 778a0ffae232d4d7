/*
 * Holds the whole state of an IEC 61131 function block as public fields. These are the caller's
 * inputs (activation, reset, send and receive requests with their byte buffers and lengths), its
 * outputs (ready, done, error, diagnostic codes, baud rate, received length), and internal
 * counters, flags, buffers and nested trigger and timer blocks. __Init sets the inputs, the
 * outputs, the nested blocks and some internal flags and counters to starting values. __RInit and
 * rctor have empty bodies and change no state.
 */
using System.Iec61131Lib;
namespace ProConOS_eCLR {
	[FUNCTION_BLOCK]
	public class MB_ILRSUNI07_V1_01 {
		public bool xActivate;
		public bool xReset;
		public bool xAutoReset;
		public bool xDTR;
		public bool xSend;
		public ushort uiSendLength;
		/// <summary>
		/// A raw pointer, not an array, so it carries no length of its own; __Init never assigns
		/// it, so whatever address it held stays in place.
		/// </summary>
		public unsafe byte* bSendData;
		public bool xReceive;
		public ushort uiRcvLength;
		public unsafe byte* bRcvData;
		public ushort uiMaxRcvBuffer;
		public MB2_RSUNI_UDT_PARA_V2 udtPara;
		/// <summary>
		/// The only field that __Init sets to a nonzero value, 5000; every other field it assigns
		/// gets 0 or false.
		/// </summary>
		public uint tTimeout;
		public bool xReady;
		public bool xDone;
		public bool xError;
		public ushort wDiagCode;
		public ushort wAddDiagCode;
		public int diBaudrate;
		public ushort uiRcvDataLength;
		public bool xRcvDataAvailable;
		public short iPointer;
		/// <summary>
		/// R_TRIG and F_TRIG are the standard IEC edge detectors, which fire for one call on a
		/// rising or falling input. TON is the standard on-delay timer. Each keeps its own state,
		/// which is why __Init resets each one.
		/// </summary>
		[FUNCTION_BLOCK]
		public R_TRIG R_TRIG_Rcv;
		[FUNCTION_BLOCK]
		public R_TRIG R_TRIG_Send;
		[FUNCTION_BLOCK]
		public R_TRIG R_TRIG_xReset;
		[FUNCTION_BLOCK]
		public F_TRIG F_TRIG_xActivate;
		[FUNCTION_BLOCK]
		public R_TRIG R_TRIG_xActivate;
		[FUNCTION_BLOCK]
		public TON TON_Timeout_UserRequest;
		[FUNCTION_BLOCK]
		public TON TON_Timeout_CommIntern;
		public MB2_RSUNI_UDT_DATA_V1 udtAddData;
		public short iNumberOfBytes;
		public short iBufferPointerTemp;
		public short iLoop;
		public short iCount;
		public short iRcv;
		public short iState;
		public short iPD;
		public short iBufferPointer;
		public short iLoop2;
		public short iMemsetError;
		public ushort wMemsetResult;
		public ushort wMemoCounter;
		public byte bBaudrate;
		public bool xTimeoutReset;
		public bool xRcvToggle;
		public bool xReceive_intern;
		public bool xSend_intern;
		public bool xTimeOutUserReq;
		public bool xRcvBufferAvailable;
		public bool xRequestDone;
		public bool xSendToggle;
		public ushort uiBytesAvailable;
		public uint dwDCB;
		public short _T_MB_ILRSUNI07_V1_01_00;
		public MB2_RSUNI_ARR_B_1_256 arrBuffer;
		public int __temp_1;
		public bool __temp_2;
		public bool __temp_3;
		public bool __temp_4;
		public int __temp_5;
		public byte __temp_6;
		public byte __temp_7;
		public bool __temp_8;
		public bool __temp_9;
		public int __temp_10;
		public ushort __temp_11;
		public byte __temp_12;
		public byte __temp_13;
		public byte __temp_14;
		public bool __temp_15;
		public bool __temp_16;
		public ushort __temp_17;
		public ushort __temp_18;
		public bool __temp_19;
		public int __temp_20;
		public bool __temp_21;
		public bool __temp_22;
		public bool __temp_23;
		public bool __temp_24;
		public short __temp_25;
		public short __temp_26;
		public uint udiCountRcvLen1;
		public short __temp_27;
		public bool __temp_28;
		public bool __temp_29;
		public uint udiCountRcvLen0;
		public short __temp_30;
		public short __temp_31;
		public bool __temp_32;
		public bool __temp_33;
		public bool __temp_34;
		public short __temp_35;
		public bool __temp_36;
		public short __temp_37;
		public bool __temp_38;
		public bool __temp_39;
		public bool __temp_40;
		public bool __temp_41;
		public bool __temp_42;
		public bool __temp_43;
		public bool __temp_44;
		public bool __temp_45;
		/// <summary>
		/// These two fixed-size arrays, like arrBuffer and the __temp fields, are not assigned in
		/// __Init, so they keep their prior contents across a call to it.
		/// </summary>
		public MB2_RSUNI_ARR_B_1_14 arrOutputAddress;
		public MB2_RSUNI_ARR_B_1_14 arrInputAddress;
		public bool __temp_46;
		public bool __temp_47;
		public bool __temp_48;
		public short iPD_Loop2;
		public short iSendLengthIntBuf;
		public bool xTempBufEndEndSend;
		public short iNumberOfUserData;
		/// <summary>
		/// Resets only the fields listed here; iLoop, iCount, iPD, the arrays, udtPara and the
		/// __temp fields are left unchanged.
		/// </summary>
		public void __Init() {
			this.xActivate = false;
			this.xReset = false;
			this.xAutoReset = false;
			this.xDTR = false;
			this.xSend = false;
			this.uiSendLength = 0;
			this.xReceive = false;
			this.uiRcvLength = 0;
			this.uiMaxRcvBuffer = 0;
			this.tTimeout = 5000;
			this.xReady = false;
			this.xDone = false;
			this.xError = false;
			this.wDiagCode = 0;
			this.wAddDiagCode = 0;
			this.diBaudrate = 0;
			this.uiRcvDataLength = 0;
			this.xRcvDataAvailable = false;
			// The nested blocks are value fields, so each must be reset through its own __Init to
			// clear its stored edge or timer state.
			this.R_TRIG_Rcv.__Init();
			this.R_TRIG_Send.__Init();
			this.R_TRIG_xReset.__Init();
			this.F_TRIG_xActivate.__Init();
			this.R_TRIG_xActivate.__Init();
			this.TON_Timeout_UserRequest.__Init();
			this.TON_Timeout_CommIntern.__Init();
			this.iState = 0;
			this.iBufferPointer = 0;
			this.xTimeoutReset = false;
			this.xRcvToggle = false;
			this.xReceive_intern = false;
			this.xSend_intern = false;
			this.xSendToggle = false;
			this.udiCountRcvLen1 = 0;
			this.udiCountRcvLen0 = 0;
		}
		/// <summary>
		/// Empty body: calling it changes no field.
		/// </summary>
		public void __RInit() {
		}
		/// <summary>
		/// Empty body, like __RInit.
		/// </summary>
		public void rctor() {
		}
	}
}
