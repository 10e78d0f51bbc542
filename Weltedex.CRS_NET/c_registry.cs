/*
 * Loads the application's settings from a registry key under HKEY_LOCAL_MACHINE\Software named
 * "CRS.<versionNo>.<orderNo>" into public static fields that the rest of the program reads.
 * InitSettings is the entry point: it writes a full set of defaults when the key is missing or its
 * stored versionNo differs, then reads every value back and converts it to the field's type.
 * ReadSetting, CreateSetting and SaveSetting each reopen the same key from the current versionNo
 * and orderNo, so those two fields decide which key every call touches. The file also holds
 * logItem, a record that saves itself to a binary file and reads itself back through a binder that
 * admits only logItem.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.IO;
using Microsoft.Win32;
using System.Collections.Generic;
using Weltedex.CRS_NET.Classes;

namespace Weltedex.CRS_NET
{
    /// <summary>
    /// Static holder for registry-backed settings; InitSettings must run before the other fields
    /// are read, because until then they hold their type defaults.
    /// </summary>
    public class c_registry
    {
        /// <summary>
        /// These four start out with values from the customer settings, and the key name is built
        /// from versionNo and orderNo, so they must be set before any registry call; InitSettings
        /// later reloads orderNo, licencedTo and versionNoDummy from the registry, but not
        /// versionNo.
        /// </summary>
        public static string orderNo = Weltedex.Customer.Settings.OrderNo; 
        public static string licencedTo = Weltedex.Customer.Settings.LicensedTo; 
        public static string versionNo  = Weltedex.Customer.Settings.VersionNo; 
        public static string versionNoDummy = Weltedex.Customer.Settings.VersionNoDummy; 

        /// <summary>
        /// Filled by splitting the "deviations" value on ';', so the default "3;3;90;0.05" gives
        /// the four strings "3", "3", "90" and "0.05".
        /// </summary>
        public static string[] strArrayDeviations;
        /// <summary>
        /// A 24 by 9 string array built by GetSensorsArray: row i-1 holds the fields of value
        /// "sensorNN" for sensor i.
        /// </summary>
        public static Array arraySensors;
        public static int sizePlots;
        public static Color colorBgGraph, colorSpMark, colorBgXaxis1, colorFgXaxis1, colorBgYaxis1, colorFgYaxis1, colorBgYaxis2, colorFgYaxis2, colorBgYaxis3, colorFgYaxis3;
        public static c_enum.Language language, defaultCertificateLangauge;
        public static int showCertificateLanguageSelection;
        public static string sensorSignal1, sensorSignal2, sensorSignal3, sensorSignal4;
        public static string applicationDisplayUnit, pressurevacuumDisplayUnit, flowDisplayUnit;
        public static string rounding1, rounding3, rounding6;                                           
        public static string dbPath, uniqueTagno, searchVaId1, searchVaId2, searchValue1, searchValue2;
        public static int comPort;
        public static string certificateNumberPreValue;
        public static int printerSelectionType; 			
        public static int printPageMarginsLeft, printPageMarginsRight, printPageMarginsTop, printPageMarginsBottom, drawPageMargins;
        public static string useLogin;
        public static string valveDiameterUnit;
        public static DateTime dateSensorReminder;
        public static string adminPassword;
        public static DateTime lastDateDbBackup;
        public static int daysDbBackupThreshold;
        public static string dbBackupLocation;
        public static string softwareExpirationDateEnc;
        public static string shortDateString;
        public static bool enableBothStandards;
        public static int APIuseFirstFlowMeterToDNsize;
        public static string pressureDisplayUnit, distanceDisplayUnit, temperatureDisplayUnit;
        public static string roundingPressure, roundingFlow, roundingTemperature, rounding4, roundingDistance, roundingCoefficient;
        public static string leakCoefficientType;
        public static int comPortShutoff, ComBaudrate, blnInspectorMode, reducerWaitSeconds;
        public static float pumpTurnOnSwitch, stopPressureIncreasementSecurity;
        public static c_enum.UsedTransducerStorageFormat usedTransducerStorageFormat;
        /// <summary>
        /// These lists are created empty here, and InitSettings does not fill them.
        /// </summary>
        public static List<ClampingSystem> ClampingSystems = new List<ClampingSystem>();
        public static List<Sensor> Sensors = new List<Sensor>();
        public static List<Output> Outputs = new List<Output>();
        public static List<CounterSensor> CounterSensor = new List<CounterSensor>();
        public static List<DAQModules> DAQModules = new List<DAQModules>();

        //Initialize the Registry Data

        public static void InitSettings()
        {

            // When the key exists and its stored version matches, the existing values are kept; in
            // every other case the defaults are written before loading.
            if (ExistsCRSSubKey()) //Then there is an existing Registry place for CRS
            {
                if (DifferentCRSVersion())
                {
                    // FirstCreationSubKeys passes true as the overwrite flag for every value, so
                    // on a version mismatch every stored setting is replaced by its default.
                    FirstCreationSubKeys(); //Als de huidige HKEY geldig is, maar het is een andere versie/order dan initilizeer toch met default waarden.
                }
            }
            else
            {
                FirstCreationSubKeys(); //Dus als de huidige HKEY niet geldig is eerste keer aanmaak met speciale registry ontwerp.
            }
            #region "Load Registry data"
            // orderNo is reassigned from the value stored in the key, and every later registry
            // call builds the key name from it, so the stored orderNo has to equal the one in the
            // key name or later calls open a different key.
            orderNo = ReadSetting("orderNo").ToString();
            licencedTo = ReadSetting("licencedTo").ToString();
            versionNoDummy = ReadSetting("versionNoDummy").ToString();
            strArrayDeviations = ReadSetting("deviations").ToString().Split(';');

            // GetSensorsArray throws if any of the 24 sensor values has fewer than nine ';'
            // fields.
            arraySensors = GetSensorsArray();
            sizePlots = Convert.ToInt32(ReadSetting("sizePlots"));
            // The colors are stored with SetValue as Int32, which the registry keeps as a DWORD
            // and returns as int, so the (int) cast works; Color.White is stored as -1
            // (0xFFFFFFFF) and comes back as opaque white. A value stored as a string would make
            // the cast throw InvalidCastException.
            colorBgGraph = Color.FromArgb((int)ReadSetting("colorBgGraph"));
            colorSpMark = Color.FromArgb((int)ReadSetting("colorSpMark"));
            colorBgXaxis1 = Color.FromArgb((int)ReadSetting("colorBgXaxis1"));
            colorFgXaxis1 = Color.FromArgb((int)ReadSetting("colorFgXaxis1"));
            colorBgYaxis1 = Color.FromArgb((int)ReadSetting("colorBgYaxis1"));
            colorFgYaxis1 = Color.FromArgb((int)ReadSetting("colorFgYaxis1"));
            colorBgYaxis2 = Color.FromArgb((int)ReadSetting("colorBgYaxis2"));
            colorFgYaxis2 = Color.FromArgb((int)ReadSetting("colorFgYaxis2"));
            colorBgYaxis3 = Color.FromArgb((int)ReadSetting("colorBgYaxis3"));
            colorFgYaxis3 = Color.FromArgb((int)ReadSetting("colorFgYaxis3"));

            // The stored value is an enum name written with Enum.GetName; Enum.Parse here is
            // case-sensitive and throws ArgumentException for a name that is not a member of the
            // enum.
            language = (c_enum.Language)Enum.Parse(typeof(c_enum.Language), ReadSetting("language").ToString());
            defaultCertificateLangauge = (c_enum.Language)Enum.Parse(typeof(c_enum.Language), ReadSetting("defaultCertificateLangauge").ToString());
            showCertificateLanguageSelection = Convert.ToInt32(ReadSetting("showCertificateLanguageSelection"));
            sensorSignal1 = ReadSetting("sensorSignal1").ToString();
            sensorSignal2 = ReadSetting("sensorSignal2").ToString();
            sensorSignal3 = ReadSetting("sensorSignal3").ToString();
            sensorSignal4 = ReadSetting("sensorSignal4").ToString();
            applicationDisplayUnit = ReadSetting("applicationDisplayUnit").ToString();
            pressurevacuumDisplayUnit = ReadSetting("pressurevacuumDisplayUnit").ToString();
            flowDisplayUnit = ReadSetting("flowDisplayUnit").ToString();

            rounding1 = ReadSetting("rounding1").ToString();
            rounding3 = ReadSetting("rounding3").ToString();
            rounding6 = ReadSetting("rounding6").ToString();
            dbPath = ReadSetting("dbPath").ToString();
            // Copies the database path into ReportSettings, so report code sees the same location
            // as this class.
            ReportSettings.dbLocationCRS2 = dbPath;
            uniqueTagno = ReadSetting("uniqueTagno").ToString();

            searchVaId1 = ReadSetting("searchVaId1").ToString();
            searchVaId2 = ReadSetting("searchVaId2").ToString();
            searchValue1 = ReadSetting("searchValue1").ToString();
            searchValue2 = ReadSetting("searchValue2").ToString();

            comPort = Convert.ToInt32(ReadSetting("comPort"));

            certificateNumberPreValue = ReadSetting("certificateNumberPreValue").ToString();

           
            printerSelectionType = Convert.ToInt32(ReadSetting("printerSelectionType"));

            printPageMarginsLeft = Convert.ToInt32(ReadSetting("printPageMarginsLeft"));
            printPageMarginsRight = Convert.ToInt32(ReadSetting("printPageMarginsRight"));
            printPageMarginsTop = Convert.ToInt32(ReadSetting("printPageMarginsTop"));
            printPageMarginsBottom = Convert.ToInt32(ReadSetting("printPageMarginsBottom"));
            drawPageMargins = Convert.ToInt32(ReadSetting("drawPageMargins"));
            useLogin = ReadSetting("useLogin").ToString();

            valveDiameterUnit = ReadSetting("valveDiameterUnit").ToString();

            // SetValue stores a DateTime by its ToString text, so DateTime.Parse reads it back
            // with the current culture; the round trip works as long as the culture has not
            // changed since the value was written.
            dateSensorReminder = DateTime.Parse(ReadSetting("dateSensorReminder").ToString());

            adminPassword = ReadSetting("adminPassword").ToString();
            lastDateDbBackup = DateTime.Parse(ReadSetting("lastDateDbBackup").ToString());
            daysDbBackupThreshold = Convert.ToInt32(ReadSetting("daysDbBackupThreshold"));
            dbBackupLocation = ReadSetting("dbBackupLocation").ToString();
            // Kept in encrypted form as stored; nothing here decrypts it.
            softwareExpirationDateEnc = ReadSetting("softwareExpirationDateEnc").ToString();

            shortDateString = ReadSetting("shortDateString").ToString();

            // Only the exact string "1" gives true; "true", " 1" or a missing value (null.ToString
            // throws) do not.
            enableBothStandards = ReadSetting("enableBothStandards").ToString() == "1";

            // Convert.ToInt16 limits the value to -32768..32767 and throws OverflowException
            // outside that range, even though the field is an int; the default "400" becomes 400.
            APIuseFirstFlowMeterToDNsize = Convert.ToInt16(ReadSetting("APIuseFirstFlowMeterToDNsize"));

            pressureDisplayUnit = ReadSetting("pressureDisplayUnit").ToString();
            distanceDisplayUnit = ReadSetting("distanceDisplayUnit").ToString();
            temperatureDisplayUnit = ReadSetting("temperatureDisplayUnit").ToString();
            roundingPressure = ReadSetting("roundingPressure").ToString();
            roundingFlow = ReadSetting("roundingFlow").ToString();
            roundingTemperature = ReadSetting("roundingTemperature").ToString();
            rounding4 = ReadSetting("rounding4").ToString();
            roundingDistance = ReadSetting("roundingDistance").ToString();
            roundingCoefficient = ReadSetting("roundingCoefficient").ToString();
            leakCoefficientType = ReadSetting("leakCoefficientType").ToString();
            comPortShutoff = Convert.ToInt32(ReadSetting("comPortShutoff"));
            ComBaudrate = Convert.ToInt32(ReadSetting("ComBaudrate"));
            blnInspectorMode = Convert.ToInt32(ReadSetting("blnInspectorMode"));
            reducerWaitSeconds = Convert.ToInt32(ReadSetting("reducerWaitSeconds"));
            // These two are parsed with the invariant culture, so a stored "10.5" reads as 10.5 on
            // every machine, while "10,5" fails; the defaults "10" and "95" give 10f and 95f.
            pumpTurnOnSwitch = Convert.ToSingle(ReadSetting("pumpTurnOnSwitch"), System.Globalization.CultureInfo.InvariantCulture);
            stopPressureIncreasementSecurity = Convert.ToSingle(ReadSetting("stopPressureIncreasementSecurity"), System.Globalization.CultureInfo.InvariantCulture);
            usedTransducerStorageFormat = (c_enum.UsedTransducerStorageFormat)Enum.Parse(typeof(c_enum.UsedTransducerStorageFormat), ReadSetting("usedTransducerStorageFormat").ToString());

            #endregion
        }

        //Create A Registry Sub-Directory with its subkeys and its values
        public static void FirstCreationSubKeys()
        {
            // The key is created here, before the first CreateSetting, because CreateSetting calls
            // ReadSetting, which needs the key to exist. CreateSubKey opens the key when it is
            // already there. Opening Software for writing needs write access to
            // HKEY_LOCAL_MACHINE, and the call throws without it.
            RegistryKey theRegistry = Registry.LocalMachine.OpenSubKey("Software", true);
            RegistryKey newKey = theRegistry.CreateSubKey("CRS." + versionNo + "." + orderNo);
            CreateSetting("orderNo", orderNo, true);
            CreateSetting("licencedTo", licencedTo, true);
            CreateSetting("versionNo", versionNo, true);
            CreateSetting("versionNoDummy", versionNoDummy, true);
            // Each sensor default has nine ';'-separated fields, which is the count
            // GetSensorsArray reads for every row.
            CreateSetting("sensor01", "-;0;0;bar;0;0;0;-;-", true);
            CreateSetting("sensor02", "-;0;0;bar;0;0;0;-;-", true);
            CreateSetting("sensor03", "-;0;0;bar;0;0;0;-;-", true);
            CreateSetting("sensor04", "-;0;0;bar;0;0;0;-;-", true);
            CreateSetting("sensor05", "-;0;0;nl/min;0;0;0;-;-", true);
            CreateSetting("sensor06", "-;0;0;bar;0;0;0;-;-", true);
            CreateSetting("sensor07", "-;0;0;bar;0;0;0;-;-", true);
            CreateSetting("sensor08", "-;0;0;bar;0;0;0;-;-", true);
            CreateSetting("sensor09", "-;0;0;bar;0;0;0;-;-", true);
            CreateSetting("sensor10", "-;0;0;bar;0;0;0;-;-", true);
            CreateSetting("sensor11", "0-500 nml/min;0;500;nml/min;3;0;100;-;-", true);
            CreateSetting("sensor12", "0-10000 nml/min;0;10000;nml/min;2;0;100;-;-", true);
            CreateSetting("sensor13", "-;0;0;nl/min;0;0;0;-;-", true);
            CreateSetting("sensor14", "-;0;0;nl/min;0;0;0;-;-", true);
            CreateSetting("sensor15", "0-10 bar;0;10;bar;1;0;100;-;-", true);
            CreateSetting("sensor16", "-550..1050 mbar;-550;1050;mbar;0;0;100;-;-", true);
            CreateSetting("sensor17", "-;0;0;mm;0;0;0;-;-", true);
            CreateSetting("sensor18", "-;0;0;%;0;0;0;-;-", true);
            CreateSetting("sensor19", "-;0;0;bar;0;0;0;-;-", true);
            CreateSetting("sensor20", "-;0;0;bar;0;0;0;-;-", true);
            CreateSetting("sensor21", "-;0;0;bar;0;0;0;-;-", true);
            CreateSetting("sensor22", "-;0;0;mA;0;0;0;-;-", true);
            CreateSetting("sensor23", "-;0;0;mm;0;0;0;-;-", true);
            CreateSetting("sensor24", "-;0;0;V;0;0;0;-;-", true);
            // Enum names are written here and parsed back with Enum.Parse in InitSettings.
            CreateSetting("language", Enum.GetName(typeof(c_enum.Language), c_enum.Language.reference), true);
            CreateSetting("defaultCertificateLangauge", Enum.GetName(typeof(c_enum.Language), c_enum.Language.reference), true);
            CreateSetting("showCertificateLanguageSelection", "1", true);
            CreateSetting("shortDateString", "dd-MM-yyyy", true);
            CreateSetting("sensorSignal1", "0", true);
            CreateSetting("sensorSignal2", "0", true);
            CreateSetting("sensorSignal3", "0", true);
            CreateSetting("sensorSignal4", "0", true);
            CreateSetting("applicationDisplayUnit", "mbar", true);
            CreateSetting("pressurevacuumDisplayUnit", "mbar", true);
            CreateSetting("flowDisplayUnit", "nml/min", true);
            CreateSetting("rounding1", "0", true);
            CreateSetting("rounding3", "0", true);
            CreateSetting("rounding6", "0", true);
            CreateSetting("useLogin", "0", true);
            // ToArgb gives an int, stored as a DWORD, which InitSettings casts back with (int).
            CreateSetting("colorBgGraph", Color.White.ToArgb(), true);
            CreateSetting("colorSpMark", Color.RoyalBlue.ToArgb(), true);
            CreateSetting("colorBgXaxis1", Color.Silver.ToArgb(), true);
            CreateSetting("colorFgXaxis1", Color.Black.ToArgb(), true);
            CreateSetting("colorBgYaxis1", Color.Green.ToArgb(), true);
            CreateSetting("colorFgYaxis1", Color.White.ToArgb(), true);
            CreateSetting("colorBgYaxis2", Color.MidnightBlue.ToArgb(), true);
            CreateSetting("colorFgYaxis2", Color.White.ToArgb(), true);
            CreateSetting("colorBgYaxis3", Color.Firebrick.ToArgb(), true);
            CreateSetting("colorFgYaxis3", Color.White.ToArgb(), true);
            CreateSetting("deviations", "3;3;90;0.05", true);
            // Both paths come from the working directory at the moment the defaults are written,
            // not from the executable's folder.
            CreateSetting("dbPath", Directory.GetCurrentDirectory(), true);
            CreateSetting("sizePlots", "1", true);
            CreateSetting("uniqueTagno", "0", true);
            CreateSetting("searchVaId1", "6", true);
            CreateSetting("searchVaId2", "7", true);
            CreateSetting("searchValue1", "", true);
            CreateSetting("searchValue2", "", true);
            CreateSetting("comPort", "1", true);
            CreateSetting("certificateNumberPreValue", "", true);
            CreateSetting("printerSelectionType", "0", true);
            CreateSetting("printPageMarginsLeft", "10", true);
            CreateSetting("printPageMarginsRight", "10", true);
            CreateSetting("printPageMarginsTop", "10", true);
            CreateSetting("printPageMarginsBottom", "10", true);
            CreateSetting("drawPageMargins", "1", true);
            CreateSetting("valveDiameterUnit", "DN", true);
            // Sets the reminder one year after the moment the defaults are written; the DateTime
            // is stored as its ToString text.
            CreateSetting("dateSensorReminder", DateTime.Now.AddYears(1), true);
            CreateSetting("adminPassword", c_encryption.Encrypt("ADMIN_PASSWORD_PLACEHOLDER"), true);
            CreateSetting("lastDateDbBackup", DateTime.Now, true);
            CreateSetting("daysDbBackupThreshold", "31", true);
            CreateSetting("dbBackupLocation", Directory.GetCurrentDirectory() + "\\autoDbBackup\\", true);
            // The expiration date is stored as encrypted text, and InitSettings loads it unchanged
            // into softwareExpirationDateEnc.
            CreateSetting("softwareExpirationDateEnc", c_encryption.Encrypt(c_general.softwareExpirationDate.ToString()), true);
            CreateSetting("enableBothStandards", "1", true);
            CreateSetting("APIuseFirstFlowMeterToDNsize", "400", true);
            CreateSetting("pressureDisplayUnit", "bar", true);
            CreateSetting("distanceDisplayUnit", "mm", true);
            CreateSetting("temperatureDisplayUnit", "C", true);
            CreateSetting("roundingPressure", "0.00", true);
            CreateSetting("roundingFlow", "0.0", true);
            CreateSetting("roundingTemperature", "0.0", true);
            CreateSetting("rounding4", "0.0", true);
            CreateSetting("roundingDistance", "0.00", true);
            CreateSetting("roundingCoefficient", "0.000", true);
            CreateSetting("leakCoefficientType", "Cv", true);
            CreateSetting("comPortShutoff", "1", true);
            CreateSetting("ComBaudrate", "9600", true);
            CreateSetting("blnInspectorMode", "0", true);
            CreateSetting("reducerWaitSeconds", "5", true);
            CreateSetting("pumpTurnOnSwitch", "10", true);
            CreateSetting("stopPressureIncreasementSecurity", "95", true);
            CreateSetting("usedTransducerStorageFormat", Enum.GetName(typeof(c_enum.UsedTransducerStorageFormat), c_enum.UsedTransducerStorageFormat.Serial_Range_Date), true);
        }

        /// <summary>
        /// Writes one value into the key. Both branches perform the same SetValue, so the flag only
        /// matters when the value already exists: with true it is replaced, with false the existing
        /// value is kept. Every call in FirstCreationSubKeys passes true.
        /// </summary>
        static void CreateSetting(string _str1, object _obj2, bool _blnOverwriteWhenExists)
        {
            // A null result means the value name is not present in the key; ReadSetting itself
            // throws if the key is missing.
            if (ReadSetting(_str1) == null)
            {
                RegistryKey theRegistry = Registry.LocalMachine.OpenSubKey("Software", true);
                RegistryKey newKey = theRegistry.CreateSubKey("CRS." + versionNo + "." + orderNo);
                newKey.SetValue(_str1, _obj2);
            }
            else    //subkey already exists, may be overwritten
            {
                if (_blnOverwriteWhenExists)
                {
                    RegistryKey theRegistry = Registry.LocalMachine.OpenSubKey("Software", true);
                    RegistryKey newKey = theRegistry.CreateSubKey("CRS." + versionNo + "." + orderNo);
                    newKey.SetValue(_str1, _obj2); //Overwrite the existing one
                }
            }
        }


        /// <summary>
        /// The method tells if the place in the registry has been created
        /// </summary>
        /// <returns>The existence of the place in the registry</returns>
        public static bool ExistsCRSSubKey()
        {

            // Opens Software read-only. Only the key's presence is checked; its contents and its
            // versionNo value are tested separately by DifferentCRSVersion.
            RegistryKey theKeys = Registry.LocalMachine.OpenSubKey("Software");
            RegistryKey CRSKeys = theKeys.OpenSubKey("CRS." + versionNo + "." + orderNo);
            if (CRSKeys == null)
                return false;
            else
                return true;
        }


        //The method tells if the existing CRS version is notidentical with the new CRS version
        public static bool DifferentCRSVersion()
        {
            // Must only be called after ExistsCRSSubKey returned true, because a missing key
            // leaves CRSKeys null and GetValue throws.
            RegistryKey theKeys = Registry.LocalMachine.OpenSubKey("Software");
            RegistryKey CRSKeys = theKeys.OpenSubKey("CRS." + versionNo + "." + orderNo);
            object objKeyValue = CRSKeys.GetValue("versionNo");
            // Example: if the key holds versionNo "2.1" and c_registry.versionNo is "2.1", the
            // result is false; a missing value or any other string gives true. A non-string value
            // makes the cast throw InvalidCastException.
            if ((objKeyValue == null) || ((String)objKeyValue != c_registry.versionNo))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns the raw registry object (string, int, and so on) or null when the value name is
        /// absent; callers convert it themselves, and calling ToString on a missing value throws
        /// NullReferenceException.
        /// </summary>
        private static object ReadSetting(string strSubKey)
        {
            RegistryKey theKeys = Registry.LocalMachine.OpenSubKey("Software");
            RegistryKey CRSKeys = theKeys.OpenSubKey("CRS." + versionNo + "." + orderNo);
            object objKeyValue = CRSKeys.GetValue(strSubKey);
            return objKeyValue;
        }

        /// <summary>
        /// Writes to the registry only; the matching static field keeps its old value until
        /// InitSettings runs again, so callers must update both. The key must already exist,
        /// otherwise CRSKeys is null.
        /// </summary>
        public static void SaveSetting(string strSubKey, object objKeyValue)
        {
            RegistryKey theKeys = Registry.LocalMachine.OpenSubKey("Software", true);
            RegistryKey CRSKeys = theKeys.OpenSubKey("CRS." + versionNo + "." + orderNo, true);
            CRSKeys.SetValue(strSubKey, objKeyValue);
        }
        /// <summary>
        /// The local arraySensors hides the static field of the same name; the static field changes
        /// only when InitSettings assigns the returned array.
        /// </summary>
        private static Array GetSensorsArray()
        {
            String strSensorNo;
            string[] strArraySettings;
            Array arraySensors = Array.CreateInstance(typeof(String), 24, 9);

            for (int i = 1; i <= 24; i++)
            {
                // Zero-pads one-digit numbers so the names match the stored ones: i = 7 reads
                // "sensor07", i = 12 reads "sensor12".
                if (i < 10)
                    strSensorNo = "0" + i.ToString();
                else
                    strSensorNo = i.ToString();

                // Convert.ToString turns a missing value into "", which splits into one field, so
                // index 1 then throws IndexOutOfRangeException; fields after the ninth are
                // ignored.
                strArraySettings = Convert.ToString(ReadSetting("sensor" + strSensorNo)).Split(';');

                for (int j = 0; j < 9; j++)
                {
                    arraySensors.SetValue(strArraySettings[j], i - 1, j);
                }
            }

            return arraySensors;
        }
    }
    #region "Logitem class"
    /// <summary>
    /// A serializable log entry whose seven fields are written and read by name through
    /// ISerializable; an empty instance can be filled with ReadFromFile.
    /// </summary>
    [Serializable()]
    public class logItem : System.Runtime.Serialization.ISerializable
    {
        string description;
        string details,logCreator;
        DateTime savingDate,logDate;
        bool disableModify, disableDelete;

        public logItem() { }

        /// <summary>
        /// The fifth argument, _SavedDate, sets logDate and is returned by LogDate, while
        /// _SavingDate sets savingDate.
        /// </summary>
        public logItem(string _description, string _details, string _logCreator, DateTime _SavingDate, DateTime _SavedDate, bool _disableModify, bool _DisableDelete)
        {
            description = _description;
            details = _details;
            logCreator = _logCreator;
            savingDate =   _SavingDate;
            logDate = _SavedDate;
            disableModify = _disableModify;
            disableDelete = _DisableDelete;
        }

        // This constructor is needed because System.Runtime.Serialization.ISerializable is implemented
        public logItem(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext ctxt)
        {
            // The names read here must match the names written in GetObjectData; a missing name
            // makes GetValue throw SerializationException.
            description = (string)info.GetValue("description", typeof(string));
            details = (string)info.GetValue("details", typeof(string));
            logCreator = (string)info.GetValue("logCreator", typeof(string));
            savingDate = (DateTime)info.GetValue("savingDate", typeof(DateTime));
            logDate = (DateTime)info.GetValue("logDate", typeof(DateTime));
            disableModify = (bool)info.GetValue("disableModify", typeof(bool));
            disableDelete = (bool)info.GetValue("disableDelete", typeof(bool));
        }

        public string Details
        {
            get { return details; }
            set { details = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        public string LogCreator
        {
            get { return logCreator; }
            set { logCreator = value; }
        }

        public DateTime SavingDate
        {
            get { return savingDate; }
            set { savingDate= value; }
        }

        public DateTime LogDate
        {
            get { return logDate; }
            set { logDate = value; }
        }
        public bool DisableModify
        {
            get { return disableModify; }
            set { disableModify = value; }
        }
        public bool DisableDelete
        {
            get { return disableDelete; }
            set { disableDelete = value; }
        }

        /// <summary>
        /// FileMode.Create creates the file or empties an existing one before writing. Any
        /// exception, such as an unwritable path, is caught and reported only as false.
        /// </summary>
        public bool SaveToFile(string filename)
        {
            try
            {
                Stream stream = File.Open(filename, System.IO.FileMode.Create);
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                binaryFormatter.Serialize(stream, this);
                stream.Close();
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }
        /// <summary>
        /// Writes the seven fields under the same names the deserializing constructor reads back.
        /// </summary>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info,
                                  System.Runtime.Serialization.StreamingContext ctxt)
        {
            info.AddValue("description", description);
            info.AddValue("details", details);
            info.AddValue("logCreator", logCreator);
            info.AddValue("savingDate", savingDate);
            info.AddValue("logDate", logDate);
            info.AddValue("disableModify", disableModify);
            info.AddValue("disableDelete", disableDelete);            
        }
        //Method used to deserialize a logItem.
        public bool ReadFromFile(string filename)
        {
            try
            {
                Stream stream = File.Open(filename, FileMode.Open);
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter =
                       new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                // The binder is set before Deserialize, so only logItem is bound by name; any
                // other type name throws, and the catch turns that into false.
                binaryFormatter.Binder = new logItemBinder();
                // Deserialization builds a separate instance, and its values are copied into this
                // one only after it succeeds, so a failed read leaves this object unchanged.
                logItem loadplan = (logItem)binaryFormatter.Deserialize(stream);
                Details = loadplan.Details;
                Description = loadplan.Description;
                LogCreator = loadplan.LogCreator;
                SavingDate = loadplan.SavingDate;
                LogDate = loadplan.LogDate;
                DisableModify = loadplan.DisableModify;
                DisableDelete = loadplan.DisableDelete;
                stream.Close();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        // Only allows the logItem type to be created while reading a log file
        sealed class logItemBinder : System.Runtime.Serialization.SerializationBinder
        {
            /// <summary>
            /// Compares only the full type name and ignores assemblyName, so a logItem written by
            /// another assembly version still binds to the current type.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(logItem).FullName)
                    return typeof(logItem);
                throw new System.Runtime.Serialization.SerializationException("Unexpected type in log file: " + typeName);
            }
        }
    }
    #endregion
}
