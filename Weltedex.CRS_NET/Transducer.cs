/*
 * Keeps a list of the transducers used, copied from sensor objects, and turns it into one
 * semicolon-separated string. AddTransducerToList copies a sensor's fields into a Transducer and
 * adds it to the shared c_test.UsedTransducers list, skipping repeats. PrintTotalList then formats
 * each entry with ToString, whose layout follows c_registry.usedTransducerStorageFormat.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Weltedex.CRS_NET.Classes;
using System.Data.Common;
using System.Data.OleDb;

namespace Weltedex.CRS_NET {
    public class Transducer {
        public string SensorId { get; set; }
        public string Range { get; set; }
        public string SerialNumber { get; set; }
        public string CalibrationDate { get; set; }

        /// <summary>
        /// The layout follows the registry storage format; e.g. serial S1 with range R gives "S1
        /// [R]" under Serial_Range. A format value with no case here returns an empty string.
        /// </summary>
        public override string ToString() {
            string strToReturn = "";
            switch (c_registry.usedTransducerStorageFormat) {
                case c_enum.UsedTransducerStorageFormat.Serial:
                    strToReturn = String.Format("{0}", this.SerialNumber);
                    break;
                case c_enum.UsedTransducerStorageFormat.Serial_Date:
                    strToReturn = String.Format("{0} [{1}]", this.SerialNumber, this.CalibrationDate);
                    break;
                case c_enum.UsedTransducerStorageFormat.Serial_Range:
                    strToReturn = String.Format("{0} [{1}]", this.SerialNumber, this.Range);
                    break;
                case c_enum.UsedTransducerStorageFormat.Serial_Range_Date:
                    strToReturn = String.Format("{0} [{1}] [{2}]", this.SerialNumber, this.Range, this.CalibrationDate);
                    break;
            }
            return strToReturn;
        }

        public static void AddTransducerToList() {
            AddTransducerToList(c_test.PressureSensorToUse);
        }

        public static void AddTransducerToList(Weltedex.CRS_NET.Classes.Sensor usedTransducer) {
            if (usedTransducer == null) {
                return;
            }
            // The sensor's Name is stored as the Range shown by ToString.
            AddTransducerToList(c_test.UsedTransducers, new Transducer {
                SensorId = usedTransducer.RegistryID,
                SerialNumber = usedTransducer.SerialNumber,
                Range = usedTransducer.Name,
                CalibrationDate = usedTransducer.CalibrationDate
            });
        }

        private static void AddTransducerToList(List<Transducer> list, Transducer trans) {
            // Entries are matched on SensorId only, so the first copy of a sensor is kept and
            // later ones with the same id are dropped, even if their calibration data differs.
            if (!list.Any(t => t.SensorId == trans.SensorId)) {
                list.Add(trans);
            }
        }

        public static string PrintTotalList() {
            return PrintTotalList(c_test.UsedTransducers);
        }

        private static string PrintTotalList(List<Transducer> list) {
            string strToReturn = "";
            foreach (Transducer t in list) {
                strToReturn += t + ";";
            }
            // Removes the trailing separator; an empty list gives an empty string.
            strToReturn = strToReturn.TrimEnd(';');
            return strToReturn;
        }
    }
}
