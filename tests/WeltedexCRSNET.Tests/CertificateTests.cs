/*
 * Tests certificate printing, certificate completion and certificate template handling against the
 * real forms and the crs_2.mdb database, calling private handlers and reading private fields
 * through the reflection helpers in ValveManagementTests. Every class here is in the xUnit
 * "Program" collection, so these tests run one after another and never in parallel. That matters
 * because they share static settings in c_registry, c_general and c_pressuredropmeasurementtest,
 * as well as the same database rows. Each test sets the statics it depends on before it builds a
 * form, because earlier tests may have left other values.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Weltedex.CRS_NET;
using Xunit;

namespace WeltedexCRSNET.Tests
{
    /// <summary>
    /// Certificates printed from valve management, on the PDF printer.
    /// </summary>
    [Collection("Program")]
    public class CertificateTests
    {
        /// <summary>
        /// Uses the HOME environment variable, or "/root" when it is unset, with a "PDF" subfolder
        /// where the PDF printer is expected to write.
        /// </summary>
        private static string PdfFolder
        {
            get { return Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? "/root", "PDF"); }
        }

        private static string PdfText(string file)
        {
            // The "-" argument makes pdftotext write the text to standard output, and the quotes
            // keep a path with spaces as one argument.
            Process process = Process.Start(new ProcessStartInfo("pdftotext", "\"" + file + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
            // All output is read before WaitForExit, because a full output pipe would otherwise
            // block the child process and the wait would never end.
            string text = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return text;
        }

        [Fact]
        public void CertificateOfTheSelectedValveGoesToThePdfPrinter()
        {
            // With the setting at 0, GetCertificateLanguage returns true without showing a dialog,
            // so btnPDF_Click goes on to print.
            c_registry.showCertificateLanguageSelection = 0;
            // Starting one second early allows for file timestamps that are coarser than
            // DateTime.Now, so the new PDF still counts as written after the start.
            DateTime started = DateTime.Now.AddSeconds(-1);
            form_valvemanagement form = new form_valvemanagement();
            form.Show();
            // The keyword narrows the valve list to PV-001 before printing.
            ValveManagementTests.Field<System.Windows.Forms.TextBox>(form, "txtKeyWords").Text = "PV-001";
            // btnPDF_Click catches any printing error and only shows a message box, so the file
            // check below is the only sign that printing worked.
            ValveManagementTests.Click(form, "btnPDF_Click");
            form.Close();

            string pdf = null;
            // Polls every 500 ms, up to 60 times (about 30 seconds), for any PDF whose last write
            // is at or after the start.
            for (int i = 0; i < 60 && pdf == null; i++)
            {
                Thread.Sleep(500);
                if (Directory.Exists(PdfFolder))
                    pdf = Directory.GetFiles(PdfFolder, "*.pdf").FirstOrDefault(f => File.GetLastWriteTime(f) >= started);
            }
            Assert.NotNull(pdf);
            // Gives the printer time to finish writing a file that has only just appeared.
            Thread.Sleep(500);
            string text = PdfText(pdf);
            Assert.Contains("PV-001", text);
            Assert.Contains("15-01-2026", text);
            Assert.Contains("50 mbar", text);
            Assert.Contains("Passed", text);
        }

        [Fact]
        public void CertificateLanguageIsChosenOrTheDefault()
        {
            c_registry.showCertificateLanguageSelection = 0;
            Assert.True(c_certificate.GetCertificateLanguage());
            // With the setting at 1 a language dialog is shown, and the test expects false when
            // that dialog is answered under AnsweringDialogs.
            c_registry.showCertificateLanguageSelection = 1;
            bool chosen = true;
            PersistorTests.AnsweringDialogs(() => chosen = c_certificate.GetCertificateLanguage());
            Assert.False(chosen);
            // Puts the setting back to 0 for later tests that print without a dialog.
            c_registry.showCertificateLanguageSelection = 0;
        }
    }
}

namespace WeltedexCRSNET.Tests
{
    /// <summary>
    /// Completing the certificate of a pressure-drop measurement test.
    /// </summary>
    [Collection("Program")]
    public class CertificateCompletionTests
    {
        [Fact]
        public void CompletedCertificateIsSavedWithItsValveAndResults()
        {
            // The completion form reads the valve type, valve id, set pressure and measurement
            // values from these statics, so they are set before it is constructed.
            c_general.strValveType = "99";
            c_general.strValveId = "0";
            c_test.floatSetPressure = 2.5f;
            // Reset comes before the values are set, so it cannot clear them.
            c_pressuredropmeasurementtest.Reset();
            c_pressuredropmeasurementtest.p_startingpressure = 2.4f;
            c_pressuredropmeasurementtest.p_endingpressure = 2.3f;
            c_pressuredropmeasurementtest.p_totalpressuredrop = 0.1f;
            c_pressuredropmeasurementtest.t_totaltesttime = 65f;
            // A certificate deleted earlier leaves a gap: the numbers run past the row count.
            ValveManagementTests.Scalar("insert into t_certificate (nr, t_report_id, testdate) select count(*) + 2, 2, '2026-02-01 08:00:00' from t_certificate");
            // The count is taken after the gap row is inserted, so the assertion below checks for
            // exactly one new certificate.
            long certificates = ValveManagementTests.Count("select count(*) from t_certificate");

            form_certificatecompletionmeasurementtest form = new form_certificatecompletionmeasurementtest();
            form.Show();
            System.Windows.Forms.Panel panel = ValveManagementTests.Field<System.Windows.Forms.Panel>(form, "panelCertificate");
            // The total test time of 65 seconds is shown as "1:05", that is 1 minute and 5
            // seconds.
            Assert.Equal("1:05", c_general.FindControl("r2" + 4, panel).Text);
            c_general.FindControlOnTag("vaid1", panel).Text = "PDM-CERT";
            c_general.FindControlOnTag("raid6", panel).Text = "Tight";
            ValveManagementTests.Click(form, "btnSaveCertificate_Click");
            form.Close();

            // The next assertions trace the saved rows: the valve type comes from strValveType,
            // attribute 2 from floatSetPressure, the report id from the single template for type
            // 99, and result attribute 3 from p_startingpressure.
            Assert.Equal(certificates + 1, ValveManagementTests.Count("select count(*) from t_certificate"));
            long valve = ValveManagementTests.Count("select id from t_valve where name = 'PDM-CERT'");
            Assert.Equal(99L, ValveManagementTests.Count("select t_valvetype_id from t_valve where id = " + valve));
            Assert.Equal("2.5", ValveManagementTests.Scalar("select value from t_join_valve_valveattribute where t_valveattribute_id = 2 and t_valve_id = " + valve));
            long test = ValveManagementTests.Count("select id from t_test where t_valve_id = " + valve);
            Assert.Equal(2L, ValveManagementTests.Count("select t_report_id from t_certificate where id = (select t_certificate_id from t_test where id = " + test + ")"));
            // Only one certificate may have the new number, even though the row inserted above has
            // a number past the row count.
            Assert.Equal(1L, ValveManagementTests.Count("select count(*) from t_certificate where nr = (select nr from t_certificate where id = (select t_certificate_id from t_test where id = " + test + "))"));
            Assert.Equal("2.4", ValveManagementTests.Scalar("select value from t_join_test_resultattribute where t_resultattribute_id = 3 and t_test_id = " + test));
            Assert.Equal("Tight", ValveManagementTests.Scalar("select value from t_join_test_resultattribute where t_resultattribute_id = 6 and t_test_id = " + test));
        }
    }
}

namespace WeltedexCRSNET.Tests
{
    /// <summary>
    /// The certificate template dialog.
    /// </summary>
    [Collection("Program")]
    public class CertificateTemplateTests
    {
        [Fact]
        public void DeletedTemplateTakesItsPagesAndItemsAlong()
        {
            Weltedex.CRS_NET.Persistors.ReportPersistor reports = new Weltedex.CRS_NET.Persistors.ReportPersistor();
            // Two templates for test type 4 are added, and only the one named with the "_2" suffix
            // gets a report item.
            int first = (int)reports.Insert(new Weltedex.ReportGenerator.ReportData(0, "Doomed", 4));
            int second = (int)reports.Insert(new Weltedex.ReportGenerator.ReportData(0, "Doomed_2", 4));
            ValveManagementTests.Scalar("insert into t_reportitem (report_id, printable_item_id, position_x, position_y, height, width, font_name, font_bold, font_italic, font_underline, font_strikeout, font_size) values (" + second + ", 1, 0, 0, 10, 10, 'Tahoma', 0, 0, 0, 0, 9)");
            System.Collections.ArrayList all = (System.Collections.ArrayList)new Weltedex.CRS_NET.Persistors.ReportPersistor().Load(new Weltedex.ReportGenerator.ReportCriteria.ReportCriteriaByTestTypeId(4));

            form_selectcertificatetemplate form = new form_selectcertificatetemplate(all);
            System.Windows.Forms.ListBox list = ValveManagementTests.Field<System.Windows.Forms.ListBox>(form, "lbReports");
            // The dialog's list leaves out the "_2" template, yet deleting "Doomed" has to remove
            // it and its items as well.
            Assert.DoesNotContain(list.Items.Cast<Weltedex.ReportGenerator.ReportData>(), r => r.Name == "Doomed_2");
            list.SelectedItem = list.Items.Cast<Weltedex.ReportGenerator.ReportData>().Single(r => r.Name == "Doomed");
            // The deletion click runs inside AnsweringMessageBoxes, and the assertions after it
            // expect the deletion to have gone through.
            PersistorTests.AnsweringMessageBoxes(() => ValveManagementTests.Click(form, "btnDelete_Click"));
            Assert.Equal(0L, ValveManagementTests.Count("select count(*) from t_report where id in (" + first + ", " + second + ")"));
            Assert.Equal(0L, ValveManagementTests.Count("select count(*) from t_reportitem where report_id = " + second));
            Assert.DoesNotContain(list.Items.Cast<Weltedex.ReportGenerator.ReportData>(), r => r.Name == "Doomed");
            form.Dispose();
        }
    }
}

namespace WeltedexCRSNET.Tests
{
    /// <summary>
    /// The choice of the certificate template when a certificate is completed.
    /// </summary>
    [Collection("Program")]
    public class CertificateTemplateChoiceTests
    {
        [Fact]
        public void OneTemplateIsTakenAndSeveralAreAskedFor()
        {
            c_general.strValveType = "99";
            c_pressuredropmeasurementtest.Reset();
            form_certificatecompletionmeasurementtest form = new form_certificatecompletionmeasurementtest();
            // Type 99 has one template (id 2), so the form takes it without asking.
            Assert.Equal(2, ValveManagementTests.Field<int>(form, "_ReportId"));
            form.Dispose();

            // Adding a second template for type 99 makes construction show the template dialog.
            int second = (int)new Weltedex.CRS_NET.Persistors.ReportPersistor().Insert(new Weltedex.ReportGenerator.ReportData(0, "Second pressure drop certificate", 99));
            try
            {
                // The template dialog opens and is closed without a choice.
                PersistorTests.AnsweringDialogs(() => form = new form_certificatecompletionmeasurementtest());
                // Closing the dialog without a choice leaves _ReportId at -1.
                Assert.Equal(-1, ValveManagementTests.Field<int>(form, "_ReportId"));
                form.Dispose();
            }
            finally
            {
                // The added template is removed even when an assertion fails, because other tests
                // expect type 99 to have just report 2.
                ValveManagementTests.Scalar("delete from t_report where id = " + second);
            }
        }
    }
}
