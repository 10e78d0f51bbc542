/*
 * Runs a manual set-pressure test of a safety valve. A 100 ms timer reads the sensor chosen for
 * the medium, subtracts its zero value and shows the result; while a test runs, each tick also
 * stores elapsed seconds and pressure in bar in c_test's measurement arrays. The first spacebar
 * press takes the set pressure and standard from the inputs, resets c_test and c_safetyvalvetest
 * and locks the inputs. The second press writes the pressures and the pass or fail from c_test
 * into c_safetyvalvetest.SetPressureResult.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;
using Weltedex.CRS_NET.Classes;

namespace Weltedex.CRS_NET
{
	/// <summary>
	/// Set-pressure test of a safety valve: the live pressure of the pressure sensor is shown and,
	/// between two presses of the spacebar, kept in c_test. The set pressure is the peak, the
	/// reseat pressure the last reading, and the result follows the chosen standard and medium.
	/// </summary>
	public class form_setpressure : BaseForm
	{
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblSetPressureText;
		private System.Windows.Forms.TextBox txtSetPressure;
		private System.Windows.Forms.Label lblMediumText;
		private System.Windows.Forms.ComboBox cbMedium;
		private System.Windows.Forms.Label lblStandardText;
		private System.Windows.Forms.ComboBox cbStandard;
		private System.Windows.Forms.Label lblPressure;
		private System.Windows.Forms.Label lblStartStop;
		private System.Windows.Forms.Label lblResult;
		private CRS_Button btnBack;
		private System.Windows.Forms.Timer timer1;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Null when no pressure sensor fits the medium; the timer then shows "-" and StartStop
		/// refuses to start.
		/// </summary>
		private Sensor sensor;
		/// <summary>
		/// Only while this is true does each tick store a sample; dtStart is the time from which
		/// sample times are counted.
		/// </summary>
		private bool blnTestRunning;
		private DateTime dtStart;

		public form_setpressure()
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
			this.components = new System.ComponentModel.Container();
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblSetPressureText = new System.Windows.Forms.Label();
			this.txtSetPressure = new System.Windows.Forms.TextBox();
			this.lblMediumText = new System.Windows.Forms.Label();
			this.cbMedium = new System.Windows.Forms.ComboBox();
			this.lblStandardText = new System.Windows.Forms.Label();
			this.cbStandard = new System.Windows.Forms.ComboBox();
			this.lblPressure = new System.Windows.Forms.Label();
			this.lblStartStop = new System.Windows.Forms.Label();
			this.lblResult = new System.Windows.Forms.Label();
			this.btnBack = new CRS_Button();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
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
			this.lblTitle.Text = "Set pressure test";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblSetPressureText
			// 
			this.lblSetPressureText.BackColor = System.Drawing.Color.Transparent;
			this.lblSetPressureText.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lblSetPressureText.Location = new System.Drawing.Point(82, 100);
			this.lblSetPressureText.Name = "lblSetPressureText";
			this.lblSetPressureText.Size = new System.Drawing.Size(250, 24);
			this.lblSetPressureText.Text = "Set pressure";
			// 
			// txtSetPressure
			// 
			this.txtSetPressure.Font = new System.Drawing.Font("Tahoma", 12F);
			this.txtSetPressure.Location = new System.Drawing.Point(340, 100);
			this.txtSetPressure.Name = "txtSetPressure";
			this.txtSetPressure.Size = new System.Drawing.Size(150, 27);
			this.txtSetPressure.TabIndex = 1;
			// 
			// lblMediumText
			// 
			this.lblMediumText.BackColor = System.Drawing.Color.Transparent;
			this.lblMediumText.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lblMediumText.Location = new System.Drawing.Point(82, 140);
			this.lblMediumText.Name = "lblMediumText";
			this.lblMediumText.Size = new System.Drawing.Size(250, 24);
			this.lblMediumText.Text = "Test medium";
			// 
			// cbMedium
			// 
			this.cbMedium.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbMedium.Font = new System.Drawing.Font("Tahoma", 12F);
			this.cbMedium.Location = new System.Drawing.Point(340, 140);
			this.cbMedium.Name = "cbMedium";
			this.cbMedium.Size = new System.Drawing.Size(150, 27);
			this.cbMedium.TabIndex = 2;
			this.cbMedium.SelectedIndexChanged += new System.EventHandler(this.cbMedium_SelectedIndexChanged);
			// 
			// lblStandardText
			// 
			this.lblStandardText.BackColor = System.Drawing.Color.Transparent;
			this.lblStandardText.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lblStandardText.Location = new System.Drawing.Point(82, 180);
			this.lblStandardText.Name = "lblStandardText";
			this.lblStandardText.Size = new System.Drawing.Size(250, 24);
			this.lblStandardText.Text = "Test standard";
			// 
			// cbStandard
			// 
			this.cbStandard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbStandard.Font = new System.Drawing.Font("Tahoma", 12F);
			this.cbStandard.Location = new System.Drawing.Point(340, 180);
			this.cbStandard.Name = "cbStandard";
			this.cbStandard.Size = new System.Drawing.Size(150, 27);
			this.cbStandard.TabIndex = 3;
			// 
			// lblPressure
			// 
			this.lblPressure.BackColor = System.Drawing.Color.White;
			this.lblPressure.Font = new System.Drawing.Font("Tahoma", 36F);
			this.lblPressure.Location = new System.Drawing.Point(82, 240);
			this.lblPressure.Name = "lblPressure";
			this.lblPressure.Size = new System.Drawing.Size(408, 80);
			this.lblPressure.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblStartStop
			// 
			this.lblStartStop.BackColor = System.Drawing.Color.Transparent;
			this.lblStartStop.Font = new System.Drawing.Font("Tahoma", 14F);
			this.lblStartStop.Location = new System.Drawing.Point(82, 340);
			this.lblStartStop.Name = "lblStartStop";
			this.lblStartStop.Size = new System.Drawing.Size(600, 30);
			this.lblStartStop.Text = "Press [spacebar] to start test";
			// 
			// lblResult
			// 
			this.lblResult.BackColor = System.Drawing.Color.Transparent;
			this.lblResult.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lblResult.Location = new System.Drawing.Point(82, 390);
			this.lblResult.Name = "lblResult";
			this.lblResult.Size = new System.Drawing.Size(600, 100);
			// 
			// btnBack
			// 
			this.btnBack.DisplayFocusCues = false;
			this.btnBack.Location = new System.Drawing.Point(381, 672);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(258, 50);
			this.btnBack.TabIndex = 1012;
			this.btnBack.TabStop = false;
			this.btnBack.Text = "Back [Esc]";
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			// 
			// timer1
			// 
			this.timer1.Interval = 100;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// form_setpressure
			// 
			this.BackColor = System.Drawing.Color.LightGray;
			this.ClientSize = new System.Drawing.Size(1020, 762);
			this.Controls.Add(this.lblSetPressureText);
			this.Controls.Add(this.txtSetPressure);
			this.Controls.Add(this.lblMediumText);
			this.Controls.Add(this.cbMedium);
			this.Controls.Add(this.lblStandardText);
			this.Controls.Add(this.cbStandard);
			this.Controls.Add(this.lblPressure);
			this.Controls.Add(this.lblStartStop);
			this.Controls.Add(this.lblResult);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.lblTitle);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "form_setpressure";
			this.Text = "CRS.net";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_setpressure_KeyDown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// The set pressure comes from the valve's attribute 2 (stored in bar) and is shown in the
		/// application display unit.
		/// </summary>
		private void InitSettings()
		{
			c_general.AdjustStandardGUI(this);
			c_test.ValveType = c_enum.ValveType.SafetyValve;
			c_test.TestSpecification = c_enum.TestSpecification.Safety_SetPressure_Manual;
			lblSetPressureText.Text += " [" + c_registry.applicationDisplayUnit + "]";
			c_test.floatSetPressure = 0;
			// An empty id means no valve was chosen and "0" is the "New valve" entry; in both
			// cases the set pressure stays 0.
			if (c_general.strValveId != "" && c_general.strValveId != "0")
			{
				OleDbConnection sqlConn = new OleDbConnection(c_general.strNonDSN2);
				sqlConn.Open();
				OleDbCommand sqlComm = new OleDbCommand("select value from t_join_valve_valveattribute where t_valve_id = ? and t_valveattribute_id = 2", sqlConn);
				sqlComm.Parameters.Add(new OleDbParameter("", int.Parse(c_general.strValveId)));
				object objValue = sqlComm.ExecuteScalar();
				sqlConn.Close();
				// A missing row gives null, and a value that fails IsNumberValue is skipped, so
				// the set pressure stays 0.
				if (objValue != null && c_general.IsNumberValue(objValue.ToString()))
				{
					c_test.floatSetPressure = Convert.ToSingle(objValue);
				}
			}
			// The set pressure is kept in bar and converted only for display, using the rounding1
			// format.
			txtSetPressure.Text = c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_test.floatSetPressure).ToString(c_registry.rounding1);
			cbStandard.Items.AddRange(Enum.GetNames(typeof(c_enum.TestStandardSetPressure)));
			// The list holds the enum's names, so the standard stored in c_test is selected again
			// by its name.
			cbStandard.SelectedItem = c_test.TestStandardSetPressure.ToString();
			cbMedium.Items.AddRange(new object[] { c_enum.TestMedium.HP_Gas.ToString(), c_enum.TestMedium.LP_Air.ToString(), c_enum.TestMedium.Liquid.ToString() });
			// Moving from no selection to index 0 raises SelectedIndexChanged, so a sensor is
			// chosen before the timer starts.
			cbMedium.SelectedIndex = 0;
			timer1.Start();
		}

		/// <summary>
		/// The smallest pressure sensor of the safety valve stations for the medium.
		/// </summary>
		private void cbMedium_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The items are TestMedium names, so parsing the selected text gives the enum value
			// back.
			c_test.TestMedium = (c_enum.TestMedium)Enum.Parse(typeof(c_enum.TestMedium), cbMedium.SelectedItem.ToString());
			sensor = SensorList.GetSmallestPressureSensor(c_enum.ValveType.SafetyValve, c_enum.SensorType.Pressure, c_test.TestMedium);
			c_test.PressureSensorToUse = sensor;
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			if (sensor == null)
			{
				lblPressure.Text = "-";
				return;
			}
			// The reading minus the sensor's zero value is in bar; the same value is shown and
			// stored.
			float floatPressure = c_dataAcquisition.GetSensorValueNonRectified(sensor) - sensor.ZeroValue;
			lblPressure.Text = c_category.ConvertFromBar(c_registry.applicationDisplayUnit, floatPressure).ToString(c_registry.rounding1) + " " + c_registry.applicationDisplayUnit;
			// The count cap keeps writes inside the arrays; past it the display goes on but no
			// samples are added. At 100 ms per tick, ten samples cover about one second.
			if (blnTestRunning && c_test.intMetingTeller < c_general.maxMeasurementCount)
			{
				c_test.floatArrayMeasurementsX1a[c_test.intMetingTeller] = (float)(DateTime.Now - dtStart).TotalSeconds;
				c_test.floatArrayMeasurementsY1a[c_test.intMetingTeller] = floatPressure;
				c_test.intMetingTeller++;
			}
		}

		private void form_setpressure_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				Back();
			}
			if (e.KeyCode == Keys.Space)
			{
				// Marking the key handled and suppressing its key press keeps the space out of a
				// focused control such as the set pressure box.
				e.Handled = true;
				e.SuppressKeyPress = true;
				StartStop();
			}
		}

		/// <summary>
		/// The first press starts the measurement; the second stops it and gives the result.
		/// </summary>
		private void StartStop()
		{
			if (!blnTestRunning)
			{
				// A start with a non-numeric set pressure or no sensor is dropped without a
				// message.
				if (!c_general.IsNumberValue(txtSetPressure.Text) || sensor == null)
				{
					return;
				}
				// The entered value is in the display unit and is converted to bar, the unit of
				// the stored samples.
				c_test.floatSetPressure = c_category.ConvertToBar(c_registry.applicationDisplayUnit, Convert.ToSingle(txtSetPressure.Text));
				c_test.TestStandardSetPressure = (c_enum.TestStandardSetPressure)Enum.Parse(typeof(c_enum.TestStandardSetPressure), cbStandard.SelectedItem.ToString());
				c_test.Reset();
				// Assigned after Reset, so this specification is the one in force for the test
				// whatever Reset leaves.
				c_test.TestSpecification = c_enum.TestSpecification.Safety_SetPressure_Manual;
				c_safetyvalvetest.Reset();
				Transducer.AddTransducerToList();
				// The start time is set before the flag, so the first stored sample already counts
				// from this moment.
				dtStart = DateTime.Now;
				blnTestRunning = true;
				// The inputs are locked so medium, sensor and standard cannot change during a
				// test.
				txtSetPressure.Enabled = cbMedium.Enabled = cbStandard.Enabled = false;
				lblResult.Text = "";
				lblStartStop.Text = c_language.GetSingleTranslation("Press [spacebar] to stop");
			}
			else
			{
				// The flag is cleared first, so no more samples are added while the results are
				// read.
				blnTestRunning = false;
				c_safetyvalvetest.SetPressureResult.SetPressure = c_test.GetPeakPressure();
				c_safetyvalvetest.SetPressureResult.ReseatPressure = c_test.GetReseatPressure();
				// The medium fixed at start goes into the pass or fail decision.
				c_safetyvalvetest.SetPressureResult.TestResult = c_test.GetTestResult(c_enum.TestSpecification.Safety_SetPressure_Manual, c_test.TestMedium);
				c_safetyvalvetest.SetPressureResult.TestPerformed = true;
				txtSetPressure.Enabled = cbMedium.Enabled = cbStandard.Enabled = true;
				lblResult.Text = c_general.GetDisplayValue("p_peakpressure", c_safetyvalvetest.SetPressureResult.SetPressure.ToString()) + Environment.NewLine
					+ c_general.GetDisplayValue("p_reseatpressure", c_safetyvalvetest.SetPressureResult.ReseatPressure.ToString()) + Environment.NewLine
					+ c_general.GetDisplayValue("r_result1", c_safetyvalvetest.SetPressureResult.TestResult ? "Passed" : "Failed");
				lblStartStop.Text = c_language.GetSingleTranslation("Press [spacebar] to start test");
			}
		}

		private void Back()
		{
			// The timer is stopped before leaving, so ticks no longer read the sensor for this
			// form.
			timer1.Stop();
			Open(new form_mainmenu());
		}

		private void btnBack_Click(object sender, System.EventArgs e)
		{
			Back();
		}
	}
}
