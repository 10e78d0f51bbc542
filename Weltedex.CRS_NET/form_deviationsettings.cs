/*
 * Shows the stored deviation settings in text boxes named txtDeviation00 onward and writes them
 * back as one string. InitSettings fills each box from c_registry.strArrayDeviations by index, and
 * SaveSettings walks the same indexes to join the box texts with ";". Slot 3 is kept in liters per
 * minute but edited in sccm, so it is converted on load and converted back on save. After saving,
 * the registry settings are reloaded and the form hands over to a menu form. F2 saves, Esc goes
 * back and Enter moves to the next field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Weltedex.ActionLog;

namespace Weltedex.CRS_NET
{
	public class form_deviationsettings : BaseForm
	{
		// Windows Form Designer created controls
		private System.Windows.Forms.Label lblTitle;
		private CRS_Button btnSaveSettings;
		internal System.Windows.Forms.GroupBox groupBoxDeviations;
		private System.Windows.Forms.TextBox txtDeviation00;
		private System.Windows.Forms.TextBox txtDeviation01;
		private System.Windows.Forms.Label lblBalk2;
		private System.Windows.Forms.Label lblBalk1;
		private System.Windows.Forms.Label lblBalk4;
		private System.Windows.Forms.Label lblBalk3;
		internal System.Windows.Forms.Panel panelButtonBack;
		private CRS_Button btnBack;
		private System.Windows.Forms.Label labelSetPressure;
		private System.Windows.Forms.Label lblADBSP1;
		private System.Windows.Forms.Label lblADASP1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtDeviation03;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtDeviation02;
		private System.ComponentModel.Container components = null;

		public form_deviationsettings()
		{
			InitializeComponent();
			// When c_general.blnRestrictConstruction is set, the boxes are left empty.
			if (! c_general.blnRestrictConstruction) InitSettings();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(form_deviationsettings));
			this.lblBalk2 = new System.Windows.Forms.Label();
			this.lblBalk1 = new System.Windows.Forms.Label();
			this.lblBalk4 = new System.Windows.Forms.Label();
			this.lblBalk3 = new System.Windows.Forms.Label();
			this.lblTitle = new System.Windows.Forms.Label();
			this.btnSaveSettings = new Weltedex.CRS_NET.CRS_Button();
			this.groupBoxDeviations = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.labelSetPressure = new System.Windows.Forms.Label();
			this.txtDeviation03 = new System.Windows.Forms.TextBox();
			this.txtDeviation01 = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtDeviation00 = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.lblADASP1 = new System.Windows.Forms.Label();
			this.txtDeviation02 = new System.Windows.Forms.TextBox();
			this.lblADBSP1 = new System.Windows.Forms.Label();
			this.panelButtonBack = new System.Windows.Forms.Panel();
			this.btnBack = new Weltedex.CRS_NET.CRS_Button();
			this.groupBoxDeviations.SuspendLayout();
			this.panelButtonBack.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblBalk2
			// 
			this.lblBalk2.BackColor = System.Drawing.Color.MidnightBlue;
			this.lblBalk2.Location = new System.Drawing.Point(980, 0);
			this.lblBalk2.Name = "lblBalk2";
			this.lblBalk2.Size = new System.Drawing.Size(40, 764);
			this.lblBalk2.TabIndex = 32;
			// 
			// lblBalk1
			// 
			this.lblBalk1.BackColor = System.Drawing.Color.MidnightBlue;
			this.lblBalk1.Location = new System.Drawing.Point(0, 0);
			this.lblBalk1.Name = "lblBalk1";
			this.lblBalk1.Size = new System.Drawing.Size(40, 764);
			this.lblBalk1.TabIndex = 31;
			// 
			// lblBalk4
			// 
			this.lblBalk4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblBalk4.Location = new System.Drawing.Point(80, 712);
			this.lblBalk4.Name = "lblBalk4";
			this.lblBalk4.Size = new System.Drawing.Size(856, 8);
			this.lblBalk4.TabIndex = 39;
			// 
			// lblBalk3
			// 
			this.lblBalk3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblBalk3.Location = new System.Drawing.Point(80, 48);
			this.lblBalk3.Name = "lblBalk3";
			this.lblBalk3.Size = new System.Drawing.Size(856, 8);
			this.lblBalk3.TabIndex = 38;
			// 
			// lblTitle
			// 
			this.lblTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(66)), ((System.Byte)(110)));
			this.lblTitle.Location = new System.Drawing.Point(80, 16);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(408, 32);
			this.lblTitle.TabIndex = 37;
			this.lblTitle.Text = "Custom test settings";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnSaveSettings
			// 
			this.btnSaveSettings.BackColor = System.Drawing.SystemColors.Control;
			this.btnSaveSettings.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSaveSettings.BackgroundImage")));
			this.btnSaveSettings.ButtonType = "small";
			this.btnSaveSettings.DisplayFocusCues = false;
			this.btnSaveSettings.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSaveSettings.ForeColor = System.Drawing.Color.Black;
			this.btnSaveSettings.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveSettings.Image")));
			this.btnSaveSettings.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnSaveSettings.Location = new System.Drawing.Point(736, 584);
			this.btnSaveSettings.Name = "btnSaveSettings";
			this.btnSaveSettings.Size = new System.Drawing.Size(112, 48);
			this.btnSaveSettings.TabIndex = 999;
			this.btnSaveSettings.Text = "Save [F2]";
			this.btnSaveSettings.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnSaveSettings.UseVisualStyleBackColor = false;
			this.btnSaveSettings.Click += new System.EventHandler(this.btnSaveSettings_Click);
			// 
			// groupBoxDeviations
			// 
			this.groupBoxDeviations.BackColor = System.Drawing.Color.Transparent;
			this.groupBoxDeviations.Controls.Add(this.label3);
			this.groupBoxDeviations.Controls.Add(this.labelSetPressure);
			this.groupBoxDeviations.Controls.Add(this.txtDeviation03);
			this.groupBoxDeviations.Controls.Add(this.txtDeviation01);
			this.groupBoxDeviations.Controls.Add(this.label1);
			this.groupBoxDeviations.Controls.Add(this.txtDeviation00);
			this.groupBoxDeviations.Controls.Add(this.label2);
			this.groupBoxDeviations.Controls.Add(this.lblADASP1);
			this.groupBoxDeviations.Controls.Add(this.txtDeviation02);
			this.groupBoxDeviations.Controls.Add(this.lblADBSP1);
			this.groupBoxDeviations.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBoxDeviations.Location = new System.Drawing.Point(230, 184);
			this.groupBoxDeviations.Name = "groupBoxDeviations";
			this.groupBoxDeviations.Size = new System.Drawing.Size(554, 314);
			this.groupBoxDeviations.TabIndex = 0;
			this.groupBoxDeviations.TabStop = false;
			this.groupBoxDeviations.Text = "Custom test settings";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(25, 219);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(248, 23);
			this.label3.TabIndex = 1059;
			this.label3.Text = "Max. allowed leakage [sccm]";
			// 
			// labelSetPressure
			// 
			this.labelSetPressure.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelSetPressure.Location = new System.Drawing.Point(25, 50);
			this.labelSetPressure.Name = "labelSetPressure";
			this.labelSetPressure.Size = new System.Drawing.Size(216, 23);
			this.labelSetPressure.TabIndex = 15;
			this.labelSetPressure.Text = "Set pressure test";
			// 
			// txtDeviation03
			// 
			this.txtDeviation03.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.txtDeviation03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtDeviation03.Location = new System.Drawing.Point(360, 217);
			this.txtDeviation03.Name = "txtDeviation03";
			this.txtDeviation03.Size = new System.Drawing.Size(80, 22);
			this.txtDeviation03.TabIndex = 1058;
			this.txtDeviation03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtDeviation01
			// 
			this.txtDeviation01.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.txtDeviation01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtDeviation01.Location = new System.Drawing.Point(360, 112);
			this.txtDeviation01.Name = "txtDeviation01";
			this.txtDeviation01.Size = new System.Drawing.Size(80, 22);
			this.txtDeviation01.TabIndex = 2;
			this.txtDeviation01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(25, 189);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(248, 23);
			this.label1.TabIndex = 1057;
			this.label1.Text = "Test pressure % of set pressure";
			// 
			// txtDeviation00
			// 
			this.txtDeviation00.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.txtDeviation00.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtDeviation00.Location = new System.Drawing.Point(360, 82);
			this.txtDeviation00.Name = "txtDeviation00";
			this.txtDeviation00.Size = new System.Drawing.Size(80, 22);
			this.txtDeviation00.TabIndex = 1;
			this.txtDeviation00.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(25, 162);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(216, 23);
			this.label2.TabIndex = 1056;
			this.label2.Text = "Seat tightness test";
			// 
			// lblADASP1
			// 
			this.lblADASP1.Location = new System.Drawing.Point(25, 84);
			this.lblADASP1.Name = "lblADASP1";
			this.lblADASP1.Size = new System.Drawing.Size(248, 23);
			this.lblADASP1.TabIndex = 18;
			this.lblADASP1.Text = "Allowable deviation % (above set pressure)";
			// 
			// txtDeviation02
			// 
			this.txtDeviation02.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.txtDeviation02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtDeviation02.Location = new System.Drawing.Point(360, 187);
			this.txtDeviation02.Name = "txtDeviation02";
			this.txtDeviation02.Size = new System.Drawing.Size(80, 22);
			this.txtDeviation02.TabIndex = 1055;
			this.txtDeviation02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblADBSP1
			// 
			this.lblADBSP1.Location = new System.Drawing.Point(25, 114);
			this.lblADBSP1.Name = "lblADBSP1";
			this.lblADBSP1.Size = new System.Drawing.Size(248, 23);
			this.lblADBSP1.TabIndex = 19;
			this.lblADBSP1.Text = "Allowable deviation % (below set pressure)";
			// 
			// panelButtonBack
			// 
			this.panelButtonBack.BackColor = System.Drawing.Color.Transparent;
			this.panelButtonBack.Controls.Add(this.btnBack);
			this.panelButtonBack.Location = new System.Drawing.Point(896, 704);
			this.panelButtonBack.Name = "panelButtonBack";
			this.panelButtonBack.Size = new System.Drawing.Size(128, 64);
			this.panelButtonBack.TabIndex = 1007;
			// 
			// btnBack
			// 
			this.btnBack.BackColor = System.Drawing.SystemColors.Control;
			this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
			this.btnBack.ButtonType = "small";
			this.btnBack.DisplayFocusCues = false;
			this.btnBack.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBack.ForeColor = System.Drawing.Color.Black;
			this.btnBack.Image = ((System.Drawing.Image)(resources.GetObject("btnBack.Image")));
			this.btnBack.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnBack.Location = new System.Drawing.Point(8, 8);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(112, 48);
			this.btnBack.TabIndex = 1004;
			this.btnBack.TabStop = false;
			this.btnBack.Text = "Back [Esc]";
			this.btnBack.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnBack.UseVisualStyleBackColor = false;
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			// 
			// form_deviationsettings
			// 
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(1020, 764);
			this.Controls.Add(this.panelButtonBack);
			this.Controls.Add(this.groupBoxDeviations);
			this.Controls.Add(this.btnSaveSettings);
			this.Controls.Add(this.lblBalk4);
			this.Controls.Add(this.lblBalk3);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.lblBalk2);
			this.Controls.Add(this.lblBalk1);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "form_deviationsettings";
			this.Text = "CRS.net";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_deviationsettings_KeyDown);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.form_deviationsettings_KeyPress);
			this.groupBoxDeviations.ResumeLayout(false);
			this.groupBoxDeviations.PerformLayout();
			this.panelButtonBack.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Private subroutines
		private void form_deviationsettings_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F2) SaveSettings();
			if (e.KeyCode == Keys.Escape) BackToMenu();
		}

		private void form_deviationsettings_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter is swallowed and replaced by a Tab, so it moves focus instead of acting on the
			// control.
			if (e.KeyChar == 13)
			{
				e.Handled = true;
				SendKeys.Send("{TAB}");
			}
		}

		private void InitSettings()
		{
			c_general.AdjustStandardGUI(this);

			string strIndex;
			for (int i = 0; i < c_registry.strArrayDeviations.Length; i++)
			{
				// The index is padded to two digits to build the box name: i = 2 gives
				// "txtDeviation02", and i = 12 gives "txtDeviation12".
				if (i <= 9) strIndex = "0" + i;
				else strIndex = i.ToString();

				// Slot 3 is shown in sccm, formatted with c_registry.rounding3.
				if (i == 3)
					txtDeviation03.Text = c_category.ConvertFromLiterPerMinute("sccm", Convert.ToSingle(c_registry.strArrayDeviations[i])).ToString(c_registry.rounding3);
				else
					c_general.FindControl("txtDeviation" + strIndex, groupBoxDeviations).Text = c_registry.strArrayDeviations[i];
			}
		}
		#endregion

		#region Event procedures
		private void btnSaveSettings_Click(object sender, System.EventArgs e)
		{
			ActionLogItem.AddLogItem("Deviation settings - SAVE button pressed");
			SaveSettings();
		}

		private void SaveSettings()
		{
			string strSetting = "";
			string strIndex;

			for (int i = 0; i < c_registry.strArrayDeviations.Length; i++)
			{
				if (i < 10) strIndex = "0" + i.ToString();
				else strIndex = i.ToString();

				// The sccm text is converted back to liters per minute before saving.
				// Empty or non-numeric text shows a message and nothing is saved.
				if (i == 3)
				{
					float leakage;
					if (!float.TryParse(c_general.FindControl("txtDeviation" + strIndex, groupBoxDeviations).Text, out leakage))
					{
						MessageBox.Show("Please enter a valid number for the max. allowed leakage.");
						return;
					}
					strSetting += c_category.ConvertToLiterPerMinute("sccm", leakage).ToString();
				}
				else
					strSetting += c_general.FindControl("txtDeviation" + strIndex, groupBoxDeviations).Text;
				// A separator is added after every value except the last, so four values give
				// "a;b;c;d".
				if (i != c_registry.strArrayDeviations.Length - 1) strSetting += ";";
			}

			c_registry.SaveSetting("deviations", strSetting);
			// Reloading after the save makes the settings read from the registry include the new
			// string.
			c_registry.InitSettings();
			BackToMenu();
		}

		private void btnBack_Click(object sender, System.EventArgs e)
		{
			BackToMenu();
		}

		private void BackToMenu()
		{
			// User level 5 goes back to the settings menu and all other levels go to the main
			// menu. In both cases the new form takes this form's MDI parent before this form
			// closes.
			if (c_general.userLevel == 5)
			{
				var frm = new form_settingsmenu();
				frm.MdiParent = this.MdiParent;
				frm.Show();
				this.Close();
			}
			else
			{
				form_mainmenu frm = new form_mainmenu();
				frm.MdiParent = this.MdiParent;
				frm.Show();
				this.Close();
			}
		}
		#endregion
	}
}
