/*
 * Holds shared state and lookup rules for valve pressure and vacuum tests. Static string arrays
 * record each test's result flag and readings, and static methods turn a valve type, size or set
 * pressure into allowed limits. Reset fills the five result arrays with a "False" flag and "-"
 * placeholders, and it must run before GetArrayTestResults, which reads every one of them and
 * would hit null without it. The Custom cases read figures from c_registry.strArrayDeviations, and
 * the seat test pressure also depends on c_test.myTestType. Thresholds are written in mbar or sccm
 * and passed through c_category converters before they are compared or returned.
 */
namespace Weltedex.CRS_NET
{
    using System;

    /// <summary>
    /// Stateless apart from its public static fields, so every caller shares one set of test
    /// results.
    /// </summary>
    public class c_pressurevacuumtest
    {
        /// <summary>
        /// Layout is [flag, p, r]: index 0 is "True" once the test has a result, and indices 1 and
        /// 2 are copied to rows 0 and 1 of GetArrayTestResults.
        /// </summary>
        public static string[] strArraySP_over;
        /// <summary>
        /// Same three-entry layout as strArraySP_over, copied to rows 2 and 3.
        /// </summary>
        public static string[] strArraySP_onder;
        /// <summary>
        /// Four entries: flag, then flow at index 1, pressure at index 2 and result at index 3,
        /// copied to rows 5, 4 and 6 in that order.
        /// </summary>
        public static string[] strArraySTT_over;
        /// <summary>
        /// Same four-entry layout as strArraySTT_over, copied to rows 8, 7 and 9.
        /// </summary>
        public static string[] strArraySTT_onder;
        /// <summary>
        /// Three entries (flag, p, r), copied to rows 10 and 11.
        /// </summary>
        public static string[] strArrayAfpers;
        public static string strGraphObject_SP_Over;
        public static float[] floatArrayMeasurements1X1_SP_Over;
        public static float[] floatArrayMeasurements1Y1_SP_Over;
        public static string strCategory1X1_SP_Over;
        public static string strCategory1Y1_SP_Over;
        public static string strGraphObject_SP_Onder;
        public static float[] floatArrayMeasurements1X1_SP_Onder;
        public static float[] floatArrayMeasurements1Y1_SP_Onder;
        public static string strCategory1X1_SP_Onder;
        public static string strCategory1Y1_SP_Onder;
        public static int valvesizeDN;
        public static float valvesizeInch;
        public static PV_ValveType Valvetype;
        /// <summary>
        /// GetArrayTestResults writes this value by its enum name into the seat tightness norm row.
        /// </summary>
        public static PV_LeakageRate LeakageRate;
        public static PV_SetPressureType SetPressureType;

