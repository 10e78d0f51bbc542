/*
 * Main menu screen: each button creates a new instance of its target screen and passes it to the
 * inherited Open method, while Exit ends the application. The layout is built in
 * InitializeComponent; the standard GUI adjustment runs only when construction is not restricted.
 */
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
		private CRS_Button btnValveType;
		private CRS_Button btnExplanation;
		private CRS_Button btnSetPressure;
		private CRS_Button btnControlValveMenu;
		private CRS_Button btnShutoffValveProperties;
		private CRS_Button btnShutoffValveMenu;
		private CRS_Button btnAvpsMenu;
		private CRS_Button btnPressureDropMeasurementMenu;
		private CRS_Button btnSettings;
		private CRS_Button btnExit;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public form_mainmenu()
		{
			InitializeComponent();

			// Skipped when construction is restricted, so the form then keeps its designer layout.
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
			// components stays null unless something fills it; the base form is disposed in every
			// case.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Buttons stand in two columns at x 381 and 660, 60 pixels apart; Settings and Exit get
		/// tab indexes 1011 and 1012 so they come last in the tab order.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblTitle = new System.Windows.Forms.Label();
			this.btnValveManagement = new CRS_Button();
			this.btnValveType = new CRS_Button();
			this.btnExplanation = new CRS_Button();
			this.btnSetPressure = new CRS_Button();
			this.btnControlValveMenu = new CRS_Button();
			this.btnShutoffValveProperties = new CRS_Button();
			this.btnShutoffValveMenu = new CRS_Button();
			this.btnAvpsMenu = new CRS_Button();
			this.btnPressureDropMeasurementMenu = new CRS_Button();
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
			// btnValveType
			// 
			this.btnValveType.DisplayFocusCues = false;
			this.btnValveType.Location = new System.Drawing.Point(381, 180);
			this.btnValveType.Name = "btnValveType";
			this.btnValveType.Size = new System.Drawing.Size(258, 50);
			this.btnValveType.TabIndex = 2;
			this.btnValveType.Text = "Valve type";
			this.btnValveType.Click += new System.EventHandler(this.btnValveType_Click);
			// 
			// btnExplanation
			// 
			this.btnExplanation.DisplayFocusCues = false;
			this.btnExplanation.Location = new System.Drawing.Point(381, 240);
			this.btnExplanation.Name = "btnExplanation";
			this.btnExplanation.Size = new System.Drawing.Size(258, 50);
			this.btnExplanation.TabIndex = 3;
			this.btnExplanation.Text = "System instruction";
			this.btnExplanation.Click += new System.EventHandler(this.btnExplanation_Click);
			// 
			// btnSetPressure
			// 
			this.btnSetPressure.DisplayFocusCues = false;
			this.btnSetPressure.Location = new System.Drawing.Point(381, 300);
			this.btnSetPressure.Name = "btnSetPressure";
			this.btnSetPressure.Size = new System.Drawing.Size(258, 50);
			this.btnSetPressure.TabIndex = 4;
			this.btnSetPressure.Text = "Set pressure test";
			this.btnSetPressure.Click += new System.EventHandler(this.btnSetPressure_Click);
			// 
			// btnControlValveMenu
			// 
			this.btnControlValveMenu.DisplayFocusCues = false;
			this.btnControlValveMenu.Location = new System.Drawing.Point(381, 360);
			this.btnControlValveMenu.Name = "btnControlValveMenu";
			this.btnControlValveMenu.Size = new System.Drawing.Size(258, 50);
			this.btnControlValveMenu.TabIndex = 5;
			this.btnControlValveMenu.Text = "Control valve test";
			this.btnControlValveMenu.Click += new System.EventHandler(this.btnControlValveMenu_Click);
			// 
			// btnShutoffValveProperties
			// 
			this.btnShutoffValveProperties.DisplayFocusCues = false;
			this.btnShutoffValveProperties.Location = new System.Drawing.Point(381, 420);
			this.btnShutoffValveProperties.Name = "btnShutoffValveProperties";
			this.btnShutoffValveProperties.Size = new System.Drawing.Size(258, 50);
			this.btnShutoffValveProperties.TabIndex = 6;
			this.btnShutoffValveProperties.Text = "Shut off valve size";
			this.btnShutoffValveProperties.Click += new System.EventHandler(this.btnShutoffValveProperties_Click);
			// 
			// btnShutoffValveMenu
			// 
			this.btnShutoffValveMenu.DisplayFocusCues = false;
			this.btnShutoffValveMenu.Location = new System.Drawing.Point(381, 480);
			this.btnShutoffValveMenu.Name = "btnShutoffValveMenu";
			this.btnShutoffValveMenu.Size = new System.Drawing.Size(258, 50);
			this.btnShutoffValveMenu.TabIndex = 7;
			this.btnShutoffValveMenu.Text = "Shut off valve test";
			this.btnShutoffValveMenu.Click += new System.EventHandler(this.btnShutoffValveMenu_Click);
			// 
			// btnAvpsMenu
			// 
			this.btnAvpsMenu.DisplayFocusCues = false;
			this.btnAvpsMenu.Location = new System.Drawing.Point(660, 120);
			this.btnAvpsMenu.Name = "btnAvpsMenu";
			this.btnAvpsMenu.Size = new System.Drawing.Size(258, 50);
			this.btnAvpsMenu.TabIndex = 8;
			this.btnAvpsMenu.Text = "AVPS test";
			this.btnAvpsMenu.Click += new System.EventHandler(this.btnAvpsMenu_Click);
			// 
			// btnPressureDropMeasurementMenu
			// 
			this.btnPressureDropMeasurementMenu.DisplayFocusCues = false;
			this.btnPressureDropMeasurementMenu.Location = new System.Drawing.Point(660, 180);
			this.btnPressureDropMeasurementMenu.Name = "btnPressureDropMeasurementMenu";
			this.btnPressureDropMeasurementMenu.Size = new System.Drawing.Size(258, 50);
			this.btnPressureDropMeasurementMenu.TabIndex = 9;
			this.btnPressureDropMeasurementMenu.Text = "Pressure drop measurement";
			this.btnPressureDropMeasurementMenu.Click += new System.EventHandler(this.btnPressureDropMeasurementMenu_Click);
			// 
			// btnSettings
			// 
			this.btnSettings.DisplayFocusCues = false;
			this.btnSettings.Location = new System.Drawing.Point(381, 610);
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
			this.Controls.Add(this.btnValveType);
			this.Controls.Add(this.btnExplanation);
			this.Controls.Add(this.btnSetPressure);
			this.Controls.Add(this.btnControlValveMenu);
			this.Controls.Add(this.btnShutoffValveProperties);
			this.Controls.Add(this.btnShutoffValveMenu);
			this.Controls.Add(this.btnAvpsMenu);
			this.Controls.Add(this.btnPressureDropMeasurementMenu);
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
			Open(new form_valvemanagement());
		}

		private void btnValveType_Click(object sender, System.EventArgs e)
		{
			Open(new form_selectvalvetype());
		}

		private void btnExplanation_Click(object sender, System.EventArgs e)
		{
			Open(new form_explanation());
		}

		private void btnSetPressure_Click(object sender, System.EventArgs e)
		{
			Open(new form_setpressure());
		}

		private void btnControlValveMenu_Click(object sender, System.EventArgs e)
		{
			Open(new form_controlvalvemenu());
		}

		private void btnShutoffValveProperties_Click(object sender, System.EventArgs e)
		{
			Open(new form_shutoffvalve_properties());
		}

		private void btnShutoffValveMenu_Click(object sender, System.EventArgs e)
		{
			Open(new form_shutoffvalvemenu());
		}

		private void btnAvpsMenu_Click(object sender, System.EventArgs e)
		{
			Open(new form_avpsmenu());
		}

		private void btnPressureDropMeasurementMenu_Click(object sender, System.EventArgs e)
		{
			Open(new form_pressuredropmeasurementmenu());
		}

		private void btnSettings_Click(object sender, System.EventArgs e)
		{
			Open(new form_settingsmenu());
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			// Application.Exit closes every open form, including the parent window.
			Application.Exit();
		}
	}
}
