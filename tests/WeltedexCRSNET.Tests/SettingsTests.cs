/*
 * Drives the settings forms through their private handlers and checks what they write to the
 * registry settings and to the SQLite database crs_1.mdb. Each test changes state that other tests
 * read, so it puts back the deviations, the valve-size table or the reminder date itself and
 * closes the forms it opened. The calibration reminder test is in a second class in the same
 * namespace and collection.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Weltedex.CRS_NET;
using Xunit;

namespace WeltedexCRSNET.Tests
{
    /// <summary>
    /// The settings screens, driven through their own handlers.
    /// </summary>
    [Collection("Program")]
    public class SettingsTests
    {
        /// <summary>
        /// Copies the open forms into an array first, because closing a form removes it from
        /// Application.OpenForms while the loop is running.
        /// </summary>
        private static void CloseOpenForms()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray()) form.Close();
        }

        [Fact]
        public void DeviationSettingsAreSavedWithTheLeakageInLitresPerMinute()
        {
            string[] before = c_registry.strArrayDeviations;
            form_deviationsettings form = new form_deviationsettings();
            // The deviation boxes are found by name inside the group box. Box 03 holds the
            // leakage, and the 100 typed into it is expected back as 0.1, a division by 1000.
            Assert.Equal("50", c_general.FindControl("txtDeviation03", ValveManagementTests.Field<GroupBox>(form, "groupBoxDeviations")).Text);
            c_general.FindControl("txtDeviation00", ValveManagementTests.Field<GroupBox>(form, "groupBoxDeviations")).Text = "4";
            c_general.FindControl("txtDeviation03", ValveManagementTests.Field<GroupBox>(form, "groupBoxDeviations")).Text = "100";
            ValveManagementTests.Click(form, "btnSaveSettings_Click");
            Assert.Equal(new[] { "4", "3", "90", "0.1" }, c_registry.strArrayDeviations);
            // Writes the earlier deviations back as one semicolon-separated setting and reloads
            // them, so later tests see the values they started with.
            c_registry.SaveSetting("deviations", string.Join(";", before));
            c_registry.InitSettings();
            CloseOpenForms();
        }

        private static object Scalar(string sql)
        {
            // Opens a new connection for each query and disposes of it when the using block ends.
            // ExecuteScalar returns the first column of the first row.
            using (SqliteConnection connection = new SqliteConnection("Data Source=crs_1.mdb"))
            {
                connection.Open();
                return new SqliteCommand(sql, connection).ExecuteScalar();
            }
        }

        [Fact]
        public void ValveSizesAreChangedAddedAndRemoved()
        {
            // The row count is also the index the new row gets on the form. maxId + 1 is the id
            // the database is expected to give that row.
            long rows = Convert.ToInt64(Scalar("select count(*) from t_doorlaatoringopp"));
            long maxId = Convert.ToInt64(Scalar("select max(id) from t_doorlaatoringopp"));
            form_oringsettings form = new form_oringsettings();
            // Size boxes are found by name inside panel1. rec01 is row 0, column 1, which holds
            // the millimetre size of the 2 inch row.
            Panel panel = ValveManagementTests.Field<Panel>(form, "panel1");
            // The rows are shown by inch size: row 0 is DN 50.
            c_general.FindControl("rec01", panel).Text = "65";
            ValveManagementTests.Click(form, "btnNew_Click");
            // Control names join the row number and the column number, so the new row's boxes are
            // "rec", then the old row count, then the column.
            c_general.FindControl("rec" + rows + "1", panel).Text = "150";
            c_general.FindControl("rec" + rows + "2", panel).Text = "6";
            ValveManagementTests.Click(form, "btnSaveSettings_Click");
            Assert.Equal(65.0, Convert.ToDouble(Scalar("select doorlaatmm from t_doorlaatoringopp where doorlaatinch = 2")));
            Assert.Equal(150.0, Convert.ToDouble(Scalar("select doorlaatmm from t_doorlaatoringopp where id = " + (maxId + 1))));
            CloseOpenForms();

            // The values the settings leave out are 0, so the added size can be chosen for a test.
            form_shutoffvalve_properties properties = new form_shutoffvalve_properties();
            DomainUpDown sizes = ValveManagementTests.Field<DomainUpDown>(properties, "dudValveDiameter");
            // Picking 150 from the diameter list shows that the size just added is offered for a
            // test.
            sizes.SelectedIndex = sizes.Items.IndexOf("150");
            ValveManagementTests.Click(properties, "btnSelectValveDiameter_Click");
            Assert.Equal("DN 150", c_test.strValveDiameter);
            Assert.Equal(0f, c_shutoffvalvetest.maxHydrolischeDruk);
            CloseOpenForms();

            form = new form_oringsettings();
            panel = ValveManagementTests.Field<Panel>(form, "panel1");
            // Each delete button carries its row index in Tag, so the button tagged with the old
            // row count belongs to the added row.
            Button delete = panel.Controls.OfType<Button>().First(b => b.Tag != null && b.Tag.ToString() == rows.ToString());
            // The delete handler receives this button as its sender, as it would from a real
            // click.
            form.GetType().GetMethod("del0_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { delete, EventArgs.Empty });
            ValveManagementTests.Click(form, "btnSaveSettings_Click");
            Assert.Equal(rows, Convert.ToInt64(Scalar("select count(*) from t_doorlaatoringopp")));
            // Sets the 2 inch row back to 50 mm after the edit to 65.
            Scalar("update t_doorlaatoringopp set doorlaatmm = 50 where doorlaatinch = 2");
            CloseOpenForms();
        }
    }
}

namespace WeltedexCRSNET.Tests
{
    /// <summary>
    /// The calibration reminder dialog.
    /// </summary>
    [Xunit.Collection("Program")]
    public class CalibrationReminderTests
    {
        [Xunit.Fact]
        public void ReminderDateIsSetOneYearAheadOrToNever()
        {
            System.DateTime before = c_registry.dateSensorReminder;
            form_setCalibrationReminderDate form = new form_setCalibrationReminderDate();
            ValveManagementTests.Field<System.Windows.Forms.RadioButton>(form, "rb1year").Checked = true;
            ValveManagementTests.Click(form, "btnSetNewReminderDate_Click");
            // The expected date is one year from today, compared by date only so the time of day
            // does not matter.
            Xunit.Assert.Equal(System.DateTime.Now.AddYears(1).Date, c_registry.dateSensorReminder.Date);
            ValveManagementTests.Field<System.Windows.Forms.RadioButton>(form, "rbNever").Checked = true;
            ValveManagementTests.Click(form, "btnSetNewReminderDate_Click");
            // Choosing never stores a fixed date rather than an empty value.
            Xunit.Assert.Equal(new System.DateTime(2001, 1, 20), c_registry.dateSensorReminder);
            Xunit.Assert.Equal(System.Windows.Forms.DialogResult.OK, form.DialogResult);
            // Writes the earlier reminder back and reloads the settings.
            c_registry.SaveSetting("dateSensorReminder", before);
            c_registry.InitSettings();
            form.Dispose();
        }
    }
}
