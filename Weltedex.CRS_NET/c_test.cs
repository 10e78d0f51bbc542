/*
 * Keeps the state of the test in progress as static fields shared by the screens: selections,
 * sensors in use, measured series and single results. Reset starts a fresh session, and
 * ResetForNewTest prepares the next run, keeping the previous series in the Tmp arrays after a
 * safety-valve seat-tightness test. The pressure helpers read the Y1a array up to intMetingTeller,
 * and GetTestResult judges those values and the leakage counts against limits chosen by
 * TestStandardSetPressure or TestStandardSeatTightness, using the allowance helpers at the end.
 */
using System;
using System.Collections.Generic;
using Weltedex.CRS_NET.Classes;
using System.IO.Ports;
using System.Windows.Forms;


namespace Weltedex.CRS_NET
{
    public class c_test
    {
        /// <summary>
        /// Neither Reset nor ResetForNewTest clears these lists; they persist until reassigned.
        /// </summary>
        public static List<Sensor> FlowSensorList { get; set; }

        public static List<ClampingSystem> ClampingStationListForValveType { get; set; }

        // Values that are the S button selections only
        public static c_enum.TestSpecification TestSpecification;
        public static c_enum.TestMedium TestMedium;
        public static c_enum.TestDirection TestDirection;
        public static c_enum.ControlValveRegulatorSelection ControlValveRegulatorSelection;
        public static c_enum.SafetySeatLeakageType SafetySeatLeakageType;
        public static c_enum.ValveType ValveType { get; set; }
        public static c_enum.TestType myTestType;
        public static c_enum.Station Station;
        public static c_enum.ShutoffLeakageType ShutoffLeakageType;
        /// <summary>
        /// Row of c_registry.arraySensors (1-based) that the control and shut-off test screens
        /// read, with the flowmeter rows they switch to.
        /// </summary>
        public static int intSensorToUse;
        public static int intControlValveFlowMeterToUse;
        public static int intShutoffFlowMeterToUse;
        public static float floatTestValue1a;
        public static float floatTestValue2a;
        public static float floatTestValueBubbleDrops;
        /// <summary>
        /// Alias with no storage of its own: reading or writing it uses intBubblesPerMinute, so
        /// bubble and drop counts share one value, including the -1 left by both resets.
        /// </summary>
        public static int intBubblesDropsPerMinute { get { return intBubblesPerMinute; } set { intBubblesPerMinute = value; } }

        /// <summary>
        /// Sensor assignments for the current test; neither reset method touches them, so they
        /// carry over into the next test until reassigned.
        /// </summary>
        public static Sensor FlowSensorToUse;
        public static Sensor PressureSensorToUse;
        public static Sensor SafetyValveFlowSensor;
        public static Sensor SafetyValveSoundSensor;
        public static Sensor SafetyValveLpAirSensor;
        public static Sensor SafetyValveBackPressureSensor;
        public static Sensor SafetyValveLiftSensor;
        public static Sensor SafetyValveVesselSensor;
        public static Sensor SeatleakageSensor1;
        public static Sensor SeatleakageSensor2;
        public static Sensor SeatleakageSensor3;
        public static Sensor SeatleakageSensor4;
        public static Sensor SeatleakageSensor5;
        public static Sensor CT800PressureSensor1;
        public static Sensor CT800PressureSensor2;
        public static Sensor CT800FlowSensor1;
        public static Sensor CT800FlowSensor2;
        public static Sensor DomeSensorToUse;
        public static Sensor SourcePressureSensor;
        public static Sensor RegulatedSourcePressureSensor;
        public static Sensor ControlValveFlowMeterToUse;
        public static Sensor ShopAirSensor;

        /// <summary>
        /// Counter inputs for bubble and drop counting, likewise left alone by the resets.
        /// </summary>
        public static CounterSensor BubbleSensorToUse;
        public static CounterSensor DropSensorToUse;

