/*
 * Holds the shared static state of a test run: test and spring type, eight measurement buffers
 * with two counters, eight test values, and settings such as max travel and the signal limits.
 * Reset clears most of this state for a fresh start. ResetForNewTest only puts in empty buffers
 * and zeros the counters, so the type, spring type and test values carry over from one test to the
 * next. Neither method touches the seventh or eighth buffer, the test time, the field pressure,
 * the min and max signal, the deviation or the step signal, so these keep their earlier values.
 */
using System.Windows.Forms;

namespace Weltedex.CRS_NET
{
	/// <summary>
	/// Summary description for c_testavps.
	/// </summary>
	public class c_testavps
	{
		public c_testavps()
		{
		}

		public static int intTestType;
		public static int intSpringType;
		public static float[] floatArrayMeasurements1;
		public static float[] floatArrayMeasurements2;
		public static float[] floatArrayMeasurements3;
		public static float[] floatArrayMeasurements4;
		public static float[] floatArrayMeasurements5;
		public static float[] floatArrayMeasurements6;
        public static float[] floatArrayMeasurements7;
        public static float[] floatArrayMeasurements8;
		public static int intMetingTeller;
		public static int intMetingTellerTemp;
		public static double dblTestTimeSeconds;
        public static float floatTestValue1;
        public static float floatTestValue2;
        public static float floatTestValue3;
        public static float floatTestValue4;
        public static float floatTestValue5;
        public static float floatTestValue6;
        public static float floatTestValue7;
        public static float floatTestValue8;
        public static float floatAutomaticTestFieldPressure;
        public static float floatMaxTravel;
        public static float floatMinSignal;
        public static float floatMaxSignal;
        public static float floatDeviation;
        public static float floatStepSignal;

		public static void Reset()
		{
			c_testavps.intTestType					= 0;
			c_testavps.intSpringType				= 0;
			// Each buffer becomes a new zero-filled array of 90000 floats, so any code still
			// holding a reference to an old array keeps its old data.
			c_testavps.floatArrayMeasurements1		= new float[90000];
			c_testavps.floatArrayMeasurements2		= new float[90000];
			c_testavps.floatArrayMeasurements3		= new float[90000];
			c_testavps.floatArrayMeasurements4		= new float[90000];
			c_testavps.floatArrayMeasurements5		= new float[90000];
			c_testavps.floatArrayMeasurements6		= new float[90000];
			c_testavps.intMetingTeller				= 0;
			c_testavps.intMetingTellerTemp			= 0;
            c_testavps.floatTestValue1				= 0;
			c_testavps.floatTestValue2				= 0;
			c_testavps.floatTestValue3				= 0;
			c_testavps.floatTestValue4				= 0;
			c_testavps.floatTestValue5				= 0;
			c_testavps.floatTestValue6				= 0;
            c_testavps.floatTestValue7              = 0;
            c_testavps.floatTestValue8              = 0;
            c_testavps.floatMaxTravel               = 0;
		}

		/// <summary>
		/// Leaves intTestType, intSpringType, floatMaxTravel and the eight test values unchanged,
		/// so a repeat run keeps its settings and earlier values while recording into empty buffers
		/// from index zero.
		/// </summary>
		public static void ResetForNewTest()
		{
			c_testavps.floatArrayMeasurements1		= new float[90000];
			c_testavps.floatArrayMeasurements2		= new float[90000];
			c_testavps.floatArrayMeasurements3		= new float[90000];
			c_testavps.floatArrayMeasurements4		= new float[90000];
			c_testavps.floatArrayMeasurements5		= new float[90000];
			c_testavps.floatArrayMeasurements6		= new float[90000];
			c_testavps.intMetingTeller				= 0;
			c_testavps.intMetingTellerTemp			= 0;
		}
	}
}
