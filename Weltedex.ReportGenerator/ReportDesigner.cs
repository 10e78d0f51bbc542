/*
 * Runs an interactive layout surface for a report and keeps all its state in static fields, so
 * there is one designer per process. CreateReportControl turns printable items, or stored report
 * items, into labels, text boxes and picture boxes on Canvas. It tags each of them with a
 * ReportItem and wires its mouse events back into this class. Mouse down adds a control to
 * SelectedControls and, with the right button, starts a drag or a resize; mouse move applies the
 * offset and mouse up ends both. The nudge, align, even-spacing, font and location operations all
 * act on SelectedControls. Canvas and Settings must be set before any control is created or any
 * handler runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

namespace Weltedex.ReportGenerator
{
	/// <summary>
	/// Summary description for ReportDesigner.
	/// </summary>
	internal class ReportDesigner
	{
		#region Private static fields
		private static Panel _Canvas = null;
		private static IReportSettings _Settings = null;
		private static TextBox _NewCoordinateTextBox = null;
		/// <summary>
		/// Holds controls in the order they were selected. The align and even-spacing methods use
		/// the first entry (and the last) as their reference, so this order matters.
		/// </summary>
		private static ArrayList _SelectedControls = new ArrayList();
		private static bool _Dragging = false;
		/// <summary>
		/// Pointer position inside the grabbed control, in that control's client coordinates, taken
		/// on a right-button mouse down; mouse move measures its deltas from here.
		/// </summary>
		private static Point _StartDragLocation;
		/// <summary>
		/// Size of the grabbed control at mouse down; a resize adds the pointer delta to this
		/// value, not to the current size.
		/// </summary>
		private static Size _StartSize;
		/// <summary>
		/// _Resizable means the pointer is hovering over a resize edge; _Resizing means a resize is
		/// in progress, which mouse down starts only while _Resizable is true.
		/// </summary>
		private static bool _Resizable = false;
		private static ResizeCursorPosition _ResizeCursorPosition = ResizeCursorPosition.NotSet;
		private static bool _Resizing = false;
		private static ContextMenu _LocationContextMenu = null;
		#endregion

		#region Internal static properties
		internal static Panel Canvas
		{
			get{return _Canvas;}
			set{_Canvas = value;}
		}

		internal static IReportSettings Settings
		{
			get{return _Settings;}
			set{_Settings = value;}
		}
		#endregion
		
		#region Private static methods
		/// <summary>
		/// Takes the coordinate entry box off Canvas and clears the field, which ends the edit
		/// without moving the owner control.
		/// </summary>
		private static void RemoveTextBox()
		{
			Canvas.Controls.Remove(_NewCoordinateTextBox);
			_NewCoordinateTextBox = null;
		}

		/// <summary>
		/// Parses the entry box text as x,y. Example: "12,34" gives (12,34). "12" or "1,2,3" split
		/// into something other than two parts and throw the generic InvalidCoordinateException.
		/// "a,3" throws one that names "a".
		/// </summary>
		private static Point GetInsertedCoordinates()
		{
			string[] pointParts = _NewCoordinateTextBox.Text.Split(new char[]{','});
			if(pointParts.Length != 2)
			{
				throw new InvalidCoordinateException();
			}

			int x, y;
			try
			{
				x = int.Parse(pointParts[0]);
			}
			catch
			{
				throw new InvalidCoordinateException(pointParts[0]);
			}
			try
			{
				y = int.Parse(pointParts[1]);
			}
			catch
			{
				throw new InvalidCoordinateException(pointParts[1]);
			}

			return new Point(x,y);
		}

		internal static ArrayList SelectedControls
		{
			get{return _SelectedControls;}
		}

		private static void ReportControlMouseUp(object sender, MouseEventArgs e)
		{
			StopDragging();
			StopResizing();
		}

		/// <summary>
		/// Hover, resize and drag share this handler. While no drag or resize is active, hovering
		/// over a tagged control only updates the resize-edge state. Each delta is the pointer
		/// position minus the grab point, both relative to the control under the pointer.
		/// </summary>
		private static void ReportControlMouseMove(object sender, MouseEventArgs e)
		{
			Control controlSender = sender as Control;

			int deltaX = e.X - _StartDragLocation.X;
			int deltaY = e.Y - _StartDragLocation.Y;

			if((controlSender.Tag is ReportItem) && (_Dragging==false) && (_Resizing==false))
			{
				SetResizable(controlSender, e);
			}

			if(_Resizing)
			{
				ResizeSelection(deltaX, deltaY);
			}

			// Adds the delta to every selected control. Because the grabbed control moves with the
			// pointer, the pointer lands back near the grab point, so the next delta is only the
			// movement since this event. Example: a grab at (5,5) with the pointer at (8,5) moves
			// all selected controls 3 pixels right.
			if(_Dragging)
			{
				foreach(Control control in _SelectedControls)
				{
					control.Location = new Point(control.Location.X + deltaX, control.Location.Y + deltaY);
				}
			}
		}

		/// <summary>
		/// Sets the size to the start size plus the delta. For right and bottom edges the control's
		/// origin stays put, so the delta is the total movement since mouse down. Example: start
		/// width 100, grab at X=98 and pointer at X=120 give width 122. For left and top edges the
		/// delta is inverted, so moving outward grows the control.
		/// </summary>
		private static void ResizeSelection(int deltaX, int deltaY)
		{
			foreach(Control control in SelectedControls)
			{
				switch(_ResizeCursorPosition)
				{
					case(ResizeCursorPosition.Left):
					case(ResizeCursorPosition.LeftBottom):
						deltaX *= -1;
						Reposition(control, deltaX, deltaY);
						break;
					case(ResizeCursorPosition.Top):
					case(ResizeCursorPosition.RightTop):
						deltaY *= -1;
						Reposition(control, deltaX, deltaY);
						break;
					case(ResizeCursorPosition.LeftTop):
						deltaX *= -1;
						deltaY *= -1;
						Reposition(control, deltaX, deltaY);
						break;
					// A right-edge resize keeps the height, and a bottom-edge resize keeps the
					// width.
					case(ResizeCursorPosition.Right):
						deltaY = 0;
						break;
					case(ResizeCursorPosition.Bottom):
						deltaX = 0;
						break;
				}

				control.Size = new Size(_StartSize.Width + deltaX, _StartSize.Height + deltaY);
			}
		}

		private static void Reposition(Control control, int deltaX, int deltaY)
		{
		}

		/// <summary>
		/// True when val lies between 4 below baseValue and baseValue itself. Example: a control
		/// 100 wide treats X from 96 to 100 as its right edge.
		/// </summary>
		private static bool IsInMargin(int val, int baseValue)
		{
			int beforeMargin = 0;
			int afterMargin = 4;

			return ((val>=(baseValue-afterMargin)) && (val<=(baseValue+beforeMargin)));
		}

		/// <summary>
		/// Edge detection applies only when this control is the single selected one. The right edge
		/// is checked before the bottom, so the bottom-right corner counts as Right. In every other
		/// case the resize state and the cursor are reset.
		/// </summary>
		private static void SetResizable(Control control, MouseEventArgs e)
		{
			if((SelectedControls.Count==1) && (SelectedControls.Contains(control)))
			{
				if(IsInMargin(e.X, control.Size.Width))
				{
					_ResizeCursorPosition = ResizeCursorPosition.Right;
					Canvas.Cursor = Cursors.SizeNWSE;
					_Resizable = true;
				}
				else if(IsInMargin(e.Y, control.Size.Height))
				{
					_ResizeCursorPosition = ResizeCursorPosition.Bottom;
					Canvas.Cursor = Cursors.SizeNWSE;
					_Resizable = true;
				}
				else
				{
					StopResizing();
				}
			}
			else
			{
				StopResizing();
			}
		}

		/// <summary>
		/// Leaving a control removes the pair highlight and ends any drag, so a drag stops once the
		/// pointer leaves the control.
		/// </summary>
		private static void ReportControlLeave(object sender, System.EventArgs e)
		{
			ToggleIdentifyAssociatedControl(sender as Control, false);
			StopDragging();
		}

		private static void ReportControlEnter(object sender, EventArgs e)
		{
			ToggleIdentifyAssociatedControl(sender as Control, true);
		}

		private static void ReportControlClick(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Reloads the image from the tagged item's Data; when Data is empty, LoadImage asks for a
		/// file instead.
		/// </summary>
		private static void ReportPictureBoxDoubleClick(object sender, System.EventArgs e)
		{
			String path = (((PictureBox)sender).Tag as ReportItem).Data;
			LoadImage(sender as PictureBox, ref path);
		}

		internal static bool IsDragging
		{
			get {return _Dragging;}
		}

		/// <summary>
		/// Ends a drag and restores the default cursor; Canvas must already be set.
		/// </summary>
		internal static void StopDragging()
		{
			_Dragging = false;
			Canvas.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Puts all three resize fields back to idle, so the next hover must find an edge again
		/// before a resize can start.
		/// </summary>
		internal static void StopResizing()
		{
			_ResizeCursorPosition = ResizeCursorPosition.NotSet;
			_Resizing = false;
			_Resizable = false;
			Canvas.Cursor = Cursors.Default;
		}

		/// <summary>
		/// The four Move methods each nudge every selected control by one pixel in their direction.
		/// </summary>
		internal static void MoveControlsLeft()
		{
			foreach(Control control in _SelectedControls)
			{
				Point location = control.Location;
				control.Location = new Point(location.X - 1, location.Y);
			}
		}

		internal static void MoveControlsRight()
		{
			foreach(Control control in _SelectedControls)
			{
				Point location = control.Location;
				control.Location = new Point(location.X + 1, location.Y);
			}
		}

		internal static void MoveControlsUp()
		{
			foreach(Control control in _SelectedControls)
			{
				Point location = control.Location;
				control.Location = new Point(location.X, location.Y - 1);
			}
		}

		internal static void MoveControlsDown()
		{
			foreach(Control control in _SelectedControls)
			{
				Point location = control.Location;
				control.Location = new Point(location.X, location.Y + 1);
			}
		}

		/// <summary>
		/// Moves the control kept in the entry box's Tag to the typed point and then removes the
		/// box. If parsing throws, the box stays and nothing moves.
		/// </summary>
		internal static void ReplaceControl()
		{
			Point point = GetInsertedCoordinates();
			(_NewCoordinateTextBox.Tag as Control).Location = point;
			RemoveTextBox();
		}

		/// <summary>
		/// With exactly one control selected, the dialog opens on that control's font; otherwise it
		/// opens on its default. On OK the chosen font goes to every selected control, and with
		/// none selected nothing changes.
		/// </summary>
		internal static void SetFont()
		{
			FontDialog dialog = new FontDialog();
			if(SelectedControls.Count==1)
			{
				dialog.Font = (SelectedControls[0] as Control).Font;
			}

			if(dialog.ShowDialog() == DialogResult.OK)
			{
				foreach(Control control in SelectedControls)
				{
					control.Font = dialog.Font;
				}
			}
		}

		/// <summary>
		/// Applies only when exactly one control is selected; otherwise the call does nothing.
		/// </summary>
		internal static void SetLocation(int xLocation, int yLocation)
		{
			if(SelectedControls.Count==1)
			{
				(SelectedControls[0] as Control).Location = new Point(xLocation, yLocation);
			}
		}

		/// <summary>
		/// Any mouse button selects the control, and this handler only ever adds to the selection.
		/// Only the right button records the grab point and start size, then starts a resize if the
		/// hover found an edge, or a drag if it did not.
		/// </summary>
		private static void ReportControlMouseDown(object sender, MouseEventArgs e)
		{
			// BringToFront() - yes we need this since we now have overlapping controls
			//					see CreateControlViewLabel()
			Control controlSender = (Control)sender;
			controlSender.BringToFront();
				
			if(!_SelectedControls.Contains(sender))
			{
				AddToSelection(controlSender);
			}

			if(e.Button == MouseButtons.Right)
			{
				_StartDragLocation = new Point(e.X, e.Y);
				_StartSize = controlSender.Size;
				if(_SelectedControls.Contains(sender))
				{
					if(_Resizable)
					{
						_Resizing = true;
					}
					else
					{
						_Dragging = true;
					}
				}
			}
		}

		/// <summary>
		/// Return applies the typed coordinate only when the sending box carries its owner control
		/// in Tag. F6 removes the box without moving anything.
		/// </summary>
		private static void NewCoordinateTextBoxKeyDown(object sender, KeyEventArgs e)
		{
			switch(e.KeyCode)
			{
				case(Keys.Return):
					if( (sender is TextBox) && ((sender as TextBox).Tag is Control) )
					{
						ReplaceControl();
					}
					break;
				case(Keys.F6):
					RemoveTextBox();
					break;
			}
			
		}

		/// <summary>
		/// Colors the control and its partner red on enter and restores the system text color on
		/// leave. Controls without a ReportItem tag are ignored, and a missing partner is skipped.
		/// </summary>
		private static void ToggleIdentifyAssociatedControl(Control control, bool identifyOn)
		{
			if(control.Tag != null && control.Tag is ReportItem)
			{
				ReportItem item = control.Tag as ReportItem;
				if(identifyOn)
				{
					item.CurrentControl.ForeColor = Color.Red;
					if(item.AssociatedControl!=null)
					{
						item.AssociatedControl.ForeColor = Color.Red;
					}
				}
				else
				{
					item.CurrentControl.ForeColor = SystemColors.ControlText;
					if(item.AssociatedControl!=null)
					{
						item.AssociatedControl.ForeColor = SystemColors.ControlText;
					}
				}
			}
		}

		/// <summary>
		/// Wires every designer mouse handler to the control; picture boxes also get a double click
		/// handler to choose or reload their image.
		/// </summary>
		private static void SetMethodHandlers(Control control)
		{
			control.MouseEnter+=new EventHandler(ReportControlEnter);
			control.MouseLeave+=new EventHandler(ReportControlLeave);
			control.MouseDown+=new MouseEventHandler(ReportControlMouseDown);
			control.MouseUp+=new MouseEventHandler(ReportControlMouseUp);
			control.MouseMove+=new MouseEventHandler(ReportControlMouseMove);
			control.Click+=new EventHandler(ReportControlClick);
			if(control is PictureBox)
			{
				control.DoubleClick+= new EventHandler(ReportPictureBoxDoubleClick);
			}
		}

		/// <summary>
		/// Reverses SetControlSelected: window background, transparent for labels and picture
		/// boxes, and no border.
		/// </summary>
		private static void SetControlDeselected(Control control)
		{
			control.BackColor = SystemColors.Window;
			if(control is Label)
			{
				control.BackColor = Color.Transparent;
				(control as Label).BorderStyle = BorderStyle.None;
			}
			else if(control is TextBox)
			{
				(control as TextBox).BorderStyle = BorderStyle.None;
			}
			else if(control is PictureBox)
			{
				control.BackColor = Color.Transparent;
				(control as PictureBox).BorderStyle = BorderStyle.None;
			}
		}

		/// <summary>
		/// Marks a selected control with a pale yellow background and a single-line border.
		/// </summary>
		private static void SetControlSelected(Control control)
		{
			control.BackColor = Color.FromArgb(255, 255, 192);
			if(control is Label)
			{
				(control as Label).BorderStyle = BorderStyle.FixedSingle;
			}
			else if(control is TextBox)
			{
				(control as TextBox).BorderStyle = BorderStyle.FixedSingle;
			}
			else if(control is PictureBox)
			{
				(control as PictureBox).BorderStyle = BorderStyle.FixedSingle;
			}
		}

		/// <summary>
		/// The guards here and in RemoveFromSelection keep SelectedControls free of duplicates and
		/// keep the styling in step with membership.
		/// </summary>
		private static void AddToSelection(Control sender)
		{
			if(!_SelectedControls.Contains(sender))
			{
				SetControlSelected(sender);
				_SelectedControls.Add(sender);
			}
		}

		private static void RemoveFromSelection(Control sender)
		{
			if(_SelectedControls.Contains(sender))
			{
				SetControlDeselected(sender);
				_SelectedControls.Remove(sender);
			}
		}

		/// <summary>
		/// Restyles every selected control as deselected before emptying the list.
		/// </summary>
		internal static void ClearSelection()
		{
			foreach(Control control in _SelectedControls)
			{
				SetControlDeselected(control);
			}
			_SelectedControls.Clear();
		}

		private static Label CreateLabel(string text, Control parent)
		{
			Label label = new Label();
			label.Parent = parent;
			label.Text = text;

			return label;
		}

		private static Label CreateBorderedLabel(string text, Control parent)
		{
			Label label = CreateLabel(text, parent);
			label.BorderStyle = BorderStyle.FixedSingle;

			return label;
		}

		/// <summary>
		/// Value and description labels size themselves to their text, sit on top of other
		/// controls, and get the designer handlers so they can be selected and moved.
		/// </summary>
		private static Label CreateControlViewLabel(String text, Control parent, Point location, Font font)
		{
			Label label = CreateLabel(text, parent);
			label.Location = location;
			label.AutoSize = true;
			label.Font = font;
			label.BringToFront();

			SetMethodHandlers(label);

			return label;
		}

		private static TextBox CreateTextBox(Control parent, string text)
		{
			TextBox textBox = new TextBox();
			textBox.Parent = parent;
			textBox.Text = text;

			return textBox;
		}

		/// <summary>
		/// Places the entry box on the owner's parent at the given spot, 50 by 22, with the shared
		/// Apply menu. Its Tag holds the owner, which ReplaceControl later moves.
		/// </summary>
		private static TextBox CreateLocationTextBox(Control owner, string text, Point location)
		{
			TextBox textBox = CreateTextBox(owner.Parent, text);
			textBox.Size = new Size(50,22);
			textBox.Location = location;
			textBox.BringToFront();
			textBox.ContextMenu = GetLocationContextMenu();
			textBox.Tag = owner;
			textBox.KeyDown += new KeyEventHandler(NewCoordinateTextBoxKeyDown);

			return textBox;
		}

		/// <summary>
		/// Built once on first use and shared after that; Apply runs ReplaceControl.
		/// </summary>
		private static ContextMenu GetLocationContextMenu()
		{
			if(_LocationContextMenu==null)
			{
				_LocationContextMenu = new ContextMenu();
				MenuItem mnuApply = _LocationContextMenu.MenuItems.Add("&Apply");
				mnuApply.Click += new EventHandler(LocationContextMenuClick);
			}

			return _LocationContextMenu;
		}

		private static void LocationContextMenuClick(object sender, EventArgs e)
		{
			ReplaceControl();
		}

		private static TextBox CreateControlViewTextBox(Control owner, string text, Point location, Size size, Font font)
		{
			TextBox textBox = CreateTextBox(owner, text);
			textBox.Location = location;
			// A stored size is applied only if either side is larger than 1; a size of 0 by 0
			// keeps the default text box size.
			if( (size.Height>1) || (size.Width>1) )
			{
				textBox.Size = size;
			}
			textBox.BringToFront();
			textBox.MaxLength = 255;
			textBox.Font = font;

			SetMethodHandlers(textBox);
			return textBox;
		}

		private static PictureBox CreatePictureBox(Control parent, string imagePath)
		{
			PictureBox pictureBox = new PictureBox();
			pictureBox.Parent = parent;
			pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;

			return pictureBox;
		}

		/// <summary>
		/// With no stored size, the box sizes itself to the loaded image and then switches to
		/// stretch, so later resizing scales the picture. The path is passed by reference so that a
		/// file chosen in LoadImage reaches the caller.
		/// </summary>
		private static PictureBox CreateControlViewPictureBox(Control parent, ref string imagePath, Point location, Size size)
		{
			PictureBox pictureBox = CreatePictureBox(parent, imagePath);
			pictureBox.Location = location;
			if( (size.Height>1) || (size.Width>1) )
			{
				pictureBox.Size = size;
			}
			else
			{
				pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
			}

			SetMethodHandlers(pictureBox);
			// Tag is not set yet at this point, so LoadImage cannot store the path; SetImage does
			// that after SetMetaData.
			LoadImage(pictureBox, ref imagePath);

			pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
			return pictureBox;
		}

		/// <summary>
		/// An empty path opens a file chooser and takes its file name, which is empty if the user
		/// cancels; ImageLoader then shows the placeholder image. The final path is written to the
		/// tagged item's Data when a tag exists.
		/// </summary>
		private static void LoadImage(PictureBox pictureBox, ref string path)
		{
			if((path==null) || (path==String.Empty))
			{
				OpenFileDialog dialog = new OpenFileDialog();
				dialog.Filter = "All Images|*.bmp;*.jpg;*.jpeg;*.jpe;*.png;*.gif|" 
					+"Windows Bitmap (*.bmp)|*.bmp|"
					+"JPEG Image (*.jpg, *.jpeg, *.jpe)|*.jpg;*.jpeg;*.jpe|"
					+"Portable Network Graphic (*.png)|*.png|"
					+"Graphics Interchange Format (*.gif)|*.gif";
                dialog.ShowDialog();
				path = dialog.FileName;
			}

			pictureBox.Image = ImageLoader.GetBitmap(path);
			SetPathToMetaData(pictureBox.Tag as IReportItem, path);
		}

		private static void SetPathToMetaData(IReportItem metaData, string path)
		{
			if(metaData!=null)
			{
				metaData.Data = path;
			}
		}

		/// <summary>
		/// Creates the ReportItem that every handler reads from Tag, linking the control to its
		/// partner, the printable item and the current report; Settings must be set first.
		/// </summary>
		private static void SetMetaData(Control currentControl, Control associatedControl, IPrintableItem item, bool isMaster)
		{
			ReportItem metaData = new ReportItem();
			metaData.CurrentControl = currentControl;
			metaData.IsMaster = isMaster;
			metaData.AssociatedControl = associatedControl;
			metaData.PrintableItemId = item.Id;
			metaData.ReportId = Settings.ReportId;

			currentControl.Tag = metaData;
		}

		/// <summary>
		/// Creates a description label with the item name and a value label with the name in
		/// parentheses. The value label is the master, and each label points to the other.
		/// </summary>
		private static void SetTestResult(IPrintableItem item, ControlSettings valueSettings, ControlSettings descriptionSettings)
		{
			Label descriptionControl = CreateControlViewLabel(item.Name, Canvas, descriptionSettings.Location, descriptionSettings.Font);
			Label valueControl = CreateControlViewLabel("(" + item.Name + ")", Canvas, valueSettings.Location, valueSettings.Font);
			SetMetaData(valueControl, descriptionControl, item, true);
			SetMetaData(descriptionControl, valueControl, item, false);
		}

		/// <summary>
		/// A text box has no partner, so it is the master with a null associated control.
		/// </summary>
		private static void SetTextBox(IPrintableItem item, ControlSettings textBoxSettings, string text)
		{
			TextBox textBox = CreateControlViewTextBox(Canvas, text, textBoxSettings.Location, textBoxSettings.Size, textBoxSettings.Font);
			textBox.SelectAll();
			SetMetaData(textBox, null, item, true);
		}

		/// <summary>
		/// The path is written to Data again after tagging, because the tag did not exist yet when
		/// the image loaded.
		/// </summary>
		private static void SetImage(IPrintableItem item, ControlSettings imageSettings, string path)
		{
			PictureBox pictureBox = CreateControlViewPictureBox(Canvas, ref path, imageSettings.Location, imageSettings.Size);
			SetMetaData(pictureBox, null, item, true);
			SetPathToMetaData(pictureBox.Tag as IReportItem, path);
		}

		/// <summary>
		/// Graph and signature placeholders load fixed relative paths, which File.Exists resolves
		/// against the current directory. If the file is missing, ImageLoader falls back to its
		/// invalid-image file.
		/// </summary>
		private static void SetGraph(IPrintableItem item, ControlSettings graphSettings)
		{
			SetImage(item, graphSettings, "images\\graphimage.gif");
		}

		private static void SetSignature(IPrintableItem item, ControlSettings signatureSettings)
		{
			SetImage(item, signatureSettings, "images\\signature.png");
		}

		#endregion

		#region Internal static methods
		/// <summary>
		/// Chooses the kind of control from the item type. Empty text gets a placeholder, images
		/// use data as their path, and result-like items get a pair of labels. Graphs and
		/// signatures ignore data, and any other type creates nothing.
		/// </summary>
		internal static void CreateReportControl(IPrintableItem item, String data, ControlSettings valueSettings, ControlSettings descriptionSettings)
		{
			switch(item.ItemType)
			{
				case(PrintableItemType.Text):
					if((data==null) || (data==String.Empty))
					{
						data = "<Custom text>";
					}
					SetTextBox(item, valueSettings, data);
					break;
				case(PrintableItemType.Image):
					SetImage(item, valueSettings, data);
					break;
				case(PrintableItemType.TestResult):
				case(PrintableItemType.ValveData):
				case(PrintableItemType.Certificate):
					SetTestResult(item, valueSettings, descriptionSettings);
					break;
				case(PrintableItemType.Graph):
					SetGraph(item, valueSettings);
					break;
				case(PrintableItemType.Signature):
					SetSignature(item, valueSettings);
					break;
			}
		}

		/// <summary>
		/// Rebuilds a saved item: it finds the matching printable item, throwing if there is none,
		/// then passes on the stored value and associated geometry and fonts.
		/// </summary>
		internal static void CreateReportControl(IReportItem item)
		{
			IPrintableItem printableItem = ReportManager.GetPrintableItem(item);
			if(printableItem==null)
			{
				throw new PrintableItemNotFoundException(String.Format(
					"The printable item ({0}) corresponding to the report item ({1}) was not found.",
					item.PrintableItemId,
					item.Id));
			}

			ControlSettings valueSettings = new ControlSettings(item.Location, item.Size, item.Font);
			ControlSettings descriptionSettings = new ControlSettings(item.AssociatedLocation, item.AssociatedSize, item.AssociatedFont);
			CreateReportControl(printableItem, item.Data, valueSettings, descriptionSettings);
		}

		/// <summary>
		/// Deleting either half of a pair removes both halves; control.Tag must be a ReportItem.
		/// For an unpaired control, the second removal receives null.
		/// </summary>
		internal static void DeleteReportControls(Control control)
		{
			// get associated control
			Control associatedControl = (control.Tag as ReportItem).AssociatedControl;
			RemoveControl(control);
			RemoveControl(associatedControl);
		}

		/// <summary>
		/// Any failure is rethrown as a plain Exception that carries the original as its inner
		/// exception.
		/// </summary>
		private static void RemoveControl(Control control)
		{
			try
			{
				RemoveFromSelection(control);
				Canvas.Controls.Remove(control);
			}
			catch(Exception exc)
			{
				string message = "NOTE: The assumption was made that both an arraylist and a controlcollection are able to cope with objects that are null or not in the list. If not, this needs to be checked first.";
				throw new Exception(message, exc);
			}
		}

		#region Align & even
		/// <summary>
		/// Aligns all selected controls to the first one's X and then clears the selection. With an
		/// empty selection the index throws, and the catch makes the call do nothing.
		/// </summary>
		public static void AlignLeft()
		{
			// get the first item so that we know the x location to set 
			// the rest to...
			try
			{
				Int32 xLocation = ((Control)SelectedControls[0]).Location.X;

				// set all the selected controls to align with overall top left
				foreach (Control control in SelectedControls)
				{
					Point location = control.Location;
					Point newLocation = new Point(xLocation, location.Y);
					control.Location = newLocation;
				}
				ClearSelection();
			}
			catch (Exception) {}
		}

		/// <summary>
		/// Works like AlignLeft, but on Y.
		/// </summary>
		public static void AlignTop()
		{
			try
			{
				// get the first item so that we know the y location to set 
				// the rest to...
				Int32 yLocation = ((Control)SelectedControls[0]).Location.Y;

				// set all the selected controls to align with overall top left
				foreach (Control control in SelectedControls)
				{
					Point location = control.Location;
					Point newLocation = new Point(location.X, yLocation);
					control.Location = newLocation;
				}
				ClearSelection();
			}
			catch (Exception) {}
		}

		/// <summary>
		/// Spreads the selection evenly between the X of the first and last selected controls, in
		/// selection order rather than screen order. Integer division can drop a remainder: X
		/// values 10, 50 and 101 give an increment of 45 and positions 10, 55, 100. A single
		/// selected control divides by zero; the catch swallows it and the selection stays.
		/// </summary>
		public static void EvenSpaceX()
		{
			try
			{
				int originalX = ((Control)SelectedControls[0]).Location.X;
				int finalX = ((Control)SelectedControls[SelectedControls.Count - 1]).Location.X;
				int increment = (finalX - originalX) / (SelectedControls.Count - 1);

				for(int i=0; i<SelectedControls.Count; i++)
				{
					Point newLocation = new Point(originalX + (i * increment),
						((Control)SelectedControls[i]).Location.Y);
					((Control)SelectedControls[i]).Location = newLocation;
				}
				ClearSelection();
			}
			catch (Exception) {}
		}

		/// <summary>
		/// Works like EvenSpaceX, but along Y.
		/// </summary>
		public static void EvenSpaceY()
		{
			try
			{
				int originalY = ((Control)SelectedControls[0]).Location.Y;
				int finalY = ((Control)SelectedControls[SelectedControls.Count - 1]).Location.Y;
				int increment = (finalY - originalY) / (SelectedControls.Count - 1);

				for(int i=0; i<SelectedControls.Count; i++)
				{
					Point newLocation = new Point(((Control)SelectedControls[i]).Location.X,
						originalY + (i * increment));
					((Control)SelectedControls[i]).Location = newLocation;
				}
				ClearSelection();
			}
			catch (Exception) {}
		}
		#endregion
		#endregion
	}
}
