/*
 * Keeps the state of a pressure-drop test run in static fields: large preallocated X/Y measurement
 * buffers, a 51-slot array of PressureDropMeasurement entries, counters and test values. Reset
 * prepares everything, while ResetForNewTest clears the run data before each test. For valve type
 * "99" with test type 3 or 7, ResetForNewTest first moves the previous buffers into the Tmp
 * fields. The three Return methods read objectArrayPressuredropTest from slot 0 up to the first
 * null and each extract one property, so their results line up index by index.
 */
using System;
using System.Linq;

namespace Weltedex.CRS_NET
{
    public class c_testpressuredropmeasurement
    {
        //Variables used to set something.
        public static float floatTotalTestTime;
        public static int intNrOfMeasurementPoints;
        public static object[] objectArrayPressuredropTest;
        public static int intTestType;  // 0 = normal test, 1 = Manual Test
        public static int intTestMedium;    // 1 = Liquid, 2 = Gas
        public static int intSeatLeakageMethod;  //1 = Moussenet test. other then 1 = automatic bubble counter.
        public static int intSensorToUse;       // 0 = own sensor, 1 = extern sensor
        public static float floatSetPressure;
        public static float floatReseatPressureAutomaticSafetyTest;
        public static float floatMaxPressure;
        public static float floatMinPressure;
        public static float floatTestPressure;
        /// <summary>
        /// Both buffers are allocated with 200000 elements by Reset and ResetForNewTest.
        /// </summary>
        public static float[] floatArrayMeasurementsY1a;
        public static float[] floatArrayMeasurementsX1a;

        /// <summary>
        /// In the type 3 or 7 path of ResetForNewTest these refer to the previous run's buffers
        /// rather than copies of them. Otherwise they are fresh zeroed arrays.
        /// </summary>
        public static float[] floatArrayMeasurementsTmpY1a;
        public static float[] floatArrayMeasurementsTmpX1a;

        //Variables for internal use in functions
        public static int intMetingTeller;
        /// <summary>
        /// Set from intMetingTeller in that same path before the counter is cleared, so it keeps
        /// the point count that belongs to the Tmp buffers.
        /// </summary>
        public static int intMetingTellerTemp;
        public static double dblTestTimeSeconds;
        public static int intBubblesPerMinute;
        public static float floatTestValueBubble;
        public static float floatTestValue1a;
        public static float floatTestValue1b;
        public static float floatTestValue1c;
        public static float floatTestValue2a;
        public static float floatTestValue4;
        public static float floatTestValue5;
        public static float floatTestValue6;

        //To enable 2nd vessel during test
        public static bool blnEnable2ndVessel;
        public static bool blnCalibrationMode;
        public static bool blnMakeUseOfExistingProportionalControl;

        //For Seat Leakage test
        public static TimeSpan tSpanSeatLeakageTest;

        //For Pressure drop test
        public static float floatTestTime;

        //For combined test
        public static int intCombiTest;
        public static float floatTestValueSeat;

        //Execute on Reset.
        public static void Reset()
        {
            intTestType = 0;
            floatArrayMeasurementsY1a = new float[200000];
            floatArrayMeasurementsX1a = new float[200000];

            floatArrayMeasurementsTmpY1a = new float[200000];
            floatArrayMeasurementsTmpX1a = new float[200000];

            // Fixed at 51 slots; the Return methods stop at the first empty slot.
            objectArrayPressuredropTest = new object[51];
            intMetingTeller = 0;
            floatTestValue1a = 0;
            floatTestValue1b = 0;
            floatTestValue1c = 0;
            floatTestValue2a = 0;
            floatTestValueBubble = 0;
            // Starts at -1, unlike the other values here, which start at 0.
            intBubblesPerMinute = -1;
            floatMaxPressure = 0;
            floatMinPressure = 0;
        }

