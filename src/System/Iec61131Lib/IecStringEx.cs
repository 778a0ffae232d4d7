using Eclr;
using Eclr.Pcos;

namespace System.Iec61131Lib
{
    public unsafe partial struct IecStringEx
    {
        /// <summary>
        /// maximumLength must be set before any copy, because it bounds every write into the
        /// buffer.
        /// </summary>
        public short maximumLength;
        public short currentLength;

        public Boolean IsEmpty
        {
            get { return (currentLength == 0); }
        }

        /// <summary>Class function, copies one IecString to another, retaining the maximum length of destination.</summary>
        /// <param name="Src"></param>
        /// <param name="Dst"></param>
        public static void Copy (ref IecStringEx Src, ref IecStringEx Dst)
        {
            Copy(ref Src, ref Dst, true);
        }

        /// <summary>Class function, copies one IecString to another, retaining the maximum length of destination.</summary>
        /// <param name="Src"></param>
        /// <param name="Dst"></param>
        /// <remarks>If the source is too long and throwStringException is set, an error is logged and the domain is aborted.</remarks>
        public static void Copy (ref IecStringEx Src, ref IecStringEx Dst, bool throwStringException )
        {
            byte *pSrc = Src.GetIecString();
            byte *pDst = Dst.GetIecString();

            // When throwStringException is false, an overlong source is cut to the destination
            // size; when it is true, an overlong source is logged and the domain is aborted.
            if ( !throwStringException || (Src.currentLength <= Dst.maximumLength) )
            {
                short n = Src.currentLength;
                if (n > Dst.maximumLength)
                {
                    n = Dst.maximumLength;
                }
                for (int i=0; i<n; i++)
                {
                    *pDst++ = *pSrc++;
                }
                *pDst = 0;
                Dst.currentLength = n;
            }
            else
            {
                Eclr.ErrorLog.SetError( 0x8000, 18, 
                    Eclr.Pcos.PcosDomain.GetHandle() );
                Eclr.Pcos.PcosDomain.Abort((ushort)SystemEvents.RuntimeSystemError);
            }
        }
        /// <summary>
        /// This overload truncates rather than aborts.
        /// </summary>
        public static void Copy (String Src, ref IecStringEx Dst)
        {
            Copy(Src, ref Dst, false);
        }


        public static void Copy(String Src, ref IecStringEx Dst, bool throwStringException)
        {
            byte *pDst = Dst.GetIecString();
            if (Src != null)
            {
                if (!throwStringException || Src.Length <= Dst.maximumLength)
                {
                    short n;
                    // Each char is narrowed to a byte, so any code point above 255 loses its high
                    // bits.
                    n = (short)Src.Length;
                    if (n > Dst.maximumLength)
                    {
                        n = Dst.maximumLength;
                    }

                    for (int i=0; i<n; i++)
                    {
                        *pDst++ = (byte)Src[i];
                    }
                    *pDst = 0;
                    Dst.currentLength = n;
                }
                else
                {
                    Eclr.ErrorLog.SetError( 0x8000, 18, 
                        Eclr.Pcos.PcosDomain.GetHandle() );
                    Eclr.Pcos.PcosDomain.Abort((ushort)SystemEvents.RuntimeSystemError);
                }
            }
            else
            {
                *pDst = 0;
                // A null source gives an empty string.
                Dst.currentLength = 0;
            }
        }

        /// <summary>
        /// Copies the Src byte* to Dst up to Dst.maximumLength i.e. Src is cut if it is longer  
        /// </summary>
        /// <param name="Src"> a zero terminated byte pointer</param>
        /// <param name="Dst">the destination string</param>
        public static void Copy(byte* Src, ref IecStringEx Dst)
        {
            // Src null pointer with string termination
            // quasi Z-String without length
            byte* pDst = Dst.GetIecString();
            if (Src != null)
            {
                // copy both strings
                short n = 0;
                // Stops at the first zero or at maximumLength, whichever comes first; a longer
                // source is silently cut.
                for (int i = 0; i < Dst.maximumLength; i++)
                {
                    if (Src[i]== 0)
                      break; 

                    *pDst++ = Src[i];
                    n++;
                }
                *pDst = 0;              // closing 0 for connet strin
                Dst.currentLength = n;
            }
            else
            {
                *pDst = 0;
                Dst.currentLength = 0;
            }
        }


        /// <summary>
        /// Truncates rather than aborts.
        /// </summary>
        public void Init(String sLiteral)
        {
            Init(sLiteral, false);
        }
        public void Init(String sLiteral,bool throwStringException)
        {
            IecStringEx.Copy(sLiteral, ref this, throwStringException);
        }
    }   // end struct IecStringEx
}
