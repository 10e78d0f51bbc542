// Stand-in for the ICP DAS PACNET library (UART, MISC, PAC_IO) and the I/O modules on the bench's
// serial line. It is a plain device stand-in: one model of the module rack (ModuleRack) that keeps
// what is written to relays, digital and analog outputs, and answers analog input, temperature,
// counter and digital input reads with the values set in a text file named by the environment
// variable CRS_BENCH_INPUTS (no file or no line: 0). The file is read on each call, one value a
// line: "AI <address> <channel> <value>", "CNT <address> <channel> <count>", "DI <address> <bits>".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace PACNET
{
    /// <summary>
    /// The module rack: outputs written by the program, inputs set in the CRS_BENCH_INPUTS file.
    /// </summary>
    public static class ModuleRack
    {
        private static Dictionary<string, float> outputs = new Dictionary<string, float>();

        public static void SetOutput(string kind, int address, int channel, float value)
        {
            outputs[kind + " " + address + " " + channel] = value;
        }

        public static float Output(string kind, int address, int channel)
        {
            float value;
            return outputs.TryGetValue(kind + " " + address + " " + channel, out value) ? value : 0;
        }

        public static float Input(string kind, int address, int channel)
        {
            string file = Environment.GetEnvironmentVariable("CRS_BENCH_INPUTS");
            if (string.IsNullOrEmpty(file) || !File.Exists(file)) return 0;
            foreach (string line in File.ReadAllLines(file))
            {
                string[] parts = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 4 && parts[0] == kind && parts[1] == address.ToString() && parts[2] == channel.ToString())
                    return float.Parse(parts[3], CultureInfo.InvariantCulture);
                if (parts.Length == 3 && parts[0] == kind && parts[1] == address.ToString() && channel == -1)
                    return float.Parse(parts[2], CultureInfo.InvariantCulture);
            }
            return 0;
        }
    }

    public static class UART
    {
        public static IntPtr Open(string connectionString)
        {
            return new IntPtr(1);
        }

        public static bool Close(IntPtr port)
        {
            return true;
        }

        /// <summary>
        /// Knows the DCON command "$AA5VV" (channel enable of module AA); it answers "!AA". Any
        /// other command goes unanswered, as on a line where that module is not there.
        /// </summary>
        public static bool SendCmd(IntPtr port, byte[] cmd, byte[] response)
        {
            string command = Encoding.ASCII.GetString(cmd).TrimEnd('\0', '\r');
            int address, mask;
            if (command.Length == 6 && command[0] == '$' && command[3] == '5'
                && int.TryParse(command.Substring(1, 2), NumberStyles.HexNumber, null, out address)
                && int.TryParse(command.Substring(4, 2), NumberStyles.HexNumber, null, out mask))
            {
                ModuleRack.SetOutput("CE", address, -1, mask);
                byte[] answer = Encoding.ASCII.GetBytes("!" + command.Substring(1, 2));
                Array.Copy(answer, response, Math.Min(answer.Length, response.Length));
                return true;
            }
            return false;
        }
    }

    public static class MISC
    {
        public static byte[] AnsiString(string text)
        {
            return Encoding.ASCII.GetBytes(text);
        }
    }

    public static class PAC_IO
    {
        /// <summary>
        /// The slot of a remote module is its address with the remote flag set.
        /// </summary>
        public static int PAC_REMOTE_IO(int address)
        {
            return 0x1000 | address;
        }

        private static int Address(int slot)
        {
            return slot & 0xFFF;
        }

        public static bool WriteDOBit(IntPtr port, int slot, int total, int channel, byte bit)
        {
            ModuleRack.SetOutput("DO", Address(slot), channel, bit);
            return true;
        }

        public static bool WriteDO(IntPtr port, int slot, int total, uint value)
        {
            for (int channel = 0; channel < total; channel++)
            {
                ModuleRack.SetOutput("DO", Address(slot), channel, (value >> channel) & 1);
            }
            return true;
        }

        public static bool WriteAO(IntPtr port, int slot, int channel, int total, float value)
        {
            ModuleRack.SetOutput("AO", Address(slot), channel, value);
            return true;
        }

        public static bool ReadAI(IntPtr port, int slot, int channel, int total, ref float value)
        {
            value = ModuleRack.Input("AI", Address(slot), channel);
            return true;
        }

        public static bool ReadCNT(IntPtr port, int slot, int channel, ref uint count)
        {
            count = (uint)(ModuleRack.Input("CNT", Address(slot), channel) - ModuleRack.Output("CNT", Address(slot), channel));
            return true;
        }

        /// <summary>
        /// The count read afterwards starts again from the count the file holds now.
        /// </summary>
        public static bool ClearCNT(IntPtr port, int slot, int channel)
        {
            ModuleRack.SetOutput("CNT", Address(slot), channel, ModuleRack.Input("CNT", Address(slot), channel));
            return true;
        }

        public static bool ReadDI(IntPtr port, int slot, int total, ref uint value)
        {
            value = (uint)ModuleRack.Input("DI", Address(slot), -1);
            return true;
        }
    }
}
