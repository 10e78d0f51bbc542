/*
 * Builds on the shared test menu: a spring-type drop-down covers the hidden test-pressure box, and
 * five extra rows hold the ramp values, each filled from the current c_testavps fields. StartTest
 * checks that all five boxes hold numbers, resets c_testavps and c_avpstest, writes the entered
 * values and the chosen test-type and spring codes into c_testavps, and only then opens the AVPS
 * test screen. The codes come from the Value strings of the combo box items, so the item lists and
 * the parsing must agree.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Weltedex.Utils;

namespace Weltedex.CRS_NET
{
	/// <summary>
	/// Chooses the signal the AVPS test ramps (2 pressure, 3 mA, 4 V) and the actuator's spring
	/// type, and the ramp the test screen drives (minimum and maximum signal, deviation, step signal
	/// per second, field pressure), then opens the AVPS test screen.
	/// </summary>
	public class form_avpsmenu : form_testmenu
	{
		private System.Windows.Forms.ComboBox cbSpring;
		private System.Windows.Forms.TextBox txtMinSignal;
		private System.Windows.Forms.TextBox txtMaxSignal;
		private System.Windows.Forms.TextBox txtDeviation;
		private System.Windows.Forms.TextBox txtStepSignal;
		private System.Windows.Forms.TextBox txtFieldPressure;

		/// <summary>
		/// The spring type takes the place of the test pressure.
		/// </summary>
		public form_avpsmenu()
		{
			// Uses txtTestPressure and cbTest from the base form, so the base constructor must
			// have built them before this point.
			this.cbSpring = new System.Windows.Forms.ComboBox();
			this.cbSpring.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSpring.Font = this.txtTestPressure.Font;
			this.cbSpring.Location = this.txtTestPressure.Location;
			this.cbSpring.Name = "cbSpring";
			this.cbSpring.Size = this.cbTest.Size;
			this.cbSpring.TabIndex = 2;
			this.Controls.Add(this.cbSpring);
			this.txtTestPressure.Visible = false;
			// Rows sit 50 pixels apart, from 220 to 420; their text comes from the values left in
			// c_testavps by the previous run.
			this.txtMinSignal = AddField("MinSignal", "Min. signal", c_testavps.floatMinSignal, 220);
			this.txtMaxSignal = AddField("MaxSignal", "Max. signal", c_testavps.floatMaxSignal, 270);
			this.txtDeviation = AddField("Deviation", "Deviation", c_testavps.floatDeviation, 320);
			this.txtStepSignal = AddField("StepSignal", "Step signal per second", c_testavps.floatStepSignal, 370);
			this.txtFieldPressure = AddField("FieldPressure", "Field pressure", c_testavps.floatAutomaticTestFieldPressure, 420);
			this.Name = "form_avpsmenu";
			this.lblTitle.Text = "AVPS test";
			this.lblTestPressureText.Text = "Spring type";

			// With construction restricted the combo boxes get no items and no selection.
			if(!c_general.blnRestrictConstruction)
			{
				InitSettings();
			}
		}

		/// <summary>
		/// A label and text box in the style of the test pressure row, at height intTop.
		/// </summary>
		private System.Windows.Forms.TextBox AddField(string strName, string strText, float floatValue, int intTop)
		{
			System.Windows.Forms.Label lblText = new System.Windows.Forms.Label();
			lblText.BackColor = System.Drawing.Color.Transparent;
			lblText.Font = this.lblTestPressureText.Font;
			lblText.Location = new System.Drawing.Point(this.lblTestPressureText.Left, intTop);
			lblText.Name = "lbl" + strName + "Text";
			lblText.Size = this.lblTestPressureText.Size;
			lblText.Text = strText;
			System.Windows.Forms.TextBox txtValue = new System.Windows.Forms.TextBox();
			txtValue.Font = this.txtTestPressure.Font;
			txtValue.Location = new System.Drawing.Point(this.txtTestPressure.Left, intTop);
			txtValue.Name = "txt" + strName;
			txtValue.Size = this.txtTestPressure.Size;
			txtValue.TabIndex = 2;
			// ToString uses the current culture, the same culture Convert.ToSingle reads the text
			// back with in StartTest.
			txtValue.Text = floatValue.ToString();
			this.Controls.Add(lblText);
			this.Controls.Add(txtValue);
			return txtValue;
		}

		private void InitSettings()
		{
			c_general.AdjustStandardGUI(this);
			// The Value strings "2", "3" and "4" become c_testavps.intTestType in StartTest; the
			// spring list's "1" to "3" become intSpringType.
			cbTest.Items.AddRange(new object[] { new NameValuePair("P/P", "2"), new NameValuePair("I/P", "3"), new NameValuePair("U/P", "4") });
			cbSpring.Items.AddRange(new object[] { new NameValuePair(c_language.GetSingleTranslation("Spring to open"), "1"), new NameValuePair(c_language.GetSingleTranslation("Spring to close"), "2"), new NameValuePair(c_language.GetSingleTranslation("Double acting"), "3") });
			cbTest.DisplayMember = cbSpring.DisplayMember = "Name";
			// Selecting the first items makes SelectedItem set for both boxes before StartTest
			// reads it.
			cbTest.SelectedIndex = 0;
			cbSpring.SelectedIndex = 0;
			cbTest.Focus();
		}

		protected override void StartTest()
		{
			// All five boxes are checked before anything is reset, so one bad entry leaves every
			// stored value as it was.
			foreach (System.Windows.Forms.TextBox txtValue in new System.Windows.Forms.TextBox[] { txtMinSignal, txtMaxSignal, txtDeviation, txtStepSignal, txtFieldPressure })
			{
				if (!c_general.IsNumberValue(txtValue.Text)) return;
			}
			// Both resets run before the entered values are written, so the new run starts from
			// what the user typed.
			c_testavps.Reset();
			c_avpstest.Reset();
			c_testavps.floatMinSignal = Convert.ToSingle(txtMinSignal.Text);
			c_testavps.floatMaxSignal = Convert.ToSingle(txtMaxSignal.Text);
			c_testavps.floatDeviation = Convert.ToSingle(txtDeviation.Text);
			c_testavps.floatStepSignal = Convert.ToSingle(txtStepSignal.Text);
			c_testavps.floatAutomaticTestFieldPressure = Convert.ToSingle(txtFieldPressure.Text);
			// Items are NameValuePair objects, so the cast recovers the code, e.g. choosing "I/P"
			// gives 3.
			c_testavps.intTestType = int.Parse(((NameValuePair)cbTest.SelectedItem).Value);
			c_testavps.intSpringType = int.Parse(((NameValuePair)cbSpring.SelectedItem).Value);
			Open(new form_testscreenavps());
		}
	}
}
