/*
 * Loads the data acquisition modules from configDAQsystem.ini in the configuration folder and
 * finds a loaded module by its model. Keys DAQModules01, DAQModules02, and so on, in section
 * DAQSystem are read until the first missing or empty key. ToString("00") pads the index the same
 * way PadLeft(2, '0') does in the other loaders, so 7 gives 07 and 12 stays 12.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Weltedex.CRS_NET.Classes
{
	public class DAQModulesList
	{
        #region Methods


        public static DAQModules GetDAQModuleForSelectedModule(c_enum.ICPDASModuleName ICPDASModuleName)
        {
            // First throws InvalidOperationException when c_registry.DAQModules holds no module of
            // that model, unlike the FirstOrDefault lookups in the other lists.
            DAQModules daqModule = c_registry.DAQModules.First(dm => dm.ICPDASModuleName == ICPDASModuleName);
            return daqModule;
        }

        public static List<DAQModules> GetDAQModules()
        {
            INIFile iniFile = new INIFile(c_general.LocationConfigurationFiles + @"\configDAQsystem.ini");
            string[] strDAQModulesValues;
            List<DAQModules> lstDAQModules = new List<DAQModules>();

            int readindex = 1;

            if (iniFile.ReadDAQModulesChannel("DAQSystem", "DAQModules" + readindex.ToString("00")) != null)
            {
                do
                {
                    strDAQModulesValues = Convert.ToString(iniFile.ReadDAQModulesChannel("DAQSystem", "DAQModules" + readindex.ToString("00"))).Split(';');

                    // Each value needs four fields: name, module model, integer address and
                    // signal. A missing field or an unparsable value throws.
                    DAQModules dm = new DAQModules()
                    {
                        RegistryID = "DAQModules" + readindex.ToString("00"),
                        Name = strDAQModulesValues[0],
                        ICPDASModuleName = (c_enum.ICPDASModuleName)Enum.Parse(typeof(c_enum.ICPDASModuleName), strDAQModulesValues[1]),
                        Adress = Convert.ToInt32(strDAQModulesValues[2]),
                        Signal = (c_enum.Signal)Enum.Parse(typeof(c_enum.Signal), strDAQModulesValues[3])
                    };

                    lstDAQModules.Add(dm);

                    readindex++;
                } while (iniFile.ReadOutputChannel("DAQSystem", "DAQModules" + readindex.ToString("00")) != null);
            }

            return lstDAQModules;
        }
        #endregion
    }

}
