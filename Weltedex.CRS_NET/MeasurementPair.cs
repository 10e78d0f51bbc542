/*
 * Pairs a voltage reading with a hydraulic pressure, rounding both to five decimals at
 * construction.
 */
using System;
namespace Weltedex.CRS_NET 
{
    class MeasurementPair
    {
        public float Volt {
            get;
            set;
        }
        public float HydraulicPressure {
            get;
            set;
        }

        public MeasurementPair(float v, float h)
        {
            // Math.Round works on the value widened to double, so the result is narrowed back; for
            // example, 1.234567 becomes 1.23457. The property setters skip this rounding.
            Volt                = Convert.ToSingle(Math.Round(v, 5));
            HydraulicPressure   = Convert.ToSingle(Math.Round(h, 5));
        }
    }
}
