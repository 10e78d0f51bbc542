/*
 * Keeps an in-memory channel-enable mask for each of the eight analog input modules, which
 * c_dataAcquisition.SetchannelModule updates and sends to the hardware. InitAnalogInputModules
 * must run before that, since a lookup by address on an empty list finds nothing.
 */
using System.Collections.Generic;
using Weltedex.CRS_NET;

namespace Weltedex.CRS_NET
{
    public static class c_analogInputModule
    {
        public static List<AnalogInputModule> AnalogInputModules = new List<AnalogInputModule>();

        public static void InitAnalogInputModules()
        {
            // Clearing first means a re-init turns every channel flag off again.
            AnalogInputModules.Clear();
            AnalogInputModules.Add(new AnalogInputModule(3));
            AnalogInputModules.Add(new AnalogInputModule(4));
            AnalogInputModules.Add(new AnalogInputModule(10));
            AnalogInputModules.Add(new AnalogInputModule(20));
            AnalogInputModules.Add(new AnalogInputModule(21));
            AnalogInputModules.Add(new AnalogInputModule(22));
            AnalogInputModules.Add(new AnalogInputModule(23));
            AnalogInputModules.Add(new AnalogInputModule(24));
        }
    }
    public class AnalogInputModule
    {
        public int iAddress { get; set; }
        public bool[] channels = new bool[8];

        public AnalogInputModule(int iaddress)
        {
            iAddress = iaddress;
        }

        /// <summary>
        /// Returns the enabled channels as a bitmask where channel n adds 2^n, e.g. channels 0, 1
        /// and 7 give 1 + 2 + 128 = 131.
        /// </summary>
        public int TotalChannelOuput()
        {
            int i = 0;
            for (int index = 0; index < channels.Length; index++)
            {
                if (channels[index])
                {
                    i = i + (int)System.Math.Pow(2, index);
                }
            }
            return i;
        }
    }
}
