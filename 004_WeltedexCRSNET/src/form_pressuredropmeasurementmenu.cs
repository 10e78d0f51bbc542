using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Weltedex.Utils;

namespace Weltedex.CRS_NET
{
	/// <summary>
	/// Pressure-drop measurement of a safety valve: chooses the test (timed or stopped by the
	/// user), its test pressure and test time, opens the test screen, and after a test hands
	/// its measurements on to the certificate completion.
	/// </summary>
	public class form_pressuredropmeasurementmenu : BaseForm
	{
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblTestText;
		private System.Windows.Forms.ComboBox cbTest;
		private System.Windows.Forms.Label lblTestPressureText;
		private System.Windows.Forms.TextBox txtTestPressure;
		private System.Windows.Forms.Label lblTestTimeText;
		private System.Windows.Forms.TextBox txtTestTime;
		private CRS_Button btnCertificate;
		private CRS_Button btnStart;
		private CRS_Button btnBack;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public form_pressuredropmeasurementmenu()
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
			this.lblTestText = new System.Windows.Forms.Label();
			this.cbTest = new System.Windows.Forms.ComboBox();
			this.lblTestPressureText = new System.Windows.Forms.Label();
			this.txtTestPressure = new System.Windows.Forms.TextBox();
			this.lblTestTimeText = new System.Windows.Forms.Label();
			this.txtTestTime = new System.Windows.Forms.TextBox();
			this.btnCertificate = new CRS_Button();
			this.btnStart = new CRS_Button();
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
			this.lblTitle.Size = new System.Drawing.Size(500, 32);
			this.lblTitle.TabIndex = 33;
			this.lblTitle.Text = "Pressure drop measurement";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTestText
			// 
			this.lblTestText.BackColor = System.Drawing.Color.Transparent;
			this.lblTestText.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lblTestText.Location = new System.Drawing.Point(82, 120);
			this.lblTestText.Name = "lblTestText";
			this.lblTestText.Size = new System.Drawing.Size(250, 24);
			this.lblTestText.Text = "Test";
			// 
			// cbTest
			// 
			this.cbTest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTest.Font = new System.Drawing.Font("Tahoma", 12F);
			this.cbTest.Location = new System.Drawing.Point(340, 120);
			this.cbTest.Name = "cbTest";
			this.cbTest.Size = new System.Drawing.Size(350, 27);
			this.cbTest.TabIndex = 1;
			// 
			// lblTestPressureText
			// 
			this.lblTestPressureText.BackColor = System.Drawing.Color.Transparent;
			this.lblTestPressureText.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lblTestPressureText.Location = new System.Drawing.Point(82, 170);
			this.lblTestPressureText.Name = "lblTestPressureText";
			this.lblTestPressureText.Size = new System.Drawing.Size(250, 24);
			this.lblTestPressureText.Text = "Test pressure";
			// 
			// txtTestPressure
			// 
			this.txtTestPressure.Font = new System.Drawing.Font("Tahoma", 12F);
			this.txtTestPressure.Location = new System.Drawing.Point(340, 170);
			this.txtTestPressure.Name = "txtTestPressure";
			this.txtTestPressure.Size = new System.Drawing.Size(150, 27);
			this.txtTestPressure.TabIndex = 2;
			// 
			// lblTestTimeText
			// 
			this.lblTestTimeText.BackColor = System.Drawing.Color.Transparent;
			this.lblTestTimeText.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lblTestTimeText.Location = new System.Drawing.Point(82, 220);
			this.lblTestTimeText.Name = "lblTestTimeText";
			this.lblTestTimeText.Size = new System.Drawing.Size(250, 24);
			this.lblTestTimeText.Text = "Test time [s]";
			// 
			// txtTestTime
			// 
			this.txtTestTime.Font = new System.Drawing.Font("Tahoma", 12F);
			this.txtTestTime.Location = new System.Drawing.Point(340, 220);
			this.txtTestTime.Name = "txtTestTime";
			this.txtTestTime.Size = new System.Drawing.Size(150, 27);
			this.txtTestTime.TabIndex = 3;
			// 
			// btnCertificate
			// 
			this.btnCertificate.DisplayFocusCues = false;
			this.btnCertificate.Location = new System.Drawing.Point(381, 500);
			this.btnCertificate.Name = "btnCertificate";
			this.btnCertificate.Size = new System.Drawing.Size(258, 50);
			this.btnCertificate.TabIndex = 4;
			this.btnCertificate.Text = "Certificate";
			this.btnCertificate.Click += new System.EventHandler(this.btnCertificate_Click);
			// 
			// btnStart
			// 
			this.btnStart.DisplayFocusCues = false;
			this.btnStart.Location = new System.Drawing.Point(381, 560);
			this.btnStart.Name = "btnStart";
			this.btnStart.Size = new System.Drawing.Size(258, 50);
			this.btnStart.TabIndex = 3;
			this.btnStart.Text = "Start test [Enter]";
			this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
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
			// form_pressuredropmeasurementmenu
			// 
			this.BackColor = System.Drawing.Color.LightGray;
			this.ClientSize = new System.Drawing.Size(1020, 762);
			this.Controls.Add(this.lblTestText);
			this.Controls.Add(this.cbTest);
			this.Controls.Add(this.lblTestPressureText);
			this.Controls.Add(this.txtTestPressure);
			this.Controls.Add(this.lblTestTimeText);
			this.Controls.Add(this.txtTestTime);
			this.Controls.Add(this.btnCertificate);
			this.Controls.Add(this.btnStart);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.lblTitle);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "form_pressuredropmeasurementmenu";
			this.Text = "CRS.net";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_pressuredropmeasurementmenu_KeyDown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void InitSettings()
		{
			c_general.AdjustStandardGUI(this);
			c_general.strValveType = "99";
			lblTestPressureText.Text += " [" + c_registry.pressureDisplayUnit + "]";
			txtTestPressure.Text = c_category.ConvertFromBar(c_registry.pressureDisplayUnit, c_testpressuredropmeasurement.floatTestPressure).ToString(c_registry.roundingPressure);
			txtTestTime.Text = c_testpressuredropmeasurement.floatTotalTestTime.ToString();
			cbTest.Items.AddRange(new object[] { new NameValuePair(c_language.GetSingleTranslation("Timed test"), "1"), new NameValuePair(c_language.GetSingleTranslation("Stopped by the user"), "0") });
			cbTest.DisplayMember = "Name";
			cbTest.SelectedIndex = 0;
			// The certificate needs a finished test with measurements.
			btnCertificate.Enabled = c_testpressuredropmeasurement.objectArrayPressuredropTest != null && c_testpressuredropmeasurement.objectArrayPressuredropTest[0] != null;
			cbTest.Focus();
		}

