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
        private static string PdfFolder
        {
            get { return Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? "/root", "PDF"); }
        }

        private static string PdfText(string file)
        {
            Process process = Process.Start(new ProcessStartInfo("pdftotext", "\"" + file + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
            string text = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return text;
        }

        [Fact]
        public void CertificateOfTheSelectedValveGoesToThePdfPrinter()
        {
            c_registry.showCertificateLanguageSelection = 0;
            DateTime started = DateTime.Now.AddSeconds(-1);
            form_valvemanagement form = new form_valvemanagement();
            form.Show();
            ValveManagementTests.Field<System.Windows.Forms.TextBox>(form, "txtKeyWords").Text = "PV-001";
            ValveManagementTests.Click(form, "btnPDF_Click");
            form.Close();

            string pdf = null;
            for (int i = 0; i < 60 && pdf == null; i++)
            {
                Thread.Sleep(500);
                if (Directory.Exists(PdfFolder))
                    pdf = Directory.GetFiles(PdfFolder, "*.pdf").FirstOrDefault(f => File.GetLastWriteTime(f) >= started);
            }
            Assert.NotNull(pdf);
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
            c_registry.showCertificateLanguageSelection = 1;
            bool chosen = true;
            PersistorTests.AnsweringDialogs(() => chosen = c_certificate.GetCertificateLanguage());
            Assert.False(chosen);
            c_registry.showCertificateLanguageSelection = 0;
        }
    }
}
