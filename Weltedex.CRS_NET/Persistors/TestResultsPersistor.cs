using System;
using System.Collections.Specialized;
using System.Text;
using System.Data.OleDb;

using Weltedex.Utils;
using Weltedex.CRS_NET;

namespace Weltedex.CRS_NET.Persistors
{
	/// <summary>
	/// Test results persistor class.
	/// </summary>
	public class TestResultsPersistor : PersistorBase
	{
		#region TestResultsPersistor Class Members
		#region Class Variables
		/// <summary>
		/// Holds the certificate id taken from the last criteria passed to Load, and -1 until then.
		/// </summary>
		private int _CertificateId = -1;
		#endregion Class Variables

		#region Class Constructors
		/// <summary>
		/// TestResultsPersistor class constructor.
		/// </summary>
		public TestResultsPersistor()
		{ 

		}// TestResultsPersistor.TestResultsPersistor()
		#endregion Class Constructors

		#region Class Implementations
		/// <summary>
		/// Gets SQL Query 
		/// </summary>
		/// <returns>SQL Query</returns>
		private string GetQuery()
		{
			StringBuilder query = new StringBuilder();

			query.Append(" select ");
			query.Append(" tr.t_resultattribute_id, ");
			query.Append(" tr.value ");
			query.Append(" from ");
			query.Append(" t_join_test_resultattribute tr, ");
			query.Append(" t_test t ");
			query.Append(" where ");
			query.Append(" t.id = tr.t_test_id ");
			// The single positional ? placeholder is filled by the one unnamed OLE DB parameter
			// added in Load, so the placeholder count and the parameter order must stay matched.
			query.Append(" and t.t_certificate_id = ? ");
			
			return query.ToString();

		}// TestResultsPersistor.GetQuery()

		/// <summary>
		/// Loads Result Data from DB to Data Structure.
		/// </summary>
		/// <param name="criteria">TestResultsCriteria object.</param>
		/// <returns>HybridDictionary of result values keyed by result attribute id.</returns>
		public override object Load(PersistorCriteriaBase criteria)
		{
			// The type check is the only guard; passing null or another criteria type fails here
			// before any connection is opened.
			if(criteria == null || !(criteria is TestResultsCriteria) )
			{
				throw new ArgumentException("Criteria object must be of type TestResultsCriteria and cannot be null.");
			}

            if (criteria != null)
            {
				_CertificateId = (criteria as TestResultsCriteria).CertificateId;
			}

			HybridDictionary certificates = null;
			string query = GetQuery();
			OleDbDataReader r = null;
			// The connection is opened before the try block, so if Open throws there is nothing to
			// close and the finally block never runs.
			OleDbConnection conn = new OleDbConnection( c_general.strNonDSN2 );
			conn.Open();

			try
			{
				OleDbCommand command = new OleDbCommand( query, conn );
				// OLE DB binds parameters by position, not by name, so the empty name is enough as
				// long as only one ? is in the query.
				command.Parameters.Add( new OleDbParameter("", _CertificateId ) );
				r = command.ExecuteReader();
				certificates = ReaderToTestResults( r );
			}
			finally
			{
				// The reader is closed before the connection so that the connection is released
				// with no open reader on it.
				if (r != null)
				{
					r.Close();
				}
				conn.Close();
			}

			// An empty dictionary is returned when the certificate has no results; null is
			// returned only if the try block throws before assigning it.
			return certificates;
		}// TestResultsPersistor.Load()

		/// <summary>
		/// Converts OleDbDataReader to TestResults dictionary.
		/// </summary>
		/// <param name="reader">OleLDbDataReader</param>
		/// <returns>HybridDictionary of result values keyed by result attribute id.</returns>
		private HybridDictionary ReaderToTestResults(OleDbDataReader reader)
		{
			HybridDictionary certificates = new HybridDictionary();
			
			while (reader.Read())
			{
				// A repeated result attribute id, from a certificate with two tests on one valve,
				// keeps the last value read. A value that is not a string, such as DBNull, is
				// stored as null.
				certificates[(int)reader["t_resultattribute_id"]] = (reader["value"] as string);
			}

			return certificates; 

		}// TestResultsPersistor.ReaderToTestResults()

		#endregion Class Implementations

		#region TestResultsCriteria Class
		/// <summary>
		/// TestResults criteria class.
		/// </summary>
		public class TestResultsCriteria : PersistorCriteriaBase
		{
			#region TestResultsCriteria Class Members
			#region Class Variables
			/// <summary>
			/// Certificate Id
			/// </summary>
			private int _CertificateId;
			#endregion Class Variables

			#region Class Constructors
			/// <summary>
			/// Criteria class constructor.
			/// </summary>
			/// <param name="certificateId">Certificate Id</param>
			public TestResultsCriteria(int certificateId) : base()
			{
				_CertificateId = certificateId;
			}
			#endregion Class Constructors

			#region Class Properties
			/// <summary>
			/// Gets and sets Certificate Id
			/// </summary>
			public int CertificateId
			{
				get{return _CertificateId;}
				set{_CertificateId = value;}
			}
			
			#endregion Class Properties
			#endregion TestResultsCriteria Class Members
		}// TestResultsPersistor.TestResultsCriteria 
		#endregion TestResultsCriteria Class

		#endregion TestResultsPersistor Class Members
	}
}
