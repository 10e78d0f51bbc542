/*
 * Maps category prefixes such as "p_" or "ip_" to display names and units, converts values between
 * a default unit per quantity and a chosen display unit, and formats durations and axis limits for
 * display. Each quantity has a To/From pair: To* turns a display-unit value into the default unit
 * (bar, nl/min, mm or Cv) and From* does the reverse, so a round trip returns the input up to
 * float rounding. ConvertFromDefaultUnit picks the From* method by unit name, and GetMaxRange uses
 * it to bring a marker value into the display unit before choosing a scale limit. All members are
 * static; the only shared state is the public category-name fields and the registry values that
 * GetCategoryUnit reads. The name, unit and conversion methods do not throw on an unknown prefix
 * or unit: names and units come back empty and conversions return 0.
 */
using System;

namespace Weltedex.CRS_NET
{
    public class c_category
    {
        /// <summary>
        /// These names are public, static and not readonly, and GetCategoryName reads them at call
        /// time, so any code that assigns a new text here changes what later lookups return. The
        /// trailing comment on each gives the prefix that selects it.
        /// </summary>
        public static string strCatName01 = "Pressure"; //p_
        public static string strCatName02 = "Leakage"; //l_
        public static string strCatName03 = "Current"; //i_
        public static string strCatName04 = "Voltage"; //u_
        public static string strCatName05 = "Time"; //t_
        public static string strCatName06 = "Flow"; //f_
        public static string strCatName07 = "Pressure vacuum"; //v_
        public static string strCatName08 = "Travel"; //x_
        public static string strCatName09 = "Percentage"; //h_
        public static string strCatName10 = "Input pressure"; //ip_
        public static string strCatName11 = "Measured pressure"; //mp_
        public static string strCatName12 = "Input current"; //ic_
        public static string strCatName13 = "Measured current"; //mc_
        public static string strCatName14 = "Input voltage"; //iv_

        /// <summary>
        /// Matching is exact and case-sensitive on the whole prefix, so "P_" or "p" fall to the
        /// default and return an empty string, as does null.
        /// </summary>
        public static string GetCategoryName(string _strApplProp)
        {
            string strCatName = "";
            // Determine Application Property Category
            switch (_strApplProp)
            {
                case "p_":
                    strCatName = strCatName01; //"Pressure";
                    break;
                case "l_":
                    strCatName = strCatName02; //"Leakage";
                    break;
                case "i_":
                    strCatName = strCatName03; //"Current"; 
                    break;
                case "u_":
                    strCatName = strCatName04; //"Voltage"; 
                    break;
                case "t_":
                    strCatName = strCatName05; //"Time"; 
                    break;
                case "f_":
                    strCatName = strCatName06; //"Flow"; 
                    break;
                case "v_":
                    strCatName = strCatName07; //"Pressure vacuum"; 
                    break;
                case "x_":
                    strCatName = strCatName08; //"Travel"; 
                    break;
                case "h_":
                    strCatName = strCatName09; //"Percentage"; 
                    break;
                case "ip_":
                    strCatName = strCatName10; //"Input pressure"; 
                    break;
                case "mp_":
                    strCatName = strCatName11; //"Measured pressure"; 
                    break;
                case "ic_":
                    strCatName = strCatName12; //"Input current";
                    break;
                case "mc_":
                    strCatName = strCatName13; //"Measured current";
                    break;
                case "iv_":
                    strCatName = strCatName14; //"Input voltage";
                    break;
                default: break;
            }
            return strCatName;
        }

