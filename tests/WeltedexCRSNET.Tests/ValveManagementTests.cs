/*
 * Holds shared reflection and database helpers used by the other test classes, along with tests of
 * the valve management form. Field and Click reach private members so that handlers run as the
 * buttons would run them. Scalar and Count open their own SQLite connection for each call to check
 * rows directly. NewValve fills the valve panel and saves, and most tests here start from it
 * before searching, modifying, removing or printing.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Weltedex.CRS_NET;
using Xunit;

namespace WeltedexCRSNET.Tests
{
    /// <summary>
    /// The valve management screen, driven through its own handlers as its buttons would.
    /// </summary>
    [Collection("Program")]
    public class ValveManagementTests
    {
        /// <summary>
        /// Finds only fields declared on the form's own runtime type, because private fields of a
        /// base class are not returned; an unknown name gives a NullReferenceException.
        /// </summary>
        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Any exception from the handler reaches the caller wrapped in a
        /// TargetInvocationException.
        /// </summary>
        public static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        public static object Scalar(string sql)
        {
            // Opens a fresh connection to crs_2.mdb in the working directory for each call;
            // ExecuteScalar returns the first column of the first row, and null when no row comes
            // back.
            using (SqliteConnection connection = new SqliteConnection("Data Source=crs_2.mdb"))
            {
                connection.Open();
                return new SqliteCommand(sql, connection).ExecuteScalar();
            }
        }

        public static long Count(string sql)
        {
            // Convert.ToInt64 turns null into 0, so a query with no row counts as 0; tests also
            // use this to read a single id.
            return Convert.ToInt64(Scalar(sql));
        }

        private static form_valvemanagement Open()
        {
            form_valvemanagement form = new form_valvemanagement();
            form.Show();
            return form;
        }

        private static void Value(form_valvemanagement form, int row, string text)
        {
            // Row 3, for example, writes to the control found for "v23".
            c_general.FindControl("v2" + row, Field<Panel>(form, "panelValve")).Text = text;
        }

        private static void NewValve(form_valvemanagement form, string tag, string setPressure)
        {
            Click(form, "btnNew_Click");
            Value(form, 1, tag);
            Value(form, 2, setPressure);
            // Rows 3 and 4 always get "2000" and "-50".
            Value(form, 3, "2000");
            Value(form, 4, "-50");
            Click(form, "btnSave_Click");
        }

        /// <summary>
        /// Only the text changes and no button is clicked; the tests expect the valve list to
        /// follow this text.
        /// </summary>
        private static void Search(form_valvemanagement form, string keyword)
        {
            Field<TextBox>(form, "txtKeyWords").Text = keyword;
        }

        [Fact]
        public void NewValveIsStoredWithItsPressuresInBar()
        {
            form_valvemanagement form = Open();
            NewValve(form, "VM-NEW", "1500");
            long id = Count("select id from t_valve where name = 'VM-NEW'");
            Assert.Equal(4L, Count("select t_valvetype_id from t_valve where id = " + id));
            // A set pressure entered as 1500 is stored as "1.5", and the -50 in row 4 as "-0.05",
            // which is a division by 1000.
            Assert.Equal("1.5", Scalar("select value from t_join_valve_valveattribute where t_valveattribute_id = 2 and t_valve_id = " + id));
            Assert.Equal("-0.05", Scalar("select value from t_join_valve_valveattribute where t_valveattribute_id = 4 and t_valve_id = " + id));
            Assert.Equal(7L, Count("select count(*) from t_join_valve_valveattribute where t_valve_id = " + id));
            form.Close();
        }

        [Fact]
        public void ModifiedValveIsUpdated()
        {
            form_valvemanagement form = Open();
            NewValve(form, "VM-MODIFY", "1500");
            Search(form, "VM-MODIFY");
            Click(form, "btnModify_Click");
            Value(form, 1, "VM-MODIFIED");
            Value(form, 2, "1800");
            Click(form, "btnSave_Click");
            long id = Count("select id from t_valve where name = 'VM-MODIFIED'");
            Assert.Equal("VM-MODIFIED", Scalar("select value from t_join_valve_valveattribute where t_valveattribute_id = 1 and t_valve_id = " + id));
            Assert.Equal("1.8", Scalar("select value from t_join_valve_valveattribute where t_valveattribute_id = 2 and t_valve_id = " + id));
            form.Close();
        }

        [Fact]
        public void RemovedValveTakesItsCertificatesAlong()
        {
            form_valvemanagement form = Open();
            NewValve(form, "VM-REMOVE", "1500");
            long id = Count("select id from t_valve where name = 'VM-REMOVE'");
            Scalar("insert into t_certificate (nr, t_report_id, testdate) values (501, 1, '2026-02-01 08:00:00')");
            Scalar("insert into t_test (t_certificate_id, t_valve_id) select id, " + id + " from t_certificate where nr = 501");
            Scalar("insert into t_join_test_resultattribute (t_test_id, t_resultattribute_id, value) select id, 2, 'Passed' from t_test where t_valve_id = " + id);
            Search(form, "VM-REMOVE");
            Click(form, "btnRemove_Click");
            Assert.Equal(0L, Count("select count(*) from t_valve where id = " + id));
            Assert.Equal(0L, Count("select count(*) from t_join_valve_valveattribute where t_valve_id = " + id));
            Assert.Equal(0L, Count("select count(*) from t_test where t_valve_id = " + id));
            Assert.Equal(0L, Count("select count(*) from t_certificate where nr = 501"));
            // Result rows left without their t_test row must be gone as well.
            Assert.Equal(0L, Count("select count(*) from t_join_test_resultattribute where value = 'Passed' and t_test_id not in (select id from t_test)"));
            form.Close();
        }

        [Fact]
        public void SearchByKeywordAndByCertificateNumber()
        {
            form_valvemanagement form = Open();
            NewValve(form, "VM-SEARCH-A", "100");
            NewValve(form, "VM-SEARCH-B", "100");
            ListBox valves = Field<ListBox>(form, "listBoxValves");
            Search(form, "search-");
            // "search-" matches both uppercase names, so the keyword match ignores case.
            Assert.Equal(2, valves.Items.Count);
            Search(form, "SEARCH-B");
            Assert.Equal("VM-SEARCH-B", valves.GetItemText(valves.Items[0]));
            Assert.Single(valves.Items);
            // The seeded valve PV-001 holds certificate 1.
            Field<ComboBox>(form, "cbCertificateNrs").SelectedItem = "1";
            Click(form, "btnRetrieveSpecificCertificateOnCertNr_Click");
            Assert.Equal("PV-001", valves.GetItemText(valves.Items[0]));
            Assert.Equal("1", Field<ListBox>(form, "listBoxCertificates").GetItemText(Field<ListBox>(form, "listBoxCertificates").Items[0]));
            form.Close();
        }

        [Fact]
        public void PreviewOfACertificateWhoseTemplateIsGoneNamesTheMissingTemplate()
        {
            c_registry.showCertificateLanguageSelection = 0;
            // No template is left for valve type 98, so the certificate keeps its report id.
            long valve = (long)Scalar("insert into t_valve (name, t_valvetype_id) values ('VM-NOTEMPLATE', 98); select last_insert_rowid()");
            Scalar("insert into t_join_valve_valveattribute values (" + valve + ", 1, 'VM-NOTEMPLATE')");
            Scalar("insert into t_certificate (nr, t_report_id, testdate) values (502, 999, '2026-02-01 08:00:00'); insert into t_test (t_certificate_id, t_valve_id) values (last_insert_rowid(), " + valve + ")");
            form_valvemanagement form = Open();
            Search(form, "VM-NOTEMPLATE");
            // Certificate 502 names report 999, which does not exist. Valve type 98 has no report
            // either, so CheckForExistingReportId keeps 999, and GetTestTypeIdByReportId throws,
            // wrapped by the reflection call.
            TargetInvocationException e = Assert.Throws<TargetInvocationException>(() => Click(form, "btnPrintPreview_Click"));
            Assert.Equal("Report not found (999).", e.InnerException.Message);
            form.Close();
        }

        [Fact]
        public void SetPressureThatIsNoNumberIsRefused()
        {
            form_valvemanagement form = Open();
            PersistorTests.AnsweringMessageBoxes(() => NewValve(form, "VM-REFUSED", "abc"));
            Assert.Equal(0L, Count("select count(*) from t_valve where name = 'VM-REFUSED'"));
            // The Save button stays visible after the refusal, so the form is still in edit mode.
            Assert.True(Field<Button>(form, "btnSave").Visible);
            form.Close();
        }
    }
}
