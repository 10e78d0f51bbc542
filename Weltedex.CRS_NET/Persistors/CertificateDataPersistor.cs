/*
 * Loads one certificate by id and returns its number, test date and report id as a CertificateData
 * value, together with two caption strings. The captions come from t_printableitem rows of item
 * type 5 with datasource 1 and 2. Load checks the criteria and copies the id into a field. It then
 * builds the query, opens a connection on c_general.strNonDSN2 and binds the id as the single
 * positional parameter. ReaderToCertificateData maps the first row, and the finally block closes
 * the reader and the connection.
 */
using System;
using System.Text;
using System.Data.OleDb;
using Weltedex.Utils;


namespace Weltedex.CRS_NET.Persistors
{
    public class CertificateDataPersistor : PersistorBase
    {
        /// <summary>
        /// Holds the id between the criteria check and the parameter binding; Load overwrites it on
        /// every call.
        /// </summary>
        private int _CertificateId = -1;

        #region Inner class CertificateDataCriteria
        public class CertificateDataCriteria : PersistorCriteriaBase
        {
            private int _CertificateId;

            public CertificateDataCriteria(int certificateId)
            {
                _CertificateId = certificateId;
            }

            public int CertificateId
            {
                get { return _CertificateId; }
                set { _CertificateId = value; }
            }
        }
        #endregion

        #region Custom methods

        private string GetQuery()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" select ");
            // Each caption is a subquery that does not depend on c, so every result row carries
            // the same two caption strings.
            sb.Append(" (select naam from t_printableitem where t_printableitemtype_id = 5 and datasource = 1) as nr_text, ");
            sb.Append(" c.nr, ");
            sb.Append(" (select naam from t_printableitem where t_printableitemtype_id = 5 and datasource = 2) as testdate_text, ");
            sb.Append(" c.testdate, ");
            sb.Append(" c.t_report_id ");
            sb.Append(" from ");
            sb.Append(" t_certificate c ");
            sb.Append(" where ");
            sb.Append(" c.id = ? ");
            return sb.ToString();
        }

        #endregion

        #region Methods

        public override object Load(PersistorCriteriaBase criteria)
        {
            // Null or a criteria of another type throws here, so the ReferenceEquals check below
            // always passes.
            if ((criteria == null || criteria is CertificateDataCriteria == false))
            {
                throw new ArgumentException(
                    "Criteria object must be of type CertificateDataCriteria and cannot be null.");
            }
            if (!object.ReferenceEquals(criteria, null))
            {
                _CertificateId = (criteria as CertificateDataCriteria).CertificateId;
            }
            CertificateData returnCertificateData;
            string query = GetQuery();
            OleDbDataReader reader = null;
            OleDbConnection connection = new OleDbConnection(c_general.strNonDSN2);
            connection.Open();
            try
            {
                OleDbCommand command = new OleDbCommand(query, connection);
                // OleDb binds by position to the ? marker, so the parameter name is left empty.
                command.Parameters.Add(new OleDbParameter("", _CertificateId));
                reader = command.ExecuteReader();
                returnCertificateData = ReaderToCertificateData(reader);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
                connection.Close();
            }
            return returnCertificateData;
        }

        private CertificateData ReaderToCertificateData(OleDbDataReader reader)
        {
            // The result of Read is not checked; when no certificate has this id, the indexer
            // reads below throw.
            reader.Read();
            CertificateData certificateData;
            // The direct casts throw InvalidCastException on a DBNull column.
            certificateData.NrText = (string)reader["nr_text"];
            certificateData.Nr = (int)reader["nr"];
            certificateData.ReportId = (int)reader["t_report_id"];
            certificateData.TestDateText = (string)reader["testdate_text"];
            certificateData.TestDate = (DateTime)reader["testdate"];
            return certificateData;
        }

        #endregion

    }
}
