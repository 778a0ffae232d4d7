/*
 * Runs a Modbus RTU slave over one serial channel every cycle by calling a receive block, the
 * slave block and a send block in that order. All three share one serial interface structure,
 * passed to each by pointer. The slave serves four register and bit areas held as fields, and a
 * counter's output is written into the holding registers before the slave runs. Each block's
 * status and diagnostic codes are copied into fields after its call. __Init sets start values and
 * initialises the child blocks, while __RInit and rctor only forward to the children.
 */
using System;
using System.Iec61131Lib;
namespace ProConOS_eCLR
{
	/// <summary>
	/// Program instance holding the Modbus RTU slave, its serial receive and send blocks, and the
	/// register and bit areas it serves.
	/// </summary>
	[PROGRAM]
	public class ModbusSlaveProgram
	{
		[FUNCTION_BLOCK]
		public MB_RTU_Slave_V2_00 MB_RTU_Slave_1 = new MB_RTU_Slave_V2_00();
		[FUNCTION_BLOCK]
		public MB_AXL_RS_UNI_REC_V1_00 MB_AXL_RS_UNI_REC_1 = new MB_AXL_RS_UNI_REC_V1_00();
		[FUNCTION_BLOCK]
		public MB_AXL_RS_UNI_SND_V1_00 MB_AXL_RS_UNI_SND_1 = new MB_AXL_RS_UNI_SND_V1_00();
		/// <summary>
		/// __Init sets this to 2, and it is handed to the slave block every cycle as the address it
		/// answers to.
		/// </summary>
		public UInt16 uiSlaveAddress;
		public UInt16 uiOffset_Slave;
		public MB2_AXL_RSUNI2_UDT_IF udtSerialIF_Slave;
		/// <summary>
		/// Copied into xActivate_Slave at the start of each cycle, and __Init sets it true, so the
		/// slave is activated from the first cycle on.
		/// </summary>
		public Boolean xActivate_Slave_Manual;
		public arrModbus2_w_0_1999 udtHoldingReg_Slave;
		public arrModbus2_w_2000_2999 udtInputReg_Slave;
		public arrModbus2_x_3000_3999 udtOutputBits_Slave;
		public arrModbus2_x_4000_4999 udtInputBits_Slave;
		/// <summary>
		/// The status and diagnostic fields below are copies from the three blocks, refreshed right
		/// after each block's call, so between calls they hold the last cycle's values.
		/// </summary>
		public bool xActive_RSUNI_REC;
		public bool xBusy_RSUNI_REC;
		public bool xError_RSUNI_REC;
		public UInt16 wDiagCode_RSUNI_REC;
		public UInt16 wAddDiagCode_RSUNI_REC;
		public bool xActivate_Slave;
		public bool xReset_Slave;
		public bool xActive_Slave;
		public bool xBusy_Slave;
		public UInt16 uiNoOfTransac_Slave;
		public bool xError_Slave;
		public UInt16 wDiagCode_Slave;
		public UInt16 wAddDiagCode_Slave;
		public bool xBusy_RSUNI_SND;
		public bool xError_RSUNI_SND;
		public UInt16 wDiagCode_RSUNI_SND;
		public UInt16 wAddDiagCode_RSUNI_SND;
		public bool xActive_RSUNI_SND;
		[FUNCTION_BLOCK]
		public EndlessAdder WordCount_1 = new EndlessAdder();
		public __CSS __css;
		public bool __temp_1;
		public void __Init()
		{
			MB_RTU_Slave_1.__Init();
			MB_AXL_RS_UNI_REC_1.__Init();
			MB_AXL_RS_UNI_SND_1.__Init();
			uiSlaveAddress=2;
			uiOffset_Slave=0;
			xActivate_Slave_Manual=true;
			WordCount_1.__Init();
		}
		public void __RInit()
		{
			MB_RTU_Slave_1.__RInit();
			MB_AXL_RS_UNI_REC_1.__RInit();
			MB_AXL_RS_UNI_SND_1.__RInit();
			WordCount_1.__RInit();
		}
		public void rctor()
		{
			MB_RTU_Slave_1.rctor();
			MB_AXL_RS_UNI_REC_1.rctor();
			MB_AXL_RS_UNI_SND_1.rctor();
			WordCount_1.rctor();
		}
		/// <summary>
		/// One cycle: the receive block takes what the module received, the slave answers a
		/// complete request from its areas, the send block hands the answer on. The serial
		/// interface and the areas are fields of this program, so their addresses are fixed while
		/// the blocks run.
		/// </summary>
		public unsafe void __Process()
		{
			xActivate_Slave = xActivate_Slave_Manual;
			// The counter goes into holding register 10, the first that the master reads.
			WordCount_1.__Process();
			// Register 10 is reached by pointer arithmetic from the Anchor element, offset by the
			// type's lower bound LB; with a lower bound of 0 the offset is 10 elements past
			// Anchor.
			fixed (MB2_AXL_RSUNI2_UDT_IF* pSerialIF = &udtSerialIF_Slave)
			fixed (arrModbus2_w_0_1999* pHoldingReg = &udtHoldingReg_Slave)
			fixed (arrModbus2_w_2000_2999* pInputReg = &udtInputReg_Slave)
			fixed (arrModbus2_x_3000_3999* pOutputBits = &udtOutputBits_Slave)
			fixed (arrModbus2_x_4000_4999* pInputBits = &udtInputBits_Slave)
			{
				(&pHoldingReg->Anchor)[10 - arrModbus2_w_0_1999.LB] = WordCount_1.wValue;

				// The receive and send blocks get the same interface pointer and the same
				// RS_UNI_2_IN and RS_UNI_2_OUT arrays, and both are forced active each cycle,
				// independent of the slave switch.
				MB_AXL_RS_UNI_REC_1.xActivate = true;
				MB_AXL_RS_UNI_REC_1.udtSerialIF = pSerialIF;
				MB_AXL_RS_UNI_REC_1.arrInputData = ResGlobalVars.RS_UNI_2_IN;
				MB_AXL_RS_UNI_REC_1.arrOutputData = ResGlobalVars.RS_UNI_2_OUT;
				MB_AXL_RS_UNI_REC_1.__Process();
				xActive_RSUNI_REC = MB_AXL_RS_UNI_REC_1.xActive;
				xBusy_RSUNI_REC = MB_AXL_RS_UNI_REC_1.xBusy;
				xError_RSUNI_REC = MB_AXL_RS_UNI_REC_1.xError;
				wDiagCode_RSUNI_REC = MB_AXL_RS_UNI_REC_1.wDiagcode;
				wAddDiagCode_RSUNI_REC = MB_AXL_RS_UNI_REC_1.wAddDiagCode;

				// Because it runs after the receive block, the slave sees in the same cycle
				// whatever that block placed in the shared serial interface.
				MB_RTU_Slave_1.xActivate = xActivate_Slave;
				MB_RTU_Slave_1.xReset = xReset_Slave;
				MB_RTU_Slave_1.uiSlaveAddress = uiSlaveAddress;
				MB_RTU_Slave_1.uiOffset = uiOffset_Slave;
				MB_RTU_Slave_1.udtHoldingRegisters = pHoldingReg;
				MB_RTU_Slave_1.udtInputRegisters = pInputReg;
				MB_RTU_Slave_1.udtOutputBits = pOutputBits;
				MB_RTU_Slave_1.udtInputBits = pInputBits;
				MB_RTU_Slave_1.udtSerialIF = pSerialIF;
				MB_RTU_Slave_1.__Process();
				xActive_Slave = MB_RTU_Slave_1.xActive;
				xBusy_Slave = MB_RTU_Slave_1.xBusy;
				uiNoOfTransac_Slave = MB_RTU_Slave_1.uiNoOfTransactions;
				xError_Slave = MB_RTU_Slave_1.xError;
				wDiagCode_Slave = MB_RTU_Slave_1.wDiagCode;
				wAddDiagCode_Slave = MB_RTU_Slave_1.wAddDiagCode;

				// Called last so that it takes up, within this cycle, what the slave left in the
				// shared interface.
				MB_AXL_RS_UNI_SND_1.xActivate = true;
				MB_AXL_RS_UNI_SND_1.udtSerialIF = pSerialIF;
				MB_AXL_RS_UNI_SND_1.arrInputData = ResGlobalVars.RS_UNI_2_IN;
				MB_AXL_RS_UNI_SND_1.arrOutputData = ResGlobalVars.RS_UNI_2_OUT;
				MB_AXL_RS_UNI_SND_1.__Process();
				xActive_RSUNI_SND = MB_AXL_RS_UNI_SND_1.xActive;
				xBusy_RSUNI_SND = MB_AXL_RS_UNI_SND_1.xBusy;
				xError_RSUNI_SND = MB_AXL_RS_UNI_SND_1.xError;
				wDiagCode_RSUNI_SND = MB_AXL_RS_UNI_SND_1.wDiagcode;
				wAddDiagCode_RSUNI_SND = MB_AXL_RS_UNI_SND_1.wAddDiagCode;
			}
		}
	}
}
