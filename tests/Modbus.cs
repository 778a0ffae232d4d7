using System.Linq;
using ProConOS_eCLR;

namespace Tests
{
    /// <summary>Modbus RTU frames as the line carries them, and the line as the master's module sees it.</summary>
    public static unsafe class Modbus
    {
        public static byte[] Frame(params int[] bytes)
        {
            byte[] f = bytes.Select(b => (byte)b).ToArray();
            ushort crc = Crc(f);
            return f.Concat(new[] { (byte)crc, (byte)(crc >> 8) }).ToArray();
        }

        public static ushort Crc(byte[] data)
        {
            ushort crc = 0xFFFF;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int i = 0; i < 8; i++) crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
            }
            return crc;
        }

        public static void Send(ref MB2_AXL_RSUNI2_UDT_IF serialIF, byte[] frame)
        {
            fixed (byte* p = &serialIF.arrSendData.Anchor)
            {
                for (int i = 0; i < frame.Length; i++) p[i] = frame[i];
            }
            serialIF.uiSendLength = (ushort)frame.Length;
            serialIF.xSend = true;
        }

        public static byte[] Received(ref MB2_AXL_RSUNI2_UDT_IF serialIF)
        {
            byte[] data = new byte[serialIF.uiRcvDataLength];
            fixed (byte* p = &serialIF.arrRcvData.Anchor)
            {
                for (int i = 0; i < data.Length; i++) data[i] = p[i];
            }
            return data;
        }

        /// <summary>
        /// Sends a frame from the master program's serial interface (its Modbus master off) and
        /// returns what came back within ten cycles.
        /// </summary>
        public static byte[] Exchange(byte[] request)
        {
            ref MB2_AXL_RSUNI2_UDT_IF serialIF = ref Plc.Master.udtSerialIF_Master;
            serialIF.xResetRecBuf = true;
            Plc.Cycle();
            serialIF.xResetRecBuf = false;
            Send(ref serialIF, request);
            Plc.Cycle();
            serialIF.xSend = false;
            Plc.Cycle(9);
            return Received(ref serialIF);
        }
    }
}