        /// <summary>
        /// Back-pressure and stored set-pressure data; not cleared by either reset.
        /// </summary>
        public static float SafetyValveBackpressureTestPressure { get; set; }
        public static bool SafetyValveBackpressureTestResult { get; set; }
        public static float StoredColdSetpressure { get; set; }

        /// <summary>
        /// Allowances returned by the helpers when the standard is Custom; bubbles are compared
        /// with intBubblesPerMinute and liquid with SafetyValve_SeatTighness_FoundLiquidLeakage.
        /// </summary>
        public static int SafetyValve_SeatTighness_CustomAllowedBubbles { get; set; }
        public static int SafetyValve_SeatTighness_CustomAllowedLiquidLeakage { get; set; }
        /// <summary>
        /// Nominal size that selects the row of the API527 liquid table; only 25, 40, 50, 80, 100,
        /// 125, 150 and 200 have an entry.
        /// </summary>
        public static int SafetyValve_SeatTightness_Drippipe_SizeDn { get; set; }
        public static int SafetyValve_SeatTighness_FoundLiquidLeakage { get; set; }

        /////////////////////////////////////////////////////////////////////////////////////

        public static ClampingSystem SelectedClampingStation { get; set; }


        // Values that may be seen as results on the screen
        public static float floatSetPressure;
        /// <summary>
        /// Target extremes for the vacuum set-pressure check; a value of 0 switches the matching
        /// bound off. Reset zeroes both, ResetForNewTest keeps them.
        /// </summary>
        public static float floatMaxPressure;
        public static float floatMinPressure;
        public static float floatTestPressure;
        /// <summary>
        /// Series of length c_general.maxMeasurementCount; Y1a is the one read by the peak, minimum
        /// and reseat helpers, and only indexes below intMetingTeller hold samples of the current
        /// run.
        /// </summary>
        public static float[] floatArrayMeasurementsY1a;
        public static float[] floatArrayMeasurementsY1b;
        public static float[] floatArrayMeasurementsY1c;
        public static float[] floatArrayMeasurementsY2a;
        public static float[] floatArrayMeasurementsX1a;
        /// <summary>
        /// Previous run's series, kept by ResetForNewTest after a safety-valve seat-tightness test;
        /// otherwise fresh zero arrays.
        /// </summary>
        public static float[] floatArrayMeasurementsTmpY1a;
        public static float[] floatArrayMeasurementsTmpY1b;
        public static float[] floatArrayMeasurementsTmpY1c;
        public static float[] floatArrayMeasurementsTmpY2a;
        public static float[] floatArrayMeasurementsTmpX1a;
        /// <summary>
        /// Count of samples stored so far, shared by all series; the helpers loop from 0 up to this
        /// count, so it has to stay within maxMeasurementCount.
        /// </summary>
        public static int intMetingTeller;
        /// <summary>
        /// Sample count belonging to the Tmp arrays, saved before intMetingTeller is zeroed.
        /// </summary>
        public static int intMetingTellerTemp;
        public static double dblTestTimeSeconds;
        /// <summary>
        /// -1 after either reset means no count yet; GetTestResult rejects negative counts, so an
        /// unmeasured gas seat-tightness test fails.
        /// </summary>
        public static int intBubblesPerMinute;
        public static float floatTestValueBubble;
        public static int intLeakageTimeSeconds;
        public static float floatTestValuePressure;
        public static float floatTestValueLift;
        public static float floatTestValueAccoustic;
        public static float floatTestValueBackPressure;
        public static float floatTestValueFlow;
        public static float floatTestValueFlowSafety;
        public static float floatTestValueVessel;
        public static bool blnMakeUseOfExistingProportionalControl;
        public static TimeSpan tSpanSeatLeakageTest;
        public static float floatCv;
        public static string strClass;
        public static string strValveDiameter;
        public static float floatTestValueSeat;
        public static bool blnVTSafetyValvesHighVolume;

