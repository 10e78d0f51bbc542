using System;

namespace Weltedex.CRS_NET
{
    /// <summary>
    /// The calibration record of a sensor as the registry's sensor rows hold it: the sensor on
    /// the channel, its serial number and calibration date.
    /// </summary>
    public class c_calibration
    {
        public int SensorAddress;
        public string SensorName;
        public string SerialNumber;
        public string CalibrationDate;
    }

    /// <summary>
    /// Turns transmitter readings (mA or V) into values of the sensor's range.
    /// </summary>
    public class c_converter
    {
        /// <summary>
        /// The registry sensor row on the given channel; a channel without a row gives an empty
        /// record.
        /// </summary>
        public static c_calibration LoadCalibrationSettings(int sensorAddress)
        {
            c_calibration calibration = new c_calibration();
            calibration.SensorAddress = sensorAddress;
            for (int i = 0; i < c_registry.arraySensors.GetLength(0); i++)
            {
                if (c_registry.arraySensors.GetValue(i, 0).ToString() != "-" && c_registry.arraySensors.GetValue(i, 4).ToString() == sensorAddress.ToString())
                {
                    calibration.SensorName = c_registry.arraySensors.GetValue(i, 0).ToString();
                    calibration.SerialNumber = c_registry.arraySensors.GetValue(i, 7).ToString();
                    calibration.CalibrationDate = c_registry.arraySensors.GetValue(i, 8).ToString();
                    break;
                }
            }
            return calibration;
        }

        /// <summary>
        /// Linear between the range's value at the transmitter's start and at its end; both pairs
        /// are given end first. For example 12 mA on 4-20 mA of a 0-10 bar sensor gives 5 bar.
        /// </summary>
        public static float TransmitterToValue(c_calibration calibration, float floatTransmitterValue, float floatRangeEnd, float floatRangeStart, float floatTransmitterEnd, float floatTransmitterStart)
        {
            return floatRangeStart + (floatTransmitterValue - floatTransmitterStart) * (floatRangeEnd - floatRangeStart) / (floatTransmitterEnd - floatTransmitterStart);
        }
    }
}
