/*
 * Ties a counter sensor type and its input channel to one clamping station, whose valve type
 * decides where the sensor is found and which option it enables.
 */
namespace Weltedex.CRS_NET.Classes
{   
    public class CounterSensor
    {
        #region constructor
        public CounterSensor()
        {
            
            // An empty station is attached so that ClampingSystem is not null before a loader
            // assigns the real one.
            this.ClampingSystem = new ClampingSystem();
        }
        
        public CounterSensor(string rid, c_enum.CounterSensorType counterSensorType, int channel, ClampingSystem clampingSystem)
        {
            this.RegistryID = rid;
            this.CounterSensorType = counterSensorType;
            this.Channel = channel;
            this.ClampingSystem = clampingSystem;
        }
        #endregion constructor

        #region Properties
        public string RegistryID { get; set; }
        public c_enum.CounterSensorType CounterSensorType { get; set; }
        public int Channel { get; set; }
        public ClampingSystem ClampingSystem { get; set; }
        #endregion

        #region ToString
        public override string ToString()
        {
            // Writes only the station's RegistryID, which is the form a counter sensor entry
            // stores; ?. leaves that field blank when no station is set.
            return $"{CounterSensorType};{Channel};{ClampingSystem?.RegistryID}";
        }
        #endregion
    }
}
