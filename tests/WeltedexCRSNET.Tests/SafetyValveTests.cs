/*
 * Drives the safety-valve screens through their private handlers and checks the static state they
 * leave in c_test, c_general and c_safetyvalvetest. Valves are added with SQL through the
 * ValveManagementTests helpers. Bench readings are supplied by pointing the CRS_BENCH_INPUTS
 * environment variable at a temporary file, which is rewritten with one analog-input line before
 * each timer tick. Forms that a handler opens are found through Application.OpenForms and closed
 * again, so later tests find exactly one of each.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Weltedex.CRS_NET;
using Xunit;

namespace WeltedexCRSNET.Tests
{
    /// <summary>
    /// The safety-valve path: valve type, valve, instruction, set-pressure test.
    /// </summary>
    [Collection("Program")]
    public class SafetyValveTests
    {
        /// <summary>
        /// Single throws when no form of the type is open or when more than one is, so a form left
        /// over from another test makes the test fail here.
        /// </summary>
        private static T OpenForm<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Single();
        }

        [Fact]
        public void ValveTypeAndValveLeadToTheInstruction()
        {
            // The insert returns the new row id, which the selection is later expected to put in
            // strValveId.
            long id = ValveManagementTests.Count("insert into t_valve (name, t_valvetype_id) values ('SV-PATH', 1); select last_insert_rowid()");
            form_selectvalvetype valvetype = new form_selectvalvetype();
            valvetype.Show();
            Assert.True(ValveManagementTests.Field<Button>(valvetype, "btnControlValve").Enabled);
            ValveManagementTests.Click(valvetype, "btnSafetyValve_Click");
            Assert.Equal(c_enum.ValveType.SafetyValve, c_test.ValveType);

            form_selectvalve selectvalve = OpenForm<form_selectvalve>();
            // Choosing safety valves stores valve type 1, the type given to the valve inserted
            // above. The list therefore shows SV-PATH but not PV-001.
            Assert.Equal("1", c_general.strValveType);
            ListBox valves = ValveManagementTests.Field<ListBox>(selectvalve, "listBoxValves");
            Assert.Contains("SV-PATH", valves.Items.Cast<object>().Select(v => valves.GetItemText(v)));
            Assert.DoesNotContain("PV-001", valves.Items.Cast<object>().Select(v => valves.GetItemText(v)));
            // The valve is selected by its displayed text because its row position depends on
            // which valves other tests have inserted.
            valves.SelectedIndex = valves.Items.Cast<object>().ToList().FindIndex(v => valves.GetItemText(v) == "SV-PATH");
            ValveManagementTests.Click(selectvalve, "btnSelect_Click");
            Assert.Equal(id.ToString(), c_general.strValveId);
            // Selecting a valve opens the instruction screen, which is closed here so it does not
            // remain among the open forms.
            OpenForm<form_explanation>().Close();
        }

        [Fact]
        public void SetPressureTestGivesPeakReseatAndResult()
        {
            long id = ValveManagementTests.Count("insert into t_valve (name, t_valvetype_id) values ('SV-SET', 1); select last_insert_rowid()");
            // Attribute 2 with value 5 is what the set-pressure box is expected to show as 5000.
            ValveManagementTests.Scalar("insert into t_join_valve_valveattribute values (" + id + ", 2, '5')");
            c_general.strValveId = id.ToString();
            string file = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("CRS_BENCH_INPUTS", file);
            try
            {
                // Sensor01: 0-10 bar on 4-20 mA, so 12 mA is 5 bar.
                form_setpressure form = new form_setpressure();
                Assert.Equal("5000", ValveManagementTests.Field<TextBox>(form, "txtSetPressure").Text);
                Invoke(form, "StartStop");
                // A reading is (mA - 4) / 16 × 10 bar. So 8, 11.9, 12.1 and 11 mA give 2.5,
                // 4.9375, 5.0625 and 4.375 bar. The peak is 5.0625 and the last reading, 4.375, is
                // the reseat pressure.
                foreach (string mA in new[] { "8", "11.9", "12.1", "11" })
                {
                    File.WriteAllText(file, "AI 3 0 " + mA + "\n");
                    ValveManagementTests.Click(form, "timer1_Tick");
                }
                Invoke(form, "StartStop");
                Assert.True(c_safetyvalvetest.SetPressureResult.TestPerformed);
                Assert.Equal(5.0625f, c_safetyvalvetest.SetPressureResult.SetPressure, 3);
                Assert.Equal(4.375f, c_safetyvalvetest.SetPressureResult.ReseatPressure, 3);
                Assert.True(c_safetyvalvetest.SetPressureResult.TestResult);

                // Above 3 % of the set pressure the valve fails.
                Invoke(form, "StartStop");
                // 12.6 mA is 5.375 bar, which is above 5.15 bar, the 3 % limit over 5 bar.
                File.WriteAllText(file, "AI 3 0 12.6\n");
                ValveManagementTests.Click(form, "timer1_Tick");
                Invoke(form, "StartStop");
                Assert.False(c_safetyvalvetest.SetPressureResult.TestResult);
                form.Close();
            }
            finally
            {
                // Cleared in finally so that no later test reads this file, even after a failed
                // assertion.
                Environment.SetEnvironmentVariable("CRS_BENCH_INPUTS", null);
                File.Delete(file);
            }
        }

        /// <summary>
        /// Calls a private parameterless instance method by name. If the method is renamed,
        /// GetMethod returns null and the call throws.
        /// </summary>
        private static void Invoke(object form, string method)
        {
            form.GetType().GetMethod(method, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, null);
        }

        [Fact]
        public void LiquidLeakageIsTakenPerHour()
        {
            // One minute of testing with 2 entered gives 2 × 60 = 120 per hour.
            c_test.tSpanSeatLeakageTest = TimeSpan.FromMinutes(1);
            SafetyValve_SeatTightness_LiquidLeakage form = new SafetyValve_SeatTightness_LiquidLeakage();
            ValveManagementTests.Field<TextBox>(form, "txtLeakage").Text = "2";
            ValveManagementTests.Click(form, "btnConfirmLeakage_Click");
            Assert.Equal(120, c_test.SafetyValve_SeatTighness_FoundLiquidLeakage);
            Assert.Equal(DialogResult.OK, form.DialogResult);
            form.Dispose();
        }
    }
}