		private void form_pressuredropmeasurementmenu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				Back();
			}
			if (e.KeyCode == Keys.Enter)
			{
				StartTest();
			}
		}

		private void btnStart_Click(object sender, System.EventArgs e)
		{
			StartTest();
		}

		/// <summary>
		/// A test keeps up to 50 measurement points over its test time.
		/// </summary>
		private void StartTest()
		{
			if (!c_general.IsNumberValue(txtTestPressure.Text) || !c_general.IsNumberValue(txtTestTime.Text)) return;
			c_testpressuredropmeasurement.Reset();
			c_testpressuredropmeasurement.intTestType = int.Parse(((NameValuePair)cbTest.SelectedItem).Value);
			c_testpressuredropmeasurement.floatTestPressure = c_category.ConvertToBar(c_registry.pressureDisplayUnit, Convert.ToSingle(txtTestPressure.Text));
			c_testpressuredropmeasurement.floatTotalTestTime = Convert.ToSingle(txtTestTime.Text);
			c_testpressuredropmeasurement.intNrOfMeasurementPoints = 50;
			c_testpressuredropmeasurement.intSensorToUse = form_controlvalvemenu.GetPressureSensorRow();
			form_testscreenpressuredropmeasurement testscreen = new form_testscreenpressuredropmeasurement();
			testscreen.MdiParent = this.MdiParent;
			testscreen.Show();
			this.Close();
		}

		/// <summary>
		/// The measurement points of the test go to the certificate's test results: times,
		/// pressures and drops, the total time, the starting and ending pressure, the total drop
		/// and the average drop per second.
		/// </summary>
		private void btnCertificate_Click(object sender, System.EventArgs e)
		{
			float[] times = (float[])c_testpressuredropmeasurement.ReturnTestTimesFromArrayPD();
			float[] pressures = (float[])c_testpressuredropmeasurement.ReturnTestPressuresFromArrayPD();
			c_pressuredropmeasurementtest.Reset();
			c_pressuredropmeasurementtest.objectArrayManualTest = new object[] { "True", times, pressures, c_testpressuredropmeasurement.ReturnTestPressuredropsFromArrayPD() };
			c_pressuredropmeasurementtest.t_totaltesttime = times[times.Length - 1];
			c_pressuredropmeasurementtest.p_startingpressure = pressures[0];
			c_pressuredropmeasurementtest.p_endingpressure = pressures[pressures.Length - 1];
			c_pressuredropmeasurementtest.p_totalpressuredrop = pressures[0] - pressures[pressures.Length - 1];
			c_pressuredropmeasurementtest.s_averagepressuredropsecond = times[times.Length - 1] == 0 ? 0 : c_pressuredropmeasurementtest.p_totalpressuredrop / times[times.Length - 1];
			c_pressuredropmeasurementtest.floatArrayMeasurements1X1 = times;
			c_pressuredropmeasurementtest.floatArrayMeasurements1Y1 = pressures;
			c_test.floatSetPressure = c_testpressuredropmeasurement.floatTestPressure;
			c_general.strValveId = "0";
			form_certificatecompletionmeasurementtest certificate = new form_certificatecompletionmeasurementtest();
			certificate.MdiParent = this.MdiParent;
			certificate.Show();
			this.Close();
		}

		private void Back()
		{
			form_mainmenu mainmenu = new form_mainmenu();
			mainmenu.MdiParent = this.MdiParent;
			mainmenu.Show();
			this.Close();
		}

		private void btnBack_Click(object sender, System.EventArgs e)
		{
			Back();
		}
	}
}
