using System;
using System.Drawing;
using System.Windows.Forms;
using Weltedex.Utils;

namespace Weltedex.CRS_NET
{
	/// <summary>
	/// Chooses the signal the AVPS test ramps (2 pressure, 3 mA, 4 V) and the actuator's spring
	/// type, then opens the AVPS test screen.
	/// </summary>
	public class form_avpsmenu : form_testmenu
	{
		private System.Windows.Forms.ComboBox cbSpring;

		/// <summary>
		/// The spring type takes the place of the test pressure.
		/// </summary>
		public form_avpsmenu()
		{
			this.cbSpring = new System.Windows.Forms.ComboBox();
			this.cbSpring.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSpring.Font = this.txtTestPressure.Font;
			this.cbSpring.Location = this.txtTestPressure.Location;
			this.cbSpring.Name = "cbSpring";
			this.cbSpring.Size = this.cbTest.Size;
			this.cbSpring.TabIndex = 2;
			this.Controls.Add(this.cbSpring);
			this.txtTestPressure.Visible = false;
			this.Name = "form_avpsmenu";
			this.lblTitle.Text = "AVPS test";
			this.lblTestPressureText.Text = "Spring type";

			if(!c_general.blnRestrictConstruction)
			{
				InitSettings();
			}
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

		protected override void StartTest()
		{
			c_testavps.Reset();
			c_testavps.intTestType = int.Parse(((NameValuePair)cbTest.SelectedItem).Value);
			c_testavps.intSpringType = int.Parse(((NameValuePair)cbSpring.SelectedItem).Value);
			form_testscreenavps testscreen = new form_testscreenavps();
			testscreen.MdiParent = this.MdiParent;
			testscreen.Show();
			this.Close();
		}
	}
}
