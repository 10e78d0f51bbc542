/*
 * Fills the cbTest list of form_testmenu with the shut-off valve tests that the c_general flags
 * allow. Each entry is a NameValuePair whose value packs test specification, medium, direction and
 * leakage type, joined by semicolons. The StartTest override splits that value again, writes the
 * four parts and the test pressure in bar into c_test, stores the sensor and flowmeter rows, and
 * opens form_testscreen_shutoff. The title, test pressure label and box, and cbTest are inherited
 * controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Weltedex.Utils;

namespace Weltedex.CRS_NET
{
	/// <summary>
	/// Chooses the shut-off valve test that the test screen runs: its specification, medium,
	/// direction, leakage detection and test pressure, then opens the test screen.
	/// </summary>
	public class form_shutoffvalvemenu : form_testmenu
	{
		public form_shutoffvalvemenu()
		{
			// Name and title are set after the base constructor, and InitSettings appends the
			// valve diameter to this title, so the title must come first.
			this.Name = "form_shutoffvalvemenu";
			this.lblTitle.Text = "Shut off valve test";

			if(!c_general.blnRestrictConstruction)
			{
				InitSettings();
			}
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
			// The test pressure is held in bar and shown in pressureDisplayUnit with the
			// roundingPressure format.
			txtTestPressure.Text = c_category.ConvertFromBar(c_registry.pressureDisplayUnit, c_test.floatTestPressure).ToString(c_registry.roundingPressure);
			string strBody = c_language.GetSingleTranslation("Body test") + " - ";
			// Body tests always carry the AB direction and the pressure-drop leakage type; only
			// the medium differs between them.
			if (c_general.blnVTShutoffValvesLiquidSystem) AddTest(strBody + c_language.GetSingleTranslation("Liquid"), c_enum.TestSpecification.Shutoff_Body, c_enum.TestMedium.Liquid, c_enum.TestDirection.Shutoff_SeatLeakage_AB, c_enum.ShutoffLeakageType.PressureDrop);
			if (c_general.blnVTShutoffValvesLPAirSystem) AddTest(strBody + c_language.GetSingleTranslation("LP Air"), c_enum.TestSpecification.Shutoff_Body, c_enum.TestMedium.LP_Air, c_enum.TestDirection.Shutoff_SeatLeakage_AB, c_enum.ShutoffLeakageType.PressureDrop);
			if (c_general.blnVTShutoffValvesHPGasSystem) AddTest(strBody + c_language.GetSingleTranslation("HP Gas"), c_enum.TestSpecification.Shutoff_Body, c_enum.TestMedium.HP_Gas, c_enum.TestDirection.Shutoff_SeatLeakage_AB, c_enum.ShutoffLeakageType.PressureDrop);
			foreach (c_enum.TestDirection direction in new c_enum.TestDirection[] { c_enum.TestDirection.Shutoff_SeatLeakage_AB, c_enum.TestDirection.Shutoff_SeatLeakage_BA })
			{
				// The last two characters of the direction name label the seat test, so
				// Shutoff_SeatLeakage_BA gives "BA".
				string strSeat = c_language.GetSingleTranslation("Seat test") + " " + direction.ToString().Substring(direction.ToString().Length - 2) + " - ";
				if (c_general.blnVTShutoffValvesLPAirSystem) AddTest(strSeat + c_language.GetSingleTranslation("Leakage"), c_enum.TestSpecification.Shutoff_SeatLeakage_PressureDrop, c_enum.TestMedium.LP_Air, direction, c_enum.ShutoffLeakageType.PressureDrop);
				// One flag enables both bubble and drop tests; they share a specification and
				// differ in medium and leakage type.
				if (c_general.blnBubbleCounterShutoffEnabled) AddTest(strSeat + c_language.GetSingleTranslation("Bubbles"), c_enum.TestSpecification.Shutoff_SeatLeakage_Bubble, c_enum.TestMedium.LP_Air, direction, c_enum.ShutoffLeakageType.BubbleCounter);
				if (c_general.blnBubbleCounterShutoffEnabled) AddTest(strSeat + c_language.GetSingleTranslation("Drops"), c_enum.TestSpecification.Shutoff_SeatLeakage_Bubble, c_enum.TestMedium.Liquid, direction, c_enum.ShutoffLeakageType.DropCounter);
				if (c_general.blnVTShutoffValvesDigitalFlowmetersInlet || c_general.blnVTShutoffValvesAnalogFlowmeters) AddTest(strSeat + c_language.GetSingleTranslation("Seat leakage test (flow)"), c_enum.TestSpecification.Shutoff_SeatLeakage_Flow, c_enum.TestMedium.LP_Air, direction, c_enum.ShutoffLeakageType.Flowmeter);
			}
			cbTest.DisplayMember = "Name";
			// With no flag set the list stays empty and nothing is selected, so StartTest returns
			// without opening a screen.
			if (cbTest.Items.Count > 0) cbTest.SelectedIndex = 0;
			cbTest.Focus();
		}

		private void AddTest(string strName, c_enum.TestSpecification testSpecification, c_enum.TestMedium testMedium, c_enum.TestDirection testDirection, c_enum.ShutoffLeakageType leakageType)
		{
			// The enum values join as their names, for example
			// "Shutoff_Body;Liquid;Shutoff_SeatLeakage_AB;PressureDrop"; StartTest reads the parts
			// by position 0 to 3, so this order must stay the same.
			cbTest.Items.Add(new NameValuePair(strName, testSpecification + ";" + testMedium + ";" + testDirection + ";" + leakageType));
		}

		protected override void StartTest()
		{
			// Nothing starts without a chosen test and a numeric test pressure.
			if (cbTest.SelectedItem == null || !c_general.IsNumberValue(txtTestPressure.Text)) return;
			string[] strTest = ((NameValuePair)cbTest.SelectedItem).Value.Split(';');
			// Reset runs first, so the fields set after it are the ones the test screen finds in
			// c_test.
			c_test.Reset();
			c_test.TestSpecification = (c_enum.TestSpecification)Enum.Parse(typeof(c_enum.TestSpecification), strTest[0]);
			c_test.TestMedium = (c_enum.TestMedium)Enum.Parse(typeof(c_enum.TestMedium), strTest[1]);
			c_test.TestDirection = (c_enum.TestDirection)Enum.Parse(typeof(c_enum.TestDirection), strTest[2]);
			c_test.ShutoffLeakageType = (c_enum.ShutoffLeakageType)Enum.Parse(typeof(c_enum.ShutoffLeakageType), strTest[3]);
			// The entered value is in pressureDisplayUnit and is stored in bar.
			c_test.floatTestPressure = c_category.ConvertToBar(c_registry.pressureDisplayUnit, Convert.ToSingle(txtTestPressure.Text));
			c_test.intSensorToUse = GetPressureSensorRow();
			c_test.intShutoffFlowMeterToUse = GetFlowMeterRow();
			Open(new form_testscreen_shutoff());
		}
	}
}
