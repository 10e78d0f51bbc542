/*
 * Converts measurement values between units and picks display ranges. Each quantity has a base
 * unit: bar for pressure, nl/min for flow, mm for length, C for temperature and Cv for flow
 * coefficient. Each To* method divides or shifts a value into the base unit, and the matching
 * From* method applies the inverse, so a round trip returns the input up to float rounding.
 * ConvertFromDefaultUnit routes any string in unitlist to the right From* method. GetMaxRange uses
 * it to compare a base-unit value against per-unit range tables. Unit strings are matched exactly
 * and are case-sensitive, and every converter returns 0 for a string it does not handle.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Weltedex.CRS_NET
{
    public class c_category
    {
        /// <summary>
        /// Every string here has a case in ConvertFromDefaultUnit. GetMaxRange has a table for each
        /// of them except C, F and K, which use its default table. Note that "bar G" includes a
        /// space and must match exactly.
        /// </summary>
        public static List<string> unitlist = new List<string>
        {
            "bar",
            "psi",
            "mbar",
            "Pa",
            "kPa",
            "MPa",
            "mmWC",
            "inchWC",
            "kg/cm2",
            "bar G",
            //flow
            "nl/min",
            "nml/min",
            "scfh",
            "scfm",
            "nl/hr",
            //length
            "mm",
            "inch",
            "mil",
            //temp
            "C",
            "F",
            "K",
            //other
            "%",
            "s"
        };

        /// <summary>
        /// Takes a value in the base unit of its quantity and converts it to _strUnit by routing to
        /// the matching From* method. For example, "psi" with 2 gives 2 × 14.5038 = 29.0076. "s"
        /// and "%" pass the value through unchanged, and an unknown unit gives 0.
        /// </summary>
        public static float ConvertFromDefaultUnit(string _strUnit, float _floatValue)
        {
            float d = 0;
            switch (_strUnit)
            {
                case "bar":
                    d = ConvertFromBar("bar", _floatValue);
                    break;
                case "psi":
                    d = ConvertFromBar("psi", _floatValue);
                    break;
                case "Pa":
                    d = ConvertFromBar("Pa", _floatValue);
                    break;
                case "kPa":
                    d = ConvertFromBar("kPa", _floatValue);
                    break;
                case "MPa":
                    d = ConvertFromBar("MPa", _floatValue);
                    break;
                case "C":
                case "F":
                case "K":
                    d = ConvertFromCelcius(_strUnit, _floatValue);
                    break;
                case "mmWC":
                    d = ConvertFromBar("mmWC", _floatValue);
                    break;
                case "inchWC":
                    d = ConvertFromBar("inchWC", _floatValue);
                    break;
                case "kg/cm2":
                    d = ConvertFromBar("kg/cm2", _floatValue);
                    break;
                case "bar G":
                    d = ConvertFromBar("bar G", _floatValue);
                    break;
                case "mbar":
                    d = ConvertFromBar("mbar", _floatValue);
                    break;
                case "nl/min":
                    d = ConvertFromLiterPerMinute("nl/min", _floatValue);
                    break;
                case "scfh":
                    d = ConvertFromLiterPerMinute("scfh", _floatValue);
                    break;
                case "scfm":
                    d = ConvertFromLiterPerMinute("scfm", _floatValue);
                    break;
                case "nml/min":
                    d = ConvertFromLiterPerMinute("nml/min", _floatValue);
                    break;
                case "nl/hr":
                    d = ConvertFromLiterPerMinute("nl/hr", _floatValue);
                    break;
                case "mm":
                    d = ConvertFromMm("mm", _floatValue);
                    break;
                case "inch":
                    d = ConvertFromMm("inch", _floatValue);
                    break;
                case "mil":
                    d = ConvertFromMm("mil", _floatValue);
                    break;
                case "s":
                    d = _floatValue;
                    break;
                case "%":
                    d = _floatValue;
                    break;
            }
            return d;
        }
        /// <summary>
        /// Divides by the same factors that ConvertFromBar multiplies by, so the two methods are
        /// inverses. For example, 29.0076 psi / 14.5038 gives 2 bar, and 5 MPa gives 50 bar. "bar
        /// G" is treated exactly like bar, with no offset applied. Any non-pressure unit gives 0.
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
                    floatReturn = floatValue / 14.5038F;
                    break;
                case "Pa":
                    floatReturn = floatValue / 100000;
                    break;
                case "kPa":
                    floatReturn = floatValue / 100;
                    break;
                case "MPa":
                    floatReturn = floatValue * 10;
                    break;
                case "mmWC":
                    floatReturn = floatValue / 10197;
                    break;
                case "inchWC":
                    floatReturn = floatValue / 401.47415F;
                    break;
                case "kg/cm2":
                    floatReturn = floatValue / 1.0197163F;
                    break;
                case "bar G":
                    floatReturn = floatValue;
                    break;
                case "mbar":
                    floatReturn = floatValue / 1000;
                    break;
            }

            return floatReturn;
        }

        /// <summary>
        /// Is the inverse of ConvertToBar. For example, 1.5 bar becomes 1500 for "mbar" and 0.15
        /// for "MPa". Any unit without a case here gives 0.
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
                    floatReturn = floatValue * 14.5038F;
                    break;
                case "Pa":
                    floatReturn = floatValue * 100000;
                    break;
                case "kPa":
                    floatReturn = floatValue * 100;
                    break;
                case "MPa":
                    floatReturn = floatValue / 10;
                    break;
                case "mmWC":
                    floatReturn = floatValue * 10197;
                    break;
                case "inchWC":
                    floatReturn = floatValue * 401.47415F;
                    break;
                case "kg/cm2":
                    floatReturn = floatValue * 1.0197163F;
                    break;
                case "bar G":
                    floatReturn = floatValue;
                    break;
                case "mbar":
                    floatReturn = floatValue * 1000;
                    break;
            }

            return floatReturn;

        }

        /// <summary>
        /// Uses nl/min as the base unit. For example, 60 nl/hr becomes 1 nl/min, and 4.23776 scfh
        /// becomes 2 nl/min.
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
                    floatReturn = floatValue / 2.11888F;
                    break;
                case "scfm":
                    floatReturn = floatValue / 0.03531467F;
                    break;
                case "nml/min":
                    floatReturn = floatValue / 1000;
                    break;
                case "nl/hr":
                    floatReturn = floatValue / 60;
                    break;
                // "sccm" and "scmh" are handled here and in the inverse method, but they are not
                // in unitlist, so ConvertFromDefaultUnit never reaches them.
                case "sccm":
                    floatReturn = floatValue / 1000;
                    break;
                case "scmh":
                    floatReturn = floatValue * 16.670F;
                    break;
            }

            return floatReturn;
        }

        /// <summary>
        /// Is the inverse of ConvertToLiterPerMinute. For example, 2 nl/min becomes 4.23776 scfh,
        /// and 1 nl/min becomes 60 nl/hr.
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
                    floatReturn = floatValue * 2.11888F;
                    break;
                case "scfm":
                    floatReturn = floatValue * 0.03531467F;
                    break;
                case "nml/min":
                    floatReturn = floatValue * 1000;
                    break;
                case "nl/hr":
                    floatReturn = floatValue * 60;
                    break;
                case "sccm":
                    floatReturn = floatValue * 1000;
                    break;
                case "scmh":
                    floatReturn = floatValue / 16.670F;
                    break;
            }

            return floatReturn;
        }

        /// <summary>
        /// Uses mm as the base unit. Dividing by 0.03937008 is the same as multiplying by 25.4, so
        /// 1 inch becomes about 25.4 mm. A mil is 1/39.37008 mm, so 1000 mil is about 25.4 mm.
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
                    floatReturn = floatValue / 0.03937008F;
                    break;
                case "mil":
                    floatReturn = floatValue / 39.37008F;
                    break;
            }

            return floatReturn;
        }

        /// <summary>
        /// Is the inverse of ConvertToMm. For example, 25.4 mm becomes about 1 inch or about 1000
        /// mil.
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
                    floatReturn = floatValue * 0.03937008F;
                    break;
                case "mil":
                    floatReturn = floatValue * 39.37008F;
                    break;
            }

            return floatReturn;
        }



        /// <summary>
        /// Uses Cv as the base unit, with Kv = 0.86 × Cv. For example, a Kv of 8.6 becomes a Cv of
        /// 10. Any other string gives 0.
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
                    floatReturn = floatValue / 0.86F;
                    break;
            }

            return floatReturn;
        }

        /// <summary>
        /// Is the inverse of ConvertToCv. For example, a Cv of 10 becomes a Kv of 8.6.
        /// </summary>
        public static float ConvertFromCv(string strUnit, float floatValue)
        {
            float floatReturn = 0;
            switch (strUnit)
            {
                case "Cv":
                    floatReturn = floatValue;
                    break;
                case "Kv":
                    floatReturn = floatValue * 0.86F;
                    break;
            }

            return floatReturn;
        }

        /// <summary>
        /// Formats a duration as m:ss when it is under one hour, and as h:mm:ss otherwise. For
        /// example, 5 s gives "0:05", 75 s gives "1:15", and 3725 s gives "1:02:05". Minutes are
        /// only zero-padded in the hour form, and fractional seconds are dropped.
        /// </summary>
        public static string ConvertSecondsToMinuteSeconds(double dblSeconds)
        {
            string _strReturn;
            string _strMiddle;

            TimeSpan t = TimeSpan.FromSeconds(dblSeconds);

            // The padded separator is built once and then used in both the m:ss and the h:mm:ss
            // branches.
            if (t.Seconds < 10)
                _strMiddle = ":0";
            else
                _strMiddle = ":";

            // TotalHours includes the fraction of an hour, so 3599 s stays in this branch as
            // "59:59".
            if (t.TotalHours < 1)
                _strReturn = t.Minutes.ToString() + _strMiddle + t.Seconds.ToString();            
            else
            {
                if (t.Minutes < 10)
                    _strReturn = t.Hours.ToString() + ":0" + t.Minutes.ToString() + _strMiddle + t.Seconds.ToString(); 
                else
                    _strReturn = t.Hours.ToString() + ":" + t.Minutes.ToString() + _strMiddle + t.Seconds.ToString();     
            }

            return _strReturn;
        }

        /// <summary>
        /// Converts to Celsius as the base unit. For example, 212 F becomes (212 − 32) / 1.8 = 100
        /// C, and 273.15 K becomes 0 C.
        /// </summary>
        public static float ConvertToCelcius(string strUnit, float floatValue)
        {
            float floatReturn = 0;
            switch (strUnit)
            {
                case "C":
                    floatReturn = floatValue;
                    break;
                case "F":
                    floatReturn = ((floatValue - 32) / 1.8F);
                    break;
                case "K":
                    floatReturn = (floatValue - 273.15F);
                    break;
            }

            return floatReturn;
        }


        /// <summary>
        /// Is the inverse of ConvertToCelcius. For example, 100 C becomes 212 F, and 0 C becomes
        /// 273.15 K.
        /// </summary>
        public static float ConvertFromCelcius(string strUnit, float floatValue)
        {
            float floatReturn = 0;
            switch (strUnit)
            {
                case "C":
                    floatReturn = floatValue;
                    break;
                case "F":
                    floatReturn = (floatValue * 1.8F) + 32;
                    break;
                case "K":
                    floatReturn = (floatValue + 273.15F);
                    break;
            }

            return floatReturn;
        }

        /// <summary>
        /// Picks a full-scale value from a table of standard ranges for _strUnit. The tables are in
        /// _strUnit itself and are ascending, with a 0 first. A non-zero _floatMark is given in the
        /// base unit and chooses the range. A zero _floatMark means the range is grown from
        /// _intCurrentMaxRange instead, which is already in _strUnit.
        /// </summary>
        public static int GetMaxRange(string _strUnit, int _intCurrentMaxRange, float _floatMark)
        {
            int _intRange = 0;

            int[] _intMaxRangeArray;

            // C, F, K and any unknown unit fall through to the generic default table.
            switch (_strUnit)
            {
                case "bar":
                    _intMaxRangeArray = new int[31] { 0, 2 ,5,10,20,30,40,50,60,70,80,90,100,125,150,200,250,300,350,400,450,500,600,700,800,900,1000,1100,1200,1500,2000 };
                    break;
                case "psi":
                    _intMaxRangeArray = new int[14] { 0, 25 , 50, 100, 150, 200, 500, 1000, 2500, 5000, 10000, 20000, 50000, 100000 };
                    break;
                case "Pa":
                    _intMaxRangeArray = new int[12] { 0, 1000000, 2000000, 4000000, 10000000, 15000000, 20000000, 25000000, 40000000, 60000000, 100000000, 150000000 };
                    break;
                case "kPa":
                    _intMaxRangeArray = new int[12] { 0, 1000, 2000, 4000, 10000, 15000, 20000, 25000, 40000, 60000, 100000, 150000 };
                    break;
                case "MPa":
                    _intMaxRangeArray = new int[15] { 0, 1, 2, 5, 10, 15, 20, 50, 100, 150, 200, 250, 500, 750, 1000 };
                    break;
                case "mmWC":
                    _intMaxRangeArray = new int[26] { 0,50,100,150,200,250,300,350,400,450,500,525,550,600,700,800,900, 1000, 1100, 2000, 3000, 4000, 5000, 10000, 100000, 1000000 };
                    break;
                case "inchWC":
                    _intMaxRangeArray = new int[22] { 0,5,10,15,20,25,30,35,40,45,50,55,60,65,70,80,90, 100, 150, 200, 300, 400 };
                    break;
                case "kg/cm2":
                    _intMaxRangeArray = new int[31] { 0, 2, 5, 10, 20, 30, 40, 50, 60, 70, 80, 90, 100, 125, 150, 200, 250, 300, 350, 400, 450, 500, 600, 700, 800, 900, 1000, 1100, 1200, 1500, 2000 };
                    break;
                case "bar G":
                    _intMaxRangeArray = new int[31] { 0, 2, 5, 10, 20, 30, 40, 50, 60, 70, 80, 90, 100, 125, 150, 200, 250, 300, 350, 400, 450, 500, 600, 700, 800, 900, 1000, 1100, 1200, 1500, 2000 };
                    break;
                case "mbar":
                    _intMaxRangeArray = new int[13] { 0, 10, 20, 50, 100, 200, 400, 800, 1500, 3000, 6000, 15000, 20000 };
                    break;
                case "nl/min":
                    _intMaxRangeArray = new int[15] { 0, 2, 5, 10, 20, 40, 100, 150, 200, 250, 400, 600, 1000, 1500, 2000 };
                    break;
                case "nml/min":
                    _intMaxRangeArray = new int[16] { 0, 5, 10, 20, 40, 100, 150, 200, 250, 400, 600, 1000, 1500, 2000, 5000, 10000 };
                    break;
                case "nl/hr":
                    _intMaxRangeArray = new int[16] { 0, 5, 10, 20, 40, 100, 150, 200, 250, 400, 600, 1000, 1500, 2000, 5000, 10000 };
                    break;
                case "scfh":
                    _intMaxRangeArray = new int[22] { 0, 10, 20, 40, 100, 150, 200, 250, 300, 350, 400, 450, 500, 550, 600, 700, 800, 900, 1000, 1500, 2000, 3000 };
                    break;
                case "scfm":
                    _intMaxRangeArray = new int[22] { 0, 10, 20, 40, 100, 150, 200, 250, 300, 350, 400, 450, 500, 550, 600, 700, 800, 900, 1000, 1500, 2000, 3000 };
                    break;
                case "mm":
                    _intMaxRangeArray = new int[22] { 0, 2, 4, 6, 8, 10, 15, 20, 25, 30, 35, 40, 45, 50, 100, 125, 150, 200, 300, 400, 500, 1000 };
                    break;
                case "inch":
                    _intMaxRangeArray = new int[7] { 0, 1, 2, 3, 4, 5, 6 };
                    break;
                case "mil":
                    _intMaxRangeArray = new int[12] { 0, 50, 100, 200, 300, 400, 500, 750, 1000, 2500, 5000, 10000 };
                    break;
                case "s":
                    _intMaxRangeArray = new int[18] { 0, 30, 60, 90, 120, 180, 210, 240, 300, 600, 1200, 1800, 2400, 3000, 3600, 7200, 14400, 20000 };
                    break;
                case "%":
                    _intMaxRangeArray = new int[5] { 0, 70, 80, 90, 100 };
                    break;
                default:
                    _intMaxRangeArray = new int[14] { 0, 1, 2, 5, 10, 25, 50, 100, 250, 500, 1000, 2500, 5000, 10000 };
                    break;
            }

            // Stops the upward scan in the else branch at the first entry that fits.
            bool blnDone = false;

            // Walking from the last entry down to the first leaves _intRange at the smallest entry
            // for which the converted mark is below 90% of that entry. For example, with a "bar"
            // mark of 45, the entry 50 fails because 45 is not below 45, and the entry 60 passes
            // because 45 is below 54, so the result is 60.
            if (_floatMark != 0)
            {
                for (int i = _intMaxRangeArray.Length - 1; i >= 0; i--)
                {
                    // The mark is converted from the base unit into _strUnit before the
                    // comparison, because the table values are in _strUnit.
                    if (ConvertFromDefaultUnit(_strUnit, _floatMark) < (0.9F * _intMaxRangeArray[i]))
                        _intRange = _intMaxRangeArray[i];
                }
            }
            else
            {
                // The loop runs one step past the last index, and that extra step handles the case
                // where the current range exceeds every table entry.
                for (int i = 0; i <= _intMaxRangeArray.Length && blnDone == false; i++)
                {
                    if (i < _intMaxRangeArray.Length)
                    {
                        // Takes the first entry that leaves the current range at or below 95% of
                        // it. For example, a current range of 100 bar skips 100 (95) and takes 125
                        // (118.75).
                        if (_intCurrentMaxRange <= (0.95F * _intMaxRangeArray[i]))
                        {
                            _intRange = _intMaxRangeArray[i];
                            blnDone = true;
                        }
                    }
                    else
                    {
                        // Beyond the table, the range grows by 20% and is rounded. For example,
                        // 2000 bar becomes 2400.
                        _intRange = Convert.ToInt32(_intCurrentMaxRange * 1.2F);
                        blnDone = true;
                    }
                }
            }
            // A result of 0 means nothing was chosen, or entry 0 was hit because the input was
            // zero. It is replaced by the second table entry, which is the smallest non-zero
            // range. For example, a "bar" mark above 1800 falls back to 2.
            if (_intRange == 0)
                _intRange = _intMaxRangeArray[1];

            return _intRange;
        }
    }
}
