/*
 * Loads printable item definitions from t_printableitem into a HybridDictionary keyed by item id.
 * The criteria decide between two queries. With a report and a test type, Load returns the
 * distinct items placed in that report through t_reportitem. With only a test type, it returns
 * every item for that type. Both queries also include items whose t_testtype_id is -1. The fields
 * _ReportId and _TestType carry the criteria from Load to GetQuery and to the parameter binding,
 * so they must be set before the query is chosen.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Collections.Specialized;
using Weltedex.ReportGenerator;
using Weltedex.Utils;

namespace Weltedex.CRS_NET.Persistors
{
    public class PrintableItemPersistor : PersistorBase
    {
        /// <summary>
        /// -1 means no report filter; GetQuery picks the test-type query in that case.
        /// </summary>
        private int _ReportId = -1;
        private int _TestType = -1;

        #region Custom methods

        private string GetQuery()
        {
            if (_ReportId == -1)
            {
                return GetAllPrintableItemsForTestTypeQuery();
            }
            else
                return GetPrintableItemsInReportQuery();
        }

        private string GetAllPrintableItemsForTestTypeQuery()
        {
            // Takes one parameter, the test type. Rows with test type -1 match every test type.
            return "select * from t_printableitem where t_testtype_id = -1 or t_testtype_id = ?";
        }

        private string GetPrintableItemsInReportQuery()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select distinct pi.* from t_printableitem pi ");
            sb.Append("inner join t_reportitem ri on ri.printable_item_id = pi.id ");
            // Takes two parameters in this order: report id, then test type. Distinct keeps an
            // item placed several times in the report from producing duplicate ids.
            sb.Append("where ri.report_id = ? and (t_testtype_id = -1 or t_testtype_id = ?) ");
            return sb.ToString();
        }

        private HybridDictionary ReaderToPrintableItems(OleDbDataReader reader)
        {
            HybridDictionary printableItems = new HybridDictionary();
            while (reader.Read())
            {
                IPrintableItem printableItem = new PrintableItem();
                printableItem.Id = (int)reader["id"];
                // The name cast throws on DBNull, while the description uses as and becomes null.
                printableItem.Name = (string)reader["naam"];
                printableItem.Description = reader["omschrijving"] as string;
                // A null datasource is stored as -1.
                if (!reader.IsDBNull(reader.GetOrdinal("datasource")))
                {
                    printableItem.Datasource = (int)reader["datasource"];
                }
                else
                {
                    printableItem.Datasource = -1;
                }
                // The unboxing cast works only if the provider returns the column as a 16-bit
                // integer.
                printableItem.ItemType = DbToItemType((Int16)reader["t_printableitemtype_id"]);
                printableItem.TestType = (int)reader["t_testtype_id"];
                // Add throws on a duplicate id.
                printableItems.Add(printableItem.Id, printableItem);
            }
            return printableItems;
        }

        /// <summary>
        /// Maps the stored codes 0 to 5 to item types; any other code throws ArgumentException.
        /// </summary>
        private PrintableItemType DbToItemType(Int16 dbType)
        {
            switch (dbType)
            {
                case 1:
                    return PrintableItemType.PrintableItemLabel;
                case 0:
                    return PrintableItemType.PrintableItemText;
                case 2:
                    return PrintableItemType.PrintableItemRectangle;
                case 3:
                    return PrintableItemType.PrintableItemLine;
                case 4:
                    return PrintableItemType.PrintableItemImage;
                case 5:
                    return PrintableItemType.PrintableItemDataField;
                default:
                    throw new ArgumentException(String.Format(
                        "No printable item of type [{0}] found.", dbType));
            }
        }

        #endregion

        #region Methods

        #region Load

        public override object Load(PersistorCriteriaBase criteria)
        {
            // Null criteria is accepted and leaves both fields at their previous values. On a new
            // instance that gives test type -1, so only the items with t_testtype_id -1 come back.
            if (criteria != null && !(criteria is PrintableItemCriteria.PrintableItemCriteriaByReportAndTestType)
                && !(criteria is PrintableItemCriteria.PrintableItemCriteriaByTestType))
            {
                throw new ArgumentException("Criteria object must be of type int or null.");
            }
            if (!object.ReferenceEquals(criteria, null))
            {
                if (criteria is PrintableItemCriteria.PrintableItemCriteriaByReportAndTestType)
                {
                    _ReportId = (criteria as PrintableItemCriteria.PrintableItemCriteriaByReportAndTestType).ReportId;
                    _TestType = (criteria as PrintableItemCriteria.PrintableItemCriteriaByReportAndTestType).TestType;
                }
                else if(criteria is PrintableItemCriteria.PrintableItemCriteriaByTestType)
                {
                    // Clears any report id left by an earlier report-based load, so that GetQuery
                    // picks the test-type query.
                    _ReportId = -1;
                    _TestType = (criteria as PrintableItemCriteria.PrintableItemCriteriaByTestType).TestType;
                }
            }
            HybridDictionary returnPrintableItems = null;
            string query = GetQuery();
            OleDbDataReader reader = null;
            OleDbConnection connection = new OleDbConnection(c_general.strNonDSN2);
            connection.Open();
            try
            {
                OleDbCommand command = new OleDbCommand(query, connection);
                // The report id is bound only when the report query was chosen, so the parameter
                // count matches that query's two ? markers.
                if (_ReportId > -1)
                {
                    command.Parameters.Add(new OleDbParameter("", _ReportId));
                }
                // The test type is bound in both cases and is always the last marker.
                command.Parameters.Add(new OleDbParameter("", _TestType));
                reader = command.ExecuteReader();
                returnPrintableItems = ReaderToPrintableItems(reader);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
                connection.Close();
            }
            return returnPrintableItems;
        }

        #endregion

        #endregion

    }
}
