/*
 * Runs one interactive control-valve test screen. A WinForms timer polls pressure and flow
 * transmitters, applies each sensor's stored offset and drives relays and a hydraulic clamping
 * output. It also plots the samples and stores them in the shared c_test measurement arrays. Key
 * presses step a state machine kept in boolean fields: fill valve, flowmeter setup, stabilisation,
 * test running and relief wait. Each step rewrites lblStartStop, often with text copied from
 * hidden labels. Every tick calls SetDebugTexts, DataAcquisition, DataAcquisitionBubble,
 * PresentDataAcquisition and Test in that order, then sets the pressure trigger relay and checks
 * the relief wait, so each later step sees the values read in the same tick.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Weltedex.ActionLog;

namespace Weltedex.CRS_NET
{
	public class form_testscreen_control : BaseForm
	{
		/// <summary>
		/// Each Tick runs one full read, display and control cycle. The timer is enabled only at
		/// the end of InitSettings, so the first tick sees a fully configured screen.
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
		/// The lblInvisible labels and the underscore-prefixed labels sit in the hidden
		/// panelInvisibleTexts. The code reads only their Text, copying it into lblStartStop, axis
		/// captions or message boxes, so changing one of those texts changes the prompt shown at
		/// that step.
		/// </summary>
		private System.Windows.Forms.Label lblInvisible1;
		private System.Windows.Forms.Label lblInvisible2;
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
		private System.Windows.Forms.Label lblInvisible15;
		private System.Windows.Forms.Label lblInvisible16;
		private System.Windows.Forms.Label lblInvisible17;
		private System.Windows.Forms.Label lblInvisible19;
		private System.Windows.Forms.Label lblInvisible18;
		private System.Windows.Forms.Label lblInvisible22;
		private System.Windows.Forms.Label lblInvisible23;
		private System.Windows.Forms.Label lblInvisible24;
		private System.Windows.Forms.Label lblInvisible25;
		private System.Windows.Forms.Label lblInvisible26;
		private System.Windows.Forms.Label lblInvisible27;
		private System.Windows.Forms.Label lblInvisible28;
		private System.Windows.Forms.Label lblInvisible29;
		private System.Windows.Forms.Label lblInvisible30;
		/// <summary>
		/// Hidden debug box toggled with Ctrl+U. It is cleared by SetDebugTexts and then appended
		/// to by RegelingHydrauliek in the same tick, and it can be dragged or resized with the
		/// mouse.
		/// </summary>
		private System.Windows.Forms.Label lblDebug;
		private System.Windows.Forms.Label lblReading1Title;
		private System.Windows.Forms.Label lblReading1;
		private System.Windows.Forms.Label lblReading2Title;
		private System.Windows.Forms.Label lblReading2;
		private System.Windows.Forms.Label lblMaxAllowedLeakageTitle;
		private System.Windows.Forms.Label lblMaxAllowedLeakage;
		private System.Windows.Forms.Label lblBubblesTitle;
		private System.Windows.Forms.Label lblBubbles;
		private System.Windows.Forms.Label lblLeakageBubblesTitle;
		private System.Windows.Forms.Label lblLeakageBubbles;
		private NationalInstruments.UI.WindowsForms.ScatterGraph scatterGraph1;
		private NationalInstruments.UI.XAxis xAxis1a;
		private NationalInstruments.UI.YAxis yAxis1a;
		private NationalInstruments.UI.ScatterPlot scatterPlot1a;
		private NationalInstruments.UI.WindowsForms.ScatterGraph scatterGraph2;
		private NationalInstruments.UI.XAxis xAxis2a;
		private NationalInstruments.UI.YAxis yAxis2a;
		private NationalInstruments.UI.ScatterPlot scatterPlot2a;
		private System.Windows.Forms.Label lblInvisible31;
		private System.Windows.Forms.Label lblInvisible32;
		private System.Windows.Forms.Label lblInvisible33;
		private System.Windows.Forms.Label lblInvisible34;
		private System.Windows.Forms.Label lblInvisible38;
		private System.Windows.Forms.Label lblInvisible35;
		internal System.Windows.Forms.Panel panelInvisibleTexts;
		/// <summary>
		/// Signal-type codes read from the registry, one per input module. The
		/// Get*ValueNonRectified methods pick one by port: ports 0–7 use the first, 8–15 the
		/// second, the rest the third.
		/// </summary>
		private int intTransmitterSignal1;
		private int intTransmitterSignal2;
		private int intTransmitterSignal3;
		private bool blnStartTest;
		private bool blnStartStabilisation;
		/// <summary>
		/// Raw transmitter values before the sensor's column-5 offset is subtracted. In demo mode
		/// no hardware is read, so these only change through PageUp and PageDown.
		/// </summary>
		private float floatTestValueNonRectified1a;
		private float floatTestValueNonRectified1b;
		private float floatTestValueNonRectified1c;
		private float floatTestValueNonRectified2a;
		private float floatTestValueNonRectified4;
		private float floatTestValueNonRectified5;
		private float floatTestValueNonRectified6;
		/// <summary>
		/// Start of the stabilisation period. It is overwritten when the test proper starts, so
		/// lblTimeElapsed restarts from zero at that step.
		/// </summary>
		private System.DateTime dtStart;
		private TimeSpan tSpan;
		/// <summary>
		/// blnInitFlowMeters and blnFillValve mark which spacebar steps have already run.
		/// InitSettings resets both.
		/// </summary>
		private bool blnInitFlowMeters;
		private bool blnFillValve;
		private float floatOringDiameter;
		private float floatPreClampingForce;
		/// <summary>
		/// Analog output voltage giving the configured pre-clamping force with no test pressure. It
		/// is computed once in InitSettings and used as the base of every hydraulic output.
		/// </summary>
		private float floatPreClampingVoltage;
		private float floatSystemLeakage;
		/// <summary>
		/// True while the hydraulic pump relay is on. It lets RegelingHydrauliek switch the pump
		/// only on a change of state, not every tick.
		/// </summary>
		private bool blnHydrolicControlEnabled;
		/// <summary>
		/// Last output voltage that moved by more than 0.1 V. It serves as the reference for the
		/// next change check.
		/// </summary>
		private float floatHydrolicVoltageMark;
		private float floatHydrolicAnalogOutput;
		private System.DateTime dtStartBubbleCounter;
		private TimeSpan tSpanBubbleCounter;
		private bool blnCountBubbles;
		/// <summary>
		/// Starts true so the first call to Test resets c_test exactly once, after the timer is
		/// already running.
		/// </summary>
		private bool blnInitializeGraphic = true;		
		/// <summary>
		/// Set when the test is ending and the screen must wait for the pressure to fall before it
		/// closes. While it is set and the test is stopped, the spacebar start steps are skipped.
		/// </summary>
		private bool blnStartReliefTestPressure = false;
		private bool blnMaxNrOfMeasurementsReached = false;
		/// <summary>
		/// Chooses how WaitForReliefTestPressure leaves. 0 also clears the test specification, as
		/// Back does. 1 keeps it, as the spacebar end of a test does.
		/// </summary>
		private int intReturnMenu;
		/// <summary>
		/// The pressure reading used for hydraulic control and the relief check. In flow tests it
		/// is the pressure channel, not the flow channel.
		/// </summary>
		private float floatTestValueOriginal;
		/// <summary>
		/// Emulated bubble count for demo mode. End increments it and F1 resets it.
		/// </summary>
		private int intDemoBellenTeller;
		private System.Windows.Forms.Label _ReliefPressureLiquidTest;
		private System.Windows.Forms.Label _MaxNrOfMeasurementsReached;
		private System.Windows.Forms.Label lblTestPressure;
		private System.Windows.Forms.Label lblTestPressureTitle;
		private System.Windows.Forms.Label lblTestInformation;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label lblBubbleCountComment;
		private System.Windows.Forms.Label lblFlowSensor;
		private System.Windows.Forms.Label lblFlowSensorTitle;
		private System.Windows.Forms.Label lblSelectFlowmeter;
		private UCshopAirWarning uCshopAirWarning;
		private System.Windows.Forms.Label _PleaseWaitForXSeconds;
		/// <summary>
		/// Mouse drag state for the movable debug label. intX and intY hold the press point and
		/// startSize holds the size at a right-button press.
		/// </summary>
		private int intX; private int intY; private Size startSize; private bool _resizing = false; private bool _moving = false;

		public form_testscreen_control()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Must follow InitializeComponent, because it reads and changes the controls created
			// there and finally starts the timer.
			InitSettings();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The components container holds timer1, so disposing it stops the timer before the
			// form goes away.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(form_testscreen_control));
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
			this.btnBack = new CRS_Button();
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
			this.lblInvisible15 = new System.Windows.Forms.Label();
			this.lblInvisible16 = new System.Windows.Forms.Label();
			this.lblInvisible17 = new System.Windows.Forms.Label();
			this.lblInvisible18 = new System.Windows.Forms.Label();
			this.lblInvisible19 = new System.Windows.Forms.Label();
			this.lblInvisible22 = new System.Windows.Forms.Label();
			this.lblInvisible23 = new System.Windows.Forms.Label();
			this.lblInvisible24 = new System.Windows.Forms.Label();
			this.lblInvisible25 = new System.Windows.Forms.Label();
			this.lblInvisible26 = new System.Windows.Forms.Label();
			this.lblInvisible27 = new System.Windows.Forms.Label();
			this.lblInvisible28 = new System.Windows.Forms.Label();
			this.lblInvisible29 = new System.Windows.Forms.Label();
			this.lblInvisible30 = new System.Windows.Forms.Label();
			this.lblReading2Title = new System.Windows.Forms.Label();
			this.lblReading2 = new System.Windows.Forms.Label();
			this.lblMaxAllowedLeakageTitle = new System.Windows.Forms.Label();
			this.lblMaxAllowedLeakage = new System.Windows.Forms.Label();
			this.lblBubblesTitle = new System.Windows.Forms.Label();
			this.lblBubbles = new System.Windows.Forms.Label();
			this.lblLeakageBubblesTitle = new System.Windows.Forms.Label();
			this.lblLeakageBubbles = new System.Windows.Forms.Label();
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
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblFlowSensor = new System.Windows.Forms.Label();
			this.lblFlowSensorTitle = new System.Windows.Forms.Label();
			this.lblBubbleCountComment = new System.Windows.Forms.Label();
			this.lblSelectFlowmeter = new System.Windows.Forms.Label();
			this.uCshopAirWarning = new UCshopAirWarning();
			this.panelButtonBack.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.scatterGraph1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.scatterGraph2)).BeginInit();
			this.panelInvisibleTexts.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblSensorName
			// 
			this.lblSensorName.BackColor = System.Drawing.Color.Transparent;
			this.lblSensorName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSensorName.Location = new System.Drawing.Point(190, 41);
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
			this.lblReading1Title.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblReading1Title.Location = new System.Drawing.Point(30, 17);
			this.lblReading1Title.Name = "lblReading1Title";
			this.lblReading1Title.Size = new System.Drawing.Size(160, 18);
			this.lblReading1Title.TabIndex = 21;
			this.lblReading1Title.Text = "Actual pressure";
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label6.Location = new System.Drawing.Point(30, 41);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(160, 18);
			this.label6.TabIndex = 25;
			this.label6.Text = "Sensor";
			// 
			// lblReading1
			// 
			this.lblReading1.BackColor = System.Drawing.Color.Transparent;
			this.lblReading1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblReading1.Location = new System.Drawing.Point(190, 17);
			this.lblReading1.Name = "lblReading1";
			this.lblReading1.Size = new System.Drawing.Size(120, 18);
			this.lblReading1.TabIndex = 26;
			this.lblReading1.Text = "-";
			// 
			// lblTitle
			// 
			this.lblTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(66)), ((System.Byte)(110)));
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
			this.label10.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label10.Location = new System.Drawing.Point(30, 65);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(160, 18);
			this.label10.TabIndex = 46;
			this.label10.Text = "Time elapsed";
			// 
			// lblTimeElapsed
			// 
			this.lblTimeElapsed.BackColor = System.Drawing.Color.Transparent;
			this.lblTimeElapsed.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTimeElapsed.Location = new System.Drawing.Point(190, 65);
			this.lblTimeElapsed.Name = "lblTimeElapsed";
			this.lblTimeElapsed.Size = new System.Drawing.Size(120, 18);
			this.lblTimeElapsed.TabIndex = 45;
			this.lblTimeElapsed.Text = "0:00";
			// 
			// lblStartStop
			// 
			this.lblStartStop.BackColor = System.Drawing.Color.Transparent;
			this.lblStartStop.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.lblActualPressureLarge.Location = new System.Drawing.Point(80, 216);
			this.lblActualPressureLarge.Name = "lblActualPressureLarge";
			this.lblActualPressureLarge.Size = new System.Drawing.Size(856, 408);
			this.lblActualPressureLarge.TabIndex = 50;
			this.lblActualPressureLarge.Text = "0.00 bar";
			this.lblActualPressureLarge.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblActualPressureLarge.Visible = false;
			// 
			// lblInvisible1
			// 
			this.lblInvisible1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.lblInvisible2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.btnBack.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.lblDebug.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDebug.Location = new System.Drawing.Point(918, -4);
			this.lblDebug.Name = "lblDebug";
			this.lblDebug.Size = new System.Drawing.Size(112, 65);
			this.lblDebug.TabIndex = 1017;
			this.lblDebug.Text = "-";
			this.lblDebug.Visible = false;
			this.lblDebug.MouseDown += new MouseEventHandler(moveable_MouseDown);
			this.lblDebug.MouseMove += new MouseEventHandler(moveable_MouseMove);
			this.lblDebug.MouseUp += new MouseEventHandler(moveable_MouseUp);
			// 
			// lblInvisible3
			// 
			this.lblInvisible3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.lblInvisible4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.lblInvisible5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.lblInvisible6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.lblInvisible7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.lblInvisible8.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.lblInvisible9.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.lblInvisible10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.lblInvisible11.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.lblInvisible12.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.lblInvisible14.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.lblInvisible15.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.lblInvisible16.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.lblInvisible17.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.lblInvisible18.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.lblInvisible19.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblInvisible19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInvisible19.Location = new System.Drawing.Point(8, 440);
			this.lblInvisible19.Name = "lblInvisible19";
			this.lblInvisible19.Size = new System.Drawing.Size(80, 16);
			this.lblInvisible19.TabIndex = 1058;
			this.lblInvisible19.Text = "Bubbles";
			this.lblInvisible19.Visible = false;
			// 
			// lblInvisible22
			// 
			this.lblInvisible22.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.lblInvisible23.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.lblInvisible24.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.lblInvisible25.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.lblInvisible26.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.lblInvisible27.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.lblInvisible28.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.lblInvisible29.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.lblInvisible30.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblInvisible30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInvisible30.Location = new System.Drawing.Point(96, 224);
			this.lblInvisible30.Name = "lblInvisible30";
			this.lblInvisible30.Size = new System.Drawing.Size(80, 16);
			this.lblInvisible30.TabIndex = 1094;
			this.lblInvisible30.Text = "Controlling seat tightness test pressure";
			this.lblInvisible30.Visible = false;
			// 
			// lblReading2Title
			// 
			this.lblReading2Title.BackColor = System.Drawing.Color.Transparent;
			this.lblReading2Title.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblReading2Title.Location = new System.Drawing.Point(318, 17);
			this.lblReading2Title.Name = "lblReading2Title";
			this.lblReading2Title.Size = new System.Drawing.Size(160, 18);
			this.lblReading2Title.TabIndex = 1100;
			this.lblReading2Title.Text = "Leakage";
			// 
			// lblReading2
			// 
			this.lblReading2.BackColor = System.Drawing.Color.Transparent;
			this.lblReading2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblReading2.Location = new System.Drawing.Point(478, 17);
			this.lblReading2.Name = "lblReading2";
			this.lblReading2.Size = new System.Drawing.Size(120, 18);
			this.lblReading2.TabIndex = 1101;
			this.lblReading2.Text = "-";
			// 
			// lblMaxAllowedLeakageTitle
			// 
			this.lblMaxAllowedLeakageTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblMaxAllowedLeakageTitle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMaxAllowedLeakageTitle.Location = new System.Drawing.Point(318, 65);
			this.lblMaxAllowedLeakageTitle.Name = "lblMaxAllowedLeakageTitle";
			this.lblMaxAllowedLeakageTitle.Size = new System.Drawing.Size(160, 18);
			this.lblMaxAllowedLeakageTitle.TabIndex = 1108;
			this.lblMaxAllowedLeakageTitle.Text = "Max. allowed leakage";
			// 
			// lblMaxAllowedLeakage
			// 
			this.lblMaxAllowedLeakage.BackColor = System.Drawing.Color.Transparent;
			this.lblMaxAllowedLeakage.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMaxAllowedLeakage.Location = new System.Drawing.Point(478, 65);
			this.lblMaxAllowedLeakage.Name = "lblMaxAllowedLeakage";
			this.lblMaxAllowedLeakage.Size = new System.Drawing.Size(120, 18);
			this.lblMaxAllowedLeakage.TabIndex = 1109;
			this.lblMaxAllowedLeakage.Text = "-";
			// 
			// lblBubblesTitle
			// 
			this.lblBubblesTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblBubblesTitle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBubblesTitle.Location = new System.Drawing.Point(606, 17);
			this.lblBubblesTitle.Name = "lblBubblesTitle";
			this.lblBubblesTitle.Size = new System.Drawing.Size(160, 18);
			this.lblBubblesTitle.TabIndex = 1110;
			this.lblBubblesTitle.Text = "Bubbles";
			// 
			// lblBubbles
			// 
			this.lblBubbles.BackColor = System.Drawing.Color.Transparent;
			this.lblBubbles.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBubbles.Location = new System.Drawing.Point(766, 17);
			this.lblBubbles.Name = "lblBubbles";
			this.lblBubbles.Size = new System.Drawing.Size(120, 18);
			this.lblBubbles.TabIndex = 1111;
			this.lblBubbles.Text = "-";
			// 
			// lblLeakageBubblesTitle
			// 
			this.lblLeakageBubblesTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblLeakageBubblesTitle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLeakageBubblesTitle.Location = new System.Drawing.Point(606, 41);
			this.lblLeakageBubblesTitle.Name = "lblLeakageBubblesTitle";
			this.lblLeakageBubblesTitle.Size = new System.Drawing.Size(160, 18);
			this.lblLeakageBubblesTitle.TabIndex = 1112;
			this.lblLeakageBubblesTitle.Text = "Leakage";
			// 
			// lblLeakageBubbles
			// 
			this.lblLeakageBubbles.BackColor = System.Drawing.Color.Transparent;
			this.lblLeakageBubbles.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLeakageBubbles.Location = new System.Drawing.Point(766, 41);
			this.lblLeakageBubbles.Name = "lblLeakageBubbles";
			this.lblLeakageBubbles.Size = new System.Drawing.Size(120, 18);
			this.lblLeakageBubbles.TabIndex = 1113;
			this.lblLeakageBubbles.Text = "-";
			// 
			// scatterGraph1
			// 
			this.scatterGraph1.BackColor = System.Drawing.Color.Transparent;
			this.scatterGraph1.Border = NationalInstruments.UI.Border.None;
			this.scatterGraph1.Caption = "Pressure > Time";
			this.scatterGraph1.CaptionBackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.scatterGraph1.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.scatterGraph1.CaptionPosition = NationalInstruments.UI.CaptionPosition.Top;
			this.scatterGraph1.CaptionVisible = false;
			this.scatterGraph1.InteractionMode = ((NationalInstruments.UI.GraphInteractionModes)((((((((NationalInstruments.UI.GraphInteractionModes.ZoomX | NationalInstruments.UI.GraphInteractionModes.ZoomY) 
				| NationalInstruments.UI.GraphInteractionModes.ZoomAroundPoint) 
				| NationalInstruments.UI.GraphInteractionModes.PanX) 
				| NationalInstruments.UI.GraphInteractionModes.PanY) 
				| NationalInstruments.UI.GraphInteractionModes.DragCursor) 
				| NationalInstruments.UI.GraphInteractionModes.DragAnnotationCaption) 
				| NationalInstruments.UI.GraphInteractionModes.EditRange)));
			this.scatterGraph1.Location = new System.Drawing.Point(80, 216);
			this.scatterGraph1.Name = "scatterGraph1";
			this.scatterGraph1.PlotAreaColor = System.Drawing.Color.White;
			this.scatterGraph1.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[] {
																						   this.scatterPlot1a});
			this.scatterGraph1.SelectionColor = System.Drawing.Color.MidnightBlue;
			this.scatterGraph1.Size = new System.Drawing.Size(856, 408);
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
			this.scatterPlot1a.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefinedColor;
			this.scatterPlot1a.XAxis = this.xAxis1a;
			this.scatterPlot1a.YAxis = this.yAxis1a;
			// 
			// xAxis1a
			// 
			this.xAxis1a.Caption = "Time [s]";
			this.xAxis1a.CaptionBackColor = System.Drawing.Color.Silver;
			this.xAxis1a.MajorDivisions.GridColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.xAxis1a.MajorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
			this.xAxis1a.MajorDivisions.GridVisible = true;
			this.xAxis1a.MinimumHeight = 1;
			this.xAxis1a.MinorDivisions.GridColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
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
			this.yAxis1a.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.yAxis1a.CaptionForeColor = System.Drawing.Color.White;
			this.yAxis1a.MajorDivisions.GridColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.yAxis1a.MajorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
			this.yAxis1a.MajorDivisions.GridVisible = true;
			this.yAxis1a.MinorDivisions.GridColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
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
			this.scatterGraph2.CaptionBackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.scatterGraph2.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.scatterGraph2.CaptionPosition = NationalInstruments.UI.CaptionPosition.Top;
			this.scatterGraph2.CaptionVisible = false;
			this.scatterGraph2.InteractionMode = ((NationalInstruments.UI.GraphInteractionModes)((((((((NationalInstruments.UI.GraphInteractionModes.ZoomX | NationalInstruments.UI.GraphInteractionModes.ZoomY) 
				| NationalInstruments.UI.GraphInteractionModes.ZoomAroundPoint) 
				| NationalInstruments.UI.GraphInteractionModes.PanX) 
				| NationalInstruments.UI.GraphInteractionModes.PanY) 
				| NationalInstruments.UI.GraphInteractionModes.DragCursor) 
				| NationalInstruments.UI.GraphInteractionModes.DragAnnotationCaption) 
				| NationalInstruments.UI.GraphInteractionModes.EditRange)));
			this.scatterGraph2.Location = new System.Drawing.Point(512, 216);
			this.scatterGraph2.Name = "scatterGraph2";
			this.scatterGraph2.PlotAreaColor = System.Drawing.Color.White;
			this.scatterGraph2.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[] {
																						   this.scatterPlot2a});
			this.scatterGraph2.SelectionColor = System.Drawing.Color.MidnightBlue;
			this.scatterGraph2.Size = new System.Drawing.Size(424, 408);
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
			this.scatterPlot2a.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefinedColor;
			this.scatterPlot2a.XAxis = this.xAxis2a;
			this.scatterPlot2a.YAxis = this.yAxis2a;
			// 
			// xAxis2a
			// 
			this.xAxis2a.Caption = "Time [s]";
			this.xAxis2a.CaptionBackColor = System.Drawing.Color.Silver;
			this.xAxis2a.MajorDivisions.GridColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.xAxis2a.MajorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
			this.xAxis2a.MajorDivisions.GridVisible = true;
			this.xAxis2a.MinimumHeight = 1;
			this.xAxis2a.MinorDivisions.GridColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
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
			this.yAxis2a.MajorDivisions.GridColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.yAxis2a.MajorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
			this.yAxis2a.MajorDivisions.GridVisible = true;
			this.yAxis2a.MinorDivisions.GridColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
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
			this.lblInvisible31.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.lblInvisible32.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.lblInvisible33.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.lblInvisible34.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.lblInvisible38.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this._PleaseWaitForXSeconds.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			this._PleaseWaitForXSeconds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._PleaseWaitForXSeconds.Location = new System.Drawing.Point(96, 392);
			this._PleaseWaitForXSeconds.Name = "_PleaseWaitForXSeconds";
			this._PleaseWaitForXSeconds.Size = new System.Drawing.Size(80, 16);
			this._PleaseWaitForXSeconds.TabIndex  = 1133;
			this._PleaseWaitForXSeconds.Text ="Reducing clamping force. Please wait {0} seconds";
			this._PleaseWaitForXSeconds.Visible = false;
			// 
			// _ReliefPressureLiquidTest
			// 
			this._ReliefPressureLiquidTest.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.lblInvisible35.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.panelInvisibleTexts.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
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
			this.panelInvisibleTexts.Controls.Add(this.lblInvisible22);
			this.panelInvisibleTexts.Controls.Add(this.lblInvisible23);
			this.panelInvisibleTexts.Controls.Add(this.lblInvisible24);
			this.panelInvisibleTexts.Controls.Add(this.lblInvisible25);
			this.panelInvisibleTexts.Controls.Add(this.lblInvisible26);
			this.panelInvisibleTexts.Controls.Add(this.lblInvisible27);
			this.panelInvisibleTexts.Controls.Add(this.lblInvisible28);
			this.panelInvisibleTexts.Controls.Add(this.lblInvisible29);
			this.panelInvisibleTexts.Controls.Add(this.lblInvisible30);
			this.panelInvisibleTexts.Location = new System.Drawing.Point(883, 178);
			this.panelInvisibleTexts.Name = "panelInvisibleTexts";
			this.panelInvisibleTexts.Size = new System.Drawing.Size(184, 488);
			this.panelInvisibleTexts.TabIndex = 1135;
			this.panelInvisibleTexts.Visible = false;
			// 
			// _MaxNrOfMeasurementsReached
			// 
			this._MaxNrOfMeasurementsReached.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.lblTestPressure.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTestPressure.Location = new System.Drawing.Point(190, 89);
			this.lblTestPressure.Name = "lblTestPressure";
			this.lblTestPressure.Size = new System.Drawing.Size(120, 18);
			this.lblTestPressure.TabIndex = 1151;
			this.lblTestPressure.Text = "-";
			this.lblTestPressure.Visible = false;
			// 
			// lblTestPressureTitle
			// 
			this.lblTestPressureTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblTestPressureTitle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTestPressureTitle.Location = new System.Drawing.Point(30, 89);
			this.lblTestPressureTitle.Name = "lblTestPressureTitle";
			this.lblTestPressureTitle.Size = new System.Drawing.Size(160, 18);
			this.lblTestPressureTitle.TabIndex = 1152;
			this.lblTestPressureTitle.Text = "Target pressure";
			this.lblTestPressureTitle.Visible = false;
			// 
			// lblTestInformation
			// 
			this.lblTestInformation.BackColor = System.Drawing.Color.Transparent;
			this.lblTestInformation.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.lblTestInformation.ForeColor = System.Drawing.Color.Black;
			this.lblTestInformation.Location = new System.Drawing.Point(440, 16);
			this.lblTestInformation.Name = "lblTestInformation";
			this.lblTestInformation.Size = new System.Drawing.Size(488, 32);
			this.lblTestInformation.TabIndex = 1153;
			this.lblTestInformation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.lblFlowSensor);
			this.panel1.Controls.Add(this.lblFlowSensorTitle);
			this.panel1.Controls.Add(this.lblReading1Title);
			this.panel1.Controls.Add(this.lblTestPressure);
			this.panel1.Controls.Add(this.lblTestPressureTitle);
			this.panel1.Controls.Add(this.lblReading2);
			this.panel1.Controls.Add(this.lblLeakageBubbles);
			this.panel1.Controls.Add(this.lblLeakageBubblesTitle);
			this.panel1.Controls.Add(this.lblBubbles);
			this.panel1.Controls.Add(this.lblBubblesTitle);
			this.panel1.Controls.Add(this.lblMaxAllowedLeakage);
			this.panel1.Controls.Add(this.lblMaxAllowedLeakageTitle);
			this.panel1.Controls.Add(this.lblReading1);
			this.panel1.Controls.Add(this.lblSensorName);
			this.panel1.Controls.Add(this.label10);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.lblTimeElapsed);
			this.panel1.Controls.Add(this.lblReading2Title);
			this.panel1.Location = new System.Drawing.Point(46, 64);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(928, 119);
			this.panel1.TabIndex = 1154;
			// 
			// lblFlowSensor
			// 
			this.lblFlowSensor.BackColor = System.Drawing.Color.Transparent;
			this.lblFlowSensor.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFlowSensor.Location = new System.Drawing.Point(478, 41);
			this.lblFlowSensor.Name = "lblFlowSensor";
			this.lblFlowSensor.Size = new System.Drawing.Size(120, 18);
			this.lblFlowSensor.TabIndex = 1153;
			this.lblFlowSensor.Text = "-";
			// 
			// lblFlowSensorTitle
			// 
			this.lblFlowSensorTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblFlowSensorTitle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFlowSensorTitle.Location = new System.Drawing.Point(318, 41);
			this.lblFlowSensorTitle.Name = "lblFlowSensorTitle";
			this.lblFlowSensorTitle.Size = new System.Drawing.Size(160, 18);
			this.lblFlowSensorTitle.TabIndex = 1154;
			this.lblFlowSensorTitle.Text = "Sensor";
			// 
			// lblBubbleCountComment
			// 
			this.lblBubbleCountComment.BackColor = System.Drawing.Color.Transparent;
			this.lblBubbleCountComment.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBubbleCountComment.ForeColor = System.Drawing.Color.Black;
			this.lblBubbleCountComment.Location = new System.Drawing.Point(80, 680);
			this.lblBubbleCountComment.Name = "lblBubbleCountComment";
			this.lblBubbleCountComment.Size = new System.Drawing.Size(856, 23);
			this.lblBubbleCountComment.TabIndex = 1038;
			this.lblBubbleCountComment.Text = "Press [F1] to (re-)start registration of bubbles";
			this.lblBubbleCountComment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblBubbleCountComment.Visible = false;
			// 
			// lblSelectFlowmeter
			// 
			this.lblSelectFlowmeter.BackColor = System.Drawing.Color.Transparent;
			this.lblSelectFlowmeter.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSelectFlowmeter.ForeColor = System.Drawing.Color.Black;
			this.lblSelectFlowmeter.Location = new System.Drawing.Point(80, 680);
			this.lblSelectFlowmeter.Name = "lblSelectFlowmeter";
			this.lblSelectFlowmeter.Size = new System.Drawing.Size(856, 23);
			this.lblSelectFlowmeter.TabIndex = 1155;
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
			this.uCshopAirWarning.TabIndex = 1156;
			this.uCshopAirWarning.Visible = false;
			// 
			// form_testscreen_control
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.LightGray;
			this.ClientSize = new System.Drawing.Size(1020, 764);
			this.Controls.Add(this.uCshopAirWarning);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.lblTestInformation);
			this.Controls.Add(this.panelInvisibleTexts);
			this.Controls.Add(this.panelButtonBack);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.lblStartStop);
			this.Controls.Add(this.lblDebug);
			this.Controls.Add(this.scatterGraph2);
			this.Controls.Add(this.scatterGraph1);
			this.Controls.Add(this.lblActualPressureLarge);
			this.Controls.Add(this.lblSelectFlowmeter);
			this.Controls.Add(this.lblBubbleCountComment);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "form_testscreen_control";
			this.Text = "CRS.net";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.form_testscreen_control_FormClosing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.testscreen_KeyDown);
			this.panelButtonBack.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.scatterGraph1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.scatterGraph2)).EndInit();
			this.panelInvisibleTexts.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Keyboard control of the whole test. Space or Return advances the test sequence or ends
		/// it. PageUp, PageDown and End drive the demo emulator. Ctrl+U toggles debug, Escape goes
		/// back and F12 zeroes the transmitter. F1–F4 depend on the test specification.
		/// </summary>
		private void testscreen_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Space || e.KeyCode == Keys.Return)
			{
				// Start path, taken while no test runs and the measurement limit has not been hit.
				// Each press performs exactly one of the steps below, in order.
				if(blnStartTest == false && blnMaxNrOfMeasurementsReached == false)
				{
					// While a relief wait is pending, presses here do nothing; the timer alone
					// finishes the screen.
					if(blnStartReliefTestPressure == false)
					{
						// Extra first step for liquid tests only. Other media skip straight to
						// flowmeter setup on the first press.
						if(blnFillValve == false && c_test.TestMedium == c_enum.TestMedium.Liquid)
						{
							blnFillValve = true; 
							lblStartStop.Text = c_language.GetSingleTranslation("Please fill the valve", c_registry.language); 
							lblStartStop.Text += "\n" + c_language.GetSingleTranslation("Press [spacebar] to proceed", c_registry.language);
						}
						else if(blnInitFlowMeters == false)
						{
							// Switches the valve relays for the current specification before the
							// operator raises pressure.
							InitFlowMeters();
							lblStartStop.Text = lblInvisible15.Text; 
							lblStartStop.Text += "\n" + c_language.GetSingleTranslation("Press [spacebar] to start Stabilisation time"); 
							blnInitFlowMeters = true;
						}
						else if(blnStartStabilisation == false)
						{
							// Starts the stabilisation timer. Test then shows elapsed time but
							// records no samples until the next press.
							lblStartStop.Text = c_language.GetSingleTranslation("Stabilisation Time"); 
							lblStartStop.Text += "\n" + lblInvisible24.Text;
							dtStart = DateTime.Now;
							blnStartStabilisation = true;
						}
						else
						{	
							//* Select flowmeter
							if(c_test.TestSpecification == c_enum.TestSpecification.Control_SeatLeakage_Flow)
							{
								// With digital flowmeters, SelectLargestFlowmeter switches to the
								// largest configured meter and returns its number. That number
								// becomes the top F key in the prompt, for example F3 when meters
								// 1–3 are configured.
								if(c_general.blnVTControlValvesDigitalFlowmeters)
								{
									lblSelectFlowmeter.Text = string.Format(c_language.GetSingleTranslation("Use the [F1] through [F{0}] keys to select a flowmeter"), SelectLargestFlowmeter().ToString());
									lblSelectFlowmeter.Visible = true;
								}
							}
							if(c_test.TestSpecification == c_enum.TestSpecification.Control_Body && c_test.TestMedium == c_enum.TestMedium.LP_Air)
							{
								//* Switch off pressure control
								c_dataAcquisition.OutputRelay(5,false);
							}
							// Resetting the start time here makes recorded test time begin at zero
							// instead of at the start of stabilisation.
							dtStart = DateTime.Now;
							lblStartStop.Text = lblInvisible17.Text; 
							blnStartTest = true;
						}
					}
				}
				else
				{
					// Stop path, reached while a test runs or after the measurement limit. Liquid
					// and HP gas body tests do not close at once: they enter the relief wait with
					// intReturnMenu 1. If the limit was reached and the relief wait has already
					// begun, the else branch below closes the screen directly.
					if(c_test.TestSpecification == c_enum.TestSpecification.Control_Body && (c_test.TestMedium == c_enum.TestMedium.Liquid || c_test.TestMedium == c_enum.TestMedium.HP_Gas) && !blnStartReliefTestPressure)
					{
						blnStartTest = false;
						blnCountBubbles = false;
						lblStartStop.Text = lblInvisible16.Text; 
						intReturnMenu = 1;
						blnStartReliefTestPressure = true; 
					}
					else
					{
						// Other tests end here: relays 6 and 7 are reset and the analog inputs
						// re-initialised, then the menu form opens in the same MDI parent and this
						// form closes.
						blnStartTest = false;
						blnCountBubbles = false;
						InitICPDasModules();
						// With analog flowmeters the leakage is entered on a separate modal form
						// before the menu appears, because DataAcquisition does not read flow in
						// that mode.
						if(c_test.TestSpecification == c_enum.TestSpecification.Control_SeatLeakage_Flow && c_general.blnVTControlValvesAnalogFlowmeters )
						{
							form_analogflowleakage_control fControlValveAnalogFlow = new form_analogflowleakage_control();
							fControlValveAnalogFlow.ShowDialog();
						}
						form_controlvalvemenu form = new form_controlvalvemenu();
						form.MdiParent = MdiParent;
						form.Show();
						this.Close();
					}
				}
			}
			//->Start emulator		
			if(e.KeyCode == Keys.PageUp)
			{
				if(c_general.blnDemoVersion)
				{
					// Emulator step: shifts all raw demo values up by fixed amounts so the
					// displays and plots can be checked without hardware.
					floatTestValueNonRectified1a = floatTestValueNonRectified1a + 1.11f;
					floatTestValueNonRectified1b = floatTestValueNonRectified1b + 0.051f;
					floatTestValueNonRectified1c = floatTestValueNonRectified1c + 0.21f;
					floatTestValueNonRectified2a = floatTestValueNonRectified2a + 0.21f;
					floatTestValueNonRectified4 = floatTestValueNonRectified4 + 0.20f;
					floatTestValueNonRectified5 = floatTestValueNonRectified5 + 0.20f;
					floatTestValueNonRectified6 = floatTestValueNonRectified6 + 0.0002f;
				}
			}
			if(e.KeyCode == Keys.PageDown)
			{
				if(c_general.blnDemoVersion)
				{
					floatTestValueNonRectified1a = floatTestValueNonRectified1a - 1.12f;
					floatTestValueNonRectified1b = floatTestValueNonRectified1b - 0.051f;
					floatTestValueNonRectified1c = floatTestValueNonRectified1c - 0.21f;
					floatTestValueNonRectified2a = floatTestValueNonRectified2a - 0.21f;
					floatTestValueNonRectified4 = floatTestValueNonRectified4 - 0.20f;
					floatTestValueNonRectified5 = floatTestValueNonRectified5 - 0.20f;
					floatTestValueNonRectified6 = floatTestValueNonRectified6 - 0.0002f;
				}
			}
			if(e.KeyCode == Keys.End)
			{
				if(c_general.blnDemoVersion)
				{
					// Emulates one counted bubble for DataAcquisitionBubble in demo mode.
					intDemoBellenTeller = intDemoBellenTeller + 1;
				}
			}
			//-> End emulator
			if(e.KeyCode == Keys.U && e.Control)
			{
				if(lblDebug.Visible == false)
				{
					// BringToFront keeps the debug box above the graphs, which share the same area
					// of the form.
					lblDebug.BringToFront();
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
				// The prompt and caption come from hidden labels. Zeroing happens only on OK.
				string strOK = lblInvisible1.Text; 
				string strTitle = lblInvisible2.Text;
				MessageBoxButtons oMessageBoxButton = MessageBoxButtons.OKCancel;
				DialogResult oMessageBox = MessageBox.Show(strOK, strTitle, oMessageBoxButton);

				if(oMessageBox == DialogResult.OK)
				{
					ZeroTransmitter();
				}
			}
			// F1 is shared: it selects flowmeter 1 in flow tests and restarts bubble counting in
			// bubble tests. Other specifications ignore it.
			if(e.KeyCode == Keys.F1)
			{
				if(c_test.TestSpecification == c_enum.TestSpecification.Control_SeatLeakage_Flow)
				{
					SelectFlowMeter(1);
				}
				else if(c_test.TestSpecification == c_enum.TestSpecification.Control_SeatLeakage_Bubble)
				{
					RestartBubbleCount();
				}
			}
			if(e.KeyCode == Keys.F2)
			{
				if(c_test.TestSpecification == c_enum.TestSpecification.Control_SeatLeakage_Flow)
				{
					SelectFlowMeter(2);
				}
				else
				{
					// Outside flow tests F2 toggles the large pressure readout. It covers the
					// graph area, hence BringToFront.
					if(lblActualPressureLarge.Visible == false)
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
			if(e.KeyCode == Keys.F3)
			{
				if(c_test.TestSpecification == c_enum.TestSpecification.Control_SeatLeakage_Flow)
				SelectFlowMeter(3);
			}
			if(e.KeyCode == Keys.F4)
			{
				if(c_test.TestSpecification == c_enum.TestSpecification.Control_SeatLeakage_Flow)
				SelectFlowMeter(4);
			}
		}

		#region Initialize
		private void InitSettings()
		{
			// Order matters: labels and graphs are configured before InitDAQ sets axis ranges, and
			// the channels are set before the timer starts reading them.
			ActionLogItem.AddLogItem("Testscreen - opening");

			c_general.AdjustStandardGUI(this);

			// History is sized to the global measurement limit so the plots keep every sample Test
			// can store.
			scatterPlot1a.HistoryCapacity = c_general.maxMeasurementCount;
			scatterPlot2a.HistoryCapacity = c_general.maxMeasurementCount;

			InitLabelsProperties();
			InitLabelsPropertiesBubble();
			InitTestInformation();
			InitDAQ();

			// Row index is the sensor number minus one; column 0 holds the sensor name.
			lblSensorName.Text = c_registry.arraySensors.GetValue(c_test.intSensorToUse-1,0).ToString();

			if(c_test.TestSpecification == c_enum.TestSpecification.Control_SeatLeakage_Flow)
			{
				lblFlowSensor.Text = "-";
			}

			floatOringDiameter = c_controlvalvetest.floatOringDiameter;
			floatPreClampingForce = c_controlvalvetest.floatPreClampingForce;
			// Derives the pre-clamping voltage from the configured force. 0.7853982 is π/4, so the
			// divisor is the area of a circle whose diameter is cylinderDiameter/10, and the ratio
			// is scaled to 10 over maxHydrolischeDruk. Example: force 5, cylinder 100, max 200
			// gives 5000 / (0.7853982·100) ≈ 63.66, then ×10 / 200 ≈ 3.18 V.
			floatPreClampingVoltage = (floatPreClampingForce * 1000) / ((0.7853982f) * ((float)Math.Pow((c_controlvalvetest.cylinderDiameter / 10f), 2))) * 10 / c_controlvalvetest.maxHydrolischeDruk;
			floatSystemLeakage = c_controlvalvetest.systemLeakage;

			// Resets all step flags and emulated values so the sequence always starts at its first
			// step when the form opens.
			blnStartTest = false;
			blnStartStabilisation = false;
			blnInitFlowMeters = false;
			blnFillValve = false;
			blnHydrolicControlEnabled = false;
			blnCountBubbles = false;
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
			// Registry values are converted to int here once. GetPressureValueNonRectified throws
			// for any code other than 0, 1 or 2.
			intTransmitterSignal1 = Convert.ToInt32(c_registry.sensorSignal1);
			intTransmitterSignal2 = Convert.ToInt32(c_registry.sensorSignal2);
			intTransmitterSignal3 = Convert.ToInt32(c_registry.sensorSignal3);

			// Resets relays 6 and 7 before the timer starts driving relays, so no output stays on
			// from a previous screen.
			InitICPDasModules();

			SetSensorChannels();
			
			uCshopAirWarning.StartTimer();


			timer1.Enabled = true;

			// Default exit mode keeps the test specification. Back switches it to 0.
			intReturnMenu = 1;

			ActionLogItem.AddLogItem("Testscreen - opening completed (timer running)");
		}

		private void InitLabelsProperties()
		{
			lblReading1.ForeColor = c_registry.colorBgYaxis1;

			lblReading1.Visible = true;
			lblReading1Title.Visible = true;
			// Leakage and flow sensor fields appear only for flow tests with digital flowmeters;
			// with analog flowmeters no flow is read on this screen.
			lblReading2.Visible = lblReading2Title.Visible = lblFlowSensorTitle.Visible = lblFlowSensor.Visible = (c_test.TestSpecification == c_enum.TestSpecification.Control_SeatLeakage_Flow && c_general.blnVTControlValvesAnalogFlowmeters == false);
			lblMaxAllowedLeakage.Visible = lblMaxAllowedLeakageTitle.Visible = (c_test.TestSpecification == c_enum.TestSpecification.Control_SeatLeakage_Flow && c_general.blnVTControlValvesAnalogFlowmeters == false);

			lblBubbles.Visible = false;	
			lblBubblesTitle.Visible = false;	
			lblLeakageBubbles.Visible = false;	
			lblLeakageBubblesTitle.Visible = false;	

			// The target pressure field appears only for body tests that are not LP air. It is
			// converted from bar into the display unit.
			if(c_test.TestSpecification == c_enum.TestSpecification.Control_Body && c_test.TestMedium != c_enum.TestMedium.LP_Air)
			{
				lblTestPressureTitle.Visible = lblTestPressure.Visible = true;
				lblTestPressure.Text = c_category.ConvertFromBar(c_registry.pressureDisplayUnit, c_test.floatTestPressure).ToString(c_registry.roundingPressure) + " " + c_registry.pressureDisplayUnit; 
			}
			else
			{
				lblTestPressureTitle.Visible = lblTestPressure.Visible = false;
			}
			
			lblStartStop.Text = lblInvisible23.Text; 

			if(c_test.TestSpecification == c_enum.TestSpecification.Control_SeatLeakage_Flow)
			{
				if(c_general.blnVTControlValvesAnalogFlowmeters)
				{
					// Analog flowmeters: graph2 (pressure) takes graph1's full place and size, and
					// graph1 is hidden.
					scatterGraph2.Size = scatterGraph1.Size;
					scatterGraph2.Location = scatterGraph1.Location;
					scatterGraph2.Visible = true;
					scatterGraph1.Visible = false;
				}
				else
				{
					// Digital flowmeters: graph1 shrinks to graph2's 424-pixel width so flow
					// (left) and pressure (right) sit side by side.
					scatterGraph1.Size = scatterGraph2.Size;
					scatterGraph2.Visible = true;
					lblMaxAllowedLeakage.Text = c_category.ConvertFromLiterPerMinute(c_registry.flowDisplayUnit, c_controlvalvetest.floatAllowableLeakage).ToString(c_registry.roundingFlow) + " " + c_registry.flowDisplayUnit;
				}
			}
		}

		private void InitLabelsPropertiesBubble()
		{
			// Bubble tests add the bubble count, the rate and the F1 hint, on top of what
			// InitLabelsProperties set.
			if(c_test.TestSpecification == c_enum.TestSpecification.Control_SeatLeakage_Bubble)
			{
				lblBubbles.Visible = lblBubblesTitle.Visible = true;	
				lblLeakageBubbles.Visible = lblLeakageBubblesTitle.Visible = true;
				lblBubbleCountComment.Visible = true;
			}
		}

		private void InitDAQ()
		{
			// Applies registry colours and plot widths to both graphs, whether or not graph2 is
			// shown.
			scatterGraph1.PlotAreaColor = c_registry.colorBgGraph;
			scatterGraph2.PlotAreaColor = c_registry.colorBgGraph;
			scatterPlot1a.LineColor = c_registry.colorBgYaxis1;
			scatterPlot1a.LineWidth = (float)c_registry.sizePlots;
			scatterPlot2a.LineColor = c_registry.colorBgYaxis1;
			scatterPlot2a.LineWidth = (float)c_registry.sizePlots;
			xAxis1a.CaptionBackColor = c_registry.colorBgXaxis1;
			xAxis1a.CaptionForeColor = c_registry.colorFgXaxis1;
			xAxis2a.CaptionBackColor = c_registry.colorBgXaxis1;
			xAxis2a.CaptionForeColor = c_registry.colorFgXaxis1;
			yAxis1a.CaptionBackColor = c_registry.colorBgYaxis1;
			yAxis1a.CaptionForeColor = c_registry.colorFgYaxis1;
			yAxis2a.CaptionBackColor = c_registry.colorBgYaxis1;
			yAxis2a.CaptionForeColor = c_registry.colorFgYaxis1;
			
			xAxis1a.Caption = lblInvisible31.Text + " [s]";
			// Initial time range comes from c_category.GetMaxRange with a current maximum of 0;
			// Test widens it later as samples approach the edge.
			xAxis1a.Range = new NationalInstruments.UI.Range(0, c_category.GetMaxRange("s", 0, 0));

			if(c_test.TestSpecification == c_enum.TestSpecification.Control_SeatLeakage_Flow)
			{
				//->Y-Axes
				scatterPlot1a.LineColor = c_registry.colorBgYaxis2;
				// In flow tests graph1's Y axis shows flow with the second axis colour set, and
				// graph2 carries the pressure axis.
				yAxis1a.CaptionBackColor = c_registry.colorBgYaxis2;
				yAxis1a.CaptionForeColor = c_registry.colorFgYaxis2;
				yAxis1a.Caption = "Flow [" + c_registry.flowDisplayUnit + "]";
				yAxis1a.Range = new NationalInstruments.UI.Range(0, c_category.GetMaxRange(c_registry.flowDisplayUnit, 0, 0));
				//<-Y-Axes
				xAxis2a.Caption = lblInvisible31.Text + " [s]";
				xAxis2a.Range = new NationalInstruments.UI.Range(0, c_category.GetMaxRange("s", 0, 0));
				yAxis2a.Caption = lblInvisible34.Text + " [" + c_registry.pressureDisplayUnit + "]";
				yAxis2a.Range = new NationalInstruments.UI.Range(0, c_category.GetMaxRange(c_registry.pressureDisplayUnit, 0, 0));
			}
			else
			{
				//->Y-Axes
				yAxis1a.Caption = lblInvisible34.Text + " [" + c_registry.pressureDisplayUnit + "]";
				yAxis1a.Range = new NationalInstruments.UI.Range(0, c_category.GetMaxRange(c_registry.pressureDisplayUnit, 0, 0));
				//<-Y-Axes
			}
		}

		private void InitTestInformation()
		{
			// Builds a line such as "Body test - Liquid - " followed by the valve diameter. Flow
			// tests omit the medium part.
			if(c_test.TestSpecification == c_enum.TestSpecification.Control_Body)
			{
				lblTestInformation.Text = c_language.GetSingleTranslation("Body test"); 
			}
			else if(c_test.TestSpecification == c_enum.TestSpecification.Control_SeatLeakage_Bubble)
			{
				lblTestInformation.Text = c_language.GetSingleTranslation("Seat leakage test (bubble)"); 
			}
			else if(c_test.TestSpecification == c_enum.TestSpecification.Control_SeatLeakage_Flow)
			{
				lblTestInformation.Text = c_language.GetSingleTranslation("Seat leakage test (flow)"); 
			}

			if(!(c_test.TestSpecification == c_enum.TestSpecification.Control_SeatLeakage_Flow))
			{
				if(c_test.TestMedium == c_enum.TestMedium.Liquid)
				{
					lblTestInformation.Text += " - " + c_language.GetSingleTranslation("Liquid");
				}
				else if(c_test.TestMedium == c_enum.TestMedium.HP_Gas)
				{
					lblTestInformation.Text += " - " + c_language.GetSingleTranslation("HP Gas");
				}
				else if(c_test.TestMedium == c_enum.TestMedium.LP_Air)
				{
					lblTestInformation.Text += " - " + c_language.GetSingleTranslation("LP Air");
				}
			}		
			
			lblTestInformation.Text += " - " + c_test.strValveDiameter;
		}
		#endregion


		private void InitFlowMeters()
		{
			// Sets the valve relays for each specification before pressurising. Flow tests
			// additionally choose relay 1 by regulator selection: off for Variable, on for
			// Fixed_50_PSI. Any other selection leaves relay 1 as it is.
			if(c_test.TestSpecification == c_enum.TestSpecification.Control_SeatLeakage_Flow)
			{	
				if(c_general.blnVTControlValvesUseReducer)
				{
					//->Valve 1
					if(c_test.ControlValveRegulatorSelection == c_enum.ControlValveRegulatorSelection.Variable)
					{
						c_dataAcquisition.OutputRelay(1,false);	
					}
					else if(c_test.ControlValveRegulatorSelection == c_enum.ControlValveRegulatorSelection.Fixed_50_PSI)
					{
						c_dataAcquisition.OutputRelay(1,true);	
					}
					//<-Valve 1
				}
				
				//->Valve 3
				c_dataAcquisition.OutputRelay(5,true);	
				//<-Valve 3

				//->Valve 4
				if(c_general.blnVTControlValvesAutoRelief)
				{
					c_dataAcquisition.OutputRelay(6,true);	
				}
				//<-Valve 4
			}
			else if(c_test.TestSpecification == c_enum.TestSpecification.Control_Body && c_test.TestMedium == c_enum.TestMedium.LP_Air)
			{
				if(c_general.blnVTControlValvesUseReducer)
				{
					//->Valve 1
					c_dataAcquisition.OutputRelay(1,false);	
					//<-Valve 1
				}

				//->Valve 3
				c_dataAcquisition.OutputRelay(5,true);	
				//<-Valve 3

				//->Valve 4
				if(c_general.blnVTControlValvesAutoRelief)
				{
					c_dataAcquisition.OutputRelay(6,true);	
				}
				//<-Valve 4
			}
			else if(c_test.TestSpecification == c_enum.TestSpecification.Control_SeatLeakage_Bubble)
			{
				if(c_general.blnVTControlValvesUseReducer)
				{
					//->Valve 1
					c_dataAcquisition.OutputRelay(1,false);	
					//<-Valve 1
				}
				
				//->Valve 3
				c_dataAcquisition.OutputRelay(5,true);	
				//<-Valve 3

				//->Valve 4
				if(c_general.blnVTControlValvesAutoRelief)
				{
					c_dataAcquisition.OutputRelay(6,true);	
				}
				//<-Valve 4
			}
		}


		private void SelectFlowMeter(int intFlowMeter)
		{
			// Flowmeters occupy sensor rows 10–13 as sensor numbers 11–14. A meter whose name is
			// "-" is not configured and the key is ignored.
			if(c_registry.arraySensors.GetValue(intFlowMeter + 10 - 1, 0).ToString() != "-")
			{
				c_test.intControlValveFlowMeterToUse = intFlowMeter + 10;
				//->
				c_dataAcquisition.OutputRelay(2,false);
				c_dataAcquisition.OutputRelay(3,false);	
				c_dataAcquisition.OutputRelay(4,false);	
				c_dataAcquisition.OutputRelay(5,false);	
				c_dataAcquisition.OutputRelay(5,false);	
				//<-
				switch (intFlowMeter)
				{
					// Meter n maps to relay n+1; for example meter 3 turns on relay 4.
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

				lblFlowSensor.Text = c_registry.arraySensors.GetValue(c_test.intControlValveFlowMeterToUse-1, 0).ToString();

				// Sends each configured flowmeter's channel with false to SetchannelModule.
				// SetSensorChannels then re-sends the pressure sensor channel and the selected
				// meter's channel.
				for (int i=1; i <= 4; i++)
				{
					if(c_registry.arraySensors.GetValue(i + 10 - 1, 0).ToString() != "-")
					{
						c_dataAcquisition.SetchannelModule(Convert.ToInt32(c_registry.arraySensors.GetValue(i + 10 - 1,4)),false);
					}
				}

				SetSensorChannels();
			}
		}

		private int SelectLargestFlowmeter()
		{
			// Checks from meter 4 down to meter 1 and selects the first configured one. If none of
			// meters 2–4 exist, meter 1 is selected without checking it, and SelectFlowMeter then
			// ignores it if it is "-".
			if(c_registry.arraySensors.GetValue(13, 0).ToString() != "-")
			{
				SelectFlowMeter(4);
				return 4;
			}
			else if(c_registry.arraySensors.GetValue(12, 0).ToString() != "-")
			{
				SelectFlowMeter(3);
				return 3;
			}
			else if(c_registry.arraySensors.GetValue(11, 0).ToString() != "-")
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
		#region DAQ-Analog-Output
		public void InitICPDasModules()
		{
			// Resets relays 6 and 7 and re-initialises the analog input modules. Called when the
			// screen opens and before every exit that leaves it for the menu.
			c_dataAcquisition.OutputRelayReset(6);
			c_dataAcquisition.OutputRelayReset(7);
			c_analogInputModule.InitAnalogInputModules();
		}
		#endregion

		private void SetDebugTexts()
		{
			if(lblDebug.Visible)
			{
				// Replaces the debug text each tick; RegelingHydrauliek appends its lines
				// afterwards in the same tick.
				lblDebug.Text = "Actuele druk : " + c_test.floatTestValue1a.ToString() + " bar";
				lblDebug.Text += "\n";

			}
		}

		#region timer
		private void timer1_Tick(object sender, EventArgs e)
		{
			// Order matters: reading must precede display and recording, and Test must run before
			// the trigger so the relay uses this tick's value.
			SetDebugTexts();
			DataAcquisition();
			DataAcquisitionBubble();
			PresentDataAcquisition();
			Test();

			// True while pressure is below a percentage of the target. Example: target 10 and
			// security 90 give a threshold of 9, so a reading of 8.5 sets the trigger and 9.2
			// clears it.
			bool blnTrigger = (c_test.floatTestValue1a < c_test.floatTestPressure / 100 * c_registry.stopPressureIncreasementSecurity);

			switch (c_test.TestMedium)
			{
				case c_enum.TestMedium.Liquid:
					// The trigger drives relay 7 for liquid and relay 8 for HP gas. LP air and
					// other media switch no relay here.
					c_dataAcquisition.OutputRelay(7, blnTrigger);
					break;
				case c_enum.TestMedium.HP_Gas:					
					c_dataAcquisition.OutputRelay(8, blnTrigger);
					break;
				case c_enum.TestMedium.LP_Air:					
					break;
				default:
					break;
			}
			//* wait for relief testpressure
			if(blnStartReliefTestPressure)
			{
				// Checked every tick after the reading, so the screen closes on the first tick the
				// pressure falls below the relief limit.
				WaitForReliefTestPressure();
			}
		}
		#endregion timer
		#region Dataacquisition
		private void DataAcquisition()
		{
			// Flow tests read flow into floatTestValue1a and pressure into floatTestValue2a. Other
			// tests read pressure into floatTestValue1a. Each result subtracts column 5 of the
			// sensor row, the offset written by ZeroTransmitter.
			if(c_test.TestSpecification == c_enum.TestSpecification.Control_SeatLeakage_Flow)
			{
				if(c_general.blnVTControlValvesAnalogFlowmeters)
				{
					// Analog flowmeters are not read here; the flow value stays 0 and the leakage
					// is entered later on a separate form.
					c_test.floatTestValue1a = 0;
				}
				else
				{
					if(!c_general.blnDemoVersion){floatTestValueNonRectified1a =  GetFlowValueNonRectified(c_test.intControlValveFlowMeterToUse);}
					c_test.floatTestValue1a = floatTestValueNonRectified1a - Convert.ToSingle(c_registry.arraySensors.GetValue(c_test.intControlValveFlowMeterToUse - 1 ,5));
				}
				
				if(!c_general.blnDemoVersion){floatTestValueNonRectified2a = GetPressureValueNonRectified(c_test.intSensorToUse);}
				c_test.floatTestValue2a = floatTestValueNonRectified2a - Convert.ToSingle(c_registry.arraySensors.GetValue(c_test.intSensorToUse - 1 ,5));

				floatTestValueOriginal = c_test.floatTestValue2a;
			}
			else  if(c_test.TestSpecification == c_enum.TestSpecification.Control_SeatLeakage_Bubble)
			{
				if(!c_general.blnDemoVersion){floatTestValueNonRectified1a = GetPressureValueNonRectified(c_test.intSensorToUse);}
				c_test.floatTestValue1a = floatTestValueNonRectified1a - Convert.ToSingle(c_registry.arraySensors.GetValue(c_test.intSensorToUse - 1 ,5));

				floatTestValueOriginal = c_test.floatTestValue1a;
			}
			else
			{
				if(!c_general.blnDemoVersion){floatTestValueNonRectified1a = GetPressureValueNonRectified(c_test.intSensorToUse);}
				// Outside inspector mode, or before the test starts, the displayed pressure simply
				// follows the offset reading.
				if(c_registry.blnInspectorMode == 0 || blnStartTest == false)
				{
					c_test.floatTestValue1a = floatTestValueNonRectified1a - Convert.ToSingle(c_registry.arraySensors.GetValue(c_test.intSensorToUse - 1 ,5));
				}
				else
				{
					// In inspector mode during a test the value moves down only when reading plus
					// system leakage is below it, and moves up whenever the reading exceeds it.
					// Example: held 10, leakage 0.2. A reading of 9.9 gives 10.1, so the value
					// stays 10; a reading of 9.7 gives 9.9, so it drops to 9.9.
					if(floatTestValueNonRectified1a - Convert.ToSingle(c_registry.arraySensors.GetValue(c_test.intSensorToUse - 1 ,5)) + floatSystemLeakage < c_test.floatTestValue1a)
					{
						c_test.floatTestValue1a = floatTestValueNonRectified1a - Convert.ToSingle(c_registry.arraySensors.GetValue(c_test.intSensorToUse - 1 ,5)) + floatSystemLeakage;
					}
					else  if(floatTestValueNonRectified1a - Convert.ToSingle(c_registry.arraySensors.GetValue(c_test.intSensorToUse - 1 ,5)) > c_test.floatTestValue1a)
					{
						c_test.floatTestValue1a = floatTestValueNonRectified1a - Convert.ToSingle(c_registry.arraySensors.GetValue(c_test.intSensorToUse - 1 ,5));
					}
				}
				
				floatTestValueOriginal = c_test.floatTestValue1a;
			}

			// Hydraulic clamping follows pressure only when the hardware option and the test's
			// proportional-control flag are both set.
			if(c_general.blnVTControlValvesUseHydraulics && c_test.blnMakeUseOfExistingProportionalControl)
			{
				RegelingHydrauliek();
			}
		}

		private void DataAcquisitionBubble()
		{
			// Bubble counting runs only in bubble tests after F1 has started it. Otherwise the
			// last rate stays on screen, unless it is -1.
			bool blnActive = (c_test.TestSpecification == c_enum.TestSpecification.Control_SeatLeakage_Bubble);

			if(blnActive && blnCountBubbles)
			{
				tSpanBubbleCounter = DateTime.Now - dtStartBubbleCounter;

				// Skips the rate when no time has passed, which would divide by zero.
				if(tSpanBubbleCounter.TotalMilliseconds != 0)
				{
					if(!c_general.blnDemoVersion) 
					{
						uint ui = c_dataAcquisition.CounterModule((short)5, (short)1);
						// Converts count over elapsed time into bubbles per minute. Example: 12
						// bubbles in 30 000 ms gives 12 / 30000 × 60000 = 24.
						c_test.intBubblesDropsPerMinute = Convert.ToInt32(ui / (float)tSpanBubbleCounter.TotalMilliseconds * 1000 * 60);
						lblBubbles.Text = ui.ToString();
					}
					else
					{
						c_test.intBubblesDropsPerMinute = Convert.ToInt32(intDemoBellenTeller / (float)tSpanBubbleCounter.TotalMilliseconds * 1000 * 60);
						lblBubbles.Text = intDemoBellenTeller.ToString();
					}
				}

				// Refreshes the rate text only when the sample count times the timer interval is a
				// whole second. Example: with a 100 ms interval, every tenth sample.
				// intMetingTeller grows only while a test runs.
				if((c_test.intMetingTeller * timer1.Interval) % 1000 == 0)
				{
					lblLeakageBubbles.Text = c_test.intBubblesDropsPerMinute.ToString() + " " + c_language.GetSingleTranslation("bubbles/min.");
				}
				// Stores the counting time in whole seconds, rounded by Convert.ToInt32.
				c_test.intLeakageTimeSeconds = Convert.ToInt32(tSpanBubbleCounter.TotalSeconds);
			}
			else  if(blnActive)
			{
				if(c_test.intBubblesDropsPerMinute != -1)
				{
					lblLeakageBubbles.Text = c_test.intBubblesDropsPerMinute.ToString() + " " + c_language.GetSingleTranslation("bubbles/min.");
				}
			}
		}

		private void PresentDataAcquisition()
		{
			if(c_test.TestSpecification == c_enum.TestSpecification.Control_SeatLeakage_Flow)
			{	
				// For flowmeter 11, the first meter, flow is shown with one decimal more than
				// roundingFlow for "0" and "0.0". "0.00" keeps two decimals, and any other
				// rounding string leaves both labels unchanged for this meter.
				if(c_test.intControlValveFlowMeterToUse == 11)
				{
					if(c_registry.roundingFlow == "0")
					{
						lblReading2.Text = c_category.ConvertFromLiterPerMinute(c_registry.flowDisplayUnit, c_test.floatTestValue1a).ToString("0.0") + " " + c_registry.flowDisplayUnit;
						lblReading1.Text = c_category.ConvertFromBar(c_registry.pressureDisplayUnit, c_test.floatTestValue2a).ToString(c_registry.roundingPressure) + " " + c_registry.pressureDisplayUnit;
					}
					else if(c_registry.roundingFlow == "0.0")
					{
						lblReading2.Text = c_category.ConvertFromLiterPerMinute(c_registry.flowDisplayUnit, c_test.floatTestValue1a).ToString("0.00") + " " + c_registry.flowDisplayUnit;
						lblReading1.Text = c_category.ConvertFromBar(c_registry.pressureDisplayUnit, c_test.floatTestValue2a).ToString(c_registry.roundingPressure) + " " + c_registry.pressureDisplayUnit;
					}
					else if(c_registry.roundingFlow == "0.00")
					{
						lblReading2.Text = c_category.ConvertFromLiterPerMinute(c_registry.flowDisplayUnit, c_test.floatTestValue1a).ToString("0.00") + " " + c_registry.flowDisplayUnit;
						lblReading1.Text = c_category.ConvertFromBar(c_registry.pressureDisplayUnit, c_test.floatTestValue2a).ToString(c_registry.roundingPressure) + " " + c_registry.pressureDisplayUnit;
					}
				}
				else
				{
					// Other meters use the configured rounding. lblReading2 shows flow and
					// lblReading1 shows pressure.
					lblReading2.Text = c_category.ConvertFromLiterPerMinute(c_registry.flowDisplayUnit, c_test.floatTestValue1a).ToString(c_registry.roundingFlow) + " " + c_registry.flowDisplayUnit;
					lblReading1.Text = c_category.ConvertFromBar(c_registry.pressureDisplayUnit, c_test.floatTestValue2a).ToString(c_registry.roundingPressure) + " " + c_registry.pressureDisplayUnit;
				}
			}
			else
			{
				lblReading1.Text = c_category.ConvertFromBar(c_registry.pressureDisplayUnit, c_test.floatTestValue1a).ToString(c_registry.roundingPressure) + " " + c_registry.pressureDisplayUnit;
			}

			if(lblActualPressureLarge.Visible)
			{
				// The large readout mirrors lblReading1, so it shows pressure in every
				// specification.
				lblActualPressureLarge.Text = lblReading1.Text;
			}
		}
		#endregion
		private void RestartBubbleCount()
		{
			// Restarts the rate from zero: new start time, hardware counter 5 reset (or the demo
			// count cleared), and the current pressure saved with the bubble result.
			blnCountBubbles = true;
			dtStartBubbleCounter = DateTime.Now;
			c_test.floatTestValueBubbleDrops = c_test.floatTestValue1a;

			if (!c_general.blnDemoVersion)
			{
				c_dataAcquisition.ResetCounterModule(5);
			}
			else
			{
				intDemoBellenTeller = 0;
			}
		}

		#region Test
		private void Test()
		{
			// Runs once, on the first tick, because the flag is then cleared.
			if(blnInitializeGraphic)
			{
				c_test.ResetForNewTest();
				blnInitializeGraphic = false;
			}

			// During stabilisation only the clock advances; no samples are stored.
			if(blnStartStabilisation && !blnStartTest)
			{
				tSpan = DateTime.Now - dtStart;
				lblTimeElapsed.Text = c_category.ConvertSecondsToMinuteSeconds(tSpan.TotalSeconds);
			}

			if(blnStartTest)
			{
				tSpan = DateTime.Now - dtStart;
				// Each tick while testing stores one sample at index intMetingTeller and then
				// increments it. GetNewRangeCheck reads the sample just stored, at
				// intMetingTeller-1.
				c_test.dblTestTimeSeconds = tSpan.TotalSeconds;
				lblTimeElapsed.Text = c_category.ConvertSecondsToMinuteSeconds(c_test.dblTestTimeSeconds);
				if(c_test.TestSpecification == c_enum.TestSpecification.Control_SeatLeakage_Flow)
				{		
					//->
					scatterPlot1a.PlotXYAppend(c_test.dblTestTimeSeconds, c_category.ConvertFromLiterPerMinute(c_registry.flowDisplayUnit, c_test.floatTestValue1a));
					scatterPlot2a.PlotXYAppend(c_test.dblTestTimeSeconds, c_category.ConvertFromBar(c_registry.pressureDisplayUnit, c_test.floatTestValue2a));
					c_test.floatArrayMeasurementsY1a[c_test.intMetingTeller] = c_test.floatTestValue1a;
					c_test.floatArrayMeasurementsX1a[c_test.intMetingTeller] = (float)c_test.dblTestTimeSeconds;
					c_test.floatArrayMeasurementsY2a[c_test.intMetingTeller] = c_test.floatTestValue2a;
					c_test.intMetingTeller++;
					//<-
					//->
					if(GetNewRangeCheck("xAxis1a"))
					{
						// Both time axes grow together, from c_category.GetMaxRange given the
						// current maximum, keeping the two graphs aligned.
						xAxis1a.Range = new NationalInstruments.UI.Range(0, c_category.GetMaxRange("s", Convert.ToInt32(xAxis1a.Range.Maximum), 0));
						xAxis2a.Range = new NationalInstruments.UI.Range(0, c_category.GetMaxRange("s", Convert.ToInt32(xAxis2a.Range.Maximum), 0));

						// Label format follows the new maximum: below 60 s seconds, below 3600
						// minutes:seconds, below 86400 hours:minutes:seconds, otherwise days as
						// well.
						if(xAxis1a.Range.Maximum < 60)
						{
							xAxis1a.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.TimeSpan, "ss");
							xAxis1a.Caption = lblInvisible31.Text + " [s]";
							xAxis2a.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.TimeSpan, "ss");
							xAxis2a.Caption = lblInvisible31.Text + " [s]";
						}
						else if(xAxis1a.Range.Maximum < 3600)
						{
							xAxis1a.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.TimeSpan, "mm:ss");
							xAxis1a.Caption = lblInvisible31.Text + " [m:s]";
							xAxis2a.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.TimeSpan, "mm:ss");
							xAxis2a.Caption = lblInvisible31.Text + " [m:s]";
						}
						else if(xAxis1a.Range.Maximum < 86400)
						{
							xAxis1a.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.TimeSpan, "HH:mm:ss");
							xAxis1a.Caption = lblInvisible31.Text + " [h:m:s]";
							xAxis2a.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.TimeSpan, "HH:mm:ss");
							xAxis2a.Caption = lblInvisible31.Text + " [h:m:s]";
						}
						else
						{
							xAxis1a.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.TimeSpan, "dd:HH:mm:ss");
							xAxis1a.Caption = lblInvisible31.Text + " [d:h:m:s]";
							xAxis2a.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.TimeSpan, "dd:HH:mm:ss");
							xAxis2a.Caption = lblInvisible31.Text + " [d:h:m:s]";
						}
					}
					//<-
					if(GetNewRangeCheck("yAxis1a"))
					{
						yAxis1a.Range = new NationalInstruments.UI.Range(0, c_category.GetMaxRange( c_registry.flowDisplayUnit, Convert.ToInt32(yAxis1a.Range.Maximum), 0));
					}
					if(GetNewRangeCheck("yAxis2a"))
					{
						yAxis2a.Range = new NationalInstruments.UI.Range(0, c_category.GetMaxRange(c_registry.pressureDisplayUnit, Convert.ToInt32(yAxis2a.Range.Maximum), 0));
					}
				}
				else
				{				
					//-> One sample per iteration 
					scatterPlot1a.PlotXYAppend(c_test.dblTestTimeSeconds, c_category.ConvertFromBar(c_registry.pressureDisplayUnit, c_test.floatTestValue1a));
					c_test.floatArrayMeasurementsY1a[c_test.intMetingTeller] = c_test.floatTestValue1a;
					c_test.floatArrayMeasurementsX1a[c_test.intMetingTeller] = (float)c_test.dblTestTimeSeconds;
					c_test.intMetingTeller++;
					//<-
					//->
					if(GetNewRangeCheck("xAxis1a"))
					{
						xAxis1a.Range = new NationalInstruments.UI.Range(0, c_category.GetMaxRange("s", Convert.ToInt32(xAxis1a.Range.Maximum), 0));
						if(xAxis1a.Range.Maximum < 60)
						{
							xAxis1a.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.TimeSpan, "ss");
							xAxis1a.Caption = lblInvisible31.Text + " [s]";
						}
						else if(xAxis1a.Range.Maximum < 3600)
						{
							xAxis1a.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.TimeSpan, "mm:ss");
							xAxis1a.Caption = lblInvisible31.Text + " [m:s]";
						}
						else if(xAxis1a.Range.Maximum < 86400)
						{
							xAxis1a.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.TimeSpan, "HH:mm:ss");
							xAxis1a.Caption = lblInvisible31.Text + " [h:m:s]";
						}
						else
						{
							xAxis1a.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.TimeSpan, "dd:HH:mm:ss");
							xAxis1a.Caption = lblInvisible31.Text + " [d:h:m:s]";
						}
					}
					//<-
					if(GetNewRangeCheck("yAxis1a"))
					{
						yAxis1a.Range = new NationalInstruments.UI.Range(0, c_category.GetMaxRange(c_registry.pressureDisplayUnit, Convert.ToInt32(yAxis1a.Range.Maximum), 0));
					}
				}

				// Warns once the counter reaches 95% of the array length. Example: length 1000
				// shows items left from 950 (49 left) until 998.
				if(c_test.intMetingTeller >= c_test.floatArrayMeasurementsX1a.Length * 0.95f && c_test.intMetingTeller < c_test.floatArrayMeasurementsX1a.Length - 1)
				{
					int intItems = c_test.floatArrayMeasurementsX1a.Length -1 - c_test.intMetingTeller;
					lblStartStop.Text = string.Format("Press [spacebar] to end test\nReaching maximum nr. of measurements. items left: {0}" , intItems.ToString());
				}

				// At length-1 the test stops and the limit flag blocks the start path, so the next
				// spacebar goes to the stop path.
				if(c_test.intMetingTeller >= c_test.floatArrayMeasurementsX1a.Length - 1)
				{
					blnStartTest = false;
					blnMaxNrOfMeasurementsReached = true;
					lblStartStop.Text = _MaxNrOfMeasurementsReached.Text;
					lblStartStop.Text += "\n" + lblInvisible18.Text;
				}
			}
		}
		/// <summary>
		/// Reports whether the newest sample exceeds 95% of the named axis maximum, after
		/// converting it from its default unit. Example: x maximum 60 and latest time 58 s gives 58
		/// &gt; 57, so true. Unknown axis names return false.
		/// </summary>
		private bool GetNewRangeCheck(string _strAxis)
		{
			bool blnReturnValue = false;
			string strFlowAxisUnit = "";
			string strPressureAxisUnit = "";

			if(c_test.TestSpecification == c_enum.TestSpecification.Control_SeatLeakage_Flow)
			{
				strFlowAxisUnit = c_registry.flowDisplayUnit;
				strPressureAxisUnit = c_registry.pressureDisplayUnit;
			}
			else
			{
				// Outside flow tests the Y1 axis holds pressure, so its unit is the pressure unit.
				// The Y2 unit stays empty, but yAxis2a is only checked in flow tests.
				strFlowAxisUnit = c_registry.pressureDisplayUnit;
			}

			if(_strAxis == "xAxis1a")
			{
				if(c_category.ConvertFromDefaultUnit("s",c_test.floatArrayMeasurementsX1a[c_test.intMetingTeller - 1]) > 0.95f * (float)xAxis1a.Range.Maximum)
				{
					blnReturnValue = true;
				}
			}
			else if (_strAxis == "yAxis1a")
			{
				if(c_category.ConvertFromDefaultUnit(strFlowAxisUnit , c_test.floatArrayMeasurementsY1a[c_test.intMetingTeller - 1]) > 0.95f * (float)yAxis1a.Range.Maximum)
				{
					blnReturnValue = true;
				}
			}
			else if (_strAxis == "yAxis2a")
			{
				if(c_category.ConvertFromDefaultUnit(strPressureAxisUnit , c_test.floatArrayMeasurementsY2a[c_test.intMetingTeller - 1]) > 0.95f * (float)yAxis2a.Range.Maximum)
				{
					blnReturnValue = true;
				}
			}
			
			return blnReturnValue;
		}
		#endregion Test

		private void WaitForReliefTestPressure()
		{
			// Acts once the reading used for control is below 2, in the same stored unit the
			// display converts from bar. Until then nothing happens and the next tick checks
			// again.
			if(floatTestValueOriginal < 2)
			{
				if(!c_general.blnDemoVersion)
				{
					if(c_general.blnVTControlValvesUseReducer)
					{
						// Refresh paints the waiting message before Thread.Sleep, which blocks the
						// UI thread, and with it the timer and input, for reducerWaitSeconds.
						lblStartStop.Text = String.Format(_PleaseWaitForXSeconds.Text, c_registry.reducerWaitSeconds.ToString());
						lblStartStop.Refresh(); 

						System.Threading.Thread.Sleep(c_registry.reducerWaitSeconds * 1000);
					}
			
					// After the wait the hydraulic pump is switched off and relays 6 and 7 are
					// reset. Demo mode skips all hardware.
					SchakelHydrolischePomp(false);
			
					c_dataAcquisition.OutputRelayReset(6); 
					c_dataAcquisition.OutputRelayReset(7); 
				}

				// 0 comes from Back and also clears the test specification. 1 comes from the
				// spacebar stop and keeps it. Any other value leaves the form open.
				if(intReturnMenu == 0)
				{
					c_test.TestSpecification = c_enum.TestSpecification.Unknown;
					form_controlvalvemenu form = new form_controlvalvemenu();
					form.MdiParent = MdiParent;
					form.Show();
					this.Close();
				}
				else if(intReturnMenu == 1)
				{
					form_controlvalvemenu form = new form_controlvalvemenu();
					form.MdiParent = MdiParent;
					form.Show();
					this.Close();
				}
			}
		}
		#region Hydraulic control
		private void RegelingHydrauliek()
		{
			// unitno 0 means no hydraulic unit: the output is held at 0 V and the pump is never
			// switched.
			if(c_controlvalvetest.unitno != 0)
			{
				if(floatTestValueOriginal > c_registry.pumpTurnOnSwitch)
				{
					// Force term scales pressure by the ratio of squared O-ring diameter to
					// squared cylinder diameter. Example: O-ring 50, cylinder 100, pressure 10
					// gives 2500 × 10 / 10000 = 2.5.
					float fKracht = Convert.ToSingle((Math.Pow(floatOringDiameter,2) )) * floatTestValueOriginal / Convert.ToSingle((Math.Pow(c_controlvalvetest.cylinderDiameter,2)));
					
					// Output is the pre-clamping voltage plus the force term scaled to 10 over
					// maxHydrolischeDruk, then limited to 0–10 V. Example: 3.18 + 10 × 2.5 / 200 =
					// 3.305 V.
					floatHydrolicAnalogOutput = floatPreClampingVoltage + 10 * fKracht / c_controlvalvetest.maxHydrolischeDruk;

					if(floatHydrolicAnalogOutput>10)
					{
						floatHydrolicAnalogOutput = 10;
					}
					else if(floatHydrolicAnalogOutput < 0)
					{
						floatHydrolicAnalogOutput = 0;
					}

					// Both branches write the output and switch the pump the same way; only a
					// change above 0.1 V moves the stored mark. The pump turns off below 0.1 V and
					// on otherwise, and only on a change of state.
					if(floatHydrolicAnalogOutput > floatHydrolicVoltageMark + 0.1f || floatHydrolicAnalogOutput < floatHydrolicVoltageMark - 0.1f)
					{
						if(!c_general.blnDemoVersion)
						{
							c_dataAcquisition.AnalogOutputModule(8,0,floatHydrolicAnalogOutput);
						}
						
						if(floatHydrolicAnalogOutput < 0.1f)
						{
							if(blnHydrolicControlEnabled)
							{
								blnHydrolicControlEnabled = false;
								SchakelHydrolischePomp(blnHydrolicControlEnabled);
							}
						}
						else
						{
							if(!blnHydrolicControlEnabled)
							{
								blnHydrolicControlEnabled = true;
								SchakelHydrolischePomp(blnHydrolicControlEnabled);
							}
						}

						floatHydrolicVoltageMark = floatHydrolicAnalogOutput;
					}
					else
					{
						
						if(!c_general.blnDemoVersion)
						{
							c_dataAcquisition.AnalogOutputModule(8, 0, floatHydrolicAnalogOutput);
						}
						
						if (floatHydrolicAnalogOutput < 0.1f)
						{
							if (blnHydrolicControlEnabled)
							{
								blnHydrolicControlEnabled = false;
								SchakelHydrolischePomp(blnHydrolicControlEnabled);
							}
						}
						else
						{
							if(!blnHydrolicControlEnabled)
							{
								blnHydrolicControlEnabled = true;
								SchakelHydrolischePomp(blnHydrolicControlEnabled);
							}
						}
					}
				}
				else
				{
					// Below the switch-on pressure the pump stays on until the pressure falls
					// under 90% of it. Example: switch 5 keeps it on until below 4.5.
					if(blnHydrolicControlEnabled)
					{
						//Check for overshoot door Valve control
						if(floatTestValueOriginal < c_registry.pumpTurnOnSwitch - c_registry.pumpTurnOnSwitch / 10)
						{
							blnHydrolicControlEnabled = false;
							SchakelHydrolischePomp(blnHydrolicControlEnabled);
						}
					}
				}
			}
			else
			{
				if(!c_general.blnDemoVersion)
				{
					c_dataAcquisition.AnalogOutputModule(8,0,0);
				}
			}

			if(lblDebug.Visible)
			{
				// Appended after SetDebugTexts has replaced the text earlier in the same tick.
				lblDebug.Text += "Hydraulic output : " + floatHydrolicAnalogOutput.ToString("0.000") + " V\n"; 
				lblDebug.Text += "Hydraulic control : " + blnHydrolicControlEnabled.ToString() + "\n"; 
				lblDebug.Text += "Hydraulic voltage mark : " + floatHydrolicVoltageMark.ToString() + " V\n";  
				lblDebug.Text += "Pre clamping force : " + floatPreClampingForce.ToString() + " ton\n"; 
				lblDebug.Text += "Pre clamping voltage : " + floatPreClampingVoltage.ToString() + " V\n"; 
			}
		}

		private void SchakelHydrolischePomp(bool blnSchakeling)
		{
			//->
			if(!c_general.blnDemoVersion)
			{
				if(c_controlvalvetest.unitno != 0)
				{
					// Relay 0 is the pump. Nothing is switched in demo mode or without a hydraulic
					// unit.
					c_dataAcquisition.OutputRelay((short)0, blnSchakeling);
				}
			}
			//<-
		}
		#endregion
		#region Dataacquisition
		private void SetSensorChannels()
		{
			// Sends the pressure sensor's channel (column 4) and, in flow tests, the selected
			// flowmeter's channel to SetchannelModule. Called at start and after every flowmeter
			// change.
			c_dataAcquisition.SetchannelModule(Convert.ToInt32(c_registry.arraySensors.GetValue(c_test.intSensorToUse - 1 ,4)));

			if(c_test.TestSpecification == c_enum.TestSpecification.Control_SeatLeakage_Flow)
			{
				c_dataAcquisition.SetchannelModule(Convert.ToInt32(c_registry.arraySensors.GetValue(c_test.intControlValveFlowMeterToUse - 1 ,4)));
			}
		}

		private float GetPressureValueNonRectified(int _intSensorNr)
		{
			float fReturnMeasuredValue = 0;
			int intportID;
			
			// Sensor row columns: 1 lower and 2 upper range in the unit named in column 3,
			// converted here to bar, and 4 the input port.
			float _LowerLimit = c_category.ConvertToBar(c_registry.arraySensors.GetValue(_intSensorNr - 1,3).ToString(), Convert.ToSingle(c_registry.arraySensors.GetValue(_intSensorNr - 1,1)));
			float _UpperLimit = c_category.ConvertToBar(c_registry.arraySensors.GetValue(_intSensorNr - 1,3).ToString(), Convert.ToSingle(c_registry.arraySensors.GetValue(_intSensorNr - 1,2)));
			intportID = Convert.ToInt16(c_registry.arraySensors.GetValue(_intSensorNr - 1,4));
			int intTransmitterSignal = -1;
			
			// Port 0–7 reads module 3 at that channel, 8–15 module 4 at port-8, and 16 or more
			// module 16 at port-16. Example: port 10 reads module 4 channel 2.
			if(intportID < 8) 
			{
				fReturnMeasuredValue = c_dataAcquisition.ReadAnalogInput(3,intportID);
				intTransmitterSignal = intTransmitterSignal1;
			}
			else if(intportID < 16) 
			{
				fReturnMeasuredValue = c_dataAcquisition.ReadAnalogInput(4,intportID - 8);
				intTransmitterSignal = intTransmitterSignal2;
			}
			else
			{
				fReturnMeasuredValue = c_dataAcquisition.ReadAnalogInput(16,intportID - 16);
				intTransmitterSignal = intTransmitterSignal3;
			}
			
			float fUppperLimit = 0;
			float fLowerLimit = 0;

			// Signal code picks the electrical span: 0 is 4–20, 1 is 0–5, 2 is 0–10. Any other
			// code throws, which escapes the timer tick.
			switch (intTransmitterSignal)
			{
				case 0:
					fUppperLimit = 20;
					fLowerLimit = 4;
					break;
				case 1:
					fUppperLimit = 5;
					fLowerLimit = 0;
					break;
				case 2:
					fUppperLimit = 10;
					fLowerLimit = 0;
					break;
				default:
					throw new ArgumentException(string.Format("Transmitter signal ({0}) unknown", intTransmitterSignal));
			}

			// Linear map from electrical span to sensor range. Example: 0–10 bar on 4–20 gives
			// scale 0.625 and offset -2.5, so a signal of 12 gives 5 bar.
			float fScale = (_UpperLimit - _LowerLimit) / (fUppperLimit - fLowerLimit);
			float fOffset = _LowerLimit - fLowerLimit * fScale;

			return fScale * fReturnMeasuredValue + fOffset;
		}

		private float GetFlowValueNonRectified(int _intSensorNr)
		{
			float fReturnMeasuredValue = 0;
			int intportID;

			// Same as GetPressureValueNonRectified, but the range is converted to litres per
			// minute, matching the flow display conversion.
			float _LowerLimit = c_category.ConvertToLiterPerMinute(c_registry.arraySensors.GetValue(_intSensorNr - 1, 3).ToString(), Convert.ToSingle(c_registry.arraySensors.GetValue(_intSensorNr - 1, 1)));
			float _UpperLimit = c_category.ConvertToLiterPerMinute(c_registry.arraySensors.GetValue(_intSensorNr - 1, 3).ToString(), Convert.ToSingle(c_registry.arraySensors.GetValue(_intSensorNr - 1, 2)));
			intportID = Convert.ToInt16(c_registry.arraySensors.GetValue(_intSensorNr - 1, 4));
			int intTransmitterSignal = -1;

			if (intportID < 8)
			{
				fReturnMeasuredValue = c_dataAcquisition.ReadAnalogInput(3, intportID);
				intTransmitterSignal = intTransmitterSignal1;
			}
			else if (intportID < 16)
			{
				fReturnMeasuredValue = c_dataAcquisition.ReadAnalogInput(4, intportID - 8);
				intTransmitterSignal = intTransmitterSignal2;
			}
			else
			{
				fReturnMeasuredValue = c_dataAcquisition.ReadAnalogInput(16, intportID - 16);
				intTransmitterSignal = intTransmitterSignal3;
			}

			float fUppperLimit = 0;
			float fLowerLimit = 0;

			switch (intTransmitterSignal)
			{
				case 0:
					fUppperLimit = 20;
					fLowerLimit = 4;
					break;
				case 1:
					fUppperLimit = 5;
					fLowerLimit = 0;
					break;
				case 2:
					fUppperLimit = 10;
					fLowerLimit = 0;
					break;
				default:
					throw new ArgumentException(string.Format("Transmitter signal ({0}) unknown", intTransmitterSignal));
			}

			float fScale = (_UpperLimit - _LowerLimit) / (fUppperLimit - fLowerLimit);
			float fOffset = _LowerLimit - fLowerLimit * fScale;

			return fScale * fReturnMeasuredValue + fOffset;
		}
		#endregion

		#region Sensors
		private void ZeroTransmitter()
		{
			string strSensor = "";
			string strValue = "";

			// Builds the settings key with a two-digit sensor number, for example sensor 3 becomes
			// "sensor03".
			if (c_test.intSensorToUse < 10)
			{
				strSensor = "0" + c_test.intSensorToUse.ToString();
			}
			else
			{
				strSensor = c_test.intSensorToUse.ToString();
			}
			// Rewrites all nine fields of the sensor row joined by semicolons, copying each
			// unchanged except field 5, which gets the current raw reading. DataAcquisition
			// subtracts that field, so the present pressure then reads zero.
			for (int i = 0; i <= 8; i++)
			{
				//->Lowervalue cal[5] 
				if (i == 5)
				{
					if (!c_general.blnDemoVersion)
					{
						floatTestValueNonRectified1a = GetPressureValueNonRectified(c_test.intSensorToUse);
					}
					strValue += floatTestValueNonRectified1a.ToString();
				}
				else
				{
					strValue += c_registry.arraySensors.GetValue(c_test.intSensorToUse - 1, i).ToString();
				}
				//<-Lowervalue cal[5] 

				if (i != 8)
				{
					strValue += ";";
				}
			}
			// Reloading the registry settings makes the new offset take effect on the next tick.
			c_registry.SaveSetting("sensor" + strSensor , strValue);
			c_registry.InitSettings();
		}
		#endregion
		#region Backbuttons
		private void btnBack_Click(object sender, EventArgs e)
		{
			Back();
		}
		
		private void Back()
		{
			// Liquid and HP gas body tests must vent first: the relief wait starts with
			// intReturnMenu 0 and the timer closes the form once the pressure drops. Other tests
			// clear the specification and leave at once.
			if(c_test.TestSpecification == c_enum.TestSpecification.Control_Body && (c_test.TestMedium == c_enum.TestMedium.Liquid || c_test.TestMedium == c_enum.TestMedium.HP_Gas))
			{
				intReturnMenu = 0;
				blnStartTest = false;
				lblStartStop.Text = lblInvisible16.Text; 
				blnStartReliefTestPressure = true; 
			}
			else
			{
				c_test.TestSpecification = c_enum.TestSpecification.Unknown;
				InitICPDasModules();
				form_controlvalvemenu form = new form_controlvalvemenu();
				form.MdiParent = MdiParent;
				form.Show();
				this.Close();
			}
		}
		#endregion

		#region Moveable
		public void moveable_MouseDown(object sender, MouseEventArgs e) 
		{
			// Left button starts a move and right button starts a resize; both record the press
			// point inside the control.
			if (e.Button == MouseButtons.Left)
			{
				_resizing = false;
				_moving = true;
				intX = e.X; intY = e.Y;	
			}
			else if (e.Button == MouseButtons.Right)
			{
				_moving = false;
				_resizing = true;
				// The size is taken at the press so the resize follows the total mouse travel
				// since then.
				startSize = (sender as Control).Size;
				intX = e.X; intY = e.Y;	
			}
			else
			{
				_resizing = false;
				_moving = false;
				return;
			}
		}

		public void moveable_MouseMove(object sender, MouseEventArgs e) 
		{
			if(_resizing)
			{
				// GetType() must equal the exact type, so derived controls are neither resized nor
				// moved.
				if (sender.GetType() == typeof(Label))
				{
					(sender as Label).Size = new Size(startSize.Width + (e.X - intX), startSize.Height + (e.Y - intY));
				}
			}
			else if(_moving)
			{
				if (sender.GetType() == typeof(Label))
				{
					((Label)sender).Left = ((Label)sender).Left + (e.X - intX);
					((Label)sender).Top =  ((Label)sender).Top + (e.Y - intY);
				}
				else if (sender.GetType() == typeof(ListBox))
				{
					((ListBox)sender).Left = ((ListBox)sender).Left + (e.X - intX);
					((ListBox)sender).Top =  ((ListBox)sender).Top + (e.Y - intY);
				}
				else if (sender.GetType() == typeof(Panel))
				{
					((Panel)sender).Left = ((Panel)sender).Left + (e.X - intX);
					((Panel)sender).Top =  ((Panel)sender).Top + (e.Y - intY);
				}
			}
		}


		public void moveable_MouseUp(object sender, MouseEventArgs e) 
		{
			// Releasing any button ends both move and resize.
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
		private void form_testscreen_control_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Releases the shop-air warning control, whose timer InitSettings started, whenever
			// the form closes, whichever path closed it.
			uCshopAirWarning.Cleanup(); 
		}

	}
}
