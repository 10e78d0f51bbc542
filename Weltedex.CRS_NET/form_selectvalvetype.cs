/*
 * Lets the operator choose a valve type and, for safety valves, a left or right station, for a
 * test. The choice is written into the shared static c_test, then form_selectvalve opens in the
 * same MDI parent and this form closes. Flags in c_general decide which type buttons are enabled;
 * when safety valves are the only enabled type, the type list is skipped and the station panel is
 * shown at once. Back or Escape returns to the main menu instead.
 */
namespace Weltedex.CRS_NET
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Summary description for form_selectvalvetype.
	/// </summary>
	public class form_selectvalvetype : BaseForm
	{
		private CRS_Button btnSafetyValve;
		private CRS_Button btnControlValve;
		private CRS_Button btnShutoffValve;
		private CRS_Button btnPressureVacuum;
		private System.Windows.Forms.Label lblTitle;
		private CRS_Button btnBack;
		internal System.Windows.Forms.Panel panelButtonBack;
		/// <summary>
		/// Shares its location (339, 123) with the station panel; the code toggles Visible so only
		/// one of the two is shown.
		/// </summary>
		private System.Windows.Forms.Panel pnlValveTypeSelection;
		private System.Windows.Forms.Panel pnlSafetyValveStationSelection;
		private System.Windows.Forms.Label label1;
		private CRS_Button btnSafetyValveRightStation;
		private CRS_Button btnSafetyValveLeftStation;
		private CRS_Button btnPressureVacuumLPAir;
		/// <summary>
		/// Stays null unless designer components are added; Dispose checks it before disposing.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public form_selectvalvetype()
		{
			InitializeComponent();
			// Runs after InitializeComponent because it sets Visible and Enabled on controls
			// created there.
			InitSettings();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(form_selectvalvetype));
			this.btnSafetyValve = new CRS_Button();
			this.btnControlValve = new CRS_Button();
			this.btnShutoffValve = new CRS_Button();
			this.btnPressureVacuum = new CRS_Button();
			this.lblTitle = new System.Windows.Forms.Label();
			this.btnBack = new CRS_Button();
			this.panelButtonBack = new System.Windows.Forms.Panel();
			this.pnlValveTypeSelection = new System.Windows.Forms.Panel();
			this.btnPressureVacuumLPAir = new CRS_Button();
			this.pnlSafetyValveStationSelection = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.btnSafetyValveRightStation = new CRS_Button();
			this.btnSafetyValveLeftStation = new CRS_Button();
			this.panelButtonBack.SuspendLayout();
			this.pnlValveTypeSelection.SuspendLayout();
			this.pnlSafetyValveStationSelection.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnSafetyValve
			// 
			this.btnSafetyValve.BackColor = System.Drawing.SystemColors.Control;
			this.btnSafetyValve.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSafetyValve.BackgroundImage")));
			this.btnSafetyValve.DisplayFocusCues = false;
			this.btnSafetyValve.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSafetyValve.ForeColor = System.Drawing.Color.Black;
			this.btnSafetyValve.Location = new System.Drawing.Point(45, 51);
			this.btnSafetyValve.Name = "btnSafetyValve";
			this.btnSafetyValve.Size = new System.Drawing.Size(258, 50);
			this.btnSafetyValve.TabIndex = 0;
			this.btnSafetyValve.Text = "Safety valve";
			this.btnSafetyValve.UseVisualStyleBackColor = false;
			this.btnSafetyValve.Click += new System.EventHandler(this.btnSafetyValve_Click);
			// 
			// btnControlValve
			// 
			this.btnControlValve.BackColor = System.Drawing.SystemColors.Control;
			this.btnControlValve.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnControlValve.BackgroundImage")));
			this.btnControlValve.DisplayFocusCues = false;
			this.btnControlValve.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnControlValve.ForeColor = System.Drawing.Color.Black;
			this.btnControlValve.Location = new System.Drawing.Point(45, 140);
			this.btnControlValve.Name = "btnControlValve";
			this.btnControlValve.Size = new System.Drawing.Size(258, 50);
			this.btnControlValve.TabIndex = 1;
			this.btnControlValve.Text = "Control valve";
			this.btnControlValve.UseVisualStyleBackColor = false;
			this.btnControlValve.Click += new System.EventHandler(this.btnControlValve_Click);
			// 
			// btnShutoffValve
			// 
			this.btnShutoffValve.BackColor = System.Drawing.SystemColors.Control;
			this.btnShutoffValve.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnShutoffValve.BackgroundImage")));
			this.btnShutoffValve.DisplayFocusCues = false;
			this.btnShutoffValve.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnShutoffValve.ForeColor = System.Drawing.Color.Black;
			this.btnShutoffValve.Location = new System.Drawing.Point(45, 229);
			this.btnShutoffValve.Name = "btnShutoffValve";
			this.btnShutoffValve.Size = new System.Drawing.Size(258, 50);
			this.btnShutoffValve.TabIndex = 2;
			this.btnShutoffValve.Text = "Shut off valve";
			this.btnShutoffValve.UseVisualStyleBackColor = false;
			this.btnShutoffValve.Click += new System.EventHandler(this.btnShutoffValve_Click);
			// 
			// btnPressureVacuum
			// 
			this.btnPressureVacuum.BackColor = System.Drawing.SystemColors.Control;
			this.btnPressureVacuum.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPressureVacuum.BackgroundImage")));
			this.btnPressureVacuum.DisplayFocusCues = false;
			this.btnPressureVacuum.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPressureVacuum.ForeColor = System.Drawing.Color.Black;
			this.btnPressureVacuum.Location = new System.Drawing.Point(45, 318);
			this.btnPressureVacuum.Name = "btnPressureVacuum";
			this.btnPressureVacuum.Size = new System.Drawing.Size(258, 50);
			this.btnPressureVacuum.TabIndex = 3;
			this.btnPressureVacuum.Text = "Pressure vacuum - Vacuum";
			this.btnPressureVacuum.UseVisualStyleBackColor = false;
			this.btnPressureVacuum.Click += new System.EventHandler(this.btnPressureVacuum_Click);
			// 
			// lblTitle
			// 
			this.lblTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(66)), ((System.Byte)(110)));
			this.lblTitle.Location = new System.Drawing.Point(80, 16);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(464, 32);
			this.lblTitle.TabIndex = 17;
			this.lblTitle.Text = "Valve type";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnBack
			// 
			this.btnBack.BackColor = System.Drawing.SystemColors.Control;
			this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
			this.btnBack.ButtonType = "small";
			this.btnBack.DisplayFocusCues = false;
			this.btnBack.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
			// panelButtonBack
			// 
			this.panelButtonBack.Controls.Add(this.btnBack);
			this.panelButtonBack.Location = new System.Drawing.Point(896, 704);
			this.panelButtonBack.Name = "panelButtonBack";
			this.panelButtonBack.Size = new System.Drawing.Size(128, 64);
			this.panelButtonBack.TabIndex = 1005;
			// 
			// pnlValveTypeSelection
			// 
			this.pnlValveTypeSelection.BackColor = System.Drawing.Color.Transparent;
			this.pnlValveTypeSelection.Controls.Add(this.btnPressureVacuumLPAir);
			this.pnlValveTypeSelection.Controls.Add(this.btnControlValve);
			this.pnlValveTypeSelection.Controls.Add(this.btnPressureVacuum);
			this.pnlValveTypeSelection.Controls.Add(this.btnShutoffValve);
			this.pnlValveTypeSelection.Controls.Add(this.btnSafetyValve);
			this.pnlValveTypeSelection.Location = new System.Drawing.Point(339, 123);
			this.pnlValveTypeSelection.Name = "pnlValveTypeSelection";
			this.pnlValveTypeSelection.Size = new System.Drawing.Size(358, 510);
			this.pnlValveTypeSelection.TabIndex = 1006;
			// 
			// btnPressureVacuumLPAir
			// 
			this.btnPressureVacuumLPAir.BackColor = System.Drawing.SystemColors.Control;
			this.btnPressureVacuumLPAir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPressureVacuumLPAir.BackgroundImage")));
			this.btnPressureVacuumLPAir.DisplayFocusCues = false;
			this.btnPressureVacuumLPAir.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPressureVacuumLPAir.ForeColor = System.Drawing.Color.Black;
			this.btnPressureVacuumLPAir.Location = new System.Drawing.Point(45, 407);
			this.btnPressureVacuumLPAir.Name = "btnPressureVacuumLPAir";
			this.btnPressureVacuumLPAir.Size = new System.Drawing.Size(258, 50);
			this.btnPressureVacuumLPAir.TabIndex = 4;
			this.btnPressureVacuumLPAir.Text = "Pressure Vacuum - LP Air ";
			this.btnPressureVacuumLPAir.UseVisualStyleBackColor = false;
			this.btnPressureVacuumLPAir.Click += new System.EventHandler(this.btnPressureVacuumLPAir_Click);
			// 
			// pnlSafetyValveStationSelection
			// 
			this.pnlSafetyValveStationSelection.BackColor = System.Drawing.Color.Transparent;
			this.pnlSafetyValveStationSelection.Controls.Add(this.label1);
			this.pnlSafetyValveStationSelection.Controls.Add(this.btnSafetyValveRightStation);
			this.pnlSafetyValveStationSelection.Controls.Add(this.btnSafetyValveLeftStation);
			this.pnlSafetyValveStationSelection.Location = new System.Drawing.Point(339, 123);
			this.pnlSafetyValveStationSelection.Name = "pnlSafetyValveStationSelection";
			this.pnlSafetyValveStationSelection.Size = new System.Drawing.Size(358, 426);
			this.pnlSafetyValveStationSelection.TabIndex = 1007;
			this.pnlSafetyValveStationSelection.Visible = false;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 12F);
			this.label1.Location = new System.Drawing.Point(50, 51);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(258, 50);
			this.label1.TabIndex = 5;
			this.label1.Text = "Select Station";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnSafetyValveRightStation
			// 
			this.btnSafetyValveRightStation.BackColor = System.Drawing.SystemColors.Control;
			this.btnSafetyValveRightStation.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSafetyValveRightStation.BackgroundImage")));
			this.btnSafetyValveRightStation.DisplayFocusCues = false;
			this.btnSafetyValveRightStation.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSafetyValveRightStation.ForeColor = System.Drawing.Color.Black;
			this.btnSafetyValveRightStation.Location = new System.Drawing.Point(50, 227);
			this.btnSafetyValveRightStation.Name = "btnSafetyValveRightStation";
			this.btnSafetyValveRightStation.Size = new System.Drawing.Size(258, 50);
			this.btnSafetyValveRightStation.TabIndex = 4;
			this.btnSafetyValveRightStation.Text = "Right";
			this.btnSafetyValveRightStation.UseVisualStyleBackColor = false;
			this.btnSafetyValveRightStation.Click += new System.EventHandler(this.btnSafetyValveRightStation_Click);
			// 
			// btnSafetyValveLeftStation
			// 
			this.btnSafetyValveLeftStation.BackColor = System.Drawing.SystemColors.Control;
			this.btnSafetyValveLeftStation.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSafetyValveLeftStation.BackgroundImage")));
			this.btnSafetyValveLeftStation.DisplayFocusCues = false;
			this.btnSafetyValveLeftStation.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSafetyValveLeftStation.ForeColor = System.Drawing.Color.Black;
			this.btnSafetyValveLeftStation.Location = new System.Drawing.Point(50, 139);
			this.btnSafetyValveLeftStation.Name = "btnSafetyValveLeftStation";
			this.btnSafetyValveLeftStation.Size = new System.Drawing.Size(258, 50);
			this.btnSafetyValveLeftStation.TabIndex = 3;
			this.btnSafetyValveLeftStation.Text = "Left";
			this.btnSafetyValveLeftStation.UseVisualStyleBackColor = false;
			this.btnSafetyValveLeftStation.Click += new System.EventHandler(this.btnSafetyValveLeftStation_Click);
			// 
			// form_selectvalvetype
			// 
			this.BackColor = System.Drawing.Color.LightGray;
			this.ClientSize = new System.Drawing.Size(1020, 764);
			this.Controls.Add(this.panelButtonBack);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.pnlSafetyValveStationSelection);
			this.Controls.Add(this.pnlValveTypeSelection);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "form_selectvalvetype";
			this.Text = "CRS.net";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_selectvalvetype_KeyDown);
			this.panelButtonBack.ResumeLayout(false);
			this.pnlValveTypeSelection.ResumeLayout(false);
			this.pnlSafetyValveStationSelection.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		
		private void form_selectvalvetype_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				this.BackToMainMenu();
			}
		}

		private void InitSettings()
		{
			c_general.AdjustStandardGUI(this);

			// If only safetyvalves are enabled, valve selection gui can be skipped
			if (((c_general.blnVTSafetyValves) && (!c_general.blnVTControlValves)) && ((!c_general.blnVTShutoffValves) && (!c_general.blnVTPressureVacuum)))
			{
				// Set here because the station buttons assign only Station and rely on ValveType
				// already being SafetyValve.
				c_test.ValveType = c_enum.ValveType.SafetyValve;
				this.pnlValveTypeSelection.Visible = false;
				this.pnlSafetyValveStationSelection.Visible = true;
			}
			else
			{
				this.btnSafetyValve.Enabled = c_general.blnVTSafetyValves;
				this.btnControlValve.Enabled = c_general.blnVTControlValves;
				this.btnShutoffValve.Enabled = c_general.blnVTShutoffValves;
				this.btnPressureVacuum.Enabled = c_general.blnVTPressureVacuum;
				// Both pressure vacuum variants are governed by the single blnVTPressureVacuum
				// flag.
				this.btnPressureVacuumLPAir.Enabled = c_general.blnVTPressureVacuum;
			}
		}

		private void btnSafetyValve_Click(object sender, System.EventArgs e)
		{
			c_test.ValveType = c_enum.ValveType.SafetyValve;
			// When the flag is false, no station is chosen here and valve selection opens
			// directly.
			if(c_general.blnVTSafetyValvesLeftAndRightStation)
			{
				this.pnlValveTypeSelection.Visible = false;
				this.pnlSafetyValveStationSelection.Visible = true;
				// Focus starts on the first station button so the choice can continue from the
				// keyboard.
				this.btnSafetyValveLeftStation.Focus();
			} 
			else
			{
				valveTypeSelected();
			}
		}

		private void btnControlValve_Click(object sender, System.EventArgs e)
		{
			c_test.ValveType = c_enum.ValveType.ControlValve;
			valveTypeSelected();
		}

		private void btnShutoffValve_Click(object sender, System.EventArgs e)
		{
			c_test.ValveType = c_enum.ValveType.ShutoffValve;
			valveTypeSelected();
		}

		private void btnPressureVacuum_Click(object sender, System.EventArgs e)
		{
			c_test.ValveType = c_enum.ValveType.PressureVacuumVacuum;
			valveTypeSelected();
		}
		private void btnPressureVacuumLPAir_Click(object sender, System.EventArgs e)
		{
			c_test.ValveType = c_enum.ValveType.PressureVacuumLPAir;
			valveTypeSelected();
		}

		
		/// <summary>
		/// Opens valve selection in the same MDI parent and closes this form, so
		/// c_test.ValveType (and c_test.Station for safety valves) must already be set by the
		/// caller.
		/// </summary>
		private void valveTypeSelected()
		{
			form_selectvalve oFrmST = new form_selectvalve();
			// Sharing the MDI parent keeps the next form inside the same main window.
			oFrmST.MdiParent = this.MdiParent;
			oFrmST.Show();

			// Closing after Show leaves the new form open in the parent.
			this.Close();
		}

		private void btnBack_Click(object sender, System.EventArgs e)
		{
			BackToMainMenu();
		}

		private void BackToMainMenu()
		{
			form_mainmenu oFrmMM = new form_mainmenu();
			oFrmMM.MdiParent = this.MdiParent;
			oFrmMM.Show();
			// Same hand-over as valveTypeSelected, but to the main menu, so no selection is kept
			// from this form.
			this.Close();
		}

		private void btnSafetyValveLeftStation_Click(object sender, System.EventArgs e)
		{
			// c_test.ValveType is already SafetyValve, set either by the safety valve button or by
			// InitSettings.
			c_test.Station = c_enum.Station.Left;
			valveTypeSelected();
		}

		private void btnSafetyValveRightStation_Click(object sender, System.EventArgs e)
		{
			// ValveType is already SafetyValve here, as in the left station handler.
			c_test.Station = c_enum.Station.Right;
			valveTypeSelected();
		}
	}
}
