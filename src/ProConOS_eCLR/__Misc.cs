namespace ProConOS_eCLR
{
 /// <summary>
 /// The static pointer is never assigned here, so it stays null until set elsewhere.
 /// </summary>
 public struct __Misc
 {
  // The start of the string constant pool
  public unsafe static byte* StringConstStart;
 }
}
