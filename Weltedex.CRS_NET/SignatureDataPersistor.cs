using System.Text;
using System.Data.OleDb;
using Weltedex.Utils;

namespace Weltedex.CRS_NET
{
    /// <summary>
    /// SignatureData is used to store the Signature file path
    /// </summary>
    public struct SignatureData
    {
        /// <summary>
        /// Signature File Path
        /// </summary>
        public string SignatureFile;
    }
}

namespace Weltedex.CRS_NET.Persistors
{
    /// <summary>
    /// SignatureDataPersistor loads SignatureData from the database for a provided CertificateId
    /// </summary>
    public class SignatureDataPersistor : PersistorBase
    {
        /// <summary>
        /// Stays -1 until Load copies an id from the criteria.
        /// </summary>
        private int _CertificateId=-1;

        /// <summary>
        /// The criteria selecting the certificate whose signature data is loaded
        /// </summary>
        public class SignatureDataCriteria:PersistorCriteriaBase
        {
            private int _CertificateId;
            /// <summary>
            /// Create a new SignatureDataCriteria for a particular CertificateId
            /// </summary>
            /// <param name="certificateId"></param>
            public SignatureDataCriteria(int certificateId)
            {
                _CertificateId = certificateId;
            }
            /// <summary>
            /// The certificate id to be returned
            /// </summary>
            public int CertificateId
            {
                get{return _CertificateId;}
                set{_CertificateId=value;}
            }
        }

        #region SQL

        //this method returns the query for this object
        private string GetQuery()
        {
            StringBuilder Sql = new StringBuilder();
            Sql.Append(" SELECT c.signaturefile FROM t_certificate c ");
            Sql.Append(" WHERE ");
            Sql.Append(" c.id = ? ");
            return Sql.ToString();
        }

        /// <summary>
        ///  Loads a SignatureData from the database
        /// </summary>
        public override object Load(PersistorCriteriaBase criteria)
		{
            //throw an exception if anything fishy is going on with the input
            if (criteria==null || !(criteria is SignatureDataPersistor.SignatureDataCriteria))
            {
                throw new System.ArgumentException("Criteria object must be of type SignatureDataCriteria and cannot be null.");
            }
            if(criteria!=null)
            {
                // The id is kept in a field, so concurrent Load calls on one instance would share
                // it.
                _CertificateId= ((SignatureDataPersistor.SignatureDataCriteria)criteria).CertificateId;
            }

            SignatureData element;
            string query= GetQuery();
            OleDbDataReader reader=null;
            // The connection is opened before the try, so a failed Open leaves nothing for the
            // finally block to close.
            OleDbConnection conn = new OleDbConnection(c_general.strNonDSN2);
            conn.Open();
            try
            {
                OleDbCommand cmd=new OleDbCommand(query, conn) ;
                // OleDb binds parameters by position, not name, so this single value fills the one
                // "?" in the query.
                cmd.Parameters.Add(new OleDbParameter("", _CertificateId));		
                reader= cmd.ExecuteReader();
                element = ReaderToSignatureData(reader);
            }
            finally
            {
                // If ExecuteReader throws, reader is still null here, so it is closed only when set.
                if (reader != null)
                    reader.Close();
                conn.Close();
            }
            return element;
        }

        //method to convert a DataReader to an SignatureData
        private SignatureData ReaderToSignatureData(OleDbDataReader reader)
        {
            // The result of Read is ignored, so an empty result set falls through to the catch
            // rather than being checked here.
            reader.Read();
            SignatureData val;
            try
            { 
                // When Read found no row, or the column is missing, this access throws and the
                // catch below yields an empty path; a DBNull value yields an empty string through
                // ToString.
                val.SignatureFile= reader["signaturefile"].ToString();
            }
            catch
            {
                val.SignatureFile= string.Empty;
            }
            return val;
        }

        #endregion
    }
}
