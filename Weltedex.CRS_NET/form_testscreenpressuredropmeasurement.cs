/*
 * Runs a timed pressure test for valve type "99" and records the readings. A timer polls the
 * analog input module for the selected sensor, subtracts the stored zero offset and tracks the
 * peak. While the test runs it plots pressure against time and writes samples into the shared
 * arrays of c_testpressuredropmeasurement. Space or Return steps the test from reaching pressure,
 * to starting the clock, to stopping it; Escape or the Back button asks for pressure relief
 * instead. Once relief is requested, every tick checks the pressure, and when it is below 2 the
 * form opens the menu form and closes. InitSettings must open the modules and size the arrays
 * before the timer starts, because every tick relies on both.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using NationalInstruments;
using NationalInstruments.UI;	// required for Graph
using NationalInstruments.UI.WindowsForms;	// required for Graphs

namespace Weltedex.CRS_NET
{
	public class form_testscreenpressuredropmeasurement : BaseForm
	{
		/// <summary>
		/// Drives all sampling through timer1_Tick. It is switched on only at the end of
		/// InitSettings and stays off under restricted construction.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		private System.ComponentModel.IContainer components;
		private Label lblSensorName;
		private Label lblSetPressure;
		/// <summary>
		/// Signal type codes for the three analog modules, read from the registry.
		/// GetTestValueNonRectified maps 0, 1 and 2 to an input span and throws on any other code.
		/// </summary>
		private int intTransmitterSignal1;
		private int intTransmitterSignal2;
		private int intTransmitterSignal3;
		/// <summary>
		/// Set while the clock runs. Samples are plotted and stored, and the peak is tracked, only
		/// while this is true.
		/// </summary>
		private bool blnStartTest;
		/// <summary>
		/// Set when a type 1 test runs out of time, so that a further Space press is treated as a
		/// stop rather than a new start.
		/// </summary>
		private bool blnEndTest;
		private Label label6;
		private Label lblReading1Title;
		private Label lblTitle;
		/// <summary>
		/// Latest reading of the sensor in use, after transmitter conversion but before the zero
		/// offset is subtracted. In demo mode only PageUp and PageDown change it.
		/// </summary>
		private float floatTestValueNonRectified1a;
		private float floatTestValueNonRectified1b;
		private float floatTestValueNonRectified1c;
		private float floatTestValueNonRectified2a;
		private float floatTestValueNonRectified4;
		private float floatTestValueNonRectified5;
		private float floatTestValueNonRectified6;
		private DateTime dtStart;
		private TimeSpan tSpan;
		private Label lblReading1;
		private Label lblSetPressureTitle;
		private Label lblBalk2;
		private Label lblBalk1;
		private Label label10;
		private Label lblTimeElapsed;
		private Label lblBalk4;
		private Label lblBalk3;
		private Label lblStartStop;
		/// <summary>
		/// Set by the first Space press, so the second press starts the clock.
		/// </summary>
		private bool blnAtTestPressure;
		/// <summary>
		/// Pump state and the last analog output sent to the hydraulic module, shared by
		/// RegelingHydrauliek and SchakelHydrolischePomp.
		/// </summary>
		private bool blnHydrolicControlEnabled;
		private float floatHydrolicVoltageMark;
		private float floatHydrolicAnalogOutput;
		/// <summary>
		/// Once true, every tick calls WaitForReliefTestPressure until the pressure has dropped and
		/// the form closes.
		/// </summary>
		private bool blnStartReliefTestPressure;
		private Label lblActualPressureLarge;
		private Label lblInvisible1;
		private Label lblInvisible2;
		private Label lblPressureDrop;
		private Label lblPressureDropTitle;
		private Label lblVesselPressure;
		internal Panel panelButtonBack;
		private CRS_Button btnBack;
		/// <summary>
		/// Set to 0 by Back and to 1 by InitSettings or a stop key. WaitForReliefTestPressure reads
		/// it when it leaves the form.
		/// </summary>
		private int intReturnMenu;
		private Label lblDebug;
		/// <summary>
		/// Copy of the offset-corrected pressure from the latest tick, compared against thresholds
		/// for relief and pump control.
		/// </summary>
		private float floatTestValueOriginal;
		/// <summary>
		/// Highest offset-corrected pressure seen while blnStartTest was true. It starts at 0, so a
		/// run that stays negative shows 0.
		/// </summary>
		private float floatPeakPressure;
		/// <summary>
		/// Per-sensor last good raw value and the count of low readings, sized to the number of
		/// sensor rows in the registry.
		/// </summary>
		private float[] floatArrayADValues;
		private int[] intArrayADValuesCounter;
		private Label lblInvisible3;
		private Label lblInvisible4;
		private Label lblInvisible5;
		private Label lblInvisible6;
		private Label lblInvisible8;
		private Label lblInvisible9;
		private Label lblInvisible10;
		private Label lblInvisible11;
		private Label lblInvisible12;
		private Label lblInvisible14;
		private Label lblInvisible15;
		private Label lblInvisible16;
		private Label lblInvisible19;
		private Label lblInvisible20;
		private Label lblInvisible18;
		private Label lblInvisible22;
		private Label lblInvisible23;
		private Label lblInvisible24;
		private Label lblInvisible25;
		private Label lblInvisible26;
		private Label lblInvisible27;
		private Label lblInvisible28;
		private Label lblInvisible29;
		private Label lblPeakPressure;
		private Label lblPeakPressureTitle;
		private Label lblMaxPressureTitle;
		private Label lblMaxPressure;
		private Label lblMinPressureTitle;
		private Label lblMinPressure;
		private Label lblBubblesTitle;
		private Label lblBubbles;
		private Label lblLeakageBubblesTitle;
		private Label lblLeakageBubbles;
		private Label lblVesselPressure2;
		private Label lblVesselPressure2Title;
		private Label lblLeakMeasMethodTitle;
		private Label lblLeakMeasMethod;
		private ScatterGraph scatterGraph1;
		private XAxis xAxis1a;
		private YAxis yAxis1a;
		private ScatterPlot scatterPlot1a;
		private ScatterPlot scatterPlot1b;
		private YAxis yAxis1b;
		private ScatterPlot scatterPlot1c;
		private YAxis yAxis1c;
		private ScatterGraph scatterGraph2;
		private XAxis xAxis2a;
		private YAxis yAxis2a;
		private ScatterPlot scatterPlot2a;
		private XYCursor xyCursor1a1;
		private XYCursor xyCursor1a2;
		private Label lblInvisible31;
		private Label lblInvisible34;
		private Label lblInvisible35;
		internal Panel panelInvisibleTexts;
		private AxNAP7000XLib.AxNAP7000X axNAP7000X1;
		private AxNAP7000XLib.AxNAP7000X axNAP7000X2;
		private AxNAP7000XLib.AxNAP7000X axNAP7000X3;
		private AxNAP7000XLib.AxNAP7000X axNAP7000X4;
		private AxNAP7000XLib.AxNAP7000X axNAP7000X5;
		private AxNAP7000XLib.AxNAP7000X axNAP7000X6;
		private AxNAP7000XLib.AxNAP7000X axNAP7000X7;
		private Label lblPressurePerSecondRatioTitle;
		private Label lblPressurePerSecondRatio;
		private AxNAP7000XLib.AxNAP7000X axNAP7000X8;
		private Label _TestTimePassedReliefPressure;
		private Label _SpaceToStopTestRightAway;
		private Label _WaitForTestTimeToPass;
		private Label _PleaseReliefPressure;
		/// <summary>
		/// Number of points already saved to objectArrayPressuredropTest. It is the index of the
		/// next save and the multiplier for the next save time.
		/// </summary>
		private int intCurrentNrOfMeasurementsTaken;
		/// <summary>
		/// Calibration data for the channel last read. It is loaded only when the channel changes.
		/// </summary>
		private c_calibration calibration;
		private Label label1;
		/// <summary>
		/// Cache key for calibration, so LoadCalibrationSettings runs on the first read and on
		/// every channel switch.
		/// </summary>
		private bool blnCalibrationSettingsLoaded;
		private int intCalibrationChannelLoaded;

		public form_testscreenpressuredropmeasurement() 
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Restricted construction skips all hardware and settings setup and keeps the timer
			// off, so no tick can touch unopened modules.
			if (!c_general.blnRestrictConstruction)
			{
				InitSettings();
			}
			else
			{
				timer1.Enabled = false;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose; the base class handles
			// the rest in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(form_testscreenpressuredropmeasurement));
			this.lblSensorName = new System.Windows.Forms.Label();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.lblSetPressure = new System.Windows.Forms.Label();
			this.lblReading1Title = new System.Windows.Forms.Label();
			this.lblSetPressureTitle = new System.Windows.Forms.Label();
			this.lblBalk2 = new System.Windows.Forms.Label();
			this.lblBalk1 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.lblReading1 = new System.Windows.Forms.Label();
			this.lblBalk4 = new System.Windows.Forms.Label();
			this.lblBalk3 = new System.Windows.Forms.Label();
			this.lblTitle = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.lblTimeElapsed = new System.Windows.Forms.Label();
			this.lblStartStop = new System.Windows.Forms.Label();
			this.lblActualPressureLarge = new System.Windows.Forms.Label();
			this.lblInvisible1 = new System.Windows.Forms.Label();
			this.lblInvisible2 = new System.Windows.Forms.Label();
			this.lblPressureDrop = new System.Windows.Forms.Label();
			this.lblVesselPressure = new System.Windows.Forms.Label();
			this.panelButtonBack = new System.Windows.Forms.Panel();
			this.btnBack = new CRS_Button();
			this.lblDebug = new System.Windows.Forms.Label();
			this.lblInvisible3 = new System.Windows.Forms.Label();
			this.lblInvisible4 = new System.Windows.Forms.Label();
			this.lblInvisible5 = new System.Windows.Forms.Label();
			this.lblInvisible6 = new System.Windows.Forms.Label();
			this.lblInvisible8 = new System.Windows.Forms.Label();
			this.lblInvisible9 = new System.Windows.Forms.Label();
			this.lblInvisible10 = new System.Windows.Forms.Label();
			this.lblInvisible11 = new System.Windows.Forms.Label();
			this.lblInvisible12 = new System.Windows.Forms.Label();
			this.lblInvisible14 = new System.Windows.Forms.Label();
			this.lblInvisible15 = new System.Windows.Forms.Label();
			this.lblInvisible16 = new System.Windows.Forms.Label();
			this._SpaceToStopTestRightAway = new System.Windows.Forms.Label();
			this.lblInvisible18 = new System.Windows.Forms.Label();
			this.lblInvisible19 = new System.Windows.Forms.Label();
			this.lblInvisible20 = new System.Windows.Forms.Label();
			this.lblInvisible22 = new System.Windows.Forms.Label();
			this.lblInvisible23 = new System.Windows.Forms.Label();
			this.lblInvisible24 = new System.Windows.Forms.Label();
			this.lblInvisible25 = new System.Windows.Forms.Label();
			this.lblInvisible26 = new System.Windows.Forms.Label();
			this.lblInvisible27 = new System.Windows.Forms.Label();
			this.lblInvisible28 = new System.Windows.Forms.Label();
			this.lblInvisible29 = new System.Windows.Forms.Label();
			this.lblPeakPressure = new System.Windows.Forms.Label();
			this.lblPeakPressureTitle = new System.Windows.Forms.Label();
			this.lblMaxPressureTitle = new System.Windows.Forms.Label();
			this.lblMaxPressure = new System.Windows.Forms.Label();
			this.lblMinPressureTitle = new System.Windows.Forms.Label();
			this.lblMinPressure = new System.Windows.Forms.Label();
			this.lblBubblesTitle = new System.Windows.Forms.Label();
			this.lblBubbles = new System.Windows.Forms.Label();
			this.lblLeakageBubblesTitle = new System.Windows.Forms.Label();
			this.lblLeakageBubbles = new System.Windows.Forms.Label();
			this.lblVesselPressure2 = new System.Windows.Forms.Label();
			this.lblVesselPressure2Title = new System.Windows.Forms.Label();
			this.lblLeakMeasMethodTitle = new System.Windows.Forms.Label();
			this.lblLeakMeasMethod = new System.Windows.Forms.Label();
			this.scatterGraph1 = new NationalInstruments.UI.WindowsForms.ScatterGraph();
			this.xyCursor1a1 = new NationalInstruments.UI.XYCursor();
			this.scatterPlot1a = new NationalInstruments.UI.ScatterPlot();
			this.xAxis1a = new NationalInstruments.UI.XAxis();
			this.yAxis1a = new NationalInstruments.UI.YAxis();
			this.xyCursor1a2 = new NationalInstruments.UI.XYCursor();
			this.scatterPlot1b = new NationalInstruments.UI.ScatterPlot();
			this.yAxis1b = new NationalInstruments.UI.YAxis();
			this.scatterPlot1c = new NationalInstruments.UI.ScatterPlot();
			this.yAxis1c = new NationalInstruments.UI.YAxis();
			this.scatterGraph2 = new NationalInstruments.UI.WindowsForms.ScatterGraph();
			this.scatterPlot2a = new NationalInstruments.UI.ScatterPlot();
			this.xAxis2a = new NationalInstruments.UI.XAxis();
			this.yAxis2a = new NationalInstruments.UI.YAxis();
			this.lblInvisible31 = new System.Windows.Forms.Label();
			this.lblInvisible34 = new System.Windows.Forms.Label();
			this.lblInvisible35 = new System.Windows.Forms.Label();
			this.panelInvisibleTexts = new System.Windows.Forms.Panel();
			this._PleaseReliefPressure = new System.Windows.Forms.Label();
			this._WaitForTestTimeToPass = new System.Windows.Forms.Label();
			this._TestTimePassedReliefPressure = new System.Windows.Forms.Label();
			this.axNAP7000X1 = new AxNAP7000XLib.AxNAP7000X();
			this.axNAP7000X2 = new AxNAP7000XLib.AxNAP7000X();
			this.axNAP7000X3 = new AxNAP7000XLib.AxNAP7000X();
			this.axNAP7000X4 = new AxNAP7000XLib.AxNAP7000X();
			this.axNAP7000X5 = new AxNAP7000XLib.AxNAP7000X();
			this.axNAP7000X6 = new AxNAP7000XLib.AxNAP7000X();
			this.axNAP7000X7 = new AxNAP7000XLib.AxNAP7000X();
			this.lblPressurePerSecondRatioTitle = new System.Windows.Forms.Label();
			this.lblPressurePerSecondRatio = new System.Windows.Forms.Label();
			this.axNAP7000X8 = new AxNAP7000XLib.AxNAP7000X();
			this.lblPressureDropTitle = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.panelButtonBack.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.scatterGraph1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xyCursor1a1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xyCursor1a2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.scatterGraph2)).BeginInit();
			this.panelInvisibleTexts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.axNAP7000X1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.axNAP7000X2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.axNAP7000X3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.axNAP7000X4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.axNAP7000X5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.axNAP7000X6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.axNAP7000X7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.axNAP7000X8)).BeginInit();
			this.SuspendLayout();
			// 
			// lblSensorName
			// 
			this.lblSensorName.BackColor = System.Drawing.Color.Transparent;
			this.lblSensorName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSensorName.Location = new System.Drawing.Point(816, 64);
			this.lblSensorName.Name = "lblSensorName";
			this.lblSensorName.Size = new System.Drawing.Size(120, 18);
			this.lblSensorName.TabIndex = 18;
			this.lblSensorName.Text = "-";
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// lblSetPressure
			// 
			this.lblSetPressure.BackColor = System.Drawing.Color.Transparent;
			this.lblSetPressure.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSetPressure.Location = new System.Drawing.Point(528, 88);
			this.lblSetPressure.Name = "lblSetPressure";
			this.lblSetPressure.Size = new System.Drawing.Size(120, 18);
			this.lblSetPressure.TabIndex = 18;
			this.lblSetPressure.Text = "-";
			// 
			// lblReading1Title
			// 
			this.lblReading1Title.BackColor = System.Drawing.Color.Transparent;
			this.lblReading1Title.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblReading1Title.Location = new System.Drawing.Point(80, 64);
			this.lblReading1Title.Name = "lblReading1Title";
			this.lblReading1Title.Size = new System.Drawing.Size(160, 18);
			this.lblReading1Title.TabIndex = 21;
			this.lblReading1Title.Text = "Actual pressure";
			// 
			// lblSetPressureTitle
			// 
			this.lblSetPressureTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblSetPressureTitle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSetPressureTitle.Location = new System.Drawing.Point(368, 88);
			this.lblSetPressureTitle.Name = "lblSetPressureTitle";
			this.lblSetPressureTitle.Size = new System.Drawing.Size(160, 18);
			this.lblSetPressureTitle.TabIndex = 22;
			this.lblSetPressureTitle.Text = "Set pressure";
			// 
			// lblBalk2
			// 
			this.lblBalk2.BackColor = System.Drawing.Color.MidnightBlue;
			this.lblBalk2.Location = new System.Drawing.Point(980, 0);
			this.lblBalk2.Name = "lblBalk2";
			this.lblBalk2.Size = new System.Drawing.Size(40, 764);
			this.lblBalk2.TabIndex = 24;
			// 
			// lblBalk1
			// 
			this.lblBalk1.BackColor = System.Drawing.Color.MidnightBlue;
			this.lblBalk1.Location = new System.Drawing.Point(0, 0);
			this.lblBalk1.Name = "lblBalk1";
			this.lblBalk1.Size = new System.Drawing.Size(40, 764);
			this.lblBalk1.TabIndex = 23;
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.Location = new System.Drawing.Point(656, 64);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(160, 18);
			this.label6.TabIndex = 25;
			this.label6.Text = "Sensor";
			// 
			// lblReading1
			// 
			this.lblReading1.BackColor = System.Drawing.Color.Transparent;
			this.lblReading1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblReading1.Location = new System.Drawing.Point(240, 64);
			this.lblReading1.Name = "lblReading1";
			this.lblReading1.Size = new System.Drawing.Size(120, 18);
			this.lblReading1.TabIndex = 26;
			this.lblReading1.Text = "-";
			// 
			// lblBalk4
			// 
			this.lblBalk4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblBalk4.Location = new System.Drawing.Point(80, 712);
			this.lblBalk4.Name = "lblBalk4";
			this.lblBalk4.Size = new System.Drawing.Size(856, 8);
			this.lblBalk4.TabIndex = 43;
			// 
			// lblBalk3
			// 
			this.lblBalk3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblBalk3.Location = new System.Drawing.Point(80, 48);
			this.lblBalk3.Name = "lblBalk3";
			this.lblBalk3.Size = new System.Drawing.Size(856, 8);
			this.lblBalk3.TabIndex = 42;
			// 
			// lblTitle
			// 
			this.lblTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(66)), ((byte)(110)));
			this.lblTitle.Location = new System.Drawing.Point(80, 16);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(424, 32);
			this.lblTitle.TabIndex = 41;
			this.lblTitle.Text = "Test screen";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label10
			// 
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label10.Location = new System.Drawing.Point(656, 88);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(160, 18);
			this.label10.TabIndex = 46;
			this.label10.Text = "Time elapsed";
			// 
			// lblTimeElapsed
			// 
			this.lblTimeElapsed.BackColor = System.Drawing.Color.Transparent;
			this.lblTimeElapsed.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTimeElapsed.Location = new System.Drawing.Point(816, 88);
			this.lblTimeElapsed.Name = "lblTimeElapsed";
			this.lblTimeElapsed.Size = new System.Drawing.Size(120, 18);
			this.lblTimeElapsed.TabIndex = 45;
			this.lblTimeElapsed.Text = "0:00";
			// 
			// lblStartStop
			// 
			this.lblStartStop.BackColor = System.Drawing.Color.Transparent;
			this.lblStartStop.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStartStop.Location = new System.Drawing.Point(80, 632);
			this.lblStartStop.Name = "lblStartStop";
			this.lblStartStop.Size = new System.Drawing.Size(856, 48);
			this.lblStartStop.TabIndex = 47;
			this.lblStartStop.Text = "Press [spacebar] to start";
			this.lblStartStop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblActualPressureLarge
			// 
			this.lblActualPressureLarge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblActualPressureLarge.Font = new System.Drawing.Font("Tahoma", 60F);
			this.lblActualPressureLarge.Location = new System.Drawing.Point(80, 160);
			this.lblActualPressureLarge.Name = "lblActualPressureLarge";
			this.lblActualPressureLarge.Size = new System.Drawing.Size(856, 464);
			this.lblActualPressureLarge.TabIndex = 50;
			this.lblActualPressureLarge.Text = "0.00 bar";
			this.lblActualPressureLarge.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblActualPressureLarge.Visible = false;
			// 
			// lblInvisible1
			// 
			this.lblInvisible1.BackColor = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(255)), ((byte)(255)));
			this.lblInvisible1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInvisible1.Location = new System.Drawing.Point(8, 8);
			this.lblInvisible1.Name = "lblInvisible1";
			this.lblInvisible1.Size = new System.Drawing.Size(80, 16);
			this.lblInvisible1.TabIndex = 51;
			this.lblInvisible1.Text = "Please relief all pressure in the system, then press OK to zero the transmitter.";
			this.lblInvisible1.Visible = false;
			// 
			// lblInvisible2
			// 
			this.lblInvisible2.BackColor = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(255)), ((byte)(255)));
			this.lblInvisible2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInvisible2.Location = new System.Drawing.Point(8, 32);
			this.lblInvisible2.Name = "lblInvisible2";
			this.lblInvisible2.Size = new System.Drawing.Size(80, 16);
			this.lblInvisible2.TabIndex = 52;
			this.lblInvisible2.Text = "Zero transmitter";
			this.lblInvisible2.Visible = false;
			// 
			// lblPressureDrop
			// 
			this.lblPressureDrop.BackColor = System.Drawing.Color.Transparent;
			this.lblPressureDrop.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPressureDrop.Location = new System.Drawing.Point(240, 88);
			this.lblPressureDrop.Name = "lblPressureDrop";
			this.lblPressureDrop.Size = new System.Drawing.Size(120, 18);
			this.lblPressureDrop.TabIndex = 55;
			this.lblPressureDrop.Text = "-";
			// 
			// lblVesselPressure
			// 
			this.lblVesselPressure.BackColor = System.Drawing.Color.Transparent;
			this.lblVesselPressure.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVesselPressure.Location = new System.Drawing.Point(528, 112);
			this.lblVesselPressure.Name = "lblVesselPressure";
			this.lblVesselPressure.Size = new System.Drawing.Size(120, 18);
			this.lblVesselPressure.TabIndex = 58;
			this.lblVesselPressure.Text = "-";
			this.lblVesselPressure.Visible = false;
			// 
			// panelButtonBack
			// 
			this.panelButtonBack.BackColor = System.Drawing.Color.Transparent;
			this.panelButtonBack.Controls.Add(this.btnBack);
			this.panelButtonBack.Location = new System.Drawing.Point(896, 704);
			this.panelButtonBack.Name = "panelButtonBack";
			this.panelButtonBack.Size = new System.Drawing.Size(128, 64);
			this.panelButtonBack.TabIndex = 1012;
			// 
			// btnBack
			// 
			this.btnBack.BackColor = System.Drawing.SystemColors.Control;
			this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
			this.btnBack.ButtonType = "small";
			this.btnBack.DisplayFocusCues = false;
			this.btnBack.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBack.ForeColor = System.Drawing.Color.Black;
			this.btnBack.Image = ((System.Drawing.Image)(resources.GetObject("btnBack.Image")));
			this.btnBack.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnBack.Location = new System.Drawing.Point(8, 8);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(112, 48);
			this.btnBack.TabIndex = 1007;
			this.btnBack.TabStop = false;
			this.btnBack.Text = "Back [Esc]";
			this.btnBack.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnBack.UseVisualStyleBackColor = false;
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			// 
			// lblDebug
			// 
			this.lblDebug.BackColor = System.Drawing.SystemColors.Info;
			this.lblDebug.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblDebug.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDebug.Location = new System.Drawing.Point(728, 280);
			this.lblDebug.Name = "lblDebug";
			this.lblDebug.Size = new System.Drawing.Size(288, 480);
			this.lblDebug.TabIndex = 1017;
			this.lblDebug.Text = "-";
			this.lblDebug.Visible = false;
			// 
			// lblInvisible3
			// 
			this.lblInvisible3.BackColor = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(255)), ((byte)(255)));
			this.lblInvisible3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInvisible3.Location = new System.Drawing.Point(8, 56);
			this.lblInvisible3.Name = "lblInvisible3";
			this.lblInvisible3.Size = new System.Drawing.Size(80, 16);
			this.lblInvisible3.TabIndex = 1023;
			this.lblInvisible3.Text = "Max. pressure";
			this.lblInvisible3.Visible = false;
			// 
			// lblInvisible4
			// 
			this.lblInvisible4.BackColor = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(255)), ((byte)(255)));
			this.lblInvisible4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInvisible4.Location = new System.Drawing.Point(8, 80);
			this.lblInvisible4.Name = "lblInvisible4";
			this.lblInvisible4.Size = new System.Drawing.Size(80, 16);
			this.lblInvisible4.TabIndex = 1024;
			this.lblInvisible4.Text = "Min. pressure";
			this.lblInvisible4.Visible = false;
			// 
			// lblInvisible5
			// 
			this.lblInvisible5.BackColor = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(255)), ((byte)(255)));
			this.lblInvisible5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInvisible5.Location = new System.Drawing.Point(8, 104);
			this.lblInvisible5.Name = "lblInvisible5";
			this.lblInvisible5.Size = new System.Drawing.Size(80, 16);
			this.lblInvisible5.TabIndex = 1025;
			this.lblInvisible5.Text = "Press [spacebar] to start leakage measurement";
			this.lblInvisible5.Visible = false;
			// 
			// lblInvisible6
			// 
			this.lblInvisible6.BackColor = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(255)), ((byte)(255)));
			this.lblInvisible6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInvisible6.Location = new System.Drawing.Point(8, 128);
			this.lblInvisible6.Name = "lblInvisible6";
			this.lblInvisible6.Size = new System.Drawing.Size(80, 16);
			this.lblInvisible6.TabIndex = 1027;
			this.lblInvisible6.Text = "Press [spacebar] to end test";
			this.lblInvisible6.Visible = false;
			// 
			// lblInvisible8
			// 
			this.lblInvisible8.BackColor = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(255)), ((byte)(255)));
			this.lblInvisible8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInvisible8.Location = new System.Drawing.Point(8, 176);
			this.lblInvisible8.Name = "lblInvisible8";
			this.lblInvisible8.Size = new System.Drawing.Size(80, 16);
			this.lblInvisible8.TabIndex = 1031;
			this.lblInvisible8.Text = "Bubble counter";
			this.lblInvisible8.Visible = false;
			// 
			// lblInvisible9
			// 
			this.lblInvisible9.BackColor = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(255)), ((byte)(255)));
			this.lblInvisible9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInvisible9.Location = new System.Drawing.Point(8, 200);
			this.lblInvisible9.Name = "lblInvisible9";
			this.lblInvisible9.Size = new System.Drawing.Size(80, 16);
			this.lblInvisible9.TabIndex = 1032;
			this.lblInvisible9.Text = "Please decrease the test pressure to :";
			this.lblInvisible9.Visible = false;
			// 
			// lblInvisible10
			// 
			this.lblInvisible10.BackColor = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(255)), ((byte)(255)));
			this.lblInvisible10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInvisible10.Location = new System.Drawing.Point(8, 224);
			this.lblInvisible10.Name = "lblInvisible10";
			this.lblInvisible10.Size = new System.Drawing.Size(80, 16);
			this.lblInvisible10.TabIndex = 1033;
			this.lblInvisible10.Text = "Flow";
			this.lblInvisible10.Visible = false;
			// 
			// lblInvisible11
			// 
			this.lblInvisible11.BackColor = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(255)), ((byte)(255)));
			this.lblInvisible11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInvisible11.Location = new System.Drawing.Point(8, 248);
			this.lblInvisible11.Name = "lblInvisible11";
			this.lblInvisible11.Size = new System.Drawing.Size(80, 16);
			this.lblInvisible11.TabIndex = 1035;
			this.lblInvisible11.Text = "Leakage";
			this.lblInvisible11.Visible = false;
			// 
			// lblInvisible12
			// 
			this.lblInvisible12.BackColor = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(255)), ((byte)(255)));
			this.lblInvisible12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInvisible12.Location = new System.Drawing.Point(8, 272);
			this.lblInvisible12.Name = "lblInvisible12";
			this.lblInvisible12.Size = new System.Drawing.Size(80, 16);
			this.lblInvisible12.TabIndex = 1036;
			this.lblInvisible12.Text = "Actual pressure";
			this.lblInvisible12.Visible = false;
			// 
			// lblInvisible14
			// 
			this.lblInvisible14.BackColor = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(255)), ((byte)(255)));
			this.lblInvisible14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInvisible14.Location = new System.Drawing.Point(8, 320);
			this.lblInvisible14.Name = "lblInvisible14";
			this.lblInvisible14.Size = new System.Drawing.Size(80, 16);
			this.lblInvisible14.TabIndex = 1037;
			this.lblInvisible14.Text = "Max. allowed leakage";
			this.lblInvisible14.Visible = false;
			// 
			// lblInvisible15
			// 
			this.lblInvisible15.BackColor = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(255)), ((byte)(255)));
			this.lblInvisible15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInvisible15.Location = new System.Drawing.Point(8, 344);
			this.lblInvisible15.Name = "lblInvisible15";
			this.lblInvisible15.Size = new System.Drawing.Size(80, 16);
			this.lblInvisible15.TabIndex = 1039;
			this.lblInvisible15.Text = "Pressure increasement till required value";
			this.lblInvisible15.Visible = false;
			// 
			// lblInvisible16
			// 
			this.lblInvisible16.BackColor = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(255)), ((byte)(255)));
			this.lblInvisible16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInvisible16.Location = new System.Drawing.Point(8, 368);
			this.lblInvisible16.Name = "lblInvisible16";
			this.lblInvisible16.Size = new System.Drawing.Size(80, 16);
			this.lblInvisible16.TabIndex = 1040;
			this.lblInvisible16.Text = "Please relief the test pressure in the system";
			this.lblInvisible16.Visible = false;
			// 
			// _SpaceToStopTestRightAway
			// 
			this._SpaceToStopTestRightAway.BackColor = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(255)), ((byte)(255)));
			this._SpaceToStopTestRightAway.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._SpaceToStopTestRightAway.Location = new System.Drawing.Point(8, 392);
			this._SpaceToStopTestRightAway.Name = "_SpaceToStopTestRightAway";
			this._SpaceToStopTestRightAway.Size = new System.Drawing.Size(80, 16);
			this._SpaceToStopTestRightAway.TabIndex = 1047;
			this._SpaceToStopTestRightAway.Text = "Press [spacebar] to stop the test right away.";
			this._SpaceToStopTestRightAway.Visible = false;
			// 
			// lblInvisible18
			// 
			this.lblInvisible18.BackColor = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(255)), ((byte)(255)));
			this.lblInvisible18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInvisible18.Location = new System.Drawing.Point(8, 416);
			this.lblInvisible18.Name = "lblInvisible18";
			this.lblInvisible18.Size = new System.Drawing.Size(80, 16);
			this.lblInvisible18.TabIndex = 1048;
			this.lblInvisible18.Text = "Press [spacebar] to end test";
			this.lblInvisible18.Visible = false;
			// 
			// lblInvisible19
			// 
			this.lblInvisible19.BackColor = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(255)), ((byte)(255)));
			this.lblInvisible19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInvisible19.Location = new System.Drawing.Point(8, 440);
			this.lblInvisible19.Name = "lblInvisible19";
			this.lblInvisible19.Size = new System.Drawing.Size(80, 16);
			this.lblInvisible19.TabIndex = 1058;
			this.lblInvisible19.Text = "Bubbles";
			this.lblInvisible19.Visible = false;
			// 
			// lblInvisible20
			// 
			this.lblInvisible20.BackColor = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(255)), ((byte)(255)));
			this.lblInvisible20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInvisible20.Location = new System.Drawing.Point(8, 464);
			this.lblInvisible20.Name = "lblInvisible20";
			this.lblInvisible20.Size = new System.Drawing.Size(80, 16);
			this.lblInvisible20.TabIndex = 1060;
			this.lblInvisible20.Text = "Press [spacebar] to start using the remote control";
			this.lblInvisible20.Visible = false;
			// 
			// lblInvisible22
			// 
			this.lblInvisible22.BackColor = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(255)), ((byte)(255)));
			this.lblInvisible22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInvisible22.Location = new System.Drawing.Point(96, 32);
			this.lblInvisible22.Name = "lblInvisible22";
			this.lblInvisible22.Size = new System.Drawing.Size(80, 16);
			this.lblInvisible22.TabIndex = 1062;
			this.lblInvisible22.Text = "Press [F1] to (re-)start registration of bubbles";
			this.lblInvisible22.Visible = false;
			// 
			// lblInvisible23
			// 
			this.lblInvisible23.BackColor = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(255)), ((byte)(255)));
			this.lblInvisible23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInvisible23.Location = new System.Drawing.Point(96, 56);
			this.lblInvisible23.Name = "lblInvisible23";
			this.lblInvisible23.Size = new System.Drawing.Size(80, 16);
			this.lblInvisible23.TabIndex = 1063;
			this.lblInvisible23.Text = "Press [spacebar] to prepare test";
			this.lblInvisible23.Visible = false;
			// 
			// lblInvisible24
			// 
			this.lblInvisible24.BackColor = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(255)), ((byte)(255)));
			this.lblInvisible24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInvisible24.Location = new System.Drawing.Point(96, 80);
			this.lblInvisible24.Name = "lblInvisible24";
			this.lblInvisible24.Size = new System.Drawing.Size(80, 16);
			this.lblInvisible24.TabIndex = 1064;
			this.lblInvisible24.Text = "Press [spacebar] to start test";
			this.lblInvisible24.Visible = false;
			// 
			// lblInvisible25
			// 
			this.lblInvisible25.BackColor = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(255)), ((byte)(255)));
			this.lblInvisible25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInvisible25.Location = new System.Drawing.Point(96, 104);
			this.lblInvisible25.Name = "lblInvisible25";
			this.lblInvisible25.Size = new System.Drawing.Size(80, 16);
			this.lblInvisible25.TabIndex = 1067;
			this.lblInvisible25.Text = "Press [spacebar] to start increasing the test pressure";
			this.lblInvisible25.Visible = false;
			// 
			// lblInvisible26
			// 
			this.lblInvisible26.BackColor = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(255)), ((byte)(255)));
			this.lblInvisible26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInvisible26.Location = new System.Drawing.Point(96, 128);
			this.lblInvisible26.Name = "lblInvisible26";
			this.lblInvisible26.Size = new System.Drawing.Size(80, 16);
			this.lblInvisible26.TabIndex = 1068;
			this.lblInvisible26.Text = "Increasing the test pressure";
			this.lblInvisible26.Visible = false;
			// 
			// lblInvisible27
			// 
			this.lblInvisible27.BackColor = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(255)), ((byte)(255)));
			this.lblInvisible27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInvisible27.Location = new System.Drawing.Point(96, 152);
			this.lblInvisible27.Name = "lblInvisible27";
			this.lblInvisible27.Size = new System.Drawing.Size(80, 16);
			this.lblInvisible27.TabIndex = 1069;
			this.lblInvisible27.Text = "Press [spacebar] to stop increasing the pressure";
			this.lblInvisible27.Visible = false;
			// 
			// lblInvisible28
			// 
			this.lblInvisible28.BackColor = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(255)), ((byte)(255)));
			this.lblInvisible28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInvisible28.Location = new System.Drawing.Point(96, 176);
			this.lblInvisible28.Name = "lblInvisible28";
			this.lblInvisible28.Size = new System.Drawing.Size(80, 16);
			this.lblInvisible28.TabIndex = 1071;
			this.lblInvisible28.Text = "Press [spacebar] to save reseat pressure";
			this.lblInvisible28.Visible = false;
			// 
			// lblInvisible29
			// 
			this.lblInvisible29.BackColor = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(255)), ((byte)(255)));
			this.lblInvisible29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInvisible29.Location = new System.Drawing.Point(96, 200);
			this.lblInvisible29.Name = "lblInvisible29";
			this.lblInvisible29.Size = new System.Drawing.Size(80, 16);
			this.lblInvisible29.TabIndex = 1093;
			this.lblInvisible29.Text = "Adjusting seat tightness test pressure";
			this.lblInvisible29.Visible = false;
			// 
			// lblPeakPressure
			// 
			this.lblPeakPressure.BackColor = System.Drawing.Color.Transparent;
			this.lblPeakPressure.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPeakPressure.Location = new System.Drawing.Point(528, 64);
			this.lblPeakPressure.Name = "lblPeakPressure";
			this.lblPeakPressure.Size = new System.Drawing.Size(120, 18);
			this.lblPeakPressure.TabIndex = 1099;
			this.lblPeakPressure.Text = "-";
			// 
			// lblPeakPressureTitle
			// 
			this.lblPeakPressureTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblPeakPressureTitle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPeakPressureTitle.Location = new System.Drawing.Point(368, 64);
			this.lblPeakPressureTitle.Name = "lblPeakPressureTitle";
			this.lblPeakPressureTitle.Size = new System.Drawing.Size(160, 18);
			this.lblPeakPressureTitle.TabIndex = 1098;
			this.lblPeakPressureTitle.Text = "Peak pressure";
			// 
			// lblMaxPressureTitle
			// 
			this.lblMaxPressureTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblMaxPressureTitle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMaxPressureTitle.Location = new System.Drawing.Point(368, 64);
			this.lblMaxPressureTitle.Name = "lblMaxPressureTitle";
			this.lblMaxPressureTitle.Size = new System.Drawing.Size(160, 18);
			this.lblMaxPressureTitle.TabIndex = 1104;
			this.lblMaxPressureTitle.Text = "Max. pressure";
			// 
			// lblMaxPressure
			// 
			this.lblMaxPressure.BackColor = System.Drawing.Color.Transparent;
			this.lblMaxPressure.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMaxPressure.Location = new System.Drawing.Point(528, 64);
			this.lblMaxPressure.Name = "lblMaxPressure";
			this.lblMaxPressure.Size = new System.Drawing.Size(120, 18);
			this.lblMaxPressure.TabIndex = 1105;
			this.lblMaxPressure.Text = "-";
			// 
			// lblMinPressureTitle
			// 
			this.lblMinPressureTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblMinPressureTitle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMinPressureTitle.Location = new System.Drawing.Point(368, 88);
			this.lblMinPressureTitle.Name = "lblMinPressureTitle";
			this.lblMinPressureTitle.Size = new System.Drawing.Size(160, 18);
			this.lblMinPressureTitle.TabIndex = 1106;
			this.lblMinPressureTitle.Text = "Min. pressure";
			// 
			// lblMinPressure
			// 
			this.lblMinPressure.BackColor = System.Drawing.Color.Transparent;
			this.lblMinPressure.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMinPressure.Location = new System.Drawing.Point(528, 88);
			this.lblMinPressure.Name = "lblMinPressure";
			this.lblMinPressure.Size = new System.Drawing.Size(120, 18);
			this.lblMinPressure.TabIndex = 1107;
			this.lblMinPressure.Text = "-";
			// 
			// lblBubblesTitle
			// 
			this.lblBubblesTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblBubblesTitle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBubblesTitle.Location = new System.Drawing.Point(368, 112);
			this.lblBubblesTitle.Name = "lblBubblesTitle";
			this.lblBubblesTitle.Size = new System.Drawing.Size(160, 18);
			this.lblBubblesTitle.TabIndex = 1110;
			this.lblBubblesTitle.Text = "Bubbles";
			// 
			// lblBubbles
			// 
			this.lblBubbles.BackColor = System.Drawing.Color.Transparent;
			this.lblBubbles.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBubbles.Location = new System.Drawing.Point(528, 112);
			this.lblBubbles.Name = "lblBubbles";
			this.lblBubbles.Size = new System.Drawing.Size(120, 18);
			this.lblBubbles.TabIndex = 1111;
			this.lblBubbles.Text = "-";
			// 
			// lblLeakageBubblesTitle
			// 
			this.lblLeakageBubblesTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblLeakageBubblesTitle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLeakageBubblesTitle.Location = new System.Drawing.Point(368, 136);
			this.lblLeakageBubblesTitle.Name = "lblLeakageBubblesTitle";
			this.lblLeakageBubblesTitle.Size = new System.Drawing.Size(160, 18);
			this.lblLeakageBubblesTitle.TabIndex = 1112;
			this.lblLeakageBubblesTitle.Text = "Leakage";
			// 
			// lblLeakageBubbles
			// 
			this.lblLeakageBubbles.BackColor = System.Drawing.Color.Transparent;
			this.lblLeakageBubbles.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLeakageBubbles.Location = new System.Drawing.Point(528, 136);
			this.lblLeakageBubbles.Name = "lblLeakageBubbles";
			this.lblLeakageBubbles.Size = new System.Drawing.Size(120, 18);
			this.lblLeakageBubbles.TabIndex = 1113;
			this.lblLeakageBubbles.Text = "-";
			// 
			// lblVesselPressure2
			// 
			this.lblVesselPressure2.BackColor = System.Drawing.Color.Transparent;
			this.lblVesselPressure2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVesselPressure2.Location = new System.Drawing.Point(528, 136);
			this.lblVesselPressure2.Name = "lblVesselPressure2";
			this.lblVesselPressure2.Size = new System.Drawing.Size(120, 18);
			this.lblVesselPressure2.TabIndex = 1115;
			this.lblVesselPressure2.Text = "-";
			this.lblVesselPressure2.Visible = false;
			// 
			// lblVesselPressure2Title
			// 
			this.lblVesselPressure2Title.BackColor = System.Drawing.Color.Transparent;
			this.lblVesselPressure2Title.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVesselPressure2Title.Location = new System.Drawing.Point(368, 136);
			this.lblVesselPressure2Title.Name = "lblVesselPressure2Title";
			this.lblVesselPressure2Title.Size = new System.Drawing.Size(160, 18);
			this.lblVesselPressure2Title.TabIndex = 1114;
			this.lblVesselPressure2Title.Text = "Vessel B pressure";
			this.lblVesselPressure2Title.Visible = false;
			// 
			// lblLeakMeasMethodTitle
			// 
			this.lblLeakMeasMethodTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblLeakMeasMethodTitle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLeakMeasMethodTitle.Location = new System.Drawing.Point(656, 136);
			this.lblLeakMeasMethodTitle.Name = "lblLeakMeasMethodTitle";
			this.lblLeakMeasMethodTitle.Size = new System.Drawing.Size(160, 18);
			this.lblLeakMeasMethodTitle.TabIndex = 1116;
			this.lblLeakMeasMethodTitle.Text = "Leak meas. method";
			// 
			// lblLeakMeasMethod
			// 
			this.lblLeakMeasMethod.BackColor = System.Drawing.Color.Transparent;
			this.lblLeakMeasMethod.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLeakMeasMethod.Location = new System.Drawing.Point(816, 136);
			this.lblLeakMeasMethod.Name = "lblLeakMeasMethod";
			this.lblLeakMeasMethod.Size = new System.Drawing.Size(120, 18);
			this.lblLeakMeasMethod.TabIndex = 1117;
			this.lblLeakMeasMethod.Text = "-";
			// 
			// scatterGraph1
			// 
			this.scatterGraph1.BackColor = System.Drawing.Color.Transparent;
			this.scatterGraph1.Border = NationalInstruments.UI.Border.None;
			this.scatterGraph1.Caption = "Pressure > Time";
			this.scatterGraph1.CaptionBackColor = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(0)), ((byte)(0)));
			this.scatterGraph1.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.scatterGraph1.CaptionPosition = CaptionPosition.Top;
			this.scatterGraph1.CaptionVisible = false;
			this.scatterGraph1.Cursors.AddRange(new XYCursor[] {this.xyCursor1a1,
			this.xyCursor1a2});
			this.scatterGraph1.InteractionMode = ((NationalInstruments.UI.GraphInteractionModes)((((((((NationalInstruments.UI.GraphInteractionModes.ZoomX | NationalInstruments.UI.GraphInteractionModes.ZoomY) 
            | NationalInstruments.UI.GraphInteractionModes.ZoomAroundPoint) 
            | NationalInstruments.UI.GraphInteractionModes.PanX) 
            | NationalInstruments.UI.GraphInteractionModes.PanY) 
            | NationalInstruments.UI.GraphInteractionModes.DragCursor) 
            | NationalInstruments.UI.GraphInteractionModes.DragAnnotationCaption) 
            | NationalInstruments.UI.GraphInteractionModes.EditRange)));
			this.scatterGraph1.Location = new System.Drawing.Point(80, 160);
			this.scatterGraph1.Name = "scatterGraph1";
			this.scatterGraph1.PlotAreaColor = System.Drawing.Color.White;
			this.scatterGraph1.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[] {
            this.scatterPlot1a,
            this.scatterPlot1b,
            this.scatterPlot1c});
			this.scatterGraph1.SelectionColor = System.Drawing.Color.MidnightBlue;
			this.scatterGraph1.Size = new System.Drawing.Size(856, 464);
			this.scatterGraph1.TabIndex = 1125;
			this.scatterGraph1.XAxes.AddRange(new XAxis[] {this.xAxis1a});
			this.scatterGraph1.YAxes.AddRange(new YAxis[] {
            this.yAxis1a,
            this.yAxis1b,
            this.yAxis1c});
			// 
			// xyCursor1a1
			// 
			this.xyCursor1a1.Color = System.Drawing.Color.Red;
			this.xyCursor1a1.Plot = this.scatterPlot1a;
			this.xyCursor1a1.PointSize = new System.Drawing.Size(0, 0);
			this.xyCursor1a1.SnapMode = NationalInstruments.UI.CursorSnapMode.Disabled;
			this.xyCursor1a1.VerticalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.Disabled;
			this.xyCursor1a1.XPosition = 0D;
			this.xyCursor1a1.YPosition = 6D;
			// 
			// scatterPlot1a
			// 
			this.scatterPlot1a.AntiAliased = true;
			this.scatterPlot1a.HistoryCapacity = 200000;
			this.scatterPlot1a.LineColor = System.Drawing.Color.Green;
			this.scatterPlot1a.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefinedColor;
			this.scatterPlot1a.XAxis = this.xAxis1a;
			this.scatterPlot1a.YAxis = this.yAxis1a;
			// 
			// xAxis1a
			// 
			this.xAxis1a.Caption = "Time [s]";
			this.xAxis1a.CaptionBackColor = System.Drawing.Color.Silver;
			this.xAxis1a.MajorDivisions.GridColor = System.Drawing.Color.FromArgb(((byte)(224)), ((byte)(224)), ((byte)(224)));
			this.xAxis1a.MajorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
			this.xAxis1a.MajorDivisions.GridVisible = true;
			this.xAxis1a.MinimumHeight = 1;
			this.xAxis1a.MinorDivisions.GridColor = System.Drawing.Color.FromArgb(((byte)(224)), ((byte)(224)), ((byte)(224)));
			this.xAxis1a.MinorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
			this.xAxis1a.MinorDivisions.GridVisible = true;
			this.xAxis1a.MinorDivisions.TickVisible = true;
			this.xAxis1a.Mode = NationalInstruments.UI.AxisMode.Fixed;
			this.xAxis1a.OriginLineColor = System.Drawing.Color.Gray;
			this.xAxis1a.OriginLineStyle = NationalInstruments.UI.LineStyle.Dot;
			this.xAxis1a.OriginLineVisible = true;
			this.xAxis1a.Range = new NationalInstruments.UI.Range(-1D, 9D);
			// 
			// yAxis1a
			// 
			this.yAxis1a.Caption = "Pressure [bar]";
			this.yAxis1a.CaptionBackColor = System.Drawing.Color.Green;
			this.yAxis1a.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.yAxis1a.CaptionForeColor = System.Drawing.Color.White;
			this.yAxis1a.MajorDivisions.GridColor = System.Drawing.Color.FromArgb(((byte)(224)), ((byte)(224)), ((byte)(224)));
			this.yAxis1a.MajorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
			this.yAxis1a.MajorDivisions.GridVisible = true;
			this.yAxis1a.MinorDivisions.GridColor = System.Drawing.Color.FromArgb(((byte)(224)), ((byte)(224)), ((byte)(224)));
			this.yAxis1a.MinorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
			this.yAxis1a.MinorDivisions.GridVisible = true;
			this.yAxis1a.Mode = NationalInstruments.UI.AxisMode.Fixed;
			this.yAxis1a.OriginLineColor = System.Drawing.Color.Gray;
			this.yAxis1a.OriginLineStyle = NationalInstruments.UI.LineStyle.Dot;
			this.yAxis1a.OriginLineVisible = true;
			this.yAxis1a.Range = new NationalInstruments.UI.Range(-1D, 9D);
			// 
			// xyCursor1a2
			// 
			this.xyCursor1a2.Plot = this.scatterPlot1a;
			this.xyCursor1a2.PointSize = new System.Drawing.Size(0, 0);
			this.xyCursor1a2.SnapMode = NationalInstruments.UI.CursorSnapMode.Disabled;
			this.xyCursor1a2.VerticalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.Disabled;
			this.xyCursor1a2.XPosition = 0D;
			// 
			// scatterPlot1b
			// 
			this.scatterPlot1b.AntiAliased = true;
			this.scatterPlot1b.HistoryCapacity = 200000;
			this.scatterPlot1b.LineColor = System.Drawing.Color.MidnightBlue;
			this.scatterPlot1b.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefinedColor;
			this.scatterPlot1b.XAxis = this.xAxis1a;
			this.scatterPlot1b.YAxis = this.yAxis1b;
			// 
			// yAxis1b
			// 
			this.yAxis1b.Caption = "Acoustics [%]";
			this.yAxis1b.CaptionBackColor = System.Drawing.Color.MidnightBlue;
			this.yAxis1b.CaptionForeColor = System.Drawing.Color.White;
			this.yAxis1b.Mode = NationalInstruments.UI.AxisMode.Fixed;
			this.yAxis1b.OriginLineColor = System.Drawing.Color.Gray;
			this.yAxis1b.OriginLineStyle = NationalInstruments.UI.LineStyle.Dot;
			this.yAxis1b.OriginLineVisible = true;
			// 
			// scatterPlot1c
			// 
			this.scatterPlot1c.AntiAliased = true;
			this.scatterPlot1c.HistoryCapacity = 200000;
			this.scatterPlot1c.LineColor = System.Drawing.Color.Firebrick;
			this.scatterPlot1c.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefinedColor;
			this.scatterPlot1c.XAxis = this.xAxis1a;
			this.scatterPlot1c.YAxis = this.yAxis1c;
			// 
			// yAxis1c
			// 
			this.yAxis1c.Caption = "Lift [mm]";
			this.yAxis1c.CaptionBackColor = System.Drawing.Color.Firebrick;
			this.yAxis1c.CaptionForeColor = System.Drawing.Color.White;
			this.yAxis1c.Mode = NationalInstruments.UI.AxisMode.Fixed;
			this.yAxis1c.OriginLineColor = System.Drawing.Color.Gray;
			this.yAxis1c.OriginLineStyle = NationalInstruments.UI.LineStyle.Dot;
			this.yAxis1c.OriginLineVisible = true;
			// 
			// scatterGraph2
			// 
			this.scatterGraph2.Border = NationalInstruments.UI.Border.None;
			this.scatterGraph2.Caption = "Pressure > Time";
			this.scatterGraph2.CaptionBackColor = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(0)), ((byte)(0)));
			this.scatterGraph2.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.scatterGraph2.CaptionPosition = CaptionPosition.Top;
			this.scatterGraph2.CaptionVisible = false;
			this.scatterGraph2.InteractionMode = ((NationalInstruments.UI.GraphInteractionModes)((((((((NationalInstruments.UI.GraphInteractionModes.ZoomX | NationalInstruments.UI.GraphInteractionModes.ZoomY) 
            | NationalInstruments.UI.GraphInteractionModes.ZoomAroundPoint) 
            | NationalInstruments.UI.GraphInteractionModes.PanX) 
            | NationalInstruments.UI.GraphInteractionModes.PanY) 
            | NationalInstruments.UI.GraphInteractionModes.DragCursor) 
            | NationalInstruments.UI.GraphInteractionModes.DragAnnotationCaption) 
            | NationalInstruments.UI.GraphInteractionModes.EditRange)));
			this.scatterGraph2.Location = new System.Drawing.Point(512, 160);
			this.scatterGraph2.Name = "scatterGraph2";
			this.scatterGraph2.PlotAreaColor = System.Drawing.Color.White;
			this.scatterGraph2.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[] {
            this.scatterPlot2a});
			this.scatterGraph2.SelectionColor = System.Drawing.Color.MidnightBlue;
			this.scatterGraph2.Size = new System.Drawing.Size(424, 464);
			this.scatterGraph2.TabIndex = 1126;
			this.scatterGraph2.Visible = false;
			this.scatterGraph2.XAxes.AddRange(new XAxis[] {this.xAxis2a});
			this.scatterGraph2.YAxes.AddRange(new YAxis[] {
            this.yAxis2a});
			// 
			// scatterPlot2a
			// 
			this.scatterPlot2a.AntiAliased = true;
			this.scatterPlot2a.HistoryCapacity = 200000;
			this.scatterPlot2a.LineColor = System.Drawing.Color.Green;
			this.scatterPlot2a.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefinedColor;
			this.scatterPlot2a.XAxis = this.xAxis2a;
			this.scatterPlot2a.YAxis = this.yAxis2a;
			// 
			// xAxis2a
			// 
			this.xAxis2a.Caption = "Time [s]";
			this.xAxis2a.CaptionBackColor = System.Drawing.Color.Silver;
			this.xAxis2a.MajorDivisions.GridColor = System.Drawing.Color.FromArgb(((byte)(224)), ((byte)(224)), ((byte)(224)));
			this.xAxis2a.MajorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
			this.xAxis2a.MajorDivisions.GridVisible = true;
			this.xAxis2a.MinimumHeight = 1;
			this.xAxis2a.MinorDivisions.GridColor = System.Drawing.Color.FromArgb(((byte)(224)), ((byte)(224)), ((byte)(224)));
			this.xAxis2a.MinorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
			this.xAxis2a.MinorDivisions.GridVisible = true;
			this.xAxis2a.MinorDivisions.TickVisible = true;
			this.xAxis2a.Mode = NationalInstruments.UI.AxisMode.Fixed;
			this.xAxis2a.OriginLineColor = System.Drawing.Color.Gray;
			this.xAxis2a.OriginLineStyle = NationalInstruments.UI.LineStyle.Dot;
			this.xAxis2a.OriginLineVisible = true;
			this.xAxis2a.Range = new NationalInstruments.UI.Range(-1D, 9D);
			// 
			// yAxis2a
			// 
			this.yAxis2a.Caption = "Pressure [bar]";
			this.yAxis2a.CaptionBackColor = System.Drawing.Color.Silver;
			this.yAxis2a.MajorDivisions.GridColor = System.Drawing.Color.FromArgb(((byte)(224)), ((byte)(224)), ((byte)(224)));
			this.yAxis2a.MajorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
			this.yAxis2a.MajorDivisions.GridVisible = true;
			this.yAxis2a.MinorDivisions.GridColor = System.Drawing.Color.FromArgb(((byte)(224)), ((byte)(224)), ((byte)(224)));
			this.yAxis2a.MinorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
			this.yAxis2a.MinorDivisions.GridVisible = true;
			this.yAxis2a.Mode = NationalInstruments.UI.AxisMode.Fixed;
			this.yAxis2a.OriginLineColor = System.Drawing.Color.Gray;
			this.yAxis2a.OriginLineStyle = NationalInstruments.UI.LineStyle.Dot;
			this.yAxis2a.OriginLineVisible = true;
			this.yAxis2a.Range = new NationalInstruments.UI.Range(-1D, 9D);
			// 
			// lblInvisible31
			// 
			this.lblInvisible31.BackColor = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(255)), ((byte)(255)));
			this.lblInvisible31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInvisible31.Location = new System.Drawing.Point(96, 248);
			this.lblInvisible31.Name = "lblInvisible31";
			this.lblInvisible31.Size = new System.Drawing.Size(80, 16);
			this.lblInvisible31.TabIndex = 1127;
			this.lblInvisible31.Text = "Time";
			this.lblInvisible31.Visible = false;
			// 
			// lblInvisible34
			// 
			this.lblInvisible34.BackColor = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(255)), ((byte)(255)));
			this.lblInvisible34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInvisible34.Location = new System.Drawing.Point(96, 320);
			this.lblInvisible34.Name = "lblInvisible34";
			this.lblInvisible34.Size = new System.Drawing.Size(80, 16);
			this.lblInvisible34.TabIndex = 1130;
			this.lblInvisible34.Text = "Pressure";
			this.lblInvisible34.Visible = false;
			// 
			// lblInvisible35
			// 
			this.lblInvisible35.BackColor = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(255)), ((byte)(255)));
			this.lblInvisible35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInvisible35.Location = new System.Drawing.Point(96, 344);
			this.lblInvisible35.Name = "lblInvisible35";
			this.lblInvisible35.Size = new System.Drawing.Size(80, 16);
			this.lblInvisible35.TabIndex = 1131;
			this.lblInvisible35.Text = "Press [F11] to close the ball valve";
			this.lblInvisible35.Visible = false;
			// 
			// panelInvisibleTexts
			// 
			this.panelInvisibleTexts.Controls.Add(this._PleaseReliefPressure);
			this.panelInvisibleTexts.Controls.Add(this._WaitForTestTimeToPass);
			this.panelInvisibleTexts.Controls.Add(this._TestTimePassedReliefPressure);
			this.panelInvisibleTexts.Controls.Add(this.lblInvisible35);
			this.panelInvisibleTexts.Controls.Add(this.lblInvisible31);
			this.panelInvisibleTexts.Controls.Add(this.lblInvisible34);
			this.panelInvisibleTexts.Controls.Add(this.lblInvisible2);
			this.panelInvisibleTexts.Controls.Add(this.lblInvisible6);
			this.panelInvisibleTexts.Controls.Add(this.lblInvisible3);
			this.panelInvisibleTexts.Controls.Add(this.lblInvisible4);
			this.panelInvisibleTexts.Controls.Add(this.lblInvisible1);
			this.panelInvisibleTexts.Controls.Add(this.lblInvisible5);
			this.panelInvisibleTexts.Controls.Add(this.lblInvisible8);
			this.panelInvisibleTexts.Controls.Add(this.lblInvisible9);
			this.panelInvisibleTexts.Controls.Add(this.lblInvisible10);
			this.panelInvisibleTexts.Controls.Add(this.lblInvisible11);
			this.panelInvisibleTexts.Controls.Add(this.lblInvisible12);
			this.panelInvisibleTexts.Controls.Add(this.lblInvisible14);
			this.panelInvisibleTexts.Controls.Add(this.lblInvisible15);
			this.panelInvisibleTexts.Controls.Add(this._SpaceToStopTestRightAway);
			this.panelInvisibleTexts.Controls.Add(this.lblInvisible18);
			this.panelInvisibleTexts.Controls.Add(this.lblInvisible16);
			this.panelInvisibleTexts.Controls.Add(this.lblInvisible19);
			this.panelInvisibleTexts.Controls.Add(this.lblInvisible20);
			this.panelInvisibleTexts.Controls.Add(this.lblInvisible22);
			this.panelInvisibleTexts.Controls.Add(this.lblInvisible23);
			this.panelInvisibleTexts.Controls.Add(this.lblInvisible24);
			this.panelInvisibleTexts.Controls.Add(this.lblInvisible25);
			this.panelInvisibleTexts.Controls.Add(this.lblInvisible26);
			this.panelInvisibleTexts.Controls.Add(this.lblInvisible27);
			this.panelInvisibleTexts.Controls.Add(this.lblInvisible28);
			this.panelInvisibleTexts.Controls.Add(this.lblInvisible29);
			this.panelInvisibleTexts.Location = new System.Drawing.Point(816, 104);
			this.panelInvisibleTexts.Name = "panelInvisibleTexts";
			this.panelInvisibleTexts.Size = new System.Drawing.Size(184, 488);
			this.panelInvisibleTexts.TabIndex = 1135;
			this.panelInvisibleTexts.Visible = false;
			// 
			// _PleaseReliefPressure
			// 
			this._PleaseReliefPressure.BackColor = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(255)), ((byte)(255)));
			this._PleaseReliefPressure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._PleaseReliefPressure.Location = new System.Drawing.Point(96, 416);
			this._PleaseReliefPressure.Name = "_PleaseReliefPressure";
			this._PleaseReliefPressure.Size = new System.Drawing.Size(80, 16);
			this._PleaseReliefPressure.TabIndex = 1134;
			this._PleaseReliefPressure.Text = "Please relief the test presssure to end the test.";
			this._PleaseReliefPressure.Visible = false;
			// 
			// _WaitForTestTimeToPass
			// 
			this._WaitForTestTimeToPass.BackColor = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(255)), ((byte)(255)));
			this._WaitForTestTimeToPass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._WaitForTestTimeToPass.Location = new System.Drawing.Point(96, 392);
			this._WaitForTestTimeToPass.Name = "_WaitForTestTimeToPass";
			this._WaitForTestTimeToPass.Size = new System.Drawing.Size(80, 16);
			this._WaitForTestTimeToPass.TabIndex = 1133;
			this._WaitForTestTimeToPass.Text = "Please wait for the test time to pass.";
			this._WaitForTestTimeToPass.Visible = false;
			// 
			// _TestTimePassedReliefPressure
			// 
			this._TestTimePassedReliefPressure.BackColor = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(255)), ((byte)(255)));
			this._TestTimePassedReliefPressure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._TestTimePassedReliefPressure.Location = new System.Drawing.Point(96, 368);
			this._TestTimePassedReliefPressure.Name = "_TestTimePassedReliefPressure";
			this._TestTimePassedReliefPressure.Size = new System.Drawing.Size(80, 16);
			this._TestTimePassedReliefPressure.TabIndex = 1132;
			this._TestTimePassedReliefPressure.Text = "Test time has passed. No more measurements will be recorded.";
			this._TestTimePassedReliefPressure.Visible = false;
			// 
			// axNAP7000X1
			// 
			this.axNAP7000X1.Enabled = true;
			this.axNAP7000X1.Location = new System.Drawing.Point(528, 24);
			this.axNAP7000X1.Name = "axNAP7000X1";
			this.axNAP7000X1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axNAP7000X1.OcxState")));
			this.axNAP7000X1.Size = new System.Drawing.Size(25, 25);
			this.axNAP7000X1.TabIndex = 1136;
			// 
			// axNAP7000X2
			// 
			this.axNAP7000X2.Enabled = true;
			this.axNAP7000X2.Location = new System.Drawing.Point(498, 370);
			this.axNAP7000X2.Name = "axNAP7000X2";
			this.axNAP7000X2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axNAP7000X2.OcxState")));
			this.axNAP7000X2.Size = new System.Drawing.Size(25, 25);
			this.axNAP7000X2.TabIndex = 1137;
			// 
			// axNAP7000X3
			// 
			this.axNAP7000X3.Enabled = true;
			this.axNAP7000X3.Location = new System.Drawing.Point(506, 378);
			this.axNAP7000X3.Name = "axNAP7000X3";
			this.axNAP7000X3.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axNAP7000X3.OcxState")));
			this.axNAP7000X3.Size = new System.Drawing.Size(25, 25);
			this.axNAP7000X3.TabIndex = 1138;
			// 
			// axNAP7000X4
			// 
			this.axNAP7000X4.Enabled = true;
			this.axNAP7000X4.Location = new System.Drawing.Point(514, 386);
			this.axNAP7000X4.Name = "axNAP7000X4";
			this.axNAP7000X4.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axNAP7000X4.OcxState")));
			this.axNAP7000X4.Size = new System.Drawing.Size(25, 25);
			this.axNAP7000X4.TabIndex = 1139;
			// 
			// axNAP7000X5
			// 
			this.axNAP7000X5.Enabled = true;
			this.axNAP7000X5.Location = new System.Drawing.Point(522, 394);
			this.axNAP7000X5.Name = "axNAP7000X5";
			this.axNAP7000X5.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axNAP7000X5.OcxState")));
			this.axNAP7000X5.Size = new System.Drawing.Size(25, 25);
			this.axNAP7000X5.TabIndex = 1140;
			// 
			// axNAP7000X6
			// 
			this.axNAP7000X6.Enabled = true;
			this.axNAP7000X6.Location = new System.Drawing.Point(530, 402);
			this.axNAP7000X6.Name = "axNAP7000X6";
			this.axNAP7000X6.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axNAP7000X6.OcxState")));
			this.axNAP7000X6.Size = new System.Drawing.Size(25, 25);
			this.axNAP7000X6.TabIndex = 1141;
			// 
			// axNAP7000X7
			// 
			this.axNAP7000X7.Enabled = true;
			this.axNAP7000X7.Location = new System.Drawing.Point(538, 410);
			this.axNAP7000X7.Name = "axNAP7000X7";
			this.axNAP7000X7.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axNAP7000X7.OcxState")));
			this.axNAP7000X7.Size = new System.Drawing.Size(25, 25);
			this.axNAP7000X7.TabIndex = 1142;
			// 
			// lblPressurePerSecondRatioTitle
			// 
			this.lblPressurePerSecondRatioTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblPressurePerSecondRatioTitle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPressurePerSecondRatioTitle.Location = new System.Drawing.Point(656, 112);
			this.lblPressurePerSecondRatioTitle.Name = "lblPressurePerSecondRatioTitle";
			this.lblPressurePerSecondRatioTitle.Size = new System.Drawing.Size(160, 18);
			this.lblPressurePerSecondRatioTitle.TabIndex = 1144;
			this.lblPressurePerSecondRatioTitle.Text = "Ramp rate";
			this.lblPressurePerSecondRatioTitle.Visible = false;
			// 
			// lblPressurePerSecondRatio
			// 
			this.lblPressurePerSecondRatio.BackColor = System.Drawing.Color.Transparent;
			this.lblPressurePerSecondRatio.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPressurePerSecondRatio.Location = new System.Drawing.Point(816, 112);
			this.lblPressurePerSecondRatio.Name = "lblPressurePerSecondRatio";
			this.lblPressurePerSecondRatio.Size = new System.Drawing.Size(120, 18);
			this.lblPressurePerSecondRatio.TabIndex = 1145;
			this.lblPressurePerSecondRatio.Text = "-";
			this.lblPressurePerSecondRatio.Visible = false;
			// 
			// axNAP7000X8
			// 
			this.axNAP7000X8.Enabled = true;
			this.axNAP7000X8.Location = new System.Drawing.Point(546, 418);
			this.axNAP7000X8.Name = "axNAP7000X8";
			this.axNAP7000X8.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axNAP7000X8.OcxState")));
			this.axNAP7000X8.Size = new System.Drawing.Size(25, 25);
			this.axNAP7000X8.TabIndex = 1146;
			// 
			// lblPressureDropTitle
			// 
			this.lblPressureDropTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblPressureDropTitle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPressureDropTitle.Location = new System.Drawing.Point(80, 88);
			this.lblPressureDropTitle.Name = "lblPressureDropTitle";
			this.lblPressureDropTitle.Size = new System.Drawing.Size(160, 18);
			this.lblPressureDropTitle.TabIndex = 54;
			this.lblPressureDropTitle.Text = "Pressure drop";
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label1.Location = new System.Drawing.Point(72, 56);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(872, 104);
			this.label1.TabIndex = 1155;
			// 
			// form_testscreenpressuredropmeasurement
			// 
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(1020, 764);
			this.Controls.Add(this.axNAP7000X8);
			this.Controls.Add(this.lblPressurePerSecondRatioTitle);
			this.Controls.Add(this.lblPressurePerSecondRatio);
			this.Controls.Add(this.axNAP7000X7);
			this.Controls.Add(this.axNAP7000X6);
			this.Controls.Add(this.axNAP7000X5);
			this.Controls.Add(this.axNAP7000X4);
			this.Controls.Add(this.axNAP7000X3);
			this.Controls.Add(this.axNAP7000X2);
			this.Controls.Add(this.axNAP7000X1);
			this.Controls.Add(this.lblLeakMeasMethodTitle);
			this.Controls.Add(this.lblLeakMeasMethod);
			this.Controls.Add(this.lblVesselPressure);
			this.Controls.Add(this.lblLeakageBubbles);
			this.Controls.Add(this.lblBubbles);
			this.Controls.Add(this.lblMaxPressure);
			this.Controls.Add(this.lblPressureDropTitle);
			this.Controls.Add(this.lblPressureDrop);
			this.Controls.Add(this.panelButtonBack);
			this.Controls.Add(this.lblBalk2);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.lblTimeElapsed);
			this.Controls.Add(this.lblBalk4);
			this.Controls.Add(this.lblBalk3);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.lblSensorName);
			this.Controls.Add(this.lblBalk1);
			this.Controls.Add(this.lblReading1Title);
			this.Controls.Add(this.lblReading1);
			this.Controls.Add(this.lblPeakPressure);
			this.Controls.Add(this.lblSetPressure);
			this.Controls.Add(this.lblVesselPressure2);
			this.Controls.Add(this.lblDebug);
			this.Controls.Add(this.scatterGraph1);
			this.Controls.Add(this.scatterGraph2);
			this.Controls.Add(this.lblActualPressureLarge);
			this.Controls.Add(this.lblStartStop);
			this.Controls.Add(this.lblMaxPressureTitle);
			this.Controls.Add(this.lblPeakPressureTitle);
			this.Controls.Add(this.lblSetPressureTitle);
			this.Controls.Add(this.lblLeakageBubblesTitle);
			this.Controls.Add(this.lblVesselPressure2Title);
			this.Controls.Add(this.lblBubblesTitle);
			this.Controls.Add(this.lblMinPressureTitle);
			this.Controls.Add(this.lblMinPressure);
			this.Controls.Add(this.panelInvisibleTexts);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "form_testscreenpressuredropmeasurement";
			this.Text = "CRS.net";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.testscreen_KeyDown);
			this.panelButtonBack.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.scatterGraph1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xyCursor1a1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xyCursor1a2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.scatterGraph2)).EndInit();
			this.panelInvisibleTexts.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.axNAP7000X1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.axNAP7000X2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.axNAP7000X3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.axNAP7000X4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.axNAP7000X5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.axNAP7000X6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.axNAP7000X7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.axNAP7000X8)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Makes the first call to Test reset the shared test data exactly once per form instance.
		/// </summary>
		private bool blnInitializeGraphic = true;

		/// <summary>
		/// Keyboard state machine for valve type "99", plus demo, debug, zeroing and display
		/// shortcuts. Space and Return act the same. Each key is checked independently, so one
		/// press can match only its own branch.
		/// </summary>
		private void testscreen_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ((e.KeyCode == System.Windows.Forms.Keys.Space) | (e.KeyCode == System.Windows.Forms.Keys.Return))
			{
				if (c_general.strValveType == "99")
				{
					if (!blnAtTestPressure)
					{
						// First press: the operator has brought the valve to pressure, so the
						// prompt changes to the start instruction.
						lblStartStop.Text = lblInvisible15.Text + "\n" + lblInvisible24.Text;
						blnAtTestPressure = true;
					}
					else
					{
						if (!blnStartTest && !blnEndTest)
						{
							// The elapsed time in Test and NeedToSaveMeasurement is measured from
							// this moment.
							dtStart = DateTime.Now;
							lblStartStop.Text = _WaitForTestTimeToPass.Text + "\n" + _SpaceToStopTestRightAway.Text;
							blnStartTest = true;
						}
						else
						{
							// Any stop press marks the manual test result as "True", even when
							// relief has already been requested.
							c_pressuredropmeasurementtest.objectArrayManualTest[0] = "True";

							// This guard keeps a later press from overwriting intReturnMenu after
							// Back has set it to 0 and requested relief.
							if (!blnStartReliefTestPressure)
							{
								blnStartTest = false;
								lblStartStop.Text = _PleaseReliefPressure.Text;
								intReturnMenu = 1;
								blnStartReliefTestPressure = true;
							}
						}
					}
				}
			}

			// Demo only: each PageUp adds fixed steps to the simulated raw values. PageDown
			// removes a slightly larger step for 1a, so one press of each moves 1a by 1.110 −
			// 1.120 = −0.01.
			if (((e.KeyCode == System.Windows.Forms.Keys.PageUp)) && c_general.blnDemoVersion)
			{
				floatTestValueNonRectified1a = floatTestValueNonRectified1a + 1.110f;
				floatTestValueNonRectified1b = floatTestValueNonRectified1b + 0.051f;
				floatTestValueNonRectified1c = floatTestValueNonRectified1c + 0.210f;
				floatTestValueNonRectified2a = floatTestValueNonRectified2a + 0.210f;
				floatTestValueNonRectified4 = floatTestValueNonRectified4 + 0.200f;
				floatTestValueNonRectified5 = floatTestValueNonRectified5 + 0.200f;
				floatTestValueNonRectified6 = floatTestValueNonRectified6 + 0.0002f;
			}

			if ((e.KeyCode == System.Windows.Forms.Keys.PageDown) && c_general.blnDemoVersion)
			{
				floatTestValueNonRectified1a = floatTestValueNonRectified1a - 1.120f;
				floatTestValueNonRectified1b = floatTestValueNonRectified1b - 0.051f;
				floatTestValueNonRectified1c = floatTestValueNonRectified1c - 0.210f;
				floatTestValueNonRectified2a = floatTestValueNonRectified2a - 0.210f;
				floatTestValueNonRectified4 = floatTestValueNonRectified4 - 0.200f;
				floatTestValueNonRectified5 = floatTestValueNonRectified5 - 0.200f;
				floatTestValueNonRectified6 = floatTestValueNonRectified6 - 0.0002f;
			}

			// Ctrl+U toggles the debug panel. BringToFront is needed because the panel overlaps
			// the graph.
			if ((e.KeyCode == System.Windows.Forms.Keys.U) && e.Control)
			{
				if (!lblDebug.Visible)
				{
					lblDebug.BringToFront();
					lblDebug.Visible = true;
				}
				else
				{
					lblDebug.Visible = false;
				}
			}

			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				Back();
			}

			// F12 zeros the transmitter only after the operator confirms with OK; Cancel leaves
			// the stored offset unchanged.
			if (e.KeyCode == System.Windows.Forms.Keys.F12)
			{
				if (MessageBox.Show(lblInvisible1.Text, lblInvisible2.Text, MessageBoxButtons.OKCancel) == DialogResult.OK)
				{
					ZeroTransmitter();
				}
			}

			// F2 toggles the large readout, except for "99" with test type 7, where
			// InitLabelsProperties already shows it permanently.
			if (e.KeyCode == System.Windows.Forms.Keys.F2 && !((c_general.strValveType == "99") && (c_testpressuredropmeasurement.intTestType == 7)))
			{
				if (!lblActualPressureLarge.Visible)
				{
					lblActualPressureLarge.BringToFront();
					lblActualPressureLarge.Visible = true;
				}
				else
				{
					lblActualPressureLarge.Visible = false;
				}
			}
		}

		/// <summary>
		/// Setup order matters. The AD arrays must exist before the first read, the modules must be
		/// opened before SetSensorChannels sends commands, and the timer starts only after both.
		/// </summary>
		private void InitSettings()
		{
			ActionLog.ActionLogItem.AddLogItem("Testscreen PDM - opening");

			c_general.AdjustStandardGUI(this);

			// GetUpperBound(0) + 1 is the number of sensor rows, so there is one slot per sensor,
			// indexed by sensor number − 1.
			floatArrayADValues = new float[c_registry.arraySensors.GetUpperBound(0) + 1];
			intArrayADValuesCounter = new int[c_registry.arraySensors.GetUpperBound(0) + 1];

			for (int i = 0; i < floatArrayADValues.Length; i++)
			{
				// Signal code "0" is the 4–20 mA span in GetTestValueNonRectified, so the fallback
				// raw value starts at 4 there and at 0 for the other spans.
				if (c_registry.sensorSignal1 == "0")
				{
					floatArrayADValues[i] = 4;
				}
				else
				{
					floatArrayADValues[i] = 0;
				}

				intArrayADValuesCounter[i] = 0;
			}
			
			// labels
			InitLabelsProperties();
			
			// graph
			InitDAQ();

			// Sensor numbers are 1-based, so sensor 3 is row 2. Column 0 holds the display name.
			lblSensorName.Text = c_registry.arraySensors.GetValue(c_testpressuredropmeasurement.intSensorToUse - 1, 0).ToString();

			blnStartTest = false;
			blnEndTest = false;

			blnHydrolicControlEnabled = false;
			floatHydrolicAnalogOutput = 0;
			floatTestValueNonRectified1a = 0;
			floatTestValueNonRectified1b = 0;
			floatTestValueNonRectified1c = 0;
			floatTestValueNonRectified2a = 0;
			floatTestValueNonRectified4 = 0;
			floatTestValueNonRectified5 = 0;
			floatTestValueNonRectified6 = 0;
			floatHydrolicVoltageMark = 0;
			floatTestValueOriginal = 0;
			floatPeakPressure = 0;

			// Convert.ToInt32 throws FormatException if a stored signal code is not numeric, which
			// aborts setup.
			intTransmitterSignal1 = Convert.ToInt32(c_registry.sensorSignal1);
			intTransmitterSignal2 = Convert.ToInt32(c_registry.sensorSignal2);
			intTransmitterSignal3 = Convert.ToInt32(c_registry.sensorSignal3);

			InitICPDasModules();
			SetSensorChannels();

			timer1.Enabled = true;

			intReturnMenu = 1;
			ActionLog.ActionLogItem.AddLogItem("Testscreen PDM - opening completed (timer running)");
		}

		/// <summary>
		/// Hides the fields that do not apply to this test. Test type 7 hides the reading, peak,
		/// sensor and time fields and shows only the large readout.
		/// </summary>
		private void InitLabelsProperties()
		{
			lblReading1.ForeColor = c_registry.colorBgYaxis1;

			lblReading1.Visible = (c_testpressuredropmeasurement.intTestType != 7);
			lblReading1Title.Visible = (c_testpressuredropmeasurement.intTestType != 7);
			lblPressureDrop.Visible = false;
			lblPressureDropTitle.Visible = false;
			lblMaxPressure.Visible = false;
			lblMaxPressureTitle.Visible = false;
			lblPeakPressure.Visible = (c_testpressuredropmeasurement.intTestType != 7);
			lblPeakPressureTitle.Visible = (c_testpressuredropmeasurement.intTestType != 7);
			lblMinPressure.Visible = false;
			lblMinPressureTitle.Visible = false;
			lblSetPressureTitle.Visible = lblSetPressure.Visible = false;
			lblBubbles.Visible = false;
			lblBubblesTitle.Visible = false;
			lblLeakageBubbles.Visible = false;
			lblLeakageBubblesTitle.Visible = false;

			// The leak method is shown only when the flow/bubble option is enabled and the test
			// type is 3 or 6.
			lblLeakMeasMethod.Visible = ((c_general.blnVTSafetyValvesFlowBubbleTest) && ((c_testpressuredropmeasurement.intTestType == 3) || (c_testpressuredropmeasurement.intTestType == 6)));
			lblLeakMeasMethodTitle.Visible = ((c_general.blnVTSafetyValvesFlowBubbleTest) && ((c_testpressuredropmeasurement.intTestType == 3) || (c_testpressuredropmeasurement.intTestType == 6)));

			label6.Visible = (c_testpressuredropmeasurement.intTestType != 7);
			lblSensorName.Visible = (c_testpressuredropmeasurement.intTestType != 7);
			label10.Visible = (c_testpressuredropmeasurement.intTestType != 7);
			lblTimeElapsed.Visible = (c_testpressuredropmeasurement.intTestType != 7);

			lblActualPressureLarge.Visible = (c_testpressuredropmeasurement.intTestType == 7);

			// Method 1 shows the bubble counter text; any other value shows the flow text.
			if (c_testpressuredropmeasurement.intSeatLeakageMethod == 1)
			{
				lblLeakMeasMethod.Text = lblInvisible8.Text;
			}
			else
			{
				lblLeakMeasMethod.Text = lblInvisible10.Text;
			}

			// The set pressure is stored in bar and converted to the display unit, then rounded
			// with the registry format.
			lblSetPressure.Text = c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_testpressuredropmeasurement.floatSetPressure).ToString(c_registry.rounding1) + " " + c_registry.applicationDisplayUnit;
		}

		/// <summary>
		/// Applies the registry colours and line widths to the plots, axes and cursors, then
		/// reshapes the graph for valve type "99".
		/// </summary>
		private void InitDAQ()
		{
			//------
			// Graph 1
			//------
			scatterGraph1.PlotAreaColor = c_registry.colorBgGraph;
			scatterGraph2.PlotAreaColor = c_registry.colorBgGraph;

			// Set S/C plot colors
			scatterPlot1a.LineColor = c_registry.colorBgYaxis1;
			scatterPlot1a.LineWidth = Convert.ToSingle(c_registry.sizePlots);
			scatterPlot1b.LineColor = c_registry.colorBgYaxis2;
			scatterPlot1b.LineWidth = Convert.ToSingle(c_registry.sizePlots);
			scatterPlot1c.LineColor = c_registry.colorBgYaxis3;
			scatterPlot1c.LineWidth = Convert.ToSingle(c_registry.sizePlots);
			scatterPlot2a.LineColor = c_registry.colorBgYaxis1;
			scatterPlot2a.LineWidth = Convert.ToSingle(c_registry.sizePlots);

			// Axis Caption
			xAxis1a.CaptionBackColor = c_registry.colorBgXaxis1;
			xAxis1a.CaptionForeColor = c_registry.colorFgXaxis1;
			xAxis2a.CaptionBackColor = c_registry.colorBgXaxis1;
			xAxis2a.CaptionForeColor = c_registry.colorFgXaxis1;
			yAxis1a.CaptionBackColor = c_registry.colorBgYaxis1;
			yAxis1a.CaptionForeColor = c_registry.colorFgYaxis1;
			yAxis1b.CaptionBackColor = c_registry.colorBgYaxis2;
			yAxis1b.CaptionForeColor = c_registry.colorFgYaxis2;
			yAxis1c.CaptionBackColor = c_registry.colorBgYaxis3;
			yAxis1c.CaptionForeColor = c_registry.colorFgYaxis3;
			yAxis2a.CaptionBackColor = c_registry.colorBgYaxis1;
			yAxis2a.CaptionForeColor = c_registry.colorFgYaxis1;

			// cursors
			xyCursor1a1.Color = c_registry.colorSpMark;
			xyCursor1a1.LineWidth = Convert.ToSingle(c_registry.sizePlots);
			xyCursor1a2.Color = c_registry.colorSpMark;
			xyCursor1a2.LineWidth = Convert.ToSingle(c_registry.sizePlots);

			// For "99" only the pressure plot remains, because the acoustics and lift plots and
			// their axes are removed. The x range starts at the seconds scale, and the y range is
			// sized from the set pressure.
			if ((c_general.strValveType == "99")) // safety valves
			{
				xAxis1a.Caption = lblInvisible31.Text + " [s]";
				xAxis1a.Range = new Range(0, c_category.GetMaxRange("s", 0, 0));
				yAxis1a.Caption = lblInvisible34.Text + " [" + c_registry.applicationDisplayUnit + "]";
				yAxis1a.Range = new Range(0, c_category.GetMaxRange(c_registry.applicationDisplayUnit, 0, c_testpressuredropmeasurement.floatSetPressure));
				scatterGraph1.Plots.Remove(scatterPlot1b);
				scatterGraph1.YAxes.Remove(yAxis1b);
				scatterGraph1.Plots.Remove(scatterPlot1c);
				scatterGraph1.YAxes.Remove(yAxis1c);
				xyCursor1a1.YPosition = c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_testpressuredropmeasurement.floatSetPressure);
				// The second cursor marks 90 % of the set pressure for test type 3, or type 6
				// without a combined test. For example, a set pressure of 10 bar puts it at 9 bar
				// before unit conversion. Other tests drop this cursor.
				if ((c_testpressuredropmeasurement.intTestType == 3) ||
					((c_testpressuredropmeasurement.intTestType == 6) && (c_testpressuredropmeasurement.intCombiTest == 0)))
				{
					xyCursor1a2.Color = System.Drawing.Color.DarkGray;
					xyCursor1a2.YPosition = c_category.ConvertFromBar(c_registry.applicationDisplayUnit, 0.9f * c_testpressuredropmeasurement.floatSetPressure);
				}
				else
				{
					scatterGraph1.Cursors.Remove(xyCursor1a2);
				}
			}
		}

		/// <summary>
		/// Initialize the ICP DAS modules.
		/// </summary>
		public void InitICPDasModules()
		{
			// Three analog input modules share one COM port at addresses 3, 4 and 16.
			// GetTestValueNonRectified reads channels 0–7 from X1, 8–15 from X4 and 16 upward from
			// X8.
			axNAP7000X1.ModuleID = 28695;			// [W]                      28695
			axNAP7000X1.ModuleAddress = 3;            // [W] Module Address
			axNAP7000X1.COMPort = (short)c_registry.comPort;	// [W] Communication Port
			axNAP7000X1.BaudRate = c_registry.ComBaudrate;	// [W] Baud Rate
			axNAP7000X1.PortOpen = true;	// [W] Port Open

			axNAP7000X4.ModuleID = 28695;			// [W]                      28695
			axNAP7000X4.ModuleAddress = 4;            // [W] Module Address
			axNAP7000X4.COMPort = (short)c_registry.comPort;	// [W] Communication Port
			axNAP7000X4.BaudRate = c_registry.ComBaudrate;	// [W] Baud Rate
			axNAP7000X4.PortOpen = true;	// [W] Port Open

			axNAP7000X8.ModuleID = 28695;			// [W]                      28695
			axNAP7000X8.ModuleAddress = 16;            // [W] Module Address
			axNAP7000X8.COMPort = (short)c_registry.comPort;	// [W] Communication Port
			axNAP7000X8.BaudRate = c_registry.ComBaudrate;	// [W] Baud Rate
			axNAP7000X8.PortOpen = true;	// [W] Port Open

			// The digital output modules at addresses 6 and 7 get a 200 timeout, a host watchdog
			// interval, a power-on output pattern and a safe output pattern.
			axNAP7000X2.ModuleID = 28775;
			axNAP7000X2.ModuleAddress = 6;
			axNAP7000X2.COMPort = (short)c_registry.comPort;
			axNAP7000X2.BaudRate = c_registry.ComBaudrate;
			axNAP7000X2.PortOpen = true;
			axNAP7000X2.TimeOut = 200;
			axNAP7000X2.HostWatchdogInterval = 8;
			axNAP7000X2.SetPowerOnValueForDo(240);
			axNAP7000X2.SetSafeValueForDo(0);			// bits after Host Watchdog activated by HostOK() 
			
			// Module at address 8 provides the analog output used by RegelingHydrauliek on channel
			// 0.
			axNAP7000X5.ModuleID = 28708;				// [W]                      28708
			axNAP7000X5.ModuleAddress = 8;            // [W] Module Address
			axNAP7000X5.COMPort = (short)c_registry.comPort;	// [W] Communication Port
			axNAP7000X5.BaudRate = c_registry.ComBaudrate;	// [W] Baud Rate
			axNAP7000X5.PortOpen = true;	// [W] Port Open	

			axNAP7000X7.ModuleID = 28775;
			axNAP7000X7.ModuleAddress = 7;
			axNAP7000X7.COMPort = (short)c_registry.comPort;
			axNAP7000X7.BaudRate = c_registry.ComBaudrate;
			axNAP7000X7.PortOpen = true;
			axNAP7000X7.TimeOut = 200;
			axNAP7000X7.HostWatchdogInterval = 8;
			axNAP7000X7.SetPowerOnValueForDo(240);
			axNAP7000X7.SetSafeValueForDo(0);			// bits after Host Watchdog activated by HostOK() 

			axNAP7000X6.ModuleID = 28755;				// [W]                      28755
			axNAP7000X6.ModuleAddress = 10;           // [W] Module Address
			axNAP7000X6.COMPort = (short)c_registry.comPort;	// [W] Communication Port
			axNAP7000X6.BaudRate = c_registry.ComBaudrate;	// [W] Baud Rate
			axNAP7000X6.PortOpen = true;	// [W] Port Open

			// All outputs of X2 are cleared before the test starts.
			axNAP7000X2.DigitalOut(0);

			// The counter module is set up only for the bubble methods (type "99" test 3 or 6 with
			// method 1, or valve "2" test 2), and only when the bubble counter option is enabled.
			// Its counter is reset to 0.
			bool blnBubbleStreamCounter = ((c_general.strValveType == "99") && (c_testpressuredropmeasurement.intTestType == 3) && (c_testpressuredropmeasurement.intSeatLeakageMethod == 1));
			bool blnBubbleLeakageTest = ((c_general.strValveType == "2") && (c_testpressuredropmeasurement.intTestType == 2));
			bool blnBubbleStreamCounter2 = ((c_general.strValveType == "99") && (c_testpressuredropmeasurement.intTestType == 6) && (c_testpressuredropmeasurement.intSeatLeakageMethod == 1));

			if ((blnBubbleStreamCounter || blnBubbleLeakageTest || blnBubbleStreamCounter2) && (c_general.blnBubbleCounterSafetyEnabled))
			{
				axNAP7000X3.ModuleID = 28800;				// [W]                      28800
				axNAP7000X3.ModuleAddress = 5;            // [W] Module Address
				axNAP7000X3.COMPort = (short)c_registry.comPort;	// [W] Communication Port
				axNAP7000X3.BaudRate = c_registry.ComBaudrate;	// [W] Baud Rate
				axNAP7000X3.PortOpen = true;	// [W] Port Open
				axNAP7000X3.ChannelNo = 0;	    // [W] Channel No
				axNAP7000X3.CounterAlarmType7080 = 2;	// [W] Counter Alarm Type (7080)
				axNAP7000X3.CounterEnabled7080 = true;	// [W] Channel Enables (7080)
				axNAP7000X3.Counter7080 = 0;	// [W] Counter (7080)
			}
		}

		/// <summary>
		/// Each tick reads the sensors, updates the labels, advances the test, shows the ramp rate
		/// in manual mode, and finally checks for relief. Test must run before the ratio, because
		/// the ratio uses the samples Test has just stored.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			DataAcquisition();
			PresentDataAcquisition();

			if (c_general.strValveType == "99")
			{
				Test();

				if (!c_general.blnVTSafetyValvesAutomaticTest)
				{
					float pressurePerSecondRatio = getCurrentPressurePerSecondRatio();

					// The label still reads "-" only before its first update, so the ratio fields
					// are made visible once.
					if (lblPressurePerSecondRatio.Text == "-")
					{
						lblPressurePerSecondRatio.Visible = true;
						lblPressurePerSecondRatioTitle.Visible = true;
					}
					
					// The ratio is in bar per second and is converted to the display unit. For
					// example, a rise of 0.5 bar over 0.25 s shows as 2 in bar.
					lblPressurePerSecondRatio.Text = c_category.ConvertFromBar(c_registry.applicationDisplayUnit, pressurePerSecondRatio).ToString(c_registry.rounding1) + " " + c_registry.applicationDisplayUnit + "/sec";
				}
				
				if (blnStartReliefTestPressure)
				{
					WaitForReliefTestPressure();
				}
			}
		}

		/// <summary>
		/// Only valve type "99" is sampled. The pressure has the zero offset from column 5 of the
		/// sensor row subtracted; for example, a raw 10.3 with offset 0.3 stores 10.0.
		/// </summary>
		private void DataAcquisition()
		{
			if (c_general.strValveType == "99") // safety valves
			{
				if (!c_general.blnDemoVersion)	// Live version
				{
					floatTestValueNonRectified1a = GetTestValueNonRectified(c_testpressuredropmeasurement.intSensorToUse);
				}

				c_testpressuredropmeasurement.floatTestValue1a = floatTestValueNonRectified1a - Convert.ToSingle(c_registry.arraySensors.GetValue(c_testpressuredropmeasurement.intSensorToUse - 1, 5));

				// Leak method 2 also reads sensor 5, at row index 4. In live mode its offset is
				// removed; in demo mode the simulated value is used as is.
				if (c_testpressuredropmeasurement.intSeatLeakageMethod == 2)
				{
					if (!c_general.blnDemoVersion)	// Live version
					{
						floatTestValueNonRectified6 = GetTestValueNonRectified(5);
					}

					if (!c_general.blnDemoVersion)	// Live version
					{
						c_testpressuredropmeasurement.floatTestValue6 = floatTestValueNonRectified6 - Convert.ToSingle(c_registry.arraySensors.GetValue(4, 5));
					}
					else
					{
						c_testpressuredropmeasurement.floatTestValue6 = floatTestValueNonRectified6;
					}
				}

				floatTestValueOriginal = c_testpressuredropmeasurement.floatTestValue1a;
			}
		}

		/// <summary>
		/// The peak only rises while the clock runs, so pressure reached before the start or after
		/// the stop is not counted.
		/// </summary>
		private void PresentDataAcquisition()
		{
			if (c_general.strValveType == "99")
			{
				if (blnStartTest)
				{
					if (c_testpressuredropmeasurement.floatTestValue1a > floatPeakPressure)
					{
						floatPeakPressure = c_testpressuredropmeasurement.floatTestValue1a;
					}
				}

				lblPeakPressure.Text = c_category.ConvertFromBar(c_registry.applicationDisplayUnit, floatPeakPressure).ToString(c_registry.rounding1) + " " + c_registry.applicationDisplayUnit;
				lblReading1.Text = c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_testpressuredropmeasurement.floatTestValue1a).ToString(c_registry.rounding1) + " " + c_registry.applicationDisplayUnit;
			}

			// The large readout mirrors lblReading1, so it shows the same rounding and unit.
			if (lblActualPressureLarge.Visible)
			{
				lblActualPressureLarge.Text = lblReading1.Text;
			}
		}

		/// <summary>
		/// While the test runs, this method updates the time, ends a type 1 test on timeout, plots
		/// and stores the sample, saves scheduled points and grows the axes. Type 7 on "99" records
		/// nothing here.
		/// </summary>
		private void Test()
		{
			if (blnInitializeGraphic)
			{
				c_testpressuredropmeasurement.ResetForNewTest();
				blnInitializeGraphic = false;
			}
			
			if (blnStartTest)
			{
				if (!((c_general.strValveType == "99") && (c_testpressuredropmeasurement.intTestType == 7)))
				{
					tSpan = DateTime.Now - dtStart;
					c_testpressuredropmeasurement.dblTestTimeSeconds = tSpan.TotalSeconds;
					lblTimeElapsed.Text = c_category.ConvertSecondsToMinuteSeconds(c_testpressuredropmeasurement.dblTestTimeSeconds);

					// A type 1 test stops itself once the elapsed time reaches floatTotalTestTime.
					// It marks the result "True" and requests relief in the same tick.
					if ((c_testpressuredropmeasurement.intTestType == 1) &&
						(tSpan.TotalSeconds >= Convert.ToDouble(c_testpressuredropmeasurement.floatTotalTestTime)))
					{
						lblStartStop.Text = _TestTimePassedReliefPressure.Text + "\n" + _PleaseReliefPressure.Text;
						blnStartTest = false;
						blnEndTest = true;
						c_pressuredropmeasurementtest.objectArrayManualTest[0] = "True";
						blnStartReliefTestPressure = true;
					}

					scatterPlot1a.PlotXYAppend(c_testpressuredropmeasurement.dblTestTimeSeconds, c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_testpressuredropmeasurement.floatTestValue1a));
					// Samples are written at intMetingTeller before it is incremented. Readers
					// therefore find the newest sample at intMetingTeller − 1.
					c_testpressuredropmeasurement.floatArrayMeasurementsY1a[c_testpressuredropmeasurement.intMetingTeller] = c_testpressuredropmeasurement.floatTestValue1a;
					c_testpressuredropmeasurement.floatArrayMeasurementsX1a[c_testpressuredropmeasurement.intMetingTeller] = (float)c_testpressuredropmeasurement.dblTestTimeSeconds;

					// for PD test each points that's need to be saved has to be saved in objectArrayPressuredropTest[]
					if (NeedToSaveMeasurement())
					{
						intCurrentNrOfMeasurementsTaken++;
						// The counter is incremented first, so the point goes to slot count − 1.
						// The first saved point (index 0) has a drop of 0 and becomes the
						// reference for all later drops.
						c_testpressuredropmeasurement.objectArrayPressuredropTest[intCurrentNrOfMeasurementsTaken - 1] = new PressureDropMeasurement(Convert.ToSingle(c_testpressuredropmeasurement.dblTestTimeSeconds),
																                                                                                      c_testpressuredropmeasurement.floatTestValue1a,
																                                                                                      CalculatePressuredropForPDTest(c_testpressuredropmeasurement.floatTestValue1a, intCurrentNrOfMeasurementsTaken - 1)
																                                                                                      );
					}

					c_testpressuredropmeasurement.intMetingTeller++;

					// Each axis grows when the newest sample passes 95 % of its maximum. For
					// example, with a maximum of 10, a value of 9.6 is above 9.5, so GetMaxRange
					// is asked for a new limit from the old maximum 10.
					if (GetNewRangeCheck("xAxis1a"))
					{
						xAxis1a.Range = new Range(0, c_category.GetMaxRange("s", Convert.ToInt32(xAxis1a.Range.Maximum), 0));
					}

					if (GetNewRangeCheck("yAxis1a"))
					{
						yAxis1a.Range = new Range(0, c_category.GetMaxRange(c_registry.applicationDisplayUnit, Convert.ToInt32(yAxis1a.Range.Maximum), 0));
					}
				}
			}
		}

		/// <summary>
		/// Compares the newest stored sample, converted for display, with 95 % of the named axis
		/// maximum. It is called only after intMetingTeller is incremented, so index − 1 is valid.
		/// Any other axis name returns false.
		/// </summary>
		private bool GetNewRangeCheck(string _strAxis)
		{
			bool blnNewRangeCheck = false;
			string strUnit = "";
			
			if (c_general.strValveType == "99") // safety valves
			{
				strUnit = c_registry.applicationDisplayUnit;
			}
			
			if (_strAxis == "xAxis1a")
			{
				float floatResultX = c_category.ConvertFromDefaultUnit("s", c_testpressuredropmeasurement.floatArrayMeasurementsX1a[c_testpressuredropmeasurement.intMetingTeller - 1]);
				float floatGrafiekGroteValueX = 0.95f * Convert.ToSingle(xAxis1a.Range.Maximum);
				if (floatResultX > floatGrafiekGroteValueX)
				{
					blnNewRangeCheck = true;
				}
			}
			else if (_strAxis == "yAxis1a")
			{
				float floatResultY = c_category.ConvertFromDefaultUnit(strUnit, c_testpressuredropmeasurement.floatArrayMeasurementsY1a[c_testpressuredropmeasurement.intMetingTeller - 1]);
				float floatGrafiekGroteValueY = 0.95f * Convert.ToSingle(yAxis1a.Range.Maximum);
				if (floatResultY > floatGrafiekGroteValueY)
				{
					blnNewRangeCheck = true;
				}
			}
			
			return (blnNewRangeCheck);
		}

		/// <summary>
		/// Leaves the test once the offset-corrected pressure is below 2. Until then it does
		/// nothing, so the timer keeps calling it.
		/// </summary>
		private void WaitForReliefTestPressure()
		{
			if (floatTestValueOriginal < 2)
			{
				if (!c_general.blnDemoVersion)	// Live version
				{
					// The pump is switched off and all X2 outputs are cleared before leaving, in
					// live mode only.
					SchakelHydrolischePomp(false);
					axNAP7000X2.DigitalOut(0);
				}

				// Either return value opens a new menu form under the same MDI parent and then
				// closes this form.
				if (intReturnMenu == 0)
				{
					form_pressuredropmeasurementmenu pressuredropmenu = new form_pressuredropmeasurementmenu();
					pressuredropmenu.MdiParent =  this.MdiParent;
					pressuredropmenu.Show();
					this.Close();
				}

				if (intReturnMenu == 1)
				{
					form_pressuredropmeasurementmenu pressuredropmenu = new form_pressuredropmeasurementmenu();
					pressuredropmenu.MdiParent =  this.MdiParent;
					pressuredropmenu.Show();
					this.Close();
				}
			}
		}

		/// <summary>
		/// Clamps the hydraulic output to 0–10 V and sends it to channel 0 of X5. It switches the
		/// pump on at 0.1 V or more and off below that, but only while the pressure is above
		/// pumpTurnOnSwitch; otherwise the pump is switched off.
		/// </summary>
		private void RegelingHydrauliek()
		{
			if (floatTestValueOriginal > c_registry.pumpTurnOnSwitch)
			{
				if (floatHydrolicAnalogOutput > 10)
				{
					floatHydrolicAnalogOutput = 10;
				}
				else if (floatHydrolicAnalogOutput < 0)
				{
					floatHydrolicAnalogOutput = 0;
				}

				// The mark is updated only when the output moves more than 0.1 V away from it. For
				// example, with a mark of 5.0, an output of 5.05 is still sent but leaves the mark
				// at 5.0.
				if (((floatHydrolicAnalogOutput > floatHydrolicVoltageMark + 0.1f) | (floatHydrolicAnalogOutput < floatHydrolicVoltageMark - 0.1f)))
				{
					if (!c_general.blnDemoVersion)	// Live version
					{
						axNAP7000X5.ChannelNo = 0;
						axNAP7000X5.AnalogOut(floatHydrolicAnalogOutput);
					}

					// Start or stop hydraulic pump
					if (floatHydrolicAnalogOutput < 0.1f)
					{
						if (blnHydrolicControlEnabled)
						{
							blnHydrolicControlEnabled = false;
							SchakelHydrolischePomp(blnHydrolicControlEnabled);
						}
					}
					else if (!blnHydrolicControlEnabled)
					{
						blnHydrolicControlEnabled = true;
						SchakelHydrolischePomp(blnHydrolicControlEnabled);
					}

					floatHydrolicVoltageMark = floatHydrolicAnalogOutput;
				}
				else
				{
					if (!c_general.blnDemoVersion)	// Live version
					{
						axNAP7000X5.ChannelNo = 0;
						axNAP7000X5.AnalogOut(floatHydrolicAnalogOutput);
					}

					// Start or stop hydraulic pump
					if (floatHydrolicAnalogOutput < 0.1f)
					{
						if (blnHydrolicControlEnabled)
						{
							blnHydrolicControlEnabled = false;
							SchakelHydrolischePomp(blnHydrolicControlEnabled);
						}
					}
					else if (!blnHydrolicControlEnabled)
					{
						blnHydrolicControlEnabled = true;
						SchakelHydrolischePomp(blnHydrolicControlEnabled);
					}
				}
			}
			else if (blnHydrolicControlEnabled)
			{
				blnHydrolicControlEnabled = false;
				SchakelHydrolischePomp(blnHydrolicControlEnabled);
			}

			// Appends to the debug text on each call instead of replacing it, so the text keeps
			// growing while the panel is visible.
			if (lblDebug.Visible)
			{
				lblDebug.Text = lblDebug.Text + "Hydraulic output : " + floatHydrolicAnalogOutput.ToString("0.000") + " V" + "\n";
				lblDebug.Text = lblDebug.Text + "Hydraulic control : " + blnHydrolicControlEnabled.ToString() + "\n";
				lblDebug.Text = lblDebug.Text + "Hydraulic voltage mark : " + floatHydrolicVoltageMark.ToString() + " V" + "\n";
			}
		}

		/// <summary>
		/// Drives channel 0 of X2 only for valve type "2" or "3" with a non-zero unit number, and
		/// only in live mode. For valve type "99" no output is switched here.
		/// </summary>
		private void SchakelHydrolischePomp(bool blnSchakeling)
		{
			if (!c_general.blnDemoVersion)	// Live version
			{
				if ((c_general.strValveType == "2") && (c_controlvalvetest.unitno != 0))
				{
					axNAP7000X2.ChannelNo = 0;
					axNAP7000X2.DigitalOutCh(blnSchakeling);
				}
				else if ((c_general.strValveType == "3") && (c_shutoffvalvetest.unitno != 0))
				{
					axNAP7000X2.ChannelNo = 0;
					axNAP7000X2.DigitalOutCh(blnSchakeling);
				}
			}
		}

		/// <summary>
		/// Builds one channel-enable bit mask per analog module from the sensors this test reads. A
		/// channel below 8 sets bit n of the first mask, 8–15 sets bit n − 8 of the second, and 16
		/// or more sets bit n − 16 of the third. For example, channels 2, 10 and 17 give masks 4, 4
		/// and 2.
		/// </summary>
		private void SetSensorChannels()
		{
			int res_DA1 = 0, res_DA2 = 0, res_DA3 = 0;

			// Sensor 1
			int intSensorChannel = Convert.ToInt32(c_registry.arraySensors.GetValue(c_testpressuredropmeasurement.intSensorToUse - 1, 4));
			if (intSensorChannel < 8)
			{
				res_DA1 = Convert.ToInt32(Math.Pow(2, intSensorChannel));
			}
			else if (intSensorChannel < 16)
			{
				res_DA2 = Convert.ToInt32(Math.Pow(2, intSensorChannel - 8));
			}
			else
			{
				res_DA3 = Convert.ToInt32(Math.Pow(2, intSensorChannel - 16));
			}
			
			// Sensor 2 indien van toepassing
			if (c_general.strValveType == "99") // safety valves
			{
				if ((c_testpressuredropmeasurement.intTestType == 3) || (c_testpressuredropmeasurement.intTestType == 6))
				{
					if (c_testpressuredropmeasurement.intSeatLeakageMethod == 2)
					{
						intSensorChannel = Convert.ToInt32(c_registry.arraySensors.GetValue(4, 4));

						if (intSensorChannel < 8)
						{
							// Bits are added rather than OR-ed, so two sensors on the same channel
							// add the same bit twice. For example, 4 + 4 = 8 sets the next bit
							// instead.
							res_DA1 = res_DA1 + Convert.ToInt32(Math.Pow(2, intSensorChannel));
						}
						else if (intSensorChannel < 16)
						{
							res_DA2 = res_DA2 + Convert.ToInt32(Math.Pow(2, intSensorChannel - 8));
						}
						else
						{
							res_DA3 = res_DA3 + Convert.ToInt32(Math.Pow(2, intSensorChannel - 16));
						}
					}
				}
			}

			// Sensor 17
			if (c_general.strValveType == "99") // safety valves
			{
				if (c_general.blnVTSafetyValvesLiftReadings)
				{
					intSensorChannel = Convert.ToInt32(c_registry.arraySensors.GetValue(16, 4));

					if (intSensorChannel < 8)
					{
						res_DA1 = res_DA1 + Convert.ToInt32(Math.Pow(2, intSensorChannel));
					}
					else if (intSensorChannel < 16)
					{
						res_DA2 = res_DA2 + Convert.ToInt32(Math.Pow(2, intSensorChannel - 8));
					}
					else
					{
						res_DA3 = res_DA3 + Convert.ToInt32(Math.Pow(2, intSensorChannel - 16));
					}
				}
			}

			// Sensor 18
			if (c_general.strValveType == "99") // safety valves
			{
				if (c_general.blnVTSafetyValvesAcousticsReadings)
				{
					intSensorChannel = Convert.ToInt32(c_registry.arraySensors.GetValue(17, 4));

					if (intSensorChannel < 8)
					{
						res_DA1 = res_DA1 + Convert.ToInt32(Math.Pow(2, intSensorChannel));
					}
					else if (intSensorChannel < 16)
					{
						res_DA2 = res_DA2 + Convert.ToInt32(Math.Pow(2, intSensorChannel - 8));
					}
					else
					{
						res_DA3 = res_DA3 + Convert.ToInt32(Math.Pow(2, intSensorChannel - 16));
					}
				}
			}

			// Sensor 10 indien van toepassing
			if (c_general.strValveType == "99") // safety valves
			{
				// Test types 4 and 7 also enable the sensor at row 9, and the sensor at row 8 when
				// the second vessel is enabled.
				if ((c_testpressuredropmeasurement.intTestType == 4) || (c_testpressuredropmeasurement.intTestType == 7))
				{
					intSensorChannel = Convert.ToInt32(c_registry.arraySensors.GetValue(9, 4));

					if (intSensorChannel < 8)
					{
						res_DA1 = res_DA1 + Convert.ToInt32(Math.Pow(2, intSensorChannel));
					}
					else if (intSensorChannel < 16)
					{
						res_DA2 = res_DA2 + Convert.ToInt32(Math.Pow(2, intSensorChannel - 8));
					}
					else
					{
						res_DA3 = res_DA3 + Convert.ToInt32(Math.Pow(2, intSensorChannel - 16));
					}

					if (c_testpressuredropmeasurement.blnEnable2ndVessel)
					{
						intSensorChannel = Convert.ToInt32(c_registry.arraySensors.GetValue(8, 4));

						if (intSensorChannel < 8)
						{
							res_DA1 = res_DA1 + Convert.ToInt32(Math.Pow(2, intSensorChannel));
						}
						else if (intSensorChannel < 16)
						{
							res_DA2 = res_DA2 + Convert.ToInt32(Math.Pow(2, intSensorChannel - 8));
						}
						else
						{
							res_DA3 = res_DA3 + Convert.ToInt32(Math.Pow(2, intSensorChannel - 16));
						}
					}
				}
			}

			// X2 formats each mask as uppercase hex with at least two digits; for example, 4
			// becomes "04". The text is appended to a fixed prefix for each module and sent only
			// in live mode.
			string strResultHex1 = string.Format("{0:X2}", res_DA1);
			string strResultHex2 = string.Format("{0:X2}", res_DA2);
			string strResultHex3 = string.Format("{0:X2}", res_DA3);
			string strRC1;
			string strRC2;
			string strRC3;

			if ((strResultHex1.ToString().Length) == 1)
			{
				strRC1 = "$0350" + strResultHex1.ToString();
			}
			else
			{
				strRC1 = "$035" + strResultHex1.ToString();
			}

			if ((strResultHex2.ToString().Length) == 1)
			{
				strRC2 = "$0450" + strResultHex2.ToString();
			}
			else
			{
				strRC2 = "$045" + strResultHex2.ToString();
			}

			if ((strResultHex3.ToString().Length) == 1)
			{
				strRC3 = "$1050" + strResultHex3.ToString();
			}
			else
			{
				strRC3 = "$105" + strResultHex3.ToString();
			}

			if (!c_general.blnDemoVersion)	// Live version
			{
				axNAP7000X1.SendReceiveCmd(strRC1);
				axNAP7000X4.SendReceiveCmd(strRC2);
				axNAP7000X8.SendReceiveCmd(strRC3);
			}
		}

		/// <summary>
		/// Reads one sensor and converts the raw module value into engineering units. Registry
		/// columns 1 and 2 give max and min, column 3 the unit and column 4 the channel. The
		/// channel selects the module, and therefore which transmitter signal code sets the input
		/// span.
		/// </summary>
		private float GetTestValueNonRectified(int _intSensorNr)
		{
			float floatTestValueNonRectified = 0F;
			int intSensorChannel = 0;
			float floatMaxValue, floatMinValue;
			bool blnMaxValue = false;

			if ((c_general.strValveType == "99")
				&& ((c_testpressuredropmeasurement.intTestType == 3) || (c_testpressuredropmeasurement.intTestType == 6)) 
				&& ((c_testpressuredropmeasurement.intSeatLeakageMethod == 2) && (_intSensorNr == 5)))
			{
				// Under leak method 2, sensor 5 on "99" test 3 or 6 has its range converted to
				// litres per minute. Sensors 17 and 18 use their stored range unconverted; every
				// other sensor is converted to bar.
				floatMaxValue = c_category.ConvertToLiterPerMinute(c_registry.arraySensors.GetValue(_intSensorNr - 1, 3).ToString(), Convert.ToSingle(c_registry.arraySensors.GetValue(_intSensorNr - 1, 1)));	//Max value
				floatMinValue = c_category.ConvertToLiterPerMinute(c_registry.arraySensors.GetValue(_intSensorNr - 1, 3).ToString(), Convert.ToSingle(c_registry.arraySensors.GetValue(_intSensorNr - 1, 2))); //Min value
			}
			else
			{
				if (_intSensorNr == 17)
				{
					floatMaxValue = Convert.ToSingle(c_registry.arraySensors.GetValue(_intSensorNr - 1, 1)); //Max value
					floatMinValue = Convert.ToSingle(c_registry.arraySensors.GetValue(_intSensorNr - 1, 2)); //Min value
				}
				else if (_intSensorNr == 18)
				{
					floatMaxValue = Convert.ToSingle(c_registry.arraySensors.GetValue(_intSensorNr - 1, 1)); //Max value
					floatMinValue = Convert.ToSingle(c_registry.arraySensors.GetValue(_intSensorNr - 1, 2)); //Min value
				}
				else //all other sensors
				{
					floatMaxValue = c_category.ConvertToBar(c_registry.arraySensors.GetValue(_intSensorNr - 1, 3).ToString(), Convert.ToSingle(c_registry.arraySensors.GetValue(_intSensorNr - 1, 1)));        //Max value
					floatMinValue = c_category.ConvertToBar(c_registry.arraySensors.GetValue(_intSensorNr - 1, 3).ToString(), Convert.ToSingle(c_registry.arraySensors.GetValue(_intSensorNr - 1, 2)));        //Min value
				}
			}

			intSensorChannel = Convert.ToInt16(c_registry.arraySensors.GetValue(_intSensorNr - 1, 4));
			int intTransmitterSignal = -1;

			if (intSensorChannel < 8)
			{
				axNAP7000X1.ChannelNo = (short)intSensorChannel;
				floatTestValueNonRectified = (float)axNAP7000X1.AnalogIn();
				intTransmitterSignal = intTransmitterSignal1;
			}
			else if (intSensorChannel < 16)
			{
				axNAP7000X4.ChannelNo = (short)(intSensorChannel - 8);
				floatTestValueNonRectified = (float)axNAP7000X4.AnalogIn();
				intTransmitterSignal = intTransmitterSignal2;
			}
			else
			{
				axNAP7000X8.ChannelNo = (short)(intSensorChannel - 16);
				floatTestValueNonRectified = (float)axNAP7000X8.AnalogIn();
				intTransmitterSignal = intTransmitterSignal3;
			}

			float floatTransmitterEndValue = 0;
			float floatTransmitterStartValue = 0;

			// The signal code sets the input span passed to the converter: 4–20, 0–5 or 0–10. Any
			// other code throws ArgumentException, which propagates out of the timer tick.
			switch (intTransmitterSignal)
			{
				case 0: // 4-20 mA
					floatTransmitterStartValue = 4F;
					floatTransmitterEndValue = 20F;
					break;
				case 1: // 0-5 VDC
					floatTransmitterStartValue = 0F;
					floatTransmitterEndValue = 5F;
					break;
				case 2: // 0-10 VDC
					floatTransmitterStartValue = 0F;
					floatTransmitterEndValue = 10F;
					break;
				default:
					throw new ArgumentException(string.Format("Transmitter signal ({0}) unknown", intTransmitterSignal));
			}

			// When blnMaxValue is set, a raw value of 0.1 or less is replaced by the last good
			// value for up to three consecutive reads. From the fourth low read on it is accepted,
			// and any higher read resets the count.
			if (blnMaxValue)
			{
				if (floatTestValueNonRectified <= 0.1f)
				{
					if (intArrayADValuesCounter[_intSensorNr - 1] < 3)
					{
						floatTestValueNonRectified = floatArrayADValues[_intSensorNr - 1];
						intArrayADValuesCounter[_intSensorNr - 1]++;
					}
					else
					{
						floatArrayADValues[_intSensorNr - 1] = floatTestValueNonRectified;
					}
				}
				else
				{
					if (intArrayADValuesCounter[_intSensorNr - 1] > 0)
					{
						intArrayADValuesCounter[_intSensorNr - 1] = 0;
					}

					floatArrayADValues[_intSensorNr - 1] = floatTestValueNonRectified;
				}
			}

			// Load calibration settings
			if (!blnCalibrationSettingsLoaded || (intCalibrationChannelLoaded != intSensorChannel))
			{
				blnCalibrationSettingsLoaded = true;
				intCalibrationChannelLoaded = intSensorChannel;
				LoadCalibrationSettings(intSensorChannel);
			}
			
			return (c_converter.TransmitterToValue(calibration, floatTestValueNonRectified, floatMinValue, floatMaxValue, floatTransmitterEndValue, floatTransmitterStartValue));
		}

		/// <summary>
		/// Rewrites the sensor's registry record as all nine fields joined by ";". Field 5 is replaced
		/// by the current raw reading, which becomes the zero offset.
		/// </summary>
		private void ZeroTransmitter()
		{
			string strSensornummer;
			string strSensorAanpassing = "";

			// Builds the two-digit registry key, so sensor 3 becomes "sensor03" and sensor 12
			// becomes "sensor12".
			if (c_testpressuredropmeasurement.intSensorToUse < 10)
			{
				strSensornummer = "0" + Convert.ToString(c_testpressuredropmeasurement.intSensorToUse);
			}
			else
			{
				strSensornummer = Convert.ToString(c_testpressuredropmeasurement.intSensorToUse);
			}

			// Rebuilds fields 0 to 8 with ";" between them and none after the last. Only field 5,
			// the offset, gets a new value.
			for (int i = 0; i <= 8; i++)
			{
				if (i != 5)
				{
					strSensorAanpassing = strSensorAanpassing + c_registry.arraySensors.GetValue(c_testpressuredropmeasurement.intSensorToUse - 1, i).ToString();
				}
				else
				{
					if (!c_general.blnDemoVersion)	// Live version
					{
						// Live mode takes a fresh raw reading; demo mode stores the current
						// simulated value.
						floatTestValueNonRectified1a = GetTestValueNonRectified(c_testpressuredropmeasurement.intSensorToUse);
					}

					strSensorAanpassing = strSensorAanpassing + floatTestValueNonRectified1a.ToString();
				}

				if (i != 8)
				{
					strSensorAanpassing = strSensorAanpassing + ";";
				}
			}

			c_registry.SaveSetting("sensor" + strSensornummer, strSensorAanpassing);
			// Reloading the registry makes DataAcquisition use the new offset from the next tick.
			c_registry.InitSettings();
		}

		#region Navigate
		#region Buttons
		private void btnBack_Click(object sender, System.EventArgs e)
		{
			Back();
		}
		#endregion

		#region Method
		/// <summary>
		/// Only valve type "99" reacts. It marks the result "False", stops the clock and requests
		/// relief. The form closes later, when WaitForReliefTestPressure sees low pressure; for
		/// other valve types Back does nothing.
		/// </summary>
		private void Back()
		{
			if (c_general.strValveType == "99") // safety valves
			{
				intReturnMenu = 0;
				c_pressuredropmeasurementtest.objectArrayManualTest[0] = "False";
				blnStartTest = false;
				lblStartStop.Text = _PleaseReliefPressure.Text;
				blnStartReliefTestPressure = true;
			}
		}
		#endregion
		#endregion

		/// <summary>
		/// Slope between the two newest stored samples. For example, (1.0 s, 5.0) and (1.5 s, 6.0)
		/// give (6.0 − 5.0) / 0.5 = 2.0 per second. It returns 0 until two samples exist, and equal
		/// timestamps give a float infinity or NaN rather than an exception.
		/// </summary>
		private float getCurrentPressurePerSecondRatio()
		{
			float ret = 0;

			if (c_testpressuredropmeasurement.intMetingTeller > 1)
			{
				float x1 = c_testpressuredropmeasurement.floatArrayMeasurementsX1a[c_testpressuredropmeasurement.intMetingTeller - 1];
				float x2 = c_testpressuredropmeasurement.floatArrayMeasurementsX1a[c_testpressuredropmeasurement.intMetingTeller - 2];
				float diffX = x1 - x2;

				float y1 = c_testpressuredropmeasurement.floatArrayMeasurementsY1a[c_testpressuredropmeasurement.intMetingTeller - 1];
				float y2 = c_testpressuredropmeasurement.floatArrayMeasurementsY1a[c_testpressuredropmeasurement.intMetingTeller - 2];

				ret = (y1 - y2) / diffX;
			}

			return ret;
		}

		/// <summary>
		/// Spreads the saved points evenly over the test time. With a total of 60 s and 12 points
		/// the step is 5 s: the first point is saved on the first tick after 0 s, the next after 5
		/// s, and so on, until the total time. At most one point is saved per tick.
		/// </summary>
		private bool NeedToSaveMeasurement()
		{
			float timeSteps = c_testpressuredropmeasurement.floatTotalTestTime / c_testpressuredropmeasurement.intNrOfMeasurementPoints;
			float testTimeToSaveMeasurement = intCurrentNrOfMeasurementsTaken * timeSteps;

			if (tSpan.TotalSeconds > Convert.ToDouble(testTimeToSaveMeasurement) && tSpan.TotalSeconds <= c_testpressuredropmeasurement.floatTotalTestTime)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// The pressure drop is the first saved pressure minus the current one. For example, a
		/// first point of 10.0 and a current 9.7 give 0.3; a rise gives a negative drop.
		/// </summary>
		private float CalculatePressuredropForPDTest(float _currentPressure, int measurementNr)
		{
			// pd = first saved pressure - actual pressure

			if (measurementNr == 0)
				return 0;

			float pressure2 = _currentPressure;

			return ((PressureDropMeasurement)(c_testpressuredropmeasurement.objectArrayPressuredropTest[0])).Pressure - pressure2;
		}

		/// <summary>
		/// Replaces the cached calibration; GetTestValueNonRectified decides when it runs.
		/// </summary>
		private void LoadCalibrationSettings(int intSensorAddress)
		{
			calibration = c_converter.LoadCalibrationSettings(intSensorAddress);
		}
	}
}