        /// <summary>
        /// Fixed units are literals, while pressure, flow, vacuum and leakage units are read from
        /// other classes on every call, so a changed display setting shows up without any refresh
        /// here. An unknown prefix returns an empty string.
        /// </summary>
        public static string GetCategoryUnit(string _strApplProp)
        {
            string strCatUnit = "";
            switch (_strApplProp)
            {
                case "p_":
                    // Plain, input and measured pressure ("p_", "ip_", "mp_") all share this one
                    // application display unit.
                    strCatUnit = c_registry.applicationDisplayUnit; //"Pressure"; 
                    break;
                case "l_":
                    strCatUnit = c_general.strCRS04; //"Leakage"; 
                    break;
                case "i_":
                    strCatUnit = "mA"; //"Current"; 
                    break;
                case "u_":
                    strCatUnit = "V"; //"Voltage"; 
                    break;
                case "t_":
                    strCatUnit = "s"; //"Time"; 
                    break;
                case "f_":
                    strCatUnit = c_registry.flowDisplayUnit; //"Flow"; 
                    break;
                case "v_":
                    strCatUnit = c_registry.pressurevacuumDisplayUnit; //"Pressure vacuum"; 
                    break;
                case "x_":
                    // Travel yields an empty unit, the same result as an unknown prefix, so a
                    // caller cannot tell the two apart from the unit alone.
                    strCatUnit = ""; //"Travel"; 
                    break;
                case "h_":
                    strCatUnit = "%"; //"Percentage"; 
                    break;
                case "ip_":
                    strCatUnit = c_registry.applicationDisplayUnit; //"Input pressure"; 
                    break;
                case "mp_":
                    strCatUnit = c_registry.applicationDisplayUnit; //"Measured pressure"; 
                    break;
                case "ic_":
                    strCatUnit = "mA"; //"Input current"; 
                    break;
                case "mc_":
                    strCatUnit = "mA"; //"Measured current"; 
                    break;
                case "iv_":
                    strCatUnit = "V"; //"Input voltage"; 
                    break;
                default: break;
            }
            return strCatUnit;
        }

        /// <summary>
        /// The value is assumed to be in the default unit of its quantity (bar, nl/min or mm); the
        /// target unit alone decides which From* method runs. For example "psi" with 2 goes to
        /// ConvertFromBar and returns about 29.0076. Any unit without a case here returns 0,
        /// including "Cv" and "Kv".
        /// </summary>
        public static float ConvertFromDefaultUnit(string _strUnit, float _floatValue)
        {
            float floatValue = 0;
            switch (_strUnit)
            {
                // Each pressure case passes the unit name on unchanged, so ConvertFromBar must
                // have a matching case for every unit listed here or the result becomes 0.
                case "bar":
                    floatValue = ConvertFromBar(_strUnit, _floatValue);
                    break;
                case "psi":
                    floatValue = ConvertFromBar(_strUnit, _floatValue);
                    break;
                case "Pa":
                    floatValue = ConvertFromBar(_strUnit, _floatValue);
                    break;
                case "kPa":
                    floatValue = ConvertFromBar(_strUnit, _floatValue);
                    break;
                case "mmWC":
                    floatValue = ConvertFromBar(_strUnit, _floatValue);
                    break;
                case "inchWC":
                    floatValue = ConvertFromBar(_strUnit, _floatValue);
                    break;
                case "kg/cm2":
                    floatValue = ConvertFromBar(_strUnit, _floatValue);
                    break;
                case "bar G":
                    floatValue = ConvertFromBar(_strUnit, _floatValue);
                    break;
                case "mbar":
                    floatValue = ConvertFromBar(_strUnit, _floatValue);
                    break;
                case "inHg":
                    floatValue = ConvertFromBar(_strUnit, _floatValue);
                    break;
                case "nl/min":
                    floatValue = ConvertFromLiterPerMinute(_strUnit, _floatValue);
                    break;
                case "scfh":
                    floatValue = ConvertFromLiterPerMinute(_strUnit, _floatValue);
                    break;
                case "scfm":
                    floatValue = ConvertFromLiterPerMinute(_strUnit, _floatValue);
                    break;
                case "nml/min":
                    floatValue = ConvertFromLiterPerMinute(_strUnit, _floatValue);
                    break;
                case "nl/hr":
                    floatValue = ConvertFromLiterPerMinute(_strUnit, _floatValue);
                    break;
                case "sccm":
                    floatValue = ConvertFromLiterPerMinute(_strUnit, _floatValue);
                    break;
                case "scmh":
                    floatValue = ConvertFromLiterPerMinute(_strUnit, _floatValue);
                    break;
                case "mm":
                    floatValue = ConvertFromMm(_strUnit, _floatValue);
                    break;
                case "inch":
                    floatValue = ConvertFromMm(_strUnit, _floatValue);
                    break;
                case "mil":
                    floatValue = ConvertFromMm(_strUnit, _floatValue);
                    break;
                // Seconds, percent, mA and V have one unit each, so the value passes through
                // unchanged.
                case "s":
                    floatValue = _floatValue;
                    break;
                case "%":
                    floatValue = _floatValue;
                    break;
                case "mA":
                    floatValue = _floatValue;
                    break;
                case "V":
                    floatValue = _floatValue;
                    break;
                default: break;
            }
            return floatValue;
        }

