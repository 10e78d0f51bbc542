using System;
using System.Collections.Generic;
using System.Linq;

namespace Weltedex.CRS_NET.Classes
{
    /// <summary>
    /// Loads bubble counters and looks them up by station and counter type.
    /// </summary>
    public class CounterSensorList
    {
        #region Methods
        public static CounterSensor GetCounterSensorForSelectedClampstation(c_enum.ValveType valveType, c_enum.CounterSensorType sensortype, ClampingSystem SelectedClampingStation)
        {
            //Select the first counter sensor where the valve type, the sensor type and the selected station are equal.
            CounterSensor cs = c_registry.CounterSensor.FirstOrDefault(dm => dm.ClampingSystem.ValveType == valveType & dm.CounterSensorType == sensortype & dm.ClampingSystem.RegistryID == SelectedClampingStation.RegistryID);
            return cs;
        }

        /// <summary>
        /// For one Clampingstation there are multiple counter sensors that can snsor multiple tstmediums airm liquid and med gas
        /// This temporary function finds the counter snesor type is needed for initiating the correct gui elements and setting blnBubbleCounterControlEnabled on gui start.
        /// </summary>
        /// <param name="clampingStationID"></param>
        /// <param name="counterSensortype"></param>
        /// <returns></returns>
		public static CounterSensor CheckTypeCounterSensorForGeneralbln(string clampingStationID, c_enum.CounterSensorType counterSensortype)
        {
            // Returns null when no counter of that type exists on the station.
            return c_registry.CounterSensor.Where(s =>  s.ClampingSystem.RegistryID == clampingStationID & s.CounterSensorType == counterSensortype).FirstOrDefault();
        }

        public static List<CounterSensor> GetCounterSensor(string fileName)
        {
            INIFile iniFile = new INIFile(fileName);
            string[] strCounterSensorValues;
            List<CounterSensor> lstCounterSensor = new List<CounterSensor>();

            int readindex = 1;

            if (iniFile.ReadCounterSensor("CounterSensor", "CounterSensor" + Convert.ToString(readindex).PadLeft(2, '0')) != null)
            {
                do
                {
                    // Expects three fields: counter type, channel, station RegistryID.
                    strCounterSensorValues = Convert.ToString(iniFile.ReadCounterSensor("CounterSensor", "CounterSensor" + Convert.ToString(readindex).PadLeft(2, '0'))).Split(';');

                    CounterSensor d = new CounterSensor()
                    {
                        RegistryID = "CounterSensor" + Convert.ToString(readindex).PadLeft(2, '0'),
                        CounterSensorType = (c_enum.CounterSensorType)Enum.Parse(typeof(c_enum.CounterSensorType), strCounterSensorValues[0]),
                        Channel = Convert.ToInt32(strCounterSensorValues[1]),
                        ClampingSystem = c_registry.ClampingSystems.Find(cs => cs.RegistryID == strCounterSensorValues[2])
                    };

                    lstCounterSensor.Add(d);
                    // The global flag is set while loading, so it reflects every counter read so
                    // far.
                    CounterSensorTypeToTest(d);
                    readindex++;
                } while (iniFile.ReadCounterSensor("CounterSensor", "CounterSensor" + Convert.ToString(readindex).PadLeft(2, '0')) != null);
            }

            return lstCounterSensor;
        }
        #endregion

        #region Functions

        //Set the global bool that enables the counter sensor for the valve type of its clamping system
        public static void CounterSensorTypeToTest(CounterSensor c)
        {
            if (c.ClampingSystem.ValveType == c_enum.ValveType.ControlValve)
            {
                c_general.blnBubbleCounterControlEnabled = true;
            }

            if (c.ClampingSystem.ValveType == c_enum.ValveType.ShutoffValve)
            {
                c_general.blnBubbleCounterShutoffEnabled = true;
            }

            if (c.ClampingSystem.ValveType == c_enum.ValveType.SafetyValve)
            {
                c_general.blnBubbleCounterSafetyEnabled = true;
            }

            if (c.ClampingSystem.ValveType == c_enum.ValveType.PressureVacuumLPAir)
            {
                c_general.blnBubbleCounterPressureVacuumEnabled = true;
            }
        }
        #endregion
    }
}
