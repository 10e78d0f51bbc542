namespace Weltedex.CRS_NET 
{
    /// <summary>
    /// One measurement point of a pressure-drop test: the test time in seconds, the pressure and
    /// the pressure drop since the start of the measurement.
    /// </summary>
    public class PressureDropMeasurement
    {
        public float Time {
            get;
            set;
        }
        public float Pressure {
            get;
            set;
        }
        public float Pressuredrop {
            get;
            set;
        }

        public PressureDropMeasurement(float time, float pressure, float pressuredrop)
        {
            Time            = time;
            Pressure        = pressure;
            Pressuredrop    = pressuredrop;
        }
    }
}
