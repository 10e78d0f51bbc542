using System;
using System.Collections;
using Weltedex.ReportGenerator;

namespace Weltedex.CRS_NET
{
    /// <summary>
    /// Prints certificates. Not written yet: the certificate issue supplies it.
    /// </summary>
    public class c_certificate
    {
        public static bool GetCertificateLanguage() { throw new NotImplementedException(); }
        public static void InitSettings(bool toPdf, string dateAndValveTag) { throw new NotImplementedException(); }
        public static void Print(int reportId, string certificateId, IReportItems reportItems, ArrayList printableItems) { throw new NotImplementedException(); }
        public static void PrintDialogScreen(int reportId, string certificateId, IReportItems reportItems, ArrayList printableItems) { throw new NotImplementedException(); }
        public static void PrintPreview(int reportId, string certificateId, IReportItems reportItems, ArrayList printableItems) { throw new NotImplementedException(); }
    }
}
