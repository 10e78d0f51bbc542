/*
 * Opens the control-valve and shut-off valve menus, starts tests from them and drives the test
 * screens through private handlers, key presses and timer ticks. Choose picks a test by its shown
 * name and presses start. WithBenchInputs writes one analog-input line to a temporary file named
 * by CRS_BENCH_INPUTS for the length of one call, so timer ticks inside that call read that value.
 * Relay states are read back through PACNET.ModuleRack.Output on digital-output module 6. Each
 * test closes the forms it opened so that the next test finds exactly one screen of each type.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Weltedex.CRS_NET;
using Weltedex.Utils;
using Xunit;

namespace WeltedexCRSNET.Tests
{
    /// <summary>
    /// The control-valve and shut-off valve tests, from their menus to the test screens.
    /// </summary>
    [Collection("Program")]
    public class ValveTestTests
    {
        /// <summary>
        /// Items are matched by NameValuePair.Name, and Single fails the test unless the menu
        /// offers that name exactly once. The pressure is typed in as text, as a user would enter
        /// it.
        /// </summary>
        private static void Choose(Form menu, string test, string pressure)
        {
            ComboBox tests = ValveManagementTests.Field<ComboBox>(menu, "cbTest");
            tests.SelectedItem = tests.Items.Cast<NameValuePair>().Single(t => t.Name == test);
            ValveManagementTests.Field<TextBox>(menu, "txtTestPressure").Text = pressure;
            ValveManagementTests.Click(menu, "btnStart_Click");
        }

        /// <summary>
        /// The file path is set only for the action and cleared in finally, so no later test reads
        /// this input, even after a failed assertion.
        /// </summary>
        private static void WithBenchInputs(string inputs, Action action)
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, inputs);
            Environment.SetEnvironmentVariable("CRS_BENCH_INPUTS", file);
            try { action(); }
            finally
            {
                Environment.SetEnvironmentVariable("CRS_BENCH_INPUTS", null);
                File.Delete(file);
            }
        }

        [Fact]
        public void ControlValveMenuStartsTheChosenTestThatReadsItsSensor()
        {
            form_controlvalvemenu menu = new form_controlvalvemenu();
            menu.Show();
            ComboBox tests = ValveManagementTests.Field<ComboBox>(menu, "cbTest");
            Assert.Equal(new[] { "Body test - LP Air", "Seat leakage test (bubble)", "Seat leakage test (flow)" }, tests.Items.Cast<NameValuePair>().Select(t => t.Name).ToArray());
            // Setting a value other than -1 beforehand shows that starting the test resets the
            // rate.
            c_test.intBubblesDropsPerMinute = 123;
            Choose(menu, "Seat leakage test (bubble)", "4");
            // A new test shows no rate until it counts.
            Assert.Equal(-1, c_test.intBubblesDropsPerMinute);
            Assert.Equal(c_enum.TestSpecification.Control_SeatLeakage_Bubble, c_test.TestSpecification);
            Assert.Equal(c_enum.TestMedium.LP_Air, c_test.TestMedium);
            Assert.Equal(4f, c_test.floatTestPressure, 4);
            // Sensor numbers start at 1 while the rows of the sensor table start at 0, hence the
            // -1.
            Assert.Equal("0-10 bar", c_registry.arraySensors.GetValue(c_test.intSensorToUse - 1, 0));

            // Registry sensor 15: 0-10 bar on channel 1 of the module at address 3, 4-20 mA.
            form_testscreen_control screen = Application.OpenForms.OfType<form_testscreen_control>().Single();
            // 12 mA on 4-20 mA over 0-10 bar gives (12 - 4) / 16 × 10 = 5 bar.
            WithBenchInputs("AI 3 1 12\n", () => ValveManagementTests.Click(screen, "timer1_Tick"));
            Assert.Equal(5f, c_test.floatTestValue1a, 3);
            ValveManagementTests.Click(screen, "btnBack_Click");
            // Going back clears the chosen test specification.
            Assert.Equal(c_enum.TestSpecification.Unknown, c_test.TestSpecification);
            Application.OpenForms.OfType<form_controlvalvemenu>().Single().Close();
        }

        [Fact]
        public void FlowSeatTestsStartOnTheFirstFlowmeterAndSwitchMeters()
        {
            form_controlvalvemenu menu = new form_controlvalvemenu();
            menu.Show();
            Choose(menu, "Seat leakage test (flow)", "3");
            // Registry sensor 11 (0-500 nml/min) is the first flowmeter set up; F2 switches to
            // sensor 12 and its valve (relay 3).
            form_testscreen_control screen = Application.OpenForms.OfType<form_testscreen_control>().Single();
            Assert.Equal(11, c_test.intControlValveFlowMeterToUse);
            Press(screen, Keys.F2);
            Assert.Equal(12, c_test.intControlValveFlowMeterToUse);
            Assert.Equal(1f, PACNET.ModuleRack.Output("DO", 6, 3));
            screen.Close();

            // The shipped config.ini has the shut-off analog flowmeters, which offer the flow test.
            form_shutoffvalvemenu shutoffMenu = new form_shutoffvalvemenu();
            shutoffMenu.Show();
            // Started from the shut-off menu, the flow test is also expected to begin on flowmeter
            // 11.
            Choose(shutoffMenu, "Seat test AB - Seat leakage test (flow)", "3");
            Assert.Equal(11, c_test.intShutoffFlowMeterToUse);
            Application.OpenForms.OfType<form_testscreen_shutoff>().Single().Close();
        }

        private static void Press(Form screen, Keys key)
        {
            // Calls the private KeyDown handler with the screen as sender, as a key press on the
            // form would.
            screen.GetType().GetMethod("testscreen_KeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(screen, new object[] { screen, new KeyEventArgs(key) });
        }

        [Fact]
        public void ControlValveBodyTestRunsThroughItsStepsAndKeepsItsReadings()
        {
            form_controlvalvemenu menu = new form_controlvalvemenu();
            menu.Show();
            Choose(menu, "Body test - LP Air", "5");
            form_testscreen_control screen = Application.OpenForms.OfType<form_testscreen_control>().Single();
            // Relay 5 is switched on first, so the later check proves that the screen switched it
            // off.
            c_dataAcquisition.OutputRelay((short)5, true);
            WithBenchInputs("AI 3 1 12\n", () =>
            {
                // Three Space presses step the screen forward until the test runs.
                Press(screen, Keys.Space);
                Press(screen, Keys.Space);
                Press(screen, Keys.Space);
                // The pressure control (relay 5) is switched off when the test starts.
                Assert.Equal(0f, PACNET.ModuleRack.Output("DO", 6, 5));
                // Three readings at 5 bar are followed by one at 11.2 mA, which is (11.2 - 4) / 16
                // × 10 = 4.5 bar. The series therefore has at least four values, with a 5 bar peak
                // and a 4.5 bar reseat.
                for (int i = 0; i < 3; i++) ValveManagementTests.Click(screen, "timer1_Tick");
            });
            WithBenchInputs("AI 3 1 11.2\n", () => ValveManagementTests.Click(screen, "timer1_Tick"));
            Assert.True(c_test.intMetingTeller >= 4);
            Assert.Equal(5f, c_test.GetPeakPressure(), 3);
            Assert.Equal(4.5f, c_test.GetReseatPressure(), 3);
            // A further Space after the readings is expected to keep the specification at
            // Control_Body.
            Press(screen, Keys.Space);
            Assert.Equal(c_enum.TestSpecification.Control_Body, c_test.TestSpecification);
            Application.OpenForms.OfType<form_controlvalvemenu>().Single().Close();
        }

        [Fact]
        public void ShutoffPressureDropSeatTestClosesTheAirSupplyAndKeepsItsReadings()
        {
            form_shutoffvalvemenu menu = new form_shutoffvalvemenu();
            menu.Show();
            Choose(menu, "Seat test BA - Leakage", "4");
            form_testscreen_shutoff screen = Application.OpenForms.OfType<form_testscreen_shutoff>().Single();
            c_dataAcquisition.OutputRelay((short)5, true);
            WithBenchInputs("AI 3 1 10.4\n", () =>
            {
                // Space is pressed until relay 5 reads 0, at most five times. This means a screen
                // that needs fewer steps is not pushed past that point, and a screen that never
                // switches the relay cannot loop forever.
                for (int i = 0; i < 5 && PACNET.ModuleRack.Output("DO", 6, 5) != 0f; i++) Press(screen, Keys.Space);
                // The LP air supply (relay 5) is closed so the enclosed pressure can decay.
                Assert.Equal(0f, PACNET.ModuleRack.Output("DO", 6, 5));
                for (int i = 0; i < 3; i++) ValveManagementTests.Click(screen, "timer1_Tick");
            });
            // 10.4 mA is (10.4 - 4) / 16 × 10 = 4 bar.
            Assert.Equal(4f, c_test.floatTestValue1a, 3);
            Assert.True(c_test.intMetingTeller > 0);
            screen.Close();
        }

        [Fact]
        public void ShutoffValveSizeAndMenuSetTheSeatTest()
        {
            form_shutoffvalve_properties properties = new form_shutoffvalve_properties();
            properties.Show();
            // Confirming without choosing a size takes the size the list starts on, DN 50. For
            // that size the expected O-ring diameter is 60 and the maximum hydraulic pressure is
            // 200.
            ValveManagementTests.Click(properties, "btnSelectValveDiameter_Click");
            Assert.Equal("DN 50", c_test.strValveDiameter);
            Assert.Equal(60f, c_shutoffvalvetest.floatOringDiameterUncorrected);
            Assert.Equal(200f, c_shutoffvalvetest.maxHydrolischeDruk);

            // Confirming the size opens the shut-off menu, so the test looks it up here rather
            // than creating it.
            form_shutoffvalvemenu menu = Application.OpenForms.OfType<form_shutoffvalvemenu>().Single();
            Choose(menu, "Seat test BA - Drops", "6");
            Assert.Equal(c_enum.TestSpecification.Shutoff_SeatLeakage_Bubble, c_test.TestSpecification);
            Assert.Equal(c_enum.TestDirection.Shutoff_SeatLeakage_BA, c_test.TestDirection);
            Assert.Equal(c_enum.ShutoffLeakageType.DropCounter, c_test.ShutoffLeakageType);
            Assert.Equal(c_enum.TestMedium.Liquid, c_test.TestMedium);
            form_testscreen_shutoff screen = Application.OpenForms.OfType<form_testscreen_shutoff>().Single();
            // 8 mA is (8 - 4) / 16 × 10 = 2.5 bar.
            WithBenchInputs("AI 3 1 8\n", () => ValveManagementTests.Click(screen, "timer1_Tick"));
            Assert.Equal(2.5f, c_test.floatTestValue1a, 3);
            screen.Close();
        }

        [Fact]
        public void AnalogFlowLeakageIsKeptInLitresPerMinute()
        {
            form_analogflowleakage_control form = new form_analogflowleakage_control();
            ValveManagementTests.Field<TextBox>(form, "txtLeakage").Text = "250";
            ValveManagementTests.Click(form, "btnConfirmLeakage_Click");
            // The 250 entered is kept as 0.25 litres per minute, a division by 1000.
            Assert.Equal(0.25f, c_test.floatTestValueFlow, 4);
            Assert.Equal(DialogResult.OK, form.DialogResult);
            form.Dispose();
        }
    }
}
