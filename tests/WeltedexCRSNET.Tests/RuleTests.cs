/*
 * Checks the static rule code that converts values and decides test results: unit conversions,
 * safety-valve set-pressure and seat-tightness limits, pressure-vacuum bands and text encryption.
 * Most tests first set static fields of c_test and then call GetTestResult, so each result depends
 * on that shared state. Membership in the "Program" collection keeps these tests from running
 * alongside others that change the same statics.
 */
using Weltedex.CRS_NET;
using Xunit;

namespace WeltedexCRSNET.Tests
{
    /// <summary>
    /// The rules that the test screens and certificates rest on.
    /// </summary>
    [Collection("Program")]
    public class RuleTests
    {
        [Fact]
        public void UnitConversionsOfPressureTemperatureAndTime()
        {
            // 1 bar is 1000 mbar and 14.5038 psi. The third argument is the number of decimal
            // places that are compared.
            Assert.Equal(1000f, c_category.ConvertFromBar("mbar", 1f), 3);
            Assert.Equal(14.5038f, c_category.ConvertFromBar("psi", 1f), 3);
            Assert.Equal(2.5f, c_category.ConvertToBar("bar", c_category.ConvertFromBar("bar", 2.5f)), 5);
            Assert.Equal(1f, c_category.ConvertToBar("psi", 14.5038f), 4);
            // An unknown unit name gives 0 rather than an exception.
            Assert.Equal(0f, c_category.ConvertToBar("furlong", 5f));
            // 100 °C converts to 212 °F and back, and 0 °C converts to 273.15 K.
            Assert.Equal(212f, c_category.ConvertFromCelcius("F", 100f), 3);
            Assert.Equal(100f, c_category.ConvertToCelcius("F", 212f), 3);
            Assert.Equal(273.15f, c_category.ConvertFromCelcius("K", 0f), 3);
            // From the default unit, 1 gives 0.1 MPa, which is what 1 bar converts to.
            Assert.Equal(0.1f, c_category.ConvertFromDefaultUnit("MPa", 1f), 4);
            // Seconds are shown as m:ss below an hour, so 65 gives 1:05. From one hour up they are
            // shown as h:mm:ss, so 3665 gives 1:01:05.
            Assert.Equal("1:05", c_category.ConvertSecondsToMinuteSeconds(65));
            Assert.Equal("1:01:05", c_category.ConvertSecondsToMinuteSeconds(3665));
        }

        /// <summary>
        /// Loads a measurement series into c_test, together with the count that says how many
        /// readings are valid. In these tests each series starts at 0, rises to the peak and ends
        /// at the reseat value.
        /// </summary>
        private static void Measure(params float[] pressures)
        {
            c_test.floatArrayMeasurementsY1a = pressures;
            c_test.intMetingTeller = pressures.Length;
        }

        [Fact]
        public void SetPressureBandsOfAsmeSectionOne()
        {
            c_test.TestStandardSetPressure = c_enum.TestStandardSetPressure.ASME_Sec_I;
            // Up to 70 psi: 2 psi either way.
            c_test.floatSetPressure = 2f;
            // 2 bar is about 29 psi, which falls in the band with a 2 psi (about 0.138 bar)
            // tolerance. The upper limit is therefore about 2.138 bar, so 2.13 passes and 2.15
            // fails.
            Measure(0f, 2.13f, 1.5f);
            Assert.True(c_test.GetTestResult(c_enum.TestSpecification.Safety_SetPressure_Manual, c_enum.TestMedium.HP_Gas));
            Measure(0f, 2.15f, 1.5f);
            Assert.False(c_test.GetTestResult(c_enum.TestSpecification.Safety_SetPressure_Manual, c_enum.TestMedium.HP_Gas));
            // 70 to 300 psi: 3 %.
            c_test.floatSetPressure = 10f;
            // 10 bar is about 145 psi, so the 3 % band applies and allows 9.7 to 10.3 bar. 10.29
            // is inside it, while 10.4 and 9.6 fall outside on either side.
            Measure(0f, 10.29f, 8f);
            Assert.True(c_test.GetTestResult(c_enum.TestSpecification.Safety_SetPressure_Automatic, c_enum.TestMedium.HP_Gas));
            Measure(0f, 10.4f, 8f);
            Assert.False(c_test.GetTestResult(c_enum.TestSpecification.Safety_SetPressure_Automatic, c_enum.TestMedium.HP_Gas));
            Measure(0f, 9.6f, 8f);
            Assert.False(c_test.GetTestResult(c_enum.TestSpecification.Safety_SetPressure_Automatic, c_enum.TestMedium.HP_Gas));
        }

