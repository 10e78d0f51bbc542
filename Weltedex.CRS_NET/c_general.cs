/*
 * Holds application-wide static state and helpers: per-order data folders under the common
 * application data directory, feature flags for the valve test types, and small utilities for
 * forms, controls, SQL string quoting, numeric checks and unit-converted display of stored
 * results. The folder paths and flags are set when the class is first used, and the static
 * constructor then reads the DBB flag from config.ini in the configuration folder. GetDisplayValue
 * and its certificate variant pick a conversion from the two-character prefix of a property name,
 * using units and rounding from c_registry. InitDatabasePath builds the two Jet connection strings
 * and seeds missing database files.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using Weltedex.CRS_NET.Classes;

namespace Weltedex.CRS_NET
{
    public class c_general
    {
        /// <summary>
        /// These paths are built once, when the class is first touched, from c_registry.orderNo as
        /// it is at that moment, so a later change to the order number does not move these folders.
        /// </summary>
        public static string LocationConfigurationFiles = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\" + "Weltedex Test Equipment" + "\\" + c_registry.orderNo + "\\" + "CRS.NET\\Configurations";
        public static string DefaultLocationDatabaseFiles = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\" + "Weltedex Test Equipment" + "\\" + c_registry.orderNo + "\\" + "CRS.NET\\Databases";
        public static string LocationSoftwareUpdateFiles = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\" + "Weltedex Test Equipment" + "\\" + c_registry.orderNo + "\\" + "CRS.NET\\SoftwareUpdate";
        public static string LocationMaintenanceLogFiles = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\" + "Weltedex Test Equipment" + "\\" + c_registry.orderNo + "\\" + "CRS.NET\\MaintenanceLog";
        public static string LocationActionLogFiles = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\" + "Weltedex Test Equipment" + "\\" + c_registry.orderNo + "\\" + "CRS.NET\\ActionLog";

        public static bool ShopAirReadoutDigital = false;
        
		/// <summary>
		/// Feature flags for each valve test type; those without an initialiser start as false, the
		/// static bool default.
		/// </summary>
		public static bool blnVTSafetyValves;
        public static bool blnVTSafetyValvesHighVolume;
        public static bool blnVTSafetyValvesBackpressureTest;
        public static bool blnVTSafetyValvesAutomaticTest;
        public static bool blnVTSafetyValvesAutomaticTestCombiTest = false;
        public static bool blnVTSafetyValvesManualTestHP_Gas;
        public static bool blnVTSafetyValvesManualTestLiquid;
        public static bool blnVTSafetyValvesLiftReadings;
        public static bool blnVTSafetyValvesAcousticsReadings;
        public static bool blnVTSafetyValvesFlowBubbleTest;
        public static bool blnVTSafetyValvesWarningHornWhenReachingSetPressure;
        public static bool blnVTSafetyValvesLeftAndRightStation;

        public static bool blnVTControlValves;
        public static bool blnVTControlValvesLPAirSystem;
        public static bool blnVTControlValvesHPGasSystem;
        public static bool blnVTControlValvesLiquidSystem;
        public static bool blnVTControlValvesUseReducer;
        public static bool blnVTControlValvesAutoRelief;
        public static bool blnVTControlValvesUseHydraulics;

        public static bool blnVTControlValvesDigitalFlowmeters;
        public static bool blnVTControlValvesAnalogFlowmeters = false;

        public static bool blnVTShutoffValves;
        public static bool blnVTShutoffValvesLPAirSystem;
        public static bool blnVTShutoffValvesHPGasSystem;
        public static bool blnVTShutoffValvesLiquidSystem;
        public static bool blnVTShutoffValvesUseHydraulics;
        public static bool blnVTShutoffValvesDBBTest = false;
        public static bool blnVTShutoffValvesDigitalFlowmetersInlet;
        public static bool blnVTShutoffValvesDigitalFlowmetersOutlet;
        public static bool blnVTShutoffValvesAnalogFlowmeters = false;
        public static bool blnVTShutoffValvesAutoReliefLPR;
        public static bool blnVTShutoffValvesCryoTesting = false;
        public static int blnVTShutoffValvesCryoTestingNumberOfTemperatureReadouts = 5;

        public static bool blnVTPressureVacuum;

        public static bool blnBubbleCounterSafetyEnabled;
        public static bool blnBubbleCounterControlEnabled;
        public static bool blnBubbleCounterShutoffEnabled;
        public static bool blnBubbleCounterPressureVacuumEnabled;

        //----- Software key

        public static DateTime softwareExpirationDate = new DateTime(2001, 1, 20);
        public static string softwareActivationCode = "software";
        public static bool blnWebcam = false;

        //----- Constants

        public static float maxTestTime = 2.5f;                                                                                  //--- test cycles max 2.5 hour
        /// <summary>
        /// 2.5 × 36000 = 90000. It is computed once from maxTestTime when the type initialises, so
        /// changing maxTestTime later does not update it.
        /// </summary>
        public static int maxMeasurementCount = Convert.ToInt32(c_general.maxTestTime * 36000f);

        public static bool blnCopyCertificateData = false;
        public static string strNonDSN1 = "";
        public static string strNonDSN2 = "";
        public static bool blnDemoVersion = false;
        public static bool blnRestrictConstruction = false;
        public static string strValveType = "";
        public static string strUserFullName = "";
        public static int userLevel;
        public static string strValveId = "";
        public static string strCRS05 = "";
        public static string strCRS06 = "";
        public static string strCRS07 = "";
        public static string strCRS08 = "";
        public static string strCRS09 = "";
        public static string _ClassVI = "";

        /// <summary>
        /// Static field initialisers run before this body, so LocationConfigurationFiles is already
        /// set. Any exception from ReadBool is swallowed and the DBB flag keeps its initial false.
        /// </summary>
        static c_general() {
			INIFile config = new  INIFile(LocationConfigurationFiles + "\\" + "config.ini");
            try {
                blnVTShutoffValvesDBBTest = config.ReadBool("Shutoff Valves", "infoDBB");
            } catch { }
        }

        public static void btnMouseEnter(Object object1) { }

        /// <summary>
        /// The cast throws InvalidCastException if the sender is not a Button.
        /// </summary>
        public static void btnLeave(Object object1) { ((Button)object1).BackgroundImage = null; }

        /// <summary>
        /// Background images are read from an images folder under the current working directory. If
        /// the working directory differs or an image is missing, Bitmap.FromFile throws before the
        /// language texts are applied.
        /// </summary>
        public static void AdjustStandardGUI(Form form1) {
            if (form1.Name == "form_intro") {
                form1.BackgroundImage = Bitmap.FromFile(Path.Combine(Directory.GetCurrentDirectory(), "images", "CRS_intro_background_2010.jpg"));
            }
            else {
                form1.BackgroundImage = Bitmap.FromFile(Path.Combine(Directory.GetCurrentDirectory(), "images", "CRS_background_2010.jpg"));
            }
            c_language.SetLanguageTexts(form1.Name, form1);
        }

        /// <summary>
        /// Searches only the direct children of the container, not nested ones, and returns the
        /// first name match or null.
        /// </summary>
        public static Control FindControl(string strControlName, Control CContainer) {
            foreach (Control C in CContainer.Controls) {
                if (C.Name == strControlName) {
                    return C;
                }
            }
            return null;
        }

        /// <summary>
        /// Controls without a Tag are skipped. The tag is compared through ToString,
        /// case-sensitively, and only direct children are searched.
        /// </summary>
        public static Control FindControlOnTag(string strTag, Control CContainer) {
            foreach (Control C in CContainer.Controls) {
                if (C.Tag != null && C.Tag.ToString() == strTag) {
                    return C;
                }
            }
            return null;
        }

        /// <summary>
        /// Empty input becomes a single space. Otherwise each single quote is doubled for use
        /// inside a quoted SQL literal, e.g. it's becomes it''s.
        /// </summary>
        public static string GetCorrectDbSQLStringValue(string strDbValue) {
            string _strDbValue;
            if (strDbValue == "") {
                _strDbValue = " ";
            } else {
                _strDbValue = Regex.Replace(strDbValue, "'", "''");
            }
            return _strDbValue;
        }

        public static bool IsNumberValue(string strCheck) {
            bool blnIsNumberValue = true;
            if (strCheck == "") {
                blnIsNumberValue = false;
            }
            else {
                for (int i = 0; i < strCheck.Length; i++) {
                    // A character fails unless it is a digit, '.', ',' or a leading '-' in a
                    // string longer than one character. E.g. "-3,5" passes, "-" fails because its
                    // length is 1, and "3-" fails because the minus is not at index 0.
                    if ((!char.IsDigit(strCheck[i])) &&
                        (strCheck[i] != '.') &&
                        (strCheck[i] != ',') &&
                        (!((strCheck[i] == '-') && (i == 0)) || !(strCheck.Length > 1))) {
                        blnIsNumberValue = false;
                        break;
                    }
                }
            }
            return blnIsNumberValue;
        }

        public static string GetDisplayValue(string _strApplProp, string _strDbValue) {
            string _strDisplayValue = "";
            if ((_strApplProp.Length >= 2) && (_strDbValue != "-")) {
                if (_strApplProp.Substring(0, 2) == "p_") {
                    _strDisplayValue = c_category.ConvertFromBar(c_registry.pressureDisplayUnit, Convert.ToSingle(_strDbValue)).ToString(c_registry.roundingPressure) + " " + c_registry.pressureDisplayUnit;
                }
                else if (_strApplProp.Substring(0, 2) == "l_") {
                    // Values that already carry the ccm/h unit are shown as stored; other leak
                    // values get the bubbles/min suffix.
                    if (_strDbValue.EndsWith("[ccm/h]")) {
                        _strDisplayValue = _strDbValue;
                    }
                    else {
                        _strDisplayValue = String.Format("{0} {1}", _strDbValue, c_language.GetSingleTranslation("bubbles/min."));
                    }
                }
                else if (_strApplProp.Substring(0, 2) == "t_") {
                    _strDisplayValue = c_category.ConvertSecondsToMinuteSeconds(Convert.ToDouble(_strDbValue));
                }
                else if (_strApplProp.Substring(0, 2) == "f_") {
                    _strDisplayValue = c_category.ConvertFromLiterPerMinute(c_registry.flowDisplayUnit, Convert.ToSingle(_strDbValue)).ToString(c_registry.roundingFlow) + " " + c_registry.flowDisplayUnit;
                }
                else if (_strApplProp.Substring(0, 2) == "v_") {
                    _strDisplayValue = c_category.ConvertFromBar(c_registry.pressurevacuumDisplayUnit, Convert.ToSingle(_strDbValue)).ToString(c_registry.roundingPressure) + " " + c_registry.pressurevacuumDisplayUnit;
                }
                else if (_strApplProp.Substring(0, 2) == "r_") {
                    // Only an exact, case-sensitive "Passed" shows as passed. Any other value,
                    // e.g. "passed" or an empty string, shows the Failed translation.
                    _strDisplayValue = (_strDbValue == "Passed") ? c_language.GetSingleTranslation("Passed") : c_language.GetSingleTranslation("Failed");
                }
                else if (_strApplProp.Substring(0, 2) == "x_") {
                    _strDisplayValue = c_category.ConvertFromMm(c_registry.distanceDisplayUnit, Convert.ToSingle(_strDbValue)).ToString(c_registry.roundingDistance) + " " + c_registry.distanceDisplayUnit;
                }
                else if (_strApplProp.Substring(0, 2) == "c_") {
                    _strDisplayValue = c_category.ConvertFromCelcius(c_registry.temperatureDisplayUnit, Convert.ToSingle(_strDbValue)).ToString(c_registry.roundingTemperature) + " " + c_registry.temperatureDisplayUnit;
                }
                else if (_strApplProp.Substring(0, 2) == "s_") {
                    if (_strApplProp == "s_coefficient") {
                        // Only s_coefficient is converted, prefixed with the registry leak
                        // coefficient type; other s_ values pass through unchanged.
                        _strDisplayValue = c_registry.leakCoefficientType + " " + Convert.ToSingle(_strDbValue).ToString(c_registry.roundingCoefficient);
                    }
                    else {
                        _strDisplayValue = _strDbValue;
                    }
                }
                else {
                    // Unknown prefixes show the stored text as it is.
                    _strDisplayValue = _strDbValue;
                }
            } else {
                _strDisplayValue = "-";
            }
            return _strDisplayValue;
        }

        /// <summary>
        /// Mirrors GetDisplayValue branch for branch, but translations use the given language
        /// instead of the single-argument overload. Units and rounding still come from c_registry,
        /// so both methods must be changed together.
        /// </summary>
        public static string GetDisplayValueForOnCertificate(string _strApplProp, string _strDbValue, c_enum.Language language) {
            string _strDisplayValue = "";
            if ((_strApplProp.Length >= 2) && (_strDbValue != "-")) {
                if (_strApplProp.Substring(0, 2) == "p_") {
                    _strDisplayValue = c_category.ConvertFromBar(c_registry.pressureDisplayUnit, Convert.ToSingle(_strDbValue)).ToString(c_registry.roundingPressure) + " " + c_registry.pressureDisplayUnit;
                }
                else if (_strApplProp.Substring(0, 2) == "l_") {
                    // Same leak rule as GetDisplayValue, with the suffix translated into the given
                    // language.
                    _strDisplayValue = _strDbValue.EndsWith("[ccm/h]") ? _strDbValue : _strDbValue + " " + c_language.GetSingleTranslation("bubbles/min.", language);
                }
                else if (_strApplProp.Substring(0, 2) == "t_") {
                    _strDisplayValue = c_category.ConvertSecondsToMinuteSeconds(Convert.ToDouble(_strDbValue));
                }
                else if (_strApplProp.Substring(0, 2) == "f_") {
                    _strDisplayValue = c_category.ConvertFromLiterPerMinute(c_registry.flowDisplayUnit, Convert.ToSingle(_strDbValue)).ToString(c_registry.roundingFlow) + " " + c_registry.flowDisplayUnit;
                }
                else if (_strApplProp.Substring(0, 2) == "v_") {
                    _strDisplayValue = c_category.ConvertFromBar(c_registry.pressurevacuumDisplayUnit, Convert.ToSingle(_strDbValue)).ToString(c_registry.roundingPressure) + " " + c_registry.pressurevacuumDisplayUnit;
                }
                else if (_strApplProp.Substring(0, 2) == "r_") {
                    _strDisplayValue = (_strDbValue == "Passed") ? c_language.GetSingleTranslation("Passed", language) : c_language.GetSingleTranslation("Failed", language);
                }
                else if (_strApplProp.Substring(0, 2) == "x_") {
                    _strDisplayValue = c_category.ConvertFromMm(c_registry.distanceDisplayUnit, Convert.ToSingle(_strDbValue)).ToString(c_registry.roundingDistance) + " " + c_registry.distanceDisplayUnit;
                }
                else if (_strApplProp.Substring(0, 2) == "c_") {
                    _strDisplayValue = c_category.ConvertFromCelcius(c_registry.temperatureDisplayUnit, Convert.ToSingle(_strDbValue)).ToString(c_registry.roundingTemperature) + " " + c_registry.temperatureDisplayUnit;
                }
                else if (_strApplProp.Substring(0, 2) == "s_") {
                    if (_strApplProp == "s_coefficient") {
                        _strDisplayValue = c_registry.leakCoefficientType + " " + Convert.ToSingle(_strDbValue).ToString(c_registry.roundingCoefficient);
                    }
                    else {
                        _strDisplayValue = _strDbValue;
                    }
                }
                else {
                    _strDisplayValue = _strDbValue;
                }
            }
            else {
                _strDisplayValue = "-";
            }
            return _strDisplayValue;
        }

        public static string GetLogoPath(string _strLogoFileName, string _strCurrentDirectory) {
            string _logoPath;
            bool _blnContainsCharacter = false;

            for (int i = 0; i < _strLogoFileName.Length; i++) {                 // If ':' is contained, filename contains the path
                if (_strLogoFileName.Substring(i, 1) == ":")
                    _blnContainsCharacter = true;
            }

            // E.g. "logo.jpg" with current directory C:\App becomes C:\App\logo.jpg, while
            // "D:\img\logo.jpg" is returned unchanged. A relative name such as img\logo.jpg has no
            // ':' and is still prefixed.
            if (!_blnContainsCharacter) {                                      // The image will be loaded from the client's current directory
                _logoPath = _strCurrentDirectory + "\\" + _strLogoFileName;  // The filename and the path, to ensure that the image can be found
            }
            else
            {
                _logoPath = _strLogoFileName;
            }

            return _logoPath;
        }

        /// <summary>
        /// Starts from 0, so an empty array yields 0 and only values above 0 replace it; e.g. {-2,
        /// 3, 1} gives 3.
        /// </summary>
        public static float GetBiggestMeasure(float[] _floatArray) {
            float _fltBiggestMeasure = 0;
            for (int i = 0; i < _floatArray.Length; i++) {
                if (_floatArray[i] > _fltBiggestMeasure) {
                    _fltBiggestMeasure = _floatArray[i];
                }
            }
            return _fltBiggestMeasure;
        }

        public static float GetSmallestMeasure(float[] _floatArray) {
            float _fltLowestMeasure = 00;
            for (int i = 0; i < _floatArray.Length; i++) {
                if (_floatArray[i] < _fltLowestMeasure) {
                    _fltLowestMeasure = _floatArray[i];
                }
            }
            return _fltLowestMeasure;
        }

        /// <summary>
        /// Returns a new array holding the first _intCleanArrayCount elements of the source. A
        /// count larger than the source length makes Array.Copy throw.
        /// </summary>
        public static float[] ArrayCopyCleanBounds(float[] _floatArray, int _intCleanArrayCount) {
            float[] _floatArrayNew = new float[_intCleanArrayCount];
            Array.Copy(_floatArray, _floatArrayNew, _intCleanArrayCount);
            return _floatArrayNew;
        }

        public static void InitDatabasePath() {
            // The connection strings use c_registry.dbPath, which must be set before this call.
            // They point at crs_1.mdb and crs_2.mdb through the Jet 4.0 OLE DB provider.
            strNonDSN1 = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}\\crs_1.mdb", c_registry.dbPath);
            strNonDSN2 = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}\\crs_2.mdb", c_registry.dbPath);

            // Seed databases are copied from the current working directory into the default
            // database folder only when absent, so existing files are never overwritten. File.Copy
            // throws if that folder or a source file is missing. These copies always go to
            // DefaultLocationDatabaseFiles, whatever c_registry.dbPath holds.
            if (!File.Exists(DefaultLocationDatabaseFiles + "\\crs_1.mdb")) File.Copy(Directory.GetCurrentDirectory() + "\\crs_1.mdb", DefaultLocationDatabaseFiles + "\\crs_1.mdb");
            if (!File.Exists(DefaultLocationDatabaseFiles + "\\crs_2.mdb")) File.Copy(Directory.GetCurrentDirectory() + "\\crs_2.mdb", DefaultLocationDatabaseFiles + "\\crs_2.mdb");
            if (!File.Exists(DefaultLocationDatabaseFiles + "\\all_languages.mdb")) File.Copy(Directory.GetCurrentDirectory() + "\\all_languages.mdb", DefaultLocationDatabaseFiles + "\\all_languages.mdb");

        }
    }
}