        /// <summary>
        /// Read directly by GetTestResult and the allowance calls in it rather than passed as
        /// arguments, so they have to be set before judging.
        /// </summary>
        public static c_enum.TestStandardSetPressure TestStandardSetPressure;
        public static c_enum.TestStandardSeatTightness TestStandardSeatTightness;

        /// <summary>
        /// New list on Reset; ResetForNewTest keeps the same list.
        /// </summary>
        public static List<Transducer> UsedTransducers;

        /// <summary>
        /// Full reset for a new session: clears the specification, allocates series, zeroes the
        /// count and live values and starts a new transducer list. Selections such as ValveType,
        /// TestMedium, the standards, the sensors and floatSetPressure are left as they were.
        /// </summary>
        public static void Reset()
        {
            TestSpecification = c_enum.TestSpecification.Unknown;

            // New float arrays start zero-filled, so unused slots read as 0.
            floatArrayMeasurementsY1a = new float[c_general.maxMeasurementCount];
            floatArrayMeasurementsY1b = new float[c_general.maxMeasurementCount];
            floatArrayMeasurementsY1c = new float[c_general.maxMeasurementCount];
            floatArrayMeasurementsY2a = new float[c_general.maxMeasurementCount];
            floatArrayMeasurementsX1a = new float[c_general.maxMeasurementCount];
            floatArrayMeasurementsTmpY1a = new float[c_general.maxMeasurementCount];
            floatArrayMeasurementsTmpY1b = new float[c_general.maxMeasurementCount];
            floatArrayMeasurementsTmpY1c = new float[c_general.maxMeasurementCount];
            floatArrayMeasurementsTmpY2a = new float[c_general.maxMeasurementCount];
            floatArrayMeasurementsTmpX1a = new float[c_general.maxMeasurementCount];
            intMetingTeller = 0;
            floatTestValuePressure = 0;
            floatTestValueLift = 0;
            floatTestValueAccoustic = 0;
            floatTestValueFlow = 0;
            floatTestValueBubble = 0;
            intBubblesPerMinute = -1;
            floatMaxPressure = 0;
            floatMinPressure = 0;
            floatCv = 0;
            UsedTransducers = new List<Transducer>();
        }

        /// <summary>
        /// Prepares the next run within a session; unlike Reset it keeps TestSpecification,
        /// UsedTransducers, floatMaxPressure, floatMinPressure and floatCv.
        /// </summary>
        public static void ResetForNewTest()
        {
            // Only after a safety-valve seat-tightness test are the series stepped down into the
            // Tmp arrays, with their count, for later calculations.
            if (ValveType == c_enum.ValveType.SafetyValve && TestSpecification == c_enum.TestSpecification.Safety_SeatTightness)
            {
                /* Step down the measures so they will be available in the after-calculations */
                floatArrayMeasurementsTmpY1a = new float[floatArrayMeasurementsY1a.Length];
                floatArrayMeasurementsTmpY1b = new float[floatArrayMeasurementsY1b.Length];
                floatArrayMeasurementsTmpY1c = new float[floatArrayMeasurementsY1c.Length];
                floatArrayMeasurementsTmpY2a = new float[floatArrayMeasurementsY2a.Length];
                // The Tmp fields now refer to the same array objects as the old series, not
                // copies; the data survives because the next lines give the Y and X fields new
                // arrays instead of clearing the old ones in place.
                floatArrayMeasurementsTmpY1a = floatArrayMeasurementsY1a;
                floatArrayMeasurementsTmpY1b = floatArrayMeasurementsY1b;
                floatArrayMeasurementsTmpY1c = floatArrayMeasurementsY1c;
                floatArrayMeasurementsTmpY2a = floatArrayMeasurementsY2a;
                floatArrayMeasurementsTmpX1a = new float[floatArrayMeasurementsX1a.Length];
                floatArrayMeasurementsTmpX1a = floatArrayMeasurementsX1a;
                
                floatArrayMeasurementsY1a = new float[c_general.maxMeasurementCount];
                floatArrayMeasurementsY1b = new float[c_general.maxMeasurementCount];
                floatArrayMeasurementsY1c = new float[c_general.maxMeasurementCount];
                floatArrayMeasurementsY2a = new float[c_general.maxMeasurementCount];
                floatArrayMeasurementsX1a = new float[c_general.maxMeasurementCount];
                // Has to come before intMetingTeller is zeroed below, or the stepped-down arrays
                // lose their sample count.
                intMetingTellerTemp = intMetingTeller;
            }
            else /* Don't do the above, reset just like this */
            {
                // Every other case also discards anything stepped down earlier by replacing the
                // Tmp arrays.
                floatArrayMeasurementsY1a = new float[c_general.maxMeasurementCount];
                floatArrayMeasurementsY1b = new float[c_general.maxMeasurementCount];
                floatArrayMeasurementsY1c = new float[c_general.maxMeasurementCount];
                floatArrayMeasurementsY2a = new float[c_general.maxMeasurementCount];
                floatArrayMeasurementsX1a = new float[c_general.maxMeasurementCount];
                floatArrayMeasurementsTmpY1a = new float[c_general.maxMeasurementCount];
                floatArrayMeasurementsTmpY1b = new float[c_general.maxMeasurementCount];
                floatArrayMeasurementsTmpY1c = new float[c_general.maxMeasurementCount];
                floatArrayMeasurementsTmpY2a = new float[c_general.maxMeasurementCount];
                floatArrayMeasurementsTmpX1a = new float[c_general.maxMeasurementCount];
            }

            // Common to both branches: zero the count and live readings so the helpers see an
            // empty series.
            intMetingTeller = 0;
            floatTestValuePressure = 0;
            floatTestValueLift = 0;
            floatTestValueAccoustic = 0;
            floatTestValueFlow = 0;
            floatTestValueBubble = 0;
            intBubblesPerMinute = -1;
        }


