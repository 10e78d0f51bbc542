/*
 * Gathers the program's named choices as enums nested in c_enum, referred to as c_enum.Name, which
 * other code stores, compares and casts to int. Enums with explicit numbers keep them if members
 * are reordered, while those without take 0, 1, 2 in declaration order, so moving a member changes
 * its numeric value.
 */
namespace Weltedex.CRS_NET
{
    public class c_enum
    {
        public enum BasicParameters
        {
            ControlValvesAnalogFlowmeters,
            ShutoffValveAnalogFlowmeters
        }

        public enum ControlValveRegulatorSelection
        {
            Variable,
            Fixed_50_PSI
        }

        public enum CounterSensorType
        {
            BubbleCounter,
            DropCounter
        }

        /// <summary>
        /// Implicit values 0 to 13 in declaration order: the eight AnalogIn members take 0 to 7,
        /// and the relay, counter, analog-out and temperature members follow.
        /// </summary>
        public enum ICPDASModuleName
        {
            AnalogInModule1,
            AnalogInModule2,
            AnalogInModule3,
            AnalogInModule4,
            AnalogInModule5,
            AnalogInModule6,
            AnalogInModule7,
            AnalogInModule8,
            RelayModule1,
            RelayModule2,
            CounterModule1,
            CounterModule2,
            AnalogOutModule,
            TemperatureModule
        }

        /// <summary>
        /// c_language treats reference (0) as no translation and keeps the reference text; the
        /// other members pick a translation column by name, so their order here need not match the
        /// Translation constructor, where deutsch comes before spanish.
        /// </summary>
        public enum Language
        {
            reference = 0,
            english = 1,
            dutch = 2,
            spanish = 3,
            deutsch = 4,
            russian = 5,
            french = 6,
            custom = 7
        }

        /// <summary>
        /// Explicit, contiguous values 0 to 8, so casting any int in that range yields a named
        /// member.
        /// </summary>
        public enum MachineType
        {
            VC7p5 = 0,
            VC25 = 1,
            VC30 = 2,
            VC40 = 3,
            VC50 = 4,
            VC75 = 5,
            VC100 = 6,
            HC = 7,
            VCB = 8
        }

        public enum OutputName
        {
            BallValveAutomaticIncrease = 0,
            BallValveAutomaticIncreaseLeft = 1,
            BallValveAutomaticIncreaseRight = 2,
            VentVessel = 3,
            HighVolumeValve = 4,
            Balancing = 5,
            FastIncrease = 6,
            SoundWarning = 7,
            BackpressureIncrease = 8,
            BallValveAutomaticSelectionSRV = 9,
            BallValveAutomaticSelectionSP = 10,
            HydraulicPump = 11,
            Reducer = 12,
            Flowmeter1 = 13,
            Flowmeter2 = 14,
            Flowmeter3 = 15,
            Flowmeter4 = 16,
            FlowmeterBypass = 17,
            ReliefValve = 18,
            PressureIncreasementSecurity = 19
        }

        public enum SafetySeatLeakageType
        {
            BubbleCounter = 0,
            LiquidLeakage = 1,
            Flowmeter = 2
        }

        /// <summary>
        /// Unknown is 0, the value an unassigned field of this type holds.
        /// </summary>
        public enum SensorType
        {
            Unknown = 0,
            Pressure = 1,
            Flow = 2,
            Lift = 3,
            Sound = 4,
            Vacuum = 5,
            Backseatpressure = 6,
            Vessel = 7,
            DomePressure = 8,
            SourcePressure = 9,
            RegulatedSourcePressure = 10,
            ShopAirSensor = 11
        }

        public enum Signal
        {
            Unknown = 0,
            mA = 1,
            Volt = 2
        }

        public enum TestDirection
        {
            Shutoff_SeatLeakage_AB = 0,
            Shutoff_SeatLeakage_BA = 1,
            Shutoff_SeatLeakage_CD = 2,
            Shutoff_SeatLeakage_DC = 3
        }

