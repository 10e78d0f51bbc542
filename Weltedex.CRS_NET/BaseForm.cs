using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Weltedex.CRS_NET {
/// <summary>
/// Borderless base window that other forms derive from. Its background image is redrawn once to fit
/// the form's size at the time it is assigned.
/// </summary>
public class BaseForm :System.Windows.Forms.Form
{

	///----- Data area declaration -----///

	//This variable s only used for setting background image.
	private System.Drawing.Bitmap renderBmp;
	private System.ComponentModel.Container components=null;



	///----- Code area declaration -----///


	/**
	* <pre>
	* Creates the form and sets its scaling mode 
	* @param None;	
	* @return None;
	* </pre>
	**/
	///Constructor, taking over all sub-classes
	public BaseForm()
	{
		InitializeComponent();
		// Set after InitializeComponent so that automatic scaling stays off and the fixed pixel
		// layout is kept.
		AutoScaleMode=System.Windows.Forms.AutoScaleMode.None;
	}

	/**
	* <pre>
	* Disposing all components before exiting this form 
	* @param None;	
	* @return None;
	* </pre>
	**/
	protected override void Dispose(bool disposing)
	{
		if(disposing){
			if (components != null) {
				components.Dispose();
			}
		}
		// The base class releases the window handle, so it is called whether or not disposing is
		// true.
		base.Dispose(disposing);
	}

	/**
	* <pre>
	* To set up configurations to BaseForm 
	* @param None;	
	* @return None;
	* </pre>
	**/
	private void InitializeComponent()
	{
		this.SuspendLayout();
		AutoScaleBaseSize=new Size(5, 13);
		ClientSize=new Size(672, 616);
		ControlBox=false;
		FormBorderStyle=FormBorderStyle.None;
		KeyPreview=true;
		MaximizeBox=false;
		MinimizeBox=false;
		Name="BaseForm";
		StartPosition=FormStartPosition.CenterScreen;
		Text="BaseForm";
		this.ResumeLayout(false);
	}

	/**
	* <pre>
	* rewrite the method for setting background image 
	* @param None;	
	* @return None;
	* </pre>
	**/
	///This method, used for creating background image.
	public override Image BackgroundImage
	{
		// The picture is drawn once, stretched to the form's current Width and Height. A later
		// resize does not redraw it, so assign the image after the final size is set.
		set
		{
			//	here: takeout from that value
			Image img=value;

			//	here: create a local bitmap
			renderBmp=new Bitmap(Width,Height,System.Drawing.Imaging.PixelFormat.Format32bppPArgb);

			//	here: create grafic and display the image
			Graphics localGraphics=Graphics.FromImage(renderBmp);
			// The stretch ignores the source aspect ratio. The premultiplied 32-bit format keeps
			// any transparency from the source.
			localGraphics.DrawImage(img,0,0,Width,Height);

			//	here use for releasing the source first and then get out
			localGraphics.Dispose();
		}
		get
		{
			// Returns the stretched copy, not the image that was passed in. It is null until the
			// setter has run.
			return renderBmp;
		}
	}

	/**
	* <pre>
	* The given form takes the place of this one in the main window
	* @param form: the form to show;
	* @return None;
	* </pre>
	**/
	protected void Open(Form form)
	{
		// Shown before this form closes, so the MDI parent is never left without a child.
		form.MdiParent=this.MdiParent;
		form.Show();
		this.Close();
	}

}

} // end namespace
