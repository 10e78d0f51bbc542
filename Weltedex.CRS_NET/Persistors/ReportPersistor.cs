/*
 * Reads and writes report headers in t_report: id, name and test type. Load takes at most one
 * filter from the criteria (certificate, report id or test type) and stores it in one of three
 * fields. GetQuery then picks the matching SQL in that priority, and Load binds the one parameter
 * it needs. Null criteria lists every report. Results come back as an ArrayList of ReportData.
 * Insert adds a row and returns the id from GetInsertedId, and Delete removes a single row by id.
 */
using System;
using System.Collections;
using System.Text;
using System.Data.OleDb;
using System.Windows.Forms;
using Weltedex.ReportGenerator;
using Weltedex.Utils;

namespace Weltedex.CRS_NET.Persistors
{
    public class ReportPersistor : PersistorBase
    {
        /// <summary>
        /// -1 marks a filter as unset; GetQuery and the binding in Load both test for values above
        /// -1.
        /// </summary>
        private int _CertificateId = -1;
        private int _ReportId = -1;
        private int _TestTypeId = -1;

        #region Custom methods

        private string GetQuery()
        {
            // Priority order: certificate, then report, then test type; with none set the
            // unfiltered query runs.
            if (_CertificateId > -1)
                return GetCertificateQuery();
            else if (_ReportId > -1)
                return GetReportQuery();
            else if (_TestTypeId > -1)
                return GetTestTypeQuery();
            else
                return GetMainQuery();
        }

