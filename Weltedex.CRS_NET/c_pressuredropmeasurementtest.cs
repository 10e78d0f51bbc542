/*
 * Holds the results of a manual pressure-drop test in static fields and lays them out as
 * name/value pairs for reporting. Reset must run before the other two methods, because it creates
 * objectArrayManualTest. Slot 0 of that array holds the enable flag as text, and slots 1 to 3 hold
 * the time, pressure and pressure-drop series.
 */
namespace Weltedex.CRS_NET
{
    public class c_pressuredropmeasurementtest
    {
        public static object[] objectArrayManualTest;

        public static string strGraphObject1;

        public static float[] floatArrayMeasurements1X1;
        public static float[] floatArrayMeasurements1Y1;
        public static string strCategory1X1;
        public static string strCategory1Y1;

        public static float t_totaltesttime;
        public static float p_startingpressure;
        public static float p_endingpressure;
        public static float p_totalpressuredrop;
        public static float s_averagepressuredropsecond;

        public static void Reset()
        {
            // Slot 0 is the string "False" and slots 1 to 3 are null, so after a reset the
            // certificate input is off and GetArrayTestResults returns null for the three series.
            objectArrayManualTest = new object[] { "False", null, null, null };
            t_totaltesttime = 0.0f;
            p_startingpressure = 0.0f;
            p_endingpressure = 0.0f;
            p_totalpressuredrop = 0.0f;
            s_averagepressuredropsecond = 0.0f;
        }

        public static bool CertificateInputEnabled()
        {
            // Compares the text form of slot 0, so both the string "True" and the boolean true
            // pass, because bool.ToString gives "True". Any other value, including "true", gives
            // false, and a null slot throws.
            if (objectArrayManualTest[0].ToString() == "True")
            { return true; }
            else
            { return false; }
        }

        public static object[,] GetArrayTestResults()
        {
            //Make empty objectArray
            object[,] objectArray = new object[8, 2]; 
            //Define descriptions in ArrayThatIsGoingToBeReturned. Function in "c_test" will use this information to print the right stuff on the report
            objectArray.SetValue("t_pdm_testtime", 0, 0);
            objectArray.SetValue("p_pdm_testpressure", 1, 0);
            objectArray.SetValue("p_pdm_pressuredrop", 2, 0);
            objectArray.SetValue("t_pdm_totaltesttime", 3, 0);
            objectArray.SetValue("p_pdm_startingpressure", 4, 0);
            objectArray.SetValue("p_pdm_endingpressure", 5, 0);
            objectArray.SetValue("p_pdm_totalpressuredrop", 6, 0);
            objectArray.SetValue("s_pdm_averagepressuredropsecond", 7, 0);

            // Row i holds the key in column 0 and the value in column 1. Rows 0 to 2 cast slots 1
            // to 3 to float[], so any other type there throws InvalidCastException, while null
            // stays null.
            objectArray.SetValue((float[])objectArrayManualTest[1], 0, 1);
            objectArray.SetValue((float[])objectArrayManualTest[2], 1, 1);
            objectArray.SetValue((float[])objectArrayManualTest[3], 2, 1);
            objectArray.SetValue(t_totaltesttime, 3, 1);
            objectArray.SetValue(p_startingpressure, 4, 1);
            objectArray.SetValue(p_endingpressure, 5, 1);
            objectArray.SetValue(p_totalpressuredrop, 6, 1);
            objectArray.SetValue(s_averagepressuredropsecond, 7, 1);
            
            return objectArray;
        }

    }
}