        /// <summary>
        /// Divides by the same factors that ConvertFromBar multiplies by, keeping the pair inverse;
        /// for example 1500 "mbar" gives 1.5 bar. Unknown units return 0.
        /// </summary>
        public static float ConvertToBar(string strUnit, float floatValue)
        {
            float floatReturn = 0;
            switch (strUnit)
            {
                case "bar":
                    floatReturn = floatValue;
                    break;
                case "psi":
                    floatReturn = floatValue / 14.5038f;
                    break;
                case "Pa":
                    floatReturn = floatValue / 100000;
                    break;
                case "kPa":
                    floatReturn = floatValue / 100;
                    break;
                case "mmWC":
                    floatReturn = floatValue / 10197f;
                    break;
                case "inchWC":
                    floatReturn = floatValue / 401.47415f;
                    break;
                case "kg/cm2":
                    floatReturn = floatValue / 1.0197163f;
                    break;
                // "bar G" is treated exactly like "bar", with no offset applied.
                case "bar G":
                    floatReturn = floatValue;
                    break;
                case "mbar":
                    floatReturn = floatValue / 1000;
                    break;
                case "inHg":
                    floatReturn = floatValue / 29.533373f;
                    break;
                default: break;
            }
            return floatReturn;
        }
        /// <summary>
        /// Multiplies a bar value by the factor for the target unit; for example 2 bar to "kPa"
        /// gives 200. The factors here must stay in step with ConvertToBar.
        /// </summary>
        public static float ConvertFromBar(string strUnit, float floatValue)
        {
            float floatReturn = 0;
            switch (strUnit)
            {
                case "bar":
                    floatReturn = floatValue;
                    break;
                case "psi":
                    floatReturn = floatValue * 14.5038f;
                    break;
                case "Pa":
                    floatReturn = floatValue * 100000;
                    break;
                case "kPa":
                    floatReturn = floatValue * 100;
                    break;
                case "mmWC":
                    floatReturn = floatValue * 10197f;
                    break;
                case "inchWC":
                    floatReturn = floatValue * 401.47415f;
                    break;
                case "kg/cm2":
                    floatReturn = floatValue * 1.0197163f;
                    break;
                case "bar G":
                    floatReturn = floatValue;
                    break;
                case "mbar":
                    floatReturn = floatValue * 1000;
                    break;
                case "inHg":
                    floatReturn = floatValue * 29.533373f;
                    break;
                default: break;
            }
            return floatReturn;
        }

        /// <summary>
        /// Converts into nl/min; for example 120 "nl/hr" divided by 60 gives 2, and 500 "sccm"
        /// gives 0.5. Unknown units return 0.
        /// </summary>
        public static float ConvertToLiterPerMinute(string strUnit, float floatValue)
        {
            float floatReturn = 0;
            switch (strUnit)
            {
                case "nl/min":
                    floatReturn = floatValue;
                    break;
                case "scfh":
                    floatReturn = floatValue / 2.11888f;
                    break;
                case "scfm":
                    floatReturn = floatValue / 0.03531467f;
                    break;
                case "sccm":
                    floatReturn = floatValue / 1000;
                    break;
                case "nml/min":
                    floatReturn = floatValue / 1000;
                    break;
                case "nl/hr":
                    floatReturn = floatValue / 60f;
                    break;
                // Unlike the other cases, "scmh" multiplies on the way into nl/min, since its
                // factor is expressed as nl/min per scmh: 1 scmh gives 16.67.
                case "scmh":
                    floatReturn = floatValue * 16.670f;
                    break;
                default: break;
            }
            return floatReturn;
        }
        /// <summary>
        /// The exact inverse of ConvertToLiterPerMinute, case by case; for example 2 nl/min becomes
        /// 120 "nl/hr", and 16.67 nl/min becomes 1 "scmh".
        /// </summary>
        public static float ConvertFromLiterPerMinute(string strUnit, float floatValue)
        {
            float floatReturn = 0;
            switch (strUnit)
            {
                case "nl/min":
                    floatReturn = floatValue;
                    break;
                case "scfh":
                    floatReturn = floatValue * 2.11888f;
                    break;
                case "scfm":
                    floatReturn = floatValue * 0.03531467f;
                    break;
                case "sccm":
                    floatReturn = floatValue * 1000;
                    break;
                case "nml/min":
                    floatReturn = floatValue * 1000;
                    break;
                case "nl/hr":
                    floatReturn = floatValue * 60f;
                    break;
                case "scmh":
                    floatReturn = floatValue / 16.670f;
                    break;
                default: break;
            }
            return floatReturn;
        }

