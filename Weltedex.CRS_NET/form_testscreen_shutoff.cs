/*
 * Runs the live test screen for a shutoff valve test. Each timer1 tick reads the pressure sensor
 * and, depending on c_test.ShutoffLeakageType, a flowmeter, a bubble or drop counter and cryo
 * temperature inputs, then scales the readings into engineering units, plots them and stores them
 * in c_test's measurement arrays. The space or Return key moves a chain of boolean flags
 * (blnFillValve, blnInitFlowMeters, blnStartStabilisation, blnStartTest,
 * blnStartReliefTestPressure) from preparation through stabilisation and measurement to venting,
 * and what each tick does depends on which flags are set. When hydraulic control is configured,
 * each tick also turns the measured pressure into a clamping voltage on an analog output and
 * switches a pump relay. Once venting is requested, ticks wait until the pressure falls below 2.0,
 * then open form_shutoffvalvemenu in the same MDI parent and close this form; c_test, c_registry,
 * c_general and c_shutoffvalvetest carry the state shared with the rest of the program.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Weltedex.ReportGenerator;
using Weltedex.ActionLog;

namespace Weltedex.CRS_NET
{
	/// <summary>
	/// Summary description for form_testscreen_shutoff.
	/// </summary>
	public class form_testscreen_shutoff : BaseForm
	{
		/// <summary>
		/// Drives the whole measurement loop. The designer wires its Tick event to timer1_Tick,
		/// InitSettings enables it as its last step, and WaitForReliefTestPressure stops it before
		/// the form leaves.
		/// </summary>
		private System.Windows.Forms.Timer timer1;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblSensorName;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label lblTimeElapsed;
		private System.Windows.Forms.Label lblStartStop;
		private System.Windows.Forms.Label lblActualPressureLarge;
		/// <summary>
		/// Labels named lblInvisible... sit inside the hidden panelInvisibleTexts. The code uses
		/// their Text as a store of screen messages and captions, copying it into lblStartStop,
		/// axis captions and the zeroing message box, so changing a message means changing the
		/// matching label's Text.
		/// </summary>
		private System.Windows.Forms.Label lblInvisible1;
		private System.Windows.Forms.Label lblInvisible2;
		/// <summary>
		/// Signal type for each group of analog inputs, read from c_registry.sensorSignal1..3.
		/// GetTestValueNonRectified and GetFlowValueNonRectified map 0 to 4–20 mA, 1 to 0–5 V and 2
		/// to 0–10 V, and throw for any other code. The first field serves channels 0–7, the second
		/// channels 8–15 and the third channels from 16 up.
		/// </summary>
		private int intTransmitterSignal1;
		private int intTransmitterSignal2;
		private int intTransmitterSignal3;
		/// <summary>
		/// True while a measurement runs. Test() records samples only while it is set. The
		/// Space/Return sequence sets it; the stop path, Back and the measurement-limit check clear
		/// it.
		/// </summary>
		private bool blnStartTest = false;
		/// <summary>
		/// Set when the stabilisation phase begins. From then on Test() shows the time elapsed
		/// since dtStart, but it records no samples until blnStartTest is also set.
		/// </summary>
		private bool blnStartStabilisation = false;
		/// <summary>
		/// Sensor readings before the offset in column 5 of the sensor row is subtracted. Outside
		/// demo mode DataAcquisition overwrites the 1a and 2a fields on every tick. In demo mode
		/// the hardware reads are skipped, so the values set by PageUp and PageDown persist and act
		/// as simulated inputs.
		/// </summary>
		private float floatTestValueNonRectified1a;
		private float floatTestValueNonRectified1b;
		private float floatTestValueNonRectified1c;
		private float floatTestValueNonRectified2a;
		private float floatTestValueNonRectified4;
		private float floatTestValueNonRectified5;
		private float floatTestValueNonRectified6;
		/// <summary>
		/// Set twice: once when stabilisation starts and again when the test starts. As a result
		/// lblTimeElapsed and the plot's time axis restart from zero at the start of the test.
		/// </summary>
		private DateTime dtStart;
		private TimeSpan tSpan;
		/// <summary>
		/// Set after the prepare step has run InitIncreaseLPAir, so the next Space press moves on
		/// to stabilisation instead of preparing again.
		/// </summary>
		private bool blnInitFlowMeters = false;
		/// <summary>
		/// Only checked for liquid tests. The first Space press sets it and shows the fill prompt
		/// instead of preparing pressure.
		/// </summary>
		private bool blnFillValve = false;
		private float floatOringDiameter;
		private float floatPreClampingForce;
		/// <summary>
		/// Computed once in InitSettings from the pre-clamping force. RegelingHydrauliek adds it as
		/// a base voltage to the pressure-dependent part of the hydraulic output.
		/// </summary>
		private float floatPreClampingVoltage;
		private float floatSystemLeakage;
		/// <summary>
		/// Records whether the pump relay was last switched on. RegelingHydrauliek calls
		/// SchakelHydrolischePomp only when this value changes, so the relay is not rewritten on
		/// every tick.
		/// </summary>
		private bool blnHydrolicControlEnabled = false;
		/// <summary>
		/// The last hydraulic output voltage that moved more than 0.1 V away from the previous
		/// mark. RegelingHydrauliek compares each new output against it.
		/// </summary>
		private float floatHydrolicVoltageMark;
		private float floatHydrolicAnalogOutput;
		internal System.Windows.Forms.Panel panelButtonBack;
		private CRS_Button btnBack;
		private System.Windows.Forms.Label lblInvisible3;
		private System.Windows.Forms.Label lblInvisible4;
		private System.Windows.Forms.Label lblInvisible5;
		private System.Windows.Forms.Label lblInvisible6;
		private System.Windows.Forms.Label lblInvisible7;
		private System.Windows.Forms.Label lblInvisible8;
		private System.Windows.Forms.Label lblInvisible9;
		private System.Windows.Forms.Label lblInvisible10;
		private System.Windows.Forms.Label lblInvisible11;
		private System.Windows.Forms.Label lblInvisible12;
		private System.Windows.Forms.Label lblInvisible14;
		private System.Windows.Forms.Label lbBubbleDropComment;
		private System.Windows.Forms.Label lblInvisible15;
		private System.Windows.Forms.Label lblInvisible16;
		private System.Windows.Forms.Label lblInvisible17;
		private System.Windows.Forms.Label lblInvisible19;
		private System.Windows.Forms.Label lblInvisible18;
		/// <summary>
		/// Start time for the bubble/drop rate. RestartBubblesDropsCount resets it together with
		/// the hardware counter, so the count and the elapsed time always cover the same interval.
		/// </summary>
		private DateTime dtStartBubblesDropsCounter;
		private TimeSpan tSpanBubblesDropsCounter;
		/// <summary>
		/// Enables rate calculation in DataAcquisitionBubblesDrops. It is set by
		/// RestartBubblesDropsCount and cleared on every stop path.
		/// </summary>
		private bool blnCountBubblesDrops = false;
		/// <summary>
		/// Count used instead of the hardware counter in demo mode. The End key increments it and
		/// RestartBubblesDropsCount sets it back to 0.
		/// </summary>
		private int intDemoBubblesDropsCounter = 0;
		/// <summary>
		/// Chooses what happens to the test specification when the pressure has been vented.
		/// InitSettings and the key-driven stop set 1. Back sets 0, and in that case
		/// WaitForReliefTestPressure sets c_test.TestSpecification to Unknown before returning to
		/// the menu.
		/// </summary>
		private int intReturnMenu;
		private System.Windows.Forms.Label lblInvisible23;
		private System.Windows.Forms.Label lblInvisible25;
		private System.Windows.Forms.Label lblInvisible26;
		private System.Windows.Forms.Label lblInvisible27;
		private System.Windows.Forms.Label lblInvisible28;
		private System.Windows.Forms.Label lblInvisible29;
		private System.Windows.Forms.Label lblInvisible30;
		private System.Windows.Forms.Label lblDebug;
		private System.Windows.Forms.Label lblReading1Title;
		private System.Windows.Forms.Label lblReading1;
		private System.Windows.Forms.Label lblReading2;
		private System.Windows.Forms.Label lblBubblesDropsTitle;
		private System.Windows.Forms.Label lblBubblesDrops;
		private System.Windows.Forms.Label lblLeakageBubblesDropsTitle;
		private System.Windows.Forms.Label lblLeakageBubblesDrops;
		private NationalInstruments.UI.WindowsForms.ScatterGraph scatterGraph1;
		private NationalInstruments.UI.XAxis xAxis1a;
		private NationalInstruments.UI.YAxis yAxis1a;
		private NationalInstruments.UI.ScatterPlot scatterPlot1a;
		private System.Windows.Forms.Label _ReliefPressureLiquidTest;
		private System.Windows.Forms.Label lblInvisible31;
		private System.Windows.Forms.Label lblInvisible32;
		private System.Windows.Forms.Label lblInvisible33;
		private System.Windows.Forms.Label lblInvisible34;
		/// <summary>
		/// The pressure chosen in DataAcquisition for this tick: floatTestValue2a in flowmeter
		/// mode, otherwise floatTestValue1a. The pump cut-out in timer1_Tick, the hydraulic control
		/// and the venting wait all compare against this field.
		/// </summary>
		private float floatTestValueOriginal;
		private NationalInstruments.UI.WindowsForms.ScatterGraph scatterGraph2;
		private NationalInstruments.UI.XAxis xAxis2a;
		private NationalInstruments.UI.YAxis yAxis2a;
		private NationalInstruments.UI.ScatterPlot scatterPlot2a;
		private System.Windows.Forms.Label lblInvisible38;
		private System.Windows.Forms.Label lblInvisible35;
		private System.Windows.Forms.Label _PleaseWaitForXSeconds;
		internal System.Windows.Forms.Panel panelInvisibleTexts;
		private System.Windows.Forms.Label _MaxNrOfMeasurementsReached;
		/// <summary>
		/// Once set, every tick calls WaitForReliefTestPressure, which leaves the form as soon as
		/// the pressure drops below 2.0. While it is set and no test runs, Space presses in the
		/// start branch do nothing.
		/// </summary>
		private bool blnStartReliefTestPressure = false;
		/// <summary>
		/// Set by Test() when the measurement arrays are nearly full. Because of it, the next Space
		/// press takes the stop branch rather than starting a new sequence.
		/// </summary>
		private bool blnMaxNrOfMeasurementsReached = false;
		private System.Windows.Forms.Label lblTestPressure;
		private System.Windows.Forms.Label lblTestPressureTitle;
		private System.Windows.Forms.Label lblTestInformation;
        private System.Windows.Forms.Label lblReading2Title;
		private System.Windows.Forms.Panel pnlTestInformation;
		private System.Windows.Forms.Label lblFlowSensor;
		private System.Windows.Forms.Label lblFlowSensorTitle;
		private System.Windows.Forms.Panel pnlCryoTesting;
		private System.Windows.Forms.Label lblTemperature5;
		private System.Windows.Forms.Label lblTemperature4;
		private System.Windows.Forms.Label lblTemperature3;
		private System.Windows.Forms.Label lblTemperature2;
		private System.Windows.Forms.Label lblTemperature1;
		private NationalInstruments.UI.WindowsForms.Thermometer thermometer1;
		private NationalInstruments.UI.WindowsForms.Thermometer thermometer2;
		private NationalInstruments.UI.WindowsForms.Thermometer thermometer3;
		private NationalInstruments.UI.WindowsForms.Thermometer thermometer4;
		private NationalInstruments.UI.WindowsForms.Thermometer thermometer5;
		private float temperatureCryo1 = 0f;
		private float temperatureCryo2 = 0f;
		private float temperatureCryo3 = 0f;
		private float temperatureCryo4 = 0f;
		private float temperatureCryo5 = 0f;
		/// <summary>
		/// Makes sure the cryo temperatures are copied into c_shutoffvalvetest only once, on the
		/// first venting tick.
		/// </summary>
		private bool blnCryoTemperaturesStored = false;
		private System.Windows.Forms.Label lblSelectFlowmeter;

		/// <summary>
		/// Drag state for the moveable_ handlers. A left button press sets _moving and a right
		/// button press sets _resizing; MouseUp clears both.
		/// </summary>
		private bool _resizing = false;
		private bool _moving = false;
		/// <summary>
		/// Mouse position inside the control at the moment of the press. Later moves are applied as
		/// offsets from it, so the control keeps the point that was grabbed under the cursor.
		/// </summary>
		private int intX;
		private int intY;
		/// <summary>
		/// Size of the control at the moment a right-button resize begins. MouseMove adds the mouse
		/// offset to it.
		/// </summary>
		private System.Drawing.Size startSize;
        /// <summary>
        /// Started in InitSettings and released through Cleanup in the FormClosing handler.
        /// </summary>
        private UCshopAirWarning uCshopAirWarning;

		/// <summary>
		/// InitializeComponent must run first, because InitSettings reads and changes the designer
		/// controls and enables timer1.
		/// </summary>
		public form_testscreen_shutoff()
		{
			
			InitializeComponent();

			InitSettings();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only when disposing is true are the managed components released; this includes
			// timer1, which was created in the components container.
			if ( disposing )
			{
				if ( components != null )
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(form_testscreen_shutoff));
            this.lblSensorName = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblReading1Title = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblReading1 = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblTimeElapsed = new System.Windows.Forms.Label();
            this.lblStartStop = new System.Windows.Forms.Label();
            this.lblActualPressureLarge = new System.Windows.Forms.Label();
            this.lblInvisible1 = new System.Windows.Forms.Label();
            this.lblInvisible2 = new System.Windows.Forms.Label();
            this.panelButtonBack = new System.Windows.Forms.Panel();
            this.btnBack = new Weltedex.CRS_NET.CRS_Button();
            this.lblDebug = new System.Windows.Forms.Label();
            this.lblInvisible3 = new System.Windows.Forms.Label();
            this.lblInvisible4 = new System.Windows.Forms.Label();
            this.lblInvisible5 = new System.Windows.Forms.Label();
            this.lblInvisible6 = new System.Windows.Forms.Label();
            this.lblInvisible7 = new System.Windows.Forms.Label();
            this.lblInvisible8 = new System.Windows.Forms.Label();
            this.lblInvisible9 = new System.Windows.Forms.Label();
            this.lblInvisible10 = new System.Windows.Forms.Label();
            this.lblInvisible11 = new System.Windows.Forms.Label();
            this.lblInvisible12 = new System.Windows.Forms.Label();
            this.lblInvisible14 = new System.Windows.Forms.Label();
            this.lbBubbleDropComment = new System.Windows.Forms.Label();
            this.lblInvisible15 = new System.Windows.Forms.Label();
            this.lblInvisible16 = new System.Windows.Forms.Label();
            this.lblInvisible17 = new System.Windows.Forms.Label();
            this.lblInvisible18 = new System.Windows.Forms.Label();
            this.lblInvisible19 = new System.Windows.Forms.Label();
            this.lblInvisible23 = new System.Windows.Forms.Label();
            this.lblInvisible25 = new System.Windows.Forms.Label();
            this.lblInvisible26 = new System.Windows.Forms.Label();
            this.lblInvisible27 = new System.Windows.Forms.Label();
            this.lblInvisible28 = new System.Windows.Forms.Label();
            this.lblInvisible29 = new System.Windows.Forms.Label();
            this.lblInvisible30 = new System.Windows.Forms.Label();
            this.lblReading2 = new System.Windows.Forms.Label();
            this.lblBubblesDropsTitle = new System.Windows.Forms.Label();
            this.lblBubblesDrops = new System.Windows.Forms.Label();
            this.lblLeakageBubblesDropsTitle = new System.Windows.Forms.Label();
            this.lblLeakageBubblesDrops = new System.Windows.Forms.Label();
            this.scatterGraph1 = new NationalInstruments.UI.WindowsForms.ScatterGraph();
            this.scatterPlot1a = new NationalInstruments.UI.ScatterPlot();
            this.xAxis1a = new NationalInstruments.UI.XAxis();
            this.yAxis1a = new NationalInstruments.UI.YAxis();
            this.scatterGraph2 = new NationalInstruments.UI.WindowsForms.ScatterGraph();
            this.scatterPlot2a = new NationalInstruments.UI.ScatterPlot();
            this.xAxis2a = new NationalInstruments.UI.XAxis();
            this.yAxis2a = new NationalInstruments.UI.YAxis();
            this.lblInvisible31 = new System.Windows.Forms.Label();
            this.lblInvisible32 = new System.Windows.Forms.Label();
            this.lblInvisible33 = new System.Windows.Forms.Label();
            this.lblInvisible34 = new System.Windows.Forms.Label();
            this.lblInvisible38 = new System.Windows.Forms.Label();
            this._PleaseWaitForXSeconds = new System.Windows.Forms.Label();
            this._ReliefPressureLiquidTest = new System.Windows.Forms.Label();
            this.lblInvisible35 = new System.Windows.Forms.Label();
            this.panelInvisibleTexts = new System.Windows.Forms.Panel();
            this._MaxNrOfMeasurementsReached = new System.Windows.Forms.Label();
            this.lblTestPressure = new System.Windows.Forms.Label();
            this.lblTestPressureTitle = new System.Windows.Forms.Label();
            this.lblTestInformation = new System.Windows.Forms.Label();
            this.lblReading2Title = new System.Windows.Forms.Label();
            this.pnlTestInformation = new System.Windows.Forms.Panel();
            this.pnlCryoTesting = new System.Windows.Forms.Panel();
            this.lblTemperature5 = new System.Windows.Forms.Label();
            this.thermometer5 = new NationalInstruments.UI.WindowsForms.Thermometer();
            this.lblTemperature4 = new System.Windows.Forms.Label();
            this.lblTemperature3 = new System.Windows.Forms.Label();
            this.lblTemperature2 = new System.Windows.Forms.Label();
            this.lblTemperature1 = new System.Windows.Forms.Label();
            this.thermometer1 = new NationalInstruments.UI.WindowsForms.Thermometer();
            this.thermometer2 = new NationalInstruments.UI.WindowsForms.Thermometer();
            this.thermometer3 = new NationalInstruments.UI.WindowsForms.Thermometer();
            this.thermometer4 = new NationalInstruments.UI.WindowsForms.Thermometer();
            this.lblFlowSensor = new System.Windows.Forms.Label();
            this.lblFlowSensorTitle = new System.Windows.Forms.Label();
            this.lblSelectFlowmeter = new System.Windows.Forms.Label();
            this.uCshopAirWarning = new UCshopAirWarning();
            this.panelButtonBack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scatterGraph1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scatterGraph2)).BeginInit();
            this.panelInvisibleTexts.SuspendLayout();
            this.pnlTestInformation.SuspendLayout();
            this.pnlCryoTesting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.thermometer5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermometer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermometer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermometer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermometer4)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSensorName
            // 
            this.lblSensorName.BackColor = System.Drawing.Color.Transparent;
            this.lblSensorName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSensorName.Location = new System.Drawing.Point(163, 30);
            this.lblSensorName.Name = "lblSensorName";
            this.lblSensorName.Size = new System.Drawing.Size(120, 18);
            this.lblSensorName.TabIndex = 18;
            this.lblSensorName.Text = "-";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblReading1Title
            // 
            this.lblReading1Title.BackColor = System.Drawing.Color.Transparent;
            this.lblReading1Title.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReading1Title.Location = new System.Drawing.Point(3, 5);
            this.lblReading1Title.Name = "lblReading1Title";
            this.lblReading1Title.Size = new System.Drawing.Size(160, 18);
            this.lblReading1Title.TabIndex = 21;
            this.lblReading1Title.Text = "Actual pressure";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(3, 30);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(160, 18);
            this.label6.TabIndex = 25;
            this.label6.Text = "Pressure sensor";
            // 
            // lblReading1
            // 
            this.lblReading1.BackColor = System.Drawing.Color.Transparent;
            this.lblReading1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReading1.Location = new System.Drawing.Point(163, 5);
            this.lblReading1.Name = "lblReading1";
            this.lblReading1.Size = new System.Drawing.Size(120, 18);
            this.lblReading1.TabIndex = 26;
            this.lblReading1.Text = "-";
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(66)), ((int)(110)));
            this.lblTitle.Location = new System.Drawing.Point(80, 16);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(240, 32);
            this.lblTitle.TabIndex = 41;
            this.lblTitle.Text = "Test screen";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(3, 80);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(160, 18);
            this.label10.TabIndex = 46;
            this.label10.Text = "Time elapsed";
            // 
            // lblTimeElapsed
            // 
            this.lblTimeElapsed.BackColor = System.Drawing.Color.Transparent;
            this.lblTimeElapsed.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeElapsed.Location = new System.Drawing.Point(163, 80);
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
            this.lblActualPressureLarge.Location = new System.Drawing.Point(80, 227);
            this.lblActualPressureLarge.Name = "lblActualPressureLarge";
            this.lblActualPressureLarge.Size = new System.Drawing.Size(856, 397);
            this.lblActualPressureLarge.TabIndex = 50;
            this.lblActualPressureLarge.Text = "0.00 bar";
            this.lblActualPressureLarge.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblActualPressureLarge.Visible = false;
            // 
            // lblInvisible1
            // 
            this.lblInvisible1.BackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(255)));
            this.lblInvisible1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible1.Location = new System.Drawing.Point(8, 8);
            this.lblInvisible1.Name = "lblInvisible1";
            this.lblInvisible1.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible1.TabIndex = 51;
            this.lblInvisible1.Text = "Please vent all pressure from the system, then press OK to zero the transmitter.";
            this.lblInvisible1.Visible = false;
            // 
            // lblInvisible2
            // 
            this.lblInvisible2.BackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(255)));
            this.lblInvisible2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible2.Location = new System.Drawing.Point(8, 32);
            this.lblInvisible2.Name = "lblInvisible2";
            this.lblInvisible2.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible2.TabIndex = 52;
            this.lblInvisible2.Text = "Zero transmitter";
            this.lblInvisible2.Visible = false;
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
            this.lblDebug.Location = new System.Drawing.Point(918, 0);
            this.lblDebug.Name = "lblDebug";
            this.lblDebug.Size = new System.Drawing.Size(106, 48);
            this.lblDebug.TabIndex = 1017;
            this.lblDebug.Text = "-";
            this.lblDebug.Visible = false;
            this.lblDebug.MouseDown += new System.Windows.Forms.MouseEventHandler(this.moveable_MouseDown);
            this.lblDebug.MouseMove += new System.Windows.Forms.MouseEventHandler(this.moveable_MouseMove);
            this.lblDebug.MouseUp += new System.Windows.Forms.MouseEventHandler(this.moveable_MouseUp);
            // 
            // lblInvisible3
            // 
            this.lblInvisible3.BackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(255)));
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
            this.lblInvisible4.BackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(255)));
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
            this.lblInvisible5.BackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(255)));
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
            this.lblInvisible6.BackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(255)));
            this.lblInvisible6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible6.Location = new System.Drawing.Point(8, 128);
            this.lblInvisible6.Name = "lblInvisible6";
            this.lblInvisible6.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible6.TabIndex = 1027;
            this.lblInvisible6.Text = "Press [spacebar] to end test";
            this.lblInvisible6.Visible = false;
            // 
            // lblInvisible7
            // 
            this.lblInvisible7.BackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(255)));
            this.lblInvisible7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible7.Location = new System.Drawing.Point(8, 152);
            this.lblInvisible7.Name = "lblInvisible7";
            this.lblInvisible7.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible7.TabIndex = 1028;
            this.lblInvisible7.Text = "Calibration mode";
            this.lblInvisible7.Visible = false;
            // 
            // lblInvisible8
            // 
            this.lblInvisible8.BackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(255)));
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
            this.lblInvisible9.BackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(255)));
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
            this.lblInvisible10.BackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(255)));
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
            this.lblInvisible11.BackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(255)));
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
            this.lblInvisible12.BackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(255)));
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
            this.lblInvisible14.BackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(255)));
            this.lblInvisible14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible14.Location = new System.Drawing.Point(8, 320);
            this.lblInvisible14.Name = "lblInvisible14";
            this.lblInvisible14.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible14.TabIndex = 1037;
            this.lblInvisible14.Text = "Max. allowed leakage";
            this.lblInvisible14.Visible = false;
            // 
            // lbBubbleDropComment
            // 
            this.lbBubbleDropComment.BackColor = System.Drawing.Color.Transparent;
            this.lbBubbleDropComment.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBubbleDropComment.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbBubbleDropComment.Location = new System.Drawing.Point(80, 680);
            this.lbBubbleDropComment.Name = "lbBubbleDropComment";
            this.lbBubbleDropComment.Size = new System.Drawing.Size(856, 23);
            this.lbBubbleDropComment.TabIndex = 1038;
            this.lbBubbleDropComment.Text = "Press [F1] to (re-)start registration of bubbles";
            this.lbBubbleDropComment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbBubbleDropComment.Visible = false;
            // 
            // lblInvisible15
            // 
            this.lblInvisible15.BackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(255)));
            this.lblInvisible15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible15.Location = new System.Drawing.Point(8, 344);
            this.lblInvisible15.Name = "lblInvisible15";
            this.lblInvisible15.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible15.TabIndex = 1039;
            this.lblInvisible15.Text = "Please increase pressure to the target level";
            this.lblInvisible15.Visible = false;
            // 
            // lblInvisible16
            // 
            this.lblInvisible16.BackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(255)));
            this.lblInvisible16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible16.Location = new System.Drawing.Point(8, 368);
            this.lblInvisible16.Name = "lblInvisible16";
            this.lblInvisible16.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible16.TabIndex = 1040;
            this.lblInvisible16.Text = "Please vent test pressure from the system";
            this.lblInvisible16.Visible = false;
            // 
            // lblInvisible17
            // 
            this.lblInvisible17.BackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(255)));
            this.lblInvisible17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible17.Location = new System.Drawing.Point(8, 392);
            this.lblInvisible17.Name = "lblInvisible17";
            this.lblInvisible17.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible17.TabIndex = 1047;
            this.lblInvisible17.Text = "Press [spacebar] to stop";
            this.lblInvisible17.Visible = false;
            // 
            // lblInvisible18
            // 
            this.lblInvisible18.BackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(255)));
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
            this.lblInvisible19.BackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(255)));
            this.lblInvisible19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible19.Location = new System.Drawing.Point(8, 440);
            this.lblInvisible19.Name = "lblInvisible19";
            this.lblInvisible19.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible19.TabIndex = 1058;
            this.lblInvisible19.Text = "Bubbles";
            this.lblInvisible19.Visible = false;
            // 
            // lblInvisible23
            // 
            this.lblInvisible23.BackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(255)));
            this.lblInvisible23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible23.Location = new System.Drawing.Point(96, 56);
            this.lblInvisible23.Name = "lblInvisible23";
            this.lblInvisible23.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible23.TabIndex = 1063;
            this.lblInvisible23.Text = "Press [spacebar] to prepare test";
            this.lblInvisible23.Visible = false;
            // 
            // lblInvisible25
            // 
            this.lblInvisible25.BackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(255)));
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
            this.lblInvisible26.BackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(255)));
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
            this.lblInvisible27.BackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(255)));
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
            this.lblInvisible28.BackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(255)));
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
            this.lblInvisible29.BackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(255)));
            this.lblInvisible29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible29.Location = new System.Drawing.Point(96, 200);
            this.lblInvisible29.Name = "lblInvisible29";
            this.lblInvisible29.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible29.TabIndex = 1093;
            this.lblInvisible29.Text = "Adjusting seat tightness test pressure";
            this.lblInvisible29.Visible = false;
            // 
            // lblInvisible30
            // 
            this.lblInvisible30.BackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(255)));
            this.lblInvisible30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible30.Location = new System.Drawing.Point(96, 224);
            this.lblInvisible30.Name = "lblInvisible30";
            this.lblInvisible30.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible30.TabIndex = 1094;
            this.lblInvisible30.Text = "Controlling seat tightness test pressure";
            this.lblInvisible30.Visible = false;
            // 
            // lblReading2
            // 
            this.lblReading2.BackColor = System.Drawing.Color.Transparent;
            this.lblReading2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReading2.Location = new System.Drawing.Point(451, 5);
            this.lblReading2.Name = "lblReading2";
            this.lblReading2.Size = new System.Drawing.Size(120, 18);
            this.lblReading2.TabIndex = 1101;
            this.lblReading2.Text = "-";
            // 
            // lblBubblesDropsTitle
            // 
            this.lblBubblesDropsTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblBubblesDropsTitle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBubblesDropsTitle.Location = new System.Drawing.Point(291, 5);
            this.lblBubblesDropsTitle.Name = "lblBubblesDropsTitle";
            this.lblBubblesDropsTitle.Size = new System.Drawing.Size(160, 18);
            this.lblBubblesDropsTitle.TabIndex = 1110;
            this.lblBubblesDropsTitle.Text = "Bubbles";
            // 
            // lblBubblesDrops
            // 
            this.lblBubblesDrops.BackColor = System.Drawing.Color.Transparent;
            this.lblBubblesDrops.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBubblesDrops.Location = new System.Drawing.Point(451, 5);
            this.lblBubblesDrops.Name = "lblBubblesDrops";
            this.lblBubblesDrops.Size = new System.Drawing.Size(120, 18);
            this.lblBubblesDrops.TabIndex = 1111;
            this.lblBubblesDrops.Text = "-";
            // 
            // lblLeakageBubblesDropsTitle
            // 
            this.lblLeakageBubblesDropsTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblLeakageBubblesDropsTitle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeakageBubblesDropsTitle.Location = new System.Drawing.Point(291, 30);
            this.lblLeakageBubblesDropsTitle.Name = "lblLeakageBubblesDropsTitle";
            this.lblLeakageBubblesDropsTitle.Size = new System.Drawing.Size(160, 18);
            this.lblLeakageBubblesDropsTitle.TabIndex = 1112;
            this.lblLeakageBubblesDropsTitle.Text = "Leakage";
            // 
            // lblLeakageBubblesDrops
            // 
            this.lblLeakageBubblesDrops.BackColor = System.Drawing.Color.Transparent;
            this.lblLeakageBubblesDrops.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeakageBubblesDrops.Location = new System.Drawing.Point(451, 30);
            this.lblLeakageBubblesDrops.Name = "lblLeakageBubblesDrops";
            this.lblLeakageBubblesDrops.Size = new System.Drawing.Size(120, 18);
            this.lblLeakageBubblesDrops.TabIndex = 1113;
            this.lblLeakageBubblesDrops.Text = "-";
            // 
            // scatterGraph1
            // 
            this.scatterGraph1.BackColor = System.Drawing.Color.Transparent;
            this.scatterGraph1.Border = NationalInstruments.UI.Border.None;
            this.scatterGraph1.Caption = "Pressure > Time";
            this.scatterGraph1.CaptionBackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(0)), ((int)(0)));
            this.scatterGraph1.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scatterGraph1.CaptionPosition = NationalInstruments.UI.CaptionPosition.Right;
            this.scatterGraph1.CaptionVisible = false;
            this.scatterGraph1.InteractionMode = ((NationalInstruments.UI.GraphInteractionModes)((((((((NationalInstruments.UI.GraphInteractionModes.ZoomX | NationalInstruments.UI.GraphInteractionModes.ZoomY) 
            | NationalInstruments.UI.GraphInteractionModes.ZoomAroundPoint) 
            | NationalInstruments.UI.GraphInteractionModes.PanX) 
            | NationalInstruments.UI.GraphInteractionModes.PanY) 
            | NationalInstruments.UI.GraphInteractionModes.DragCursor) 
            | NationalInstruments.UI.GraphInteractionModes.DragAnnotationCaption) 
            | NationalInstruments.UI.GraphInteractionModes.EditRange)));
            this.scatterGraph1.Location = new System.Drawing.Point(80, 227);
            this.scatterGraph1.Name = "scatterGraph1";
            this.scatterGraph1.PlotAreaColor = System.Drawing.Color.White;
            this.scatterGraph1.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[] {
            this.scatterPlot1a});
            this.scatterGraph1.SelectionColor = System.Drawing.Color.MidnightBlue;
            this.scatterGraph1.Size = new System.Drawing.Size(856, 397);
            this.scatterGraph1.TabIndex = 1125;
            this.scatterGraph1.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxis1a});
            this.scatterGraph1.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxis1a});
            // 
            // scatterPlot1a
            // 
            this.scatterPlot1a.AntiAliased = true;
            this.scatterPlot1a.HistoryCapacity = 90000;
            this.scatterPlot1a.LineColor = System.Drawing.Color.Green;
            this.scatterPlot1a.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefined;
            this.scatterPlot1a.XAxis = this.xAxis1a;
            this.scatterPlot1a.YAxis = this.yAxis1a;
            // 
            // xAxis1a
            // 
            this.xAxis1a.Caption = "Time [s]";
            this.xAxis1a.CaptionBackColor = System.Drawing.Color.Silver;
            this.xAxis1a.MajorDivisions.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.xAxis1a.MajorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.xAxis1a.MajorDivisions.GridVisible = true;
            this.xAxis1a.MinimumHeight = 1;
            this.xAxis1a.MinorDivisions.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.xAxis1a.MinorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.xAxis1a.MinorDivisions.GridVisible = true;
            this.xAxis1a.MinorDivisions.TickVisible = true;
            this.xAxis1a.Mode = NationalInstruments.UI.AxisMode.Fixed;
            this.xAxis1a.OriginLineColor = System.Drawing.Color.Gray;
            this.xAxis1a.OriginLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.xAxis1a.OriginLineVisible = true;
            this.xAxis1a.Range = new NationalInstruments.UI.Range(-1, 9);
            // 
            // yAxis1a
            // 
            this.yAxis1a.Caption = "Pressure [bar]";
            this.yAxis1a.CaptionBackColor = System.Drawing.Color.Green;
            this.yAxis1a.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yAxis1a.CaptionForeColor = System.Drawing.Color.White;
            this.yAxis1a.MajorDivisions.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.yAxis1a.MajorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.yAxis1a.MajorDivisions.GridVisible = true;
            this.yAxis1a.MinorDivisions.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.yAxis1a.MinorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.yAxis1a.MinorDivisions.GridVisible = true;
            this.yAxis1a.Mode = NationalInstruments.UI.AxisMode.Fixed;
            this.yAxis1a.OriginLineColor = System.Drawing.Color.Gray;
            this.yAxis1a.OriginLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.yAxis1a.OriginLineVisible = true;
            this.yAxis1a.Range = new NationalInstruments.UI.Range(-1, 9);
            // 
            // scatterGraph2
            // 
            this.scatterGraph2.BackColor = System.Drawing.Color.Transparent;
            this.scatterGraph2.Border = NationalInstruments.UI.Border.None;
            this.scatterGraph2.Caption = "Pressure > Time";
            this.scatterGraph2.CaptionBackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(0)), ((int)(0)));
            this.scatterGraph2.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scatterGraph2.CaptionPosition = NationalInstruments.UI.CaptionPosition.Right;
            this.scatterGraph2.CaptionVisible = false;
            this.scatterGraph2.InteractionMode = ((NationalInstruments.UI.GraphInteractionModes)((((((((NationalInstruments.UI.GraphInteractionModes.ZoomX | NationalInstruments.UI.GraphInteractionModes.ZoomY) 
            | NationalInstruments.UI.GraphInteractionModes.ZoomAroundPoint) 
            | NationalInstruments.UI.GraphInteractionModes.PanX) 
            | NationalInstruments.UI.GraphInteractionModes.PanY) 
            | NationalInstruments.UI.GraphInteractionModes.DragCursor) 
            | NationalInstruments.UI.GraphInteractionModes.DragAnnotationCaption) 
            | NationalInstruments.UI.GraphInteractionModes.EditRange)));
            this.scatterGraph2.Location = new System.Drawing.Point(512, 227);
            this.scatterGraph2.Name = "scatterGraph2";
            this.scatterGraph2.PlotAreaColor = System.Drawing.Color.White;
            this.scatterGraph2.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[] {
            this.scatterPlot2a});
            this.scatterGraph2.SelectionColor = System.Drawing.Color.MidnightBlue;
            this.scatterGraph2.Size = new System.Drawing.Size(424, 397);
            this.scatterGraph2.TabIndex = 1126;
            this.scatterGraph2.Visible = false;
            this.scatterGraph2.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxis2a});
            this.scatterGraph2.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxis2a});
            // 
            // scatterPlot2a
            // 
            this.scatterPlot2a.AntiAliased = true;
            this.scatterPlot2a.HistoryCapacity = 90000;
            this.scatterPlot2a.LineColor = System.Drawing.Color.Green;
            this.scatterPlot2a.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefined;
            this.scatterPlot2a.XAxis = this.xAxis2a;
            this.scatterPlot2a.YAxis = this.yAxis2a;
            // 
            // xAxis2a
            // 
            this.xAxis2a.Caption = "Time [s]";
            this.xAxis2a.CaptionBackColor = System.Drawing.Color.Silver;
            this.xAxis2a.MajorDivisions.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.xAxis2a.MajorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.xAxis2a.MajorDivisions.GridVisible = true;
            this.xAxis2a.MinimumHeight = 1;
            this.xAxis2a.MinorDivisions.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.xAxis2a.MinorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.xAxis2a.MinorDivisions.GridVisible = true;
            this.xAxis2a.MinorDivisions.TickVisible = true;
            this.xAxis2a.Mode = NationalInstruments.UI.AxisMode.Fixed;
            this.xAxis2a.OriginLineColor = System.Drawing.Color.Gray;
            this.xAxis2a.OriginLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.xAxis2a.OriginLineVisible = true;
            this.xAxis2a.Range = new NationalInstruments.UI.Range(-1, 9);
            // 
            // yAxis2a
            // 
            this.yAxis2a.Caption = "Pressure [bar]";
            this.yAxis2a.CaptionBackColor = System.Drawing.Color.Silver;
            this.yAxis2a.MajorDivisions.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.yAxis2a.MajorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.yAxis2a.MajorDivisions.GridVisible = true;
            this.yAxis2a.MinorDivisions.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.yAxis2a.MinorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.yAxis2a.MinorDivisions.GridVisible = true;
            this.yAxis2a.Mode = NationalInstruments.UI.AxisMode.Fixed;
            this.yAxis2a.OriginLineColor = System.Drawing.Color.Gray;
            this.yAxis2a.OriginLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.yAxis2a.OriginLineVisible = true;
            this.yAxis2a.Range = new NationalInstruments.UI.Range(-1, 9);
            // 
            // lblInvisible31
            // 
            this.lblInvisible31.BackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(255)));
            this.lblInvisible31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible31.Location = new System.Drawing.Point(96, 248);
            this.lblInvisible31.Name = "lblInvisible31";
            this.lblInvisible31.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible31.TabIndex = 1127;
            this.lblInvisible31.Text = "Time";
            this.lblInvisible31.Visible = false;
            // 
            // lblInvisible32
            // 
            this.lblInvisible32.BackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(255)));
            this.lblInvisible32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible32.Location = new System.Drawing.Point(96, 272);
            this.lblInvisible32.Name = "lblInvisible32";
            this.lblInvisible32.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible32.TabIndex = 1128;
            this.lblInvisible32.Text = "Lift";
            this.lblInvisible32.Visible = false;
            // 
            // lblInvisible33
            // 
            this.lblInvisible33.BackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(255)));
            this.lblInvisible33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible33.Location = new System.Drawing.Point(96, 296);
            this.lblInvisible33.Name = "lblInvisible33";
            this.lblInvisible33.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible33.TabIndex = 1129;
            this.lblInvisible33.Text = "Acoustics";
            this.lblInvisible33.Visible = false;
            // 
            // lblInvisible34
            // 
            this.lblInvisible34.BackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(255)));
            this.lblInvisible34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible34.Location = new System.Drawing.Point(96, 320);
            this.lblInvisible34.Name = "lblInvisible34";
            this.lblInvisible34.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible34.TabIndex = 1130;
            this.lblInvisible34.Text = "Pressure";
            this.lblInvisible34.Visible = false;
            // 
            // lblInvisible38
            // 
            this.lblInvisible38.BackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(255)));
            this.lblInvisible38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible38.Location = new System.Drawing.Point(96, 416);
            this.lblInvisible38.Name = "lblInvisible38";
            this.lblInvisible38.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible38.TabIndex = 1134;
            this.lblInvisible38.Text = "-";
            this.lblInvisible38.Visible = false;
            // 
            // _PleaseWaitForXSeconds
            // 
            this._PleaseWaitForXSeconds.BackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(255)));
            this._PleaseWaitForXSeconds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._PleaseWaitForXSeconds.Location = new System.Drawing.Point(96, 392);
            this._PleaseWaitForXSeconds.Name = "_PleaseWaitForXSeconds";
            this._PleaseWaitForXSeconds.Size = new System.Drawing.Size(80, 16);
            this._PleaseWaitForXSeconds.TabIndex = 1133;
            this._PleaseWaitForXSeconds.Text = "Reducing clamping force. Please wait {0} seconds";
            this._PleaseWaitForXSeconds.Visible = false;
            // 
            // _ReliefPressureLiquidTest
            // 
            this._ReliefPressureLiquidTest.BackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(255)));
            this._ReliefPressureLiquidTest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ReliefPressureLiquidTest.Location = new System.Drawing.Point(96, 368);
            this._ReliefPressureLiquidTest.Name = "_ReliefPressureLiquidTest";
            this._ReliefPressureLiquidTest.Size = new System.Drawing.Size(80, 16);
            this._ReliefPressureLiquidTest.TabIndex = 1132;
            this._ReliefPressureLiquidTest.Text = "Please vent test pressure from the system";
            this._ReliefPressureLiquidTest.Visible = false;
            // 
            // lblInvisible35
            // 
            this.lblInvisible35.BackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(255)));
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
            this.panelInvisibleTexts.BackColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(255)), ((int)(192)));
            this.panelInvisibleTexts.Controls.Add(this._MaxNrOfMeasurementsReached);
            this.panelInvisibleTexts.Controls.Add(this.lblInvisible38);
            this.panelInvisibleTexts.Controls.Add(this._PleaseWaitForXSeconds);
            this.panelInvisibleTexts.Controls.Add(this.lblInvisible35);
            this.panelInvisibleTexts.Controls.Add(this._ReliefPressureLiquidTest);
            this.panelInvisibleTexts.Controls.Add(this.lblInvisible31);
            this.panelInvisibleTexts.Controls.Add(this.lblInvisible32);
            this.panelInvisibleTexts.Controls.Add(this.lblInvisible33);
            this.panelInvisibleTexts.Controls.Add(this.lblInvisible34);
            this.panelInvisibleTexts.Controls.Add(this.lblInvisible2);
            this.panelInvisibleTexts.Controls.Add(this.lblInvisible6);
            this.panelInvisibleTexts.Controls.Add(this.lblInvisible7);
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
            this.panelInvisibleTexts.Controls.Add(this.lblInvisible17);
            this.panelInvisibleTexts.Controls.Add(this.lblInvisible18);
            this.panelInvisibleTexts.Controls.Add(this.lblInvisible16);
            this.panelInvisibleTexts.Controls.Add(this.lblInvisible19);
            this.panelInvisibleTexts.Controls.Add(this.lblInvisible23);
            this.panelInvisibleTexts.Controls.Add(this.lblInvisible25);
            this.panelInvisibleTexts.Controls.Add(this.lblInvisible26);
            this.panelInvisibleTexts.Controls.Add(this.lblInvisible27);
            this.panelInvisibleTexts.Controls.Add(this.lblInvisible28);
            this.panelInvisibleTexts.Controls.Add(this.lblInvisible29);
            this.panelInvisibleTexts.Controls.Add(this.lblInvisible30);
            this.panelInvisibleTexts.Location = new System.Drawing.Point(845, 216);
            this.panelInvisibleTexts.Name = "panelInvisibleTexts";
            this.panelInvisibleTexts.Size = new System.Drawing.Size(184, 536);
            this.panelInvisibleTexts.TabIndex = 1135;
            this.panelInvisibleTexts.Visible = false;
            // 
            // _MaxNrOfMeasurementsReached
            // 
            this._MaxNrOfMeasurementsReached.BackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(255)));
            this._MaxNrOfMeasurementsReached.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._MaxNrOfMeasurementsReached.Location = new System.Drawing.Point(96, 440);
            this._MaxNrOfMeasurementsReached.Name = "_MaxNrOfMeasurementsReached";
            this._MaxNrOfMeasurementsReached.Size = new System.Drawing.Size(80, 16);
            this._MaxNrOfMeasurementsReached.TabIndex = 1135;
            this._MaxNrOfMeasurementsReached.Text = "Maximum no. of measurements reached.";
            this._MaxNrOfMeasurementsReached.Visible = false;
            // 
            // lblTestPressure
            // 
            this.lblTestPressure.BackColor = System.Drawing.Color.Transparent;
            this.lblTestPressure.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTestPressure.Location = new System.Drawing.Point(163, 55);
            this.lblTestPressure.Name = "lblTestPressure";
            this.lblTestPressure.Size = new System.Drawing.Size(120, 18);
            this.lblTestPressure.TabIndex = 1151;
            this.lblTestPressure.Text = "-";
            // 
            // lblTestPressureTitle
            // 
            this.lblTestPressureTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTestPressureTitle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTestPressureTitle.Location = new System.Drawing.Point(3, 55);
            this.lblTestPressureTitle.Name = "lblTestPressureTitle";
            this.lblTestPressureTitle.Size = new System.Drawing.Size(160, 18);
            this.lblTestPressureTitle.TabIndex = 1152;
            this.lblTestPressureTitle.Text = "Target pressure";
            // 
            // lblTestInformation
            // 
            this.lblTestInformation.BackColor = System.Drawing.Color.Transparent;
            this.lblTestInformation.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblTestInformation.ForeColor = System.Drawing.Color.Black;
            this.lblTestInformation.Location = new System.Drawing.Point(440, 16);
            this.lblTestInformation.Name = "lblTestInformation";
            this.lblTestInformation.Size = new System.Drawing.Size(488, 32);
            this.lblTestInformation.TabIndex = 1153;
            this.lblTestInformation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblReading2Title
            // 
            this.lblReading2Title.BackColor = System.Drawing.Color.Transparent;
            this.lblReading2Title.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReading2Title.Location = new System.Drawing.Point(291, 5);
            this.lblReading2Title.Name = "lblReading2Title";
            this.lblReading2Title.Size = new System.Drawing.Size(160, 18);
            this.lblReading2Title.TabIndex = 1100;
            this.lblReading2Title.Text = "Actual flow";
            // 
            // pnlTestInformation
            // 
            this.pnlTestInformation.BackColor = System.Drawing.Color.Transparent;
            this.pnlTestInformation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTestInformation.Controls.Add(this.lblReading1Title);
            this.pnlTestInformation.Controls.Add(this.lblLeakageBubblesDrops);
            this.pnlTestInformation.Controls.Add(this.lblReading1);
            this.pnlTestInformation.Controls.Add(this.lblSensorName);
            this.pnlTestInformation.Controls.Add(this.label6);
            this.pnlTestInformation.Controls.Add(this.label10);
            this.pnlTestInformation.Controls.Add(this.lblTimeElapsed);
            this.pnlTestInformation.Controls.Add(this.lblTestPressureTitle);
            this.pnlTestInformation.Controls.Add(this.lblTestPressure);
            this.pnlTestInformation.Controls.Add(this.pnlCryoTesting);
            this.pnlTestInformation.Controls.Add(this.lblFlowSensor);
            this.pnlTestInformation.Controls.Add(this.lblReading2);
            this.pnlTestInformation.Controls.Add(this.lblBubblesDrops);
            this.pnlTestInformation.Controls.Add(this.lblBubblesDropsTitle);
            this.pnlTestInformation.Controls.Add(this.lblReading2Title);
            this.pnlTestInformation.Controls.Add(this.lblFlowSensorTitle);
            this.pnlTestInformation.Controls.Add(this.lblLeakageBubblesDropsTitle);
            this.pnlTestInformation.Location = new System.Drawing.Point(32, 51);
            this.pnlTestInformation.Name = "pnlTestInformation";
            this.pnlTestInformation.Size = new System.Drawing.Size(976, 170);
            this.pnlTestInformation.TabIndex = 1154;
            // 
            // pnlCryoTesting
            // 
            this.pnlCryoTesting.BackColor = System.Drawing.Color.Transparent;
            this.pnlCryoTesting.Controls.Add(this.lblTemperature5);
            this.pnlCryoTesting.Controls.Add(this.thermometer5);
            this.pnlCryoTesting.Controls.Add(this.lblTemperature4);
            this.pnlCryoTesting.Controls.Add(this.lblTemperature3);
            this.pnlCryoTesting.Controls.Add(this.lblTemperature2);
            this.pnlCryoTesting.Controls.Add(this.lblTemperature1);
            this.pnlCryoTesting.Controls.Add(this.thermometer1);
            this.pnlCryoTesting.Controls.Add(this.thermometer2);
            this.pnlCryoTesting.Controls.Add(this.thermometer3);
            this.pnlCryoTesting.Controls.Add(this.thermometer4);
            this.pnlCryoTesting.Location = new System.Drawing.Point(581, -1);
            this.pnlCryoTesting.Name = "pnlCryoTesting";
            this.pnlCryoTesting.Size = new System.Drawing.Size(394, 170);
            this.pnlCryoTesting.TabIndex = 1155;
            this.pnlCryoTesting.Visible = false;
            // 
            // lblTemperature5
            // 
            this.lblTemperature5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTemperature5.Location = new System.Drawing.Point(322, 140);
            this.lblTemperature5.Name = "lblTemperature5";
            this.lblTemperature5.Size = new System.Drawing.Size(54, 19);
            this.lblTemperature5.TabIndex = 1194;
            this.lblTemperature5.Text = "-";
            this.lblTemperature5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // thermometer5
            // 
            this.thermometer5.Location = new System.Drawing.Point(307, 3);
            this.thermometer5.Name = "thermometer5";
            this.thermometer5.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.SaturateInRange;
            this.thermometer5.Range = new NationalInstruments.UI.Range(-1, 1);
            this.thermometer5.Size = new System.Drawing.Size(85, 137);
            this.thermometer5.TabIndex = 1193;
            // 
            // lblTemperature4
            // 
            this.lblTemperature4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTemperature4.Location = new System.Drawing.Point(247, 140);
            this.lblTemperature4.Name = "lblTemperature4";
            this.lblTemperature4.Size = new System.Drawing.Size(54, 19);
            this.lblTemperature4.TabIndex = 1192;
            this.lblTemperature4.Text = "-";
            this.lblTemperature4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTemperature3
            // 
            this.lblTemperature3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTemperature3.Location = new System.Drawing.Point(172, 140);
            this.lblTemperature3.Name = "lblTemperature3";
            this.lblTemperature3.Size = new System.Drawing.Size(54, 19);
            this.lblTemperature3.TabIndex = 1191;
            this.lblTemperature3.Text = "-";
            this.lblTemperature3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTemperature2
            // 
            this.lblTemperature2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTemperature2.Location = new System.Drawing.Point(97, 140);
            this.lblTemperature2.Name = "lblTemperature2";
            this.lblTemperature2.Size = new System.Drawing.Size(54, 19);
            this.lblTemperature2.TabIndex = 1190;
            this.lblTemperature2.Text = "-";
            this.lblTemperature2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTemperature1
            // 
            this.lblTemperature1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTemperature1.Location = new System.Drawing.Point(22, 140);
            this.lblTemperature1.Name = "lblTemperature1";
            this.lblTemperature1.Size = new System.Drawing.Size(54, 19);
            this.lblTemperature1.TabIndex = 1189;
            this.lblTemperature1.Text = "-";
            this.lblTemperature1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // thermometer1
            // 
            this.thermometer1.Location = new System.Drawing.Point(5, 3);
            this.thermometer1.Name = "thermometer1";
            this.thermometer1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.SaturateInRange;
            this.thermometer1.Range = new NationalInstruments.UI.Range(-1, 1);
            this.thermometer1.Size = new System.Drawing.Size(89, 137);
            this.thermometer1.TabIndex = 1185;
            // 
            // thermometer2
            // 
            this.thermometer2.Location = new System.Drawing.Point(82, 3);
            this.thermometer2.Name = "thermometer2";
            this.thermometer2.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.SaturateInRange;
            this.thermometer2.Range = new NationalInstruments.UI.Range(-1, 1);
            this.thermometer2.Size = new System.Drawing.Size(85, 137);
            this.thermometer2.TabIndex = 1186;
            // 
            // thermometer3
            // 
            this.thermometer3.Location = new System.Drawing.Point(157, 3);
            this.thermometer3.Name = "thermometer3";
            this.thermometer3.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.SaturateInRange;
            this.thermometer3.Range = new NationalInstruments.UI.Range(-1, 1);
            this.thermometer3.Size = new System.Drawing.Size(85, 137);
            this.thermometer3.TabIndex = 1187;
            // 
            // thermometer4
            // 
            this.thermometer4.Location = new System.Drawing.Point(232, 3);
            this.thermometer4.Name = "thermometer4";
            this.thermometer4.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.SaturateInRange;
            this.thermometer4.Range = new NationalInstruments.UI.Range(-1, 1);
            this.thermometer4.Size = new System.Drawing.Size(85, 137);
            this.thermometer4.TabIndex = 1188;
            // 
            // lblFlowSensor
            // 
            this.lblFlowSensor.BackColor = System.Drawing.Color.Transparent;
            this.lblFlowSensor.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlowSensor.Location = new System.Drawing.Point(451, 30);
            this.lblFlowSensor.Name = "lblFlowSensor";
            this.lblFlowSensor.Size = new System.Drawing.Size(120, 18);
            this.lblFlowSensor.TabIndex = 1153;
            this.lblFlowSensor.Text = "-";
            // 
            // lblFlowSensorTitle
            // 
            this.lblFlowSensorTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblFlowSensorTitle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlowSensorTitle.Location = new System.Drawing.Point(291, 30);
            this.lblFlowSensorTitle.Name = "lblFlowSensorTitle";
            this.lblFlowSensorTitle.Size = new System.Drawing.Size(160, 18);
            this.lblFlowSensorTitle.TabIndex = 1154;
            this.lblFlowSensorTitle.Text = "Flow sensor";
            // 
            // lblSelectFlowmeter
            // 
            this.lblSelectFlowmeter.BackColor = System.Drawing.Color.Transparent;
            this.lblSelectFlowmeter.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectFlowmeter.ForeColor = System.Drawing.Color.Black;
            this.lblSelectFlowmeter.Location = new System.Drawing.Point(80, 680);
            this.lblSelectFlowmeter.Name = "lblSelectFlowmeter";
            this.lblSelectFlowmeter.Size = new System.Drawing.Size(856, 23);
            this.lblSelectFlowmeter.TabIndex = 1156;
            this.lblSelectFlowmeter.Text = "Use the [F1] through [F4] keys to select a flowmeter";
            this.lblSelectFlowmeter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSelectFlowmeter.Visible = false;
            // 
            // uCshopAirWarning
            // 
            this.uCshopAirWarning.AutoSize = true;
            this.uCshopAirWarning.BackColor = System.Drawing.Color.Transparent;
            this.uCshopAirWarning.Location = new System.Drawing.Point(70, 704);
            this.uCshopAirWarning.Name = "uCshopAirWarning";
            this.uCshopAirWarning.Size = new System.Drawing.Size(826, 31);
            this.uCshopAirWarning.TabIndex = 1157;
            this.uCshopAirWarning.Visible = false;
            // 
            // form_testscreen_shutoff
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1020, 764);
            this.Controls.Add(this.uCshopAirWarning);
            this.Controls.Add(this.lblSelectFlowmeter);
            this.Controls.Add(this.panelInvisibleTexts);
            this.Controls.Add(this.pnlTestInformation);
            this.Controls.Add(this.panelButtonBack);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblDebug);
            this.Controls.Add(this.lblStartStop);
            this.Controls.Add(this.scatterGraph1);
            this.Controls.Add(this.lblActualPressureLarge);
            this.Controls.Add(this.scatterGraph2);
            this.Controls.Add(this.lblTestInformation);
            this.Controls.Add(this.lbBubbleDropComment);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.testscreen_KeyDown);
            this.Name = "form_testscreen_shutoff";
            this.Text = "CRS.net";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.form_testscreen_shutoff_FormClosing);
            this.panelButtonBack.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scatterGraph1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scatterGraph2)).EndInit();
            this.panelInvisibleTexts.ResumeLayout(false);
            this.pnlTestInformation.ResumeLayout(false);
            this.pnlCryoTesting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.thermometer5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermometer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermometer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermometer3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermometer4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

		/// <summary>
		/// Space and Return move the test forward one step per press. While no test runs and the
		/// measurement limit has not been reached, a liquid test first asks for the valve to be
		/// filled; the next press runs the prepare step, the next starts stabilisation and the next
		/// starts measuring. Once a test runs or the limit is reached, a press ends it through one
		/// of the venting paths. PageUp, PageDown and End feed demo values, Ctrl+U toggles
		/// lblDebug, Esc calls Back and F12 zeroes the transmitter. F1–F4 select flowmeters or, for
		/// other leakage types, restart counting or toggle the large display.
		/// </summary>
		private void testscreen_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Space ||
				e.KeyCode == Keys.Return)
			{
				if(blnStartTest == false && blnMaxNrOfMeasurementsReached == false)
				{
					// While venting is pending and no test runs, a press does nothing here. The
					// timer is waiting for the pressure to fall.
					if(blnStartReliefTestPressure == false)
					{
						//Liquid
						if(blnFillValve == false && c_test.TestMedium == c_enum.TestMedium.Liquid)
						{
							blnFillValve = true;

							lblStartStop.Text = c_language.GetSingleTranslation("Please fill the valve");
							lblStartStop.Text += "\n" + c_language.GetSingleTranslation("Press [spacebar] to proceed");
						}
						else
						{
							if(blnInitFlowMeters == false)
							{
								// For LP air this switches relays so pressure can be raised. For
								// other media it changes no output, and the operator only sees the
								// prompt.
								InitIncreaseLPAir();

								lblStartStop.Text = lblInvisible15.Text;
								lblStartStop.Text += "\n" + c_language.GetSingleTranslation("Press [spacebar] to start Stabilisation time");
						
								blnInitFlowMeters = true;
							}
							else
							{
								if(blnStartStabilisation == false)
								{
									lblStartStop.Text = c_language.GetSingleTranslation("Stabilisation Time");
									lblStartStop.Text += "\n" + c_language.GetSingleTranslation("Press [spacebar] to start test");

									// Stabilisation time counts from this point. Test() shows it
									// in lblTimeElapsed until the test starts and dtStart is
									// reset.
									dtStart = DateTime.Now;
						
									blnStartStabilisation = true;
								}
								else
								{
									// Each leakage method gets its own preparation at test start.
									// Relay 5 is switched off for LP-air body tests and for LP-air
									// seat tests measured by pressure drop. Bubble or drop
									// counting is restarted. Flowmeter tests with digital meters
									// switch to the largest configured flowmeter.
									if(c_test.TestSpecification == c_enum.TestSpecification.Shutoff_Body && c_test.TestMedium == c_enum.TestMedium.LP_Air)
									{
										c_dataAcquisition.OutputRelay(5, false);
									}
									// Shutoff ball valve
									else if((c_test.TestDirection == c_enum.TestDirection.Shutoff_SeatLeakage_AB||
										c_test.TestDirection == c_enum.TestDirection.Shutoff_SeatLeakage_BA || 
										c_test.TestDirection == c_enum.TestDirection.Shutoff_SeatLeakage_CD ||
										c_test.TestDirection == c_enum.TestDirection.Shutoff_SeatLeakage_DC) &&
										c_test.TestMedium == c_enum.TestMedium.LP_Air && 
										c_test.ShutoffLeakageType == c_enum.ShutoffLeakageType.PressureDrop)
									{
										c_dataAcquisition.OutputRelay(5, false);
									}
									else if(c_test.ShutoffLeakageType == c_enum.ShutoffLeakageType.BubbleCounter ||
										c_test.ShutoffLeakageType == c_enum.ShutoffLeakageType.DropCounter)
                                    {
                                        RestartBubblesDropsCount();
                                    }
                                    else if(c_test.ShutoffLeakageType == c_enum.ShutoffLeakageType.Flowmeter)
									{
                                        if (c_general.blnVTShutoffValvesDigitalFlowmetersInlet || c_general.blnVTShutoffValvesDigitalFlowmetersOutlet)
                                        {
                                            // Automatically select the largest flowmeter only if there are digital flowmeters
                                            lblSelectFlowmeter.Text = String.Format(c_language.GetSingleTranslation("Use the [F1] through [F{0}] keys to select a flowmeter"), SelectLargestFlowmeter());
                                            lblSelectFlowmeter.Visible = true;
                                        }
									}

									// Reset again so that test time and the plot's X values start
									// at zero from the start of the test, not from the start of
									// stabilisation.
									dtStart = DateTime.Now;

									lblStartStop.Text = c_language.GetSingleTranslation("Press [spacebar] to stop");
						
									blnStartTest = true;
								}
							}
						}
					}
				}
				else
				{
					// Stop path, also reached after the measurement limit. Without automatic
					// relief, a press only sets blnStartReliefTestPressure, and the following
					// ticks wait in WaitForReliefTestPressure until the pressure drops.
					if(c_general.blnVTShutoffValvesAutoReliefLPR == false)
					{
						blnStartTest = false;
						blnCountBubblesDrops = false;
						lblStartStop.Text = c_language.GetSingleTranslation("Please vent test pressure from the system");
						intReturnMenu = 1;

						blnStartReliefTestPressure = true;
					}
					else
					{
						// With automatic relief, media other than LP air wait for venting on the
						// first press. LP air, or a second press while venting is already pending,
						// leaves the screen at once through the else branch.
						if(c_test.TestMedium != c_enum.TestMedium.LP_Air && blnStartReliefTestPressure == false)
						{
							blnStartTest = false;
							blnCountBubblesDrops = false;
							intReturnMenu = 1;

							blnStartReliefTestPressure = true;

							lblStartStop.Text = c_language.GetSingleTranslation("Please vent test pressure from the system");
						}
						else
						{
							blnStartTest = false;
							blnCountBubblesDrops = false;

							lblStartStop.Text = c_language.GetSingleTranslation("Venting pressure from system, please wait");

							// Resets relays 6 and 7 and reinitialises the input modules before the
							// screen is left.
							InitICPDasModules();

							if(c_test.ShutoffLeakageType == c_enum.ShutoffLeakageType.Flowmeter &&
								c_general.blnVTShutoffValvesAnalogFlowmeters)
							{
								// Shown modally, so the menu opens only after it is closed. With
								// analog flowmeters this screen records flow as 0.
								form_analogflowleakage_shutoff fr = new form_analogflowleakage_shutoff();
					
								fr.ShowDialog();
							}

							form_shutoffvalvemenu myNewForm = new form_shutoffvalvemenu();
							myNewForm.MdiParent = this.MdiParent;
							myNewForm.Show();
							// The menu gets the same MDI parent before this form closes. Closing
							// raises FormClosing, which cleans up the shop-air warning.
							this.Close();
						}
					}
				}
			}

			// Debug mode : [PgUp], [PgDown] pressure
			// Increment pressure
			if(e.KeyCode == Keys.PageUp)
			{
				// Demo only. These fields are not overwritten in demo mode, so the next tick shows
				// and plots the changed values.
				if(c_general.blnDemoVersion == true)
				{
					floatTestValueNonRectified1a = floatTestValueNonRectified1a + 1.11f;
					floatTestValueNonRectified1b = floatTestValueNonRectified1b + 0.051f;
					floatTestValueNonRectified1c = floatTestValueNonRectified1c + 0.21f;
					floatTestValueNonRectified2a = floatTestValueNonRectified2a + 0.21f;
					floatTestValueNonRectified4 = floatTestValueNonRectified4 + (float)(0.02 * 10);
					floatTestValueNonRectified5 = floatTestValueNonRectified5 + (float)(0.02 * 10);
					floatTestValueNonRectified6 = floatTestValueNonRectified6 + (float)(0.00002 * 10);
				}
			}
			//Decrement pressure
			if(e.KeyCode == Keys.PageDown)
			{
				if(c_general.blnDemoVersion == true)
				{
					floatTestValueNonRectified1a = floatTestValueNonRectified1a - 1.12f;
					floatTestValueNonRectified1b = floatTestValueNonRectified1b - 0.051f;
					floatTestValueNonRectified1c = floatTestValueNonRectified1c - 0.21f;
					floatTestValueNonRectified2a = floatTestValueNonRectified2a - 0.21f;
					floatTestValueNonRectified4 = floatTestValueNonRectified4 - (float)(0.02 * 10);
					floatTestValueNonRectified5 = floatTestValueNonRectified5 - (float)(0.02 * 10);
					floatTestValueNonRectified6 = floatTestValueNonRectified6 - (float)(0.00002 * 10);	
				}
			}
			//Increment bubble/drop counter
			if(e.KeyCode == Keys.End)
			{
				if(c_general.blnDemoVersion == true)
				{
					// DataAcquisitionBubblesDrops uses this count instead of the hardware counter
					// when in demo mode.
					intDemoBubblesDropsCounter += 1;
				}
			}
			// Ctrl+U toggles the debug label. SetDebugTexts and RegelingHydrauliek write text into
			// it only while it is visible.
			if(e.KeyCode == Keys.U && e.Control == true)
			{
				if(lblDebug.Visible == false)
				{
					lblDebug.BringToFront(); // Can be hidden behind some labels otherwise
					lblDebug.Visible = true;
				}
				else
				{
					lblDebug.Visible = false;
				}
			}
			if(e.KeyCode == Keys.Escape)
			{
				Back();
			}
			if(e.KeyCode == Keys.F12)
			{
				// The message box text and caption come from hidden labels. Only OK runs
				// ZeroTransmitter, which stores the current raw reading as the sensor's offset.
				string strMessageBoxText = lblInvisible1.Text;
				string strMessageBoxCaption = lblInvisible2.Text;
				MessageBoxButtons msgMessageBoxButtons = MessageBoxButtons.OKCancel;
				DialogResult dlrMessageBoxResult;

				dlrMessageBoxResult = System.Windows.Forms.MessageBox.Show(strMessageBoxText, strMessageBoxCaption, msgMessageBoxButtons);
				if(dlrMessageBoxResult == DialogResult.OK)
				{
					ZeroTransmitter();
				}
			}
			// What F1 does depends on the leakage type: with flowmeters it selects flowmeter slot
			// 1, with bubble or drop counting it restarts the count. Other leakage types ignore
			// it.
			if(e.KeyCode == Keys.F1)
			{
				if(c_test.ShutoffLeakageType == c_enum.ShutoffLeakageType.Flowmeter)
				{
					SelectFlowMeter(1);
				}
				else if(c_test.ShutoffLeakageType == c_enum.ShutoffLeakageType.BubbleCounter ||
					c_test.ShutoffLeakageType == c_enum.ShutoffLeakageType.DropCounter)
				{
					RestartBubblesDropsCount();
				}
			}
			if(e.KeyCode == Keys.F2)
			{
				if(c_test.ShutoffLeakageType == c_enum.ShutoffLeakageType.Flowmeter)
				{
					SelectFlowMeter(2);
				}
				else
				{
					// For any test that does not use flowmeters, F2 toggles the large pressure
					// display. PresentDataAcquisition copies lblReading1 into it only while it is
					// visible.
					if(lblActualPressureLarge.Visible == false)
					{
						lblActualPressureLarge.BringToFront(); // Can be hidden behind some labels otherwise
						lblActualPressureLarge.Visible = true;
					}
					else
					{
						lblActualPressureLarge.Visible = false;
					}
				}
			}
			if(e.KeyCode == Keys.F3)
			{
				if(c_test.ShutoffLeakageType == c_enum.ShutoffLeakageType.Flowmeter)
				{
					SelectFlowMeter(3);
				}
			}
			if(e.KeyCode == Keys.F4)
			{
				if(c_test.ShutoffLeakageType == c_enum.ShutoffLeakageType.Flowmeter)
				{
					SelectFlowMeter(4);
				}
			}
		}

		/// <summary>
		/// Prepares the screen and hardware in a fixed order: a log entry, GUI adjustment, graph
		/// history sizes, label and graph layout for the leakage method, the cryo panel, axes, test
		/// parameters and flags, transmitter signal types, I/O modules and channels,
		/// c_test.ResetForNewTest, and the shop-air warning. timer1 is enabled last, so the first
		/// tick finds every field and channel already set.
		/// </summary>
		private void InitSettings()
		{
            ActionLog.ActionLogItem.AddLogItem("Testscreen - opening");
			c_general.AdjustStandardGUI(this);
			// Datapunten instellen
			scatterPlot1a.HistoryCapacity = c_general.maxMeasurementCount;
			// Both plots keep as many points as c_general.maxMeasurementCount.
			scatterPlot2a.HistoryCapacity = c_general.maxMeasurementCount;
			// Meetwaarden labels properties goed instellen
			InitLabelsProperties();
			// Meetwaarden labels bubbles/drops properties goed instellen
			InitLabelsPropertiesBubblesDrops();

			// Sets the header to body or seat test, medium and valve diameter.
			InitTestInformation();

			//Cryo testing
			this.pnlCryoTesting.Visible = c_general.blnVTShutoffValvesCryoTesting;
			// Chained assignment: thermometer n and its label are both shown when the configured
			// readout count is at least n. With a count of 3, readouts 1–3 are visible and 4–5 are
			// hidden, although GetAndShowTemperature still reads all five channels.
			this.thermometer1.Visible = 
				this.lblTemperature1.Visible = c_general.blnVTShutoffValvesCryoTestingNumberOfTemperatureReadouts >= 1;
			this.thermometer2.Visible = 
				this.lblTemperature2.Visible = c_general.blnVTShutoffValvesCryoTestingNumberOfTemperatureReadouts >= 2;
			this.thermometer3.Visible = 
				this.lblTemperature3.Visible = c_general.blnVTShutoffValvesCryoTestingNumberOfTemperatureReadouts >= 3;
			this.thermometer4.Visible = 
				this.lblTemperature4.Visible = c_general.blnVTShutoffValvesCryoTestingNumberOfTemperatureReadouts >= 4;
			this.thermometer5.Visible = 
				this.lblTemperature5.Visible = c_general.blnVTShutoffValvesCryoTestingNumberOfTemperatureReadouts >= 5;

			// Init DAQ Card
			InitDAQ();
			
			// Sensor numbers start at 1, so row intSensorToUse - 1 is used. Column 0 of that row
			// is the text shown as the sensor name.
			lblSensorName.Text = c_registry.arraySensors.GetValue(c_test.intSensorToUse - 1, 0).ToString();
			if(c_test.ShutoffLeakageType == c_enum.ShutoffLeakageType.Flowmeter)
			{
				// No flowmeter is active until one is selected with F1–F4 or automatically at test
				// start, so the flow sensor name starts as "-".
				lblFlowSensor.Text = "-";
			}
			// Variabelen instellen

			floatOringDiameter = c_shutoffvalvetest.floatOringDiameter;
			floatPreClampingForce = c_shutoffvalvetest.floatPreClampingForce;
			// Berekenen pre-clamp voltage
			floatPreClampingVoltage = floatPreClampingForce * 1000f / (0.7853982f * (float)(Math.Pow((c_shutoffvalvetest.cylinderDiameter / 10f), 2))) * 10f / c_shutoffvalvetest.maxHydrolischeDruk;
			floatSystemLeakage = c_shutoffvalvetest.systemLeakage;
			
			// Flags instellen
			blnStartTest = false;
			blnStartStabilisation = false;
			blnInitFlowMeters = false;
			blnFillValve = false;
			blnHydrolicControlEnabled = false;
			blnCountBubblesDrops = false;

			floatHydrolicAnalogOutput = 0f;

			floatTestValueNonRectified1a = 0;	
			floatTestValueNonRectified1b = 0;
			floatTestValueNonRectified1c = 0;
			floatTestValueNonRectified2a = 0;

			floatTestValueNonRectified4 = 0;
			floatTestValueNonRectified5 = 0;
			floatTestValueNonRectified6 = 0;
	
			// A mark of 0 means the first hydraulic output above 0.1 V counts as a change in
			// RegelingHydrauliek.
			floatHydrolicVoltageMark = 0;

			floatTestValueOriginal = 0;

			// Op welk meetbereik meten de transmitters? 
			intTransmitterSignal1 = Convert.ToInt32(c_registry.sensorSignal1);
			intTransmitterSignal2 = Convert.ToInt32(c_registry.sensorSignal2);
			intTransmitterSignal3 = Convert.ToInt32(c_registry.sensorSignal3);

			// Modules and channels are set before timer1 is enabled, so the first tick reads from
			// configured inputs.
			InitICPDasModules();
			SetSensorChannels();

			c_test.ResetForNewTest();
			
            // Paired with the Cleanup call in form_testscreen_shutoff_FormClosing.
            uCshopAirWarning.StartTimer();
			// Timer enablen
			timer1.Enabled = true;
			// 1 means the normal return to the shutoff valve menu. Back changes it to 0.
			this.intReturnMenu = 1;//menu shutoffvalve
            ActionLog.ActionLogItem.AddLogItem("Testscreen - opening completed (timer running)");
		}

		/// <summary>
		/// Chooses which reading labels are visible and how the two graphs are laid out for the
		/// leakage method in use.
		/// </summary>
		private void InitLabelsProperties()
		{
			//meetwaarde1 
			lblReading1.ForeColor = c_registry.colorBgYaxis1;
			lblReading1.Visible = true;
			lblReading1Title.Visible = true;

			// Flow readings are shown only for seat tests that use flowmeter leakage with a
			// digital flowmeter on the inlet or outlet. Body tests and analog flowmeters show
			// pressure only.
			if(c_test.TestSpecification != c_enum.TestSpecification.Shutoff_Body &&
				c_test.ShutoffLeakageType == c_enum.ShutoffLeakageType.Flowmeter 
                && (c_general.blnVTShutoffValvesDigitalFlowmetersInlet || c_general.blnVTShutoffValvesDigitalFlowmetersOutlet))
			{
				lblReading2.Visible = true;
				lblReading2Title.Visible = true;
				lblFlowSensor.Visible = true;
				lblFlowSensorTitle.Visible = true;
			}
			else
			{
				lblReading2.Visible = false;
				lblReading2Title.Visible = false;
				lblFlowSensor.Visible = false;
				lblFlowSensorTitle.Visible = false;
			}

			lblBubblesDrops.Visible = false;
			lblBubblesDropsTitle.Visible = false;
			lblLeakageBubblesDrops.Visible = false;
			lblLeakageBubblesDropsTitle.Visible = false;

			// Testdruk
			lblTestPressure.Text = c_category.ConvertFromBar(c_registry.pressureDisplayUnit, (c_test.floatTestPressure)).ToString(c_registry.roundingPressure) + " " + c_registry.pressureDisplayUnit;

			// Initial prompt, taken from lblInvisible23.
			lblStartStop.Text = lblInvisible23.Text;
			
			// Aanpassingen grafiek-layout
			if(c_test.TestSpecification != c_enum.TestSpecification.Shutoff_Body &&
				c_test.ShutoffLeakageType == c_enum.ShutoffLeakageType.Flowmeter)
			{
				if(c_general.blnVTShutoffValvesDigitalFlowmetersInlet ||
					c_general.blnVTShutoffValvesDigitalFlowmetersOutlet)
				{
					// Digital flowmeters: graph1 shrinks to graph2's 424×397 size at x 80 while
					// graph2 sits at x 512, so the flow graph and the pressure graph appear side
					// by side.
					scatterGraph1.Size = scatterGraph2.Size;

					scatterGraph2.Visible = true;
				}
				else
				{
					// Analog flowmeters: graph2 takes graph1's place and size and graph1 is
					// hidden. Pressure is plotted on graph2, and the flow graph, which would only
					// show 0, stays out of view.
					scatterGraph2.Size = scatterGraph1.Size;
					scatterGraph2.Location = scatterGraph1.Location;

					scatterGraph2.Visible = true;
					scatterGraph1.Visible = false;
				}
			}
		}

		private void InitLabelsPropertiesBubblesDrops()
		{
			if(c_test.ShutoffLeakageType == c_enum.ShutoffLeakageType.BubbleCounter ||
				c_test.ShutoffLeakageType == c_enum.ShutoffLeakageType.DropCounter)
			{
				lblBubblesDrops.Visible = true;
				lblBubblesDropsTitle.Visible = true;
				lblLeakageBubblesDrops.Visible = true;
				lblLeakageBubblesDropsTitle.Visible = true;
				
				// The title and the F1 hint are chosen by whether bubbles or drops are counted.
				lblBubblesDropsTitle.Text = (c_test.ShutoffLeakageType == c_enum.ShutoffLeakageType.BubbleCounter) ? c_language.GetSingleTranslation("Bubbles") : c_language.GetSingleTranslation("Drops");
				lbBubbleDropComment.Text = (c_test.ShutoffLeakageType == c_enum.ShutoffLeakageType.BubbleCounter) ? c_language.GetSingleTranslation("Press [F1] to restart registration of bubbles") : c_language.GetSingleTranslation("Press [F1] to restart registration of drops");
			}
		}

		/// <summary>
		/// Builds a header such as "Seat test - LP Air - " followed by c_test.strValveDiameter. A
		/// medium that matches none of the three cases adds nothing between test type and diameter.
		/// </summary>
		private void InitTestInformation()
		{
			if(c_test.TestSpecification == c_enum.TestSpecification.Shutoff_Body)
			{
				lblTestInformation.Text = c_language.GetSingleTranslation("Body test");
			}
			else
			{
				lblTestInformation.Text = c_language.GetSingleTranslation("Seat test");
			}

			if(c_test.TestMedium == c_enum.TestMedium.Liquid)
			{
				lblTestInformation.Text += String.Format(" - {0}", c_language.GetSingleTranslation("Liquid"));
            }
			else if(c_test.TestMedium == c_enum.TestMedium.HP_Gas)
			{
				lblTestInformation.Text += String.Format(" - {0}", c_language.GetSingleTranslation("HP Gas"));
            }
			else if(c_test.TestMedium == c_enum.TestMedium.LP_Air)
			{
				lblTestInformation.Text += String.Format(" - {0}", c_language.GetSingleTranslation("LP Air"));
			}

			lblTestInformation.Text += " - " + c_test.strValveDiameter;
		}

		/// <summary>
		/// Applies the registry colours and sets the initial axis captions and ranges. For
		/// flowmeter seat tests, graph1 plots flow using the Y-axis-2 colours and graph2 plots
		/// pressure. Otherwise graph1 plots pressure and graph2's axes keep their designer
		/// settings.
		/// </summary>
		private void InitDAQ()
		{
			scatterGraph1.PlotAreaColor = c_registry.colorBgGraph;
			scatterPlot1a.LineColor = c_registry.colorBgYaxis1;
			xAxis1a.CaptionBackColor = c_registry.colorBgXaxis1;
			xAxis1a.CaptionForeColor = c_registry.colorFgXaxis1;
			yAxis1a.CaptionBackColor = c_registry.colorBgYaxis1;
			yAxis1a.CaptionForeColor = c_registry.colorFgYaxis1;
			scatterPlot1a.LineWidth = (float)c_registry.sizePlots;

			scatterGraph2.PlotAreaColor = c_registry.colorBgGraph;
			scatterPlot2a.LineColor = c_registry.colorBgYaxis1;
			xAxis2a.CaptionBackColor = c_registry.colorBgXaxis1;
			xAxis2a.CaptionForeColor = c_registry.colorFgXaxis1;
			yAxis2a.CaptionBackColor = c_registry.colorBgYaxis1;
			yAxis2a.CaptionForeColor = c_registry.colorFgYaxis1;
			scatterPlot2a.LineWidth = (float)c_registry.sizePlots;

	
			// X-as
			xAxis1a.Caption = lblInvisible31.Text + " [s]";
			// The starting time range. Test() replaces it when samples pass 95 % of the maximum.
			xAxis1a.Range = new NationalInstruments.UI.Range(0, c_category.GetMaxRange("s", 0, 0));

			if(c_test.TestSpecification != c_enum.TestSpecification.Shutoff_Body &&
				c_test.ShutoffLeakageType == c_enum.ShutoffLeakageType.Flowmeter)
			{
				scatterPlot1a.LineColor = c_registry.colorBgYaxis2;
				yAxis1a.CaptionBackColor = c_registry.colorBgYaxis2;
				yAxis1a.CaptionForeColor = c_registry.colorFgYaxis2;
				yAxis1a.Caption = "Flow [" + c_registry.flowDisplayUnit +"]";
				yAxis1a.Range = new NationalInstruments.UI.Range(0, c_category.GetMaxRange(c_registry.flowDisplayUnit, 0, 0));
				
				xAxis2a.Caption = lblInvisible31.Text + " [s]";
				xAxis2a.Range = new NationalInstruments.UI.Range(0, c_category.GetMaxRange("s", 0, 0));
				
				yAxis2a.Caption = lblInvisible34.Text + " [" + c_registry.pressureDisplayUnit + "]";
				yAxis2a.Range = new NationalInstruments.UI.Range(0, c_category.GetMaxRange(c_registry.pressureDisplayUnit, 0, 0));
			}
			else
			{
				yAxis1a.Caption = lblInvisible34.Text + " [" + c_registry.pressureDisplayUnit + "]";
				yAxis1a.Range = new NationalInstruments.UI.Range(0, c_category.GetMaxRange(c_registry.pressureDisplayUnit, 0, 0));	
			}
		}

		/// <summary>
		/// Only acts for LP air. Relay 1 is switched off when a reducer is configured, relay 5 is
		/// switched on, and relay 6 is switched on when auto relief is configured.
		/// </summary>
		private void InitIncreaseLPAir()
		{
			if (c_test.TestMedium == c_enum.TestMedium.LP_Air)
			{
				if(c_general.blnVTControlValvesUseReducer)
				{
					// Drukregelaar dicht
					c_dataAcquisition.OutputRelay(1, false);
				}
				// LP lucht drukknop aan
				c_dataAcquisition.OutputRelay(5, true);

				//menu kant: shutoffvalve
				if(c_general.blnVTControlValvesAutoRelief)
				{
					// Autom. ont. kleppen aan alvast
					c_dataAcquisition.OutputRelay(6, true);	
				}
			}
		}

		/// <summary>
		/// Called when the screen opens and again before it is left by Space or Back. Each call
		/// resets relays 6 and 7 and sets up the temperature module only when at least one cryo
		/// readout is configured.
		/// </summary>
		public void InitICPDasModules()
		{
			// Relais bij init. terugzetten naar begin
			c_dataAcquisition.OutputRelayReset(6);
			c_dataAcquisition.OutputRelayReset(7);

			c_analogInputModule.InitAnalogInputModules();
			//cryo modules
			if(c_general.blnVTShutoffValvesCryoTestingNumberOfTemperatureReadouts > 0)
			{
				c_dataAcquisition.SetchannelTempModule(9,c_general.blnVTShutoffValvesCryoTestingNumberOfTemperatureReadouts);
			}
		}

		/// <summary>
		/// Assigns rather than appends, so each tick starts the debug text fresh.
		/// RegelingHydrauliek, which runs later in the same tick, appends its lines to it.
		/// </summary>
		private void SetDebugTexts()
		{
			// Als debug balk zichtbaar is...
			if(lblDebug.Visible == true)
			{
				lblDebug.Text = "Actuele druk : " + c_test.floatTestValue1a.ToString() + " bar";
				lblDebug.Text += "\n";
			}
		}

		/// <summary>
		/// The order matters: the debug text is reset first, the inputs are read before they are
		/// shown and recorded, Test() records this tick's values, and the venting check runs last
		/// so it sees the newest pressure.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			SetDebugTexts();

			DataAcquisition(); // Data acquistion en omrekeningen (oude functionaliteit)
			DataAcquisitionBubblesDrops();
            PresentDataAcquisition();
			GetAndShowTemperature();
			Test();

			//Stoploxic (vooral voor vloeistof HD)
			bool blnPump = false;
			// Pump cut-out threshold as a percentage of target pressure. Example: a target of 10
			// bar with stopPressureIncreasementSecurity 110 gives 10 / 100 × 110 = 11; below 11
			// the relay is on, at 11 or above it is off.
			if(floatTestValueOriginal < ((c_test.floatTestPressure / 100.00F) * c_registry.stopPressureIncreasementSecurity))
			{
				blnPump = true;
			}
			// Liquid uses relay 7 and HP gas uses relay 8. LP air switches no relay here.
			switch(c_test.TestMedium)
			{
				case c_enum.TestMedium.Liquid:
					c_dataAcquisition.OutputRelay(7,blnPump);
					break;
				case c_enum.TestMedium.HP_Gas:
					c_dataAcquisition.OutputRelay(8,blnPump);
					break;
				case c_enum.TestMedium.LP_Air:
					break;
			}

			if(blnStartReliefTestPressure == true)
			{
				// Called on every tick while venting is pending; it leaves the form once the
				// pressure is below 2.0.
				WaitForReliefTestPressure();
			}
		}

		/// <summary>
		/// Converts raw sensor readings into c_test's current values by subtracting each sensor's
		/// offset from column 5 of its row. It also sets floatTestValueOriginal, the pressure used
		/// for the control decisions.
		/// </summary>
		private void DataAcquisition()
		{
			#region Shutoff with flowmeters
			if(c_test.TestSpecification != c_enum.TestSpecification.Shutoff_Body &&
				c_test.ShutoffLeakageType == c_enum.ShutoffLeakageType.Flowmeter)
			{
				if(c_general.blnVTShutoffValvesAnalogFlowmeters)
				{
					// With analog flowmeters no flow is read; floatTestValue1a stays 0 and the
					// leakage is entered afterwards in form_analogflowleakage_shutoff.
					c_test.floatTestValue1a = 0f;
				}
				else
				{
					if(!(c_general.blnDemoVersion))
					{
						floatTestValueNonRectified1a = GetFlowValueNonRectified(c_test.intShutoffFlowMeterToUse);
					}
					// Example: a raw flow of 0.35 with an offset of 0.05 in the flowmeter's row
					// gives floatTestValue1a = 0.30.
					c_test.floatTestValue1a = floatTestValueNonRectified1a -
						Convert.ToSingle(c_registry.arraySensors.GetValue(c_test.intShutoffFlowMeterToUse - 1, 5));
				}
				
				if(!(c_general.blnDemoVersion))
				{
					floatTestValueNonRectified2a = GetTestValueNonRectified(c_test.intSensorToUse);
				}

				c_test.floatTestValue2a = floatTestValueNonRectified2a - 
					Convert.ToSingle(c_registry.arraySensors.GetValue(c_test.intSensorToUse - 1, 5));
				// In flowmeter mode the pressure is held in floatTestValue2a, so that value drives
				// the pump, hydraulics and venting decisions.
				floatTestValueOriginal = c_test.floatTestValue2a;
			}
			#endregion
			#region Shutoff with bubble counter
			else if(c_test.TestSpecification != c_enum.TestSpecification.Shutoff_Body &&
				c_test.ShutoffLeakageType == c_enum.ShutoffLeakageType.BubbleCounter)
			{
				if(!(c_general.blnDemoVersion))
				{
					floatTestValueNonRectified1a = GetTestValueNonRectified(c_test.intSensorToUse);
				}
				c_test.floatTestValue1a = floatTestValueNonRectified1a - 
					Convert.ToSingle(c_registry.arraySensors.GetValue(c_test.intSensorToUse - 1, 5));
				floatTestValueOriginal = c_test.floatTestValue1a;
			}
			#endregion
			#region Default Seat / Body Tests
			else
			{
				if(!(c_general.blnDemoVersion))
				{
					floatTestValueNonRectified1a = GetTestValueNonRectified(c_test.intSensorToUse);
				}
				// Only when not in inspector mode
				if(c_registry.blnInspectorMode == 0 || blnStartTest == false)
				{
					c_test.floatTestValue1a = floatTestValueNonRectified1a - 
						Convert.ToSingle(c_registry.arraySensors.GetValue(c_test.intSensorToUse - 1, 5));
				}
				// Only when Max or Min, in Inspector mode
				else
				{
					float floatPressureTemp = floatTestValueNonRectified1a - 
						Convert.ToSingle(c_registry.arraySensors.GetValue(c_test.intSensorToUse - 1, 5));
					// Increase test value only if it is decimal greater
					if(floatPressureTemp + floatSystemLeakage < c_test.floatTestValue1a)
					{
						c_test.floatTestValue1a = floatPressureTemp + floatSystemLeakage;
					}
					else if(floatPressureTemp > c_test.floatTestValue1a)
					{
						c_test.floatTestValue1a = floatPressureTemp;
					}
				}
				floatTestValueOriginal = c_test.floatTestValue1a;
			}
			#endregion
            
			// Hydraulisch ventiel sturen
			if(c_general.blnVTShutoffValvesUseHydraulics &&
				c_test.blnMakeUseOfExistingProportionalControl)
			{
				// Runs only when hydraulics are configured and the test uses the proportional
				// control.
				RegelingHydrauliek();
			}
				
		}

		/// <summary>
		/// Writes the current values into the reading labels in display units. In flowmeter mode
		/// lblReading2 shows flow and lblReading1 shows pressure; otherwise lblReading1 shows
		/// pressure.
		/// </summary>
		private void PresentDataAcquisition()
		{
			// Shutoff valve with flowmeters
			if(c_test.TestSpecification != c_enum.TestSpecification.Shutoff_Body &&
				c_test.ShutoffLeakageType == c_enum.ShutoffLeakageType.Flowmeter)
			{
				lblReading2.Text = c_category.ConvertFromLiterPerMinute(c_registry.flowDisplayUnit, (c_test.floatTestValue1a)).ToString(c_registry.roundingFlow) + " " + c_registry.flowDisplayUnit;
				lblReading1.Text = c_category.ConvertFromBar(c_registry.pressureDisplayUnit, (c_test.floatTestValue2a)).ToString(c_registry.roundingPressure) + " " + c_registry.pressureDisplayUnit;
			}
			// Body test or seat test
			else
			{
				lblReading1.Text = c_category.ConvertFromBar(c_registry.pressureDisplayUnit, (c_test.floatTestValue1a)).ToString(c_registry.roundingPressure) + " " + c_registry.pressureDisplayUnit;
			}

			// Als ze zichtbaar is, grote label updaten
			if(lblActualPressureLarge.Visible == true)
			{
				// Copies the already formatted text, so the large label always matches
				// lblReading1.
				lblActualPressureLarge.Text = lblReading1.Text;
			}
		}

		/// <summary>
		/// While counting, computes bubbles or drops per minute from the counter and the time since
		/// the last restart. When not counting, shows the last rate.
		/// </summary>
		private void DataAcquisitionBubblesDrops()
		{
			if((c_test.ShutoffLeakageType == c_enum.ShutoffLeakageType.BubbleCounter ||
				c_test.ShutoffLeakageType == c_enum.ShutoffLeakageType.DropCounter) && blnCountBubblesDrops == true)
			{
				tSpanBubblesDropsCounter = DateTime.Now - dtStartBubblesDropsCounter;
				// Prevents a division by zero on a tick that falls on the same clock instant as
				// the restart.
				if(tSpanBubblesDropsCounter.TotalMilliseconds != 0)
				{
                    if (!c_general.blnDemoVersion)
                    {
                        // Counter module 5 is read with a channel argument of 1 for bubbles and 0
                        // for drops. Example: 30 counts after 45000 ms give 30 / 45000 × 1000 × 60
                        // = 40 per minute.
                        UInt32 uintBubblesDropsTemp = c_dataAcquisition.CounterModule((short)5, (c_test.ShutoffLeakageType == c_enum.ShutoffLeakageType.BubbleCounter) ? (short)1 : (short)0);
                        c_test.intBubblesDropsPerMinute = Convert.ToInt32(((float)uintBubblesDropsTemp / (float)tSpanBubblesDropsCounter.TotalMilliseconds) * 1000 * 60);
                        lblBubblesDrops.Text = uintBubblesDropsTemp.ToString();
                    }
                    else
                    {
                        c_test.intBubblesDropsPerMinute = Convert.ToInt32(((float)(intDemoBubblesDropsCounter) / (float)tSpanBubblesDropsCounter.TotalMilliseconds) * 1000 * 60);
                        lblBubblesDrops.Text = intDemoBubblesDropsCounter.ToString();
                    }
				}

				// Every second proces
				if(((c_test.intMetingTeller * timer1.Interval) % 1000) == 0)
				{
					lblLeakageBubblesDrops.Text = String.Format("{0} {1}",
						c_test.intBubblesDropsPerMinute, (c_test.ShutoffLeakageType == c_enum.ShutoffLeakageType.BubbleCounter) ? c_language.GetSingleTranslation("bubbles/min.") : c_language.GetSingleTranslation("drops/min."));
				}

				// Convert.ToInt32 rounds half to even, so 12.5 s is stored as 12.
				c_test.intLeakageTimeSeconds = Convert.ToInt32(tSpanBubblesDropsCounter.TotalSeconds);
			}
			else if(c_test.ShutoffLeakageType == c_enum.ShutoffLeakageType.BubbleCounter ||
				c_test.ShutoffLeakageType == c_enum.ShutoffLeakageType.DropCounter)
			{
				// After counting stops, the last computed rate stays on screen unless it is -1.
				if(c_test.intBubblesDropsPerMinute != -1)
				{
					lblLeakageBubblesDrops.Text = String.Format("{0} {1}",
						c_test.intBubblesDropsPerMinute, (c_test.ShutoffLeakageType == c_enum.ShutoffLeakageType.BubbleCounter) ? c_language.GetSingleTranslation("bubbles/min.") : c_language.GetSingleTranslation("drops/min."));
				}
			}
		}

		/// <summary>
		/// Records one sample per tick while the test runs, grows the axes as values approach their
		/// maximum, and ends the test before the measurement arrays fill. During stabilisation it
		/// only updates the elapsed time.
		/// </summary>
		private void Test()
		{
		    
			// Stabilisation shows the elapsed time but stores no samples.
			if(blnStartStabilisation == true && blnStartTest == false)
			{
				tSpan = DateTime.Now - dtStart;
				lblTimeElapsed.Text = c_category.ConvertSecondsToMinuteSeconds(tSpan.TotalSeconds);
			}

			if(blnStartTest == true)
			{
				if(c_test.TestSpecification != c_enum.TestSpecification.Shutoff_Body &&
					c_test.ShutoffLeakageType == c_enum.ShutoffLeakageType.Flowmeter)
				{
					tSpan = DateTime.Now - dtStart;
					c_test.dblTestTimeSeconds = tSpan.TotalSeconds;
					lblTimeElapsed.Text = c_category.ConvertSecondsToMinuteSeconds(c_test.dblTestTimeSeconds);

					scatterPlot1a.PlotXYAppend(c_test.dblTestTimeSeconds, (double)c_category.ConvertFromLiterPerMinute(c_registry.flowDisplayUnit, c_test.floatTestValue1a));
					scatterPlot2a.PlotXYAppend(c_test.dblTestTimeSeconds, (double)c_category.ConvertFromBar(c_registry.pressureDisplayUnit, c_test.floatTestValue2a));			
				
					// Arrays are written at index intMetingTeller and the count is incremented
					// afterwards, so it always equals the number of stored samples.
					c_test.floatArrayMeasurementsY1a[c_test.intMetingTeller] = c_test.floatTestValue1a;
					c_test.floatArrayMeasurementsX1a[c_test.intMetingTeller] = (float)c_test.dblTestTimeSeconds;

					c_test.floatArrayMeasurementsY2a[c_test.intMetingTeller] = c_test.floatTestValue2a;

					c_test.intMetingTeller = c_test.intMetingTeller + 1;

					// Set new ranges if necessary :  --- X-axis1a ---
					if(GetNewRangeCheck("xAxis1a"))
					{
						xAxis1a.Range = new NationalInstruments.UI.Range(0, c_category.GetMaxRange("s", System.Convert.ToInt32(xAxis1a.Range.Maximum), 0));
						xAxis2a.Range = new NationalInstruments.UI.Range(0, c_category.GetMaxRange("s", System.Convert.ToInt32(xAxis2a.Range.Maximum), 0));

						// secs
						if(xAxis1a.Range.Maximum < 60)
						{
							xAxis1a.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Time, "ss");	
							xAxis1a.Caption = lblInvisible31.Text + " [s]";	
							xAxis2a.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Time, "ss");
							xAxis2a.Caption = lblInvisible31.Text + " [s]";
						}
						// min:sec
						else if(xAxis1a.Range.Maximum < 3600)
						{
							xAxis1a.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Time, "mm:ss");
							xAxis1a.Caption = lblInvisible31.Text + " [m:s]";
							xAxis2a.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Time, "mm:ss");
							xAxis2a.Caption = lblInvisible31.Text + " [m:s]";
						}
						// h:min:sec
						else if(xAxis1a.Range.Maximum < 86400)
						{
							xAxis1a.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Time, "HH:mm:ss");
							xAxis1a.Caption = lblInvisible31.Text + " [h:m:s]";
							xAxis2a.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Time, "HH:mm:ss");
							xAxis2a.Caption = lblInvisible31.Text + " [h:m:s]";
						}
						// d:h:min:sec
						else
						{
							xAxis1a.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Time, "dd:HH:mm:ss");
							xAxis1a.Caption = lblInvisible31.Text + " [d:h:m:s]";
							xAxis2a.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Time, "dd:HH:mm:ss");
							xAxis2a.Caption = lblInvisible31.Text + " [d:h:m:s]";
						}
					}
					// Set new ranges if necessary :  --- Y-axis1a ---
					if(GetNewRangeCheck("yAxis1a"))
					{
						yAxis1a.Range = new NationalInstruments.UI.Range(0, c_category.GetMaxRange(c_registry.flowDisplayUnit, System.Convert.ToInt32(yAxis1a.Range.Maximum), 0));
					}
					// Set new ranges if necessary :  --- Y-axis2a ---
					if(GetNewRangeCheck("yAxis2a"))
					{
						yAxis2a.Range = new NationalInstruments.UI.Range(0, c_category.GetMaxRange(c_registry.pressureDisplayUnit, System.Convert.ToInt32(yAxis2a.Range.Maximum), 0));					
					}
				}
				else // body test or shutoff seat
				{
					tSpan = DateTime.Now - dtStart;
					c_test.dblTestTimeSeconds = tSpan.TotalSeconds;
					lblTimeElapsed.Text = c_category.ConvertSecondsToMinuteSeconds(c_test.dblTestTimeSeconds);

					scatterPlot1a.PlotXYAppend(c_test.dblTestTimeSeconds, (double)c_category.ConvertFromBar(c_registry.pressureDisplayUnit, c_test.floatTestValue1a));			
				
					c_test.floatArrayMeasurementsY1a[c_test.intMetingTeller] = c_test.floatTestValue1a;
					c_test.floatArrayMeasurementsX1a[c_test.intMetingTeller] = (float)c_test.dblTestTimeSeconds;

					c_test.intMetingTeller = c_test.intMetingTeller + 1;
			
					// Set new ranges if necessary :  --- X-axis1a ---
					if(GetNewRangeCheck("xAxis1a"))
					{
						xAxis1a.Range = new NationalInstruments.UI.Range(0, c_category.GetMaxRange("s", System.Convert.ToInt32(xAxis1a.Range.Maximum), 0));

						if(xAxis1a.Range.Maximum < 60)
						{
							xAxis1a.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Time, "ss");
							xAxis1a.Caption = lblInvisible31.Text + " [s]";
						}
						else if(xAxis1a.Range.Maximum < 3600)
						{
							xAxis1a.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Time, "mm:ss");
							xAxis1a.Caption = lblInvisible31.Text + " [m:s]";
						}
						else if(xAxis1a.Range.Maximum < 86400)
						{
							xAxis1a.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Time, "HH:mm:ss");
							xAxis1a.Caption = lblInvisible31.Text + " [h:m:s]";
						}
						else
						{
							xAxis1a.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Time, "dd:HH:mm:ss");
							xAxis1a.Caption = lblInvisible31.Text + " [d:h:m:s]";
						}
					}
					// Set new ranges if necessary :  --- Y-axis1a ---
					if(GetNewRangeCheck("yAxis1a"))
					{
						yAxis1a.Range = new NationalInstruments.UI.Range(0, c_category.GetMaxRange(c_registry.pressureDisplayUnit, System.Convert.ToInt32(yAxis1a.Range.Maximum), 0));
					}
				}

				// Counts down once 95 % of the array is used. With a length of 1000 the warning
				// appears for counts 950 to 998; at 950 it shows 999 - 950 = 49 items left.
				if(c_test.intMetingTeller >= (((float)(c_test.floatArrayMeasurementsX1a.Length)) * 0.95f) &&
					c_test.intMetingTeller < c_test.floatArrayMeasurementsX1a.Length-1)
				{
					int intMeasurementsLeft = (c_test.floatArrayMeasurementsX1a.Length-1)-c_test.intMetingTeller;
					lblStartStop.Text = String.Format("Press [spacebar] to end test\nReaching maximum nr. of measurements. items left: {0}",intMeasurementsLeft.ToString());
				}

				// Maxnr of measurements checker
				if(c_test.intMetingTeller >= c_test.floatArrayMeasurementsX1a.Length-1)
				{
					blnStartTest = false;
					blnMaxNrOfMeasurementsReached = true;
					lblStartStop.Text = _MaxNrOfMeasurementsReached.Text;
					lblStartStop.Text += "\n" + lblInvisible18.Text;
				}
			}
		}

		/// <summary>
		/// Returns true when the newest sample, converted to the axis unit, is above 95 % of that
		/// axis's maximum. Example: with an axis maximum of 10, a value of 9.6 is above 9.5 and
		/// returns true; 9.4 returns false.
		/// </summary>
		private bool GetNewRangeCheck(String _strAxis)
		{
			bool blnReturn = false;
			
			String strFlowMeterUnit = "";
			String strPressureMeterUnit = "";
			
			if(c_test.TestSpecification != c_enum.TestSpecification.Shutoff_Body &&
				c_test.ShutoffLeakageType == c_enum.ShutoffLeakageType.Flowmeter)
			{
				strFlowMeterUnit = c_registry.flowDisplayUnit;
				strPressureMeterUnit = c_registry.pressureDisplayUnit;
			}
			else
			{
				// Outside flowmeter mode, Y-axis 1 plots pressure, so the pressure unit goes into
				// the variable used for that axis.
				strFlowMeterUnit = c_registry.pressureDisplayUnit;
			}
			
			float floatCurrentValueConverted; 
			float floatCurrentAxisRange;

			/***** X-AXIS  AXIS*****/
			// Checking X-axis range : MAXIMUM EXCEEDANCE
			if(_strAxis == "xAxis1a")
			{
				floatCurrentValueConverted= c_category.ConvertFromDefaultUnit("s",c_test.floatArrayMeasurementsX1a[c_test.intMetingTeller-1]); 
				floatCurrentAxisRange = 0.95f * (float)xAxis1a.Range.Maximum;

				if(floatCurrentValueConverted > floatCurrentAxisRange)
				{
					blnReturn = true;
				}		
			}
				/***** Y-AXIS 1 *****/
			else if(_strAxis == "yAxis1a")
			{
				floatCurrentValueConverted = c_category.ConvertFromDefaultUnit(strFlowMeterUnit, c_test.floatArrayMeasurementsY1a[c_test.intMetingTeller - 1]); 
				floatCurrentAxisRange = 0.95f * (float)yAxis1a.Range.Maximum;

				if(floatCurrentValueConverted > floatCurrentAxisRange)
				{
					blnReturn = true;
				}
			}
				/***** Y-AXIS 2 *****/
			else if(_strAxis == "yAxis2a")
			{
				floatCurrentValueConverted = c_category.ConvertFromDefaultUnit(strPressureMeterUnit, c_test.floatArrayMeasurementsY2a[c_test.intMetingTeller - 1]); 
				floatCurrentAxisRange = 0.95f * (float)yAxis2a.Range.Maximum;

				if(floatCurrentValueConverted > floatCurrentAxisRange)
				{
					blnReturn = true;
				}
			}

			return blnReturn;
		}

		private void WaitForReliefTestPressure()
		{
			// The cryo temperatures are copied once, on the first venting tick, so they reflect
			// the end of the test rather than the moment the form leaves.
			if(c_general.blnVTShutoffValvesCryoTesting == true)
			{
				if(this.blnCryoTemperaturesStored == false)
				{	
					this.blnCryoTemperaturesStored = true;
					c_shutoffvalvetest.temperatureCryo1 = c_dataAcquisition.GetTemperature(9,0);
					c_shutoffvalvetest.temperatureCryo2 = c_dataAcquisition.GetTemperature(9,1);
					c_shutoffvalvetest.temperatureCryo3 = c_dataAcquisition.GetTemperature(9,2);
					c_shutoffvalvetest.temperatureCryo4 = c_dataAcquisition.GetTemperature(9,3);
					c_shutoffvalvetest.temperatureCryo5 = c_dataAcquisition.GetTemperature(9,4);
				}
			}

			// At or above 2.0 nothing more happens and the next tick checks again. The timer is
			// stopped first so no tick runs during the Sleep or the modal dialog that follow.
			if(floatTestValueOriginal < 2.0f)
			{
				timer1.Stop();

				if(c_general.blnDemoVersion == false)
				{
					if(c_general.blnVTShutoffValvesUseHydraulics == true)
					{
						lblStartStop.Text = String.Format(_PleaseWaitForXSeconds.Text, c_registry.reducerWaitSeconds.ToString());
						// Refresh paints the wait message now, because the Sleep that follows
						// blocks the UI thread and no paint messages are handled until it ends.
						lblStartStop.Refresh();
						System.Threading.Thread.Sleep(c_registry.reducerWaitSeconds * 1000);
					}
					// Motor uit
					SchakelHydrolischePomp(false);
						
					// Alle uitgangssignalen UIT
					c_dataAcquisition.OutputRelayReset(6);
					// Outside demo mode the pump is switched off and relays 6 and 7 are reset
					// before the screen is left.
					c_dataAcquisition.OutputRelayReset(7);
				}
				
				// Shutoff valve with analog flowmeters
				if(c_test.ShutoffLeakageType == c_enum.ShutoffLeakageType.Flowmeter &&
					c_general.blnVTShutoffValvesAnalogFlowmeters)
				{
					form_analogflowleakage_shutoff fr = new form_analogflowleakage_shutoff();
					fr.ShowDialog();
				}

				// 0 comes from Back, so the menu reopens with the test specification set to
				// Unknown; for 1 the specification is kept.
				if(intReturnMenu == 0)//back to menu invalve from back (ERROR)
				{
					c_test.TestSpecification = c_enum.TestSpecification.Unknown;
				}
				else //back to menu
				{
					//Keep target pressure
				}

				// The menu gets the same MDI parent before this form closes.
				form_shutoffvalvemenu myNewForm = new form_shutoffvalvemenu();
				myNewForm.MdiParent = MdiParent;
				myNewForm.Show();
				this.Close();
			}
		}

		/// <summary>
		/// Turns the measured pressure into a 0–10 V hydraulic clamping output and switches the
		/// pump with it. Hydraulics are driven only when unitno is not 0, and the output changes
		/// only above pumpTurnOnSwitch.
		/// </summary>
		private void RegelingHydrauliek()
		{
			if(c_shutoffvalvetest.unitno != 0)
			{
				// Motor aan 
				if(floatTestValueOriginal > c_registry.pumpTurnOnSwitch)
				{
					// Berekenen van de benodigde hydraulische druk
					float floatHydrolicPressure = (float)(Math.Pow(floatOringDiameter, 2)) * floatTestValueOriginal / (float)(Math.Pow(c_shutoffvalvetest.cylinderDiameter, 2));
				
					// Example: O-ring diameter 100, cylinder diameter 50 and pressure 5 give 100²
					// × 5 / 50² = 20. With maxHydrolischeDruk 200 that adds 10 × 20 / 200 = 1 V; a
					// pre-clamping voltage of 0.5 V makes the output 1.5 V.
					floatHydrolicAnalogOutput = floatPreClampingVoltage + (10 * floatHydrolicPressure / c_shutoffvalvetest.maxHydrolischeDruk);

					// Clamped to the 0–10 V output range, so an output of 12.3 is sent as 10 and
					// -0.4 as 0.
					if(floatHydrolicAnalogOutput > 10)
					{
						floatHydrolicAnalogOutput = 10;
					}
					else if(floatHydrolicAnalogOutput < 0)
					{
						floatHydrolicAnalogOutput = 0;
					}
					
					
					// Both branches write the output and switch the pump the same way. The mark
					// moves only when the output leaves the ±0.1 V band around it: with a mark of
					// 1.50, an output of 1.58 leaves the mark unchanged while 1.62 becomes the new
					// mark.
					if (floatHydrolicAnalogOutput > floatHydrolicVoltageMark + 0.1f || floatHydrolicAnalogOutput < floatHydrolicVoltageMark - 0.1f)
					{
						if (c_general.blnDemoVersion == false)
						{
							c_dataAcquisition.AnalogOutputModule(8,0,floatHydrolicAnalogOutput);
						}
						// Motor uitschakelen als spanning bijna nul
						if(floatHydrolicAnalogOutput < 0.1f)
						{
							// Als niets aan
							if(blnHydrolicControlEnabled == true)
							{
								blnHydrolicControlEnabled = false;
								SchakelHydrolischePomp(blnHydrolicControlEnabled);
							}
						}
						else //floatHydrolicAnalogOutput > .1
						{
							// Als uit
							if(blnHydrolicControlEnabled == false)
							{
								blnHydrolicControlEnabled = true;
								SchakelHydrolischePomp(blnHydrolicControlEnabled);
							}
						}
						floatHydrolicVoltageMark = floatHydrolicAnalogOutput;
					}
					else
					{
						if(c_general.blnDemoVersion == false)
						{
							c_dataAcquisition.AnalogOutputModule(8,0,floatHydrolicAnalogOutput);
						}
						// Motor uitschakelen als spanning bijna nul
						if(floatHydrolicAnalogOutput < 0.1f)
						{
							// Als niets aan
							if(blnHydrolicControlEnabled == true)
							{
								blnHydrolicControlEnabled = false;
								SchakelHydrolischePomp(blnHydrolicControlEnabled);
							}
						}
						else //floatHydrolicAnalogOutput > .1
						{
							// Als uit
							if(blnHydrolicControlEnabled == false)
							{
								blnHydrolicControlEnabled = true;
								SchakelHydrolischePomp(blnHydrolicControlEnabled);
							}
						}
					}
				}
				else
				{
					// Below the turn-on level the output is left as it is. A running pump is
					// switched off only once the pressure falls under 90 % of pumpTurnOnSwitch.
					if(blnHydrolicControlEnabled == true)
					{
						// Example: pumpTurnOnSwitch 20 gives an off level of 20 - 2 = 18. A pump
						// that is running stays on at 19 and is switched off at 17.9.
						if(floatTestValueOriginal < (c_registry.pumpTurnOnSwitch - (c_registry.pumpTurnOnSwitch/10)))
						{
							blnHydrolicControlEnabled = false;
							SchakelHydrolischePomp(blnHydrolicControlEnabled);
						}
						else
						{
							//Pomp blijven laten draaien, er is nog behoefte
						}
					}
				}
			}
			else
			{
				if(!(c_general.blnDemoVersion))
				{
					// Unit number 0: outside demo mode the output is set to 0 V on every tick and
					// the pump is never switched.
					c_dataAcquisition.AnalogOutputModule(8,0,0);
				}
			}
			
			// Appends to the text SetDebugTexts started earlier in the same tick.
			if(lblDebug.Visible == true)
			{
				lblDebug.Text += "Hydraulic output : " + floatHydrolicAnalogOutput.ToString("0.000") + " V\n";
				lblDebug.Text += "Hydraulic control : " + blnHydrolicControlEnabled.ToString() + "\n";
				lblDebug.Text += "Hydraulic voltage mark : " + floatHydrolicVoltageMark.ToString() + " V\n";
				lblDebug.Text += "Pre clamping force : " + floatPreClampingForce.ToString() + " ton\n";
				lblDebug.Text += "Pre clamping voltage : " + floatPreClampingVoltage.ToString() + " V\n";
			}
		}

		/// <summary>
		/// Switches relay 0. In demo mode, or when unitno is 0, no output is touched, although the
		/// caller's flag still changes.
		/// </summary>
		private void SchakelHydrolischePomp(bool blnSchakeling)
		{
			if(c_general.blnDemoVersion == false)
			{
				if(c_shutoffvalvetest.unitno != 0)
				{
					c_dataAcquisition.OutputRelay((short)0,blnSchakeling);
				}
			}
		}

		/// <summary>
		/// Sets up the pressure sensor's channel from column 4 of its row, and in flowmeter mode
		/// also the active flowmeter's channel. SelectFlowMeter calls it after disabling all
		/// flowmeter channels.
		/// </summary>
		private void SetSensorChannels()
		{
			c_dataAcquisition.SetchannelModule(Convert.ToInt32(c_registry.arraySensors.GetValue(c_test.intSensorToUse - 1, 4)));

			if(c_test.ShutoffLeakageType == c_enum.ShutoffLeakageType.Flowmeter)
			{
				c_dataAcquisition.SetchannelModule(Convert.ToInt32(c_registry.arraySensors.GetValue(c_test.intShutoffFlowMeterToUse - 1, 4)));
			}
		}

		/// <summary>
		/// Reads a sensor's raw input and maps it linearly from the transmitter's signal range onto
		/// the sensor range in bar. Example with a 4–20 mA signal and a 0–10 bar range: M = 10 / 16
		/// = 0.625, C = 0 - 4 × 0.625 = -2.5, so 12 mA reads as 7.5 - 2.5 = 5 bar.
		/// </summary>
		private float GetTestValueNonRectified(int _intSensorNr)
		{
			float floatReturn = 0;

			float floatTestBeginRange = c_category.ConvertToBar(c_registry.arraySensors.GetValue(_intSensorNr - 1, 3).ToString(), Convert.ToSingle(c_registry.arraySensors.GetValue(_intSensorNr - 1, 1)));
			float floatTestEndRange = c_category.ConvertToBar(c_registry.arraySensors.GetValue(_intSensorNr - 1, 3).ToString(), Convert.ToSingle(c_registry.arraySensors.GetValue(_intSensorNr - 1, 2)));

			// Column 4 holds the channel. Channels 0–7 are read from module 3, 8–15 from module 4
			// as channel - 8, and 16 and up from module 16 as channel - 16; channel 10, for
			// example, is module 4 channel 2. The signal type of that group is used.
			int intChannel = Convert.ToInt16(c_registry.arraySensors.GetValue(_intSensorNr - 1, 4));
			int intTransmitterSignal = -1;
			
			if(intChannel < 8)
			{
				floatReturn = c_dataAcquisition.ReadAnalogInput(3,intChannel);
				intTransmitterSignal = intTransmitterSignal1;
			}
			else if(intChannel < 16)
			{
				floatReturn = c_dataAcquisition.ReadAnalogInput(4,intChannel - 8);
				intTransmitterSignal = intTransmitterSignal2;
			}
			else
			{
				floatReturn = c_dataAcquisition.ReadAnalogInput(16,intChannel - 16);
				intTransmitterSignal = intTransmitterSignal3;
			}

			float floatTransmitterBeginRange = 0f;
			float floatTransmitterEndRange = 0f;

			if(intTransmitterSignal == 0) //c_enum.TransmitterAmpereV.mA_4_20)
			{
				floatTransmitterBeginRange = 4.0f;
				floatTransmitterEndRange = 20.0f;
			}
			else if(intTransmitterSignal == 1) //c_enum.TransmitterAmpereV.V_0_5)
			{
				floatTransmitterBeginRange = 0.0f;
				floatTransmitterEndRange = 5.0f;
			}
			else if(intTransmitterSignal == 2) //c_enum.TransmitterAmpereV.V_0_10)
			{
				floatTransmitterBeginRange = 0.0f;
				floatTransmitterEndRange = 10.0f;
			}
			else
			{
				// An unknown signal code throws from inside the timer tick. The code comes from
				// c_registry.sensorSignal1..3, read in InitSettings.
				throw new ArgumentException(String.Format("Transmitter signal ({0}) unknown", intTransmitterSignal));
			}

			// The sensor range must differ from zero only in width: the divisor is the signal span
			// (16, 5 or 10), which is never zero for the three known codes.
			float floatM = (floatTestEndRange - floatTestBeginRange)/(floatTransmitterEndRange - floatTransmitterBeginRange);
			float floatC = floatTestBeginRange - (floatTransmitterBeginRange * floatM);

			return (floatM * floatReturn ) + floatC;
		}

		/// <summary>
		/// Same mapping as GetTestValueNonRectified, but the sensor range is converted to litres
		/// per minute instead of bar.
		/// </summary>
		private float GetFlowValueNonRectified(int _intSensorNr)
		{
			float floatReturn = 0;
			
			float floatFlowBeginRange = c_category.ConvertToLiterPerMinute(c_registry.arraySensors.GetValue(_intSensorNr - 1, 3).ToString(), Convert.ToSingle(c_registry.arraySensors.GetValue(_intSensorNr - 1, 1)));
			float floatFlowEndRange = c_category.ConvertToLiterPerMinute(c_registry.arraySensors.GetValue(_intSensorNr - 1, 3).ToString(), Convert.ToSingle(c_registry.arraySensors.GetValue(_intSensorNr - 1, 2)));

			int intChannel = Convert.ToInt16(c_registry.arraySensors.GetValue(_intSensorNr - 1, 4));
			int intTransmitterSignal = -1;
			
			if (intChannel < 8)
			{
				floatReturn = c_dataAcquisition.ReadAnalogInput(3, intChannel);
				intTransmitterSignal = intTransmitterSignal1;
			}
			else if (intChannel < 16)
			{
				floatReturn = c_dataAcquisition.ReadAnalogInput(4, intChannel - 8);
				intTransmitterSignal = intTransmitterSignal2;
			}
			else
			{
				floatReturn = c_dataAcquisition.ReadAnalogInput(16, intChannel - 16);
				intTransmitterSignal = intTransmitterSignal3;
			}

			float floatTransmitterBeginRange = 0f;
			float floatTransmitterEndRange = 0f;

			if(intTransmitterSignal == 0) //c_enum.TransmitterAmpereV.mA_4_20)
			{
				floatTransmitterBeginRange = 4.0f;
				floatTransmitterEndRange = 20.0f;
			}
			else if(intTransmitterSignal == 1) //c_enum.TransmitterAmpereV.V_0_5)
			{
				floatTransmitterBeginRange = 0.0f;
				floatTransmitterEndRange = 5.0f;
			}
			else if(intTransmitterSignal == 2) //c_enum.TransmitterAmpereV.V_0_10)
			{
				floatTransmitterBeginRange = 0.0f;
				floatTransmitterEndRange = 10.0f;
			}
			else
			{
				throw new ArgumentException(String.Format("Transmitter signal ({0}) unknown", intTransmitterSignal));
			}

			float floatM = (floatFlowEndRange - floatFlowBeginRange)/(floatTransmitterEndRange - floatTransmitterBeginRange);
			float floatC = floatFlowBeginRange - (floatTransmitterBeginRange * floatM);

			return (floatM * floatReturn ) + floatC;
		}

		/// <summary>
		/// Reads the five cryo channels of module 9 on every tick, switches each thermometer
		/// between a warm and a cold scale, and shows the values in the display unit.
		/// </summary>
		private void GetAndShowTemperature()
		{
			if(c_general.blnVTShutoffValvesCryoTesting == true)
			{
				//Are there thermometers needed still with red case?
				if(this.thermometer1.Range.Minimum == -1 && this.thermometer1.Range.Maximum == 1)
				{
					SetThermometerSettings(1, 1);
					SetThermometerSettings(2, 1);
					SetThermometerSettings(3, 1);
					SetThermometerSettings(4, 1);
					SetThermometerSettings(5, 1);
				}

				temperatureCryo1 = c_dataAcquisition.GetTemperature(9,0);
				temperatureCryo2 = c_dataAcquisition.GetTemperature(9,1);
				temperatureCryo3 = c_dataAcquisition.GetTemperature(9,2);
				temperatureCryo4 = c_dataAcquisition.GetTemperature(9,3);
				temperatureCryo5 = c_dataAcquisition.GetTemperature(9,4);

				// Hysteresis between the scales. A maximum equal to 0 °C means the cold scale is
				// showing: it switches back to warm at 0 °C or above, and from warm to cold only
				// below -10 °C. Readings between -10 and 0 keep whichever scale is showing.
				if(temperatureCryo1 >= 0f && 
					this.thermometer1.Range.Maximum == Convert.ToDouble(c_category.ConvertFromCelcius(c_registry.temperatureDisplayUnit,0f)))
				{
					SetThermometerSettings(1, 1);
				}
				else if(temperatureCryo1 < -10f && 
					this.thermometer1.Range.Maximum != Convert.ToDouble(c_category.ConvertFromCelcius(c_registry.temperatureDisplayUnit,0f)))
				{
					SetThermometerSettings(1, -1);
				}
				// The value is set after any scale change, so it is drawn against the new range;
				// values outside the range saturate at its ends.
				thermometer1.Value = Convert.ToDouble(c_category.ConvertFromCelcius(c_registry.temperatureDisplayUnit,temperatureCryo1));

				if(temperatureCryo2 >= 0f && 
					this.thermometer2.Range.Maximum == Convert.ToDouble(c_category.ConvertFromCelcius(c_registry.temperatureDisplayUnit,0f)))
				{
					SetThermometerSettings(2, 1);
				}
				else if(temperatureCryo2 < -10f && 
					this.thermometer2.Range.Maximum != Convert.ToDouble(c_category.ConvertFromCelcius(c_registry.temperatureDisplayUnit,0f)))
				{
					SetThermometerSettings(2, -1);
				}
				thermometer2.Value = Convert.ToDouble(c_category.ConvertFromCelcius(c_registry.temperatureDisplayUnit,temperatureCryo2));

				if(temperatureCryo3 >= 0f && 
					this.thermometer3.Range.Maximum == Convert.ToDouble(c_category.ConvertFromCelcius(c_registry.temperatureDisplayUnit,0f)))
				{
					SetThermometerSettings(3, 1);
				}
				else if(temperatureCryo3 < -10f && 
					this.thermometer3.Range.Maximum != Convert.ToDouble(c_category.ConvertFromCelcius(c_registry.temperatureDisplayUnit,0f)))
				{
					SetThermometerSettings(3, -1);
				}
				thermometer3.Value = Convert.ToDouble(c_category.ConvertFromCelcius(c_registry.temperatureDisplayUnit,temperatureCryo3));

				if(temperatureCryo4 >= 0f && 
					this.thermometer4.Range.Maximum == Convert.ToDouble(c_category.ConvertFromCelcius(c_registry.temperatureDisplayUnit,0f)))
				{
					SetThermometerSettings(4, 1);
				}
				else if(temperatureCryo4 < -10f && 
					this.thermometer4.Range.Maximum != Convert.ToDouble(c_category.ConvertFromCelcius(c_registry.temperatureDisplayUnit,0f)))
				{
					SetThermometerSettings(4, -1);
				}
				thermometer4.Value = Convert.ToDouble(c_category.ConvertFromCelcius(c_registry.temperatureDisplayUnit,temperatureCryo4));

				if(temperatureCryo5 >= 0f && 
					this.thermometer5.Range.Maximum == Convert.ToDouble(c_category.ConvertFromCelcius(c_registry.temperatureDisplayUnit,0f)))
				{
					SetThermometerSettings(5, 1);
				}
				else if(temperatureCryo5 < -10f && 
					this.thermometer5.Range.Maximum != Convert.ToDouble(c_category.ConvertFromCelcius(c_registry.temperatureDisplayUnit,0f)))
				{
					SetThermometerSettings(5, -1);
				}
				thermometer5.Value = Convert.ToDouble(c_category.ConvertFromCelcius(c_registry.temperatureDisplayUnit,temperatureCryo5));
				
				// Each label shows the converted value with the registry rounding format, followed
				// by "°" and the unit text.
				lblTemperature1.Text = c_category.ConvertFromCelcius(c_registry.temperatureDisplayUnit,temperatureCryo1).ToString(c_registry.roundingTemperature) + "°" + c_registry.temperatureDisplayUnit;
				lblTemperature2.Text = c_category.ConvertFromCelcius(c_registry.temperatureDisplayUnit,temperatureCryo2).ToString(c_registry.roundingTemperature) + "°" + c_registry.temperatureDisplayUnit;
				lblTemperature3.Text = c_category.ConvertFromCelcius(c_registry.temperatureDisplayUnit,temperatureCryo3).ToString(c_registry.roundingTemperature) + "°" + c_registry.temperatureDisplayUnit;
				lblTemperature4.Text = c_category.ConvertFromCelcius(c_registry.temperatureDisplayUnit,temperatureCryo4).ToString(c_registry.roundingTemperature) + "°" + c_registry.temperatureDisplayUnit;
				lblTemperature5.Text = c_category.ConvertFromCelcius(c_registry.temperatureDisplayUnit,temperatureCryo5).ToString(c_registry.roundingTemperature) + "°" + c_registry.temperatureDisplayUnit;
			}
		}

		/// <summary>
		/// Applies one of two scales to the chosen thermometer. A range of 1 gives red, -10..50 °C,
		/// filling from the bottom; any other value gives blue, -196..0 °C, with an inverted scale
		/// filling from the top. A thermometer number outside 1–5 changes nothing.
		/// </summary>
		private void SetThermometerSettings(int thermometer, int range)
		{
			if(range == 1)
			{
				//red
				System.Drawing.Color color = System.Drawing.Color.FromArgb(255, 128, 128);
				NationalInstruments.UI.Range rangeTemp = new NationalInstruments.UI.Range(Convert.ToDouble(c_category.ConvertFromCelcius(c_registry.temperatureDisplayUnit,-10.0f)), Convert.ToDouble(c_category.ConvertFromCelcius(c_registry.temperatureDisplayUnit,50.0f)));
				NationalInstruments.UI.NumericFillMode fillMode = NationalInstruments.UI.NumericFillMode.SolidFillFromMinimumValueAtBottom;
				bool bInvertedScale = false;

				if(thermometer == 1)
				{
					this.thermometer1.FillColor = color;
					this.thermometer1.Range = rangeTemp;
					this.thermometer1.FillMode = fillMode;
					this.thermometer1.InvertedScale = bInvertedScale;
				}
				else if(thermometer == 2)
				{
					this.thermometer2.FillColor = color;
					this.thermometer2.Range = rangeTemp;
					this.thermometer2.FillMode = fillMode;
					this.thermometer2.InvertedScale = bInvertedScale;
				}
				else if(thermometer == 3)
				{
					this.thermometer3.FillColor = color;
					this.thermometer3.Range = rangeTemp;
					this.thermometer3.FillMode = fillMode;
					this.thermometer3.InvertedScale = bInvertedScale;
				}
				else if(thermometer == 4)
				{
					this.thermometer4.FillColor = color;
					this.thermometer4.Range = rangeTemp;
					this.thermometer4.FillMode = fillMode;
					this.thermometer4.InvertedScale = bInvertedScale;
				}
				else if(thermometer == 5)
				{
					this.thermometer5.FillColor = color;
					this.thermometer5.Range = rangeTemp;
					this.thermometer5.FillMode = fillMode;
					this.thermometer5.InvertedScale = bInvertedScale;
				}
			}
			else
			{
				//blue
				//77.15 K = -196 °C State 1
				System.Drawing.Color color = System.Drawing.Color.FromArgb(128, 128, 255);
				// The inverted scale with fill from the top makes colder readings show a longer
				// column.
				NationalInstruments.UI.Range rangeTemp = new NationalInstruments.UI.Range(Convert.ToDouble(c_category.ConvertFromCelcius(c_registry.temperatureDisplayUnit,-196.0f)), Convert.ToDouble(c_category.ConvertFromCelcius(c_registry.temperatureDisplayUnit,0.0f)));
				NationalInstruments.UI.NumericFillMode fillMode = NationalInstruments.UI.NumericFillMode.SolidFillFromMinimumValueAtTop;
				bool bInvertedScale = true;

				if(thermometer == 1)
				{
					this.thermometer1.FillColor = color;
					this.thermometer1.Range = rangeTemp;
					this.thermometer1.FillMode = fillMode;
					this.thermometer1.InvertedScale = bInvertedScale;
				}
				else if(thermometer == 2)
				{
					this.thermometer2.FillColor = color;
					this.thermometer2.Range = rangeTemp;
					this.thermometer2.FillMode = fillMode;
					this.thermometer2.InvertedScale = bInvertedScale;
				}
				else if(thermometer == 3)
				{
					this.thermometer3.FillColor = color;
					this.thermometer3.Range = rangeTemp;
					this.thermometer3.FillMode = fillMode;
					this.thermometer3.InvertedScale = bInvertedScale;
				}
				else if(thermometer == 4)
				{
					this.thermometer4.FillColor = color;
					this.thermometer4.Range = rangeTemp;
					this.thermometer4.FillMode = fillMode;
					this.thermometer4.InvertedScale = bInvertedScale;
				}
				else if(thermometer == 5)
				{
					this.thermometer5.FillColor = color;
					this.thermometer5.Range = rangeTemp;
					this.thermometer5.FillMode = fillMode;
					this.thermometer5.InvertedScale = bInvertedScale;
				}
			}
		}

		/// <summary>
		/// Stores the current raw reading as the sensor's offset. It rebuilds the sensor's
		/// semicolon-separated registry record from columns 0–8, putting the live reading in column
		/// 5, the column DataAcquisition subtracts.
		/// </summary>
		private void ZeroTransmitter()
		{
			String strSensorNumber;

			String strSensorStringTemp = "";
			// Terwijl nog niet alle gegevens bij langs geweest zijn

			if(c_test.intSensorToUse < 10)
			{
				// Key names use two digits, so sensor 3 is written as "sensor03" and sensor 12 as
				// "sensor12".
				strSensorNumber = "0" + (c_test.intSensorToUse).ToString();
			}
			else
			{
				strSensorNumber = (c_test.intSensorToUse).ToString();
			}

			// Nine fields with eight separators: the record looks like
			// c0;c1;c2;c3;c4;reading;c6;c7;c8. In demo mode the last keyboard-set value is stored
			// as the reading.
			for (int mart = 0; mart <= 8; mart++)
			{
				if (mart != 5)
				{
					strSensorStringTemp += c_registry.arraySensors.GetValue(c_test.intSensorToUse - 1, mart).ToString();
				}
				else
				{
					// Eerst en laatste meting uitlezen
					if(!(c_general.blnDemoVersion))
					{
						floatTestValueNonRectified1a = GetTestValueNonRectified(c_test.intSensorToUse);
					}
					
					strSensorStringTemp += floatTestValueNonRectified1a;
				}

				if (mart != 8)
				{
					strSensorStringTemp += ";";
				}
			}
											
			// Registry wegschrijven
			c_registry.SaveSetting("sensor"+strSensorNumber, strSensorStringTemp);
			// Saved before c_registry.InitSettings is called.
			c_registry.InitSettings();
		}

		private void btnBack_Click(object sender, System.EventArgs e)
		{
			Back();
		}

		/// <summary>
		/// Leaves the test. Without auto relief, and for liquid tests with auto relief, it waits
		/// for venting with intReturnMenu 0, which sets the test specification to Unknown on
		/// return. Other media with auto relief reset the specification and modules and leave at
		/// once.
		/// </summary>
		private void Back()
		{
			if(c_general.blnVTShutoffValvesAutoReliefLPR == false)
			{
				intReturnMenu = 0;

				blnStartTest = false;

				lblStartStop.Text = lblInvisible16.Text;
				blnStartReliefTestPressure = true;
			}
			else
			{
				blnStartTest = false;

				if(c_test.TestMedium == c_enum.TestMedium.Liquid)
				{
					intReturnMenu = 0;

					lblStartStop.Text = lblInvisible16.Text;
					blnStartReliefTestPressure = true;
				}
				else
				{
					c_test.TestSpecification = c_enum.TestSpecification.Unknown;
					InitICPDasModules();

					form_shutoffvalvemenu myNewForm = new form_shutoffvalvemenu();
					myNewForm.MdiParent = this.MdiParent;
					myNewForm.Show();
					this.Close();
				}
			}
		}

		/// <summary>
		/// Flowmeter key n uses sensor row n + 10 - 1, so F1–F4 use rows 10–13 (sensor numbers
		/// 11–14). A row whose name is "-" counts as not configured, and then nothing changes.
		/// </summary>
		private void SelectFlowMeter(int intFlowMeter)
		{
			// Number exists
			if(c_registry.arraySensors.GetValue(intFlowMeter + 10 - 1, 0).ToString() != "-")
			{
								
				c_test.intShutoffFlowMeterToUse = intFlowMeter + 10;

				// Relays 2–5 are switched off first, so only the chosen flowmeter's relay is on
				// afterwards: flowmeter n uses relay n + 1.
				c_dataAcquisition.OutputRelay(2,false);
				c_dataAcquisition.OutputRelay(3,false);
				c_dataAcquisition.OutputRelay(4,false);
				c_dataAcquisition.OutputRelay(5,false);
				c_dataAcquisition.OutputRelay(5, false);

				// switch number
				switch(intFlowMeter)
				{
					case 1:
						c_dataAcquisition.OutputRelay(2,true);
						break;
					case 2:
						c_dataAcquisition.OutputRelay(3,true);
						break;
					case 3:
						c_dataAcquisition.OutputRelay(4,true);
						break;
					case 4:
						c_dataAcquisition.OutputRelay(5,true);
						break;
				}

				// Name sent to the label
				lblFlowSensor.Text = c_registry.arraySensors.GetValue(c_test.intShutoffFlowMeterToUse - 1, 0).ToString();

				// Calls SetchannelModule with false for every configured flowmeter channel, then
				// SetSensorChannels sets up the pressure channel and the newly chosen flowmeter's
				// channel again.
				for(int mart = 1; mart <= 4; mart++)
				{
					if(c_registry.arraySensors.GetValue(mart + 10 - 1, 0).ToString() != "-")
					{
						c_dataAcquisition.SetchannelModule(Convert.ToInt32(c_registry.arraySensors.GetValue(mart + 10 - 1, 4)), false);
					}
				}
				
				SetSensorChannels();
			}
		}

        /// <summary>
        /// Checks rows 13, 12 and 11 (flowmeters 4, 3 and 2) in that order and selects the first
        /// that is configured. Otherwise it selects and returns 1 without checking row 10; if that
        /// row is "-" too, SelectFlowMeter changes nothing.
        /// </summary>
        private int SelectLargestFlowmeter()
        {
            if(c_registry.arraySensors.GetValue(13, 0).ToString() != "-")
            {
                SelectFlowMeter(4);
                return 4;
            }
            else if (c_registry.arraySensors.GetValue(12, 0).ToString() != "-")
            {
                SelectFlowMeter(3);
                return 3;
            }
            else if (c_registry.arraySensors.GetValue(11, 0).ToString() != "-")
            {
                SelectFlowMeter(2);
                return 2;
            }
            else
            {
                SelectFlowMeter(1);
                return 1;
            }
        }

		/// <summary>
		/// Starts a new counting interval. The count, the start time and the hardware or demo
		/// counter are reset together, so the rate covers only the time since this call.
		/// </summary>
		private void RestartBubblesDropsCount()
		{
			blnCountBubblesDrops = true;
			dtStartBubblesDropsCounter = DateTime.Now;
			// The pressure at the moment counting starts is kept in
			// c_test.floatTestValueBubbleDrops.
			c_test.floatTestValueBubbleDrops = c_test.floatTestValue1a;
			lbBubbleDropComment.Visible = true;
			if(c_general.blnDemoVersion == false)
			{
				c_dataAcquisition.ResetCounterModule(5);
			}
			else
			{
				intDemoBubblesDropsCounter = 0;
			}
		}

		#region Move and resize functions
		/// <summary>
		/// Left button starts a move and right button starts a resize, each remembering the press
		/// position. Any other button cancels both. In this form only lblDebug is wired to these
		/// handlers.
		/// </summary>
		public void moveable_MouseDown(object sender, MouseEventArgs e)
		{   
			if(e.Button == MouseButtons.Left)
			{

				_resizing = false;
				_moving = true;
				this.intX = e.X;
				this.intY = e.Y;
                    
			}
			else if(e.Button == MouseButtons.Right)
           
			{
				_moving = false;
				_resizing = true;
				this.startSize = ((Control)sender).Size;
				this.intX = e.X;
				this.intY = e.Y;                 
			}
			else
			{
				_resizing = false;
				_moving = false;
			}
		}

		public void moveable_MouseMove(object sender, MouseEventArgs e)
		{
			if (_resizing)
			{
				// GetType() must equal typeof(Label) exactly, so only a plain Label is resized; a
				// type derived from Label would not match. A move also accepts a ListBox or Panel.
				if(sender.GetType() == typeof(Label))
				{
					((Label)sender).Size = new System.Drawing.Size(startSize.Width + (e.X - intX), startSize.Height + (e.Y - intY));
				}
			}
			else if(_moving)
			{
				if(sender.GetType() == typeof(Label))
				{  
					((Label)sender).Left = ((Label)sender).Left + (e.X - intX);
					((Label)sender).Top = ((Label)sender).Top + (e.Y - intY);
				}	

				if(sender.GetType() == typeof(ListBox))
				{
					((ListBox)sender).Left = ((ListBox)sender).Left + (e.X - intX);
					((ListBox)sender).Top = ((ListBox)sender).Top + (e.Y - intY);
				}

				if(sender.GetType() == typeof(Panel))
				{
                                                
					((Panel)sender).Left = ((Panel)sender).Left + (e.X - intX);
					((Panel)sender).Top = ((Panel)sender).Top + (e.Y - intY);
				}
			}
		}

		public void moveable_MouseUp(object sender, MouseEventArgs e)
		{
			if(_moving)
			{
				_moving = false;
			}

			if(_resizing)
			{
				_resizing = false;
			}
		}
		#endregion

        /// <summary>
        /// Releases the shop-air warning that InitSettings started. This runs on every close,
        /// including the closes that follow the return to the menu.
        /// </summary>
        private void form_testscreen_shutoff_FormClosing(object sender, FormClosingEventArgs e)
        {
            uCshopAirWarning.Cleanup();
        }
	}
}