        /// <summary>
        /// Looks up the allowed leakage for a rate class and size, converting each table value with
        /// c_category.ConvertToLiterPerMinute. Rates A, B and C need an exact size match, while API
        /// uses size ranges.
        /// </summary>
        public static float GetAllowedLeakage(PV_LeakageRate leakagerate, int sizeDN)
        {
            // Stays 0 for any size not listed under the chosen rate and for enum values without a
            // case, so a result of 0 means there is no table entry.
            float num = 0f;
            switch (leakagerate)
            {
                case PV_LeakageRate.A:
                    // Sizes must match exactly. 0x19, 0x20, 0x41 and 0x7d are 25, 32, 65 and 125,
                    // so an unlisted size such as 30 falls through and returns 0.
                    switch (sizeDN)
                    {
                        case 0x19:
                        case 0x20:
                        case 40:
                            // For example, rate A with size 32 passes 7.5 with the unit "sccm" to
                            // the converter.
                            num = c_category.ConvertToLiterPerMinute("sccm", 7.5f);
                            break;

                        case 50:
                        case 0x41:
                        case 80:
                        case 100:
                            num = c_category.ConvertToLiterPerMinute("sccm", 18.9f);
                            break;

                        case 0x7d:
                        case 150:
                            num = c_category.ConvertToLiterPerMinute("sccm", 28.2f);
                            break;

                        case 200:
                            num = c_category.ConvertToLiterPerMinute("sccm", 37.5f);
                            break;

                        case 250:
                            num = c_category.ConvertToLiterPerMinute("sccm", 47.1f);
                            break;

                        case 300:
                            num = c_category.ConvertToLiterPerMinute("sccm", 56.4f);
                            break;

                        case 350:
                            num = c_category.ConvertToLiterPerMinute("sccm", 66f);
                            break;

                        case 400:
                            num = c_category.ConvertToLiterPerMinute("sccm", 75.6f);
                            break;

                        // 450 and 500 share one value. Only rate A lists sizes above 400.
                        case 450:
                        case 500:
                            num = c_category.ConvertToLiterPerMinute("sccm", 94.2f);
                            break;

                        case 600:
                            num = c_category.ConvertToLiterPerMinute("sccm", 112.8f);
                            break;

                        case 700:
                            num = c_category.ConvertToLiterPerMinute("sccm", 132.4f);
                            break;
                    }
                    return num;

                // The B and C tables stop at 400, so sizes of 450 and up return 0 for those rates.
                case PV_LeakageRate.B:
                    switch (sizeDN)
                    {
                        case 0x19:
                        case 0x20:
                        case 40:
                            num = c_category.ConvertToLiterPerMinute("sccm", 1.8f);
                            break;

                        case 50:
                        case 0x41:
                        case 80:
                        case 100:
                            num = c_category.ConvertToLiterPerMinute("sccm", 5.4f);
                            break;

                        case 0x7d:
                        case 150:
                            num = c_category.ConvertToLiterPerMinute("sccm", 8.1f);
                            break;

                        case 200:
                            num = c_category.ConvertToLiterPerMinute("sccm", 10.8f);
                            break;

                        case 250:
                            num = c_category.ConvertToLiterPerMinute("sccm", 13.5f);
                            break;

                        case 300:
                            num = c_category.ConvertToLiterPerMinute("sccm", 16.2f);
                            break;

                        case 350:
                            num = c_category.ConvertToLiterPerMinute("sccm", 18.9f);
                            break;

                        case 400:
                            num = c_category.ConvertToLiterPerMinute("sccm", 21.6f);
                            break;
                    }
                    return num;

                case PV_LeakageRate.C:
                    switch (sizeDN)
                    {
                        case 0x19:
                        case 0x20:
                        case 40:
                            num = c_category.ConvertToLiterPerMinute("sccm", 0.6f);
                            break;

                        case 50:
                        case 0x41:
                        case 80:
                        case 100:
                            num = c_category.ConvertToLiterPerMinute("sccm", 1.8f);
                            break;

                        case 0x7d:
                        case 150:
                            num = c_category.ConvertToLiterPerMinute("sccm", 2.7f);
                            break;

                        case 200:
                            num = c_category.ConvertToLiterPerMinute("sccm", 3.6f);
                            break;

                        case 250:
                            num = c_category.ConvertToLiterPerMinute("sccm", 4.5f);
                            break;

                        case 300:
                            num = c_category.ConvertToLiterPerMinute("sccm", 5.4f);
                            break;

                        case 350:
                            num = c_category.ConvertToLiterPerMinute("sccm", 6.3f);
                            break;

                        case 400:
                            num = c_category.ConvertToLiterPerMinute("sccm", 7.2f);
                            break;
                    }
                    return num;

                case PV_LeakageRate.API:
                    // API compares ranges in "scmh" instead of matching sizes. Sizes up to 150 get
                    // the smallest value and sizes up to 400 the middle one. Anything larger,
                    // including sizes above 700, gets the largest, so 200 gives 0.1416.
                    if (sizeDN <= 150)
                    {
                        return c_category.ConvertToLiterPerMinute("scmh", 0.0142f);
                    }
                    if (sizeDN <= 400)
                    {
                        return c_category.ConvertToLiterPerMinute("scmh", 0.1416f);
                    }
                    return c_category.ConvertToLiterPerMinute("scmh", 0.5663f);

                case PV_LeakageRate.Custom:
                    // Custom takes the fourth deviation entry as it stands, with no unit
                    // conversion. Convert.ToSingle throws a FormatException if that entry is text
                    // that does not parse as a number.
                    num = Convert.ToSingle(c_registry.strArrayDeviations[3]);
                    break;
            }
            return num;
        }

