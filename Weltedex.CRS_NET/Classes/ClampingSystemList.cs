/*
 * Loads clamping stations from the ClampingSystem section of an INI file and filters the loaded
 * registry by valve type. GetClampingSystem reads ClampingSystem01, ClampingSystem02, and so on,
 * until the first missing or empty key; each value holds name, machine type, force, diameter and
 * valve type, separated by semicolons. The sensor, output and counter sensor loaders look stations
 * up in c_registry.ClampingSystems by RegistryID, so that list has to be filled before they run.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace Weltedex.CRS_NET.Classes
{
	public class ClampingSystemList
	{
        #region Methods
        public static List<ClampingSystem> GetClampingSystemForValveType(c_enum.ValveType testsystem)
        {
            List<ClampingSystem> clampingSystemList = new List<ClampingSystem>();
            // Stations come back sorted from lowest to highest MaxClampingForce; a valve type with
            // no stations gives an empty list, not null.
            foreach (ClampingSystem SelectedClampingSystem in c_registry.ClampingSystems.Where(s => s.ValveType == testsystem).OrderBy(s => s.MaxClampingForce))
            {
                clampingSystemList.Add(SelectedClampingSystem);
            }
            return clampingSystemList;
        }

        public static List<ClampingSystem> GetClampingSystem(string fileName)
        {
            INIFile iniFile = new INIFile(fileName);
            string[] strClampingSystemValues;
            List<ClampingSystem> lstClampingSystem = new List<ClampingSystem>();            

            int readindex = 1;

            // When ClampingSystem01 is missing or empty, one placeholder station is returned
            // instead, so the result always holds at least one entry.
            if (iniFile.ReadClampingSystem("ClampingSystem", "ClampingSystem" + Convert.ToString(readindex).PadLeft(2, '0')) != null)
            {
                do
                {
                    strClampingSystemValues = Convert.ToString(iniFile.ReadClampingSystem("ClampingSystem", "ClampingSystem" + Convert.ToString(readindex).PadLeft(2, '0'))).Split(';');

                    // Convert.ToSingle parses with the current culture, so the decimal separator
                    // in the file must match it. A bad number, an unknown enum name or fewer than
                    // five fields throws and stops the load.
                    ClampingSystem clampingStation = new ClampingSystem()
                    {
                        RegistryID = "ClampingSystem" + Convert.ToString(readindex).PadLeft(2, '0'),
                        Name = strClampingSystemValues[0],
                        MachineType = (c_enum.MachineType)Enum.Parse(typeof(c_enum.MachineType), strClampingSystemValues[1]),
                        MaxClampingForce = Convert.ToSingle(strClampingSystemValues[2]),
                        Cylinderdiameter = Convert.ToSingle(strClampingSystemValues[3]),
                        ValveType = (c_enum.ValveType)Enum.Parse(typeof(c_enum.ValveType), strClampingSystemValues[4])
                    };

                    lstClampingSystem.Add(clampingStation);

                    readindex++;
                } while (iniFile.ReadClampingSystem("ClampingSystem", "ClampingSystem" + Convert.ToString(readindex).PadLeft(2, '0')) != null);
            }
            else
            {
                // readindex is still 1 here, so the placeholder takes the key ClampingSystem01.
                ClampingSystem clampingStation = new ClampingSystem()
                {
                    RegistryID = "ClampingSystem" + Convert.ToString(readindex).PadLeft(2, '0'),
                    Name = "temp",
                    MachineType = c_enum.MachineType.VC25,
                    MaxClampingForce = Convert.ToSingle(100),
                    Cylinderdiameter = Convert.ToSingle(120),
                    ValveType = c_enum.ValveType.SafetyValve
                };

                lstClampingSystem.Add(clampingStation);
            }


            return lstClampingSystem;
        }
        #endregion
    }
}
