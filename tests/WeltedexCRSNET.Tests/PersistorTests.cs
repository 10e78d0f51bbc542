/*
 * Exercises the report, report item, certificate, valve data, test result and printable item
 * persistors against the test databases. Where a test needs extra rows, it seeds them with plain
 * SQL through ValveManagementTests.Scalar. The class also provides AnsweringMessageBoxes and
 * AnsweringDialogs, which other test classes use to get past message boxes and modal dialogs that
 * a handler or a failing save would otherwise leave waiting for a user. Both run the action while
 * a timer looks for such forms and either presses their Yes button or closes them.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Weltedex.CRS_NET;
using Weltedex.CRS_NET.Persistors;
using Weltedex.ReportGenerator;
using Xunit;

namespace WeltedexCRSNET.Tests
{
    /// <summary>
    /// The persistors against the databases made from the shipped SQL.
    /// </summary>
    [Collection("Program")]
    public class PersistorTests
    {
        /// <summary>
        /// Runs an action that shows a message box, and answers the box as a user would: Yes where
        /// it asks, else it is closed.
        /// </summary>
        public static void AnsweringMessageBoxes(Action action)
        {
            Answering(action, form => form.GetType().Name.Contains("MessageBox"));
        }

        /// <summary>
        /// Runs an action that shows a dialog of its own, and closes it as a user would.
        /// </summary>
        public static void AnsweringDialogs(Action action)
        {
            Answering(action, form => form.Modal);
        }

        /// <summary>
        /// This is a Windows Forms timer, so Tick runs on the test thread and only while a message
        /// loop is pumping, such as the loop a modal dialog or message box runs. That is what lets
        /// it act while the action is still blocked inside the dialog.
        /// </summary>
        private static void Answering(Action action, Func<Form, bool> isDialog)
        {
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += (o, e) =>
            {
                // OpenForms is copied with ToArray because clicking or closing a form removes it
                // from the collection during the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (!isDialog(form)) continue;
                    // A matching form with a button whose text contains Yes has that button
                    // clicked. Any other matching form is closed.
                    Button yes = form.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Contains("Yes"));
                    if (yes != null) yes.PerformClick();
                    else form.Close();
                }
            };
            timer.Start();
            // The timer is stopped in finally, even when the action throws, so it cannot keep
            // firing during later tests.
            try { action(); }
            finally { timer.Stop(); }
        }

        [Fact]
        public void NewReportGetsItsIdAndLoadsBack()
        {
            ReportPersistor persistor = new ReportPersistor();
            // Insert is expected to return the new id. Reports 1 and 2 are used as existing rows
            // elsewhere in this file, so a new report is expected to land above them.
            int id = (int)persistor.Insert(new ReportData(0, "Test report", 4));
            Assert.True(id > 2);
            ArrayList reports = (ArrayList)new ReportPersistor().Load(new ReportCriteria.ReportCriteriaByReportId(id));
            // Loading by id gives a list whose first entry is the report just inserted.
            ReportData report = (ReportData)reports[0];
            Assert.Equal("Test report", report.Name);
            Assert.Equal(4, report.TestTypeId);
        }

        /// <summary>
        /// Builds an item on printable item 3 with a fixed location and size. Only the font varies
        /// between items, and a null font is what makes the insert fail further down.
        /// </summary>
        private static ReportItem Item(int reportId, Font font)
        {
            ReportItem item = new ReportItem();
            item.ReportId = reportId;
            item.PrintableItemId = 3;
            item.Location = new Point(10, 20);
            item.Size = new Size(300, 25);
            item.Font = font;
            return item;
        }

        [Fact]
        public void ReportItemsKeepFontsAndAFailedSaveRollsBack()
        {
            int reportId = (int)new ReportPersistor().Insert(new ReportData(0, "Items report", 4));
            ReportItemsPersistor persistor = new ReportItemsPersistor();
            ReportItems items = new ReportItems();
            items.ReportId = reportId;
            ReportItem first = Item(reportId, new Font("Tahoma", 11.5f, FontStyle.Bold | FontStyle.Underline));
            first.AssociatedFont = new Font("Tahoma", 8f, FontStyle.Italic);
            first.AssociatedLocation = new Point(5, 6);
            first.AssociatedSize = new Size(50, 12);
            items.Add(first);
            items.Add(Item(reportId, new Font("Tahoma", 9f)));
            // Update writes the whole item list of the report.
            persistor.Update(items);

            ReportItems loaded = (ReportItems)persistor.Load(new ReportItemCriteria(reportId));
            Assert.Equal(2, loaded.Count);
            // Only the first item was given an associated font, so exactly one loaded item has
            // one; that picks it out whatever the load order.
            IReportItem withAssociated = loaded.Items.Cast<IReportItem>().Single(i => i.AssociatedFont != null);
            // Checks that size 11.5 and the bold, underline, not-italic style survive the round
            // trip, along with the associated font, the associated location and the item size.
            Assert.Equal(11.5f, withAssociated.Font.Size);
            Assert.True(withAssociated.Font.Bold && withAssociated.Font.Underline && !withAssociated.Font.Italic);
            Assert.True(withAssociated.AssociatedFont.Italic);
            Assert.Equal(new Point(5, 6), withAssociated.AssociatedLocation);
            Assert.Equal(new Size(300, 25), withAssociated.Size);

            // The second item has no font: its insert fails after the delete, which is rolled back.
            ReportItems broken = new ReportItems();
            broken.ReportId = reportId;
            broken.Add(Item(reportId, new Font("Tahoma", 9f)));
            broken.Add(Item(reportId, null));
            // The failing insert shows a message box, answered here. The report still has the two
            // items from the earlier save, which proves the delete done before the failure was
            // undone.
            AnsweringMessageBoxes(() => persistor.Update(broken));
            Assert.Equal(2, ((ReportItems)persistor.Load(new ReportItemCriteria(reportId))).Count);
        }

        [Fact]
        public void CertificateDataComesWithItsCaptionsAndDate()
        {
            // last_insert_rowid returns the id SQLite gave the certificate in the same batch. The
            // scalar comes back as a 64-bit value, hence Convert.ToInt32.
            int id = Convert.ToInt32(ValveManagementTests.Scalar("insert into t_certificate (nr, t_report_id, testdate) values (77, 1, '2026-03-04 10:11:12'); select last_insert_rowid()"));

            CertificateData data = (CertificateData)new CertificateDataPersistor().Load(new CertificateDataPersistor.CertificateDataCriteria(id));
            Assert.Equal(77, data.Nr);
            Assert.Equal(1, data.ReportId);
            // The captions come from printable items, and the date is read back from the text
            // stored in testdate.
            Assert.Equal("Certificate nr", data.NrText);
            Assert.Equal("Date", data.TestDateText);
            Assert.Equal(new DateTime(2026, 3, 4, 10, 11, 12), data.TestDate);
        }

        [Fact]
        public void CertificateWithAValveTestedTwiceLoadsTheLastTest()
        {
            // A valve with attribute 1 set to its name is put on a new certificate and tested
            // twice: result attribute 1 is 40 for the first test and 50 for the second.
            long valve = (long)ValveManagementTests.Scalar("insert into t_valve (name, t_valvetype_id) values ('PV-TWICE', 4); select last_insert_rowid()");
            ValveManagementTests.Scalar("insert into t_join_valve_valveattribute values (" + valve + ", 1, 'PV-TWICE')");
            int id = Convert.ToInt32(ValveManagementTests.Scalar("insert into t_certificate (nr, t_report_id, testdate) values (78, 1, '2026-03-04 10:11:12'); select last_insert_rowid()"));
            foreach (string value in new[] { "40", "50" })
            {
                long test = (long)ValveManagementTests.Scalar("insert into t_test (t_certificate_id, t_valve_id) values (" + id + ", " + valve + "); select last_insert_rowid()");
                ValveManagementTests.Scalar("insert into t_join_test_resultattribute values (" + test + ", 1, '" + value + "')");
            }

            HybridDictionary valveData = (HybridDictionary)new ValveDataPersistor().Load(new ValveDataPersistor.ValveDataCriteria(id));
            HybridDictionary results = (HybridDictionary)new TestResultsPersistor().Load(new TestResultsPersistor.TestResultsCriteria(id));
            Assert.Equal("PV-TWICE", valveData[1]);
            // Valve data and results are keyed by attribute id, and the result is expected to come
            // from the later test, 50.
            Assert.Equal("50", results[1]);
        }

        [Fact]
        public void PrintableItemsOfATestTypeAndOfAReport()
        {
            // Test type 4 is expected to include items 1, 3, 5 and 6: item 1 is a certificate
            // item, item 3 a valve data item, and item 6 has Datasource -1. Test type 99 does not
            // include item 5.
            HybridDictionary all = (HybridDictionary)new PrintableItemPersistor().Load(new PrintableItemCriteria.PrintableItemCriteriaByTestType(4));
            Assert.Equal(PrintableItemType.Certificate, ((IPrintableItem)all[1]).ItemType);
            Assert.Equal(PrintableItemType.ValveData, ((IPrintableItem)all[3]).ItemType);
            Assert.Equal(-1, ((IPrintableItem)all[6]).Datasource);
            Assert.True(all.Contains(5));
            HybridDictionary other = (HybridDictionary)new PrintableItemPersistor().Load(new PrintableItemCriteria.PrintableItemCriteriaByTestType(99));
            Assert.False(other.Contains(5));
            HybridDictionary onReport = (HybridDictionary)new PrintableItemPersistor().Load(new PrintableItemCriteria.PrintableItemCriteriaByReportAndTestType(2, 4));
            // Limited to report 2 and test type 4, only the six items placed on that report come
            // back. Sorting the keys makes the check independent of dictionary order.
            Assert.Equal(new[] { 1, 2, 3, 4, 11, 12 }, onReport.Keys.Cast<int>().OrderBy(k => k).ToArray());
        }
    }
}
