using System.Iec61131Lib;
using System;

namespace ProConOS_eCLR
{
/// <summary>
/// Buffer positions are 1-based up to iEndPos, mapped to byte offsets 0 to iEndPos-1. If iEndPos is
/// zero or negative, no bytes are read and wCRC stays 0xFFFF.
/// </summary>
[FUNCTION_BLOCK]
public class MB_RTU_CRC_Send_V2_00
{
    [VarDecl(VariableUsage.INPUT)]
    public short iEndPos;
    [VarDecl(VariableUsage.OUTPUT)]
    public UInt16 wCRC;
    [VarDecl(VariableUsage.INPUT)]
    public unsafe MB2_AXL_RSUNI2_ARR_B_1_1023* arrBuffer;
    [VarDecl(VariableUsage.LOCAL)]
    public short x;
    [VarDecl(VariableUsage.LOCAL)]
    public short y;
    public void __Init()
    { }
    public void __RInit()
    { }
    public void rctor()
    { }
    public unsafe void __Process()
    {
		// Initialize wCRC to 0xFFFF for standard Modbus RTU CRC calculation
		wCRC = 0xFFFF;
		
		// Loop through each byte from position 1 to iEndPos
		for (x = 1; x <= iEndPos; x = (short)(x + 1))
		{
			// Process one byte at a time - read from arrBuffer
			if (x - 1 < 0 || x - 1 >= MB2_AXL_RSUNI2_ARR_B_1_1023.UB)
			{
				// Reached when a position is past the 1023-byte buffer, meaning iEndPos is above
				// 1023.
				Eclr.Helper.bound();
			}
			wCRC = (UInt16)(wCRC ^ ((byte*)arrBuffer)[x - 1]);
			
			// Inner loop for each bit in the byte (8 bits)
			for (y = 1; y < 9; y = (short)(y + 1))
			{
				// Standard Modbus CRC bit processing
				if ((wCRC & 0x0001) != 0x0000)
				{
					wCRC = (UInt16)(wCRC >> 1);
					// The shift must come before the XOR. 0xA001 is the bit-reversed polynomial,
					// which works because bits are taken least significant first.
					wCRC = (UInt16)(wCRC ^ 0xA001);
				}
				else
				{
					wCRC = (UInt16)(wCRC >> 1);
				}
			}
		}
	}
}
}
