/*
 * Loads digital outputs from the Output section of an INI file and looks them up in
 * c_registry.Outputs by name, test medium and clamping station. GetDigitalOutputList reads
 * Output01, Output02, and so on, until the first missing or empty key, resolves each entry's
 * station through c_registry.ClampingSystems, and raises c_general option flags for outputs that
 * enable equipment. GetDigitalOutput never returns null: when nothing matches, it returns an
 * unconfigured Output with Channel -1. CheckTypeOutputForGeneralbln, by contrast, returns null and
 * also requires the station to have the given valve type.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Weltedex.CRS_NET.Classes
{
	public class OutputList
    {
        #region Methods
        public static Output GetDigitalOutput(c_enum.OutputName name, c_enum.TestMedium medium, string clampingStationID)
        {
            //Select the first output object where the name, medium and clamping station are equal.
            Output o = c_registry.Outputs.FirstOrDefault(output => output.Name == name
                                                                   && output.Medium == medium
                                                                   && output.ClampingSystem.RegistryID == clampingStationID
                                                                   );
            // Callers test Channel == -1 rather than null; this placeholder has no ClampingSystem.
            if (o == null)
            {
                o = new Output();
            }
            return o;
        }

        public static Output GetDigitalOutput(c_enum.OutputName name)
        {
            // Takes the medium and the selected station of the current test from c_test, so both
            // must be set before this overload is called.
            Output o = GetDigitalOutput(name, c_test.TestMedium, c_test.SelectedClampingStation.RegistryID);
            return o;
        }

        /// <summary>
        /// Überprüft bestimmte general bool Variablen (z.B. blnVTControlValvesLPGasSystem) die im VC 2 kanal beim GUI start benötigt werden um den passende Alarm RZ ausgang wählen zu können. C_general.Outputs void.
        /// Falls z.b. Lp Gas geprüft wird dann wird der Alarm output auf RZ 8 gesetzt. VT Control valves. 
        /// </summary>
        /// <param name="valveType"></param>
        /// <param name="clampingStationID"></param>
        /// <param name="outputname"></param>
        /// <param name="testmedium"></param>
        /// <returns></returns>
        public static Output CheckTypeOutputForGeneralbln(c_enum.ValveType valveType,string clampingStationID, c_enum.OutputName outputname, c_enum.TestMedium testmedium)
        {
            // Returns null when nothing matches. The check on the station's ValveType means a
            // station ID of the wrong valve type also gives null.
            return c_registry.Outputs.Where(s => s.ClampingSystem.ValveType == valveType & s.ClampingSystem.RegistryID == clampingStationID & s.Name == outputname & s.Medium == testmedium).FirstOrDefault();
        }

        public static List<Output> GetDigitalOutputList(string fileName)
        {
            INIFile iniFile = new INIFile(fileName);
            string[] strOutputValues;
            List<Output> OutputList = new List<Output>();

            int readindex = 1;

            if (iniFile.ReadOutputChannel("Output", "Output" + Convert.ToString(readindex).PadLeft(2, '0')) != null)
            {
                do
                {
                    // The fields are output name, channel, medium and the RegistryID of a clamping
                    // station. A station ID that is not in c_registry.ClampingSystems leaves
                    // ClampingSystem null, and a bad enum name or number throws.
                    strOutputValues = Convert.ToString(iniFile.ReadOutputChannel("Output", "Output" + Convert.ToString(readindex).PadLeft(2, '0'))).Split(';');

                    Output o = new Output()
                    {
                        RegistryID = "output" + Convert.ToString(readindex).PadLeft(2, '0'),
                        Name = (c_enum.OutputName)Enum.Parse(typeof(c_enum.OutputName), strOutputValues[0]),
                        Channel = Convert.ToInt32(strOutputValues[1]),
                        Medium = (c_enum.TestMedium)Enum.Parse(typeof(c_enum.TestMedium), strOutputValues[2]),
                        ClampingSystem = c_registry.ClampingSystems.Find(cs => cs.RegistryID == strOutputValues[3])
                    };

                    OutputList.Add(o);

                    // Flags are set while loading, so once the list is read, c_general already
                    // reflects which equipment has an output. Flags are only set to true and are
                    // never cleared here.
                    OutputTypeToTest(o);
                    readindex++;
                } while (iniFile.ReadOutputChannel("Output", "Output" + Convert.ToString(readindex).PadLeft(2, '0')) != null);
            }

            return OutputList;
        }
        #endregion

        #region Functions

        //Enable the options of the test equipment that belong to the configured output.
        public static void OutputTypeToTest(Output o)
        {
            // BackpressureIncrease, BallValveAutomaticIncrease and both ball valve selection
            // outputs enable nothing. ReliefValve and HydraulicPump each turn on one option for
            // control valves and one for shutoff valves.
            switch (o.Name)
            {
                case c_enum.OutputName.BackpressureIncrease:
                    break;
                case c_enum.OutputName.SoundWarning:
                    c_general.blnVTSafetyValvesWarningHornWhenReachingSetPressure = true;
                    break;
                case c_enum.OutputName.BallValveAutomaticIncrease:
                    break;
                case c_enum.OutputName.Reducer:
                    c_general.blnVTControlValvesUseReducer = true;
                    break;
                case c_enum.OutputName.ReliefValve:
                    c_general.blnVTControlValvesAutoRelief = true;
                    c_general.blnVTShutoffValvesAutoReliefLPR = true;
                    break;
                case c_enum.OutputName.HydraulicPump:
                    c_general.blnVTControlValvesUseHydraulics = true;
                    c_general.blnVTShutoffValvesUseHydraulics = true;
                    break;
                case c_enum.OutputName.BallValveAutomaticSelectionSRV:
                    break;
                case c_enum.OutputName.BallValveAutomaticSelectionSP:
                    break;
            }
        }
        #endregion
    }
}
