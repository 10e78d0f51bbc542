namespace Weltedex.CRS_NET
{
    /// <summary>
    /// Register names are kept as strings and read on each use. Every field is a mutable static, so
    /// an assignment anywhere changes the register used by every caller for the rest of the
    /// process.
    /// </summary>
    static class AdressesPLC
    {
        /// <summary>
        /// R511 - Manuel => temo sänkning
        /// R512 - Manuel => temp höjning 
        /// </summary>
        public static string LowRPM = "RXXX";
        /// <summary>
        /// W201 - Speed up - Starta dörr
        /// </summary>
        public static string PreClamp = "WM200"; // M144
        /// <summary>
        /// R202 - HP-klämdon 
        /// R203 - Hydr-klämdon
        /// WM202- W101
        /// </summary>
        public static string Hydraulics = "WM202";
        /// <summary>
        /// R201 - Master Stäng - Prop
        /// </summary>
        public static string PropControl = "R201"; // M10F + 212 
        /// <summary>
        /// ?? Master Öppna - Unused
        /// </summary>
        public static string Vent = "RXXX";
        /// <summary>
        /// W102 - Tätningsavsugning
        /// </summary>
        public static string InnerSeal = "RXXX";
        /// <summary>
        /// W20,A - Testtype, 2=coriolis
        /// </summary>
        public static string TestType = "WM20A"; // M11E + M126 
        /// <summary>
        /// W204 - M105 - Pence Reducer Auto
        /// </summary>
        public static string AutomaticReducer = "WM204";
        /// <summary>
        /// R20F - Återställ luftbubbla
        /// WM20EBit 15 Nollställ luftbubbla
        /// </summary>
        public static string ResetBubbleCounter = "R20F";
        /// <summary>
        /// W118 - Bubbelteller From PLC - Ej implementerad
        /// </summary>
        public static string BubbleAdress = "WM118";
        /// <summary>
        /// R202 - HP-klämdon 
        /// WM70, BIT 8-10 - Unknown
        /// </summary>
        public static string HPGasPressureIncreaseSecuritySolenoid = "R202";
        /// <summary>
        /// R203 - Hydr-klämdon
        /// WM70, BIT 8-10 - Unknown
        /// </summary>
        public static string LiquidPressureIncreaseSecuritySolenoid = "R203";
        /// <summary>
        /// W206 - Testfönstret aktiv
        /// </summary>
        public static string TestScreenActive = "WM206";
        /// <summary>
        /// W208 - Stationsnummer, 1-8
        /// </summary>
        public static string ClampUnitNumber = "WM208";
        /// <summary>
        /// R206 - PLC Till PC För Läckage Analys - Ej implementerad
        /// </summary>
        public static string Reducer50PSI = "R206";
        /// <summary>
        /// Pence variabel regulator - WM 206-207 Specifik Reducer - Ej implementerad
        /// </summary>
        public static string ReducerVariable = "R205";
        /// <summary>
        /// R20C -Ej implementerad
        /// </summary>
        public static string VacuumFilling = "R20C"; // M128
        /// <summary>
        /// R20E - Manuel labb tömning - Utomhuslager
        /// </summary>
        public static string Drain = "R20E"; // M10F + 212 
        /// <summary>
        /// M11C5 - Fyllning ej aktiverad
        /// </summary>
        public static string FillStatus = "M11C5";
        /// <summary>
        /// R20D - Hydraulisk kolvspärr att kolven inte går sönder - Ej implementerad
        /// </summary>
        public static string HydraulicCheckValve = "R20D";
    }

    /// <summary>
    /// Codes are plain static ints rather than const. They cannot be used as switch case labels,
    /// and any code can reassign them at runtime.
    /// </summary>
    static class TestTypes
    {
        /// <summary>
        /// Zero is the code for the state with no test selected.
        /// </summary>
        public static int NoTest 		= 0;
        public static int FlowMeter1 	= 1;
        public static int FlowMeter10 	= 2;
        public static int FlowMeter100 	= 3;
        /// <summary>
        /// FlowMeter1000 and FlowMeterBypass share the code 4. A stored or received 4 therefore
        /// matches both names, and the two kinds cannot be told apart by value.
        /// </summary>
        public static int FlowMeter1000 = 4;
        public static int FlowMeterBypass = 4;
        /// <summary>
        /// PressureDrop is the highest code, so the codes run from 0 to 5 with 4 taken twice.
        /// </summary>
        public static int PressureDrop 	= 5;
    }
}
