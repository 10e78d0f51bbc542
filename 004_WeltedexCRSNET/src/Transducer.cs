/*
 * Describes a sensor used in a test and keeps the test's list of used transducers free of
 * duplicate sensor ids. The public AddTransducerToList overloads build a Transducer from one row
 * of c_registry.arraySensors and append it to c_test.UsedTransducers. That row gives the serial
 * number from column 7, the range from column 0 and the calibration date from column 8.
 * PrintTotalList joins that list with semicolons, rendering each item through ToString, whose
 * layout follows c_registry.usedTransducerStorageFormat.
 */
using System.Collections.Generic;
using System.Linq;
using Weltedex.CRS_NET;

namespace Weltedex.CRS_NET
{
    public class Transducer
    {
        public int SensorId { get; set; }
        public string Range { get; set; }
        public string SerialNumber { get; set; }
        public string CalibrationDate { get; set; }

        /// <summary>
        /// Returns an empty string if the storage format matches none of the four cases; e.g.
        /// Serial_Range_Date gives "SN1 [0-10] [2020]" for those field values.
        /// </summary>
        public override string ToString()
        {
            string s = "";

            switch (c_registry.usedTransducerStorageFormat)
            {
                case c_enum.UsedTransducerStorageFormat.Serial: s = string.Format("{0}", SerialNumber); break;
                case c_enum.UsedTransducerStorageFormat.Serial_Date: s = string.Format("{0} [{1}]", SerialNumber, CalibrationDate); break;
                case c_enum.UsedTransducerStorageFormat.Serial_Range: s = string.Format("{0} [{1}]", SerialNumber, Range); break;
                case c_enum.UsedTransducerStorageFormat.Serial_Range_Date: s = string.Format("{0} [{1}] [{2}]", SerialNumber, Range, CalibrationDate); break;
            }

            return s;
        }
        public static void AddTransducerToList()
        {
            // Sensor ids are 1-based while registry rows are 0-based, hence the -1 on every column
            // lookup.
            AddTransducerToList(
                c_test.UsedTransducers,
                new Transducer
                {
                    SensorId = c_test.intSensorToUse,
                    SerialNumber = c_registry.arraySensors.GetValue(c_test.intSensorToUse - 1, 7).ToString(),
                    Range = c_registry.arraySensors.GetValue(c_test.intSensorToUse - 1, 0).ToString(),
                    CalibrationDate = c_registry.arraySensors.GetValue(c_test.intSensorToUse - 1, 8).ToString()
                });
        }
        public static void AddTransducerToList(int usedTransducer)
        {
             AddTransducerToList(
                c_test.UsedTransducers, 
                new Transducer
                {
                    SensorId = usedTransducer,
                    SerialNumber = c_registry.arraySensors.GetValue(usedTransducer - 1, 7).ToString(),
                    Range = c_registry.arraySensors.GetValue(usedTransducer - 1, 0).ToString(),
                    CalibrationDate = c_registry.arraySensors.GetValue(usedTransducer - 1, 8).ToString()
                });
        }
        /// <summary>
        /// Only the first transducer with a given SensorId is kept; a later one with the same id is
        /// ignored even if its serial, range or date differ.
        /// </summary>
        private static void AddTransducerToList(List<Transducer> list, Transducer trans)
        {
            if (!list.Any(t => t.SensorId == trans.SensorId))
            {
                list.Add(trans);
            }
        }
        public static string PrintTotalList()
        {
            return PrintTotalList(c_test.UsedTransducers);
        }
        private static string PrintTotalList(List<Transducer> list)
        {
            string s = "";
            foreach (var t in list)
            {
                s = s + t + ";";
            }
            // Drops the trailing separator, so an empty list yields an empty string; TrimEnd also
            // strips any semicolons that end the last item's own text.
            s = s.TrimEnd(';');

            return s;
        }
    }
}
