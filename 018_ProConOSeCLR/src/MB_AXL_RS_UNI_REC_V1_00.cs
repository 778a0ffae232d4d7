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
        /// Pointer fields are assigned from outside and never set here, so they must point to valid
        /// interface and data areas before use.
        /// </summary>
        public unsafe MB2_AXL_RSUNI2_UDT_IF* udtSerialIF;
        public unsafe MB2_AXL_RSUNI2_ARR_B_0_19* arrInputData;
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
        public short iPointerRcvBuf;
        public ushort uiMaxRcvLength;
        public ushort uiRcvBufferLength;
        public ushort uiPDRcvdSinceRq;
        public ushort uiLengthRemRcvData;
        public ushort uiSurplusRcvData;
        public ushort uiDataRqLength;
        public MB2_AXL_RSUNI2_ARR_B_1_17 arrTmpRcvBuf;
        public bool xErrorFB;
        public ushort uiCPYDataLength;
        public ushort uiRcvdDataLength;
        public bool xDataInBlock;
        public ushort uiRcvLength;

        /// <summary>
        /// Each rising-edge detector keeps its previous input between cycles, so one instance is
        /// bound to one signal; sharing an instance between two signals would hide or invent edges.
        /// </summary>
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
        /// <summary>
        /// The falling-edge detectors pair with the rising ones of the same name, so activation and
        /// end-to-end transitions can be handled in both directions.
        /// </summary>
        [FUNCTION_BLOCK()]
        public F_TRIG F_TRIG_Activate = new F_TRIG();
        [FUNCTION_BLOCK()]
        public F_TRIG F_TRIG_EndtoEnd = new F_TRIG();
        /// <summary>
        /// Watchdog on-delay for the receive process; its output only rises after its input has
        /// stayed true for the set time, and it resets as soon as the input drops.
        /// </summary>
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
        
		/// <summary>
		/// Runs the startup hook of every embedded trigger and timer instance; each needs it so its
		/// stored edge or elapsed-time state starts from a known value before the first cycle.
		/// </summary>
		public void __Init() {
			R_TRIG_Activate.__Init();
			R_TRIG_EndToEnd.__Init();
			R_TRIG_ResBuf.__Init();
			R_TRIG_StatusCounter.__Init();
			R_TRIG_xAck.__Init();
			F_TRIG_Activate.__Init();
			F_TRIG_EndtoEnd.__Init();
			TON_WatchdogReceive.__Init();
		}
		
		/// <summary>
		/// Empty; only the embedded instances need start-up preparation.
		/// </summary>
		public void __RInit() {
		}
		
		public void rctor() {
		}
    }
}
