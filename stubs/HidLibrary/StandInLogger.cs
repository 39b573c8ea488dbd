// Stand-in for the USB temperature/humidity logger itself (there is none on this machine). It
// takes the output reports the program writes and answers them from the state it keeps; all of
// that state is public so that a test can set a fault or read what was written.
// DATALOGGER_NO_DEVICE=1 starts it unplugged.
using System;
using System.Collections.Generic;
using System.Text;

namespace HidLibrary
{
    public class StandInLogger
    {
        public const int ConfigLength = 192;
        private const int ReportLength = 65;
        private const int PayloadOffset = 13;

        public static StandInLogger Device = new StandInLogger();

        public bool Attached = Environment.GetEnvironmentVariable("DATALOGGER_NO_DEVICE") != "1";
        public int VendorId = 0x0483;
        public int ProductId = 0x5750;

        // Status (command 16 / 19).
        public string Serial = "HT0000001";
        public byte Firmware = 150;
        public byte Version = 2;
        public byte FeatureSupport = 0x77;
        public byte FeatureConfig = 0x05;
        public bool CrystalError;
        public bool FlashError;
        public double Temperature = 23.5;
        public double Humidity = 45.0;
        public ushort BatteryCentivolts = 340;
        public DateTime FactoryDate = new DateTime(2026, 6, 1);
        public byte BatteryModel = 1;
        /// <summary>A single-use logger that has already made its report.</summary>
        public bool PdfDone;
        public byte Error;

        // What it keeps: the committed configuration (null when erased), blocks by command.
        public byte[] Config;
        public readonly Dictionary<byte, byte[]> Blocks = new Dictionary<byte, byte[]>();
        public readonly List<byte[]> Received = new List<byte[]>();
        public int Resets;
        public bool InDfu;
        /// <summary>Error codes by command: each reply to that command carries its code.</summary>
        public readonly Dictionary<byte, byte> ErrorCodes = new Dictionary<byte, byte>();
        /// <summary>When set, the logger takes reports and answers none (a read times out).</summary>
        public bool Silent;

        private readonly byte[] pendingConfig = new byte[ConfigLength];
        private readonly Queue<byte[]> replies = new Queue<byte[]>();

        public void Receive(byte[] report)
        {
            Received.Add((byte[])report.Clone());
            byte cmd = report[1];
            byte expand = report[2];
            int addr = (int)BitConverter.ToUInt32(report, 3);
            int len = Math.Min((int)BitConverter.ToUInt16(report, 7), 50);
            if (Silent)
            {
                return;
            }
            switch (cmd)
            {
                case 1:
                    Array.Copy(report, PayloadOffset, pendingConfig, addr, Math.Min(len, ConfigLength - addr));
                    if (expand == 1)
                    {
                        Config = (byte[])pendingConfig.Clone();
                    }
                    Reply(cmd);
                    break;
                case 2:
                    byte[] config = Config ?? Erased(ConfigLength);
                    for (int at = 0; at < ConfigLength; at += 50)
                    {
                        byte[] part = NewReply(cmd);
                        Array.Copy(config, at, part, PayloadOffset, Math.Min(50, ConfigLength - at));
                        replies.Enqueue(part);
                    }
                    break;
                case 16:
                    if (expand == 19)
                    {
                        replies.Enqueue(Status());
                    }
                    else if (expand == 0)
                    {
                        Config = null;
                        Blocks.Clear();
                        Reply(cmd);
                    }
                    else if (expand == 1)
                    {
                        Resets++;
                        Reply(cmd);
                    }
                    else if (expand != 22 && expand != 23)
                    {
                        Reply(cmd);
                    }
                    break;
                case 32:
                    InDfu = true;
                    Reply(cmd);
                    break;
                case 6:
                case 7:
                case 17:
                case 18:
                case 21:
                    byte[] block;
                    Blocks.TryGetValue(cmd, out block);
                    if (block == null || block.Length < addr + len)
                    {
                        Array.Resize(ref block, addr + len);
                    }
                    Array.Copy(report, PayloadOffset, block, addr, len);
                    Blocks[cmd] = block;
                    Reply(cmd);
                    break;
                default:
                    byte[] unknown = NewReply(cmd);
                    unknown[9] = 1;
                    replies.Enqueue(unknown);
                    break;
            }
        }

        public byte[] NextReply()
        {
            return replies.Count == 0 ? null : replies.Dequeue();
        }

        /// <summary>The block a command kept, as text (for the trip message and company block).</summary>
        public string BlockText(byte cmd)
        {
            byte[] block;
            return Blocks.TryGetValue(cmd, out block) ? Encoding.Default.GetString(block) : null;
        }

        private void Reply(byte cmd)
        {
            replies.Enqueue(NewReply(cmd));
        }

        private byte[] NewReply(byte cmd)
        {
            byte[] report = new byte[ReportLength];
            report[1] = cmd;
            ErrorCodes.TryGetValue(cmd, out report[9]);
            return report;
        }

        private static byte[] Erased(int length)
        {
            byte[] block = new byte[length];
            for (int i = 0; i < length; i++)
            {
                block[i] = 0xFF;
            }
            return block;
        }

        private byte[] Status()
        {
            byte[] r = NewReply(16);
            Encoding.ASCII.GetBytes(Serial.PadRight(9, '\0').Substring(0, 9)).CopyTo(r, 13);
            r[22] = Firmware;
            r[23] = Version;
            r[24] = FeatureSupport;
            r[25] = FeatureConfig;
            r[26] = (byte)(CrystalError ? 1 : 0);
            r[27] = (byte)(FlashError ? 1 : 0);
            int tenths = (int)Math.Round(Temperature * 10);
            BitConverter.GetBytes((ushort)(tenths < 0 ? (-tenths | 0x8000) : tenths)).CopyTo(r, 31);
            BitConverter.GetBytes((short)Math.Round(Humidity * 10)).CopyTo(r, 33);
            BitConverter.GetBytes(BatteryCentivolts).CopyTo(r, 35);
            if (Config != null)
            {
                r[39] = Config[93];
                Array.Copy(Config, 94, r, 40, 4);
            }
            DateTime now = DateTime.Now;
            r[44] = (byte)(now.Year - 2000);
            r[45] = (byte)now.Month;
            r[46] = (byte)now.Day;
            r[47] = (byte)now.Hour;
            r[48] = (byte)now.Minute;
            r[49] = (byte)now.Second;
            r[50] = (byte)(FactoryDate.Year - 2000);
            r[51] = (byte)FactoryDate.Month;
            r[52] = (byte)FactoryDate.Day;
            r[53] = BatteryModel;
            r[54] = (byte)(PdfDone ? 1 : 0);
            r[55] = Error;
            return r;
        }
    }
}
