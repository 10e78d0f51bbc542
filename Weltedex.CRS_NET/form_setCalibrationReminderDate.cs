/*
 * A modal dialog that asks when the sensor calibration reminder should reappear: one year ahead,
 * two years ahead, a fixed date, or a date chosen in the picker. The Set handler saves the chosen
 * date under the "dateSensorReminder" key through c_registry, calls c_registry.InitSettings, and
 * closes with OK. Enter presses Set and Escape cancels, both routed through the form's KeyDown
 * handler. Any exception during the save shows a message and closes with Cancel.
 */
namespace Weltedex.CRS_NET
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public class form_setCalibrationReminderDate : BaseForm
	{
		private System.Windows.Forms.RadioButton rbCustumDate;
		private System.Windows.Forms.RadioButton rbNever;
		private System.Windows.Forms.RadioButton rb2year;
		private System.Windows.Forms.RadioButton rb1year;
		private System.Windows.Forms.DateTimePicker dtCustomDate;
		private CRS_Button btnSetNewReminderDate;
		private CRS_Button btnCancel;
		private System.Windows.Forms.Panel pnlReminderDateSelection;
		private System.Windows.Forms.Label lblTitle;

		private System.ComponentModel.Container components = null;

		public form_setCalibrationReminderDate()
		{
			InitializeComponent();
			// Runs after InitializeComponent because it translates texts by form name and focuses
			// the default 1-year option, both of which need the controls to exist.
			InitSettings();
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

		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(form_setCalibrationReminderDate));
			this.pnlReminderDateSelection = new System.Windows.Forms.Panel();
			this.rbCustumDate = new System.Windows.Forms.RadioButton();
			this.rbNever = new System.Windows.Forms.RadioButton();
			this.rb2year = new System.Windows.Forms.RadioButton();
			this.rb1year = new System.Windows.Forms.RadioButton();
			this.dtCustomDate = new System.Windows.Forms.DateTimePicker();
			this.lblTitle = new System.Windows.Forms.Label();
			this.btnSetNewReminderDate = new CRS_Button();
			this.btnCancel = new CRS_Button();
			this.pnlReminderDateSelection.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlReminderDateSelection
			// 
			this.pnlReminderDateSelection.BackColor = System.Drawing.Color.Transparent;
			this.pnlReminderDateSelection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlReminderDateSelection.Controls.Add(this.rbCustumDate);
			this.pnlReminderDateSelection.Controls.Add(this.rbNever);
			this.pnlReminderDateSelection.Controls.Add(this.rb2year);
			this.pnlReminderDateSelection.Controls.Add(this.rb1year);
			this.pnlReminderDateSelection.Controls.Add(this.dtCustomDate);
			this.pnlReminderDateSelection.Location = new System.Drawing.Point(8, 112);
			this.pnlReminderDateSelection.Name = "pnlReminderDateSelection";
			this.pnlReminderDateSelection.Size = new System.Drawing.Size(384, 120);
			this.pnlReminderDateSelection.TabIndex = 8;
			// 
			// rbCustumDate
			// 
			this.rbCustumDate.Location = new System.Drawing.Point(16, 80);
			this.rbCustumDate.Name = "rbCustumDate";
			this.rbCustumDate.Size = new System.Drawing.Size(144, 24);
			this.rbCustumDate.TabIndex = 4;
			this.rbCustumDate.Text = "Custom date:";
			// 
			// rbNever
			// 
			this.rbNever.Location = new System.Drawing.Point(16, 56);
			this.rbNever.Name = "rbNever";
			this.rbNever.Size = new System.Drawing.Size(360, 24);
			this.rbNever.TabIndex = 3;
			this.rbNever.Text = "Never again";
			// 
			// rb2year
			// 
			this.rb2year.Location = new System.Drawing.Point(16, 32);
			this.rb2year.Name = "rb2year";
			this.rb2year.Size = new System.Drawing.Size(360, 24);
			this.rb2year.TabIndex = 2;
			this.rb2year.Text = "2 years from today";
			// 
			// rb1year
			// 
			this.rb1year.Checked = true;
			this.rb1year.Location = new System.Drawing.Point(16, 8);
			this.rb1year.Name = "rb1year";
			this.rb1year.Size = new System.Drawing.Size(360, 24);
			this.rb1year.TabIndex = 1;
			this.rb1year.TabStop = true;
			this.rb1year.Text = "1 year from today";
			// 
			// dtCustomDate
			// 
			this.dtCustomDate.Location = new System.Drawing.Point(176, 80);
			this.dtCustomDate.Name = "dtCustomDate";
			this.dtCustomDate.TabIndex = 8;
			this.dtCustomDate.TabStop = false;
			// 
			// lblTitle
			// 
			this.lblTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTitle.Location = new System.Drawing.Point(16, 16);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(376, 80);
			this.lblTitle.TabIndex = 9;
			this.lblTitle.Text = "When should the sensor calibration reminder appear again ?";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnSetNewReminderDate
			// 
			this.btnSetNewReminderDate.BackColor = System.Drawing.SystemColors.Control;
			this.btnSetNewReminderDate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSetNewReminderDate.BackgroundImage")));
			this.btnSetNewReminderDate.ButtonType = "small";
			this.btnSetNewReminderDate.DisplayFocusCues = false;
			this.btnSetNewReminderDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSetNewReminderDate.ForeColor = System.Drawing.Color.Black;
			this.btnSetNewReminderDate.Image = ((System.Drawing.Image)(resources.GetObject("btnSetNewReminderDate.Image")));
			this.btnSetNewReminderDate.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnSetNewReminderDate.Location = new System.Drawing.Point(80, 272);
			this.btnSetNewReminderDate.Name = "btnSetNewReminderDate";
			this.btnSetNewReminderDate.Size = new System.Drawing.Size(112, 48);
			this.btnSetNewReminderDate.TabIndex = 1033;
			this.btnSetNewReminderDate.Text = "Set [Enter]";
			this.btnSetNewReminderDate.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnSetNewReminderDate.Click += new System.EventHandler(this.btnSetNewReminderDate_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
			this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
			this.btnCancel.ButtonType = "small";
			this.btnCancel.DisplayFocusCues = false;
			this.btnCancel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCancel.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
			this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnCancel.Location = new System.Drawing.Point(232, 272);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(112, 48);
			this.btnCancel.TabIndex = 1034;
			this.btnCancel.Text = "Cancel [Esc]";
			this.btnCancel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// form_setCalibrationReminderDate
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(410, 352);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSetNewReminderDate);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.pnlReminderDateSelection);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "form_setCalibrationReminderDate";
			this.Text = "Set calibration reminder date";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_setCalibrationReminderDate_KeyDown);
			this.pnlReminderDateSelection.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private void InitSettings()
		{
			c_language.SetLanguageTexts(this.Name, this);

			rb1year.Focus();
		}

		private void form_setCalibrationReminderDate_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Escape)
			{
				DialogResult = DialogResult.Cancel;
			}
			if(e.KeyCode == Keys.Return)
			{
				btnSetNewReminderDate.PerformClick();
			}
		}

		private void btnSetNewReminderDate_Click(object sender, System.EventArgs e)
		{
			try 
			{
				// The four radio buttons share one panel and rb1year starts checked, so one branch
				// runs. The offsets are taken from DateTime.Now at click time, and AddYears turns
				// 29 February into 28 February in a non-leap target year.
				if(rb1year.Checked)
				{
					c_registry.SaveSetting("dateSensorReminder", DateTime.Now.AddYears(1));
					Weltedex.ActionLog.ActionLogItem.AddLogItem("Form setCalibrationReminderDate - new calibration reminder date set by user. (1 year)");
				}
				else if ( rb2year.Checked)
				{
					c_registry.SaveSetting("dateSensorReminder", DateTime.Now.AddYears(2));
					Weltedex.ActionLog.ActionLogItem.AddLogItem("Form setCalibrationReminderDate - new calibration reminder date set by user. (2 years)");
				}
				else if(rbNever.Checked)
				{
					// Stores a fixed constant date rather than an offset from now.
					c_registry.SaveSetting("dateSensorReminder", new DateTime(2001,1,20));
					Weltedex.ActionLog.ActionLogItem.AddLogItem("Form setCalibrationReminderDate - new calibration reminder date set by user. (never again)");
				}
				else if(rbCustumDate.Checked)
				{
					c_registry.SaveSetting("dateSensorReminder", dtCustomDate.Value);
					Weltedex.ActionLog.ActionLogItem.AddLogItem(string.Format("Form setCalibrationReminderDate - new calibration reminder date set by user. (custom date:{0})", dtCustomDate.Value.ToShortDateString()));
				}
				c_registry.InitSettings();
				DialogResult = DialogResult.OK;
			}
			catch 
			{
				// The try covers both the save and InitSettings, so a failure in either ends here
				// with Cancel.
				MessageBox.Show( "Error while setting new reminder date");
				DialogResult = DialogResult.Cancel;
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}
	}
}
