/*
 * Describes one analogue sensor channel: measuring range and unit, channel, usable share of the
 * range, serial number, calibration date, zero value, sensor type, test medium and owning clamping
 * station. ToString produces the semicolon-separated line kept in the INI file.
 */
namespace Weltedex.CRS_NET.Classes
{
	public class Sensor
    {
        #region constructor
        public Sensor()
        {
            // An empty station is attached so that ClampingSystem is not null before a loader
            // assigns the real one.
            ClampingSystem = new ClampingSystem();
        }

        public Sensor(string rid, string name, float minrange, float maxrange, string unitsetting, int channel, int usage, string sn, string cd, float zerovalue, c_enum.SensorType sensortype, c_enum.TestMedium medium, ClampingSystem clampingSystem)
        {
            RegistryID = rid;
            Name = name;
            MinRange = minrange;
            MaxRange = maxrange;
            Unitsetting = unitsetting;
            Channel = channel;
            Usage = usage;
            SerialNumber = sn;
            CalibrationDate = cd;
            ZeroValue = zerovalue;
            SensorType = sensortype;
            Medium = medium;
            ClampingSystem = clampingSystem;
        }
        #endregion constructor

        #region Properties
        public string RegistryID { get; set; }

        public string Name { get; set; }

        public float MinRange { get; set; }

        public float MaxRange { get; set; }

        public string Unitsetting { get; set; }

        public int Channel { get; set; }

        /// <summary>
        /// Usage is a percentage of MaxRange that SensorList.GetPressureSensorForValue treats as
        /// the highest usable value; 80 allows values up to 80 % of the range.
        /// </summary>
        public int Usage { get; set; }

        public string SerialNumber { get; set; }

        public string CalibrationDate { get; set; }

        /// <summary>
        /// SensorList.ZeroSensor sets this from a raw reading and saves it. It loads as 0 when its
        /// field in the file is empty.
        /// </summary>
        public float ZeroValue { get; set; }

        public c_enum.SensorType SensorType { get; set; }

        public c_enum.TestMedium Medium { get; set; }

        public ClampingSystem ClampingSystem { get; set; }

        #endregion

        #region ToString
        public override string ToString()
        {
            // The field order is exactly the order SensorList.GetSensorList parses, so a line
            // written from here reads back into the same values. An unset station gives an empty
            // last field.
            return $"{Name};{MinRange};{MaxRange};{Unitsetting};{Channel};{ZeroValue};{Usage};{SerialNumber};{CalibrationDate};{SensorType};{Medium};{ClampingSystem?.RegistryID}";
        }
        #endregion
    }

}
