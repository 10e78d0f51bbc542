/*
 * Menu form that offers three settings screens and a way back. Each button builds the form for its
 * screen and hands it to Open, and Escape or Back hands over a new main menu. InitSettings only
 * applies c_general.AdjustStandardGUI and is skipped when c_general.blnRestrictConstruction is
 * set.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Weltedex.CRS_NET
{
	/// <summary>
	/// Settings menu: opens each settings screen that returns to it.
	/// </summary>
	public class form_settingsmenu : BaseForm
	{
		private System.Windows.Forms.Label lblTitle;
		private CRS_Button btnORingSettings;
		private CRS_Button btnDeviationSettings;
		private CRS_Button btnGuiLanguageSettings;
		private CRS_Button btnBack;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public form_settingsmenu()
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
			this.btnORingSettings = new CRS_Button();
			this.btnDeviationSettings = new CRS_Button();
			this.btnGuiLanguageSettings = new CRS_Button();
			this.btnBack = new CRS_Button();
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
			this.lblTitle.Text = "Settings";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnORingSettings
			// 
			this.btnORingSettings.DisplayFocusCues = false;
			this.btnORingSettings.Location = new System.Drawing.Point(381, 120);
			this.btnORingSettings.Name = "btnORingSettings";
			this.btnORingSettings.Size = new System.Drawing.Size(258, 50);
			this.btnORingSettings.TabIndex = 1;
			this.btnORingSettings.Text = "Valve size settings";
			this.btnORingSettings.Click += new System.EventHandler(this.btnORingSettings_Click);
			// 
			// btnDeviationSettings
			// 
			this.btnDeviationSettings.DisplayFocusCues = false;
			this.btnDeviationSettings.Location = new System.Drawing.Point(381, 180);
			this.btnDeviationSettings.Name = "btnDeviationSettings";
			this.btnDeviationSettings.Size = new System.Drawing.Size(258, 50);
			this.btnDeviationSettings.TabIndex = 2;
			this.btnDeviationSettings.Text = "Custom test settings";
			this.btnDeviationSettings.Click += new System.EventHandler(this.btnDeviationSettings_Click);
			// 
			// btnGuiLanguageSettings
			// 
			this.btnGuiLanguageSettings.DisplayFocusCues = false;
			this.btnGuiLanguageSettings.Location = new System.Drawing.Point(381, 240);
			this.btnGuiLanguageSettings.Name = "btnGuiLanguageSettings";
			this.btnGuiLanguageSettings.Size = new System.Drawing.Size(258, 50);
			this.btnGuiLanguageSettings.TabIndex = 3;
			this.btnGuiLanguageSettings.Text = "GUI and language settings";
			this.btnGuiLanguageSettings.Click += new System.EventHandler(this.btnGuiLanguageSettings_Click);
			// 
			// btnBack
			// 
			this.btnBack.DisplayFocusCues = false;
			this.btnBack.Location = new System.Drawing.Point(381, 672);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(258, 50);
			this.btnBack.TabIndex = 1012;
			this.btnBack.Text = "Back [Esc]";
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			// 
			// form_settingsmenu
			// 
			this.BackColor = System.Drawing.Color.LightGray;
			this.ClientSize = new System.Drawing.Size(1020, 762);
			this.Controls.Add(this.btnORingSettings);
			this.Controls.Add(this.btnDeviationSettings);
			this.Controls.Add(this.btnGuiLanguageSettings);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.lblTitle);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "form_settingsmenu";
			this.Text = "CRS.net";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_settingsmenu_KeyDown);
			this.ResumeLayout(false);
		}

		private void InitSettings()
		{
			c_general.AdjustStandardGUI(this);
		}

		private void form_settingsmenu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Only Escape has a key shortcut here; the settings screens are reached through their
			// buttons.
			if (e.KeyCode == Keys.Escape)
			{
				Back();
			}
		}

		private void Back()
		{
			Open(new form_mainmenu());
		}

		private void btnBack_Click(object sender, System.EventArgs e)
		{
			Back();
		}

		private void btnORingSettings_Click(object sender, System.EventArgs e)
		{
			// The handler name refers to O-rings while the button text reads "Valve size
			// settings"; both lead to form_oringsettings.
			Open(new form_oringsettings());
		}

		private void btnDeviationSettings_Click(object sender, System.EventArgs e)
		{
			Open(new form_deviationsettings());
		}
	
		private void btnGuiLanguageSettings_Click(object sender, System.EventArgs e)
		{
			Open(new form_guilanguagesettings());
		}
	}
}