        /// <summary>
        /// Gets the peak pressure.
        /// </summary>
        /// <returns>Peak pressure value</returns>
        public static float GetPeakPressure()
        {
            // Starts at 0, so the result is never negative: with no samples, or only negative ones
            // such as {-0.2, -0.5}, it returns 0.
            float floatTmpPeakPressure = 0;
            for (int i = 0; i < intMetingTeller; i++)
            {
                if (floatArrayMeasurementsY1a[i] > floatTmpPeakPressure)
                {
                    floatTmpPeakPressure = floatArrayMeasurementsY1a[i];
                }
            }
            return floatTmpPeakPressure;
        }

        public static float GetMinPressure()
        {
            // Also starts at 0, so it never returns a positive value: {1.2, 3.4} gives 0, {-0.2,
            // -0.5} gives -0.5.
            float floatTmpMinPressure = 0;
            for (int i = 0; i < intMetingTeller; i++)
            {
                if (floatArrayMeasurementsY1a[i] < floatTmpMinPressure)
                {
                    floatTmpMinPressure = floatArrayMeasurementsY1a[i];
                }
            }
            return floatTmpMinPressure;
        }

        /// <summary>
        /// Gets the reseat pressure AFTER opening and SLOWLY closing the safety valve
        /// </summary>
        /// <returns></returns>
        public static float GetReseatPressure()
        {
            try
            {
                // The last stored sample; with intMetingTeller at 0 the index -1 throws and the
                // catch returns 0, as it does for a null or too-short array.
                return floatArrayMeasurementsY1a[intMetingTeller - 1];
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the test result.
        /// </summary>
        /// <param name="testspec">The testspec.</param>
        /// <param name="testmedium">The testmedium.</param>
        /// <returns>Boolean</returns>
        public static bool GetTestResult(c_enum.TestSpecification testspec, c_enum.TestMedium testmedium)
        {
            // Starts false, so any specification, medium or standard not handled below, Unknown
            // included, yields a failed result.
            bool blnTestResult = false;

            switch (testspec)
            {
                case c_enum.TestSpecification.Safety_SeatTightness:
                case c_enum.TestSpecification.PressureVacuum_LowPressure_SeatTightness: // Low Pressure equals Safety Valve Seat Tightness
                    switch (testmedium)
                    {
                        case c_enum.TestMedium.HP_Gas:
                        case c_enum.TestMedium.LP_Air:

                            // A count of -1 fails whatever the allowance; with an allowance of 30,
                            // a count of 25 passes and 31 fails.
                            if (intBubblesPerMinute >= 0 && intBubblesPerMinute <= SafetyValve_SeatTightness_GetAllowedBubbleLeakage(TestStandardSeatTightness))
                            {
                                blnTestResult = true;
                            }

                            break;

                        case c_enum.TestMedium.Liquid:

                            // Leakage may not exceed the allowance; an unlisted pipe size under
                            // API527_Liquid_MetalSeated gives an allowance of 0, so only zero
                            // leakage passes.
                            if (SafetyValve_SeatTighness_FoundLiquidLeakage <= SafetyValve_SeatTightness_GetAllowedLiquidLeakage(TestStandardSeatTightness, SafetyValve_SeatTightness_Drippipe_SizeDn))
                            {
                                blnTestResult = true;
                            }

                            break;
                    }

                    break;

                case c_enum.TestSpecification.Safety_SetPressure_Manual:
                case c_enum.TestSpecification.Safety_SetPressure_Automatic:
                case c_enum.TestSpecification.PressureVacuum_LowPressure_SetPressure:

                    // Bands are tested in ascending order with <=, so a set pressure exactly on a
                    // threshold belongs to the lower band.
                    switch (TestStandardSetPressure)
                    {
                        case c_enum.TestStandardSetPressure.ASME_Sec_I:

                                                                                                                                    
                            if (floatSetPressure <= c_category.ConvertToBar("psi", 70))                                                             // 4:    fset <= ±70 psig (4,8 Barg)
                            {
                                // Fixed ±2 psi band around the set pressure; GetPeakPressure
                                // rescans the series for each bound.
                                if (GetPeakPressure() <= (floatSetPressure + c_category.ConvertToBar("psi", 2)) && GetPeakPressure() >= (floatSetPressure - c_category.ConvertToBar("psi", 2)))
                                {
                                    blnTestResult = true;
                                }
                            }
                            else if (floatSetPressure <= c_category.ConvertToBar("psi", 300))                                                       //  5:  ±70 psig (4,8 Barg) < fset < 300 psig (20,7 Barg)
                            {
                                // Percentage band: for a set pressure of 10 in this band, the peak
                                // has to lie from 9.7 to 10.3.
                                if (GetPeakPressure() <= (1.03f * floatSetPressure) && GetPeakPressure() >= (0.97f * floatSetPressure))
                                {
                                    blnTestResult = true;
                                }
                            }
                            else if (floatSetPressure <= c_category.ConvertToBar("psi", 1000))                                                      // 6: 300 psig (20,7 Barg) < fset < 1000 psig (69,0 Barg)
                            {
                                if (GetPeakPressure() <= (floatSetPressure + c_category.ConvertToBar("psi", 10)) && GetPeakPressure() >= (floatSetPressure - c_category.ConvertToBar("psi", 10)))
                                {
                                    blnTestResult = true;
                                }
                            }
                            else
                            {                                                                                                               // 7: fset > 1000 psig (69 Barg)
                                // ±1%: a set pressure of 100 here passes for peaks from 99 to 101.
                                if (GetPeakPressure() <= (1.01f * floatSetPressure) && GetPeakPressure() >= (0.99f * floatSetPressure))
                                {
                                    blnTestResult = true;
                                }
                            }

                            break;
                        case c_enum.TestStandardSetPressure.ASME_Sec_VIII:
                  
                            if (floatSetPressure <=  c_category.ConvertToBar("psi", 70))                                                            // Div 2 , Par 8.2.4 Invullen afwijkingen
                            {
                                if (GetPeakPressure() <= (floatSetPressure + c_category.ConvertToBar("psi", 2)) && GetPeakPressure() >= (floatSetPressure - c_category.ConvertToBar("psi", 2)))// ± ≤ 2 psig (0,1 Bar)
                                {
                                    blnTestResult = true;
                                }
                            }
                            else
                            {
                                // Above the 70 psi limit Sec VIII uses ±3% with no further bands.
                                if (GetPeakPressure() <= (1.03f * floatSetPressure) && GetPeakPressure() >= (0.97f * floatSetPressure))
                                {                                                                                                           // ± ≤ 3% fset
                                    blnTestResult = true;
                                }
                            }

                            break;
                        case c_enum.TestStandardSetPressure.Custom:
                            switch (testmedium)
                            {
                                case c_enum.TestMedium.HP_Gas:
                                    
                                    // Percent deviations from c_registry: entries 0 to 2 give the
                                    // upper peak, lower peak and reseat limits for gas. Example:
                                    // 3, 3 and 10 with a set pressure of 10 pass peaks from 9.7 to
                                    // 10.3 with a reseat of at least 9. Only the Custom standard
                                    // checks the reseat pressure, and an entry Convert.ToSingle
                                    // cannot parse throws out of this method.
                                    float pf_hphold = 1 + (System.Convert.ToSingle(c_registry.strArrayDeviations[0]) / 100);
                                    float pf_hpsmin = 1 - (System.Convert.ToSingle(c_registry.strArrayDeviations[1]) / 100);
                                    float pf_hpblow = 1 - (System.Convert.ToSingle(c_registry.strArrayDeviations[2]) / 100);

                                    if ((GetPeakPressure() <= pf_hphold * floatSetPressure) && (GetPeakPressure() >= pf_hpsmin * floatSetPressure) && (GetReseatPressure() >= pf_hpblow * floatSetPressure))
                                    {
                                        blnTestResult = true;
                                    }

                                    break;
                                case c_enum.TestMedium.Liquid:
                                    // Same rule with entries 3 to 5; media other than HP_Gas and
                                    // Liquid fall through and leave the result false.
                                    float pf_lhold = 1 + (System.Convert.ToSingle(c_registry.strArrayDeviations[3]) / 100);
                                    float pf_lsmin = 1 - (System.Convert.ToSingle(c_registry.strArrayDeviations[4]) / 100);
                                    float pf_lblow = 1 - (System.Convert.ToSingle(c_registry.strArrayDeviations[5]) / 100);
                                    
                                    if ((GetPeakPressure() <= pf_lhold * floatSetPressure) && (GetPeakPressure() >= pf_lsmin * floatSetPressure) && (GetReseatPressure() >= pf_lblow * floatSetPressure))
                                    {
                                        blnTestResult = true;
                                    }

                                    break;
                            }
                            break;
                    }

                    break;

                case c_enum.TestSpecification.PressureVacuum_Vacuum_SetPressure:
                    // Reuses deviation entries 0 and 1 for both bounds; a target of 0 disables its
                    // check, so with both targets at 0 the test always passes.
                    float floatTmp_hphold = 1 + (System.Convert.ToSingle(c_registry.strArrayDeviations[0]) / 100);
                    float floatTmp_hpsmin = 1 - (System.Convert.ToSingle(c_registry.strArrayDeviations[1]) / 100);
                    bool blTmp_hphold = (floatMaxPressure == 0 || (GetPeakPressure() <= floatTmp_hphold * floatMaxPressure && GetPeakPressure() >= floatTmp_hpsmin * floatMaxPressure));
                    // The factors swap places because a negative target flips the order: with
                    // floatMinPressure at -0.5 and deviations of 10, the minimum has to lie from
                    // -0.55 to -0.45.
                    bool blTmp_hpsmin = (floatMinPressure == 0 || (GetMinPressure() <= floatTmp_hpsmin * floatMinPressure && GetMinPressure() >= floatTmp_hphold * floatMinPressure));

                    if (blTmp_hphold && blTmp_hpsmin)
                    {
                        blnTestResult = true;
                    }

                    break;
            }

            return blnTestResult;
        }

        /// <summary>
        /// Returns the allowed bubble count from the set-pressure band of the chosen standard; set
        /// pressures above 414, and standards not in the switch, leave it at 0, so only a count of
        /// 0 passes.
        /// </summary>
        public static int SafetyValve_SeatTightness_GetAllowedBubbleLeakage(c_enum.TestStandardSeatTightness tstt)
        {
            int intMaxBubbles = 0;

            switch (tstt)
            {
                case c_enum.TestStandardSeatTightness.API527_Gas_MetalSeated_SmallerOrEqualThenDot307inch: // Dimension smaller of equal then Ø7.8mm
                    if(floatSetPressure <= 68.96f) intMaxBubbles = 40;
                    else if(floatSetPressure <= 103) intMaxBubbles = 60;
                    else if(floatSetPressure <= 130) intMaxBubbles = 80;
                    else if(floatSetPressure <= 414) intMaxBubbles = 100;
                        break;
                case c_enum.TestStandardSeatTightness.API527_Gas_MetalSeated_LargerThenDot307inch:
                    // Example: a set pressure of 90 is above 68.96 and within 103, giving 30.
                    if(floatSetPressure <=  68.96f) intMaxBubbles = 20;      // API527_Gas_MetalSeated_LargerThenDot307inch
                    else if(floatSetPressure <= 103) intMaxBubbles = 30;
                    else if(floatSetPressure <= 130) intMaxBubbles = 40;
                    else if(floatSetPressure <= 172) intMaxBubbles = 50;
                    else if(floatSetPressure <= 207) intMaxBubbles = 60;
                    else if(floatSetPressure <= 276) intMaxBubbles = 80;
                    else if(floatSetPressure <= 414) intMaxBubbles = 100;
                        break;
                case c_enum.TestStandardSeatTightness.API527_SoftSeated: // API527_Softseated
                    intMaxBubbles = 0;
                    break;
                case c_enum.TestStandardSeatTightness.Custom: // Custom
                    // Custom returns the stored allowance unchanged, with no check against the set
                    // pressure.
                    intMaxBubbles = SafetyValve_SeatTighness_CustomAllowedBubbles;
                    break;
            }

            return intMaxBubbles;
        }

        /// <summary>
        /// Allowed liquid leakage by exact nominal size for API527_Liquid_MetalSeated (dnSize 80
        /// gives 30); any other size, and the gas standards, give 0.
        /// </summary>
        public static int SafetyValve_SeatTightness_GetAllowedLiquidLeakage(c_enum.TestStandardSeatTightness tstt, int dnSize)
        {
            int intMaxLiquidLeakage = 0;

            switch (tstt)
            {
                case c_enum.TestStandardSeatTightness.API527_Liquid_MetalSeated: // API527_Liquid_MetalSeated
                    switch (dnSize)
                    {
                        case 25: intMaxLiquidLeakage = 10; break;
                        case 40: intMaxLiquidLeakage = 15; break;
                        case 50: intMaxLiquidLeakage = 20; break;
                        case 80: intMaxLiquidLeakage = 30; break;
                        case 100: intMaxLiquidLeakage = 40; break;
                        case 125: intMaxLiquidLeakage = 50; break;
                        case 150: intMaxLiquidLeakage = 60; break;
                        case 200: intMaxLiquidLeakage = 80; break;
                    }
                    break;
                case c_enum.TestStandardSeatTightness.API527_SoftSeated: // API527_Softseated
                    intMaxLiquidLeakage = 0;
                    break;
                case c_enum.TestStandardSeatTightness.Custom: // Custom
                    intMaxLiquidLeakage = SafetyValve_SeatTighness_CustomAllowedLiquidLeakage;
                    break;
            }

            return intMaxLiquidLeakage;
        }
    }
}