        /// <summary>
        /// Builds a key/value table of every test result and sensor serial and date for output.
        /// Tests without a "True" flag keep "-" as their value.
        /// </summary>
        public static System.Array GetArrayTestResults()
        {
            // 23 rows by 2 columns. Column 0 holds the fixed key and column 1 its value, and the
            // row index of each key is set by the order below.
            System.Array array = System.Array.CreateInstance(typeof(string), 0x17, 2);
            array.SetValue("p_sp_over", 0, 0);
            array.SetValue("r_sp_over", 1, 0);
            array.SetValue("p_sp_onder", 2, 0);
            array.SetValue("r_sp_onder", 3, 0);
            array.SetValue("p_stt_over", 4, 0);
            array.SetValue("f_stt_over", 5, 0);
            array.SetValue("r_stt_over", 6, 0);
            array.SetValue("p_stt_onder", 7, 0);
            array.SetValue("f_stt_onder", 8, 0);
            array.SetValue("r_stt_onder", 9, 0);
            array.SetValue("p_afpers", 10, 0);
            array.SetValue("r_afpers", 11, 0);
            array.SetValue("s_seattightnessnorm", 12, 0);
            array.SetValue("s_pressure15_serial", 13, 0);
            array.SetValue("s_pressure15_date", 14, 0);
            array.SetValue("s_pressure16_serial", 15, 0);
            array.SetValue("s_pressure16_date", 0x10, 0);
            array.SetValue("s_flow11_serial", 0x11, 0);
            array.SetValue("s_flow11_date", 0x12, 0);
            array.SetValue("s_flow12_serial", 0x13, 0);
            array.SetValue("s_flow12_date", 20, 0);
            array.SetValue("s_flow13_serial", 0x15, 0);
            array.SetValue("s_flow13_date", 0x16, 0);
            // Every value starts as "-", so tests that never ran still yield a full set of rows.
            for (int i = 0; i <= array.GetUpperBound(0); i++)
            {
                array.SetValue("-", i, 1);
            }
            // The comparison is exact and case sensitive, so only the literal "True" copies
            // readings. A null array, as before the first Reset, throws here.
            if (strArraySP_over[0] == "True")
            {
                array.SetValue(strArraySP_over[1].ToString(), 0, 1);
                array.SetValue(strArraySP_over[2].ToString(), 1, 1);
            }
            if (strArraySP_onder[0] == "True")
            {
                array.SetValue(strArraySP_onder[1].ToString(), 2, 1);
                array.SetValue(strArraySP_onder[2].ToString(), 3, 1);
            }
            if (strArraySTT_over[0] == "True")
            {
                // The STT arrays store flow at index 1 and pressure at index 2, so the indices are
                // swapped when filling the p_ row and then the f_ row.
                array.SetValue(strArraySTT_over[2].ToString(), 4, 1);
                array.SetValue(strArraySTT_over[1].ToString(), 5, 1);
                array.SetValue(strArraySTT_over[3].ToString(), 6, 1);
            }
            if (strArraySTT_onder[0] == "True")
            {
                array.SetValue(strArraySTT_onder[2].ToString(), 7, 1);
                array.SetValue(strArraySTT_onder[1].ToString(), 8, 1);
                array.SetValue(strArraySTT_onder[3].ToString(), 9, 1);
            }
            if (strArrayAfpers[0] == "True")
            {
                array.SetValue(strArrayAfpers[1].ToString(), 10, 1);
                array.SetValue(strArrayAfpers[2].ToString(), 11, 1);
            }
            // The norm row is filled only when a seat tightness test in either direction has a
            // result.
            if ((strArraySTT_over[0] == "True") || (strArraySTT_onder[0] == "True"))
            {
                array.SetValue(LeakageRate.ToString(), 12, 1);
            }
            // Sensor rows 14 and 15 feed the two pressure entries and rows 10 to 12 the three flow
            // entries. Column 7 goes to the serial key and column 8 to the date key. A null cell
            // throws on ToString.
            array.SetValue(c_registry.arraySensors.GetValue(14, 7).ToString(), 13, 1);
            array.SetValue(c_registry.arraySensors.GetValue(14, 8).ToString(), 14, 1);
            array.SetValue(c_registry.arraySensors.GetValue(15, 7).ToString(), 15, 1);
            array.SetValue(c_registry.arraySensors.GetValue(15, 8).ToString(), 0x10, 1);
            array.SetValue(c_registry.arraySensors.GetValue(10, 7).ToString(), 0x11, 1);
            array.SetValue(c_registry.arraySensors.GetValue(10, 8).ToString(), 0x12, 1);
            array.SetValue(c_registry.arraySensors.GetValue(11, 7).ToString(), 0x13, 1);
            array.SetValue(c_registry.arraySensors.GetValue(11, 8).ToString(), 20, 1);
            array.SetValue(c_registry.arraySensors.GetValue(12, 7).ToString(), 0x15, 1);
            array.SetValue(c_registry.arraySensors.GetValue(12, 8).ToString(), 0x16, 1);
            return array;
        }