        [Fact]
        public void CustomSetPressureAlsoChecksTheReseatPressure()
        {
            c_test.TestStandardSetPressure = c_enum.TestStandardSetPressure.Custom;
            // With the custom standard the tolerances come from the registry deviations. A peak of
            // 10.2 stays within 3 % of 10 in both cases below, so only the reseat value decides
            // between pass and fail.
            c_registry.strArrayDeviations = new string[] { "3", "3", "10", "3", "3", "10" };
            c_test.floatSetPressure = 10f;
            Measure(0f, 10.2f, 9.5f);
            Assert.True(c_test.GetTestResult(c_enum.TestSpecification.Safety_SetPressure_Manual, c_enum.TestMedium.HP_Gas));
            Measure(0f, 10.2f, 8.5f);
            Assert.False(c_test.GetTestResult(c_enum.TestSpecification.Safety_SetPressure_Manual, c_enum.TestMedium.HP_Gas));
            // The same readings fail with LP air, so the medium also selects the rule that
            // applies.
            Assert.False(c_test.GetTestResult(c_enum.TestSpecification.Safety_SetPressure_Manual, c_enum.TestMedium.LP_Air));
        }

        [Fact]
        public void SeatTightnessBubbleLimitIsInclusive()
        {
            c_test.TestStandardSeatTightness = c_enum.TestStandardSeatTightness.API527_Gas_MetalSeated_SmallerOrEqualThenDot307inch;
            c_test.floatSetPressure = 50f;
            // At 50 bar this standard allows 40 bubbles per minute and the limit is inclusive:
            // exactly 40 passes and 41 fails.
            c_test.intBubblesPerMinute = 40;
            Assert.True(c_test.GetTestResult(c_enum.TestSpecification.Safety_SeatTightness, c_enum.TestMedium.HP_Gas));
            c_test.intBubblesPerMinute = 41;
            Assert.False(c_test.GetTestResult(c_enum.TestSpecification.Safety_SeatTightness, c_enum.TestMedium.LP_Air));
            c_test.TestStandardSeatTightness = c_enum.TestStandardSeatTightness.API527_SoftSeated;
            // A soft-seated valve fails even with a single bubble.
            c_test.intBubblesPerMinute = 1;
            Assert.False(c_test.GetTestResult(c_enum.TestSpecification.Safety_SeatTightness, c_enum.TestMedium.HP_Gas));
            // A valve whose bubbles were never counted does not pass.
            c_test.Reset();
            Assert.False(c_test.GetTestResult(c_enum.TestSpecification.Safety_SeatTightness, c_enum.TestMedium.HP_Gas));
        }

        [Fact]
        public void PressureVacuumLimitsFollowTheBands()
        {
            // Weight valves: 25 % up to 2 mbar, 5 % beyond 10 mbar, on either side of zero.
            Assert.Equal(0.0025f, c_pressurevacuumtest.GetMaxAllowedSetPressure(PV_ValveType.Weight, 0.002f), 6);
            // 2 mbar plus 25 % gives 2.5 mbar. 20 mbar plus 5 % gives 21 mbar, and -20 mbar gives
            // -21 mbar.
            Assert.Equal(0.021f, c_pressurevacuumtest.GetMaxAllowedSetPressure(PV_ValveType.Weight, 0.02f), 6);
            Assert.Equal(-0.021f, c_pressurevacuumtest.GetMaxAllowedSetPressure(PV_ValveType.Weight, -0.02f), 6);
            // The seat test pressure depends on the test under way.
            c_test.myTestType = c_enum.TestType.STT_overdruk;
            // During an overpressure seat test, 4 mbar gives 3 mbar (75 %) and 10 mbar gives 8
            // mbar (80 %). Under vacuum, 10 mbar gives 5 mbar, and a set-pressure test gives 0.
            Assert.Equal(0.003f, c_pressurevacuumtest.GetSeatTestPressure(PV_ValveType.Weight, 0.004f), 6);
            Assert.Equal(0.008f, c_pressurevacuumtest.GetSeatTestPressure(PV_ValveType.Weight, 0.01f), 6);
            c_test.myTestType = c_enum.TestType.STT_onderdruk;
            Assert.Equal(0.005f, c_pressurevacuumtest.GetSeatTestPressure(PV_ValveType.Weight, 0.01f), 6);
            c_test.myTestType = c_enum.TestType.SP_overdruk;
            Assert.Equal(0f, c_pressurevacuumtest.GetSeatTestPressure(PV_ValveType.Weight, 0.01f));
            // A size missing from the leakage table allows nothing.
            Assert.True(c_pressurevacuumtest.GetAllowedLeakage(PV_LeakageRate.A, 50) > 0f);
            // Size 50 has an entry in the leakage table for rate A, while 51 has none.
            Assert.Equal(0f, c_pressurevacuumtest.GetAllowedLeakage(PV_LeakageRate.A, 51));
        }

        [Fact]
        public void EncryptionRoundTripAndBrokenText()
        {
            // Encryption changes the text and Decrypt restores it, both with the built-in key and
            // with a given password. Text that is not Base64 decrypts to an empty string instead
            // of throwing.
            string encrypted = c_encryption.Encrypt("20-1-2001 00:00:00");
            Assert.NotEqual("20-1-2001 00:00:00", encrypted);
            Assert.Equal("20-1-2001 00:00:00", c_encryption.Decrypt(encrypted));
            Assert.Equal("secret", c_encryption.Decrypt(c_encryption.Encrypt("secret", "pw"), "pw"));
            Assert.Equal("", c_encryption.Decrypt("not base64!"));
        }
    }
}
