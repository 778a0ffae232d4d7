/*
 * Holds the public fields of a function block: flags, diagnostic codes, a length and two pointers,
 * with empty initialisation hooks.
 */
using System;
using System.Iec61131Lib;
namespace ProConOS_eCLR
{
	[FUNCTION_BLOCK]
	public class MB_Serial_Out_V2_01
	{
		public Boolean xDone;
		public UInt16 uiRcvDataLength;
		public Boolean xRcvBufferNotEmpty;
		public Boolean xError;
		public UInt16 wDiagCode;
		public UInt16 wAddDiagCode;
		public unsafe Byte* bRcvData;
		public unsafe MB2_AXL_RSUNI2_UDT_IF* udtSerialIF;
		public UInt16 wErr1;
		public Int16 iErr1;

		/// <summary>
		/// All three hooks have empty bodies, so every field keeps its default of false, zero or
		/// null.
		/// </summary>
		public void __Init()
		{
		}

		public void __RInit()
		{
		}

		public void rctor()
		{
		}
	}
}
