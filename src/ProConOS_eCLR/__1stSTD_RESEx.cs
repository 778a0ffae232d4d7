/*
 * Declares fixed-size inline arrays, the record structs built from them, and pointers to the
 * runtime's memory areas. Each array struct declares one element, Anchor, at offset 0 and uses the
 * StructLayout Size to reserve room for the whole range LB to UB. Composite structs pass ctor and
 * rctor on to their nested arrays, whose own methods are empty. __TInfo0 and __TInfoDummy are
 * bound to memory blocks through AT_M1 attributes, and __DataAreas.ctor reads the base address of
 * each area once into static pointer fields.
 */
namespace ProConOS_eCLR;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Iec61131Lib;

/// <summary>
/// Indices 1 to 250 give 250 one-byte elements, which fill exactly the 250 bytes that Size
/// reserves.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 250)]
public struct MB2_TCP_ARR_B_1_250
{
  public const Int32 LB = 1;
  public const Int32 UB = 250;
  [FieldOffset(0)] public byte Anchor;

  public void ctor()
  {
  }

  public void rctor()
  {
  }
}

/// <summary>
/// Indices 1 to 260 give 260 one-byte elements, hence Size 260.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 260)]
public struct MB2_TCP_ARR_B_1_260
{
  public const Int32 LB = 1;
  public const Int32 UB = 260;
  [FieldOffset(0)] public byte Anchor;

  public void ctor()
  {
  }

  public void rctor()
  {
  }
}

/// <summary>
/// 125 ushort elements of 2 bytes each take 125 × 2 = 250 bytes, so Size is 250 and not 125.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 250)]
public struct MB2_TCP_ARR_W_1_125
{
  public const Int32 LB = 1;
  public const Int32 UB = 125;
  [FieldOffset(0)] public ushort Anchor;

  public void ctor()
  {
  }

  public void rctor()
  {
  }
}

public struct MB2_COM_UDT_WINSOCK_V1
{
  public ushort DataCnt;
  public ushort Transaction_ID;
  public ushort Protocol_ID;
  public ushort Length;
  public MB2_TCP_ARR_B_1_260 Data_ARR_B_1_260;

  public void ctor()
  {
    Data_ARR_B_1_260.ctor();
  }

  public void rctor()
  {
    Data_ARR_B_1_260.rctor();
  }
}

public struct MB2_COM_UDT_READ_WRITE_V2
{
  public bool Write;

  public bool xActive;

  public short FC;
  public byte uiUnitIdentifier;

  public ushort ReadStartAddress;
  public ushort QuantityToRead;
  /// <summary>
  /// Its type is MB2_TCP_ARR_B_1_250, so this buffer holds 250 bytes, not 260; the same holds for
  /// WriteBuffer_ARR_B_1_260.
  /// </summary>
  public MB2_TCP_ARR_B_1_250 ReadBuffer_ARR_B_1_260;

  public byte ByteCount;
  public bool xNDR;

  public ushort WriteStartAddress;
  public ushort QuantityToWrite;
  public MB2_TCP_ARR_B_1_250 WriteBuffer_ARR_B_1_260;

  public bool xDone;
  public bool xError;
  public ushort wDiagCode;
  public ushort wAddDiagCode;

  public bool StartAction;
  public uint tUpdateTime;

  /// <summary>
  /// ctor and rctor reach only the two buffers, whose own methods are empty, so the scalar fields
  /// are not reset here.
  /// </summary>
  public void ctor()
  {
    ReadBuffer_ARR_B_1_260.ctor();
    WriteBuffer_ARR_B_1_260.ctor();
  }

  public void rctor()
  {
    ReadBuffer_ARR_B_1_260.rctor();
    WriteBuffer_ARR_B_1_260.rctor();
  }
}

public struct MB2_COM_UDT_COMMUNICATION_V2
{
  public bool ClientReady;
  public bool xError;
  public ushort wDiagCode;
  public ushort wAddDiagCode;

  public MB2_COM_ARR_READ_WRITE_V2_1_10 ReadWriteGroups;

  public void ctor()
  {
    ReadWriteGroups.ctor();
  }

  public void rctor()
  {
    ReadWriteGroups.rctor();
  }
}

/// <summary>
/// Indices 0 to 35 give 36 one-byte elements, which is the Size of the struct.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 36)]
public struct Task_Name_eCLR
{
  public const Int32 LB = 0;
  public const Int32 UB = 35;
  [FieldOffset(0)] public byte Anchor;

  public void ctor()
  {
  }

  public void rctor()
  {
  }
}

