/*
 * Holds the flat set of fields that MB_ASYNC_RW fills before each Process call and reads back
 * afterwards. Buffers are passed as a raw pointer together with a type handle and a length.
 * Process has an empty managed body, and the class carries the Eclr Native attribute.
 */
using System;
using Eclr;

namespace RenbeTo
{
   #region Class for native implementation of MB_ASYNC_RW
   [Native]
   public class C_Mona_MB_Com
   {
      #region Input data
      public bool Request;
      public Byte ServerID;
      public Byte FC;
      public UInt16 ReadAddr = 0;
      public UInt16 WriteAddr = 0;
      public Int16 MaxReadLen = 0;
      public Int16 WriteLen = 0;
      #endregion for Input data

      #region Output data
      public bool Done = false;
      public bool Error = false;
      public UInt32 Status = 0;
      public Int16 ReadLen = 0;
      public Int16 WrittenLen = 0;
      #endregion for Output data

      #region VAR_IN_OUT
      /// <summary>
      /// Raw address of the caller's read buffer. The wrapper copies this field back into its Any
      /// after Process, so any pointer set here during Process reaches the caller.
      /// </summary>
      public unsafe void* ReadBuffer;
      public UIntPtr ReadBufferTypPtr;
      public UInt32 ReadBufferTypLen;
      public unsafe void* WriteBuffer;
      public UIntPtr WriteBufferTypPtr;
      public UInt32 WriteBufferTypLen;
      #endregion VAR_IN_OUT

      ~C_Mona_MB_Com()
      {
      }

      /// <summary>
      /// Native C++ method called in the __Process() method
      /// of the function block MB_ASYNC_RW
      /// </summary>
      public void Process()
      {
      }
   }
   #endregion for native implementation of MB_ASYNC_RW
}
