/*
 * Stores one placed report element: its ids, geometry, font and data, plus the geometry and font
 * of a paired description control. The designer also keeps the live controls here and attaches
 * this object to a control's Tag, where its handlers read it back.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Weltedex.ReportGenerator
{
	/// <summary>
	/// Summary description for ReportItem.cs.
	/// </summary>
	public class ReportItem : IReportItem
	{
		#region	Private fields
		private Control _CurrentControl = null;
		private Control _AssociatedControl = null;

		/// <summary>
		/// True for the value control or a single control, and false for the description half of a
		/// label pair.
		/// </summary>
		private bool _IsMaster;
		/// <summary>
		/// Ids start at -1 until they are set. ReportItems.Add compares ReportId, so an item still
		/// at -1 joins only a collection whose ReportId is also -1.
		/// </summary>
		private int _Id = -1;
		private int _ReportId = -1;
		private int _PrintableItemId = -1;
		private Point _Location;
		private Size _Size;
		private Point _AssociatedLocation;
		private Size _AssociatedSize;
		/// <summary>
		/// Holds the file path for images and the text for text items.
		/// </summary>
		private string _Data = null;
		private Font _Font=null;
		private Font _AssociatedFont=null;
		#endregion

		#region Public constructors
		public ReportItem()
		{
		}

		public ReportItem(int id)
		{
			_Id = id;
		}
		#endregion

		#region Public methods
		#region Public properties
		public Control CurrentControl
		{
			get{return _CurrentControl;}
			set{_CurrentControl = value;}
		}

		public Control AssociatedControl
		{
			get{return _AssociatedControl;}
			set{_AssociatedControl = value;}
		}

		public bool IsMaster
		{
			get{return _IsMaster;}
			set{_IsMaster = value;}
		}

		public int Id
		{
			get{return _Id;}
			set{_Id = value;}
		}

		public int ReportId
		{
			get{return _ReportId;}
			set{_ReportId = value;}
		}

		public int PrintableItemId
		{
			get{return _PrintableItemId;}
			set{_PrintableItemId = value;}
		}

		public Point Location
		{
			get{return _Location;}
			set{_Location = value;}
		}

		public Size Size
		{
			get{return _Size;}
			set{_Size = value;}
		}

		public Point AssociatedLocation
		{
			get{return _AssociatedLocation;}
			set{_AssociatedLocation = value;}
		}

		public Size AssociatedSize
		{
			get{return _AssociatedSize;}
			set{_AssociatedSize = value;}
		}

		public string Data
		{
			get{return _Data;}
			set{_Data = value;}
		}

		public Font Font
		{
			get{return _Font;}
			set{_Font = value;}
		}

		public Font AssociatedFont
		{
			get{return _AssociatedFont;}
			set{_AssociatedFont = value;}
		}
		#endregion
		#endregion
	}
}