public struct Task_Info_eCLR
{
  public Int16 TaskStack;
  public Int16 TaskPrio;
  public Int32 TaskPeriod_us;
  public Int32 TaskWatchdog_us;
  public Int16 TaskPeriod;
  public Int16 TaskWatchdog;
  public Int32 MinDuration_us;
  public Int32 MaxDuration_us;
  public Int32 CurDuration_us;
  public Int32 MinDelay_us;
  public Int32 MaxDelay_us;
  public Int32 CurDelay_us;
  public Int16 MinDuration;
  public Int16 MaxDuration;
  public Int16 CurDuration;
  public Int16 MinDelay;
  public Int16 MaxDelay;
  public Int16 CurDelay;
  /// <summary>
  /// Under the default sequential layout, the nine reserved Int32 fields hold TNameMaxSize,
  /// TNameSize and TaskName at their offsets, and removing one would shift all three.
  /// </summary>
  public Int32 unused_1;  // Reserved
  public Int32 unused_2;  // Reserved
  public Int32 unused_3;  // Reserved
  public Int32 unused_4;  // Reserved
  public Int32 unused_5;  // Reserved
  public Int32 unused_6;  // Reserved
  public Int32 unused_7;  // Reserved
  public Int32 unused_8;  // Reserved
  public Int32 unused_9;  // Reserved
  public Int16 TNameMaxSize;
  public Int16 TNameSize;
  public Task_Name_eCLR TaskName;

  public void ctor()
  {
    TaskName.ctor();
  }

  public void rctor()
  {
    TaskName.rctor();
  }
}

public class __CSS
{
}

/// <summary>
/// A single 128-byte M1 block at 5000. __DataAreas stores its base as M1_00001388_00000080, where
/// 0x1388 is 5000 and 0x80 is 128.
/// </summary>
[AT_M1(5000, 128)]
public class __TInfo0
{
  public static Eclr.Pcos.TInfo TI;

  /// <summary>
  /// Passes its own type to MemoryAreas.GetMemPtr, so the result depends on the class named in
  /// typeof. A copy placed in another class with the typeof left unchanged would still return this
  /// class's area.
  /// </summary>
  public unsafe static void* GetMemPtr()
  {
    return Eclr.Pcos.MemoryAreas.GetMemPtr(typeof(__TInfo0));
  }
}

/// <summary>
/// Thirty-one 128-byte blocks from 5128 to 8968 follow the block at 5000 with no gaps, ending at
/// 8968 + 128 = 9096. Each offset must stay a multiple of 128 from 5000.
/// </summary>
[AT_M1(5128, 128)]
[AT_M1(5256, 128)]
[AT_M1(5384, 128)]
[AT_M1(5512, 128)]
[AT_M1(5640, 128)]
[AT_M1(5768, 128)]
[AT_M1(5896, 128)]
[AT_M1(6024, 128)]
[AT_M1(6152, 128)]
[AT_M1(6280, 128)]
[AT_M1(6408, 128)]
[AT_M1(6536, 128)]
[AT_M1(6664, 128)]
[AT_M1(6792, 128)]
[AT_M1(6920, 128)]
[AT_M1(7048, 128)]
[AT_M1(7176, 128)]
[AT_M1(7304, 128)]
[AT_M1(7432, 128)]
[AT_M1(7560, 128)]
[AT_M1(7688, 128)]
[AT_M1(7816, 128)]
[AT_M1(7944, 128)]
[AT_M1(8072, 128)]
[AT_M1(8200, 128)]
[AT_M1(8328, 128)]
[AT_M1(8456, 128)]
[AT_M1(8584, 128)]
[AT_M1(8712, 128)]
[AT_M1(8840, 128)]
[AT_M1(8968, 128)]
public class __TInfoDummy
{
  public static Eclr.Pcos.TInfo TI;

  public unsafe static void* GetMemPtr()
  {
    // The pointer returned here is stored as M1_00001408_00000080, where 0x1408 is 5128, the first
    // block in the list above.
    return Eclr.Pcos.MemoryAreas.GetMemPtr(typeof(__TInfoDummy));
  }
}

public class __DataAreas
{
  [method: SpecialName]
  public unsafe static void ctor()
  {
    M1_00000000_00000010 = Eclr.Pcos.M1_1.GetMemPtr();
    M1_000007d0_00000040 = Eclr.Pcos.M1_2.GetMemPtr();
    M1_00000bb8_00000080 = Eclr.Pcos.M1_3.GetMemPtr();
    M1_00001388_00000080 = __TInfo0.GetMemPtr();
    M1_00001408_00000080 = __TInfoDummy.GetMemPtr();
    M1_0000ea60_000000c8 = RenbeTo.SystemMemory.GetMemPtr();
    M2_00000000_00000004 = Eclr.Pcos.M2_1.GetMemPtr();
    M3_0000ee48_00000064 = RenbeTo.SharedMemory.GetMemPtr();
    // The process images of the Axioline serial modules, 40 bytes in and 40 bytes out.
    I_00000000_00000028 = eclriodrv_AXIO.GetInputPtr();
    Q_00000000_00000028 = eclriodrv_AXIO.GetOutputPtr();
  }

  /// <summary>
  /// These fields are assigned only in ctor above. Each one holds the base of the area named in its
  /// matching assignment.
  /// </summary>
  public unsafe static void* M1_00000000_00000010;
  public unsafe static void* M1_000007d0_00000040;
  public unsafe static void* M1_00000bb8_00000080;
  public unsafe static void* M1_00001388_00000080;
  public unsafe static void* M1_00001408_00000080;
  public unsafe static void* M1_0000ea60_000000c8;
  public unsafe static void* M2_00000000_00000004;
  public unsafe static void* M3_0000ee48_00000064;
  public unsafe static void* I_00000000_00000028;
  public unsafe static void* Q_00000000_00000028;
}