        /// <summary>
        /// The other queries append to this text, so it must end at the from clause with no where.
        /// </summary>
        private string GetMainQuery()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" select ");
            sb.Append("   r.id, ");
            sb.Append("   r.name, ");
            sb.Append("   r.t_testtype_id ");
            sb.Append(" from ");
            sb.Append("   t_report r ");
            return sb.ToString();
        }

        private string GetCertificateQuery()
        {
            StringBuilder sb = new StringBuilder(GetMainQuery());
            // Adds t_certificate as a second table, joined through c.t_report_id in the where
            // clause.
            sb.Append("   ,t_certificate c ");
            sb.Append(" where ");
            sb.Append("   c.t_report_id = r.id ");
            sb.Append("   and c.id = ? ");
            return sb.ToString();
        }

        private string GetReportQuery()
        {
            StringBuilder sb = new StringBuilder(GetMainQuery());
            sb.Append(" where ");
            sb.Append("   r.id = ? ");
            return sb.ToString();
        }

        private string GetTestTypeQuery()
        {
            StringBuilder sb = new StringBuilder(GetMainQuery());
            sb.Append(" where ");
            sb.Append("   r.t_testtype_id = ? ");
            return sb.ToString();
        }

        /// <summary>
        /// Standard insert, which accepts connection and transaction objects to facilitate
        /// two inserts in one transaction.
        /// </summary>
        /// <param name="connection">Connection object to be used.</param>
        /// <param name="transaction">Transaction object to be used. Null for no transaction.</param>
        /// <param name="insertedData">Data to be inserted.</param>
        private void Insert(OleDbConnection connection, OleDbTransaction transaction, object insertedData)
        {
            VerifyConnection(connection);
            VerifyData(insertedData);
            // The direct cast throws InvalidCastException for data that is not ReportData.
            ReportData reportData = (ReportData)insertedData;
            StringBuilder sb = new StringBuilder();
            sb.Append("insert into t_report (");
            sb.Append("name");
            sb.Append(", t_testtype_id)");
            // Two markers, bound below in the order name, test type.
            sb.Append("values (?, ?)");
            string query = sb.ToString();
            OleDbCommand command =
                new OleDbCommand(query, connection, transaction);
            command.Parameters.Add(new OleDbParameter("", reportData.Name));
            command.Parameters.Add(new OleDbParameter("", reportData.TestTypeId));
            command.ExecuteNonQuery();
        }

        private ArrayList ReaderToReportData(OleDbDataReader reader)
        {
            ArrayList reportData = new ArrayList();
            while (reader.Read())
            {
                ReportData item = new ReportData();
                item.Id = (int)reader["id"];
                // The name cast throws on DBNull.
                item.Name = (string)reader["name"];
                item.TestTypeId = (int)reader["t_testtype_id"];
                reportData.Add(item);
            }
            return reportData;
        }

        #endregion

        #region Methods

        #region Load
        /// <summary>
        /// Retreive a list of ReportData-objects
        /// </summary>
        /// <param name="criteria"></param>
        /// <returns>Returns an arraylist of ReportData-objects</returns>
        public override object Load(PersistorCriteriaBase criteria)
        {
            // Null passes this check and means no filter.
            if (criteria != null && !(criteria is ReportCriteria.ReportCriteriaByCertificateId) 
                && !(criteria is ReportCriteria.ReportCriteriaByReportId)
                && !(criteria is ReportCriteria.ReportCriteriaByTestTypeId))
            {
                throw new ArgumentException("Criteria object must be of type ReportCriteriaByCertificateId, ReportCriteriaByReportId or ReportCriteriaByTestTypeId.");
            }
            _CertificateId = -1;
            _ReportId = -1;
            _TestTypeId = -1;
            if (!object.ReferenceEquals(criteria, null))
            {
                // The fields are reset on each call, so only the current criteria sets a filter.
                if(criteria is ReportCriteria.ReportCriteriaByCertificateId)
                    _CertificateId = (criteria as ReportCriteria.ReportCriteriaByCertificateId).CertificateId;
                if (criteria is ReportCriteria.ReportCriteriaByReportId)
                    _ReportId = (criteria as ReportCriteria.ReportCriteriaByReportId).ReportId;
                if (criteria is ReportCriteria.ReportCriteriaByTestTypeId)
                    _TestTypeId = (criteria as ReportCriteria.ReportCriteriaByTestTypeId).TestTypeId;
            }
            ArrayList returnReportArray = null;
            string query = GetQuery();
            OleDbDataReader reader = null;
            OleDbConnection connection = new OleDbConnection(c_general.strNonDSN2);
            connection.Open();
            try
            {
                OleDbCommand command = new OleDbCommand(query, connection);
                // At most one parameter is bound, matching the single marker of the chosen query;
                // the main query gets none.
                if(_CertificateId > -1)
                    command.Parameters.Add(new OleDbParameter("", _CertificateId));
                if(_ReportId > -1)
                    command.Parameters.Add(new OleDbParameter("", _ReportId));
                if(_TestTypeId > -1)
                    command.Parameters.Add(new OleDbParameter("", _TestTypeId));
                reader = command.ExecuteReader();
                returnReportArray = ReaderToReportData(reader);
            }
            finally
            {
                if (reader != null)
                    reader.Close();
                connection.Close();
            }
            return returnReportArray;
        }

        /// <summary>
        /// Checks the criteria type but never uses its value; it always runs the unfiltered query.
        /// For example, a ReportCriteriaByTestTypeId still returns every report.
        /// </summary>
        public override object LoadAll(PersistorCriteriaBase criteria)
        {
            if (criteria != null && !(criteria is ReportCriteria.ReportCriteriaByCertificateId)
                && !(criteria is ReportCriteria.ReportCriteriaByReportId)
                && !(criteria is ReportCriteria.ReportCriteriaByTestTypeId))
            {
                throw new ArgumentException("Criteria object must be of type ReportCriteriaByCertificateId, ReportCriteriaByReportId or ReportCriteriaByTestTypeId.");
            }
            ArrayList returnReportArray = null;
            string query = GetMainQuery();
            OleDbDataReader reader = null;
            OleDbConnection connection = new OleDbConnection(c_general.strNonDSN2);
            connection.Open();
            try
            {
                OleDbCommand command = new OleDbCommand(query, connection);
                reader = command.ExecuteReader();
                returnReportArray = ReaderToReportData(reader);
            }
            finally
            {
                if (reader != null)
                    reader.Close();
                connection.Close();
            }
            return returnReportArray;
        }

        #endregion

        #region Insert

        /// <summary>
        /// Executes the insert operation.
        /// </summary>
        /// <param name="insertedData">The inserted data.</param>
        /// <returns>The inserted id.</returns>
        public override object Insert(object insertedData)
        {
            int id = -1;
            OleDbConnection connection =
                    new OleDbConnection(c_general.strNonDSN2);
            connection.Open();
            try
            {
                Insert(connection, null, insertedData);
                // Called on the same connection right after the insert, before it is closed.
                id = GetInsertedId(connection);
            }
            finally
            {
                connection.Close();
            }
            return id;
        }

        #endregion

        #region Delete

        /// <summary>
        /// Deletes the report row; its items go through ReportItemsPersistor.
        /// </summary>
        public override int Delete(object deletedData)
        {
            VerifyData(deletedData);
            ReportData reportData = (ReportData)deletedData;
            OleDbConnection connection = new OleDbConnection(c_general.strNonDSN2);
            connection.Open();
            try
            {
                OleDbCommand command = new OleDbCommand("delete from t_report where id = ?", connection);
                command.Parameters.Add(new OleDbParameter("", reportData.Id));
                // Returns the number of rows deleted, 0 when no report has that id; the finally
                // block still closes the connection.
                return command.ExecuteNonQuery();
            }
            finally
            {
                connection.Close();
            }
        }

        #endregion

        #endregion

    }
}
