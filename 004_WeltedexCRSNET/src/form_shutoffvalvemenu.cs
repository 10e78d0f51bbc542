using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Weltedex.Utils;

namespace Weltedex.CRS_NET
{
	/// <summary>
	/// Chooses the shut-off valve test that the test screen runs: its specification, medium,
	/// direction, leakage detection and test pressure, then opens the test screen.
	/// </summary>
	public class form_shutoffvalvemenu : BaseForm
	{
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblTestText;
		private System.Windows.Forms.ComboBox cbTest;
		private System.Windows.Forms.Label lblTestPressureText;
		private System.Windows.Forms.TextBox txtTestPressure;
		private CRS_Button btnStart;
		private CRS_Button btnBack;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public form_shutoffvalvemenu()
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
			this.lblTitle.Text = "Shut off valve test";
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
			// form_shutoffvalvemenu
			// 
			this.BackColor = System.Drawing.Color.LightGray;
			this.ClientSize = new System.Drawing.Size(1020, 762);
			this.Controls.Add(this.lblTestText);
			this.Controls.Add(this.cbTest);
			this.Controls.Add(this.lblTestPressureText);
			this.Controls.Add(this.txtTestPressure);
			this.Controls.Add(this.btnStart);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.lblTitle);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "form_shutoffvalvemenu";
			this.Text = "CRS.net";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_shutoffvalvemenu_KeyDown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Offers the tests the bench is configured for: a body test per test medium and, in
		/// each direction, the seat leakage test by pressure drop, bubble or drop counter and
		/// flowmeter.
		/// </summary>
		private void InitSettings()
		{
			c_general.AdjustStandardGUI(this);
			c_test.ValveType = c_enum.ValveType.ShutoffValve;
			lblTitle.Text += " " + c_test.strValveDiameter;
			lblTestPressureText.Text += " [" + c_registry.pressureDisplayUnit + "]";
			txtTestPressure.Text = c_category.ConvertFromBar(c_registry.pressureDisplayUnit, c_test.floatTestPressure).ToString(c_registry.roundingPressure);
			string strBody = c_language.GetSingleTranslation("Body test") + " - ";
			if (c_general.blnVTShutoffValvesLiquidSystem) AddTest(strBody + c_language.GetSingleTranslation("Liquid"), c_enum.TestSpecification.Shutoff_Body, c_enum.TestMedium.Liquid, c_enum.TestDirection.Shutoff_SeatLeakage_AB, c_enum.ShutoffLeakageType.PressureDrop);
			if (c_general.blnVTShutoffValvesLPAirSystem) AddTest(strBody + c_language.GetSingleTranslation("LP Air"), c_enum.TestSpecification.Shutoff_Body, c_enum.TestMedium.LP_Air, c_enum.TestDirection.Shutoff_SeatLeakage_AB, c_enum.ShutoffLeakageType.PressureDrop);
			if (c_general.blnVTShutoffValvesHPGasSystem) AddTest(strBody + c_language.GetSingleTranslation("HP Gas"), c_enum.TestSpecification.Shutoff_Body, c_enum.TestMedium.HP_Gas, c_enum.TestDirection.Shutoff_SeatLeakage_AB, c_enum.ShutoffLeakageType.PressureDrop);
			foreach (c_enum.TestDirection direction in new c_enum.TestDirection[] { c_enum.TestDirection.Shutoff_SeatLeakage_AB, c_enum.TestDirection.Shutoff_SeatLeakage_BA })
			{
				string strSeat = c_language.GetSingleTranslation("Seat test") + " " + direction.ToString().Substring(direction.ToString().Length - 2) + " - ";
				if (c_general.blnVTShutoffValvesLPAirSystem) AddTest(strSeat + c_language.GetSingleTranslation("Leakage"), c_enum.TestSpecification.Shutoff_SeatLeakage_PressureDrop, c_enum.TestMedium.LP_Air, direction, c_enum.ShutoffLeakageType.PressureDrop);
				if (c_general.blnBubbleCounterShutoffEnabled) AddTest(strSeat + c_language.GetSingleTranslation("Bubbles"), c_enum.TestSpecification.Shutoff_SeatLeakage_Bubble, c_enum.TestMedium.LP_Air, direction, c_enum.ShutoffLeakageType.BubbleCounter);
				if (c_general.blnBubbleCounterShutoffEnabled) AddTest(strSeat + c_language.GetSingleTranslation("Drops"), c_enum.TestSpecification.Shutoff_SeatLeakage_Bubble, c_enum.TestMedium.Liquid, direction, c_enum.ShutoffLeakageType.DropCounter);
				if (c_general.blnVTShutoffValvesDigitalFlowmetersInlet || c_general.blnVTShutoffValvesAnalogFlowmeters) AddTest(strSeat + c_language.GetSingleTranslation("Seat leakage test (flow)"), c_enum.TestSpecification.Shutoff_SeatLeakage_Flow, c_enum.TestMedium.LP_Air, direction, c_enum.ShutoffLeakageType.Flowmeter);
			}
			cbTest.DisplayMember = "Name";
			if (cbTest.Items.Count > 0) cbTest.SelectedIndex = 0;
			cbTest.Focus();
		}

		private void AddTest(string strName, c_enum.TestSpecification testSpecification, c_enum.TestMedium testMedium, c_enum.TestDirection testDirection, c_enum.ShutoffLeakageType leakageType)
		{
			cbTest.Items.Add(new NameValuePair(strName, testSpecification + ";" + testMedium + ";" + testDirection + ";" + leakageType));
		}

		private void form_shutoffvalvemenu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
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

		private void StartTest()
		{
			if (cbTest.SelectedItem == null || !c_general.IsNumberValue(txtTestPressure.Text)) return;
			string[] strTest = ((NameValuePair)cbTest.SelectedItem).Value.Split(';');
			c_test.Reset();
			c_test.TestSpecification = (c_enum.TestSpecification)Enum.Parse(typeof(c_enum.TestSpecification), strTest[0]);
			c_test.TestMedium = (c_enum.TestMedium)Enum.Parse(typeof(c_enum.TestMedium), strTest[1]);
			c_test.TestDirection = (c_enum.TestDirection)Enum.Parse(typeof(c_enum.TestDirection), strTest[2]);
			c_test.ShutoffLeakageType = (c_enum.ShutoffLeakageType)Enum.Parse(typeof(c_enum.ShutoffLeakageType), strTest[3]);
			c_test.floatTestPressure = c_category.ConvertToBar(c_registry.pressureDisplayUnit, Convert.ToSingle(txtTestPressure.Text));
			c_test.intSensorToUse = form_controlvalvemenu.GetPressureSensorRow();
			form_testscreen_shutoff testscreen = new form_testscreen_shutoff();
			testscreen.MdiParent = this.MdiParent;
			testscreen.Show();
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
