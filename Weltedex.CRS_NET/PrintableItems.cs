using System.Collections;
using System.Collections.Specialized;
using Weltedex.ReportGenerator;
using Weltedex.Utils;

namespace Weltedex.CRS_NET
{
    /// <summary>
    /// The printable items of a certificate template.
    /// </summary>
    public class PrintableItems
    {
        /// <summary>
        /// The items placed on the report of the test type, or, for report id -1, every printable
        /// item of the test type.
        /// </summary>
        public static ArrayList GetPrintableItems(int reportId, int testType, IPersistor persistor)
        {
            PersistorCriteriaBase criteria;
            if (reportId == -1)
                criteria = new PrintableItemCriteria.PrintableItemCriteriaByTestType(testType);
            else
                criteria = new PrintableItemCriteria.PrintableItemCriteriaByReportAndTestType(reportId, testType);
            return new ArrayList(((HybridDictionary)persistor.Load(criteria)).Values);
        }
    }
}
