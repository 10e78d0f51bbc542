using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Weltedex.Utils;

namespace Weltedex.CRS_NET
{
	/// <summary>
	/// Chooses the signal the AVPS test ramps (2 pressure, 3 mA, 4 V) and the actuator's spring
	/// type, then opens the AVPS test screen.
	/// </summary>
	public class form_avpsmenu : BaseForm
	{
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblTestText;
		private System.Windows.Forms.ComboBox cbTest;
		private System.Windows.Forms.Label lblTestPressureText;
		private System.Windows.Forms.ComboBox cbSpring;
		private CRS_Button btnStart;
		private CRS_Button btnBack;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public form_avpsmenu()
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
			this.cbSpring = new System.Windows.Forms.ComboBox();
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
			this.lblTitle.Text = "AVPS test";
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
			this.lblTestPressureText.Text = "Spring type";
			// 
			// cbSpring
			// 
			this.cbSpring.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSpring.Font = new System.Drawing.Font("Tahoma", 12F);
			this.cbSpring.Location = new System.Drawing.Point(340, 170);
			this.cbSpring.Name = "cbSpring";
			this.cbSpring.Size = new System.Drawing.Size(350, 27);
			this.cbSpring.TabIndex = 2;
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
			// form_avpsmenu
			// 
			this.BackColor = System.Drawing.Color.LightGray;
			this.ClientSize = new System.Drawing.Size(1020, 762);
			this.Controls.Add(this.lblTestText);
			this.Controls.Add(this.cbTest);
			this.Controls.Add(this.lblTestPressureText);
			this.Controls.Add(this.cbSpring);
			this.Controls.Add(this.btnStart);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.lblTitle);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "form_avpsmenu";
			this.Text = "CRS.net";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_avpsmenu_KeyDown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void InitSettings()
		{
			c_general.AdjustStandardGUI(this);
			cbTest.Items.AddRange(new object[] { new NameValuePair("P/P", "2"), new NameValuePair("I/P", "3"), new NameValuePair("U/P", "4") });
			cbSpring.Items.AddRange(new object[] { new NameValuePair(c_language.GetSingleTranslation("Spring to open"), "1"), new NameValuePair(c_language.GetSingleTranslation("Spring to close"), "2"), new NameValuePair(c_language.GetSingleTranslation("Double acting"), "3") });
			cbTest.DisplayMember = cbSpring.DisplayMember = "Name";
			cbTest.SelectedIndex = 0;
			cbSpring.SelectedIndex = 0;
			cbTest.Focus();
		}

		private void form_avpsmenu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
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
			c_testavps.Reset();
			c_testavps.intTestType = int.Parse(((NameValuePair)cbTest.SelectedItem).Value);
			c_testavps.intSpringType = int.Parse(((NameValuePair)cbSpring.SelectedItem).Value);
			form_testscreenavps testscreen = new form_testscreenavps();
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
