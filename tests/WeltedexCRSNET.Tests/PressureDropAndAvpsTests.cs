/*
 * Runs the pressure-drop measurement and AVPS tests from their menu forms by filling the menu
 * fields and invoking the private button, timer and key handlers. Each test then checks the static
 * state of the test classes, the PACNET rack outputs and which forms are left open. Sensor inputs
 * are fed in milliamps through a temporary CRS_BENCH_INPUTS file, so every expected reading is
 * worked back through the sensor's range: on a 4-20 mA transmitter, (mA - 4) / 16 is the fraction
 * of full scale. Short sleeps between timer ticks let the clock-based parts of the test screens
 * see time pass. Every test that sets the variable clears it and deletes the file in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Weltedex.CRS_NET;
using Weltedex.Utils;
using Xunit;

namespace WeltedexCRSNET.Tests
{
    /// <summary>
    /// The pressure-drop measurement and AVPS tests, from their menus.
    /// </summary>
    [Collection("Program")]
    public class PressureDropAndAvpsTests
    {
        [Fact]
        public void PressureDropTestReadsItsSensorAndItsPointsGoToTheCertificate()
        {
            form_pressuredropmeasurementmenu menu = new form_pressuredropmeasurementmenu();
            menu.Show();
            // Starting with 6 and 120 is expected to copy both into c_testpressuredropmeasurement
            // and open the test screen, with valve type 99 and test type 1.
            ValveManagementTests.Field<TextBox>(menu, "txtTestPressure").Text = "6";
            ValveManagementTests.Field<TextBox>(menu, "txtTestTime").Text = "120";
            ValveManagementTests.Click(menu, "btnStart_Click");
            Assert.Equal("99", c_general.strValveType);
            Assert.Equal(1, c_testpressuredropmeasurement.intTestType);
            Assert.Equal(120f, c_testpressuredropmeasurement.floatTotalTestTime);
            Assert.Equal(6f, c_testpressuredropmeasurement.floatTestPressure, 4);

            // Registry sensor 15: 0-10 bar on channel 1 of the module at address 3, 4-20 mA.
            form_testscreenpressuredropmeasurement screen = Application.OpenForms.OfType<form_testscreenpressuredropmeasurement>().Single();
            // The pressure axis is chosen from the set pressure, 6 bar, in the display unit mbar.
            Assert.Equal(15000d, ValveManagementTests.Field<NationalInstruments.UI.YAxis>(screen, "yAxis1a").Range.Maximum);
            // 13.6 mA on the 0-10 bar sensor is (13.6 - 4) / 16 * 10 = 6 bar, which the reading
            // label shows as 6000 mbar after one timer tick.
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "AI 3 1 13.6\n");
            Environment.SetEnvironmentVariable("CRS_BENCH_INPUTS", file);
            try { ValveManagementTests.Click(screen, "timer1_Tick"); }
            finally { Environment.SetEnvironmentVariable("CRS_BENCH_INPUTS", null); File.Delete(file); }
            Assert.Equal("6000 mbar", ValveManagementTests.Field<Label>(screen, "lblReading1").Text);
            screen.Close();

            // Three points as the test screen keeps them: time, pressure, drop.
            c_testpressuredropmeasurement.objectArrayPressuredropTest = new object[51];
            // The array is replaced with 51 slots, of which three are filled; the certificate
            // values checked below are worked from these points.
            c_testpressuredropmeasurement.objectArrayPressuredropTest[0] = new PressureDropMeasurement(0f, 6f, 0f);
            c_testpressuredropmeasurement.objectArrayPressuredropTest[1] = new PressureDropMeasurement(60f, 5.9f, 0.1f);
            c_testpressuredropmeasurement.objectArrayPressuredropTest[2] = new PressureDropMeasurement(120f, 5.7f, 0.3f);
            // A test left with Esc is not completed and gets no certificate.
            menu = new form_pressuredropmeasurementmenu();
            // While objectArrayManualTest[0] does not hold "True", the menu is expected to disable
            // the certificate button. Setting it to "True" marks the test as completed.
            Assert.False(ValveManagementTests.Field<Button>(menu, "btnCertificate").Enabled);
            menu.Dispose();
            c_pressuredropmeasurementtest.objectArrayManualTest[0] = "True";
            menu = new form_pressuredropmeasurementmenu();
            menu.Show();
            Assert.True(ValveManagementTests.Field<Button>(menu, "btnCertificate").Enabled);
            // The certificate is expected to take the total time from the last point (120 s), the
            // starting pressure from the first point (6 bar) and the total drop from the last drop
            // (0.3 bar). The average drop per second is 0.3 / 120 = 0.0025, and the drops of all
            // points are stored as an array in slot 3.
            ValveManagementTests.Click(menu, "btnCertificate_Click");
            Assert.Equal(120f, c_pressuredropmeasurementtest.t_totaltesttime);
            Assert.Equal(6f, c_pressuredropmeasurementtest.p_startingpressure);
            Assert.Equal(0.3f, c_pressuredropmeasurementtest.p_totalpressuredrop, 4);
            Assert.Equal(0.0025f, c_pressuredropmeasurementtest.s_averagepressuredropsecond, 5);
            Assert.Equal(new[] { 0f, 0.1f, 0.3f }, (float[])c_pressuredropmeasurementtest.objectArrayManualTest[3]);
            Assert.True(c_pressuredropmeasurementtest.CertificateInputEnabled());
            // The certificate button opens the completion form, which is closed here so it does
            // not stay in OpenForms for later tests.
            Application.OpenForms.OfType<form_certificatecompletionmeasurementtest>().Single().Close();
        }

        [Fact]
        public void PressureDropTestStepsWithSpaceAndKeepsItsPoints()
        {
            form_pressuredropmeasurementmenu menu = new form_pressuredropmeasurementmenu();
            menu.Show();
            ValveManagementTests.Field<TextBox>(menu, "txtTestPressure").Text = "6";
            ValveManagementTests.Field<TextBox>(menu, "txtTestTime").Text = "1";
            ValveManagementTests.Click(menu, "btnStart_Click");
            form_testscreenpressuredropmeasurement screen = Application.OpenForms.OfType<form_testscreenpressuredropmeasurement>().Single();
            // The key handler is private, so it is found by reflection as the non-public instance
            // method whose name contains KeyDown and whose second parameter is KeyEventArgs.
            // Single throws if there is none or more than one.
            MethodInfo keyDown = screen.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance).Single(m => m.GetParameters().Length == 2 && m.GetParameters()[1].ParameterType == typeof(KeyEventArgs) && m.Name.Contains("KeyDown"));
            string file = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("CRS_BENCH_INPUTS", file);
            try
            {
                File.WriteAllText(file, "AI 3 1 13.6\n");
                // The screen's timer runs from the start, before the test pressure is reached.
                ValveManagementTests.Click(screen, "timer1_Tick");
                // Two Space presses step the screen on before the pressure starts to fall, and a
                // third after the loop ends the test. The result is checked only through the
                // stored points and the completed flag.
                keyDown.Invoke(screen, new object[] { screen, new KeyEventArgs(Keys.Space) });
                keyDown.Invoke(screen, new object[] { screen, new KeyEventArgs(Keys.Space) });
                // The pressure falls from 6 to 5 bar while the clock runs.
                for (int i = 0; i <= 10; i++)
                {
                    // Each step lowers the input by 0.16 mA, which is 0.1 bar on the 0-10 bar
                    // sensor: from 13.6 mA (6 bar) at i = 0 down to 12.0 mA (5 bar) at i = 10.
                    File.WriteAllText(file, "AI 3 1 " + (13.6 - 0.16 * i).ToString(System.Globalization.CultureInfo.InvariantCulture) + "\n");
                    ValveManagementTests.Click(screen, "timer1_Tick");
                    // The 110 ms pause lets the screen's clock advance between ticks.
                    System.Threading.Thread.Sleep(110);
                }
                keyDown.Invoke(screen, new object[] { screen, new KeyEventArgs(Keys.Space) });
            }
            finally { Environment.SetEnvironmentVariable("CRS_BENCH_INPUTS", null); File.Delete(file); }
            float[] pressures = (float[])c_testpressuredropmeasurement.ReturnTestPressuresFromArrayPD();
            float[] drops = (float[])c_testpressuredropmeasurement.ReturnTestPressuredropsFromArrayPD();
            // How many points are kept depends on timing, so only the trend is checked: at least
            // two points, falling pressure, and a last drop equal to the first pressure minus the
            // last to three decimals.
            Assert.True(pressures.Length >= 2);
            Assert.True(pressures[0] > pressures[pressures.Length - 1]);
            Assert.Equal(pressures[0] - pressures[pressures.Length - 1], drops[drops.Length - 1], 3);
            Assert.Equal("True", c_pressuredropmeasurementtest.objectArrayManualTest[0]);
            screen.Close();
        }

        [Fact]
        public void TransmitterReadingsAreScaledToTheRange()
        {
            // A reading of 12 on a 0-10 range over a 4-20 signal gives (12 - 4) / (20 - 4) * 10 =
            // 5. A reading of 0 at the low end of a 0-10 signal gives the range minimum, -550.
            Assert.Equal(5f, c_converter.TransmitterToValue(c_converter.LoadCalibrationSettings(1), 12f, 10f, 0f, 20f, 4f), 4);
            Assert.Equal(-550f, c_converter.TransmitterToValue(null, 0f, 1050f, -550f, 10f, 0f), 3);
            Assert.Equal("0-10 bar", c_converter.LoadCalibrationSettings(1).SensorName);
            // Calibration setting 7 is expected to have no sensor name.
            Assert.Null(c_converter.LoadCalibrationSettings(7).SensorName);
        }

        [Fact]
        public void AvpsTestRampsTheSignalUpAndDownAndKeepsTheTravel()
        {
            form_avpsmenu menu = new form_avpsmenu();
            menu.Show();
            // Index 1 of the test list and index 2 of the spring list are expected to give test
            // type 3 and spring type 3.
            ValveManagementTests.Field<ComboBox>(menu, "cbTest").SelectedIndex = 1;
            ValveManagementTests.Field<ComboBox>(menu, "cbSpring").SelectedIndex = 2;
            ValveManagementTests.Field<TextBox>(menu, "txtMinSignal").Text = "4";
            ValveManagementTests.Field<TextBox>(menu, "txtMaxSignal").Text = "20";
            ValveManagementTests.Field<TextBox>(menu, "txtDeviation").Text = "0.5";
            ValveManagementTests.Field<TextBox>(menu, "txtStepSignal").Text = "200";
            ValveManagementTests.Field<TextBox>(menu, "txtFieldPressure").Text = "4.5";
            // Travel sensor 23: 0-100 mm, 4-20 mA, on channel 2 of the input module at address 16.
            object range = c_registry.arraySensors.GetValue(22, 2), channel = c_registry.arraySensors.GetValue(22, 4);
            // Overwrites two cells of row 22 (registry sensor 23) for this test and puts the saved
            // values back in finally, because arraySensors is shared registry state.
            c_registry.arraySensors.SetValue("100", 22, 2);
            c_registry.arraySensors.SetValue("18", 22, 4);
            string file = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("CRS_BENCH_INPUTS", file);
            try
            {
                // 4 mA is zero travel at the start.
                File.WriteAllText(file, "AI 16 2 4\n");
                ValveManagementTests.Click(menu, "btnStart_Click");
                Assert.Equal(3, c_testavps.intTestType);
                Assert.Equal(3, c_testavps.intSpringType);
                Assert.Equal(4f, c_testavps.floatMinSignal);
                form_testscreenavps screen = Application.OpenForms.OfType<form_testscreenavps>().Single();
                Assert.Contains("I/P", ValveManagementTests.Field<Label>(screen, "lblTitle").Text);
                Assert.Contains("Double acting", ValveManagementTests.Field<Label>(screen, "lblTitle").Text);
                // Open and close drive the two outputs of the actuator against each other.
                ValveManagementTests.Click(screen, "btnOpen_Click");
                // Open sets channel 0 and clears channel 1 of the module at address 17; close does
                // the reverse.
                Assert.Equal(new[] { 1f, 0f }, new[] { PACNET.ModuleRack.Output("DO", 17, 0), PACNET.ModuleRack.Output("DO", 17, 1) });
                ValveManagementTests.Click(screen, "btnDicht_Click");
                Assert.Equal(new[] { 0f, 1f }, new[] { PACNET.ModuleRack.Output("DO", 17, 0), PACNET.ModuleRack.Output("DO", 17, 1) });
                Action tick = () => ValveManagementTests.Click(screen, "timer1_Tick");
                Action next = () => ValveManagementTests.Click(screen, "btnStartTest_Click");
                // Each btnStartTest_Click moves the screen to its next stage, and the tick after
                // it lets the timer act on that stage. Two stages are passed here before the
                // rising ramp.
                tick(); next(); tick(); next();
                // Increase: the field pressure goes out on channel 0, the mA signal starts one
                // deviation below the minimum (3.5 mA as 3.5 * 10 / 24 V) and rises.
                tick();
                // The mA signal goes out as volts, mA * 10 / 24, so 3.5 mA, one deviation of 0.5
                // below the 4 mA minimum, is about 1.458 V and falls inside the checked range.
                Assert.Equal(5f, PACNET.ModuleRack.Output("AO", 18, 0), 3);
                Assert.Equal(1f, PACNET.ModuleRack.Output("DO", 17, 0));
                Assert.InRange(PACNET.ModuleRack.Output("AO", 18, 2), 1.45f, 1.6f);
                // 12 mA on the 0-100 mm sensor is (12 - 4) / 16 * 100 = 50 mm of travel, which
                // becomes both the maximum travel and the first measurement.
                File.WriteAllText(file, "AI 16 2 12\n");
                // The 150 ms pause lets the ramp advance. Afterwards the signal must be past 20.5
                // mA, the 20 mA maximum plus one deviation, which is 20.5 * 10 / 24, about 8.54 V.
                System.Threading.Thread.Sleep(150);
                tick();
                Assert.True(PACNET.ModuleRack.Output("AO", 18, 2) > 20.5f * 10f / 24f);
                Assert.Equal(50f, c_testavps.floatMaxTravel, 3);
                Assert.Equal(50f, c_testavps.floatArrayMeasurements5[0], 3);
                // Break, then the signal falls from where it stopped to below 3.5 mA.
                tick(); next(); tick();
                // After the break the ramp runs down. 300 ms later it must be under 3.5 mA, the
                // minimum less one deviation, about 1.458 V.
                System.Threading.Thread.Sleep(300);
                tick();
                Assert.True(PACNET.ModuleRack.Output("AO", 18, 2) < 3.5f * 10f / 24f);
                next(); tick();
            }
            finally
            {
                Environment.SetEnvironmentVariable("CRS_BENCH_INPUTS", null);
                File.Delete(file);
                c_registry.arraySensors.SetValue(range, 22, 2);
                c_registry.arraySensors.SetValue(channel, 22, 4);
            }
            // The end marks the AVPS result and goes back to the menu with all outputs off.
            Assert.True(c_avpstest.CertificateInputEnabled());
            Assert.Equal(0, c_testavps.intTestType);
            Assert.Equal(0f, PACNET.ModuleRack.Output("AO", 18, 2));
            Assert.Equal(0f, PACNET.ModuleRack.Output("DO", 17, 0));
            Assert.Empty(Application.OpenForms.OfType<form_testscreenavps>());
            Application.OpenForms.OfType<form_avpsmenu>().Single().Close();
        }
    }
}