        /// <summary>
        /// Converts travel into mm by dividing by the mm-to-unit factor; for example 1 "inch"
        /// divided by 0.03937008 gives about 25.4.
        /// </summary>
        public static float ConvertToMm(string strUnit, float floatValue)
        {
            float floatReturn = 0;
            switch (strUnit)
            {
                case "mm":
                    floatReturn = floatValue;
                    break;
                case "inch":
                    floatReturn = floatValue / 0.03937008f;
                    break;
                case "mil":
                    floatReturn = floatValue / 39.37008f;
                    break;
                default: break;
            }
            return floatReturn;
        }
        /// <summary>
        /// The inverse of ConvertToMm; 25.4 mm times 0.03937008 gives about 1 "inch". Unknown units
        /// return 0.
        /// </summary>
        public static float ConvertFromMm(string strUnit, float floatValue)
        {
            float floatReturn = 0;
            switch (strUnit)
            {
                case "mm":
                    floatReturn = floatValue;
                    break;
                case "inch":
                    floatReturn = floatValue * 0.03937008f;
                    break;
                case "mil":
                    floatReturn = floatValue * 39.37008f;
                    break;
                default: break;
            }
            return floatReturn;
        }
        /// <summary>
        /// Cv is the base unit here; 8.6 "Kv" divided by 0.86 gives 10 Cv. ConvertFromCv multiplies
        /// by the same 0.86.
        /// </summary>
        public static float ConvertToCv(string strUnit, float floatValue)
        {
            float floatReturn = 0;
            switch (strUnit)
            {
                case "Cv":
                    floatReturn = floatValue;
                    break;
                case "Kv":
                    floatReturn = floatValue / 0.86f;
                    break;
                default: break;
            }
            return floatReturn;
        }
        public static float ConvertFromCv(string strUnit, float floatValue)
        {
            float floatReturn = 0;
            switch (strUnit)
            {
                case "Cv":
                    floatReturn = floatValue;
                    break;
                case "Kv":
                    floatReturn = floatValue * 0.86f;
                    break;
                default: break;
            }
            return floatReturn;
        }

