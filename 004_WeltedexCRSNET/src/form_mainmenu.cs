using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Weltedex.CRS_NET
{
	/// <summary>
	/// Main menu: opens each screen that returns to it.
	/// </summary>
	public class form_mainmenu : BaseForm
	{
		private System.Windows.Forms.Label lblTitle;
		private CRS_Button btnValveManagement;
		private CRS_Button btnSettings;
		private CRS_Button btnExit;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public form_mainmenu()
		{
			InitializeComponent();

			if(!c_general.blnRestrictConstruction)
			{
				InitSettings();
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.lblTitle = new System.Windows.Forms.Label();
			this.btnValveManagement = new CRS_Button();
			this.btnSettings = new CRS_Button();
			this.btnExit = new CRS_Button();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(66)), ((System.Byte)(110)));
			this.lblTitle.Location = new System.Drawing.Point(80, 16);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(376, 32);
			this.lblTitle.TabIndex = 33;
			this.lblTitle.Text = "Main menu";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnValveManagement
			// 
			this.btnValveManagement.DisplayFocusCues = false;
			this.btnValveManagement.Location = new System.Drawing.Point(381, 120);
			this.btnValveManagement.Name = "btnValveManagement";
			this.btnValveManagement.Size = new System.Drawing.Size(258, 50);
			this.btnValveManagement.TabIndex = 1;
			this.btnValveManagement.Text = "Valve management";
			this.btnValveManagement.Click += new System.EventHandler(this.btnValveManagement_Click);
			// 
			// btnSettings
			// 
			this.btnSettings.DisplayFocusCues = false;
			this.btnSettings.Location = new System.Drawing.Point(381, 600);
			this.btnSettings.Name = "btnSettings";
			this.btnSettings.Size = new System.Drawing.Size(258, 50);
			this.btnSettings.TabIndex = 1011;
			this.btnSettings.Text = "Settings";
			this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
			// 
			// btnExit
			// 
			this.btnExit.DisplayFocusCues = false;
			this.btnExit.Location = new System.Drawing.Point(381, 672);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(258, 50);
			this.btnExit.TabIndex = 1012;
			this.btnExit.Text = "Exit";
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// form_mainmenu
			// 
			this.BackColor = System.Drawing.Color.LightGray;
			this.ClientSize = new System.Drawing.Size(1020, 762);
			this.Controls.Add(this.btnValveManagement);
			this.Controls.Add(this.btnSettings);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.lblTitle);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "form_mainmenu";
			this.Text = "CRS.net";
			this.ResumeLayout(false);
		}

		private void InitSettings()
		{
			c_general.AdjustStandardGUI(this);
		}

		private void btnValveManagement_Click(object sender, System.EventArgs e)
		{
			form_valvemanagement valvemanagement = new form_valvemanagement();
			valvemanagement.MdiParent = this.MdiParent;
			valvemanagement.Show();
			this.Close();
		}

		private void btnSettings_Click(object sender, System.EventArgs e)
		{
			form_settingsmenu settingsmenu = new form_settingsmenu();
			settingsmenu.MdiParent = this.MdiParent;
			settingsmenu.Show();
			this.Close();
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}
	}
}
