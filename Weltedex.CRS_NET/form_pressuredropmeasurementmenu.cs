/*
 * Extends the shared test menu with a test-time row and a certificate button, and sets the shared
 * valve type code when it opens. StartTest validates pressure and time, resets both pressure-drop
 * classes, then stores the test type, the pressure in bar (also used as set pressure), the time,
 * 50 points and the sensor row before opening the test screen. The certificate button, enabled
 * only when a test with measurements exists, copies the measured times and pressures into
 * c_pressuredropmeasurementtest, derives totals and an average, and opens the certificate
 * completion screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Weltedex.Utils;

namespace Weltedex.CRS_NET
{
	/// <summary>
	/// Pressure-drop measurement of a safety valve: chooses the test (timed or stopped by the
	/// user), its test pressure and test time, opens the test screen, and after a test hands
	/// its measurements on to the certificate completion.
	/// </summary>
	public class form_pressuredropmeasurementmenu : form_testmenu
	{
		private System.Windows.Forms.Label lblTestTimeText;
		private System.Windows.Forms.TextBox txtTestTime;
		private CRS_Button btnCertificate;

		public form_pressuredropmeasurementmenu()
		{
			this.lblTestTimeText = new System.Windows.Forms.Label();
			this.txtTestTime = new System.Windows.Forms.TextBox();
			this.btnCertificate = new CRS_Button();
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
			this.Controls.Add(this.lblTestTimeText);
			this.Controls.Add(this.txtTestTime);
			this.Controls.Add(this.btnCertificate);
			this.Name = "form_pressuredropmeasurementmenu";
			this.lblTitle.Text = "Pressure drop measurement";

			if(!c_general.blnRestrictConstruction)
			{
				InitSettings();
			}
		}

		private void InitSettings()
		{
			c_general.AdjustStandardGUI(this);
			c_general.strValveType = "99";
			lblTestPressureText.Text += " [" + c_registry.pressureDisplayUnit + "]";
			txtTestPressure.Text = c_category.ConvertFromBar(c_registry.pressureDisplayUnit, c_testpressuredropmeasurement.floatTestPressure).ToString(c_registry.roundingPressure);
			// Shows the test time of the last run, in seconds.
			txtTestTime.Text = c_testpressuredropmeasurement.floatTotalTestTime.ToString();
			// The Value strings "1" and "0" become intTestType in StartTest.
			cbTest.Items.AddRange(new object[] { new NameValuePair(c_language.GetSingleTranslation("Timed test"), "1"), new NameValuePair(c_language.GetSingleTranslation("Stopped by the user"), "0") });
			cbTest.DisplayMember = "Name";
			cbTest.SelectedIndex = 0;
			// The certificate needs a completed test with measurements.
			btnCertificate.Enabled = c_testpressuredropmeasurement.objectArrayPressuredropTest != null && c_testpressuredropmeasurement.objectArrayPressuredropTest[0] != null && c_pressuredropmeasurementtest.CertificateInputEnabled();
			cbTest.Focus();
		}

		/// <summary>
		/// A test keeps up to 50 measurement points over its test time.
		/// </summary>
		protected override void StartTest()
		{
			// Both boxes are checked before any reset, so bad input changes nothing.
			if (!c_general.IsNumberValue(txtTestPressure.Text) || !c_general.IsNumberValue(txtTestTime.Text)) return;
			c_testpressuredropmeasurement.Reset();
			c_pressuredropmeasurementtest.Reset();
			c_testpressuredropmeasurement.intTestType = int.Parse(((NameValuePair)cbTest.SelectedItem).Value);
			c_testpressuredropmeasurement.floatTestPressure = c_category.ConvertToBar(c_registry.pressureDisplayUnit, Convert.ToSingle(txtTestPressure.Text));
			// The set pressure is the test pressure; the certificate step later copies it to
			// c_test.floatSetPressure.
			c_testpressuredropmeasurement.floatSetPressure = c_testpressuredropmeasurement.floatTestPressure;
			c_testpressuredropmeasurement.floatTotalTestTime = Convert.ToSingle(txtTestTime.Text);
			c_testpressuredropmeasurement.intNrOfMeasurementPoints = 50;
			c_testpressuredropmeasurement.intSensorToUse = GetPressureSensorRow();
			Open(new form_testscreenpressuredropmeasurement());
		}

		/// <summary>
		/// The measurement points of the test go to the certificate's test results: times,
		/// pressures and drops, the total time, the starting and ending pressure, the total drop
		/// and the average drop per second.
		/// </summary>
		private void btnCertificate_Click(object sender, System.EventArgs e)
		{
			// The code below reads the first and last entry of each array, so both must hold at
			// least one point.
			float[] times = (float[])c_testpressuredropmeasurement.ReturnTestTimesFromArrayPD();
			float[] pressures = (float[])c_testpressuredropmeasurement.ReturnTestPressuresFromArrayPD();
			// Entry 0 of the existing array is read before the new array replaces it and is
			// carried over; the other entries are the new times, pressures and drops.
			c_pressuredropmeasurementtest.objectArrayManualTest = new object[] { c_pressuredropmeasurementtest.objectArrayManualTest[0], times, pressures, c_testpressuredropmeasurement.ReturnTestPressuredropsFromArrayPD() };
			c_pressuredropmeasurementtest.t_totaltesttime = times[times.Length - 1];
			c_pressuredropmeasurementtest.p_startingpressure = pressures[0];
			c_pressuredropmeasurementtest.p_endingpressure = pressures[pressures.Length - 1];
			// For pressures of 10.0 first and 9.4 last, the total drop is 0.6.
			c_pressuredropmeasurementtest.p_totalpressuredrop = pressures[0] - pressures[pressures.Length - 1];
			// A drop of 0.6 over a last time of 60 s gives 0.01 per second; a last time of 0 gives
			// 0 instead of a float division by zero.
			c_pressuredropmeasurementtest.s_averagepressuredropsecond = times[times.Length - 1] == 0 ? 0 : c_pressuredropmeasurementtest.p_totalpressuredrop / times[times.Length - 1];
			c_pressuredropmeasurementtest.floatArrayMeasurements1X1 = times;
			c_pressuredropmeasurementtest.floatArrayMeasurements1Y1 = pressures;
			c_test.floatSetPressure = c_testpressuredropmeasurement.floatTestPressure;
			// The certificate screen opens with a valve id of "0" and the test pressure as
			// c_test's set pressure.
			c_general.strValveId = "0";
			Open(new form_certificatecompletionmeasurementtest());
		}
	}
}