        /// <summary>
        /// In c_test.GetTestResult, seat tightness handles HP_Gas, LP_Air and Liquid, and the
        /// Custom set-pressure standard only HP_Gas and Liquid; other media give false.
        /// </summary>
        public enum TestMedium
        {
            Unknown = 0,
            Liquid = 1,
            HP_Gas = 2,
            LP_Air = 3,
            HPGas_Liquid = 4
        }

        /// <summary>
        /// Unknown is what c_test.Reset restores; GetTestResult matches no case for it and returns
        /// false.
        /// </summary>
        public enum TestSpecification
        {
            Unknown = 0,
            Safety_SetPressure_Manual = 1,
            Safety_SetPressure_Automatic = 2,
            Safety_SeatTightness = 3,
            Safety_BackPressure = 4,
            Control_Body = 5,
            Control_SeatLeakage_Bubble = 6,
            Control_SeatLeakage_Flow = 7,
            Shutoff_Body = 8,
            Shutoff_SeatLeakage_Flow = 9,
            Shutoff_SeatLeakage_Bubble = 10,
            Shutoff_SeatLeakage_PressureDrop = 11,
            PressureVacuum_LowPressure_SetPressure = 12,
            PressureVacuum_LowPressure_SeatTightness = 13,
            PressureVacuum_Vacuum_SetPressure = 14
        }

        /// <summary>
        /// c_test uses the two gas members for bubble tables, API527_Liquid_MetalSeated for the
        /// liquid table, zero allowance for API527_SoftSeated and the stored allowance for Custom;
        /// a member missing from a helper's switch yields 0 there.
        /// </summary>
        public enum TestStandardSeatTightness
        {
            API527_Gas_MetalSeated_SmallerOrEqualThenDot307inch = 0,
            API527_Gas_MetalSeated_LargerThenDot307inch = 1,
            API527_SoftSeated = 2,
            API527_Liquid_MetalSeated = 3,
            Custom = 4
        }

        /// <summary>
        /// Selects the tolerance rules in c_test.GetTestResult; Custom reads percentage deviations
        /// from c_registry.
        /// </summary>
        public enum TestStandardSetPressure
        {
            ASME_Sec_I = 0,
            ASME_Sec_VIII = 1,
            Custom = 2
        }

        public enum ShutoffLeakageType
        {
            PressureDrop,
            BubbleCounter,
            DropCounter,
            Flowmeter
        }

        public enum Station
        {
            Left,
            Right
        }

        public enum TestType
        {
            SP_overdruk,
            SP_onderdruk,
            STT_overdruk,
            STT_onderdruk,
            Afpers
        }

        public enum UsedTransducerStorageFormat
        {
            Serial = 0,
            Serial_Date = 1,
            Serial_Range = 2,
            Serial_Range_Date = 3
        }

        /// <summary>
        /// Values skip 5, 6, 7 and 9, so casting those ints gives an unnamed value that matches no
        /// member.
        /// </summary>
        public enum ValveType
        {
            Unknown = 0,
            SafetyValve = 1,
            ControlValve = 2,
            ShutoffValve = 3,
            PressureVacuumVacuum = 4,
            PressureVacuumLPAir = 8,
            CT800 = 10,
            PilotValve = 11
        }

        /// <summary>
        /// Explicit, non-contiguous values starting at 221; an int outside the listed set converts
        /// to an unnamed value.
        /// </summary>
        public enum GraphObject
        {
            g_c_b = 221,
            g_sh_b = 301,
            g_sh_s_ab_pd = 311,
            g_sh_s_ab_b = 312,
            g_sh_s_ab_f_p = 313,
            g_sh_s_ab_f_f = 314,
            g_sh_s_ba_pd = 321,
            g_sh_s_ba_b = 322,
            g_sh_s_ba_f_p = 323,
            g_sh_s_ba_f_f = 324,
            g_sh_s_cd_pd = 331,
            g_sh_s_cd_b = 332,
            g_sh_s_cd_f_p = 333,
            g_sh_s_cd_f_f = 334,
            g_sh_s_dc_pd = 341,
            g_sh_s_dc_b = 342,
            g_sh_s_dc_f_p = 343,
            g_sh_s_dc_f_f = 344
        }
    }
}
