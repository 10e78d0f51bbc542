using System;
using System.Collections.Specialized;
using System.Text;
using System.Data.OleDb;

using Weltedex.Utils;
using Weltedex.CRS_NET;

namespace Weltedex.CRS_NET.Persistors
{
	/// <summary>
	/// Class for loading valve data related to a certificate.
	/// </summary>
	public class ValveDataPersistor : PersistorBase
	{
		#region ValveDataPersistor Class Members
		#region Class Variables
		/// <summary>
		/// Holds the certificate id taken from the last criteria passed to Load, and -1 until then.
		/// </summary>
		private int _CertificateId = -1;
		#endregion Class Variables

		#region Class Constructors
		/// <summary>
		/// ValveDataPersistor class constructor.
		/// </summary>
		public ValveDataPersistor()
		{ 

		}// ValveDataPersistor.ValveDataPersistor()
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
			query.Append(" vr.t_valveattribute_id, ");
			query.Append(" vr.value ");
			query.Append(" from ");
			query.Append(" t_join_valve_valveattribute vr, ");
			query.Append(" t_test t ");
			query.Append(" where ");
			// The join goes through t_test, so the valve attributes of each valve tested under the
			// certificate are returned once per matching test row.
			query.Append(" t.t_valve_id = vr.t_valve_id ");
			query.Append(" and t.t_certificate_id = ? ");
			
			return query.ToString();

		}// ValveDataPersistor.GetQuery()

		/// <summary>
		/// Loads Valve Data from DB to Data Structure.
		/// </summary>
		/// <param name="criteria">ValveDataCriteria object.</param>
		/// <returns>HybridDictionary of valve values keyed by valve attribute id.</returns>
		public override object Load(PersistorCriteriaBase criteria)
		{
			// Null and wrong criteria types are rejected here, before a connection is opened.
			if(criteria == null || !(criteria is ValveDataCriteria) )
			{
				throw new ArgumentException("Criteria object must be of type ValveDataCriteria and cannot be null.");
			}

			if (criteria != null)
			{
				_CertificateId = (criteria as ValveDataCriteria).CertificateId;
			}

			HybridDictionary certificates = null;
			string query = GetQuery();
			OleDbDataReader r = null;
			OleDbConnection conn = new OleDbConnection( c_general.strNonDSN2 );
			conn.Open();

			try
			{
				OleDbCommand command = new OleDbCommand( query, conn );
				// The one unnamed parameter binds by position to the single ? in the query.
				command.Parameters.Add( new OleDbParameter("", _CertificateId ) );
                r = command.ExecuteReader();
				certificates = ReaderToValveData( r );
			}
			finally
			{
				if (r != null)
				{
					r.Close();
				}
				// Closing the reader first, then the connection, happens whether or not the reader
				// call throws.
				conn.Close();
			}

			return certificates;
		}// ValveDataPersistor.Load()

		/// <summary>
		/// Converts OleDbDataReader to ValveData dictionary.
		/// </summary>
		/// <param name="reader">OleLDbDataReader</param>
		/// <returns>HybridDictionary of valve values keyed by valve attribute id.</returns>
		private HybridDictionary ReaderToValveData(OleDbDataReader reader)
		{
			HybridDictionary certificates = new HybridDictionary();
			
			while (reader.Read())
			{
				// A repeated attribute id, from a certificate with two tests on one valve or two
				// valves sharing an attribute id, keeps the last value read. A DBNull
				// value is stored as null.
				certificates[(int)reader["t_valveattribute_id"]] = (reader["value"] as string);
			}

			return certificates; 

		}// ValveDataPersistor.ReaderToValveData()

		#endregion Class Implementations

		#region ValveDataCriteria Class
		/// <summary>
		/// ValveData criteria class.
		/// </summary>
		public class ValveDataCriteria : PersistorCriteriaBase
		{
			#region ValveDataCriteria Class Members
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
			public ValveDataCriteria(int certificateId) : base()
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
			#endregion ValveDataCriteria Class Members
		}// ValveDataPersistor.ValveDataCriteria 
		#endregion ValveDataCriteria Class

		#endregion ValveDataPersistor Class Members
	}
}
