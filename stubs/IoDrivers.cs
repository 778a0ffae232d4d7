// Stand-in for the runtime's field-bus I/O drivers that __STD_RES.__PreInitializeIOs creates.
// The PROFINET and Modbus coupler drivers have no devices here. The Axioline driver owns the
// process images of two serial modules (RS-UNI, 20 bytes in and 20 bytes out each) on one line:
// the master program's module at byte 0 and the slave program's module at byte 20. The modules
// are devices and are not rebuilt; each answers the handshake of MB_AXL_RS_UNI_REC_V1_00 and
// MB_AXL_RS_UNI_SND_V1_00 and nothing more.
//
// Output image (PLC to module):
//   [0] control byte 0: bit 0 receive acknowledge (set equal to status bit 0 once the block is
//       taken), bit 1 empty the receive buffer, bit 2 show the counters, bit 3 acknowledge errors
//   [1] control byte 1: bit 0 send toggle (flipped for each new send block), bit 1 transmit (last
//       block of a frame: send the buffered bytes on the line), bit 2 empty the send buffer
//   [2] length of the send block (0 to 17), [3..19] the send block
// Input image (module to PLC):
//   [0] status byte 0: bit 0 receive toggle (flipped for each new receive block), bit 1 send
//       acknowledge (equals control bit 0 of byte 1 once the block is taken), bit 2 counters
//       shown, bit 6 module error, bit 7 module ready
//   [1] status byte 1: length of the receive block (0 to 17)
//   [2] status byte 2: bit 0 receive error, bit 1 receive buffer full, bit 2 send error, bit 3
//       send buffer full, bit 4 receive buffer not empty, bit 5 send buffer not empty
//   [3..19] the receive block, or the counters (valid, invalid and sent characters, high byte
//       first)
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Eclr.Pcos
{
    public class eclriodrv_pn { }

    public class eclriodrv_pnd30 { }

    public class eclrIoDrv_MBC { }
}

namespace ProConOS_eCLR
{
    public unsafe class eclriodrv_AXIO
    {
        private const int ImageSize = 40;
        private static readonly byte* inputs = (byte*)NativeMemory.AllocZeroed(ImageSize);
        private static readonly byte* outputs = (byte*)NativeMemory.AllocZeroed(ImageSize);

        /// <summary>The driver the runtime created last; the domain updates its images each cycle.</summary>
        public static eclriodrv_AXIO Instance;

        /// <summary>The master program's module and the slave program's module.</summary>
        public readonly SerialModule[] Modules;

        public eclriodrv_AXIO()
        {
            NativeMemory.Clear(inputs, ImageSize);
            NativeMemory.Clear(outputs, ImageSize);
            Modules = new[] { new SerialModule(inputs, outputs), new SerialModule(inputs + 20, outputs + 20) };
            Modules[0].Peer = Modules[1];
            Modules[1].Peer = Modules[0];
            Instance = this;
        }

        public static void* GetInputPtr() { return inputs; }

        public static void* GetOutputPtr() { return outputs; }

        /// <summary>Before the task: the modules show their state in the input images.</summary>
        public void Input()
        {
            foreach (SerialModule m in Modules) m.Input();
        }

        /// <summary>After the task: the modules take what the output images ask for.</summary>
        public void Output()
        {
            foreach (SerialModule m in Modules) m.Output();
        }
    }

    /// <summary>One serial module; what it transmits goes into the receive buffer of its peer.</summary>
    public unsafe class SerialModule
    {
        public const int BufferSize = 4096;

        private readonly byte* input;
        private readonly byte* output;
        public SerialModule Peer;
        public readonly Queue<byte> RcvBuffer = new Queue<byte>();
        public readonly List<byte> SndBuffer = new List<byte>();
        /// <summary>A module fault: the module is not ready and takes and gives nothing.</summary>
        public bool Fault;
        public bool RcvError;
        public bool SndError;
        public ushort RcvCharValid;
        public ushort RcvCharInvalid;
        public ushort SendChar;

        public SerialModule(byte* input, byte* output)
        {
            this.input = input;
            this.output = output;
        }

        /// <summary>Bytes arriving from the line.</summary>
        public void Receive(IEnumerable<byte> data)
        {
            foreach (byte b in data)
            {
                if (RcvBuffer.Count < BufferSize)
                {
                    RcvBuffer.Enqueue(b);
                    RcvCharValid++;
                }
                else
                {
                    RcvError = true;
                    RcvCharInvalid++;
                }
            }
        }

        public void Input()
        {
            if (Fault)
            {
                input[0] = (byte)((input[0] & 0x03) | 0x40);
                return;
            }
            byte status = (byte)((input[0] & 0x03) | 0x80);
            if ((output[0] & 0x02) != 0)
            {
                RcvBuffer.Clear();
                RcvError = false;
            }
            if ((output[0] & 0x04) != 0)
            {
                status |= 0x04;
                ushort[] counters = { RcvCharValid, RcvCharInvalid, SendChar };
                for (int i = 0; i < 3; i++)
                {
                    input[3 + 2 * i] = (byte)(counters[i] >> 8);
                    input[4 + 2 * i] = (byte)counters[i];
                }
            }
            else if ((output[0] & 0x01) == (status & 0x01) && RcvBuffer.Count > 0)
            {
                int n = System.Math.Min(17, RcvBuffer.Count);
                for (int i = 0; i < n; i++) input[3 + i] = RcvBuffer.Dequeue();
                input[1] = (byte)n;
                status ^= 0x01;
            }
            input[0] = status;
            input[2] = (byte)((RcvError ? 0x01 : 0) | (RcvBuffer.Count >= BufferSize ? 0x02 : 0)
                            | (SndError ? 0x04 : 0) | (SndBuffer.Count >= BufferSize ? 0x08 : 0)
                            | (RcvBuffer.Count > 0 ? 0x10 : 0) | (SndBuffer.Count > 0 ? 0x20 : 0));
        }

        public void Output()
        {
            if (Fault) return;
            byte control = output[1];
            if ((output[0] & 0x08) != 0)
            {
                RcvError = false;
                SndError = false;
            }
            if ((control & 0x04) != 0)
            {
                SndBuffer.Clear();
            }
            else if ((control & 0x01) != ((input[0] >> 1) & 0x01))
            {
                int n = System.Math.Min((int)output[2], 17);
                if (SndBuffer.Count + n > BufferSize)
                {
                    SndError = true;
                }
                else
                {
                    for (int i = 0; i < n; i++) SndBuffer.Add(output[3 + i]);
                }
                if ((control & 0x02) != 0)
                {
                    SendChar += (ushort)SndBuffer.Count;
                    Peer.Receive(SndBuffer);
                    SndBuffer.Clear();
                }
            }
            input[0] = (byte)((input[0] & ~0x02) | ((control & 0x01) << 1));
        }
    }
}
