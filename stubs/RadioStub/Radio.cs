// Stand-in for the radio: a console program on the far end of the cable (a socat
// pseudo-terminal pair) that answers ProgramForm's frames from a memory of its own, so that
// what Write sends, a later Read returns. Every frame is "PRX", type, part1, part2, and a
// 16-byte payload where there is one, followed by its checksum (low byte of the payload's sum).
//
//   mono RadioStub.exe PORT [--band N] [--password TEXT] [--channels N]
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace RadioStub
{
    public class Radio
    {
        public const int MaxChannels = 100;

        public byte Band;
        public byte PasswordField;                  // the model reply's password-length field
        public byte ChannelCount;
        public byte[] General = new byte[32];       // general blocks 0 and 1
        public byte[] PasswordBlock = new byte[16];
        public byte[] Channels = new byte[MaxChannels * 16];

        public Radio(int band, string password, int channels)
        {
            Band = (byte)band;
            ChannelCount = (byte)channels;
            if (password.Length > 0)
            {
                byte[] text = Encoding.GetEncoding("gbk").GetBytes(password);
                PasswordBlock[0] = (byte)text.Length;
                Array.Copy(text, 0, PasswordBlock, 1, text.Length);
                PasswordField = 0x06;
            }
            // channel k: Rx and Tx on (band's lowest MHz + k + 1), scan on, no sub-tones
            int low = band == 0 ? 136 : 400;
            for (int k = 0; k < channels; k++)
            {
                int hz = (low + k + 1) * 1000000;
                for (int i = 0; i < 4; i++)
                {
                    Channels[k * 16 + i] = Channels[k * 16 + 4 + i] = (byte)(hz >> (24 - 8 * i));
                }
                Channels[k * 16 + 8] = 0x01;
                for (int i = 10; i < 14; i++)
                {
                    Channels[k * 16 + i] = 0xFF;
                }
            }
        }

        public static byte Checksum(byte[] data, int start)
        {
            int sum = 0;
            for (int i = start; i < start + 16; i++)
            {
                sum += data[i];
            }
            return (byte)sum;
        }

        static byte[] Reply(byte type, byte part1, byte part2, byte[] payload, int from)
        {
            byte[] reply = new byte[23];
            reply[0] = (byte)'P';
            reply[1] = (byte)'R';
            reply[2] = (byte)'X';
            reply[3] = type;
            reply[4] = part1;
            reply[5] = part2;
            if (payload != null)
            {
                Array.Copy(payload, from, reply, 6, 16);
            }
            reply[22] = Checksum(reply, 6);
            return reply;
        }

        static byte[] Short(byte type, byte part1, byte part2, int status)
        {
            byte[] reply = Reply(type, part1, part2, null, 0);
            Array.Resize(ref reply, status < 0 ? 6 : 7);
            if (status >= 0)
            {
                reply[6] = (byte)status;
            }
            return reply;
        }

        /// <summary>The answer to one whole frame, or null where none is due.</summary>
        public byte[] Answer(byte[] frame)
        {
            byte part1 = frame[4], part2 = frame[5];
            switch (frame[3])
            {
                case 0x30:
                    byte[] model = { (byte)'P', (byte)'R', 0x31, 0x32, Band, PasswordField, 0, ChannelCount,
                                     0, 0, 0, 0, 0, 0, 0, 0 };
                    return Reply(0x31, 0, 0, model, 0);
                case 0x32:
                    for (int i = 0; i < 16; i++)
                    {
                        if (frame[6 + i] != PasswordBlock[i])
                        {
                            return Short(0x33, 0, 0, 0x01);
                        }
                    }
                    return Short(0x33, 0, 0, 0x00);
                case 0x34:
                    return Reply(0x35, 0, 0, PasswordBlock, 0);
                case 0x40:
                    if (part1 == 0 && part2 < 2)
                    {
                        return Reply(0x40, part1, part2, General, part2 * 16);
                    }
                    if (part1 == 1 && part2 < ChannelCount)
                    {
                        return Reply(0x40, part1, part2, Channels, part2 * 16);
                    }
                    return Reply(0x40, part1, part2, null, 0);
                case 0x60:
                    if (Checksum(frame, 6) != frame[22])
                    {
                        return Short(0x60, part1, part2, 0x01);
                    }
                    if (part1 == 0 && part2 == 0)
                    {
                        // the model bytes stay the radio's own
                        Band = frame[10];
                        PasswordField = frame[11];
                        ChannelCount = frame[13];
                    }
                    else if (part1 == 0 && part2 < 3)
                    {
                        Array.Copy(frame, 6, General, (part2 - 1) * 16, 16);
                    }
                    else if (part1 == 0 && part2 == 3)
                    {
                        Array.Copy(frame, 6, PasswordBlock, 0, 16);
                    }
                    else if (part1 == 1 && part2 < MaxChannels)
                    {
                        Array.Copy(frame, 6, Channels, part2 * 16, 16);
                    }
                    return Short(0x60, part1, part2, 0x00);
                case 0x70:
                    return Short(0x70, 0, 0, -1);
            }
            return null;        // 0x50, end of read
        }

        /// <summary>Answers frames from the port until it closes.</summary>
        public void Serve(Stream port)
        {
            List<byte> pending = new List<byte>();
            byte[] chunk = new byte[256];
            int n;
            while ((n = port.Read(chunk, 0, chunk.Length)) > 0)
            {
                for (int i = 0; i < n; i++)
                {
                    pending.Add(chunk[i]);
                }
                while (true)
                {
                    // drop bytes until a frame header
                    while (pending.Count >= 3 && !(pending[0] == 'P' && pending[1] == 'R' && pending[2] == 'X'))
                    {
                        pending.RemoveAt(0);
                    }
                    if (pending.Count < 6)
                    {
                        break;
                    }
                    int length = (pending[3] == 0x32 || pending[3] == 0x60) ? 23 : 6;
                    if (pending.Count < length)
                    {
                        break;
                    }
                    byte[] frame = pending.GetRange(0, length).ToArray();
                    pending.RemoveRange(0, length);
                    byte[] reply = Answer(frame);
                    if (reply != null)
                    {
                        port.Write(reply, 0, reply.Length);
                        port.Flush();
                    }
                }
            }
        }

        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: RadioStub.exe PORT [--band N] [--password TEXT] [--channels N]");
                return 2;
            }
            int band = 1, channels = 3;
            string password = "";
            for (int i = 1; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--band": band = int.Parse(args[i + 1]); break;
                    case "--password": password = args[i + 1]; break;
                    case "--channels": channels = int.Parse(args[i + 1]); break;
                }
            }
            Radio radio = new Radio(band, password, channels);
            using (FileStream port = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
            {
                Console.WriteLine("radio: band " + band + ", " + channels + " channels, password " +
                                  (password.Length > 0 ? "set" : "none") + ", on " + args[0]);
                radio.Serve(port);
            }
            return 0;
        }
    }
}
