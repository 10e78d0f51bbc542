/*
 * Criteria for loading the items of one report, keyed by report id; ReportItems.GetReportItems
 * builds one for its persistor.
 */
using Weltedex.Utils;

namespace Weltedex.ReportGenerator
{
	/// <summary>
	/// Summary description for ReportItemCriteria.
	/// </summary>
	public class ReportItemCriteria : PersistorCriteriaBase
	{
		#region Private fields
		private int _ReportId;
		#endregion

		public ReportItemCriteria(int reportId)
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
}