        /// <summary>
        /// Upper limit for a measured set pressure: the set pressure is scaled by a factor chosen
        /// from the valve type and the band the pressure falls in. Any case that matches no band
        /// returns 0.
        /// </summary>
        public static float GetMaxAllowedSetPressure(PV_ValveType vt, float setpressure)
        {
            float num = 0f;
            switch (vt)
            {
                case PV_ValveType.Weight:
                    // The Weight bands are symmetric around zero: beyond ±10 mbar 5%, from ±5 to
                    // ±10 mbar 10%, from ±2 to ±5 mbar 15%, within ±2 mbar 25%. Negative
                    // thresholds are strict and positive ones inclusive, so exactly -10 and +10
                    // mbar both get 1.1. For negative set pressures the factor moves the result
                    // further below zero.
                    if (setpressure < c_category.ConvertToBar("mbar", -10f))
                    {
                        num = 1.05f * setpressure;
                    }
                    else if (setpressure < c_category.ConvertToBar("mbar", -5f))
                    {
                        num = 1.1f * setpressure;
                    }
                    else if (setpressure < c_category.ConvertToBar("mbar", -2f))
                    {
                        num = 1.15f * setpressure;
                    }
                    else if (setpressure < c_category.ConvertToBar("mbar", 0f))
                    {
                        // This branch and the next share 1.25, and a set pressure of exactly zero
                        // yields 0 either way.
                        num = 1.25f * setpressure;
                    }
                    else if (setpressure <= c_category.ConvertToBar("mbar", 2f))
                    {
                        num = 1.25f * setpressure;
                    }
                    else if (setpressure <= c_category.ConvertToBar("mbar", 5f))
                    {
                        num = 1.15f * setpressure;
                    }
                    else if (setpressure <= c_category.ConvertToBar("mbar", 10f))
                    {
                        num = 1.1f * setpressure;
                    }
                    else
                    {
                        num = 1.05f * setpressure;
                    }
                    break;

                case PV_ValveType.Pilot:
                    // Branch order matters. Values at or below -1000 mbar skip this test but still
                    // match the < -4 mbar branch and get 1.1, as do values between -10 and -4
                    // mbar.
                    if ((setpressure > c_category.ConvertToBar("mbar", -1000f)) && (setpressure <= c_category.ConvertToBar("mbar", -10f)))
                    {
                        num = 1.05f * setpressure;
                    }
                    else if (setpressure < c_category.ConvertToBar("mbar", -4f))
                    {
                        num = 1.1f * setpressure;
                    }
                    else if ((setpressure >= c_category.ConvertToBar("mbar", -4f)) && (setpressure <= c_category.ConvertToBar("mbar", -2.2f)))
                    {
                        num = 1.25f * setpressure;
                    }
                    else if ((setpressure >= c_category.ConvertToBar("mbar", 2.2f)) && (setpressure <= c_category.ConvertToBar("mbar", 4f)))
                    {
                        num = 1.25f * setpressure;
                    }
                    else if (setpressure <= c_category.ConvertToBar("mbar", 10f))
                    {
                        // Everything left up to 10 mbar lands here, including the gap between -2.2
                        // and 2.2 mbar and the range above 4 up to 10 mbar, so 1 mbar gets 1.1.
                        num = 1.1f * setpressure;
                    }
                    else if ((setpressure > c_category.ConvertToBar("mbar", 10f)) && (setpressure <= c_category.ConvertToBar("mbar", 1000f)))
                    {
                        // Only values above 1000 mbar match no branch and return 0.
                        num = 1.05f * setpressure;
                    }
                    break;

                case PV_ValveType.ERV:
                    // ERV accepts 3.4 to 60 mbar inclusive and ERVF 60 to 500 mbar. Set pressures
                    // outside these ranges return 0.
                    if ((setpressure >= c_category.ConvertToBar("mbar", 3.4f)) && (setpressure <= c_category.ConvertToBar("mbar", 60f)))
                    {
                        num = 1.05f * setpressure;
                    }
                    break;

                case PV_ValveType.ERVF:
                    if ((setpressure >= c_category.ConvertToBar("mbar", 60f)) && (setpressure <= c_category.ConvertToBar("mbar", 500f)))
                    {
                        num = 1.05f * setpressure;
                    }
                    break;

                case PV_ValveType.API:
                    // API applies a flat 3% with no band check, so any sign or size is scaled.
                    num = 1.03f * setpressure;
                    break;

                case PV_ValveType.Custom:
                    // Custom treats the first deviation entry as a percentage above the set
                    // pressure, so "5" gives 1.05 × setpressure.
                    num = (1f + (Convert.ToSingle(c_registry.strArrayDeviations[0]) / 100f)) * setpressure;
                    break;
            }
            return num;
        }

