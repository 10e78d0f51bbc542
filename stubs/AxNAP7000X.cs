// Stand-in for the ICP DAS NAP7000X ActiveX control (AxNAP7000XLib.AxNAP7000X): a plain control,
// no COM, with the members the test screens use. It talks to the same module rack as the PACNET
// stand-in (stubs/PACNET.cs): outputs are kept there, inputs come from the CRS_BENCH_INPUTS file.
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using PACNET;

namespace AxNAP7000XLib
{
    public class AxNAP7000X : Control, ISupportInitialize
    {
        public AxHost.State OcxState { get; set; }
        public int BaudRate { get; set; }
        public short COMPort { get; set; }
        public short ChannelNo { get; set; }
        public int CounterAlarmType7080 { get; set; }
        public bool CounterEnabled7080 { get; set; }
        public int HostWatchdogInterval { get; set; }
        public int ModuleAddress { get; set; }
        public int ModuleID { get; set; }
        public bool PortOpen { get; set; }
        public int TimeOut { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// The count of the channel since it was last set to 0.
        /// </summary>
        public int Counter7080
        {
            get { return (int)(ModuleRack.Input("CNT", ModuleAddress, ChannelNo) - ModuleRack.Output("CNT", ModuleAddress, ChannelNo)); }
            set { ModuleRack.SetOutput("CNT", ModuleAddress, ChannelNo, ModuleRack.Input("CNT", ModuleAddress, ChannelNo) - value); }
        }

        public float AnalogIn()
        {
            return ModuleRack.Input("AI", ModuleAddress, ChannelNo);
        }

        public void AnalogOut(float value)
        {
            ModuleRack.SetOutput("AO", ModuleAddress, ChannelNo, value);
        }

        public void DigitalOut(int value)
        {
            for (int channel = 0; channel < 8; channel++)
            {
                ModuleRack.SetOutput("DO", ModuleAddress, channel, (value >> channel) & 1);
            }
        }

        public void DigitalOutCh(bool value)
        {
            ModuleRack.SetOutput("DO", ModuleAddress, ChannelNo, value ? 1 : 0);
        }

        public void SetPowerOnValueForDo(int value) { }

        public void SetSafeValueForDo(int value) { }

        /// <summary>
        /// Sends a DCON command on the line; "" is the answer of a module that is not there.
        /// </summary>
        public string SendReceiveCmd(string command)
        {
            byte[] response = new byte[20];
            if (!UART.SendCmd(IntPtr.Zero, MISC.AnsiString(command), response)) return "";
            return Encoding.ASCII.GetString(response).TrimEnd('\0');
        }
    }
}
