using System;
using System.Drawing;
using System.Windows.Forms;

namespace Weltedex.CRS_NET
{
	/// <summary>
	/// The main window; every screen is shown inside it, starting with the main menu.
	/// </summary>
	public class form_mdiparent : System.Windows.Forms.Form
	{
		public form_mdiparent()
		{
			this.BackColor = System.Drawing.Color.LightGray;
			this.ClientSize = new System.Drawing.Size(1024, 768);
			this.IsMdiContainer = true;
			this.Name = "form_mdiparent";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "CRS.net";
			this.Load += new System.EventHandler(this.form_mdiparent_Load);
		}

		private void form_mdiparent_Load(object sender, System.EventArgs e)
		{
			form_mainmenu mainmenu = new form_mainmenu();
			mainmenu.MdiParent = this;
			mainmenu.Show();
		}
	}
}