        /// <summary>
        /// Lower limit counterpart of GetMaxAllowedSetPressure, with the same bands and branch
        /// order. Weight, Pilot and API use mirrored factors (1.05 becomes 0.95, 1.25 becomes
        /// 0.75), while ERV and ERVF allow 10% below against 5% above.
        /// </summary>
        public static float GetMinAllowedSetPressure(PV_ValveType vt, float setpressure)
        {
            float num = 0f;
            switch (vt)
            {
                case PV_ValveType.Weight:
                    if (setpressure < c_category.ConvertToBar("mbar", -10f))
                    {
                        num = 0.95f * setpressure;
                    }
                    else if (setpressure < c_category.ConvertToBar("mbar", -5f))
                    {
                        num = 0.9f * setpressure;
                    }
                    else if (setpressure < c_category.ConvertToBar("mbar", -2f))
                    {
                        num = 0.85f * setpressure;
                    }
                    else if (setpressure < c_category.ConvertToBar("mbar", 0f))
                    {
                        // As in the upper limit, this branch and the next share 0.75, so zero
                        // gives 0.
                        num = 0.75f * setpressure;
                    }
                    else if (setpressure <= c_category.ConvertToBar("mbar", 2f))
                    {
                        num = 0.75f * setpressure;
                    }
                    else if (setpressure <= c_category.ConvertToBar("mbar", 5f))
                    {
                        num = 0.85f * setpressure;
                    }
                    else if (setpressure <= c_category.ConvertToBar("mbar", 10f))
                    {
                        num = 0.9f * setpressure;
                    }
                    else
                    {
                        num = 0.95f * setpressure;
                    }
                    break;

                case PV_ValveType.Pilot:
                    if ((setpressure > c_category.ConvertToBar("mbar", -1000f)) && (setpressure <= c_category.ConvertToBar("mbar", -10f)))
                    {
                        num = 0.95f * setpressure;
                    }
                    else if (setpressure < c_category.ConvertToBar("mbar", -4f))
                    {
                        num = 0.9f * setpressure;
                    }
                    else if ((setpressure >= c_category.ConvertToBar("mbar", -4f)) && (setpressure <= c_category.ConvertToBar("mbar", -2.2f)))
                    {
                        num = 0.75f * setpressure;
                    }
                    else if ((setpressure >= c_category.ConvertToBar("mbar", 2.2f)) && (setpressure <= c_category.ConvertToBar("mbar", 4f)))
                    {
                        num = 0.75f * setpressure;
                    }
                    else if (setpressure <= c_category.ConvertToBar("mbar", 10f))
                    {
                        num = 0.9f * setpressure;
                    }
                    else if ((setpressure > c_category.ConvertToBar("mbar", 10f)) && (setpressure <= c_category.ConvertToBar("mbar", 1000f)))
                    {
                        num = 0.95f * setpressure;
                    }
                    break;

                case PV_ValveType.ERV:
                    if ((setpressure >= c_category.ConvertToBar("mbar", 3.4f)) && (setpressure <= c_category.ConvertToBar("mbar", 60f)))
                    {
                        num = 0.9f * setpressure;
                    }
                    break;

                case PV_ValveType.ERVF:
                    if ((setpressure >= c_category.ConvertToBar("mbar", 60f)) && (setpressure <= c_category.ConvertToBar("mbar", 500f)))
                    {
                        num = 0.9f * setpressure;
                    }
                    break;

                case PV_ValveType.API:
                    num = 0.97f * setpressure;
                    break;

                case PV_ValveType.Custom:
                    // Custom uses the second deviation entry, so the upper and lower tolerances
                    // can differ. For example, "3" gives 0.97 × setpressure.
                    num = (1f - (Convert.ToSingle(c_registry.strArrayDeviations[1]) / 100f)) * setpressure;
                    break;
            }
            return num;
        }