        /// <summary>
        /// Returns "m:ss" for spans under one hour and "h:mm:ss" otherwise; for example 65 seconds
        /// gives "1:05" and 3725 seconds gives "1:02:05".
        /// </summary>
        public static string ConvertSecondsToMinuteSeconds(double dblSeconds)
        {
            string strMinuteSeconds;
            // Hours, Minutes and Seconds below are TimeSpan components, not totals, and fractional
            // seconds are dropped by the Seconds component; TotalHours only chooses the format.
            TimeSpan t = TimeSpan.FromSeconds(dblSeconds);
            string secops;

            // The separator carries the leading zero for seconds under 10, so 5 seconds renders as
            // ":05" in both formats.
            if (t.Seconds < 10)
                secops = ":0";
            else
                secops = ":";

            // Minutes are not padded in the short form, so 65 seconds gives "1:05" rather than
            // "01:05".
            if (t.TotalHours < 1)
                strMinuteSeconds = t.Minutes.ToString() + secops + t.Seconds.ToString();
            else
            {
                // Minutes are padded only when hours are shown, giving "1:02:05" instead of
                // "1:2:05".
                if (t.Minutes < 10)
                    strMinuteSeconds = t.Hours.ToString() + ":0" + t.Minutes.ToString() + secops + t.Seconds.ToString();
                else
                    strMinuteSeconds = t.Hours.ToString() + ":" + t.Minutes.ToString() + secops + t.Seconds.ToString();
                    
            }
            return strMinuteSeconds;
        }

       
        /// <summary>
        /// When making a x-axis scale, this function delivers the next upper limit
        /// based upon display unit.
        /// </summary>
        public static int GetMaxRange(string _strUnit, int _intCurrentMaxRange, float _floatMark)
        {
            int intReturnMaxRange = 0;
            int[] intaRange;
            // Only these six units have preset steps, each list ascending and starting at 0; every
            // other unit, pressure and flow included, takes the proportional path in the else
            // branch.
            if (_strUnit == "mm")
                intaRange = new int[] { 0, 2, 4, 6, 8, 10, 15, 20, 25, 30, 35, 40, 45, 50, 100, 125, 150, 200, 300, 400, 500, 1000 };
            else if (_strUnit == "inch")
                intaRange = new int[] { 0, 1, 2, 3, 4, 5, 6 };
            else if (_strUnit == "%")
                intaRange = new int[] { 0, 70, 80, 90, 100 };
            else if (_strUnit == "V")
                intaRange =  new int[] { 0, 1, 2, 4, 8, 12, 16 };
            else if (_strUnit == "mA")
                intaRange = new int[] { 0, 1, 2, 4, 8, 16, 24 };
            else if (_strUnit == "s")
                intaRange = new int[] { 0, 30, 60, 90, 120, 180, 210, 240, 300, 600, 1200, 1800, 2400, 3000, 3600, 7200, 14400, 20000 };
            else
            {
                // For units without steps the limit grows by 20% and rounds up: a current maximum
                // of 7 gives 7 * 1.2 = 8.4, returned as 9. Zero returns 1 so the axis never
                // collapses.
                if (_intCurrentMaxRange == 0)
                    return 1;
                else
                    return Convert.ToInt32(Math.Ceiling(_intCurrentMaxRange * 1.2));
            }

            bool booMatchingRangeFound = false;
            // A nonzero marker decides the limit on its own, and the current maximum is then
            // ignored.
            if (_floatMark != 0)
            {
                // The marker is converted from the default unit before the comparison, while the
                // steps are in the display unit. Walking down and overwriting leaves the smallest
                // step above the marker by more than 10%: a marker of 9 mm fails 0.9 * 10 = 9 but
                // passes 0.9 * 15 = 13.5, giving 15. A marker beyond every step leaves 0, which is
                // handled after the loop.
                for (int i = intaRange.Length - 1; i >= 0; i--)
                    if (ConvertFromDefaultUnit(_strUnit, _floatMark) < 0.9f * intaRange[i])
                        intReturnMaxRange = intaRange[i];
            }
            else
            {
                // Takes the first step with at least 5% headroom over the current maximum; for "%"
                // with 80, 0.95 * 80 = 76 is too small and 0.95 * 90 = 85.5 fits, giving 90. The
                // loop runs one index past the array on purpose to reach the fallback below.
                for (int i = 0; i <= intaRange.Length && booMatchingRangeFound == false; i++)
                {
                    if (i < intaRange.Length)
                    {
                        if (_intCurrentMaxRange <= 0.95f * intaRange[i])
                        {
                            intReturnMaxRange = intaRange[i];
                            booMatchingRangeFound = true;
                        }
                    }
                    else
                    {
                        // With no step large enough, the limit doubles, so "%" with 100 (0.95 *
                        // 100 = 95 fails) returns 200.
                        intReturnMaxRange = _intCurrentMaxRange * 2;
                        booMatchingRangeFound = true;
                    }
                }
            }
            // A zero result, from a current maximum of 0 matching the first step or from a marker
            // above every step, is replaced with the second step, such as 2 for "mm" or 70 for
            // "%".
            if (intReturnMaxRange == 0)
                intReturnMaxRange = intaRange[1];

            return intReturnMaxRange;
            
        }
    }
}
