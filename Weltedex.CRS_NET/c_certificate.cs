/*
 * Prints a certificate by turning a template into one printed page. CreateDocument takes the
 * certificate id, the template's report items and the printable items, loads that certificate's
 * valve data, test results, certificate data and the display rule of each result attribute into
 * static fields, and returns a PrintDocument wired to PrintPage. PrintPage then reads those fields
 * while the page is drawn. Because this state is shared and static, a document must be printed
 * before the next CreateDocument call replaces its data. InitSettings and GetCertificateLanguage
 * set the PDF target and the text language, which every later document uses. Print,
 * PrintDialogScreen and PrintPreview differ only in how the document is handed on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Weltedex.CRS_NET.Persistors;
using Weltedex.ReportGenerator;

namespace Weltedex.CRS_NET
{
    /// <summary>
    /// Prints a certificate: each item of the certificate template at its place, size and font,
    /// filled with the certificate's own data, on the printer, through the print dialog, in a
    /// preview or on the PDF printer.
    /// </summary>
    public class c_certificate
    {
        /// <summary>
        /// The printer that makes PDF files; the file takes its name from the print job.
        /// </summary>
        public const string strPdfPrinterName = "PDF";

        /// <summary>
        /// Kept until InitSettings runs again, so CreateDocument applies it to every document it
        /// makes after that call, not just one.
        /// </summary>
        private static bool blnToPdf;
        /// <summary>
        /// Empty until InitSettings runs; it is used only as the document name when printing to the
        /// PDF printer.
        /// </summary>
        private static string strDateAndValveTag = "";
        /// <summary>
        /// Holds the enum's zero value until GetCertificateLanguage first runs; item captions and
        /// test result values are written in this language.
        /// </summary>
        private static c_enum.Language certificateLanguage;

        /// <summary>
        /// This field and the ones below are filled by CreateDocument and read by PrintPage and its
        /// helpers while the page is drawn.
        /// </summary>
        private static int intCertificateId;
        private static IReportItems certificateReportItems;
        private static ArrayList certificatePrintableItems;
        private static HybridDictionary valveData, testResults;
        private static CertificateData certificateData;
        private static Dictionary<int, string> applicationProperties;

        /// <summary>
        /// Sets the language of the certificate texts: the default certificate language, or, when
        /// the registry says so, the one the user chooses. False when the user cancels.
        /// </summary>
        public static bool GetCertificateLanguage()
        {
            // The default is set first, so a caller gets a usable language both when the selection
            // is switched off and when the user cancels.
            certificateLanguage = c_registry.defaultCertificateLangauge;
            if (c_registry.showCertificateLanguageSelection == 0)
            {
                return true;
            }

            // The dialog is built in code: a 300 by 90 client area holding a drop-down list of
            // language names and OK and Cancel buttons.
            Form form = new Form();
            ComboBox cbLanguage = new ComboBox();
            Button btnOk = new Button();
            Button btnCancel = new Button();
            form.Text = c_language.GetSingleTranslation("Certificate language");
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.ClientSize = new Size(300, 90);
            cbLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            cbLanguage.Location = new Point(20, 15);
            cbLanguage.Size = new Size(260, 21);
            // The list holds the enum member names, so whatever is chosen parses back into a
            // member at the Enum.Parse below.
            cbLanguage.Items.AddRange(Enum.GetNames(typeof(c_enum.Language)));
            cbLanguage.SelectedItem = certificateLanguage.ToString();
            btnOk.Text = c_language.GetSingleTranslation("OK");
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Location = new Point(120, 55);
            btnCancel.Text = c_language.GetSingleTranslation("Cancel");
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(205, 55);
            form.Controls.AddRange(new Control[] { cbLanguage, btnOk, btnCancel });
            // With these set, Enter closes the dialog as OK and Esc closes it as Cancel.
            form.AcceptButton = btnOk;
            form.CancelButton = btnCancel;
            bool blnChosen = form.ShowDialog() == DialogResult.OK;
            if (blnChosen)
            {
                certificateLanguage = (c_enum.Language)Enum.Parse(typeof(c_enum.Language), cbLanguage.SelectedItem.ToString());
            }
            // The form is disposed only after the selection has been read from it.
            form.Dispose();
            return blnChosen;
        }

        /// <summary>
        /// With toPdf the next print goes to the PDF printer, the file named from the tag.
        /// </summary>
        public static void InitSettings(bool toPdf, string dateAndValveTag)
        {
            blnToPdf = toPdf;
            strDateAndValveTag = dateAndValveTag;
        }

        public static void Print(int reportId, string certificateId, IReportItems reportItems, ArrayList printableItems)
        {
            // Goes straight to the printer in the document's settings, with no dialog: the PDF
            // printer after InitSettings(true, …), otherwise the default printer.
            CreateDocument(certificateId, reportItems, printableItems).Print();
        }

        public static void PrintDialogScreen(int reportId, string certificateId, IReportItems reportItems, ArrayList printableItems)
        {
            PrintDocument document = CreateDocument(certificateId, reportItems, printableItems);
            PrintDialog dialog = new PrintDialog();
            dialog.Document = document;
            // The user may pick a different printer here, which replaces the PDF printer name set
            // in CreateDocument.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                document.Print();
            }
        }

        public static void PrintPreview(int reportId, string certificateId, IReportItems reportItems, ArrayList printableItems)
        {
            PrintPreviewDialog dialog = new PrintPreviewDialog();
            // The preview draws its page through the same PrintPage handler, so it shows exactly
            // the data CreateDocument loaded.
            dialog.Document = CreateDocument(certificateId, reportItems, printableItems);
            dialog.WindowState = FormWindowState.Maximized;
            dialog.ShowDialog();
        }

        private static PrintDocument CreateDocument(string certificateId, IReportItems reportItems, ArrayList printableItems)
        {
            // A non-numeric id throws FormatException here, before any data is loaded.
            intCertificateId = int.Parse(certificateId);
            certificateReportItems = reportItems;
            certificatePrintableItems = printableItems;
            // The valve data, results, certificate data and properties are loaded once per
            // document; signatures and graphs are loaded later, while the page is drawn.
            valveData = (HybridDictionary)new ValveDataPersistor().Load(new ValveDataPersistor.ValveDataCriteria(intCertificateId));
            testResults = (HybridDictionary)new TestResultsPersistor().Load(new TestResultsPersistor.TestResultsCriteria(intCertificateId));
            certificateData = (CertificateData)new CertificateDataPersistor().Load(new CertificateDataPersistor.CertificateDataCriteria(intCertificateId));
            applicationProperties = GetApplicationProperties();

            PrintDocument document = new PrintDocument();
            document.DocumentName = blnToPdf ? strDateAndValveTag : "Certificate " + certificateId;
            if (blnToPdf)
            {
                document.PrinterSettings.PrinterName = strPdfPrinterName;
            }
            // PrintPage never sets HasMorePages, so each document prints as a single page.
            document.PrintPage += new PrintPageEventHandler(PrintPage);
            return document;
        }

        /// <summary>
        /// The registry's page margins are in mm; the page is drawn in hundredths of an inch, the
        /// template's positions taken as such.
        /// </summary>
        private static void PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            // On a printer the Display unit is a hundredth of an inch, which is the unit of
            // PageBounds and of the template's positions.
            g.PageUnit = GraphicsUnit.Display;
            // Millimetres become hundredths of an inch: for example, a 20 mm margin gives 20 * 100
            // / 25.4 = 78.7.
            float left = c_registry.printPageMarginsLeft * 100 / 25.4f;
            float top = c_registry.printPageMarginsTop * 100 / 25.4f;
            if (c_registry.drawPageMargins == 1)
            {
                // The rectangle is the page less all four margins: for an 827-wide page with 20 mm
                // side margins, the width is 827 - 78.7 - 78.7 = 669.6.
                g.DrawRectangle(Pens.Gray, left, top,
                    e.PageBounds.Width - left - c_registry.printPageMarginsRight * 100 / 25.4f,
                    e.PageBounds.Height - top - c_registry.printPageMarginsBottom * 100 / 25.4f);
            }
            // Drawn after the margin frame, so the frame stays in page coordinates while every
            // item is placed relative to the top-left margin.
            g.TranslateTransform(left, top);

            foreach (IReportItem reportItem in certificateReportItems.Items)
            {
                IPrintableItem printableItem = GetPrintableItem(reportItem.PrintableItemId);
                // A report item whose printable item is missing from the list is skipped along
                // with its caption.
                if (printableItem == null) continue;
                RectangleF rect = new RectangleF(reportItem.Location, reportItem.Size);
                switch (printableItem.ItemType)
                {
                    case PrintableItemType.Image:
                        g.DrawImage(ImageLoader.GetBitmap(reportItem.Data), rect);
                        break;
                    case PrintableItemType.Signature:
                        // The signature is loaded again for each signature item on the template.
                        SignatureData signature = (SignatureData)new SignatureDataPersistor().Load(new SignatureDataPersistor.SignatureDataCriteria(intCertificateId));
                        g.DrawImage(ImageLoader.GetBitmap(signature.SignatureFile), rect);
                        break;
                    case PrintableItemType.Graph:
                        // The printable item's datasource picks which stored graph of the
                        // certificate is drawn.
                        DrawGraph(g, rect, (GraphData)new ReportGraphPersistor().Load(new ReportGraphPersistor.ReportGraphCriteria(intCertificateId, printableItem.Datasource)));
                        break;
                    default:
                        // Text is drawn from the rectangle's top-left point only, so it is neither
                        // wrapped nor cut off at the item's size.
                        g.DrawString(GetItemText(reportItem, printableItem), reportItem.Font, Brushes.Black, rect.Location);
                        break;
                }
                // The caption of the item stands beside it when the template gives it a font.
                if (reportItem.AssociatedFont != null)
                {
                    g.DrawString(c_language.GetSingleTranslation(printableItem.Name, certificateLanguage), reportItem.AssociatedFont, Brushes.Black,
                        reportItem.AssociatedLocation);
                }
            }
        }

        private static IPrintableItem GetPrintableItem(int printableItemId)
        {
            // A linear search in which the first item with the id wins; when no item matches, the
            // result is null.
            foreach (IPrintableItem printableItem in certificatePrintableItems)
            {
                if (printableItem.Id == printableItemId) return printableItem;
            }
            return null;
        }

        /// <summary>
        /// The text of a text, valve data, test result or certificate item. A certificate item
        /// with datasource 1 is the certificate number, with 2 the test date.
        /// </summary>
        private static string GetItemText(IReportItem reportItem, IPrintableItem printableItem)
        {
            switch (printableItem.ItemType)
            {
                case PrintableItemType.Text:
                    return reportItem.Data;
                case PrintableItemType.ValveData:
                    // A missing key, or a value that is not a string, prints as empty text.
                    string strValveValue = valveData[printableItem.Datasource] as string ?? "";
                    // Set pressure (2) and max./min. pressure (3, 4) are stored in bar and shown in
                    // the display units, as on the valve management screen.
                    if (printableItem.Datasource == 2 && c_general.IsNumberValue(strValveValue))
                        return c_category.ConvertFromBar(c_registry.applicationDisplayUnit, Convert.ToSingle(strValveValue)).ToString(c_registry.rounding1) + " " + c_registry.applicationDisplayUnit;
                    if ((printableItem.Datasource == 3 || printableItem.Datasource == 4) && c_general.IsNumberValue(strValveValue))
                        return c_category.ConvertFromBar(c_registry.pressurevacuumDisplayUnit, Convert.ToSingle(strValveValue)).ToString(c_registry.rounding3) + " " + c_registry.pressurevacuumDisplayUnit;
                    return strValveValue;
                case PrintableItemType.TestResult:
                    // A result the certificate lacks prints as empty text, and no application
                    // property is looked up for it.
                    string strValue = testResults[printableItem.Datasource] as string;
                    if (strValue == null) return "";
                    string strApplicationProperty;
                    // When the id has no property, TryGetValue leaves null, and an empty property
                    // is passed on in its place.
                    applicationProperties.TryGetValue(printableItem.Datasource, out strApplicationProperty);
                    return c_general.GetDisplayValueForOnCertificate(strApplicationProperty ?? "", strValue, certificateLanguage);
                case PrintableItemType.Certificate:
                    // Every datasource other than 2 gives the certificate number with the
                    // registry's prefix.
                    if (printableItem.Datasource == 2) return certificateData.TestDate.ToString(c_registry.shortDateString);
                    return c_registry.certificateNumberPreValue + certificateData.Nr.ToString();
                default:
                    // Image, signature and graph items are handled in PrintPage and never arrive
                    // here from it.
                    return "";
            }
        }

        /// <summary>
        /// How a test result is shown follows its application property, as on the screens.
        /// </summary>
        private static Dictionary<int, string> GetApplicationProperties()
        {
            Dictionary<int, string> properties = new Dictionary<int, string>();
            OleDbConnection connection = new OleDbConnection(c_general.strNonDSN2);
            // The connection is closed in the finally block even when the query throws.
            connection.Open();
            try
            {
                OleDbDataReader reader = new OleDbCommand("select id, applicationproperty from t_resultattribute", connection).ExecuteReader();
                while (reader.Read())
                {
                    // The id column must come back as a 32-bit integer for this cast; when an id
                    // appears twice, the last row wins.
                    properties[(int)reader["id"]] = reader["applicationproperty"].ToString();
                }
                reader.Close();
            }
            finally
            {
                connection.Close();
            }
            return properties;
        }

        /// <summary>
        /// The first curve of the graph, y against x, in a frame with the axis captions.
        /// </summary>
        private static void DrawGraph(Graphics g, RectangleF rect, GraphData graph)
        {
            // The frame is drawn even when there is nothing to plot.
            g.DrawRectangle(Pens.Black, rect.X, rect.Y, rect.Width, rect.Height);
            if (string.IsNullOrEmpty(graph.ValuesX1) || string.IsNullOrEmpty(graph.ValuesY1)) return;
            // The values are separated by semicolons and parsed by Convert.ToSingle with the
            // current culture; text that is not a number throws FormatException.
            string[] x = graph.ValuesX1.Split(';');
            string[] y = graph.ValuesY1.Split(';');
            // When one list is longer, its extra values are ignored.
            int count = Math.Min(x.Length, y.Length);
            float[] xs = new float[count], ys = new float[count];
            for (int i = 0; i < count; i++)
            {
                xs[i] = Convert.ToSingle(x[i]);
                ys[i] = Convert.ToSingle(y[i]);
            }
            // DrawLines needs at least two points, so a curve of one point draws only the frame.
            if (count < 2) return;
            // X is scaled from zero up to its largest value, while Y is scaled from its smallest
            // value to its largest.
            float maxX = c_general.GetBiggestMeasure(xs), minY = c_general.GetSmallestMeasure(ys), maxY = c_general.GetBiggestMeasure(ys);
            // These two guards prevent division by zero: if every y is 3, the range becomes 3 to 4
            // and the line runs along the bottom.
            if (maxX == 0) maxX = 1;
            if (maxY == minY) maxY = minY + 1;
            PointF[] points = new PointF[count];
            for (int i = 0; i < count; i++)
            {
                // Example: with a frame at (0,0) of 200 by 100, x = 5 with maxX = 10 gives 100,
                // and y = 2 with a range of 0 to 4 gives 100 - 50 = 50.
                points[i] = new PointF(rect.X + xs[i] / maxX * rect.Width, rect.Bottom - (ys[i] - minY) / (maxY - minY) * rect.Height);
            }
            g.DrawLines(Pens.Blue, points);
            Font font = new Font("Tahoma", 7);
            // The X caption goes just below the frame and the Y caption just inside its top-left
            // corner.
            g.DrawString(graph.CategoryX1, font, Brushes.Black, rect.X, rect.Bottom + 2);
            g.DrawString(graph.CategoryY1, font, Brushes.Black, rect.X + 2, rect.Y + 2);
        }
    }
}
