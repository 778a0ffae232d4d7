namespace System.Iec61131Lib
{
    public unsafe partial struct IecStringEx
    {
        /// <summary>
        /// The characters follow the two length fields directly, so the string must sit in a
        /// buffer that holds maximumLength + 1 bytes after them (as IecString80 does).
        /// </summary>
        public byte* GetIecString()
        {
            fixed (IecStringEx* p = &this)
            {
                return (byte*)(p + 1);
            }
        }
    }
}
