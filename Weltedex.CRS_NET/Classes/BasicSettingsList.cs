/*
 * Reads numbered keys from the BasicSettings section of an INI file into BasicSettings objects
 * and, for each one, raises a matching global option flag in c_general. Keys are read in the order
 * BasicSettings01, BasicSettings02, and so on, until the first key that is missing or empty, so a
 * gap ends the list. Only the first semicolon-separated field of each value is used, and it must
 * be a BasicParameters name.
 */
using System;
using System.Collections.Generic;


namespace Weltedex.CRS_NET.Classes
{
	public class BasicSettingsList
	{
        #region Methods
        public static List<BasicSettings> GetBasicSettings(string fileName)
        {
            INIFile iniFile = new INIFile(fileName);
            string[] strBasicSettingsValues;
            List<BasicSettings> BasicSettingsList = new List<BasicSettings>();            

            int readindex = 1;

            // This first read guards the do-while, so a file without BasicSettings01 yields an
            // empty list. Each later key is read twice: once in the loop test and once in the
            // body.
            if (iniFile.ReadBasicSettingsChannel("BasicSettings", "BasicSettings" + Convert.ToString(readindex).PadLeft(2, '0')) != null)
            {
                do
                {
                    // Enum.Parse throws on a name that BasicParameters does not define, which
                    // stops the whole load.
                    strBasicSettingsValues = Convert.ToString(iniFile.ReadBasicSettingsChannel("BasicSettings", "BasicSettings" + Convert.ToString(readindex).PadLeft(2, '0'))).Split(';');

                    BasicSettings b = new BasicSettings()
                    {
                        RegistryID = "BasicSettings" + Convert.ToString(readindex).PadLeft(2, '0'),
                        Name = (c_enum.BasicParameters)Enum.Parse(typeof(c_enum.BasicParameters), strBasicSettingsValues[0]),
                    };

                    BasicSettingsList.Add(b);

                    // Flags are only ever set to true, so a parameter that is absent leaves its
                    // flag as it was before loading.
                    BasicSettingsTypeToTest(b);
                    readindex++;
                } while (iniFile.ReadBasicSettingsChannel("BasicSettings", "BasicSettings" + Convert.ToString(readindex).PadLeft(2, '0')) != null);
            }

            return BasicSettingsList;
        }
        #endregion

        #region Functions

        public static void BasicSettingsTypeToTest(BasicSettings s)
        {
            // Any parameter other than the two handled cases changes nothing.
            switch (s.Name)
            {
                case c_enum.BasicParameters.ControlValvesAnalogFlowmeters:
                    c_general.blnVTControlValvesAnalogFlowmeters = true;
                    break;
                case c_enum.BasicParameters.ShutoffValveAnalogFlowmeters:
                    c_general.blnVTShutoffValvesAnalogFlowmeters = true;
                    break;
            }
        }
        #endregion  
    }
}
