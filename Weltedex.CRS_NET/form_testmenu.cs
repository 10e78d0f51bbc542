/*
 * Builds a test menu screen with a test list, a test pressure box and Start and Back buttons.
 * Enter and the Start button call the overridable StartTest, which is empty here, so they do
 * nothing unless it is overridden. Escape and the Back button open a new main menu screen. Two
 * static helpers scan c_registry.arraySensors and give the 1-based number of the first row that is
 * set up.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Weltedex.Utils;

namespace Weltedex.CRS_NET
{
	/// <summary>
	/// The screen of a test menu: the test to run, its test pressure, Start and Back to the main
	/// menu. Each menu fills in what it offers and how its test starts.
	/// </summary>
	public class form_testmenu : BaseForm
	{
		protected System.Windows.Forms.Label lblTitle;
		protected System.Windows.Forms.Label lblTestText;
		protected System.Windows.Forms.ComboBox cbTest;
		protected System.Windows.Forms.Label lblTestPressureText;
		protected System.Windows.Forms.TextBox txtTestPressure;
		protected CRS_Button btnStart;
		protected CRS_Button btnBack;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public form_testmenu()
		{
			InitializeComponent();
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
			// form_testmenu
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
			this.Name = "form_testmenu";
			this.Text = "CRS.net";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_testmenu_KeyDown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void form_testmenu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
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

		protected void btnStart_Click(object sender, System.EventArgs e)
		{
			StartTest();
		}

		protected virtual void StartTest()
		{
		}

		/// <summary>
		/// The first pressure sensor of the registry's sensor rows that is set up; the test
		/// screens read the row number (1-based).
		/// </summary>
		protected static int GetPressureSensorRow()
		{
			// A row counts when column 0 is not "-" and ConvertToBar of its column-3 unit with 1
			// is not 0. When no row counts, or the array is empty, 1 still comes back.
			for (int i = 1; i <= c_registry.arraySensors.GetLength(0); i++)
			{
				string strUnit = c_registry.arraySensors.GetValue(i - 1, 3).ToString();
				if (c_registry.arraySensors.GetValue(i - 1, 0).ToString() != "-" && c_category.ConvertToBar(strUnit, 1) != 0) return i;
			}
			return 1;
		}

		/// <summary>
		/// The first flowmeter of the sensor rows 11-14 that is set up, as the test screens'
		/// SelectFlowMeter reads them; the test screens read the row number (1-based).
		/// </summary>
		protected static int GetFlowMeterRow()
		{
			// Only rows 11 to 14 (indices 10 to 13) are read, so the array needs at least 14 rows
			// or GetValue throws. When none of them is set up, 11 comes back.
			for (int i = 11; i <= 14; i++)
			{
				if (c_registry.arraySensors.GetValue(i - 1, 0).ToString() != "-") return i;
			}
			return 11;
		}

		private void Back()
		{
			Open(new form_mainmenu());
		}

		private void btnBack_Click(object sender, System.EventArgs e)
		{
			Back();
		}
	}
}
