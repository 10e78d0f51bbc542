using System; 
using System.Drawing;
using System.IO;
using System.Reflection; 
using System.ComponentModel;
using System.Windows.Forms;

namespace Weltedex.CRS_NET
{
	/// <summary>
	/// Button with predefined appearances and focus dependent background images
	/// </summary>
	public class CRS_Button : Button
	{
		/// <summary>
		/// images for differents buttons
		/// </summary>
		
		private Image CRS_Normal_Button_Background_Image;
		
		private Image CRS_Normal_Button_Selected_Image;
		
		private Image CRS_Small_Button_Background_Image;
		
		private Image CRS_Small_Button_Selected_Image;

		/// <summary>
		/// will the Button Display the Focus?
		/// </summary>
		private bool _DisplayFocusCues;
		/// <summary>
		/// What type the buttoni is?
		/// </summary>
		private string _ButtonType;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Creates the button and loads its background images
		/// </summary>
		public CRS_Button()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Must stay before the image loading only because the setter is rerun at the end; it
			// fixes the default type to "normal".
			InitSettingsCRSButton();
		
			DisplayFocusCues = false;
		
			#region Load the pictures into the button
			Assembly assem = Assembly.GetExecutingAssembly();
			
			// Resource names must match the embedded file names exactly, or the stream is null and
			// the Bitmap constructor fails.
			Stream stream = assem.GetManifestResourceStream("CRS_Button.images.standard_button_unselected.jpg");
			
			Image bmp = new Bitmap(stream);

			CRS_Normal_Button_Background_Image = bmp;
			
			stream = assem.GetManifestResourceStream("CRS_Button.images.standard_button_selected.jpg");
			
			bmp = new Bitmap(stream);
			
			CRS_Normal_Button_Selected_Image = bmp;
			
			stream = assem.GetManifestResourceStream("CRS_Button.images.small_button_unselected.jpg");
			
			bmp = new Bitmap(stream);
			
			CRS_Small_Button_Background_Image = bmp;

			stream = assem.GetManifestResourceStream("CRS_Button.images.small_button_selected.jpg");
			
			bmp = new Bitmap(stream);

			CRS_Small_Button_Selected_Image = bmp;
			#endregion

			// Reapplies the current style now that the images exist. InitSettingsCRSButton ran
			// before loading, so the "normal" style was first set with a null background image;
			// without this line the button starts with no picture.
			ButtonType = _ButtonType;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Initialize the default settings for a CRSButton
		/// </summary>
		protected void InitSettingsCRSButton() 
		{
			// The image fields are still null at this point, so only the font, colours and size
			// take effect here.
			ButtonType = "normal";
		}
		//
		// Change focuscues behavior
		//
		/// <summary>
		/// Do you want focuscues visible to the user?
		/// </summary>
        protected override bool ShowFocusCues 
		{
			get {
				// Windows Forms asks this when drawing, so the focus outline follows
				// DisplayFocusCues; it defaults to false.
				return _DisplayFocusCues;
				}
        }
		
		/// <summary>
		/// Get or set if focuscues shuld display (true / false)
		/// </summary>
		public bool DisplayFocusCues 
		{
			get {
				return _DisplayFocusCues;
			}
			set {
				// Only stores the flag; it does not repaint, so a visible outline may not update
				// until the next redraw.
				_DisplayFocusCues = value;
				}
		}

		/// <summary>
		/// If the button gets focus Do Something
		/// </summary>
		/// <param name="e"></param>
		protected override void OnGotFocus(EventArgs e) 
		{
			//
			// Change the backgroundimage if the button gets focus
			//
			if (_ButtonType == "normal") 
			{	
				// Focus gain swaps in the highlighted picture; types other than "normal" and
				// "small" keep whatever image they have.
				base.BackgroundImage = CRS_Normal_Button_Selected_Image;
			}
			else if (_ButtonType == "small")
			{
				base.BackgroundImage = CRS_Small_Button_Selected_Image;
			}
			base.OnGotFocus(e);
		}
		
		/// <summary>
		/// If the button loses its focus
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLeave(EventArgs e) 
		{
			//
			// Change the backgroundimage if the button loses focus
			//
			if (_ButtonType == "normal") 
			{
				base.BackgroundImage = CRS_Normal_Button_Background_Image;
			}
			else if (_ButtonType == "small")
			{
				base.BackgroundImage = CRS_Small_Button_Background_Image;
			}
			base.OnLeave(e);
		}
		

		/// <summary>
		/// Register properties in inspector
		/// </summary>
		#region public properties
		[Description("Set button type (normal / small / etc")]
		[DefaultValue("normal")]
		[Category("Appearance")]
		public string ButtonType 
		{
			get {
				return _ButtonType;
			}
			set {
				// A value other than "normal" or "small" changes no appearance but is still
				// stored, and the focus handlers then leave the background image untouched.
				if (value == "normal") 
				{
					base.BackColor = SystemColors.Control;
					base.BackgroundImage = CRS_Normal_Button_Background_Image;
					base.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
					base.ForeColor = Color.Black;
					base.Size = new Size(258, 50);
					base.FlatStyle = FlatStyle.Flat;

				}
				else if (value == "small") 
				{
					base.BackColor = SystemColors.Control;
					base.BackgroundImage = CRS_Small_Button_Background_Image;
					base.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
					base.ForeColor = Color.Black;
					base.Size = new Size(112, 48);
					base.FlatStyle = FlatStyle.Flat;
				}

				_ButtonType = value;
			}
		}

		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();

		}
		#endregion

	}
}
