/*
 * Keeps the results of three safety valve tests (set pressure, seat tightness and backpressure) in
 * process-wide static state, alongside static measurement arrays and category strings. Reset
 * clears all three result groups. GetArrayTestResults turns them into a key/value table, filling
 * in values only for tests whose TestPerformed flag is set.
 */
using System;

namespace Weltedex.CRS_NET
{
    public class c_safetyvalvetest
    {
        public static string strGraphObject1;

        public static float[] floatArrayMeasurements1X1;

        public static float[] floatArrayMeasurements1Y1;

        public static float[] floatArrayMeasurements1Y2;

        public static float[] floatArrayMeasurements1Y3;

        public static string strCategory1X1;
        public static string strCategory1Y1;
        public static string strCategory1Y2;
        public static string strCategory1Y3;

        /// <summary>
        /// Only the three result groups are cleared; the graph fields and arrays keep their values.
        /// </summary>
        public static void Reset()
        {
            SetPressureResult.Reset();
            SeatTightnessResult.Reset();
            BackpressureResult.Reset();
        }

        /// <summary>
        /// Builds a 9-row, 2-column table: column 0 holds a fixed key and column 1 its formatted
        /// value. Any test not performed leaves its rows as "-".
        /// </summary>
        public static Array GetArrayTestResults()
        {
            string[,] str = new string[9, 2];

            // GetUpperBound(0) is 8, so all nine rows get the "-" placeholder before the keys are
            // written.
            for (int i = 0; i <= str.GetUpperBound(0); i++)
            {
                str.SetValue("-", i, 1);
            }

            str.SetValue("p_reseatpressure", 0, 0);
            str.SetValue("p_testpressure", 1, 0);
            str.SetValue("p_peakpressure", 2, 0);
            str.SetValue("l_leakage", 3, 0);
            str.SetValue("s_usedtransducers", 4, 0);
            str.SetValue("r_result1", 5, 0);
            str.SetValue("r_result2", 6, 0);
            str.SetValue("p_backpressure", 7, 0);
            str.SetValue("r_result_backpressure", 8, 0);

            // Row 4 is filled on every call, regardless of which tests were performed.
            str.SetValue(Transducer.PrintTotalList(), 4, 1);

            if (SeatTightnessResult.TestPerformed)
            {
                // For HP_Gas the leakage is the bare number; for any other medium a unit is
                // appended, so a Leakage of 12 gives "12 [ccm/h]".
                str[3, 1] = SeatTightnessResult.TestMedium == c_enum.TestMedium.HP_Gas ? SeatTightnessResult.Leakage.ToString() : SeatTightnessResult.Leakage + " [ccm/h]";
                str[1, 1] = SeatTightnessResult.TestPressure.ToString();
                str[6, 1] = SeatTightnessResult.TestResult ? "Passed" : "Failed";
            }

            if (SetPressureResult.TestPerformed)
            {
                str[0, 1] = SetPressureResult.ReseatPressure.ToString();
                // The peak pressure row takes its value from SetPressure.
                str[2, 1] = SetPressureResult.SetPressure.ToString();
                str[5, 1] = SetPressureResult.TestResult ? "Passed" : "Failed";
            }

            if (BackpressureResult.TestPerformed)
            {
                str[7, 1] = BackpressureResult.TestPressure.ToString();
                str[8, 1] = BackpressureResult.TestResult ? "Passed" : "Failed";
            }

            return str;
        }

        public static class BackpressureResult
        {
            public static bool TestPerformed { get; set; }

            public static float TestPressure { get; set; }

            public static bool TestResult { get; set; }

            public static void Reset()
            {
                // With TestPerformed false, GetArrayTestResults leaves rows 7 and 8 as "-".
                TestPerformed = false;
                TestPressure = 0.0f;
                TestResult = false;
            }
        }

        public static class SetPressureResult
        {
            public static bool TestPerformed { get; set; }

            public static float SetPressure { get; set; }

            public static float ReseatPressure { get; set; }

            public static bool TestResult { get; set; }

            public static void Reset()
            {
                TestPerformed = false;
                SetPressure = 0.0f;
                ReseatPressure = 0.0f;
                TestResult = false;
            }
        }

        public static class SeatTightnessResult
        {
            public static bool TestPerformed { get; set; }

            public static float TestPressure { get; set; }

            public static int Leakage { get; set; }

            public static bool TestResult { get; set; }

            public static c_enum.TestMedium TestMedium { get; set; }

            public static void Reset()
            {
                TestPerformed = false;
                TestPressure = 0.0f;
                Leakage = 0;
                TestResult = false;
                // After Reset the medium is HP_Gas, so leakage is shown without the unit suffix
                // unless the medium is set again.
                TestMedium = c_enum.TestMedium.HP_Gas;
            }
        }
    }
}
