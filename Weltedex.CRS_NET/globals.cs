/*
 * Shared definitions for the valve-certificate code: enums for leakage rate, set-pressure type and
 * valve type, plain structs for certificate and graph data, and a static class of short constants
 * naming module channel lists.
 */
using System;
using System.Data.OleDb; // MS Access
using System.Windows.Forms; // for Messagebox.Show
using System.Collections.Specialized; // HybridDictionary etc.
using System.Collections; // Hashtable etc.
using System.ServiceProcess;

namespace Weltedex.CRS_NET
{
	#region module enum
	/// <summary>
	/// Members take default underlying values from declaration order (A is 0, Custom is 4), so
	/// inserting a member shifts every later value.
	/// </summary>
	public enum PV_LeakageRate
	{
		A,
		B,
		C,
		API,
		Custom
	};
	public enum PV_SetPressureType
	{
		Pressure,
		Vacuum,
		PressureVacuum
	}
	public enum PV_ValveType
	{
		Weight,
		Pilot,
		ERV,
		ERVF,
		API,
		Custom
	};
	#endregion

	public struct CertificateData
	{
		public string		NrText;
		public int			Nr;
		public int			ReportId;
		public string		TestDateText;
		public DateTime		TestDate;
	}

	public struct GraphData
	{
		public int			PrintableItemId;
		public string		ValuesX1, ValuesX2;
		public string		ValuesY1, ValuesY2, ValuesY3;
		public string		CategoryX1, CategoryX2;
		public string		CategoryY1, CategoryY2, CategoryY3;
		public int			Index;
	}

	/// <summary>
	/// Constants run 0 to 6 with no gaps or repeats; as const fields they are compiled into
	/// referencing code.
	/// </summary>
	public static class ModuleChannels
	{
        // Module channellists
        public	const short	VacuumSeatTightness		= 0;
        public const short  PressureSeatTightness   = 1;
        public const short  SelectFlowmeter         = 2;
        public const short  PressureVacuumTest      = 3;
        public const short  Venting                 = 4;
        public const short  VacuumTest              = 5;
        public const short  SupplyPressure          = 6;
	}
}
