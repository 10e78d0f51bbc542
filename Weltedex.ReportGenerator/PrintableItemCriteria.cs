/*
 * Groups criteria objects for looking up printable items: by report and test type, by test type
 * alone, or by id. Each one derives from PersistorCriteriaBase and holds only its settable keys,
 * which a persistor can read when loading. The outer class has no state of its own.
 */
using Weltedex.Utils;

namespace Weltedex.ReportGenerator
{
	/// <summary>
	/// Summary description for PrintableItemCriteria.
	/// </summary>
	public class PrintableItemCriteria 
	{
		#region Public classes
		public PrintableItemCriteria()
		{
		}

		/// <summary>
		/// The constructor sets both keys together, so a query needs the report and the test type
		/// it filters on.
		/// </summary>
		public class PrintableItemCriteriaByReportAndTestType : PersistorCriteriaBase
		{
			#region Private fields
			private int _ReportId;
			private int _TestType;
			#endregion

			public PrintableItemCriteriaByReportAndTestType(int reportId, int testType)
			{
				_TestType = testType;
				_ReportId = reportId;
			}

			#region Public properties
			public int ReportId
			{
				get{return _ReportId;}
				set{_ReportId = value;}
			}

			public int TestType
			{
				get{return _TestType;}
				set{_TestType = value;}
			}
			#endregion
		}

		public class PrintableItemCriteriaByTestType : PersistorCriteriaBase
		{
			#region Private fields
			private int _TestType;
			#endregion

			public PrintableItemCriteriaByTestType(int testType)
			{
				_TestType = testType;
			}

			#region Public properties
			public int TestType
			{
				get{return _TestType;}
				set{_TestType = value;}
			}
			#endregion
		}

		public class PrintableItemCriteriaById : PersistorCriteriaBase
		{
			#region Private fields
			private int _Id;
			#endregion

			public PrintableItemCriteriaById(int id)
			{
				_Id = id;
			}

			#region Public properties
			public int Id
			{
				get{return _Id;}
				set{_Id = value;}
			}
			#endregion
		}
		#endregion
		

	}
}
