/*
 * Keeps a shared static list of eight analog input module records and tracks which of each
 * module's channels are enabled. InitAnalogInputModules fills the list in a fixed order, using the
 * addresses that DAQModulesList returns for AnalogInModule1 through AnalogInModule8. It must run
 * before any code looks a module up by iAddress; c_dataAcquisition.SetchannelModule does such a
 * lookup and gets no match on an empty list. Each record turns its eight channel flags into a
 * single bitmask with TotalChannelOuput.
 */
using System;
using Weltedex.CRS_NET.Classes;

namespace Weltedex.CRS_NET
{
    public static class c_analogInputModule
    {
        public static System.Collections.Generic.List<AnalogInputModule> AnalogInputModules = new System.Collections.Generic.List<AnalogInputModule>();

        public static void InitAnalogInputModules()
        {
            // Clearing first means a second call rebuilds the list rather than adding duplicates.
            // Lookups by address take the first match, so duplicates would be ambiguous.
            AnalogInputModules.Clear();
            AnalogInputModules.Add(new AnalogInputModule(DAQModulesList.GetDAQModuleForSelectedModule(c_enum.ICPDASModuleName.AnalogInModule1).Adress));
            AnalogInputModules.Add(new AnalogInputModule(DAQModulesList.GetDAQModuleForSelectedModule(c_enum.ICPDASModuleName.AnalogInModule2).Adress));
            AnalogInputModules.Add(new AnalogInputModule(DAQModulesList.GetDAQModuleForSelectedModule(c_enum.ICPDASModuleName.AnalogInModule3).Adress));
            AnalogInputModules.Add(new AnalogInputModule(DAQModulesList.GetDAQModuleForSelectedModule(c_enum.ICPDASModuleName.AnalogInModule4).Adress));
            AnalogInputModules.Add(new AnalogInputModule(DAQModulesList.GetDAQModuleForSelectedModule(c_enum.ICPDASModuleName.AnalogInModule5).Adress));
            AnalogInputModules.Add(new AnalogInputModule(DAQModulesList.GetDAQModuleForSelectedModule(c_enum.ICPDASModuleName.AnalogInModule6).Adress));
            AnalogInputModules.Add(new AnalogInputModule(DAQModulesList.GetDAQModuleForSelectedModule(c_enum.ICPDASModuleName.AnalogInModule7).Adress));
            AnalogInputModules.Add(new AnalogInputModule(DAQModulesList.GetDAQModuleForSelectedModule(c_enum.ICPDASModuleName.AnalogInModule8).Adress));
        }
    }


    public class AnalogInputModule
    {
        public int iAddress { get; set; }
        /// <summary>
        /// Holds one enable flag per channel. Flag i maps to bit i of the mask built by
        /// TotalChannelOuput.
        /// </summary>
        public bool[] channels = new bool[8];

        public AnalogInputModule(int iaddress)
        {
            iAddress = iaddress;
        }

        public int TotalChannelOuput()
        {
            int intOutput = 0;
            for (int i = 0; i < channels.Length; i++)
            {
                if (channels[i])
                {
                    // Adds 2^i for each enabled channel, so the result runs from 0 to 255. For
                    // example, if channels 0 and 2 are enabled, 1 + 4 = 5. The powers up to 128
                    // are exact as doubles, so Convert.ToInt32 loses nothing.
                    intOutput = intOutput + Convert.ToInt32(Math.Pow(2, i));
                }
            }

            return intOutput;
        }
    }
}
