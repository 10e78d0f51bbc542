/*
 * Groups criteria objects for loading reports by certificate id, by report id or by test type id.
 * Each one derives from PersistorCriteriaBase and carries a single settable key. The outer class
 * only holds them.
 */
using Weltedex.Utils;

namespace Weltedex.ReportGenerator
{
	/// <summary>
	/// Summary description for ReportCriteria.
	/// </summary>
	public class ReportCriteria
	{
		public ReportCriteria()
		{
		}

		#region Public classes
		public class ReportCriteriaByCertificateId : PersistorCriteriaBase
		{
			#region Private fields
			private int _CertificateId;
			#endregion

			public ReportCriteriaByCertificateId(int certificateId)
			{
				_CertificateId = certificateId;
			}

			#region Public properties
			public int CertificateId
			{
				get{return _CertificateId;}
				set{_CertificateId = value;}
			}
			#endregion
		}

		public class ReportCriteriaByReportId : PersistorCriteriaBase
		{
			#region Private fields
			private int _ReportId;
			#endregion

			public ReportCriteriaByReportId(int reportId)
			{
				_ReportId = reportId;
			}

			#region Public properties
			public int ReportId
			{
				get{return _ReportId;}
				set{_ReportId = value;}
			}
			#endregion
		}

		public class ReportCriteriaByTestTypeId : PersistorCriteriaBase
		{
			#region Private fields
			private int _TestTypeId;
			#endregion

			public ReportCriteriaByTestTypeId(int testTypeId)
			{
				_TestTypeId = testTypeId;
			}

			#region Public properties
			public int TestTypeId
			{
				get{return _TestTypeId;}
				set{_TestTypeId = value;}
			}
			#endregion
		}
		#endregion
	}
}
