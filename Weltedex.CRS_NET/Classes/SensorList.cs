/*
 * Loads sensors from the Sensor section of an INI file, picks sensors for a measurement from
 * c_registry.Sensors, and stores new zero values. GetSensorList reads Sensor01, Sensor02, and so
 * on, until the first missing or empty key. For each entry it resolves the clamping station from
 * c_registry.ClampingSystems; SensorTypeToTest then assigns the source and shop air sensors in
 * c_test, and SystemSettingsParameters raises c_general flags for the valve types and media
 * present. Every lookup method sorts candidates by MaxRange, so the smallest matching range comes
 * first. ZeroSensor writes an updated sensor line back to config.ini in the configuration folder.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Weltedex.CRS_NET.Classes
{
	public class SensorList
	{

        #region Methods

        public static Sensor GetPressureSensorForValue(float value, c_enum.ValveType valveType, string clampingStationID, c_enum.SensorType sensortype, c_enum.TestMedium testmedium)
        {
            // Candidates must match valve type, station, sensor type and medium. They are tried
            // from the smallest to the largest MaxRange, so the first sensor able to take the
            // value is the one with the narrowest range.
            foreach (Sensor SelectedSensor in c_registry.Sensors.Where(s => s.ClampingSystem.ValveType == valveType & s.ClampingSystem.RegistryID == clampingStationID & s.SensorType == sensortype & s.Medium == testmedium).OrderBy(s => s.MaxRange))
            {
                // A value is accepted from the converted MinRange up to the converted MaxRange
                // scaled by Usage percent. Writing 100.0f keeps the division in float; integer
                // division would turn 80/100 into 0. For example, if ConvertToBar gives 0 and 10
                // for a sensor with Usage 80, the limit is 8, so a value of 9 moves on to the next
                // larger sensor.
                if (value >= c_category.ConvertToBar(SelectedSensor.Unitsetting, SelectedSensor.MinRange) && value <= c_category.ConvertToBar(SelectedSensor.Unitsetting, SelectedSensor.MaxRange) * (SelectedSensor.Usage / 100.0f))
                {
                    return SelectedSensor;
                }
            }
            // Null means no configured sensor for this combination covers the value, including a
            // value below every MinRange.
            return null;
        }


        /// <summary>
        /// Returns the smallest-range sensor of that type and medium at the station, or null when
        /// none is configured; no measured value is checked here.
        /// </summary>
        public static Sensor CheckTypeSensorForGeneralbln(c_enum.ValveType valveType, string clampingStationID, c_enum.SensorType sensortype, c_enum.TestMedium testmedium)
        {
            return c_registry.Sensors.Where(s => s.ClampingSystem.ValveType == valveType & 
                                                 s.ClampingSystem.RegistryID == clampingStationID & 
                                                 s.SensorType == sensortype & 
                                                 s.Medium == testmedium).OrderBy(s => s.MaxRange).FirstOrDefault();
        }

        /// <summary>
        /// The same lookup without the medium filter, so a sensor for any medium can match.
        /// </summary>
        public static Sensor CheckTypeSensorForGeneralbln(c_enum.ValveType valveType, string clampingStationID, c_enum.SensorType sensortype)
        {
            return c_registry.Sensors.Where(s => s.ClampingSystem.ValveType == valveType & 
                                                 s.ClampingSystem.RegistryID == clampingStationID & 
                                                 s.SensorType == sensortype).OrderBy(s => s.MaxRange).FirstOrDefault();
        }

		/// <summary>
		/// Gibt den Sensor mit dem geringsten Messbereich für den gegebenen ValveType zurück.
		/// </summary>
		/// <param name="valveType">Der anzusteuernde ValveType</param>
		/// <param name="sensortype">Der gesuchte Sensortyp</param>
		/// <param name="testmedium">Das Prüfmedium</param>
		/// <returns></returns>
		public static Sensor GetSmallestPressureSensor(c_enum.ValveType valveType, c_enum.SensorType sensortype, c_enum.TestMedium testmedium)
        {
            // Searches every station with this valve type rather than one station, so the smallest
            // sensor may belong to any of them.
            return c_registry.Sensors.Where(s => s.ClampingSystem.ValveType == valveType & s.SensorType == sensortype & s.Medium == testmedium).OrderBy(s => s.MaxRange).FirstOrDefault();
        }

        public static List<Sensor> GetFlowSensorList(c_enum.ValveType valveType, c_enum.SensorType sensortype, c_enum.TestMedium testmedium)
        {
            List<Sensor> FlowSensorList = new List<Sensor>();

            // Collects the matching sensors of all stations, smallest range first; the list is
            // empty, not null, when none match.
            foreach (Sensor SelectedSensor in c_registry.Sensors.Where(s => s.ClampingSystem.ValveType == valveType & s.SensorType == sensortype & s.Medium == testmedium).OrderBy(s => s.MaxRange))
            {
                FlowSensorList.Add(SelectedSensor);
            }
            return FlowSensorList;
        }

        public static List<Sensor> GetSensorList(string fileName)
        {
            INIFile iniFile = new INIFile(fileName);
            string[] strSensorValues;
            List<Sensor> lstSensors = new List<Sensor>();            

            int readindex = 1;

            // A missing or empty Sensor01 returns an empty list without touching c_test or
            // c_general.
            if (iniFile.ReadSensor("Sensor", "Sensor" + Convert.ToString(readindex).PadLeft(2, '0')) != null)
            {
                do
                {
                    strSensorValues = Convert.ToString(iniFile.ReadSensor("Sensor", "Sensor" + Convert.ToString(readindex).PadLeft(2, '0'))).Split(';');

                    // Each value needs twelve semicolon-separated fields in the order
                    // Sensor.ToString writes them. An empty sixth field gives ZeroValue 0, while a
                    // bad number, an unknown enum name or a missing field throws.
                    Sensor s = new Sensor()
                    {
                        RegistryID = "Sensor" + Convert.ToString(readindex).PadLeft(2, '0'),
                        Name = strSensorValues[0],
                        MinRange = Convert.ToSingle(strSensorValues[1]),
                        MaxRange = Convert.ToSingle(strSensorValues[2]),
                        Unitsetting = strSensorValues[3],
                        Channel = Convert.ToInt32(strSensorValues[4]),
                        ZeroValue = string.IsNullOrEmpty(strSensorValues[5]) ? 0 : Convert.ToSingle(strSensorValues[5]),
                        Usage = Convert.ToInt32(strSensorValues[6]),
                        SerialNumber = strSensorValues[7],
                        CalibrationDate = strSensorValues[8],
                        SensorType = (c_enum.SensorType)Enum.Parse(typeof(c_enum.SensorType), strSensorValues[9]),
                        Medium = (c_enum.TestMedium)Enum.Parse(typeof(c_enum.TestMedium), strSensorValues[10]),
                        ClampingSystem = c_registry.ClampingSystems.Find(cs => cs.RegistryID == strSensorValues[11])
                        
                    };

                    lstSensors.Add(s);
                    // When several sensors share a type handled there, the last one read replaces
                    // the earlier ones in c_test.
                    SensorTypeToTest(s);
                    // This reads s.ClampingSystem.ValveType, so the twelfth field must name a
                    // station already in c_registry.ClampingSystems. Otherwise Find returns null
                    // and this call throws.
                    SystemSettingsParameters(s);
                    readindex++;
                } while (iniFile.ReadSensor("Sensor", "Sensor" + Convert.ToString(readindex).PadLeft(2, '0')) != null);
            }

            return lstSensors;
        }
        #endregion

        #region Functions
        public static void SensorTypeToTest(Sensor s)
        {
            switch (s.SensorType)
            {
                case c_enum.SensorType.SourcePressure:
                    c_test.SourcePressureSensor = s;
                    break;
                case c_enum.SensorType.RegulatedSourcePressure:
                    c_test.RegulatedSourcePressureSensor = s;
                    break;
                case c_enum.SensorType.ShopAirSensor:
                    c_test.ShopAirSensor = s;
                    // A shop air sensor also sets ShopAirReadoutDigital; other sensor types set
                    // nothing in this switch.
                    c_general.ShopAirReadoutDigital = true;
                    break;
            }
        }

        /// <summary>
        /// Flags only ever change from false to true, so one sensor of a kind enables an option for
        /// the whole program, and later sensors never clear it.
        /// </summary>
        public static void SystemSettingsParameters(Sensor s)
        {

            if (s.ClampingSystem.ValveType == c_enum.ValveType.SafetyValve)
            {
                c_general.blnVTSafetyValves = true;
                // Both HP_Gas and HPGas_Liquid enable the manual HP gas test for safety valves.
                if (s.Medium == c_enum.TestMedium.HP_Gas || s.Medium == c_enum.TestMedium.HPGas_Liquid)
                {
                    c_general.blnVTSafetyValvesManualTestHP_Gas = true;
                }
                if (s.SensorType == c_enum.SensorType.Flow)
                {
                    c_general.blnVTSafetyValvesFlowBubbleTest = true;
                }
            }

            if (s.ClampingSystem.ValveType == c_enum.ValveType.ControlValve)
            {
                c_general.blnVTControlValves = true;
                // The medium checks are independent: each medium found among control valve sensors
                // enables its own system flag.
                if (s.Medium == c_enum.TestMedium.LP_Air)
                {
                    c_general.blnVTControlValvesLPAirSystem = true;
                }
                if (s.Medium == c_enum.TestMedium.Liquid)
                {
                    c_general.blnVTControlValvesLiquidSystem = true;
                }
                if (s.Medium == c_enum.TestMedium.HP_Gas)
                {
                    c_general.blnVTControlValvesHPGasSystem = true;
                }
                if (s.SensorType == c_enum.SensorType.Flow)
                {
                    c_general.blnVTControlValvesDigitalFlowmeters = true;
                }
            }

            if (s.ClampingSystem.ValveType == c_enum.ValveType.ShutoffValve)
            {
                c_general.blnVTShutoffValves = true;
                if (s.Medium == c_enum.TestMedium.LP_Air)
                {
                    c_general.blnVTShutoffValvesLPAirSystem = true;
                }
                if (s.Medium == c_enum.TestMedium.Liquid)
                {
                    c_general.blnVTShutoffValvesLiquidSystem = true;
                }
                if (s.Medium == c_enum.TestMedium.HP_Gas)
                {
                    c_general.blnVTShutoffValvesHPGasSystem = true;
                }
                // A flow sensor on a shutoff valve station enables the inlet and outlet digital
                // flowmeters together.
                if (s.SensorType == c_enum.SensorType.Flow)
                {
                    c_general.blnVTShutoffValvesDigitalFlowmetersInlet = true;
                    c_general.blnVTShutoffValvesDigitalFlowmetersOutlet = true;
                }
            }

            // PilotValve and CT800 sensors raise no flags.
            if (s.ClampingSystem.ValveType == c_enum.ValveType.PilotValve)
            {
            }

            if (s.ClampingSystem.ValveType == c_enum.ValveType.CT800)
            {
            }

            // Both pressure-vacuum valve types share one flag.
            if (s.ClampingSystem.ValveType == c_enum.ValveType.PressureVacuumVacuum || s.ClampingSystem.ValveType == c_enum.ValveType.PressureVacuumLPAir)
            {
                c_general.blnVTPressureVacuum = true;
            }
        }
        #endregion

        #region Zero Value

        public static void ZeroSensor(Sensor sensor)
        {
            // The raw reading is taken from the sensor passed in but stored on
            // c_test.PressureSensorToUse, and that sensor's line is the one written, under its own
            // RegistryID key.
            c_test.PressureSensorToUse.ZeroValue = c_dataAcquisition.GetSensorValueNonRectified(sensor);
            INIFile iniFile = default(INIFile);
            iniFile = new INIFile(c_general.LocationConfigurationFiles + @"\config.ini");
            // Write replaces the whole value of the key with ToString, so every field is saved as
            // currently held in memory, including any that changed since loading.
            iniFile.Write("Sensor", c_test.PressureSensorToUse.RegistryID, c_test.PressureSensorToUse.ToString());
        }
        #endregion
    }
}
