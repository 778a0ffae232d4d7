/*
 * Reserves a fixed 5280-byte block for an array bounded by LB and UB, with Anchor at offset zero.
 */
using System.Runtime.InteropServices;
namespace ProConOS_eCLR
{
  [StructLayout(LayoutKind.Explicit, Size = 5280)]
public struct MB2_COM_ARR_READ_WRITE_V2_1_10
{
    [FieldOffset(0)]
    public MB2_COM_UDT_READ_WRITE_V2 Anchor;
    public const int LB = 1;
    public const int UB = 10;
    public void ctor() { }
    public void rctor() { }
}
}
