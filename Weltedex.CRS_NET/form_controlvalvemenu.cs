/*
 * Fills the shared test menu's drop-down with the tests the bench flags allow, each item carrying
 * its specification and medium as "specification;medium" text, and shows the stored test pressure
 * in the display unit. StartTest parses that text back into enum values, resets c_test, stores the
 * pressure in bar with the chosen sensor and flowmeter rows, then opens the control-valve test
 * screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Weltedex.Utils;

namespace Weltedex.CRS_NET
{
	/// <summary>
	/// Chooses the control-valve test that the test screen runs: its specification, medium and
	/// test pressure, then opens the test screen.
	/// </summary>
	public class form_controlvalvemenu : form_testmenu
	{
		public form_controlvalvemenu()
		{
			this.Name = "form_controlvalvemenu";
			this.lblTitle.Text = "Control valve test";

			if(!c_general.blnRestrictConstruction)
			{
				InitSettings();
			}
		}

		/// <summary>
		/// Offers the tests the bench is configured for: a body test per test medium, the seat
		/// leakage test with the bubble counter and with flowmeters.
		/// </summary>
		private void InitSettings()
		{
			c_general.AdjustStandardGUI(this);
			// The valve type is set as soon as the menu is built, before any test is chosen.
			c_test.ValveType = c_enum.ValveType.ControlValve;
			lblTestPressureText.Text += " [" + c_registry.pressureDisplayUnit + "]";
			txtTestPressure.Text = c_category.ConvertFromBar(c_registry.pressureDisplayUnit, c_test.floatTestPressure).ToString(c_registry.roundingPressure);
			string strBody = c_language.GetSingleTranslation("Body test") + " - ";
			if (c_general.blnVTControlValvesLiquidSystem) AddTest(strBody + c_language.GetSingleTranslation("Liquid"), c_enum.TestSpecification.Control_Body, c_enum.TestMedium.Liquid);
			if (c_general.blnVTControlValvesLPAirSystem) AddTest(strBody + c_language.GetSingleTranslation("LP Air"), c_enum.TestSpecification.Control_Body, c_enum.TestMedium.LP_Air);
			if (c_general.blnVTControlValvesHPGasSystem) AddTest(strBody + c_language.GetSingleTranslation("HP Gas"), c_enum.TestSpecification.Control_Body, c_enum.TestMedium.HP_Gas);
			if (c_general.blnBubbleCounterControlEnabled) AddTest(c_language.GetSingleTranslation("Seat leakage test (bubble)"), c_enum.TestSpecification.Control_SeatLeakage_Bubble, c_enum.TestMedium.LP_Air);
			// One flow entry covers both digital and analog flowmeters.
			if (c_general.blnVTControlValvesDigitalFlowmeters || c_general.blnVTControlValvesAnalogFlowmeters) AddTest(c_language.GetSingleTranslation("Seat leakage test (flow)"), c_enum.TestSpecification.Control_SeatLeakage_Flow, c_enum.TestMedium.LP_Air);
			cbTest.DisplayMember = "Name";
			// With no flag set the list stays empty and StartTest returns at its null check.
			if (cbTest.Items.Count > 0) cbTest.SelectedIndex = 0;
			cbTest.Focus();
		}

		private void AddTest(string strName, c_enum.TestSpecification testSpecification, c_enum.TestMedium testMedium)
		{
			// Enum names are joined, e.g. Control_Body with Liquid gives "Control_Body;Liquid",
			// which Enum.Parse in StartTest reads back.
			cbTest.Items.Add(new NameValuePair(strName, testSpecification + ";" + testMedium));
		}

		protected override void StartTest()
		{
			if (cbTest.SelectedItem == null || !c_general.IsNumberValue(txtTestPressure.Text)) return;
			string[] strTest = ((NameValuePair)cbTest.SelectedItem).Value.Split(';');
			// Reset runs before the new values are written, so these are the values the test
			// screen finds.
			c_test.Reset();
			c_test.TestSpecification = (c_enum.TestSpecification)Enum.Parse(typeof(c_enum.TestSpecification), strTest[0]);
			c_test.TestMedium = (c_enum.TestMedium)Enum.Parse(typeof(c_enum.TestMedium), strTest[1]);
			c_test.floatTestPressure = c_category.ConvertToBar(c_registry.pressureDisplayUnit, Convert.ToSingle(txtTestPressure.Text));
			c_test.intSensorToUse = GetPressureSensorRow();
			c_test.intControlValveFlowMeterToUse = GetFlowMeterRow();
			Open(new form_testscreen_control());
		}
	}
}
