using System.Collections;
using System.Text;
using System.Data.OleDb;

using Weltedex.Utils;
using Weltedex.CRS_NET;

namespace Weltedex.CRS_NET.Persistors
{
	/// <summary>
	/// Test type structure.
	/// </summary>
	public struct TestTypeData
	{
		/// <summary>
		/// Id
		/// </summary>
		public int Id;
		/// <summary>
		/// Name
		/// </summary>
		public string Name;

		/// <summary>
		/// ToString()
		/// </summary>
		/// <returns>Name</returns>
		public override string ToString()
		{
			// Returning Name lets list controls show the test type name when they are given this
			// struct directly.
			return Name;
		}
	}

	/// <summary>
	/// Test type persistor class.
	/// </summary>
	public class TestTypePersistor : PersistorBase
	{
		#region TestTypePersistor Class Members
		#region Class Implementations
		/// <summary>
		/// Gets SQL Query 
		/// </summary>
		/// <returns>SQL Query</returns>
		private string GetQuery()
		{
			StringBuilder query = new StringBuilder();

			query.Append(" select ");
			query.Append("   tt.id, ");
			query.Append("   tt.name ");
			query.Append(" from ");
			// No where or order by clause is used, so every test type is returned in whatever
			// order the database gives.
			query.Append("   t_testtype tt ");

			return query.ToString();

		}// TestTypePersistor.GetQuery()

		/// <summary>
		/// Loads TestType Data from DB to Data Structures.
		/// </summary>
		/// <param name="criteria">Not used.</param>
		/// <returns>ArrayList with all TestTypes.</returns>
		public override object Load(PersistorCriteriaBase criteria)
		{
			
			ArrayList testtypes = null;
			string query = GetQuery();
			OleDbDataReader r = null;
			// Open is called outside the try block; a failed open leaves nothing to clean up.
			OleDbConnection conn = new OleDbConnection( c_general.strNonDSN2 );
			conn.Open();

			try
			{
				OleDbCommand command = new OleDbCommand( query, conn );
				r = command.ExecuteReader();
				testtypes = ReaderToTestType( r );
			}
			finally
			{
				if (r != null)
				{
					r.Close();
				}
				conn.Close();
			}

			return testtypes;
		}// TestTypePersistor.Load()

		/// <summary>
		/// Converts OleDbDataReader to TestType ArrayList.
		/// </summary>
		/// <param name="reader">OleLDbDataReader</param>
		/// <returns>List of TestTypeData structures.</returns>
		private ArrayList ReaderToTestType(OleDbDataReader reader)
		{
			ArrayList testTypes = new ArrayList();
			
			while (reader.Read())
			{
				TestTypeData ttInfo = new TestTypeData();
				// The cast assumes the id column is read as a 32-bit integer; a different column
				// type throws InvalidCastException.
				ttInfo.Id = (int)reader["id"];
				// A DBNull name becomes null, so ToString then returns null for that entry.
				ttInfo.Name = reader["name"] as string;
				testTypes.Add(ttInfo);
			}

			return testTypes; 

		}// TestTypePersistor.ReaderToTestType()
		#endregion Class Implementations
		#endregion TestTypePersistor Class Members
	}
}
