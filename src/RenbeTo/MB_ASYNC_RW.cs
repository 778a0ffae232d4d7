/*
 * Exposes an IEC 61131 function block that copies each cycle's inputs and buffer descriptors into
 * a C_Mona_MB_Com object. It then calls that object's Process method and copies the results back
 * to the block outputs. All state lives in that one helper object, which is created with the block
 * and reused every cycle, so its fields keep their values between calls.
 */
using Eclr;
using System.Iec61131Lib;

namespace RenbeTo
{
   [FUNCTION_BLOCK]
   public class MB_ASYNC_RW
   {
      #region VAR_INPUT
      /// <summary>
      /// TRUE: Starting the function block</br>
      /// FALSE: MB_ASYNC_RW remains in the initial state
      /// </summary>
      [VAR_INPUT("BOOL")]
      public bool Request;
      [VAR_INPUT("BYTE")]
      public byte ServerID;
      [VAR_INPUT("BYTE")]
      public byte FC;
      [VAR_INPUT("WORD")]
      public ushort ReadStartAddr;
      [VAR_INPUT("WORD")]
      public ushort WriteStartAddr;
      [VAR_INPUT("INT")]
      public short MaxReadCount;
      [VAR_INPUT("INT")]
      public short WriteCount;
      #endregion for VAR_INPUT

      #region VAR_OUTPUT
      [VAR_OUTPUT("BOOL")]
      public bool Done;
      [VAR_OUTPUT("BOOL")]
      public bool Error;
      [VAR_OUTPUT("DWORD")]
      public uint Status;
      [VAR_OUTPUT("INT")]
      public short ReadByteCount;
      [VAR_OUTPUT("INT")]
      public short WrittenByteCount;
      #endregion for VAR_OUTPUT

      #region VAR_IN_OUT
      /// <summary>
      /// Read buffer address
      /// </summary>
      [VAR_IN_OUT("ANY")]
      public Any ReadBuffer = new Any();

      /// <summary>
      /// Write buffer address
      /// </summary>
      [VAR_IN_OUT("ANY")]
      public Any WriteBuffer = new Any();
      #endregion for VAR_IN_OUT

      /// <summary>
      /// Created once per block instance. Its output fields keep their last values until Process
      /// overwrites them, so Done, Error and Status repeat the previous cycle's result if Process
      /// leaves them unchanged.
      /// </summary>
      private C_Mona_MB_Com Mona_MB_Com = new C_Mona_MB_Com();

      public void __Init()
      {
      }

      /// <summary>
      /// Cyclically calls the native Process method.
      /// </summary>
      public unsafe void __Process()
      {
         // Input data
         Mona_MB_Com.Request = Request;
         // Inputs are copied again on every call, so a change to Request, FC or an address between
         // cycles reaches Process on the next cycle.
         Mona_MB_Com.FC = FC;
         Mona_MB_Com.ServerID = ServerID;
         Mona_MB_Com.ReadAddr = ReadStartAddr;
         Mona_MB_Com.WriteAddr = WriteStartAddr;
         Mona_MB_Com.MaxReadLen = MaxReadCount;
         Mona_MB_Com.WriteLen = WriteCount;
         // Each Any is split into its value pointer, runtime type handle and length. Process
         // therefore gets the buffer address together with the type information and size needed to
         // interpret it.
         Mona_MB_Com.ReadBuffer = ReadBuffer.pValue;
         Mona_MB_Com.ReadBufferTypPtr = ReadBuffer.pRuntimeTypeHandle;
         Mona_MB_Com.ReadBufferTypLen = ReadBuffer.nLength;
         Mona_MB_Com.WriteBuffer = WriteBuffer.pValue;
         Mona_MB_Com.WriteBufferTypPtr = WriteBuffer.pRuntimeTypeHandle;
         Mona_MB_Com.WriteBufferTypLen = WriteBuffer.nLength;

         // call C++ method
         Mona_MB_Com.Process();

         // Output data
         Done = Mona_MB_Com.Done;
         Error = Mona_MB_Com.Error;
         Status = Mona_MB_Com.Status;
         ReadByteCount = Mona_MB_Com.ReadLen;
         WrittenByteCount = Mona_MB_Com.WrittenLen;
         // Only the read buffer pointer is copied back. The write buffer pointer is passed in but
         // never written back to its Any.
         ReadBuffer.pValue = Mona_MB_Com.ReadBuffer;
      }
   }
}
