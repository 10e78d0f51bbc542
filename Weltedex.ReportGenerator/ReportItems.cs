/*
 * Collection of the items of one report, loaded through a persistor.
 */
using System.Collections;
using Weltedex.Utils;

namespace Weltedex.ReportGenerator
{
	/// <summary>
	/// Summary description for ReportItems.
	/// </summary>
	public class ReportItems : IReportItems
	{
		#region Private fields
		private ArrayList _ReportItems = new ArrayList();
		private int _ReportId = -1;
		#endregion

		public ReportItems()
		{
		}

		#region Public methods
		/// <summary>
		/// Returns null if the persistor's result is not a ReportItems.
		/// </summary>
		public static IReportItems GetReportItems(int reportId, IPersistor persister)
		{
			return persister.Load(new ReportItemCriteria(reportId)) as ReportItems;
		}

		#region Public properties
		public IEnumerable Items
		{
			get{return _ReportItems;}
		}

		/// <summary>
		/// Items whose ReportId differs from the collection's are dropped without notice; both
		/// values default to -1.
		/// </summary>
		public void Add(IReportItem item)
		{
			if(item.ReportId==_ReportId)
			{
				_ReportItems.Add(item);
			}
		}
		public void Remove(IReportItem item)
		{
			_ReportItems.Remove(item);
		}

		public int Count
		{
			get{return _ReportItems.Count;}
		}

		public int ReportId
		{
			get{return _ReportId;}
			set{_ReportId = value;}
		}
		#endregion
		#endregion
	}
}
