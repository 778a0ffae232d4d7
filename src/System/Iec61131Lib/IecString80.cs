/*
 * Explicit-layout struct of 85 bytes that places an IecStringEx at offset zero and gives it an
 * 80-character limit.
 */
using System.Runtime.InteropServices;
using System.Iec61131Lib;

namespace System.Iec61131Lib
{
    [StructLayout(LayoutKind.Explicit, Size = 85)]
    public struct IecString80
    {
        [FieldOffset(0)]
        public IecStringEx s;

        /// <summary>
        /// Call this before copying into s. The copy routines clip at maximumLength, which is zero
        /// in a fresh instance.
        /// </summary>
        public void ctor()
        {
            s.maximumLength = 80;
        }

        public void rctor()
        {
            s.maximumLength = 80;
        }


    }
}