        //Execute when starting test
        public static void ResetForNewTest()
        {
            if (c_general.strValveType == "99")
            {
                if (intTestType == 3 || intTestType == 7)
                  // Calibration Safety testsequence.
                {
                    floatArrayMeasurementsTmpY1a = new float[floatArrayMeasurementsY1a.Length];
                    // This assignment replaces the array just allocated, so the Tmp field refers
                    // to the same array as floatArrayMeasurementsY1a. The fresh arrays assigned
                    // below then leave the old data reachable only through the Tmp fields.
                    floatArrayMeasurementsTmpY1a = floatArrayMeasurementsY1a;
                    floatArrayMeasurementsTmpX1a = new float[floatArrayMeasurementsX1a.Length];
                    floatArrayMeasurementsTmpX1a = floatArrayMeasurementsX1a;

                    floatArrayMeasurementsY1a = new float[200000];
                    floatArrayMeasurementsX1a = new float[200000];
                    objectArrayPressuredropTest = new object[51];
                    // Must run before intMetingTeller is cleared further down, otherwise the saved
                    // count would be 0.
                    intMetingTellerTemp = intMetingTeller;
                }
                else
                {
                    floatArrayMeasurementsY1a = new float[200000];
                    floatArrayMeasurementsX1a = new float[200000];

                    floatArrayMeasurementsTmpY1a = new float[200000];
                    floatArrayMeasurementsTmpX1a = new float[200000];

                    objectArrayPressuredropTest = new object[51];
                }
            }
            else
            {
                floatArrayMeasurementsY1a = new float[200000];
                floatArrayMeasurementsX1a = new float[200000];

                floatArrayMeasurementsTmpY1a = new float[200000];
                floatArrayMeasurementsTmpX1a = new float[200000];

                objectArrayPressuredropTest = new object[51];
            }
            
            // Unlike Reset, this leaves intTestType, floatMaxPressure and floatMinPressure
            // unchanged, so the chosen test type carries into the new test.
            intMetingTeller = 0;
            floatTestValue1a = 0;
            floatTestValue1b = 0;
            floatTestValue1c = 0;
            floatTestValue2a = 0;
            floatTestValueBubble = 0;
            intBubblesPerMinute = -1;
        }

        //The Pressuredrop Array is 51 Objects. So I need a function to return certain values from the Object
        public static System.Array ReturnTestTimesFromArrayPD()
        {
            int intCount = 0;
            // Counts only the leading filled slots. For example, with slots 0 to 2 filled and slot
            // 3 null, the count is 3 and any entries after the gap are ignored.
            for (int i = 0; i < objectArrayPressuredropTest.Length; i++)
            {
                if (objectArrayPressuredropTest[i] == null)
                {
                    break;
                }
                intCount++;
            }
            float[] floatArrayReturn = new float[intCount];
            for (int i = 0; i < floatArrayReturn.Length; i++)
            {
                // Any non-null slot that is not a PressureDropMeasurement throws
                // InvalidCastException here.
                floatArrayReturn[i] = ((PressureDropMeasurement)objectArrayPressuredropTest[i]).Time;
            }
            return floatArrayReturn;
        }

        /// <summary>
        /// Return's a array with the pressures of the Pressuredrop measurement
        /// </summary>
        /// <returns></returns>
        public static System.Array ReturnTestPressuresFromArrayPD()
        {
            int intCount = 0;
            // Uses the same counting as ReturnTestTimesFromArrayPD, so element i here belongs to
            // the same measurement as element i of the times array.
            for (int i = 0; i < objectArrayPressuredropTest.Length; i++)
            {
                if (objectArrayPressuredropTest[i] == null)
                {
                    break;
                }
                intCount++;
            }

            float[] floatArrayReturn = new float[intCount];
            for (int i = 0; i < floatArrayReturn.Length; i++)
            {
                floatArrayReturn[i] = ((PressureDropMeasurement)objectArrayPressuredropTest[i]).Pressure;
            }
            return floatArrayReturn;
        }

        /// <summary>
        /// Return's a array with the measured pressuredrops of the Pressuredrop measurement
        /// </summary>
        /// <returns></returns>
        public static System.Array ReturnTestPressuredropsFromArrayPD()
        {
            int intCount = 0;
            // Uses the same leading-slot count again; an empty first slot gives an empty float
            // array, not null.
            for (int i = 0; i < objectArrayPressuredropTest.Length; i++)
            {
                if (objectArrayPressuredropTest[i] == null)
                {
                    break;
                }
                intCount++;
            }

            float[] floatArrayReturn = new float[intCount];
            for (int i = 0; i < floatArrayReturn.Length; i++)
            {
                floatArrayReturn[i] = ((PressureDropMeasurement)objectArrayPressuredropTest[i]).Pressuredrop;
            }
            return floatArrayReturn;
        }

    }
}
