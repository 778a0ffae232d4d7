/*
 * Holds the state of a function block: edge detectors, a pointer to Modbus data and several
 * 80-character strings, and its initialiser sets up only the two edge detectors.
 */
using System.Iec61131Lib;
namespace ProConOS_eCLR
{
	[FUNCTION_BLOCK]
	public class MB_RTU_DiagInfo_EN_V2_01
	{
		public IecString80 strDiagInfo;
		[FUNCTION_BLOCK]
		public F_TRIG F_TRIG_xMasterError;
		/// <summary>
		/// Held as an unsafe pointer, so the block works on the caller's data in place rather than
		/// on a copy.
		/// </summary>
		unsafe public udtModbus2_Data* udtMbData;
		[FUNCTION_BLOCK]
		public R_TRIG R_TRIG_xMasterError;
		public IecString80 strAddDiagCode;
		public IecString80 strDiagCode;
		public short _T_Diag_EN_CODE_00;
		public IecString80 __temp_1;
		public void __Init()
		{
			this.F_TRIG_xMasterError.__Init();
			this.R_TRIG_xMasterError.__Init();
		}
		public void __RInit()
		{
		}
		public void rctor()
		{
		}
	}
}
