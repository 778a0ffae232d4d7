using System.Iec61131Lib;
namespace ProConOS_eCLR
{
	/// <summary>
	/// Instance state for a function block that sends data blocks through a serial module; fields
	/// persist between cycles, so edge detectors and timers keep their history across calls.
	/// </summary>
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

		/// <summary>
		/// Raw pointers into the module interface and the 20-byte data arrays; they must stay valid
		/// for every cycle the block runs.
		/// </summary>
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

		public byte bControlByte1;

		public byte bStatusByte0;

		public byte bStatusByte1;

		public byte bStatusByte2;

		public ushort wMEMCPY;

		public short iStep;

		public short iMEMCPYErr;

		public short iPointerSndBuf;

		public ushort uiMaxSendLength;

		public ushort uiLengthRemSndData;

		public ushort uiSendDataBlockLength;

		public ushort uiPDSntSinceRq;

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

		/// <summary>
		/// _T_Code_00, __css and the __temp fields hold intermediate values between statements;
		/// their contents have no meaning outside one execution.
		/// </summary>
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
		/// Each trigger and timer must be initialised before first use, or edges and elapsed times
		/// start from undefined state.
		/// </summary>
		public void __Init()
		{
			R_TRIG_Activate.__Init();
			R_TRIG_EndToEnd.__Init();
			R_TRIG_Send.__Init();
			R_TRIG_xAck.__Init();
			F_TRIG_Activate.__Init();
			F_TRIG_EndtoEnd.__Init();
			TON_WatchdogBuffer.__Init();
			TON_WatchdogSend.__Init();
		}

		/// <summary>
		/// Re-initialisation and construction hooks do nothing here.
		/// </summary>
		public void __RInit()
		{
		}

		public void rctor()
		{
		}
	}
}
