/*
 * Holds shared static state for one test result, in a three-entry string array. Entry 0 decides
 * whether certificate input is enabled, and entry 1 is reported as the result value. Reset has to
 * run before CertificateInputEnabled or GetArrayTestResults, because indexing the array while it
 * is still null throws. No method here reads or writes the graph object, measurement or category
 * fields.
 */
using System;
using System.Windows.Forms;

namespace Weltedex.CRS_NET
{
	/// <summary>
	/// Summary description for c_avpstest.
	/// </summary>
	public class c_avpstest
	{
		public c_avpstest()
		{
		}

		public static string[] strArrayAvps;
		public static string strGraphObject1;
		public static float[] floatArrayMeasurements1X1;
		public static float[] floatArrayMeasurements1Y1;
		public static string strCategory1X1;
		public static string strCategory1Y1;
		public static string strGraphObject2;
		public static float[] floatArrayMeasurements2X1;
		public static float[] floatArrayMeasurements2Y1;
		public static string strCategory2X1;
		public static string strCategory2Y1;
		public static string strGraphObject3;
		public static float[] floatArrayMeasurements3X1;
		public static float[] floatArrayMeasurements3Y1;
		public static string strCategory3X1;
		public static string strCategory3Y1;

		/// <summary>
		/// Restores the defaults: entry 0 becomes "False", so CertificateInputEnabled returns
		/// false, and entries 1 and 2 become "-".
		/// </summary>
		public static void Reset()
		{
			strArrayAvps = new string[]{"False", "-", "-"};
		}
		/// <summary>
		/// Resets only for test type 1; any other type leaves the array as it was, which is still
		/// null if it was never set.
		/// </summary>
		public static void Reset(int intTestType)
		{
			if (intTestType == 1)
			{
				strArrayAvps = new string[]{"False", "-", "-"};
			}
		}

		/// <summary>
		/// The comparison is exact and case-sensitive, so "true" or any other text gives false.
		/// </summary>
		public static bool CertificateInputEnabled()
		{
			if (strArrayAvps[0] == "True")
			{
				return true;
			}
			return false;
		}

		public static string GetTestResult(int intTestTypeNr)
		{
			return "Passed";
		}

		public static System.Array GetArrayTestResults()
		{
			// Builds a 1×2 string table whose row 0 holds the label "x_maxtravel" and entry 1 of
			// the array, which is "-" right after a reset.
			System.Array arrayTestResults = System.Array.CreateInstance(typeof(string), 1, 2);
			arrayTestResults.SetValue("x_maxtravel", 0, 0);
			arrayTestResults.SetValue(strArrayAvps[1], 0, 1);
			return arrayTestResults;
		}
	}
}