        /// <summary>
        /// Seat tightness test pressure as a fraction of the set pressure. For Weight and Pilot
        /// valves the fraction also depends on the globally selected test type.
        /// </summary>
        public static float GetSeatTestPressure(PV_ValveType valvetype, float setpressure)
        {
            float num = 0f;
            switch (valvetype)
            {
                case PV_ValveType.Weight:
                case PV_ValveType.Pilot:
                    // Any test type other than the two STT types leaves the result at 0 for Weight
                    // and Pilot.
                    if (c_test.myTestType == c_enum.TestType.STT_overdruk)
                    {
                        // Any negative set pressure gets half. From 0 up, the steps at 5, 10 and
                        // 20 mbar inclusive pick 0.75, 0.8 and 0.85, and anything above 20 mbar
                        // gets 0.9, so 15 mbar gives 12.75 mbar.
                        if (setpressure < c_category.ConvertToBar("mbar", 0f))
                        {
                            num = 0.5f * setpressure;
                        }
                        else if (setpressure <= c_category.ConvertToBar("mbar", 5f))
                        {
                            num = 0.75f * setpressure;
                        }
                        else if (setpressure <= c_category.ConvertToBar("mbar", 10f))
                        {
                            num = 0.8f * setpressure;
                        }
                        else if (setpressure <= c_category.ConvertToBar("mbar", 20f))
                        {
                            num = 0.85f * setpressure;
                        }
                        else
                        {
                            num = 0.9f * setpressure;
                        }
                    }
                    else if (c_test.myTestType == c_enum.TestType.STT_onderdruk)
                    {
                        // The onderdruk test always halves, whatever the sign of the set pressure.
                        num = 0.5f * setpressure;
                    }
                    break;

                case PV_ValveType.ERV:
                    // ERV, ERVF and API ignore the test type and use a fixed fraction.
                    num = 0.75f * setpressure;
                    break;

                case PV_ValveType.ERVF:
                    num = 0.9f * setpressure;
                    break;

                case PV_ValveType.API:
                    num = 0.75f * setpressure;
                    break;

                case PV_ValveType.Custom:
                    // Custom uses the third deviation entry as the whole percentage of the set
                    // pressure, not as a deviation from it, so "80" gives 0.8 × setpressure.
                    num = (Convert.ToSingle(c_registry.strArrayDeviations[2]) / 100f) * setpressure;
                    break;
            }
            return num;
        }

        /// <summary>
        /// Puts every result array back to "False" with "-" placeholders, sized to the layouts
        /// GetArrayTestResults indexes. Fresh arrays are assigned, so references taken earlier keep
        /// their old contents.
        /// </summary>
        public static void Reset()
        {
            strArraySP_over = new string[] { "False", "-", "-" };
            strArraySP_onder = new string[] { "False", "-", "-" };
            strArraySTT_over = new string[] { "False", "-", "-", "-" };
            strArraySTT_onder = new string[] { "False", "-", "-", "-" };
            strArrayAfpers = new string[] { "False", "-", "-" };
        }

        /// <summary>
        /// Clears only the array for one test type and leaves the other results intact. Test types
        /// without a case change nothing.
        /// </summary>
        public static void Reset(c_enum.TestType tt)
        {
            switch (tt)
            {
                case c_enum.TestType.SP_overdruk:
                    strArraySP_over = new string[] { "False", "-", "-" };
                    break;

                case c_enum.TestType.SP_onderdruk:
                    strArraySP_onder = new string[] { "False", "-", "-" };
                    break;

                case c_enum.TestType.STT_overdruk:
                    strArraySTT_over = new string[] { "False", "-", "-", "-" };
                    break;

                case c_enum.TestType.STT_onderdruk:
                    strArraySTT_onder = new string[] { "False", "-", "-", "-" };
                    break;

                case c_enum.TestType.Afpers:
                    strArrayAfpers = new string[] { "False", "-", "-" };
                    break;
            }
        }
    }
}
