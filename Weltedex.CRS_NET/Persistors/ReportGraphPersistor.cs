/*
 * Loads the graph values and categories stored in t_graph for one printable item on one
 * certificate. The query reaches the certificate through t_test. Load copies the criteria into
 * fields and binds the certificate id and the item value in that order. It then hands the reader
 * to ReaderToGraphData, which closes it. A single GraphData is returned: when several rows match,
 * each one overwrites the last, and when none match the default value comes back.
 */
using System;
using System.Text;
using System.Data.OleDb;
using Weltedex.Utils;

namespace Weltedex.CRS_NET.Persistors
{
    public class ReportGraphPersistor : PersistorBase
    {
        /// <summary>
        /// Set from the criteria on each Load; bound as the first parameter.
        /// </summary>
        int _CertificateId;
        /// <summary>
        /// This value is compared with g.t_printableitem_id in the query.
        /// </summary>
        int _PrintableItemDatasource;

        #region Inner class ReportGraphCriteria
        public class ReportGraphCriteria : PersistorCriteriaBase
        {
            private int _CertificateId;
            private int _PrintableItemDatasource;

            public ReportGraphCriteria(int certificateId, int printableItemDatasource)
            {
                _CertificateId = certificateId;
                _PrintableItemDatasource = printableItemDatasource;
            }

            public int CertificateId
            {
                get { return _CertificateId; }
                set { _CertificateId = value; }
            }

            public int PrintableItemDatasource
            {
                get { return _PrintableItemDatasource; }
                set { _PrintableItemDatasource = value; }
            }
        }
        #endregion

        #region Custom methods

        private GraphData ReaderToGraphData(OleDbDataReader reader)
        {
            GraphData graph;
            // Returned unchanged when the query yields no rows.
            graph = default(GraphData);
            try
            {
                // Each row overwrites the same fields, so only the last row read is returned. For
                // example, two tests on the certificate that both hold a graph for the item give
                // the data of whichever row the provider returns second.
                while (reader.Read())
                {
                    // graphindex is an alias of t_printableitem_id, so Index always equals
                    // PrintableItemId.
                    graph.Index = (int)reader["graphindex"];
                    graph.PrintableItemId = (int)reader["t_printableitem_id"];
                    // The as casts turn DBNull into null for the value and category strings.
                    graph.ValuesX1 = (reader["graphvaluesx1"] as string);
                    graph.ValuesX2 = (reader["graphvaluesx2"] as string);
                    graph.ValuesY1 = (reader["graphvaluesy1"] as string);
                    graph.ValuesY2 = (reader["graphvaluesy2"] as string);
                    graph.ValuesY3 = (reader["graphvaluesy3"] as string);
                    graph.CategoryX1 = (reader["graphcategoryx1"] as string);
                    graph.CategoryX2 = (reader["graphcategoryx2"] as string);
                    graph.CategoryY1 = (reader["graphcategoryy1"] as string);
                    graph.CategoryY2 = (reader["graphcategoryy2"] as string);
                    graph.CategoryY3 = (reader["graphcategoryy3"] as string);
                }
            }
            finally
            {
                // The reader is closed here rather than in Load, whose finally block closes only
                // the connection.
                reader.Close();
            }
            return graph;
        }

        private string GetQuery()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select g.t_printableitem_id,");
            sb.Append("g.valuesx1 as graphvaluesx1,");
            sb.Append("g.valuesx2 as graphvaluesx2,");
            sb.Append("g.valuesy1 as graphvaluesy1,");
            sb.Append("g.valuesy2 as graphvaluesy2,");
            sb.Append("g.valuesy3 as graphvaluesy3,");
            sb.Append("g.categoryx1 as graphcategoryx1,");
            sb.Append("g.categoryx2 as graphcategoryx2,");
            sb.Append("g.categoryy1 as graphcategoryy1,");
            sb.Append("g.categoryy2 as graphcategoryy2,");
            sb.Append("g.categoryy3 as graphcategoryy3,");
            sb.Append("g.t_printableitem_id as graphindex");
            // t_test is joined through the where clause below.
            sb.Append(" from t_graph g, t_test t ");
            sb.Append(" where t.t_certificate_id = ? and ");
            sb.Append(" g.t_test_id = t.id and ");
            sb.Append(" g.t_printableitem_id = ? ");
            return sb.ToString();
        }

        #endregion

        #region Methods

        #region Load

        public override object Load(PersistorCriteriaBase criteria)
        {

            // A null criteria also fails the is test and throws, so the ReferenceEquals check
            // below always passes.
            if (!(criteria is ReportGraphCriteria))
            {
                throw new ArgumentException("Criteria object must be of type ReportGraphCriteria.");
            }
            if (!object.ReferenceEquals(criteria, null))
            {
                _CertificateId = (criteria as ReportGraphCriteria).CertificateId;
                _PrintableItemDatasource = (criteria as ReportGraphCriteria).PrintableItemDatasource;
            }
            GraphData returnGraphData;
            string query = GetQuery();
            OleDbConnection connection = new OleDbConnection(c_general.strNonDSN2);
            connection.Open();
            try
            {
                OleDbCommand command = new OleDbCommand(query, connection);
                // Order matches the markers: certificate id first, then the printable item value.
                command.Parameters.Add(new OleDbParameter("", _CertificateId));
                command.Parameters.Add(new OleDbParameter("", _PrintableItemDatasource));
                returnGraphData = ReaderToGraphData(command.ExecuteReader());
            }
            finally
            {
                connection.Close();
            }
            return returnGraphData;
        }

        #endregion
        #endregion
    }
}
