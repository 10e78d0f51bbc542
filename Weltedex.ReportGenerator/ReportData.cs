/*
 * Small value that describes a report by id, name and test type id; ToString returns Name, so
 * formatting it as text shows the report's name.
 */
namespace Weltedex.ReportGenerator
{
	/// <summary>
	/// Summary description for ReportData.
	/// </summary>
	public struct ReportData
	{
		#region Public methods
		public ReportData(int id, string name, int testTypeId)
		{
			this.Id = id;
			this.Name = name;
			this.TestTypeId = testTypeId;
		}

		#region Public properties
		public int Id;
		public string Name;
		public int TestTypeId;
		#endregion

		public override string ToString()
		{
			return Name;
		}
		#endregion
	}
}
