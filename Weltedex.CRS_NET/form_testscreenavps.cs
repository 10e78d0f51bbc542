/*
 * Runs a timer-driven automatic test screen. It ramps an analog output signal up and then down
 * while reading sensors through four ActiveX I/O module controls, plots travel and pressure
 * against the input signal on three scatter graphs, and stores each sample in shared arrays on
 * c_testavps. The constructor calls InitSettings unless construction is restricted. InitSettings
 * builds the title and captions from hidden text labels, opens the modules, selects input channels
 * and starts timer1 at step 1. Each tick reads inputs, shows them and appends plot points, then
 * runs the handler for intProcessStep: pre-test, confirm, increase, 5-second break, decrease,
 * 5-second break, end. EndTest, Escape and the back button all go through Back, which zeroes the
 * outputs, opens the menu form and closes this one; demo mode skips every hardware call.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Weltedex.ActionLog;
using Weltedex.Customer;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;

namespace Weltedex.CRS_NET 
{
    /// <summary>
    /// Summary description for form_testscreenavps.
    /// </summary>
    public class form_testscreenavps : BaseForm
    {		
        /// <summary>
        /// Max-travel display labels, refreshed every tick from c_testavps.floatMaxTravel, which
        /// IncreaseSignal clears and DataAcquisition raises.
        /// </summary>
        private Label lblReading5Max;
        private Label lblReading5MaxTitle;
        /// <summary>
        /// The lblInvisibleN labels and _ConfirmActiveActuator are never shown. Their Text serves
        /// only as a store: InitSettings, InitLabelsProperties and the step methods copy it into
        /// the title, prompts, button text and graph captions. Editing their Text in the designer
        /// therefore changes what the operator sees.
        /// </summary>
        private Label lblInvisible17;
        private Label lblInvisible18;

        /// <summary>
        /// timer1_Tick is the only place the process steps run. Nothing advances while the timer is
        /// off, which is the case in restricted construction.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblTimeElapsed;
        private System.Windows.Forms.Label lblBalk2;
        private System.Windows.Forms.Label lblBalk1;
        private System.Windows.Forms.Label lblBalk4;
        private System.Windows.Forms.Label lblBalk3;
        /// <summary>
        /// Panel holding the back button; internal rather than private, so other classes in the
        /// assembly can reach it.
        /// </summary>
        internal System.Windows.Forms.Panel panelButtonBack;
        private Weltedex.CRS_NET.CRS_Button btnBack;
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
        private System.Windows.Forms.Label lblDebug;
        private System.Windows.Forms.Label lblReading1Title;
        private System.Windows.Forms.Label lblReading1;
        private System.Windows.Forms.Label lblReading2Title;
        private System.Windows.Forms.Label lblReading2;
        private System.Windows.Forms.Label lblReading3Title;
        /// <summary>
        /// Module controls. InitICPDasModules gives X10 bus address 16 and X13 address 19; both are
        /// read as analog inputs in GetCalculatedTestValueNonRectified. X11 gets address 17 and
        /// drives digital channels 0 to 3. X12 gets address 18 and drives analog output channels 0
        /// to 2.
        /// </summary>
        private AxNAP7000XLib.AxNAP7000X axNAP7000X10;
        private AxNAP7000XLib.AxNAP7000X axNAP7000X12;
        private AxNAP7000XLib.AxNAP7000X axNAP7000X11;
        private System.Windows.Forms.Label lblReading4Title;
        private System.Windows.Forms.Label lblReading4;
        private System.Windows.Forms.Label lblReading5;
        private System.Windows.Forms.Label lblReading5Title;
        private System.Windows.Forms.Label lblReading3;
        /// <summary>
        /// btnOpen and btnDicht sit in panelKogelkraanDO, which the layout marks invisible inside
        /// the also invisible panel1.
        /// </summary>
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Button btnDicht;
        private System.Windows.Forms.Label lblCalculated1Title;
        private System.Windows.Forms.Label lblCalculated3;
        private System.Windows.Forms.Label lblCalculated3Title;
        private System.Windows.Forms.Panel panelKogelkraanDO;
        /// <summary>
        /// Receives focus after initialisation and after the open and dicht buttons.
        /// InitLabelsProperties sends it behind the other controls so it holds focus without
        /// covering them.
        /// </summary>
        private System.Windows.Forms.TextBox txtArrowEventCatch;
        /// <summary>
        /// Graph 1 plots travel against the input signal. Graph 2 plots travel against measured
        /// pressure, with a second plot for spring type 3. Graph 3 plots measured pressure against
        /// the input signal, also with a second plot for spring type 3.
        /// </summary>
        private ScatterGraph scatterGraph1;
        private ScatterPlot scatterPlot1;
        private XAxis xAxis1;
        private YAxis yAxis1;
        private System.Windows.Forms.Label lblInvisible14;
        private System.Windows.Forms.Label lblInvisible15;
        private System.Windows.Forms.Label lblInvisible16;
        private Weltedex.CRS_NET.CRS_Button btnStartTest;
        private System.Windows.Forms.Label lblComment1;
        private ScatterGraph scatterGraph2;
        private ScatterPlot scatterPlot2;
        private XAxis xAxis2;
        private YAxis yAxis2;
        private ScatterPlot scatterPlot3;
        private ScatterGraph scatterGraph3;
        private ScatterPlot scatterPlot4;
        private XAxis xAxis3;
        private YAxis yAxis3;
        private ScatterPlot scatterPlot5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private AxNAP7000XLib.AxNAP7000X axNAP7000X13;
        private System.Windows.Forms.Label lblInvisible19;
        private System.Windows.Forms.Label lblInvisible20;
        internal System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblInvisible21;
        private System.Windows.Forms.Label lblInvisible22;
        private System.Windows.Forms.Label lblInvisible23;
        private System.Windows.Forms.Label lblInvisible26;
        private System.Windows.Forms.Label lblInvisible25;
        private System.Windows.Forms.Label lblInvisible24;
        private System.Windows.Forms.Label lblInvisible29;
        private System.Windows.Forms.Label lblInvisible28;
        private System.Windows.Forms.Label lblInvisible27;
        private System.Windows.Forms.Label lblInvisible32;
        private System.Windows.Forms.Label lblInvisible31;
        private System.Windows.Forms.Label lblInvisible30;
        private System.Windows.Forms.Label lblInvisible33;
        private System.Windows.Forms.Label lblInvisible34;
        private System.Windows.Forms.Label lblInvisible36;
        private System.Windows.Forms.Label lblInvisible35;
        private System.Windows.Forms.Label lblInvisible40;
        private System.Windows.Forms.Label lblInvisible39;
        private System.Windows.Forms.Label lblInvisible38;

        /// <summary>
        /// Transmitter signal codes read from the registry in InitSettings. Code 3 chooses the
        /// scaling for channels read through X10 (below 24), code 4 for channels read through X13;
        /// 0, 1 and 2 select the cases in GetCalculatedTestValueNonRectified.
        /// </summary>
        int intTransmitterSignal3;
        int intTransmitterSignal4;

        /// <summary>
        /// True from the first IncreaseSignal tick until EndTest. While it is true, travel is
        /// measured relative to floatStartTravel, max travel is tracked and Test appends plot
        /// points.
        /// </summary>
        bool blnStartTest = false;
        /// <summary>
        /// Raw readings before offsets. Outside demo mode DataAcquisition overwrites them every
        /// tick; in demo mode only PageUp and PageDown change them.
        /// </summary>
        float floatTestValueNonRectified1 = 0;
        float floatTestValueNonRectified2 = 0;
        float floatTestValueNonRectified3 = 0;
        float floatTestValueNonRectified4 = 0;
        float floatTestValueNonRectified5 = 0;
        /// <summary>
        /// Copied from the raw travel reading on every tick while blnStartTest is false. The last
        /// value before the ramp starts therefore becomes the zero point for travel.
        /// </summary>
        float floatStartTravel = 0;
        float floatTestValueNonRectified6 = 0;

        /// <summary>
        /// Last values written to X12 output channels 0, 1 and 2. Channel 0 carries the field
        /// pressure set in IncreaseSignal. Channel 1 carries the ramp for test type 2, and channel
        /// 2 the ramp for types 3 and 4. Channel 2's value also feeds reading 4.
        /// </summary>
        float floatAnalogOutput1 = 0;
        float floatAnalogOutput2 = 0;
        float floatAnalogOutput3 = 0;

        /// <summary>
        /// dtBreak marks the start of the current 5-second break. dtStartTestTime is the time
        /// origin of the current ramp and is reset when the down-ramp begins.
        /// </summary>
        DateTime dtBreak;
        DateTime dtStartTestTime;

        /// <summary>
        /// One-shot guards. Each step method runs its setup block once while its flag is false,
        /// then sets the flag. Nothing resets these flags, so each setup runs once per form
        /// instance.
        /// </summary>
        bool blnStartPreTest = false;
        bool blnConfirmActiveActuator = false;
        bool blnStartIncreaseSignal = false;
        bool blnStartBreak1 = false;
        bool blnStartDecreaseSignal = false;
        bool blnStartBreak2 = false;
        bool blnStartEndTest = false;
        /// <summary>
        /// Makes Test call c_testavps.ResetForNewTest on the first tick only, before any sample is
        /// stored.
        /// </summary>
        bool blnInitializeGraphic = true;

        /// <summary>
        /// Remembered state of X11 channel 0, toggled by btnOpen_Click for test types other than 1.
        /// </summary>
        bool blnDigitalOutCh0 = false;

        /// <summary>
        /// Current step, dispatched in timer1_Tick as 1 to 7. InitSettings sets it to 1.
        /// btnStartTest_Click and the step methods only move it forward.
        /// </summary>
        int intProcessStep = 0;

        /// <summary>
        /// Home positions and sizes of the three graphs, captured in InitSettings. intPresentation
        /// (1 to 4) says which graph F3 has enlarged. It stays 0, so F3 does nothing, when
        /// InitSettings was skipped.
        /// </summary>
        Point point1;
        Point point2;
        Point point3;

        Size size1;
        Size size2;
        Size size3;
        int intPresentation;

        /// <summary>
        /// floatAnalogOutput is the current ramp voltage. floatAnalogOutputMark is its value when
        /// the current ramp began. floatStartAnalogOutput is the voltage for (min signal −
        /// deviation), where the up-ramp starts.
        /// </summary>
        float floatAnalogOutput = 0;
        float floatAnalogOutputMark = 0;
        float floatStartAnalogOutput = 0;
        private Label _ConfirmActiveActuator;

        /// <summary>
        /// Ramp slope in volts per millisecond. It is positive during IncreaseSignal and negated
        /// once when DecreaseSignal starts.
        /// </summary>
        float floatRcVoltPerMillisec = 0;
		
        public form_testscreenavps()
        {			
            InitializeComponent();

            // With c_general.blnRestrictConstruction set, only the layout is built. No module port
            // is opened, no title or caption is filled, and the test loop stays off.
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
            // components holds timer1, so disposing it stops and releases the timer. The child
            // controls, including the ActiveX modules, are disposed by base.Dispose.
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
        /// Builds the layout. The three graphs sit at x 520 and y 64, 280 and 496, each 416×208;
        /// these values become point1..3 and size1..3 for F3 cycling. Every plot keeps up to 90000
        /// history points, and every axis starts at range −1 to 9. The ActiveX module state comes
        /// from the form's resources between BeginInit and EndInit. Tick and KeyDown are wired here
        /// to timer1_Tick and testscreen_KeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(form_testscreenavps));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblReading1Title = new System.Windows.Forms.Label();
            this.lblBalk2 = new System.Windows.Forms.Label();
            this.lblBalk1 = new System.Windows.Forms.Label();
            this.lblReading1 = new System.Windows.Forms.Label();
            this.lblBalk4 = new System.Windows.Forms.Label();
            this.lblBalk3 = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblTimeElapsed = new System.Windows.Forms.Label();
            this.lblComment1 = new System.Windows.Forms.Label();
            this.lblReading4Title = new System.Windows.Forms.Label();
            this.lblReading4 = new System.Windows.Forms.Label();
            this.lblReading5 = new System.Windows.Forms.Label();
            this.lblReading5Title = new System.Windows.Forms.Label();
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
            this.axNAP7000X10 = new AxNAP7000XLib.AxNAP7000X();
            this.axNAP7000X12 = new AxNAP7000XLib.AxNAP7000X();
            this.axNAP7000X11 = new AxNAP7000XLib.AxNAP7000X();
            this.lblReading2Title = new System.Windows.Forms.Label();
            this.lblReading2 = new System.Windows.Forms.Label();
            this.lblReading3Title = new System.Windows.Forms.Label();
            this.lblReading3 = new System.Windows.Forms.Label();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnDicht = new System.Windows.Forms.Button();
            this.panelKogelkraanDO = new System.Windows.Forms.Panel();
            this.lblCalculated1Title = new System.Windows.Forms.Label();
            this.lblCalculated3 = new System.Windows.Forms.Label();
            this.lblCalculated3Title = new System.Windows.Forms.Label();
            this.txtArrowEventCatch = new System.Windows.Forms.TextBox();
            this.scatterGraph1 = new NationalInstruments.UI.WindowsForms.ScatterGraph();
            this.scatterPlot1 = new NationalInstruments.UI.ScatterPlot();
            this.xAxis1 = new NationalInstruments.UI.XAxis();
            this.yAxis1 = new NationalInstruments.UI.YAxis();
            this.lblInvisible14 = new System.Windows.Forms.Label();
            this.lblInvisible15 = new System.Windows.Forms.Label();
            this.lblInvisible16 = new System.Windows.Forms.Label();
            this.btnStartTest = new Weltedex.CRS_NET.CRS_Button();
            this.scatterGraph2 = new NationalInstruments.UI.WindowsForms.ScatterGraph();
            this.scatterPlot2 = new NationalInstruments.UI.ScatterPlot();
            this.xAxis2 = new NationalInstruments.UI.XAxis();
            this.yAxis2 = new NationalInstruments.UI.YAxis();
            this.scatterPlot3 = new NationalInstruments.UI.ScatterPlot();
            this.scatterGraph3 = new NationalInstruments.UI.WindowsForms.ScatterGraph();
            this.scatterPlot4 = new NationalInstruments.UI.ScatterPlot();
            this.xAxis3 = new NationalInstruments.UI.XAxis();
            this.yAxis3 = new NationalInstruments.UI.YAxis();
            this.scatterPlot5 = new NationalInstruments.UI.ScatterPlot();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblInvisible17 = new System.Windows.Forms.Label();
            this.lblInvisible18 = new System.Windows.Forms.Label();
            this.lblReading5Max = new System.Windows.Forms.Label();
            this.lblReading5MaxTitle = new System.Windows.Forms.Label();
            this.axNAP7000X13 = new AxNAP7000XLib.AxNAP7000X();
            this.lblInvisible19 = new System.Windows.Forms.Label();
            this.lblInvisible20 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblInvisible21 = new System.Windows.Forms.Label();
            this.lblInvisible22 = new System.Windows.Forms.Label();
            this.lblInvisible23 = new System.Windows.Forms.Label();
            this.lblInvisible26 = new System.Windows.Forms.Label();
            this.lblInvisible25 = new System.Windows.Forms.Label();
            this.lblInvisible24 = new System.Windows.Forms.Label();
            this.lblInvisible29 = new System.Windows.Forms.Label();
            this.lblInvisible28 = new System.Windows.Forms.Label();
            this.lblInvisible27 = new System.Windows.Forms.Label();
            this.lblInvisible32 = new System.Windows.Forms.Label();
            this.lblInvisible31 = new System.Windows.Forms.Label();
            this.lblInvisible30 = new System.Windows.Forms.Label();
            this.lblInvisible33 = new System.Windows.Forms.Label();
            this.lblInvisible34 = new System.Windows.Forms.Label();
            this._ConfirmActiveActuator = new System.Windows.Forms.Label();
            this.lblInvisible36 = new System.Windows.Forms.Label();
            this.lblInvisible35 = new System.Windows.Forms.Label();
            this.lblInvisible40 = new System.Windows.Forms.Label();
            this.lblInvisible39 = new System.Windows.Forms.Label();
            this.lblInvisible38 = new System.Windows.Forms.Label();
            this.panelButtonBack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axNAP7000X10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axNAP7000X12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axNAP7000X11)).BeginInit();
            this.panelKogelkraanDO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scatterGraph1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scatterGraph2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scatterGraph3)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axNAP7000X13)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblReading1Title
            // 
            this.lblReading1Title.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblReading1Title.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblReading1Title.Location = new System.Drawing.Point(6, 208);
            this.lblReading1Title.Name = "lblReading1Title";
            this.lblReading1Title.Size = new System.Drawing.Size(104, 24);
            this.lblReading1Title.TabIndex = 21;
            this.lblReading1Title.Text = "Field pressure";
            this.lblReading1Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // lblReading1
            // 
            this.lblReading1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblReading1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblReading1.Location = new System.Drawing.Point(6, 240);
            this.lblReading1.Name = "lblReading1";
            this.lblReading1.Size = new System.Drawing.Size(104, 24);
            this.lblReading1.TabIndex = 26;
            this.lblReading1.Text = "-";
            this.lblReading1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(66)), ((System.Byte)(110)));
            this.lblTitle.Location = new System.Drawing.Point(80, 16);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(736, 32);
            this.lblTitle.TabIndex = 41;
            this.lblTitle.Text = "Automatic test";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label10.Location = new System.Drawing.Point(8, 152);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(112, 24);
            this.label10.TabIndex = 46;
            this.label10.Text = "Time elapsed";
            this.label10.Visible = false;
            // 
            // lblTimeElapsed
            // 
            this.lblTimeElapsed.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTimeElapsed.Location = new System.Drawing.Point(8, 184);
            this.lblTimeElapsed.Name = "lblTimeElapsed";
            this.lblTimeElapsed.Size = new System.Drawing.Size(112, 24);
            this.lblTimeElapsed.TabIndex = 45;
            this.lblTimeElapsed.Text = "0:00";
            this.lblTimeElapsed.Visible = false;
            // 
            // lblComment1
            // 
            this.lblComment1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblComment1.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblComment1.Location = new System.Drawing.Point(80, 416);
            this.lblComment1.Name = "lblComment1";
            this.lblComment1.Size = new System.Drawing.Size(258, 50);
            this.lblComment1.TabIndex = 47;
            this.lblComment1.Text = "Press [spacebar] to end test";
            this.lblComment1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblReading4Title
            // 
            this.lblReading4Title.BackColor = System.Drawing.Color.RosyBrown;
            this.lblReading4Title.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblReading4Title.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblReading4Title.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblReading4Title.Location = new System.Drawing.Point(8, 8);
            this.lblReading4Title.Name = "lblReading4Title";
            this.lblReading4Title.Size = new System.Drawing.Size(120, 24);
            this.lblReading4Title.TabIndex = 54;
            this.lblReading4Title.Text = "Reading #4";
            this.lblReading4Title.Visible = false;
            // 
            // lblReading4
            // 
            this.lblReading4.BackColor = System.Drawing.Color.Transparent;
            this.lblReading4.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblReading4.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblReading4.Location = new System.Drawing.Point(144, 272);
            this.lblReading4.Name = "lblReading4";
            this.lblReading4.Size = new System.Drawing.Size(112, 24);
            this.lblReading4.TabIndex = 55;
            this.lblReading4.Text = "-";
            this.lblReading4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblReading5
            // 
            this.lblReading5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblReading5.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblReading5.Location = new System.Drawing.Point(312, 240);
            this.lblReading5.Name = "lblReading5";
            this.lblReading5.Size = new System.Drawing.Size(104, 24);
            this.lblReading5.TabIndex = 58;
            this.lblReading5.Text = "-";
            this.lblReading5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblReading5Title
            // 
            this.lblReading5Title.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblReading5Title.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblReading5Title.Location = new System.Drawing.Point(312, 208);
            this.lblReading5Title.Name = "lblReading5Title";
            this.lblReading5Title.Size = new System.Drawing.Size(104, 24);
            this.lblReading5Title.TabIndex = 57;
            this.lblReading5Title.Text = "Valve travel";
            this.lblReading5Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.lblDebug.Location = new System.Drawing.Point(664, 368);
            this.lblDebug.Name = "lblDebug";
            this.lblDebug.Size = new System.Drawing.Size(344, 384);
            this.lblDebug.TabIndex = 1017;
            this.lblDebug.Text = "-";
            this.lblDebug.Visible = false;
            // 
            // lblInvisible3
            // 
            this.lblInvisible3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible3.Location = new System.Drawing.Point(936, 48);
            this.lblInvisible3.Name = "lblInvisible3";
            this.lblInvisible3.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible3.TabIndex = 1023;
            this.lblInvisible3.Text = "kogelkraan";
            this.lblInvisible3.Visible = false;
            // 
            // lblInvisible4
            // 
            this.lblInvisible4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible4.Location = new System.Drawing.Point(936, 64);
            this.lblInvisible4.Name = "lblInvisible4";
            this.lblInvisible4.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible4.TabIndex = 1024;
            this.lblInvisible4.Text = "P/P";
            this.lblInvisible4.Visible = false;
            // 
            // lblInvisible5
            // 
            this.lblInvisible5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible5.Location = new System.Drawing.Point(936, 80);
            this.lblInvisible5.Name = "lblInvisible5";
            this.lblInvisible5.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible5.TabIndex = 1025;
            this.lblInvisible5.Text = "I/P";
            this.lblInvisible5.Visible = false;
            // 
            // lblInvisible6
            // 
            this.lblInvisible6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible6.Location = new System.Drawing.Point(936, 96);
            this.lblInvisible6.Name = "lblInvisible6";
            this.lblInvisible6.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible6.TabIndex = 1027;
            this.lblInvisible6.Text = "Increasing signal";
            this.lblInvisible6.Visible = false;
            // 
            // lblInvisible7
            // 
            this.lblInvisible7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible7.Location = new System.Drawing.Point(936, 112);
            this.lblInvisible7.Name = "lblInvisible7";
            this.lblInvisible7.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible7.TabIndex = 1028;
            this.lblInvisible7.Text = "Decreasing signal";
            this.lblInvisible7.Visible = false;
            // 
            // lblInvisible8
            // 
            this.lblInvisible8.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible8.Location = new System.Drawing.Point(936, 128);
            this.lblInvisible8.Name = "lblInvisible8";
            this.lblInvisible8.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible8.TabIndex = 1031;
            this.lblInvisible8.Text = "Ready to test";
            this.lblInvisible8.Visible = false;
            // 
            // lblInvisible9
            // 
            this.lblInvisible9.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible9.Location = new System.Drawing.Point(936, 144);
            this.lblInvisible9.Name = "lblInvisible9";
            this.lblInvisible9.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible9.TabIndex = 1032;
            this.lblInvisible9.Text = "End test";
            this.lblInvisible9.Visible = false;
            // 
            // lblInvisible10
            // 
            this.lblInvisible10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible10.Location = new System.Drawing.Point(936, 160);
            this.lblInvisible10.Name = "lblInvisible10";
            this.lblInvisible10.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible10.TabIndex = 1033;
            this.lblInvisible10.Text = "Interval 5 seconds";
            this.lblInvisible10.Visible = false;
            // 
            // lblInvisible11
            // 
            this.lblInvisible11.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible11.Location = new System.Drawing.Point(936, 176);
            this.lblInvisible11.Name = "lblInvisible11";
            this.lblInvisible11.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible11.TabIndex = 1035;
            this.lblInvisible11.Text = "Start test";
            this.lblInvisible11.Visible = false;
            // 
            // lblInvisible12
            // 
            this.lblInvisible12.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible12.Location = new System.Drawing.Point(936, 192);
            this.lblInvisible12.Name = "lblInvisible12";
            this.lblInvisible12.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible12.TabIndex = 1036;
            this.lblInvisible12.Text = "Stop test";
            this.lblInvisible12.Visible = false;
            // 
            // axNAP7000X10
            // 
            this.axNAP7000X10.Enabled = true;
            this.axNAP7000X10.Location = new System.Drawing.Point(520, 16);
            this.axNAP7000X10.Name = "axNAP7000X10";
            this.axNAP7000X10.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axNAP7000X10.OcxState")));
            this.axNAP7000X10.Size = new System.Drawing.Size(25, 25);
            this.axNAP7000X10.TabIndex = 1041;
            // 
            // axNAP7000X12
            // 
            this.axNAP7000X12.Enabled = true;
            this.axNAP7000X12.Location = new System.Drawing.Point(584, 16);
            this.axNAP7000X12.Name = "axNAP7000X12";
            this.axNAP7000X12.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axNAP7000X12.OcxState")));
            this.axNAP7000X12.Size = new System.Drawing.Size(25, 25);
            this.axNAP7000X12.TabIndex = 1042;
            // 
            // axNAP7000X11
            // 
            this.axNAP7000X11.Enabled = true;
            this.axNAP7000X11.Location = new System.Drawing.Point(552, 16);
            this.axNAP7000X11.Name = "axNAP7000X11";
            this.axNAP7000X11.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axNAP7000X11.OcxState")));
            this.axNAP7000X11.Size = new System.Drawing.Size(25, 25);
            this.axNAP7000X11.TabIndex = 1044;
            // 
            // lblReading2Title
            // 
            this.lblReading2Title.BackColor = System.Drawing.Color.Transparent;
            this.lblReading2Title.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblReading2Title.Location = new System.Drawing.Point(73, 36);
            this.lblReading2Title.Name = "lblReading2Title";
            this.lblReading2Title.Size = new System.Drawing.Size(200, 28);
            this.lblReading2Title.TabIndex = 1100;
            this.lblReading2Title.Text = "Actuator measured pressure";
            // 
            // lblReading2
            // 
            this.lblReading2.BackColor = System.Drawing.Color.Transparent;
            this.lblReading2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblReading2.Location = new System.Drawing.Point(280, 36);
            this.lblReading2.Name = "lblReading2";
            this.lblReading2.Size = new System.Drawing.Size(88, 28);
            this.lblReading2.TabIndex = 1101;
            this.lblReading2.Text = "-";
            // 
            // lblReading3Title
            // 
            this.lblReading3Title.BackColor = System.Drawing.Color.Transparent;
            this.lblReading3Title.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblReading3Title.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblReading3Title.Location = new System.Drawing.Point(73, 105);
            this.lblReading3Title.Name = "lblReading3Title";
            this.lblReading3Title.Size = new System.Drawing.Size(200, 31);
            this.lblReading3Title.TabIndex = 1102;
            this.lblReading3Title.Text = "Actuator measured pressure";
            // 
            // lblReading3
            // 
            this.lblReading3.BackColor = System.Drawing.Color.Transparent;
            this.lblReading3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblReading3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblReading3.Location = new System.Drawing.Point(280, 105);
            this.lblReading3.Name = "lblReading3";
            this.lblReading3.Size = new System.Drawing.Size(88, 31);
            this.lblReading3.TabIndex = 1109;
            this.lblReading3.Text = "-";
            // 
            // btnOpen
            // 
            this.btnOpen.BackColor = System.Drawing.SystemColors.Control;
            this.btnOpen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOpen.Location = new System.Drawing.Point(8, 8);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(96, 23);
            this.btnOpen.TabIndex = 1113;
            this.btnOpen.Text = "open";
            this.btnOpen.UseVisualStyleBackColor = false;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnDicht
            // 
            this.btnDicht.BackColor = System.Drawing.SystemColors.Control;
            this.btnDicht.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDicht.Location = new System.Drawing.Point(8, 40);
            this.btnDicht.Name = "btnDicht";
            this.btnDicht.Size = new System.Drawing.Size(96, 23);
            this.btnDicht.TabIndex = 1114;
            this.btnDicht.Text = "dicht";
            this.btnDicht.UseVisualStyleBackColor = false;
            this.btnDicht.Click += new System.EventHandler(this.btnDicht_Click);
            // 
            // panelKogelkraanDO
            // 
            this.panelKogelkraanDO.Controls.Add(this.btnOpen);
            this.panelKogelkraanDO.Controls.Add(this.btnDicht);
            this.panelKogelkraanDO.Location = new System.Drawing.Point(8, 72);
            this.panelKogelkraanDO.Name = "panelKogelkraanDO";
            this.panelKogelkraanDO.Size = new System.Drawing.Size(112, 72);
            this.panelKogelkraanDO.TabIndex = 1115;
            this.panelKogelkraanDO.Visible = false;
            // 
            // lblCalculated1Title
            // 
            this.lblCalculated1Title.BackColor = System.Drawing.Color.RosyBrown;
            this.lblCalculated1Title.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCalculated1Title.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCalculated1Title.Location = new System.Drawing.Point(120, -56);
            this.lblCalculated1Title.Name = "lblCalculated1Title";
            this.lblCalculated1Title.Size = new System.Drawing.Size(160, 49);
            this.lblCalculated1Title.TabIndex = 27;
            this.lblCalculated1Title.Text = "Calculated";
            this.lblCalculated1Title.Visible = false;
            // 
            // lblCalculated3
            // 
            this.lblCalculated3.BackColor = System.Drawing.Color.Transparent;
            this.lblCalculated3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCalculated3.Location = new System.Drawing.Point(144, 272);
            this.lblCalculated3.Name = "lblCalculated3";
            this.lblCalculated3.Size = new System.Drawing.Size(112, 24);
            this.lblCalculated3.TabIndex = 1114;
            this.lblCalculated3.Text = "-";
            this.lblCalculated3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblCalculated3Title
            // 
            this.lblCalculated3Title.BackColor = System.Drawing.Color.Transparent;
            this.lblCalculated3Title.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCalculated3Title.Location = new System.Drawing.Point(144, 240);
            this.lblCalculated3Title.Name = "lblCalculated3Title";
            this.lblCalculated3Title.Size = new System.Drawing.Size(112, 24);
            this.lblCalculated3Title.TabIndex = 1113;
            this.lblCalculated3Title.Text = "Input pressure";
            this.lblCalculated3Title.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtArrowEventCatch
            // 
            this.txtArrowEventCatch.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.txtArrowEventCatch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtArrowEventCatch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtArrowEventCatch.Location = new System.Drawing.Point(88, 112);
            this.txtArrowEventCatch.Multiline = true;
            this.txtArrowEventCatch.Name = "txtArrowEventCatch";
            this.txtArrowEventCatch.Size = new System.Drawing.Size(256, 48);
            this.txtArrowEventCatch.TabIndex = 0;
            this.txtArrowEventCatch.Text = "Dit is een (multiline-)textbox dat ervoor zorgt dat bij ontvangst van Focus de ke" +
                "ydown-events van de pijltjestoetsen altijd juist worden ontvangen";
            // 
            // scatterGraph1
            // 
            this.scatterGraph1.BackColor = System.Drawing.Color.Transparent;
            this.scatterGraph1.Caption = "Graph 1";
            this.scatterGraph1.CaptionBackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.scatterGraph1.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.scatterGraph1.CaptionPosition = NationalInstruments.UI.CaptionPosition.Top;
            this.scatterGraph1.InteractionMode = ((NationalInstruments.UI.GraphInteractionModes)((((((((NationalInstruments.UI.GraphInteractionModes.ZoomX | NationalInstruments.UI.GraphInteractionModes.ZoomY) 
            | NationalInstruments.UI.GraphInteractionModes.ZoomAroundPoint) 
            | NationalInstruments.UI.GraphInteractionModes.PanX) 
            | NationalInstruments.UI.GraphInteractionModes.PanY) 
            | NationalInstruments.UI.GraphInteractionModes.DragCursor) 
            | NationalInstruments.UI.GraphInteractionModes.DragAnnotationCaption) 
            | NationalInstruments.UI.GraphInteractionModes.EditRange)));
            this.scatterGraph1.Location = new System.Drawing.Point(520, 64);
            this.scatterGraph1.Name = "scatterGraph1";
            this.scatterGraph1.PlotAreaColor = System.Drawing.Color.White;
            this.scatterGraph1.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[] {
            this.scatterPlot1});
            this.scatterGraph1.SelectionColor = System.Drawing.Color.MidnightBlue;
            this.scatterGraph1.Size = new System.Drawing.Size(416, 208);
            this.scatterGraph1.TabIndex = 1124;
            this.scatterGraph1.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxis1});
            this.scatterGraph1.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxis1});
            // 
            // scatterPlot1
            // 
            this.scatterPlot1.AntiAliased = true;
            this.scatterPlot1.HistoryCapacity = 90000;
            this.scatterPlot1.LineColor = System.Drawing.Color.Green;
            this.scatterPlot1.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserColor;
            this.scatterPlot1.XAxis = this.xAxis1;
            this.scatterPlot1.YAxis = this.yAxis1;
            // 
            // xAxis1
            // 
            this.xAxis1.Caption = "pressure [bar]";
            this.xAxis1.CaptionBackColor = System.Drawing.Color.Silver;
            this.xAxis1.MajorDivisions.GridColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.xAxis1.MajorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.xAxis1.MajorDivisions.GridVisible = true;
            this.xAxis1.MinimumHeight = 1;
            this.xAxis1.MinorDivisions.GridColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.xAxis1.MinorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.xAxis1.MinorDivisions.GridVisible = true;
            this.xAxis1.MinorDivisions.TickVisible = true;
            this.xAxis1.OriginLineColor = System.Drawing.Color.Gray;
            this.xAxis1.OriginLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.xAxis1.OriginLineVisible = true;
            this.xAxis1.Range = new NationalInstruments.UI.Range(-1, 9);
            // 
            // yAxis1
            // 
            this.yAxis1.Caption = "travel [mm]";
            this.yAxis1.CaptionBackColor = System.Drawing.Color.Silver;
            this.yAxis1.MajorDivisions.GridColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.yAxis1.MajorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.yAxis1.MajorDivisions.GridVisible = true;
            this.yAxis1.MinorDivisions.GridColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.yAxis1.MinorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.yAxis1.MinorDivisions.GridVisible = true;
            this.yAxis1.OriginLineColor = System.Drawing.Color.Gray;
            this.yAxis1.OriginLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.yAxis1.OriginLineVisible = true;
            this.yAxis1.Range = new NationalInstruments.UI.Range(-1, 9);
            // 
            // lblInvisible14
            // 
            this.lblInvisible14.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible14.Location = new System.Drawing.Point(936, 208);
            this.lblInvisible14.Name = "lblInvisible14";
            this.lblInvisible14.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible14.TabIndex = 1125;
            this.lblInvisible14.Text = "Spring to open";
            this.lblInvisible14.Visible = false;
            // 
            // lblInvisible15
            // 
            this.lblInvisible15.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible15.Location = new System.Drawing.Point(936, 224);
            this.lblInvisible15.Name = "lblInvisible15";
            this.lblInvisible15.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible15.TabIndex = 1126;
            this.lblInvisible15.Text = "Spring to close";
            this.lblInvisible15.Visible = false;
            // 
            // lblInvisible16
            // 
            this.lblInvisible16.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible16.Location = new System.Drawing.Point(936, 240);
            this.lblInvisible16.Name = "lblInvisible16";
            this.lblInvisible16.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible16.TabIndex = 1127;
            this.lblInvisible16.Text = "Double acting";
            this.lblInvisible16.Visible = false;
            // 
            // btnStartTest
            // 
            this.btnStartTest.BackColor = System.Drawing.SystemColors.Control;
            this.btnStartTest.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnStartTest.BackgroundImage")));
            this.btnStartTest.DisplayFocusCues = false;
            this.btnStartTest.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnStartTest.ForeColor = System.Drawing.Color.Black;
            this.btnStartTest.Location = new System.Drawing.Point(80, 480);
            this.btnStartTest.Name = "btnStartTest";
            this.btnStartTest.Size = new System.Drawing.Size(258, 50);
            this.btnStartTest.TabIndex = 0;
            this.btnStartTest.Text = "Start test";
            this.btnStartTest.UseVisualStyleBackColor = false;
            this.btnStartTest.Click += new System.EventHandler(this.btnStartTest_Click);
            // 
            // scatterGraph2
            // 
            this.scatterGraph2.BackColor = System.Drawing.Color.Transparent;
            this.scatterGraph2.Caption = "Graph 2";
            this.scatterGraph2.CaptionBackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.scatterGraph2.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.scatterGraph2.CaptionPosition = NationalInstruments.UI.CaptionPosition.Top;
            this.scatterGraph2.InteractionMode = ((NationalInstruments.UI.GraphInteractionModes)((((((((NationalInstruments.UI.GraphInteractionModes.ZoomX | NationalInstruments.UI.GraphInteractionModes.ZoomY) 
            | NationalInstruments.UI.GraphInteractionModes.ZoomAroundPoint) 
            | NationalInstruments.UI.GraphInteractionModes.PanX) 
            | NationalInstruments.UI.GraphInteractionModes.PanY) 
            | NationalInstruments.UI.GraphInteractionModes.DragCursor) 
            | NationalInstruments.UI.GraphInteractionModes.DragAnnotationCaption) 
            | NationalInstruments.UI.GraphInteractionModes.EditRange)));
            this.scatterGraph2.Location = new System.Drawing.Point(520, 280);
            this.scatterGraph2.Name = "scatterGraph2";
            this.scatterGraph2.PlotAreaColor = System.Drawing.Color.White;
            this.scatterGraph2.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[] {
            this.scatterPlot2,
            this.scatterPlot3});
            this.scatterGraph2.SelectionColor = System.Drawing.Color.MidnightBlue;
            this.scatterGraph2.Size = new System.Drawing.Size(416, 208);
            this.scatterGraph2.TabIndex = 1128;
            this.scatterGraph2.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxis2});
            this.scatterGraph2.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxis2});
            // 
            // scatterPlot2
            // 
            this.scatterPlot2.AntiAliased = true;
            this.scatterPlot2.HistoryCapacity = 90000;
            this.scatterPlot2.LineColor = System.Drawing.Color.Green;
            this.scatterPlot2.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserColor;
            this.scatterPlot2.XAxis = this.xAxis2;
            this.scatterPlot2.YAxis = this.yAxis2;
            // 
            // xAxis2
            // 
            this.xAxis2.Caption = "pressure [bar]";
            this.xAxis2.CaptionBackColor = System.Drawing.Color.Silver;
            this.xAxis2.MajorDivisions.GridColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.xAxis2.MajorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.xAxis2.MajorDivisions.GridVisible = true;
            this.xAxis2.MinimumHeight = 1;
            this.xAxis2.MinorDivisions.GridColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.xAxis2.MinorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.xAxis2.MinorDivisions.GridVisible = true;
            this.xAxis2.MinorDivisions.TickVisible = true;
            this.xAxis2.OriginLineColor = System.Drawing.Color.Gray;
            this.xAxis2.OriginLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.xAxis2.OriginLineVisible = true;
            this.xAxis2.Range = new NationalInstruments.UI.Range(-1, 9);
            // 
            // yAxis2
            // 
            this.yAxis2.Caption = "travel [mm]";
            this.yAxis2.CaptionBackColor = System.Drawing.Color.Silver;
            this.yAxis2.MajorDivisions.GridColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.yAxis2.MajorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.yAxis2.MajorDivisions.GridVisible = true;
            this.yAxis2.MinorDivisions.GridColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.yAxis2.MinorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.yAxis2.MinorDivisions.GridVisible = true;
            this.yAxis2.OriginLineColor = System.Drawing.Color.Gray;
            this.yAxis2.OriginLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.yAxis2.OriginLineVisible = true;
            this.yAxis2.Range = new NationalInstruments.UI.Range(-1, 9);
            // 
            // scatterPlot3
            // 
            this.scatterPlot3.AntiAliased = true;
            this.scatterPlot3.HistoryCapacity = 90000;
            this.scatterPlot3.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
            this.scatterPlot3.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserColor;
            this.scatterPlot3.XAxis = this.xAxis2;
            this.scatterPlot3.YAxis = this.yAxis2;
            // 
            // scatterGraph3
            // 
            this.scatterGraph3.BackColor = System.Drawing.Color.Transparent;
            this.scatterGraph3.Caption = "Graph 3";
            this.scatterGraph3.CaptionBackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.scatterGraph3.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.scatterGraph3.CaptionPosition = NationalInstruments.UI.CaptionPosition.Top;
            this.scatterGraph3.InteractionMode = ((NationalInstruments.UI.GraphInteractionModes)((((((((NationalInstruments.UI.GraphInteractionModes.ZoomX | NationalInstruments.UI.GraphInteractionModes.ZoomY) 
            | NationalInstruments.UI.GraphInteractionModes.ZoomAroundPoint) 
            | NationalInstruments.UI.GraphInteractionModes.PanX) 
            | NationalInstruments.UI.GraphInteractionModes.PanY) 
            | NationalInstruments.UI.GraphInteractionModes.DragCursor) 
            | NationalInstruments.UI.GraphInteractionModes.DragAnnotationCaption) 
            | NationalInstruments.UI.GraphInteractionModes.EditRange)));
            this.scatterGraph3.Location = new System.Drawing.Point(520, 496);
            this.scatterGraph3.Name = "scatterGraph3";
            this.scatterGraph3.PlotAreaColor = System.Drawing.Color.White;
            this.scatterGraph3.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[] {
            this.scatterPlot4,
            this.scatterPlot5});
            this.scatterGraph3.SelectionColor = System.Drawing.Color.MidnightBlue;
            this.scatterGraph3.Size = new System.Drawing.Size(416, 208);
            this.scatterGraph3.TabIndex = 1129;
            this.scatterGraph3.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxis3});
            this.scatterGraph3.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxis3});
            // 
            // scatterPlot4
            // 
            this.scatterPlot4.AntiAliased = true;
            this.scatterPlot4.HistoryCapacity = 90000;
            this.scatterPlot4.LineColor = System.Drawing.Color.Green;
            this.scatterPlot4.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserColor;
            this.scatterPlot4.XAxis = this.xAxis3;
            this.scatterPlot4.YAxis = this.yAxis3;
            // 
            // xAxis3
            // 
            this.xAxis3.Caption = "pressure [bar]";
            this.xAxis3.CaptionBackColor = System.Drawing.Color.Silver;
            this.xAxis3.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.xAxis3.MajorDivisions.GridColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.xAxis3.MajorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.xAxis3.MajorDivisions.GridVisible = true;
            this.xAxis3.MinimumHeight = 1;
            this.xAxis3.MinorDivisions.GridColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.xAxis3.MinorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.xAxis3.MinorDivisions.GridVisible = true;
            this.xAxis3.MinorDivisions.TickVisible = true;
            this.xAxis3.OriginLineColor = System.Drawing.Color.Gray;
            this.xAxis3.OriginLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.xAxis3.OriginLineVisible = true;
            this.xAxis3.Range = new NationalInstruments.UI.Range(-1, 9);
            // 
            // yAxis3
            // 
            this.yAxis3.Caption = "travel [mm]";
            this.yAxis3.CaptionBackColor = System.Drawing.Color.Silver;
            this.yAxis3.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.yAxis3.MajorDivisions.GridColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.yAxis3.MajorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.yAxis3.MajorDivisions.GridVisible = true;
            this.yAxis3.MinorDivisions.GridColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.yAxis3.MinorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.yAxis3.MinorDivisions.GridVisible = true;
            this.yAxis3.OriginLineColor = System.Drawing.Color.Gray;
            this.yAxis3.OriginLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.yAxis3.OriginLineVisible = true;
            this.yAxis3.Range = new NationalInstruments.UI.Range(-1, 9);
            // 
            // scatterPlot5
            // 
            this.scatterPlot5.AntiAliased = true;
            this.scatterPlot5.HistoryCapacity = 90000;
            this.scatterPlot5.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
            this.scatterPlot5.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserColor;
            this.scatterPlot5.XAxis = this.xAxis3;
            this.scatterPlot5.YAxis = this.yAxis3;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(80, 96);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(432, 560);
            this.label1.TabIndex = 1130;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.panel1.Controls.Add(this.lblCalculated1Title);
            this.panel1.Controls.Add(this.lblTimeElapsed);
            this.panel1.Controls.Add(this.lblReading4Title);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.panelKogelkraanDO);
            this.panel1.Location = new System.Drawing.Point(856, 536);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(144, 216);
            this.panel1.TabIndex = 1132;
            this.panel1.Visible = false;
            // 
            // lblInvisible17
            // 
            this.lblInvisible17.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible17.Location = new System.Drawing.Point(936, 256);
            this.lblInvisible17.Name = "lblInvisible17";
            this.lblInvisible17.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible17.TabIndex = 1136;
            this.lblInvisible17.Text = "Input current";
            this.lblInvisible17.Visible = false;
            // 
            // lblInvisible18
            // 
            this.lblInvisible18.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible18.Location = new System.Drawing.Point(936, 272);
            this.lblInvisible18.Name = "lblInvisible18";
            this.lblInvisible18.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible18.TabIndex = 1137;
            this.lblInvisible18.Text = "Input pressure";
            this.lblInvisible18.Visible = false;
            // 
            // lblReading5Max
            // 
            this.lblReading5Max.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblReading5Max.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblReading5Max.Location = new System.Drawing.Point(312, 312);
            this.lblReading5Max.Name = "lblReading5Max";
            this.lblReading5Max.Size = new System.Drawing.Size(104, 24);
            this.lblReading5Max.TabIndex = 1138;
            this.lblReading5Max.Text = "-";
            this.lblReading5Max.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblReading5MaxTitle
            // 
            this.lblReading5MaxTitle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblReading5MaxTitle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblReading5MaxTitle.Location = new System.Drawing.Point(312, 280);
            this.lblReading5MaxTitle.Name = "lblReading5MaxTitle";
            this.lblReading5MaxTitle.Size = new System.Drawing.Size(104, 24);
            this.lblReading5MaxTitle.TabIndex = 1139;
            this.lblReading5MaxTitle.Text = "Max. travel";
            this.lblReading5MaxTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // axNAP7000X13
            // 
            this.axNAP7000X13.Enabled = true;
            this.axNAP7000X13.Location = new System.Drawing.Point(616, 16);
            this.axNAP7000X13.Name = "axNAP7000X13";
            this.axNAP7000X13.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axNAP7000X13.OcxState")));
            this.axNAP7000X13.Size = new System.Drawing.Size(25, 25);
            this.axNAP7000X13.TabIndex = 1140;
            // 
            // lblInvisible19
            // 
            this.lblInvisible19.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible19.Location = new System.Drawing.Point(936, 288);
            this.lblInvisible19.Name = "lblInvisible19";
            this.lblInvisible19.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible19.TabIndex = 1141;
            this.lblInvisible19.Text = "U/P";
            this.lblInvisible19.Visible = false;
            // 
            // lblInvisible20
            // 
            this.lblInvisible20.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible20.Location = new System.Drawing.Point(936, 304);
            this.lblInvisible20.Name = "lblInvisible20";
            this.lblInvisible20.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible20.TabIndex = 1142;
            this.lblInvisible20.Text = "Input voltage";
            this.lblInvisible20.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Controls.Add(this.lblReading2Title);
            this.panel2.Controls.Add(this.lblReading2);
            this.panel2.Controls.Add(this.lblReading3Title);
            this.panel2.Controls.Add(this.lblReading3);
            this.panel2.Controls.Add(this.lblCalculated3);
            this.panel2.Controls.Add(this.lblReading4);
            this.panel2.Controls.Add(this.lblCalculated3Title);
            this.panel2.Controls.Add(this.lblReading1Title);
            this.panel2.Controls.Add(this.lblReading1);
            this.panel2.Controls.Add(this.lblComment1);
            this.panel2.Controls.Add(this.lblReading5Max);
            this.panel2.Controls.Add(this.lblReading5Title);
            this.panel2.Controls.Add(this.lblReading5MaxTitle);
            this.panel2.Controls.Add(this.lblReading5);
            this.panel2.Controls.Add(this.btnStartTest);
            this.panel2.Location = new System.Drawing.Point(86, 104);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(420, 546);
            this.panel2.TabIndex = 0;
            // 
            // lblInvisible21
            // 
            this.lblInvisible21.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible21.Location = new System.Drawing.Point(936, 328);
            this.lblInvisible21.Name = "lblInvisible21";
            this.lblInvisible21.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible21.TabIndex = 1143;
            this.lblInvisible21.Text = "Travel - Input pressure";
            this.lblInvisible21.Visible = false;
            // 
            // lblInvisible22
            // 
            this.lblInvisible22.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible22.Location = new System.Drawing.Point(936, 344);
            this.lblInvisible22.Name = "lblInvisible22";
            this.lblInvisible22.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible22.TabIndex = 1144;
            this.lblInvisible22.Text = "Travel - Input current";
            this.lblInvisible22.Visible = false;
            // 
            // lblInvisible23
            // 
            this.lblInvisible23.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible23.Location = new System.Drawing.Point(936, 360);
            this.lblInvisible23.Name = "lblInvisible23";
            this.lblInvisible23.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible23.TabIndex = 1145;
            this.lblInvisible23.Text = "Travel - Input voltage";
            this.lblInvisible23.Visible = false;
            // 
            // lblInvisible26
            // 
            this.lblInvisible26.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible26.Location = new System.Drawing.Point(936, 408);
            this.lblInvisible26.Name = "lblInvisible26";
            this.lblInvisible26.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible26.TabIndex = 1148;
            this.lblInvisible26.Text = "Measured pressure - Input current";
            this.lblInvisible26.Visible = false;
            // 
            // lblInvisible25
            // 
            this.lblInvisible25.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible25.Location = new System.Drawing.Point(936, 392);
            this.lblInvisible25.Name = "lblInvisible25";
            this.lblInvisible25.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible25.TabIndex = 1147;
            this.lblInvisible25.Text = "Measured pressure - Input pressure";
            this.lblInvisible25.Visible = false;
            // 
            // lblInvisible24
            // 
            this.lblInvisible24.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible24.Location = new System.Drawing.Point(936, 376);
            this.lblInvisible24.Name = "lblInvisible24";
            this.lblInvisible24.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible24.TabIndex = 1146;
            this.lblInvisible24.Text = "Travel - Measured pressure";
            this.lblInvisible24.Visible = false;
            // 
            // lblInvisible29
            // 
            this.lblInvisible29.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible29.Location = new System.Drawing.Point(936, 456);
            this.lblInvisible29.Name = "lblInvisible29";
            this.lblInvisible29.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible29.TabIndex = 1151;
            this.lblInvisible29.Text = "Input pressure control";
            this.lblInvisible29.Visible = false;
            // 
            // lblInvisible28
            // 
            this.lblInvisible28.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible28.Location = new System.Drawing.Point(936, 440);
            this.lblInvisible28.Name = "lblInvisible28";
            this.lblInvisible28.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible28.TabIndex = 1150;
            this.lblInvisible28.Text = "Field pressure output control";
            this.lblInvisible28.Visible = false;
            // 
            // lblInvisible27
            // 
            this.lblInvisible27.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible27.Location = new System.Drawing.Point(936, 424);
            this.lblInvisible27.Name = "lblInvisible27";
            this.lblInvisible27.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible27.TabIndex = 1149;
            this.lblInvisible27.Text = "Measured pressure - Input voltage";
            this.lblInvisible27.Visible = false;
            // 
            // lblInvisible32
            // 
            this.lblInvisible32.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible32.Location = new System.Drawing.Point(0, 480);
            this.lblInvisible32.Name = "lblInvisible32";
            this.lblInvisible32.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible32.TabIndex = 1154;
            this.lblInvisible32.Text = "Actuator input pressure";
            this.lblInvisible32.Visible = false;
            // 
            // lblInvisible31
            // 
            this.lblInvisible31.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible31.Location = new System.Drawing.Point(936, 488);
            this.lblInvisible31.Name = "lblInvisible31";
            this.lblInvisible31.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible31.TabIndex = 1153;
            this.lblInvisible31.Text = "Input voltage control";
            this.lblInvisible31.Visible = false;
            // 
            // lblInvisible30
            // 
            this.lblInvisible30.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible30.Location = new System.Drawing.Point(936, 472);
            this.lblInvisible30.Name = "lblInvisible30";
            this.lblInvisible30.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible30.TabIndex = 1152;
            this.lblInvisible30.Text = "Input current control";
            this.lblInvisible30.Visible = false;
            // 
            // lblInvisible33
            // 
            this.lblInvisible33.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible33.Location = new System.Drawing.Point(0, 496);
            this.lblInvisible33.Name = "lblInvisible33";
            this.lblInvisible33.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible33.TabIndex = 1155;
            this.lblInvisible33.Text = "Actuator measured pressure";
            this.lblInvisible33.Visible = false;
            // 
            // lblInvisible34
            // 
            this.lblInvisible34.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible34.Location = new System.Drawing.Point(0, 512);
            this.lblInvisible34.Name = "lblInvisible34";
            this.lblInvisible34.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible34.TabIndex = 1156;
            this.lblInvisible34.Text = "Valve travel";
            this.lblInvisible34.Visible = false;
            // 
            // _ConfirmActiveActuator
            // 
            this._ConfirmActiveActuator.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this._ConfirmActiveActuator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ConfirmActiveActuator.Location = new System.Drawing.Point(0, 560);
            this._ConfirmActiveActuator.Name = "_ConfirmActiveActuator";
            this._ConfirmActiveActuator.Size = new System.Drawing.Size(80, 16);
            this._ConfirmActiveActuator.TabIndex = 1159;
            this._ConfirmActiveActuator.Text = "Confirm that the actuator is active";
            this._ConfirmActiveActuator.Visible = false;
            // 
            // lblInvisible36
            // 
            this.lblInvisible36.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible36.Location = new System.Drawing.Point(0, 544);
            this.lblInvisible36.Name = "lblInvisible36";
            this.lblInvisible36.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible36.TabIndex = 1158;
            this.lblInvisible36.Text = "Input voltage";
            this.lblInvisible36.Visible = false;
            // 
            // lblInvisible35
            // 
            this.lblInvisible35.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible35.Location = new System.Drawing.Point(0, 528);
            this.lblInvisible35.Name = "lblInvisible35";
            this.lblInvisible35.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible35.TabIndex = 1157;
            this.lblInvisible35.Text = "Input current";
            this.lblInvisible35.Visible = false;
            // 
            // lblInvisible40
            // 
            this.lblInvisible40.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible40.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible40.Location = new System.Drawing.Point(0, 608);
            this.lblInvisible40.Name = "lblInvisible40";
            this.lblInvisible40.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible40.TabIndex = 1162;
            this.lblInvisible40.Text = "-";
            this.lblInvisible40.Visible = false;
            // 
            // lblInvisible39
            // 
            this.lblInvisible39.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible39.Location = new System.Drawing.Point(0, 592);
            this.lblInvisible39.Name = "lblInvisible39";
            this.lblInvisible39.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible39.TabIndex = 1161;
            this.lblInvisible39.Text = "-";
            this.lblInvisible39.Visible = false;
            // 
            // lblInvisible38
            // 
            this.lblInvisible38.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible38.Location = new System.Drawing.Point(0, 576);
            this.lblInvisible38.Name = "lblInvisible38";
            this.lblInvisible38.Size = new System.Drawing.Size(80, 16);
            this.lblInvisible38.TabIndex = 1160;
            this.lblInvisible38.Text = "-";
            this.lblInvisible38.Visible = false;
            // 
            // form_testscreenavps
            // 
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1020, 764);
            this.Controls.Add(this.lblInvisible40);
            this.Controls.Add(this.lblInvisible39);
            this.Controls.Add(this.lblInvisible38);
            this.Controls.Add(this._ConfirmActiveActuator);
            this.Controls.Add(this.lblInvisible36);
            this.Controls.Add(this.lblInvisible35);
            this.Controls.Add(this.lblInvisible34);
            this.Controls.Add(this.lblInvisible33);
            this.Controls.Add(this.lblInvisible32);
            this.Controls.Add(this.lblInvisible31);
            this.Controls.Add(this.lblInvisible30);
            this.Controls.Add(this.lblInvisible29);
            this.Controls.Add(this.lblInvisible28);
            this.Controls.Add(this.lblInvisible27);
            this.Controls.Add(this.lblInvisible26);
            this.Controls.Add(this.lblInvisible25);
            this.Controls.Add(this.lblInvisible24);
            this.Controls.Add(this.lblInvisible23);
            this.Controls.Add(this.lblInvisible22);
            this.Controls.Add(this.lblInvisible21);
            this.Controls.Add(this.lblInvisible20);
            this.Controls.Add(this.lblInvisible19);
            this.Controls.Add(this.scatterGraph1);
            this.Controls.Add(this.scatterGraph2);
            this.Controls.Add(this.txtArrowEventCatch);
            this.Controls.Add(this.axNAP7000X13);
            this.Controls.Add(this.lblInvisible18);
            this.Controls.Add(this.lblInvisible17);
            this.Controls.Add(this.lblInvisible16);
            this.Controls.Add(this.lblInvisible15);
            this.Controls.Add(this.lblInvisible14);
            this.Controls.Add(this.lblBalk3);
            this.Controls.Add(this.panelButtonBack);
            this.Controls.Add(this.axNAP7000X11);
            this.Controls.Add(this.axNAP7000X12);
            this.Controls.Add(this.axNAP7000X10);
            this.Controls.Add(this.lblInvisible12);
            this.Controls.Add(this.lblInvisible11);
            this.Controls.Add(this.lblInvisible10);
            this.Controls.Add(this.lblInvisible9);
            this.Controls.Add(this.lblInvisible8);
            this.Controls.Add(this.lblInvisible7);
            this.Controls.Add(this.lblInvisible6);
            this.Controls.Add(this.lblInvisible5);
            this.Controls.Add(this.lblInvisible4);
            this.Controls.Add(this.lblInvisible3);
            this.Controls.Add(this.lblBalk2);
            this.Controls.Add(this.lblBalk4);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblBalk1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.scatterGraph3);
            this.Controls.Add(this.lblDebug);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Name = "form_testscreenavps";
            this.Text = "CRS.net";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.testscreen_KeyDown);
            this.panelButtonBack.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axNAP7000X10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axNAP7000X12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axNAP7000X11)).EndInit();
            this.panelKogelkraanDO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scatterGraph1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scatterGraph2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scatterGraph3)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axNAP7000X13)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// Form-level key handling: F3 cycles the enlarged graph, PageUp and PageDown nudge demo
        /// readings, Ctrl+U toggles the debug panel, and Escape leaves the screen.
        /// </summary>
        private void testscreen_KeyDown(object sender, KeyEventArgs e) 
        {
            // F3 walks a four-state cycle. State 1 enlarges graph 1 to 856×640 at (80,64). States
            // 2 and 3 restore the previous graph, then enlarge the next. State 4 restores graph 3
            // and returns to 1. BringToFront is needed because the enlarged graph overlaps the
            // others and the reading panel.
            if (e.KeyCode == Keys.F3)
            {
                if (intPresentation == 1)
                {
                    scatterGraph1.Location = new Point(80, 64);
                    scatterGraph1.Size = new Size(856, 640);
                    scatterGraph1.BringToFront();
                    intPresentation++;
                }
                else if (intPresentation == 2)
                {
                    scatterGraph1.Location = this.point1;
                    scatterGraph1.Size = this.size1;
                    scatterGraph2.Location = new Point(80, 64);
                    scatterGraph2.Size = new Size(856, 640);
                    scatterGraph2.BringToFront();
                    intPresentation++;
                }
                else if (intPresentation == 3)
                {
                    scatterGraph2.Location = this.point2;
                    scatterGraph2.Size = this.size2;
                    scatterGraph3.Location = new Point(80, 64);
                    scatterGraph3.Size = new Size(856, 640);
                    scatterGraph3.BringToFront();
                    intPresentation++;
                }
                else if (intPresentation == 4)
                {
                    scatterGraph3.Location = this.point3;
                    scatterGraph3.Size = this.size3;
                    intPresentation = 1;
                }
            }

            // Demo mode only: DataAcquisition does not overwrite the raw values there, so each
            // press accumulates. For example, three PageUp presses take raw reading 1 from 0 to
            // 0.33 before its offset is subtracted. Reading 6 is not touched by either key.
            if (e.KeyCode == Keys.PageUp && c_general.blnDemoVersion)
            {
                floatTestValueNonRectified1 = floatTestValueNonRectified1 + 0.11F;
                floatTestValueNonRectified2 = floatTestValueNonRectified2 + 0.15F;
                floatTestValueNonRectified3 = floatTestValueNonRectified3 + 0.13F;
                floatTestValueNonRectified4 = floatTestValueNonRectified4 + 0.11F;
                floatTestValueNonRectified5 = floatTestValueNonRectified5 + 0.11F;
            }
            if (e.KeyCode == Keys.PageDown && c_general.blnDemoVersion)
            {
                floatTestValueNonRectified1 = floatTestValueNonRectified1 - 0.11F;
                floatTestValueNonRectified2 = floatTestValueNonRectified2 - 0.11F;
                floatTestValueNonRectified3 = floatTestValueNonRectified3 - 0.12F;
                floatTestValueNonRectified4 = floatTestValueNonRectified4 - 0.11F;
                floatTestValueNonRectified5 = floatTestValueNonRectified5 - 0.11F;
            }
            // Ctrl+U toggles the debug label. It is brought to front before showing because it
            // overlaps the lower graph area. SetDebugTexts only fills it while it is visible.
            if (e.KeyCode == Keys.U && e.Control == true)
            {
                if (lblDebug.Visible == false)
                {
                    lblDebug.BringToFront();
                    lblDebug.Visible = true;
                }
                else
                    lblDebug.Visible = false;
            }
            // Escape takes the same route as the back button, so outputs are zeroed before the
            // menu form opens.
            if (e.KeyCode == Keys.Escape)
            {
                Back();
            }

        }
        #region InitSettings
        private void InitSettings()
        {
            // Entry and completion of this setup are written to the action log, so a gap between
            // the two entries shows where opening stopped.
            ActionLogItem.AddLogItem("Testscreen AVPS - opening");
            c_general.AdjustStandardGUI(this);

            // Appends the test type name from a hidden label. Types other than 1 to 4 leave the
            // title as "Automatic test".
            if (c_testavps.intTestType == 1)
            {
                lblTitle.Text = lblTitle.Text + ", " + lblInvisible3.Text;
            }
            else if (c_testavps.intTestType == 2)
            {
                lblTitle.Text = lblTitle.Text + ", " + lblInvisible4.Text;
            }
            else if (c_testavps.intTestType == 3)
            {
                lblTitle.Text = lblTitle.Text + ", " + lblInvisible5.Text;
            }
            else if (c_testavps.intTestType == 4)
            {
                lblTitle.Text = lblTitle.Text + ", " + lblInvisible19.Text;
            }

            // The spring type suffix is added only for test types 2 to 4; type 1 gets none.
            if (c_testavps.intTestType == 2 || c_testavps.intTestType == 3 ||
                c_testavps.intTestType == 4)
            {
                if (c_testavps.intSpringType == 1)
                {
                    lblTitle.Text = lblTitle.Text + ", " + lblInvisible14.Text;
                }
                else if (c_testavps.intSpringType == 2)
                {
                    lblTitle.Text = lblTitle.Text + ", " + lblInvisible15.Text;
                }
                else if (c_testavps.intSpringType == 3)
                {
                    lblTitle.Text = lblTitle.Text + ", " + lblInvisible16.Text;
                }
            }

            // Home layout is captured before any F3 press can move the graphs, so F3 always
            // restores the layout positions.
            size1 = this.scatterGraph1.Size;
            size2 = this.scatterGraph2.Size;
            size3 = this.scatterGraph3.Size;
            point1 = this.scatterGraph1.Location;
            point2 = this.scatterGraph2.Location;
            point3 = this.scatterGraph3.Location;
            intPresentation = 1;
            InitLabelsProperties();

            // Signal codes must be read before the first tick, because
            // GetCalculatedTestValueNonRectified switches on them. Convert.ToInt32 throws if the
            // registry string is not numeric.
            intTransmitterSignal3 = Convert.ToInt32(c_registry.sensorSignal3);
            intTransmitterSignal4 = Convert.ToInt32(c_registry.sensorSignal4);
            // The module ports are opened here, before SetSensorChannels sends its channel
            // commands through them.
            InitICPDasModules();

            // Channel selection depends on the sensor table rows for sensors 19, 20, 21, 23 and
            // 24, the same sensors DataAcquisition reads.
            SetSensorChannels();

            // Analog out
            floatAnalogOutput1 = 0F;
            // All output values start at zero; IncreaseSignal sets the real field pressure and
            // ramp start later.
            floatAnalogOutput2 = 0F;
            floatAnalogOutput3 = 0F;

            floatAnalogOutput = 0F;
            floatAnalogOutputMark = 0F;

            // Start voltage for the up-ramp, (min − deviation), scaled per type. Type 2 converts
            // to bar and multiplies by 10/5, so 0.1 bar gives 0.2 V. Type 3 multiplies by 10/24,
            // so 4 mA gives about 1.667 V. Type 4 uses volts as they are. Type 1 keeps 0.
            if (c_testavps.intTestType == 2)
            {
                floatStartAnalogOutput = c_category.ConvertToBar(c_registry.applicationDisplayUnit, c_testavps.floatMinSignal - c_testavps.floatDeviation) * 10F / 5F;
            }
            else if (c_testavps.intTestType == 3)
            {
                floatStartAnalogOutput = (c_testavps.floatMinSignal - c_testavps.floatDeviation) * 10F / 24F;
            }
            else if (c_testavps.intTestType == 4)
            {
                floatStartAnalogOutput = (c_testavps.floatMinSignal - c_testavps.floatDeviation);
            }

            floatStartTravel = 0F;

            // With hardware, all three analog outputs are written as zero and X11 digital channel
            // 3 is switched on. The channel number is set before each call because one control
            // serves several channels.
            if (c_general.blnDemoVersion != true)
            {
                axNAP7000X12.ChannelNo = 0;
                axNAP7000X12.AnalogOut(floatAnalogOutput1);
                axNAP7000X12.ChannelNo = 1;
                axNAP7000X12.AnalogOut(floatAnalogOutput2);
                axNAP7000X12.ChannelNo = 2;
                axNAP7000X12.AnalogOut(floatAnalogOutput3);
                axNAP7000X11.ChannelNo = 3;
                axNAP7000X11.DigitalOutCh(true);
            }

            // Gives the key-catching textbox focus once the screen is set up.
            this.txtArrowEventCatch.Focus();

            // The step is set before the timer starts, so the first tick already runs PreTest with
            // all setup done.
            intProcessStep = 1;
            timer1.Enabled = true;

            ActionLogItem.AddLogItem("Testscreen AVPS - opening completed (timer running)");
        }

        /// <summary>
        /// Fills the result labels and graph captions for the chosen test type. Spring types 1, 2
        /// and 3 give the same captions within a type. Test type 1 keeps the layout captions.
        /// </summary>
        private void InitLabelsProperties()
        {
            txtArrowEventCatch.SendToBack();
            // Type 2 (pressure input): graphs show travel vs input pressure, travel vs measured
            // pressure, and measured vs input pressure. Pressure units come from
            // c_registry.applicationDisplayUnit and travel units from distanceDisplayUnit.
            if (c_testavps.intTestType == 2)
            {
                lblCalculated3Title.Text = lblInvisible18.Text;
                if (c_testavps.intSpringType == 1)
                {
                    scatterGraph1.Caption = lblInvisible21.Text;
                    scatterGraph2.Caption = lblInvisible24.Text;
                    scatterGraph3.Caption = lblInvisible25.Text;

                    xAxis1.Caption = lblInvisible32.Text + " [" + c_registry.applicationDisplayUnit + "]"; 
                    xAxis2.Caption = lblInvisible33.Text + " [" + c_registry.applicationDisplayUnit + "]"; 
                    xAxis3.Caption = lblInvisible32.Text + " [" + c_registry.applicationDisplayUnit + "]"; 
                    yAxis1.Caption = lblInvisible34.Text + " [" + c_registry.distanceDisplayUnit + "]";
                    yAxis2.Caption = lblInvisible34.Text + " [" + c_registry.distanceDisplayUnit + "]";
                    yAxis3.Caption = lblInvisible33.Text + " [" + c_registry.applicationDisplayUnit + "]"; 
                }
                else if (c_testavps.intSpringType == 2)
                {
                    scatterGraph1.Caption = lblInvisible21.Text;
                    scatterGraph2.Caption = lblInvisible24.Text;
                    scatterGraph3.Caption = lblInvisible25.Text;

                    xAxis1.Caption = lblInvisible32.Text + " [" + c_registry.applicationDisplayUnit + "]";
                    xAxis2.Caption = lblInvisible33.Text + " [" + c_registry.applicationDisplayUnit + "]";
                    xAxis3.Caption = lblInvisible32.Text + " [" + c_registry.applicationDisplayUnit + "]";
                    yAxis1.Caption = lblInvisible34.Text + " [" + c_registry.distanceDisplayUnit + "]";
                    yAxis2.Caption = lblInvisible34.Text + " [" + c_registry.distanceDisplayUnit + "]";
                    yAxis3.Caption = lblInvisible33.Text + " [" + c_registry.applicationDisplayUnit + "]"; 
                }
                else if (c_testavps.intSpringType == 3)
                {
                    scatterGraph1.Caption = lblInvisible21.Text;
                    scatterGraph2.Caption = lblInvisible24.Text;
                    scatterGraph3.Caption = lblInvisible25.Text;

                    xAxis1.Caption = lblInvisible32.Text + " [" + c_registry.applicationDisplayUnit + "]";
                    xAxis2.Caption = lblInvisible33.Text + " [" + c_registry.applicationDisplayUnit + "]";
                    xAxis3.Caption = lblInvisible32.Text + " [" + c_registry.applicationDisplayUnit + "]";
                    yAxis1.Caption = lblInvisible34.Text + " [" + c_registry.distanceDisplayUnit + "]";
                    yAxis2.Caption = lblInvisible34.Text + " [" + c_registry.distanceDisplayUnit + "]";
                    yAxis3.Caption = lblInvisible33.Text + " [" + c_registry.applicationDisplayUnit + "]";
                }
            }
            else if (c_testavps.intTestType == 3)
            {
                lblCalculated3Title.Text = lblInvisible17.Text;
                if (c_testavps.intSpringType == 1)
                {
                    scatterGraph1.Caption = lblInvisible22.Text;
                    scatterGraph2.Caption = lblInvisible24.Text;
                    scatterGraph3.Caption = lblInvisible26.Text;

                    xAxis1.Caption = lblInvisible35.Text + " [mA]";
                    xAxis2.Caption = lblInvisible33.Text + " [" + c_registry.applicationDisplayUnit + "]";
                    xAxis3.Caption = lblInvisible35.Text + " [mA]"; 
                    yAxis1.Caption = lblInvisible34.Text + " [" + c_registry.distanceDisplayUnit + "]";
                    yAxis2.Caption = lblInvisible34.Text + " [" + c_registry.distanceDisplayUnit + "]";
                    yAxis3.Caption = lblInvisible33.Text + " [" + c_registry.applicationDisplayUnit + "]"; 
                }
                else if (c_testavps.intSpringType == 2)
                {
                    scatterGraph1.Caption = lblInvisible22.Text;
                    scatterGraph2.Caption = lblInvisible24.Text;
                    scatterGraph3.Caption = lblInvisible26.Text;

                    xAxis1.Caption = lblInvisible35.Text + " [mA]";
                    xAxis2.Caption = lblInvisible33.Text + " [" + c_registry.applicationDisplayUnit + "]";
                    xAxis3.Caption = lblInvisible35.Text + " [mA]"; 
                    yAxis1.Caption = lblInvisible34.Text + " [" + c_registry.distanceDisplayUnit + "]";
                    yAxis2.Caption = lblInvisible34.Text + " [" + c_registry.distanceDisplayUnit + "]";
                    yAxis3.Caption = lblInvisible33.Text + " [" + c_registry.applicationDisplayUnit + "]";
                }
                else if (c_testavps.intSpringType == 3)
                {
                    scatterGraph1.Caption = lblInvisible22.Text;
                    scatterGraph2.Caption = lblInvisible24.Text;
                    scatterGraph3.Caption = lblInvisible26.Text;

                    xAxis1.Caption = lblInvisible35.Text + " [mA]";
                    xAxis2.Caption = lblInvisible33.Text + " [" + c_registry.applicationDisplayUnit + "]";
                    xAxis3.Caption = lblInvisible35.Text + " [mA]";
                    yAxis1.Caption = lblInvisible34.Text + " [" + c_registry.distanceDisplayUnit + "]";
                    yAxis2.Caption = lblInvisible34.Text + " [" + c_registry.distanceDisplayUnit + "]";
                    yAxis3.Caption = lblInvisible33.Text + " [" + c_registry.applicationDisplayUnit + "]"; 
                }
            }
            else if (c_testavps.intTestType == 4)
            {
                lblCalculated3Title.Text = lblInvisible20.Text;
                if (c_testavps.intSpringType == 1)
                {
                    scatterGraph1.Caption = lblInvisible23.Text;
                    scatterGraph2.Caption = lblInvisible24.Text;
                    scatterGraph3.Caption = lblInvisible27.Text;

                    xAxis1.Caption = lblInvisible36.Text + " [V]";
                    xAxis2.Caption = lblInvisible33.Text + " [" + c_registry.applicationDisplayUnit + "]";
                    xAxis3.Caption = lblInvisible36.Text + " [V]"; 
                    yAxis1.Caption = lblInvisible34.Text + " [" + c_registry.distanceDisplayUnit + "]";
                    yAxis2.Caption = lblInvisible34.Text + " [" + c_registry.distanceDisplayUnit + "]";
                    yAxis3.Caption = lblInvisible33.Text + " [" + c_registry.applicationDisplayUnit + "]"; 
                }
                else if (c_testavps.intSpringType == 2)
                {
                    scatterGraph1.Caption = lblInvisible23.Text;
                    scatterGraph2.Caption = lblInvisible24.Text;
                    scatterGraph3.Caption = lblInvisible27.Text;

                    xAxis1.Caption = lblInvisible36.Text + " [V]";
                    xAxis2.Caption = lblInvisible33.Text + " [" + c_registry.applicationDisplayUnit + "]";
                    xAxis3.Caption = lblInvisible36.Text + " [V]"; 
                    yAxis1.Caption = lblInvisible34.Text + " [" + c_registry.distanceDisplayUnit + "]";
                    yAxis2.Caption = lblInvisible34.Text + " [" + c_registry.distanceDisplayUnit + "]";
                    yAxis3.Caption = lblInvisible33.Text + " [" + c_registry.applicationDisplayUnit + "]"; 
                }
                else if (c_testavps.intSpringType == 3)
                {
                    scatterGraph1.Caption = lblInvisible23.Text;
                    scatterGraph2.Caption = lblInvisible24.Text;
                    scatterGraph3.Caption = lblInvisible27.Text;

                    xAxis1.Caption = lblInvisible36.Text + " [V]";
                    xAxis2.Caption = lblInvisible33.Text + " [" + c_registry.applicationDisplayUnit + "]";
                    xAxis3.Caption = lblInvisible36.Text + " [V]"; 
                    yAxis1.Caption = lblInvisible34.Text + " [" + c_registry.distanceDisplayUnit + "]";
                    yAxis2.Caption = lblInvisible34.Text + " [" + c_registry.distanceDisplayUnit + "]";
                    yAxis3.Caption = lblInvisible33.Text + " [" + c_registry.applicationDisplayUnit + "]"; 
                }
            }
            lblComment1.Visible = true;

            // Types 2, 3 and 4 show the same readings and graphs and hide btnDicht; type 1 keeps
            // the layout visibility.
            if (c_testavps.intTestType == 2)
            {
                scatterGraph1.Visible = true;
                scatterGraph2.Visible = true;
                scatterGraph3.Visible = true;

                lblReading2.Visible = true;
                lblReading2Title.Visible = true;
                lblReading3.Visible = true;
                lblReading3Title.Visible = true;
                lblReading5.Visible = true;
                lblReading5Title.Visible = true;
                btnDicht.Visible = false;
            }
            else if (c_testavps.intTestType == 3)
            {
                scatterGraph1.Visible = true;
                scatterGraph2.Visible = true;
                scatterGraph3.Visible = true;

                lblReading2.Visible = true;
                lblReading2Title.Visible = true;
                lblReading3.Visible = true;
                lblReading3Title.Visible = true;
                lblReading5.Visible = true;
                lblReading5Title.Visible = true;
                btnDicht.Visible = false;
            }
            else if (c_testavps.intTestType == 4)
            {
                scatterGraph1.Visible = true;
                scatterGraph2.Visible = true;
                scatterGraph3.Visible = true;

                lblReading2.Visible = true;
                lblReading2Title.Visible = true;
                lblReading3.Visible = true;
                lblReading3Title.Visible = true;
                lblReading5.Visible = true;
                lblReading5Title.Visible = true;
                btnDicht.Visible = false;
            }
        }
        #endregion
        #region InitICPDasModules
        /// <summary>
        /// Configures the four module controls. With hardware, each control gets a module ID, a bus
        /// address, and the shared COM port and baud rate from the registry before its port is
        /// opened. All four share one port and are told apart by address. Convert.ToInt16 throws if
        /// the port setting is not numeric.
        /// </summary>
        public void InitICPDasModules()
        {
            if (c_general.blnDemoVersion != true)
            {
                // Parameters 7017 module
                axNAP7000X10.ModuleID = 28695;
                axNAP7000X10.ModuleAddress = 16;
                axNAP7000X10.COMPort = Convert.ToInt16(c_registry.comPort);
                axNAP7000X10.BaudRate = c_registry.ComBaudrate;
                axNAP7000X10.PortOpen = true;

                // Parameters 7017 module
                axNAP7000X13.ModuleID = 28695;
                axNAP7000X13.ModuleAddress = 19;
                axNAP7000X13.COMPort = Convert.ToInt16(c_registry.comPort);
                axNAP7000X13.BaudRate = c_registry.ComBaudrate;
                axNAP7000X13.PortOpen = true;

                // Parameters 7067 module
                axNAP7000X11.ModuleID = 28775;
                axNAP7000X11.ModuleAddress = 17;
                axNAP7000X11.COMPort = Convert.ToInt16(c_registry.comPort);
                axNAP7000X11.BaudRate = c_registry.ComBaudrate;
                axNAP7000X11.PortOpen = true;
                // The digital-output module gets a 200 timeout, a watchdog interval of 8, and
                // power-on and safe output values before its first write.
                axNAP7000X11.TimeOut = 200;
                axNAP7000X11.HostWatchdogInterval = 8;
                axNAP7000X11.SetPowerOnValueForDo(240);
                axNAP7000X11.SetSafeValueForDo(0);

                // Parameters 7024 module
                axNAP7000X12.ModuleID = 28708;
                axNAP7000X12.ModuleAddress = 18;
                axNAP7000X12.COMPort = Convert.ToInt16(c_registry.comPort);
                axNAP7000X12.BaudRate = c_registry.ComBaudrate;
                axNAP7000X12.PortOpen = true;

                // 7067 digital io
                axNAP7000X11.DigitalOut(0);
                if (c_testavps.intTestType == 3)
                {
                    axNAP7000X11.ChannelNo = (short) 2;
                    axNAP7000X11.DigitalOutCh(false);
                }
                else if (c_testavps.intTestType == 4)
                {
                    axNAP7000X11.ChannelNo = (short)2;
                    axNAP7000X11.DigitalOutCh(true);
                }
            }
        }
        #endregion
        #region SetDebugTexts
        /// <summary>
        /// Rebuilds the whole debug text each tick, but only while the label is visible, so a
        /// hidden panel costs nothing. Units in the text are fixed (bar, mm, V) and do not follow
        /// the display-unit settings.
        /// </summary>
        private void SetDebugTexts()
        {
            if (lblDebug.Visible == true)
            {
                lblDebug.Text = "Reading 1 : " + c_testavps.floatTestValue1 + " bar\n";
                lblDebug.Text = lblDebug.Text + "Reading 2 : " + c_testavps.floatTestValue2 + " bar\n";
                lblDebug.Text = lblDebug.Text + "Reading 3 : " + c_testavps.floatTestValue3 + " bar\n";
                lblDebug.Text = lblDebug.Text + "Reading 4 : " + c_testavps.floatTestValue4 + " mA/V\n";
                lblDebug.Text = lblDebug.Text + "Reading 5 : " + c_testavps.floatTestValue5 + " mm\n";
                lblDebug.Text = lblDebug.Text + "\n";
                lblDebug.Text = lblDebug.Text + "floatAnalogOutputMark : " + floatAnalogOutputMark + " V\n";
                lblDebug.Text = lblDebug.Text + "floatStartAnalogOutput : " + floatStartAnalogOutput + " V\n";
                lblDebug.Text = lblDebug.Text + "floatAnalogOutput : " + floatAnalogOutput + " V\n";
                lblDebug.Text = lblDebug.Text + "floatRcVoltPerMillisec : " + floatRcVoltPerMillisec + " V/ms\n";
                lblDebug.Text = lblDebug.Text + "\n";
                lblDebug.Text = lblDebug.Text + "floatAnalogOutput1 : " + floatAnalogOutput1 + " V\n";
                lblDebug.Text = lblDebug.Text + "floatAnalogOutput2 : " + floatAnalogOutput2 + " V\n";
                lblDebug.Text = lblDebug.Text + "floatAnalogOutput3 : " + floatAnalogOutput3 + " V\n";
                lblDebug.Text = lblDebug.Text + "\n";
                lblDebug.Text = lblDebug.Text + "min. signal : " + c_testavps.floatMinSignal + "\n";
                lblDebug.Text = lblDebug.Text + "max. signal : " + c_testavps.floatMaxSignal + "\n";
                lblDebug.Text = lblDebug.Text + "deviation : " + c_testavps.floatDeviation + "\n";
                lblDebug.Text = lblDebug.Text + "step signal : " + c_testavps.floatStepSignal + "\n";
            }
        }
        #endregion
        #region Timer1.Tick
        /// <summary>
        /// Order matters. Readings are acquired and shown first. Test then plots them under the
        /// current blnStartTest. The step handler runs last. Because of this order, the tick that
        /// starts IncreaseSignal sets blnStartTest after Test has already run, so the first plotted
        /// point comes from the next tick.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            SetDebugTexts();

            DataAcquisition();
            PresentDataAcquisition();
            Test();

            // Exactly one step handler runs per tick. Steps 3 to 6 move themselves on; steps 1 and
            // 2 wait for the Start button; step 7 leaves the screen.
            if (intProcessStep == 1)
            {
                PreTest();
            }
            else if (intProcessStep == 2)
            {
                ConfirmActiveActuator();
            }
            else if (intProcessStep == 3)
            {
                IncreaseSignal();
            }
            else if (intProcessStep == 4)
            {
                Break1();
            }
            else if (intProcessStep == 5)
            {
                DecreaseSignal();
            }
            else if (intProcessStep == 6)
            {
                Break2();
            }
            else if (intProcessStep == 7)
            {
                EndTest();
            }
        }
        #endregion
        /// <summary>
        /// Each click moves the step forward by one while it is between 1 and 6. A click during a
        /// ramp or break therefore skips the rest of it: clicking in step 3 goes straight to Break1
        /// with the output held where it is.
        /// </summary>
        private void btnStartTest_Click(object sender, System.EventArgs e)
        {
            if (intProcessStep >= 1 && intProcessStep < 7)
            {
                intProcessStep = intProcessStep + 1;
            }
        }

        #region Data acquisition
        /// <summary>
        /// Fills c_testavps.floatTestValue1..6 from the raw values. Outside demo mode it first
        /// reads sensors 19, 20, 21, 23 and 24 fresh from the modules.
        /// </summary>
        private void DataAcquisition()
        {
            if (c_general.blnDemoVersion != true)
            {
                // Reading 4 comes from no sensor; it is derived from output channel 2. Type 3
                // scales by 24/10, so 1.667 V gives 4 mA and 10 V gives 24 mA. Type 4 keeps volts.
                // Type 2 leaves the value unchanged.
                floatTestValueNonRectified1 = GetCalculatedTestValueNonRectified(19);
                floatTestValueNonRectified2 = GetCalculatedTestValueNonRectified(20);
                floatTestValueNonRectified3 = GetCalculatedTestValueNonRectified(21);
                floatTestValueNonRectified5 = GetCalculatedTestValueNonRectified(23);
                floatTestValueNonRectified6 = GetCalculatedTestValueNonRectified(24);
                if (c_testavps.intTestType == 3)
                {
                    floatTestValueNonRectified4 = floatAnalogOutput3 * 24F / 10F;
                }
                else if (c_testavps.intTestType == 4)
                {
                    floatTestValueNonRectified4 = floatAnalogOutput3 * 10F / 10F;
                }
            }
            // Sensor table rows are sensor number − 1. Column 5 of rows 18 to 20 is subtracted
            // from the three pressures as an offset; travel and reading 6 get no such correction.
            c_testavps.floatTestValue1 = floatTestValueNonRectified1 - Convert.ToSingle(c_registry.arraySensors.GetValue(18, 5));
            c_testavps.floatTestValue2 = floatTestValueNonRectified2 - Convert.ToSingle(c_registry.arraySensors.GetValue(19, 5));
            c_testavps.floatTestValue3 = floatTestValueNonRectified3 - Convert.ToSingle(c_registry.arraySensors.GetValue(20, 5));
            c_testavps.floatTestValue4 = floatTestValueNonRectified4;
            // During the test, travel is the absolute distance from the start point. For example,
            // start 12.0 and raw 9.5 give 2.5; raw 14.5 also gives 2.5. The running maximum is
            // kept for lblReading5Max.
            if (blnStartTest == true)
            {
                c_testavps.floatTestValue5 = Math.Abs(floatTestValueNonRectified5 - floatStartTravel);
                if (c_testavps.floatTestValue5 > c_testavps.floatMaxTravel)
                {
                    c_testavps.floatMaxTravel = c_testavps.floatTestValue5;
                }
            }
            else
            {
                // Before the test, the raw travel is both shown and saved as the next zero
                // reference.
                c_testavps.floatTestValue5 = floatTestValueNonRectified5;
                floatStartTravel = c_testavps.floatTestValue5;
            }
            c_testavps.floatTestValue6 = floatTestValueNonRectified6;
        }
        #endregion
        #region PresentDataAcquisition
        /// <summary>
        /// Converts bar and mm into the registry display units, formatted with the registry
        /// rounding formats. Reading 4 is formatted to three decimals only for types 3 and 4.
        /// </summary>
        private void PresentDataAcquisition()
        {
            lblReading1.Text = c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_testavps.floatTestValue1).ToString(c_registry.rounding1) + " " + c_registry.applicationDisplayUnit;
            lblReading2.Text = c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_testavps.floatTestValue2).ToString(c_registry.rounding1) + " " + c_registry.applicationDisplayUnit;
            lblReading3.Text = c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_testavps.floatTestValue3).ToString(c_registry.rounding1) + " " + c_registry.applicationDisplayUnit;
            lblReading5.Text = c_category.ConvertFromMm(c_registry.distanceDisplayUnit, c_testavps.floatTestValue5).ToString(c_registry.rounding4) + " " + c_registry.distanceDisplayUnit;
            if (c_testavps.intTestType == 3)
            {
                lblReading4.Text = c_testavps.floatTestValue4.ToString("0.000") + " mA";
            }
            else if (c_testavps.intTestType == 4)
            {
                lblReading4.Text = c_testavps.floatTestValue4.ToString("0.000") + " V";
            }
            lblReading5Max.Text = c_category.ConvertFromMm(c_registry.distanceDisplayUnit, c_testavps.floatMaxTravel).ToString(c_registry.rounding4) + " " + c_registry.distanceDisplayUnit;
        }
        #endregion
        #region PreTest
        /// <summary>
        /// Shows the "ready" prompt and start text once, then waits for the Start button to advance
        /// to step 2.
        /// </summary>
        private void PreTest()
        {
            if (blnStartPreTest == false)
            {
                lblComment1.Text = lblInvisible8.Text;
                btnStartTest.Text = lblInvisible11.Text;

                blnStartPreTest = true;
            }
        }
        #endregion
        #region ConfirmActiveActuator
        /// <summary>
        /// Shows the prompt asking to confirm the actuator is active, with the Start text on the
        /// button. The step waits for the button to advance to step 3.
        /// </summary>
        private void ConfirmActiveActuator()
        {
            if (blnConfirmActiveActuator == false)
            {
                lblComment1.Text = _ConfirmActiveActuator.Text;
                btnStartTest.Text = lblInvisible11.Text;

                blnStartPreTest = true;
            }
        }
        #endregion
        #region IncreaseSignal
        /// <summary>
        /// Up-ramp. The one-time setup sets the prompt, switches the button to the stop text, and
        /// turns on X11 channel 0. It also writes the field pressure, fixes the ramp slope and
        /// start, and starts the test clock. Every tick then writes the next ramp value and checks
        /// the end limit.
        /// </summary>
        private void IncreaseSignal()
        {
            if (blnStartIncreaseSignal == false)
            {
                lblComment1.Text = lblInvisible6.Text;
                btnStartTest.Text = lblInvisible12.Text;
                if (c_general.blnDemoVersion != true)
                {
                    axNAP7000X11.ChannelNo = 0;
                    axNAP7000X11.DigitalOutCh(true);
                }

                // 01-03-2016 stap 1 - Veldinvoerdruk bepalen
                floatAnalogOutput1 = c_testavps.floatAutomaticTestFieldPressure * 100F / 90F;
                // floatAnalogOutput1 has just been set to the field pressure ×100/90 (for example
                // 4.5 gives 5.0). Max travel is cleared so this run's peak starts from zero.
                c_testavps.floatMaxTravel = 0;
                // The field pressure is written to analog channel 0 once and held for the rest of
                // the test; Back sets it to zero.
                if (c_general.blnDemoVersion != true)
                {
                    axNAP7000X12.ChannelNo = 0;
                    axNAP7000X12.AnalogOut(floatAnalogOutput1);
                }

                // Converts the step signal, taken as a rate per second, into volts per
                // millisecond. Type 2: 0.5 bar ×10/5 /1000 = 0.001 V/ms. Type 3: 2.4 mA ×10/24
                // /1000 = 0.001 V/ms. Type 4: 1 V /1000 = 0.001 V/ms. Each type starts the ramp at
                // floatStartAnalogOutput.
                if (c_testavps.intTestType == 2)
                {
                    floatRcVoltPerMillisec = c_category.ConvertToBar(c_registry.applicationDisplayUnit, c_testavps.floatStepSignal) * 10F / 5F / 1000F;
                    floatAnalogOutputMark = floatStartAnalogOutput;
                }
                else if (c_testavps.intTestType == 3)
                {
                    floatRcVoltPerMillisec = c_testavps.floatStepSignal * 10F / 24F / 1000F;
                    floatAnalogOutputMark = floatStartAnalogOutput;
                }
                else if (c_testavps.intTestType == 4)
                {
                    floatRcVoltPerMillisec = c_testavps.floatStepSignal / 1000F;
                    floatAnalogOutputMark = floatStartAnalogOutput;
                }

                // Set after the slope and mark and before the first ControlSignal call, so the
                // first ramp value equals the start voltage.
                dtStartTestTime = System.DateTime.Now;

                // Switching blnStartTest on freezes floatStartTravel and turns on plotting and max
                // tracking. Focus moves to the Start button so keyboard activation goes to it.
                blnStartTest = true;
                btnStartTest.Focus();

                blnStartIncreaseSignal = true;
            }

            // The type chooses the output channel and the readout in ControlSignal: type 2 uses
            // channel 1, types 3 and 4 use channel 2.
            if (c_testavps.intTestType == 2)
            {
                ControlSignal(2);
            }
            else if (c_testavps.intTestType == 3)
            {
                ControlSignal(3);
            }
            else if (c_testavps.intTestType == 4)
            {
                ControlSignal(4);
            }

            // Updates the elapsed-time label, which sits in the hidden panel1.
            lblTimeElapsed.Text = c_category.ConvertSecondsToMinuteSeconds((DateTime.Now - dtStartTestTime).TotalSeconds);
            
            // Ends the up-ramp once the output passes (max + deviation) in volts, scaled as for
            // the start value. Example for type 4: min 0, max 10, deviation 0.5 and slope 0.001
            // V/ms ramp from −0.5 V and stop after about 11 s, above 10.5 V. Type 1 leaves the
            // flag true and advances at once.
            bool blnAscondConditionRisingAnalogOutput = true;
            if (c_testavps.intTestType == 2)
            {
                blnAscondConditionRisingAnalogOutput = floatAnalogOutput > c_category.ConvertToBar(c_registry.applicationDisplayUnit, c_testavps.floatMaxSignal + c_testavps.floatDeviation) * 10F / 5F;
            }
            else if (c_testavps.intTestType == 3)
            {
                blnAscondConditionRisingAnalogOutput = floatAnalogOutput > (c_testavps.floatMaxSignal + c_testavps.floatDeviation) * 10F / 24F;
            }
            else if (c_testavps.intTestType == 4)
            {
                blnAscondConditionRisingAnalogOutput = floatAnalogOutput > (c_testavps.floatMaxSignal + c_testavps.floatDeviation);
            }
            if (blnAscondConditionRisingAnalogOutput)
            
            {
                intProcessStep = intProcessStep + 1;
            }
        }
        #endregion
        #region Break1
        /// <summary>
        /// Holds the output at its last ramp value for 5 seconds. No ControlSignal call is made
        /// here, so nothing is written to the outputs.
        /// </summary>
        private void Break1()
        {
            if (blnStartBreak1 == false)
            {
                lblComment1.Text = lblInvisible10.Text;
                dtBreak = System.DateTime.Now;

                blnStartBreak1 = true;
            }
            lblTimeElapsed.Text = c_category.ConvertSecondsToMinuteSeconds((DateTime.Now - dtBreak).TotalSeconds);
            // The break length is measured from the tick that started it, so the real hold can
            // exceed 5 s by up to one timer interval.
            if ((DateTime.Now - dtBreak).TotalSeconds >= 5.0)
            {
                intProcessStep = intProcessStep + 1;
            }
        }
        #endregion
        #region DecreaseSignal
        /// <summary>
        /// Down-ramp. The one-time setup reverses the slope and restarts the clock from the current
        /// output, so the ramp continues down from where the up-ramp stopped. Example: stopped at
        /// 10.6 V with slope −0.001 V/ms, the output is 8.6 V after 2 s.
        /// </summary>
        private void DecreaseSignal()
        {
            if (blnStartDecreaseSignal == false)
            {
                lblComment1.Text = lblInvisible7.Text;
                if (c_testavps.intTestType == 2)
                {
                    floatRcVoltPerMillisec = -floatRcVoltPerMillisec;
                    floatAnalogOutputMark = floatAnalogOutput;
                }
                else if (c_testavps.intTestType == 3)
                {
                    floatRcVoltPerMillisec = -floatRcVoltPerMillisec;
                    floatAnalogOutputMark = floatAnalogOutput;
                }
                else if (c_testavps.intTestType == 4)
                {
                    floatRcVoltPerMillisec = -floatRcVoltPerMillisec;
                    floatAnalogOutputMark = floatAnalogOutput;
                }
                dtStartTestTime = System.DateTime.Now;

                blnStartDecreaseSignal = true;
            }

            if (c_testavps.intTestType == 2)
            {
                ControlSignal(2);
            }
            else if (c_testavps.intTestType == 3)
            {
                ControlSignal(3);
            }
            else if (c_testavps.intTestType == 4)
            {
                ControlSignal(4);
            }

            lblTimeElapsed.Text = c_category.ConvertSecondsToMinuteSeconds((DateTime.Now - dtStartTestTime).TotalSeconds);

            bool blnAscondConditionDecreasingAnalogOutput = true;
            if (c_testavps.intTestType == 2)
            {
                // Ends the down-ramp once the output falls below (min − deviation), the same limit
                // as the up-ramp's start voltage.
                blnAscondConditionDecreasingAnalogOutput = floatAnalogOutput < c_category.ConvertToBar(c_registry.applicationDisplayUnit, c_testavps.floatMinSignal - c_testavps.floatDeviation) * 10F / 5F;
            }
            else if (c_testavps.intTestType == 3)
            {
                blnAscondConditionDecreasingAnalogOutput = floatAnalogOutput < (c_testavps.floatMinSignal - c_testavps.floatDeviation) * 10F / 24F;
            }
            else if (c_testavps.intTestType == 4)
            {
                blnAscondConditionDecreasingAnalogOutput = floatAnalogOutput < (c_testavps.floatMinSignal - c_testavps.floatDeviation);
            }
            if (blnAscondConditionDecreasingAnalogOutput)
            {
                
                intProcessStep = intProcessStep + 1;
            }
        }
        #endregion
        #region Break2
        /// <summary>
        /// Second 5-second hold at the bottom of the ramp, the same as Break1 but with its own
        /// one-shot flag.
        /// </summary>
        private void Break2()
        {
            if (blnStartBreak2 == false)
            {
                lblComment1.Text = lblInvisible10.Text;
                dtBreak = System.DateTime.Now;

                blnStartBreak2 = true;
            }
            lblTimeElapsed.Text = c_category.ConvertSecondsToMinuteSeconds((DateTime.Now - dtBreak).TotalSeconds);
            if ((DateTime.Now - dtBreak).TotalSeconds >= 5.0)
            {
                intProcessStep = intProcessStep + 1;
            }
        }
        #endregion
        #region EndTest
        /// <summary>
        /// Finishes the run: shows the end prompt, turns off X11 channel 0, stops plotting and
        /// marks the result, then leaves through Back.
        /// </summary>
        private void EndTest()
        {
            if (blnStartEndTest == false)
            {
                lblComment1.Text = lblInvisible9.Text;
                if (c_general.blnDemoVersion != true)
                {
                    axNAP7000X11.ChannelNo = 0;
                    axNAP7000X11.DigitalOutCh(false);
                }
                blnStartTest = false;

                blnStartEndTest = true;

                // Slot 0 of the shared c_avpstest array is set to "True" only here. Leaving by
                // Escape or the back button does not set it.
                c_avpstest.strArrayAvps[0] = "True";
            }
            
            // Called on every EndTest tick, outside the one-shot block. The first call closes the
            // form, which also disposes timer1.
            Back();
        }
        #endregion
        #region ControlSignal
        /// <summary>
        /// Computes the ramp as mark + slope × milliseconds since dtStartTestTime. For example, 0.2
        /// V + 0.001 V/ms × 1500 ms = 1.7 V. The value comes from the wall clock, so a slow tick
        /// makes the steps coarser but not the ramp slower. The output is not clamped and can pass
        /// the end limit by one tick's worth.
        /// </summary>
        private void ControlSignal(int _intAnalogOutNr)
        {
            float floatMillisecElapsed = (float) (DateTime.Now - dtStartTestTime).TotalMilliseconds;
            floatAnalogOutput = floatAnalogOutputMark + floatRcVoltPerMillisec * floatMillisecElapsed;
            if (_intAnalogOutNr == 2)
            {
                if (c_general.blnDemoVersion != true)
                {
                    axNAP7000X12.ChannelNo = 1;
                    axNAP7000X12.AnalogOut(floatAnalogOutput);
                }
                // Type 2: the ramp drives channel 1, and the readout shows reading 6 (the field
                // input pressure) rather than the commanded voltage.
                floatAnalogOutput2 = floatAnalogOutput;

                lblCalculated3.Text = c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_testavps.floatTestValue6).ToString(c_registry.rounding1) + " " + c_registry.applicationDisplayUnit;
            }
            else if (_intAnalogOutNr == 3)
            {
                if (c_general.blnDemoVersion != true)
                {
                    axNAP7000X12.ChannelNo = 2;
                    axNAP7000X12.AnalogOut(floatAnalogOutput);
                }
                // Type 3: the readout shows the commanded voltage scaled ×24/10 into mA, the same
                // scaling DataAcquisition uses for reading 4.
                floatAnalogOutput3 = floatAnalogOutput;
                lblCalculated3.Text = (floatAnalogOutput3 * 24F / 10F).ToString("0.000") + " mA";
            }
            else if (_intAnalogOutNr == 4)
            {
                if (c_general.blnDemoVersion != true)
                {
                    axNAP7000X12.ChannelNo = 2;
                    axNAP7000X12.AnalogOut(floatAnalogOutput);
                }
                // Type 4: channel 2 shows the commanded voltage directly.
                floatAnalogOutput3 = floatAnalogOutput;
                lblCalculated3.Text = floatAnalogOutput3.ToString("0.000") + " V";
            }
        }
        #endregion
        #region Test
        private void Test()
        {
            #region Bereken nieuwe plotwaarden
            // Clears the shared test results once, on the first tick, before intMetingTeller is
            // used as an index.
            if (blnInitializeGraphic == true)
            {
                c_testavps.ResetForNewTest();

                blnInitializeGraphic = false;
            }

            // While the test runs, each tick appends one point to each active plot and stores the
            // same values at index intMetingTeller in the c_testavps arrays. Travel and pressures
            // are plotted in display units, but stored in bar and mm.
            if (blnStartTest == true)
            {
                // Type 2: graph 1 plots travel against reading 6, the field input pressure.
                if (c_testavps.intTestType == 2)
                {
                    // Grafiek "Gemeten verplaatsing - veldinvoerdruk"
                    scatterPlot1.PlotXYAppend((double)c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_testavps.floatTestValue6), (double)c_category.ConvertFromMm(c_registry.distanceDisplayUnit, c_testavps.floatTestValue5));
                    c_testavps.floatArrayMeasurements6[c_testavps.intMetingTeller] = c_testavps.floatTestValue6;
                    c_testavps.floatArrayMeasurements5[c_testavps.intMetingTeller] = c_testavps.floatTestValue5;

                    // Grafiek "Gemeten verplaatsing - gemeten dukdruk"
                    if (c_testavps.intSpringType == 1)
                    {
                        // Spring type 1 plots travel against pressure reading 2, type 2 against
                        // reading 3, and type 3 against both on two plots. The same choice of
                        // reading is repeated for graph 3.
                        scatterPlot2.PlotXYAppend((double)c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_testavps.floatTestValue2), (double)c_category.ConvertFromMm(c_registry.distanceDisplayUnit, c_testavps.floatTestValue5));
                        c_testavps.floatArrayMeasurements2[c_testavps.intMetingTeller] = c_testavps.floatTestValue2;
                        c_testavps.floatArrayMeasurements5[c_testavps.intMetingTeller] = c_testavps.floatTestValue5;
                    }
                    else if (c_testavps.intSpringType == 2)
                    {
                        scatterPlot2.PlotXYAppend((double)c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_testavps.floatTestValue3), (double)c_category.ConvertFromMm(c_registry.distanceDisplayUnit, c_testavps.floatTestValue5));
                        c_testavps.floatArrayMeasurements3[c_testavps.intMetingTeller] = c_testavps.floatTestValue3;
                        c_testavps.floatArrayMeasurements5[c_testavps.intMetingTeller] = c_testavps.floatTestValue5;
                    }
                    else if (c_testavps.intSpringType == 3)
                    {
                        scatterPlot2.PlotXYAppend((double)c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_testavps.floatTestValue2), (double)c_category.ConvertFromMm(c_registry.distanceDisplayUnit, c_testavps.floatTestValue5));
                        scatterPlot3.PlotXYAppend((double)c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_testavps.floatTestValue3), (double)c_category.ConvertFromMm(c_registry.distanceDisplayUnit, c_testavps.floatTestValue5));
                        c_testavps.floatArrayMeasurements2[c_testavps.intMetingTeller] = c_testavps.floatTestValue2;
                        c_testavps.floatArrayMeasurements5[c_testavps.intMetingTeller] = c_testavps.floatTestValue5;
                        c_testavps.floatArrayMeasurements3[c_testavps.intMetingTeller] = c_testavps.floatTestValue3;
                        c_testavps.floatArrayMeasurements5[c_testavps.intMetingTeller] = c_testavps.floatTestValue5;
                    }

                    // Grafiek "Gemeten dukdruk - veldinvoerdruk"
                    if (c_testavps.intSpringType == 1)
                    {
                        // Graph 3 for type 2 plots the measured pressure against reading 6. Spring
                        // type 3 draws reading 2 on plot 4 and reading 3 on plot 5.
                        scatterPlot4.PlotXYAppend((double)c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_testavps.floatTestValue6), (double)c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_testavps.floatTestValue2));
                        c_testavps.floatArrayMeasurements6[c_testavps.intMetingTeller] = c_testavps.floatTestValue6;
                        c_testavps.floatArrayMeasurements2[c_testavps.intMetingTeller] = c_testavps.floatTestValue2;
                    }
                    else if (c_testavps.intSpringType == 2)
                    {
                        scatterPlot4.PlotXYAppend((double)c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_testavps.floatTestValue6), (double)c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_testavps.floatTestValue3));
                        c_testavps.floatArrayMeasurements6[c_testavps.intMetingTeller] = c_testavps.floatTestValue6;
                        c_testavps.floatArrayMeasurements3[c_testavps.intMetingTeller] = c_testavps.floatTestValue3;
                    }
                    else if (c_testavps.intSpringType == 3)
                    {
                        scatterPlot4.PlotXYAppend((double)c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_testavps.floatTestValue6), (double)c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_testavps.floatTestValue2));
                        scatterPlot5.PlotXYAppend((double)c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_testavps.floatTestValue6), (double)c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_testavps.floatTestValue3));
                        c_testavps.floatArrayMeasurements6[c_testavps.intMetingTeller] = c_testavps.floatTestValue6;
                        c_testavps.floatArrayMeasurements2[c_testavps.intMetingTeller] = c_testavps.floatTestValue2;
                        c_testavps.floatArrayMeasurements6[c_testavps.intMetingTeller] = c_testavps.floatTestValue6;
                        c_testavps.floatArrayMeasurements3[c_testavps.intMetingTeller] = c_testavps.floatTestValue3;
                    }
                }
                else if (c_testavps.intTestType == 3)
                {
                    // Grafiek "Gemeten verplaatsing - gelijkstroominvoersignaal"
                    scatterPlot1.PlotXYAppend((double)c_testavps.floatTestValue4, (double)c_category.ConvertFromMm(c_registry.distanceDisplayUnit, c_testavps.floatTestValue5));
                    // Types 3 and 4: graph 1's x value is reading 4, the derived mA or V input,
                    // plotted without unit conversion.
                    c_testavps.floatArrayMeasurements4[c_testavps.intMetingTeller] = c_testavps.floatTestValue4;
                    c_testavps.floatArrayMeasurements5[c_testavps.intMetingTeller] = c_testavps.floatTestValue5;

                    // Grafiek "Gemeten verplaatsing - gemeten dukdruk"
                    if (c_testavps.intSpringType == 1)
                    {
                        scatterPlot2.PlotXYAppend((double)c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_testavps.floatTestValue2), (double)c_category.ConvertFromMm(c_registry.distanceDisplayUnit, c_testavps.floatTestValue5));
                        c_testavps.floatArrayMeasurements2[c_testavps.intMetingTeller] = c_testavps.floatTestValue2;
                        c_testavps.floatArrayMeasurements5[c_testavps.intMetingTeller] = c_testavps.floatTestValue5;
                    }
                    else if (c_testavps.intSpringType == 2)
                    {
                        scatterPlot2.PlotXYAppend((double)c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_testavps.floatTestValue3), (double)c_category.ConvertFromMm(c_registry.distanceDisplayUnit, c_testavps.floatTestValue5));
                        c_testavps.floatArrayMeasurements3[c_testavps.intMetingTeller] = c_testavps.floatTestValue3;
                        c_testavps.floatArrayMeasurements5[c_testavps.intMetingTeller] = c_testavps.floatTestValue5;
                    }
                    else if (c_testavps.intSpringType == 3)
                    {
                        scatterPlot2.PlotXYAppend((double)c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_testavps.floatTestValue2), (double)c_category.ConvertFromMm(c_registry.distanceDisplayUnit, c_testavps.floatTestValue5));
                        scatterPlot3.PlotXYAppend((double)c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_testavps.floatTestValue3), (double)c_category.ConvertFromMm(c_registry.distanceDisplayUnit, c_testavps.floatTestValue5));
                        c_testavps.floatArrayMeasurements2[c_testavps.intMetingTeller] = c_testavps.floatTestValue2;
                        c_testavps.floatArrayMeasurements5[c_testavps.intMetingTeller] = c_testavps.floatTestValue5;
                        c_testavps.floatArrayMeasurements3[c_testavps.intMetingTeller] = c_testavps.floatTestValue3;
                        c_testavps.floatArrayMeasurements5[c_testavps.intMetingTeller] = c_testavps.floatTestValue5;
                    }

                    // Grafiek "Gemeten dukdruk - gelijkstroominvoersignaal"
                    if (c_testavps.intSpringType == 1)
                    {
                        // Graph 3 for type 3 plots measured pressure against the derived mA input,
                        // choosing reading 2 or 3 by spring type as for graph 2.
                        scatterPlot4.PlotXYAppend((double)c_testavps.floatTestValue4, (double)c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_testavps.floatTestValue2));
                        c_testavps.floatArrayMeasurements4[c_testavps.intMetingTeller] = c_testavps.floatTestValue4;
                        c_testavps.floatArrayMeasurements2[c_testavps.intMetingTeller] = c_testavps.floatTestValue2;
                    }
                    else if (c_testavps.intSpringType == 2)
                    {
                        scatterPlot4.PlotXYAppend((double)c_testavps.floatTestValue4, (double)c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_testavps.floatTestValue3));
                        c_testavps.floatArrayMeasurements4[c_testavps.intMetingTeller] = c_testavps.floatTestValue4;
                        c_testavps.floatArrayMeasurements3[c_testavps.intMetingTeller] = c_testavps.floatTestValue3;
                    }
                    else if (c_testavps.intSpringType == 3)
                    {
                        scatterPlot4.PlotXYAppend((double)c_testavps.floatTestValue4, (double)c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_testavps.floatTestValue2));
                        scatterPlot5.PlotXYAppend((double)c_testavps.floatTestValue4, (double)c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_testavps.floatTestValue3));
                        c_testavps.floatArrayMeasurements4[c_testavps.intMetingTeller] = c_testavps.floatTestValue4;
                        c_testavps.floatArrayMeasurements2[c_testavps.intMetingTeller] = c_testavps.floatTestValue2;
                        c_testavps.floatArrayMeasurements4[c_testavps.intMetingTeller] = c_testavps.floatTestValue4;
                        c_testavps.floatArrayMeasurements3[c_testavps.intMetingTeller] = c_testavps.floatTestValue3;
                    }
                }
                else if (c_testavps.intTestType == 4)
                {
                    // Grafiek "Gemeten verplaatsing - vermogensingangssignaal"
                    scatterPlot1.PlotXYAppend((double)c_testavps.floatTestValue4, (double)c_category.ConvertFromMm(c_registry.distanceDisplayUnit, c_testavps.floatTestValue5));
                    // Type 4 follows the same layout as type 3, with the derived voltage as the
                    // input axis.
                    c_testavps.floatArrayMeasurements4[c_testavps.intMetingTeller] = c_testavps.floatTestValue4;
                    c_testavps.floatArrayMeasurements5[c_testavps.intMetingTeller] = c_testavps.floatTestValue5;

                    // Grafiek "Gemeten verplaatsing - gemeten dukdruk"
                    if (c_testavps.intSpringType == 1)
                    {
                        scatterPlot2.PlotXYAppend((double)c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_testavps.floatTestValue2), (double)c_category.ConvertFromMm(c_registry.distanceDisplayUnit, c_testavps.floatTestValue5));
                        c_testavps.floatArrayMeasurements2[c_testavps.intMetingTeller] = c_testavps.floatTestValue2;
                        c_testavps.floatArrayMeasurements5[c_testavps.intMetingTeller] = c_testavps.floatTestValue5;
                    }
                    else if (c_testavps.intSpringType == 2)
                    {
                        scatterPlot2.PlotXYAppend((double)c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_testavps.floatTestValue3), (double)c_category.ConvertFromMm(c_registry.distanceDisplayUnit, c_testavps.floatTestValue5));
                        c_testavps.floatArrayMeasurements3[c_testavps.intMetingTeller] = c_testavps.floatTestValue3;
                        c_testavps.floatArrayMeasurements5[c_testavps.intMetingTeller] = c_testavps.floatTestValue5;
                    }
                    else if (c_testavps.intSpringType == 3)
                    {
                        scatterPlot2.PlotXYAppend((double)c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_testavps.floatTestValue2), (double)c_category.ConvertFromMm(c_registry.distanceDisplayUnit, c_testavps.floatTestValue5));
                        scatterPlot3.PlotXYAppend((double)c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_testavps.floatTestValue3), (double)c_category.ConvertFromMm(c_registry.distanceDisplayUnit, c_testavps.floatTestValue5));
                        c_testavps.floatArrayMeasurements2[c_testavps.intMetingTeller] = c_testavps.floatTestValue2;
                        c_testavps.floatArrayMeasurements5[c_testavps.intMetingTeller] = c_testavps.floatTestValue5;
                        c_testavps.floatArrayMeasurements3[c_testavps.intMetingTeller] = c_testavps.floatTestValue3;
                        c_testavps.floatArrayMeasurements5[c_testavps.intMetingTeller] = c_testavps.floatTestValue5;
                    }

                    // Grafiek "Gemeten dukdruk - vermogensingangssignaal"
                    if (c_testavps.intSpringType == 1)
                    {
                        scatterPlot4.PlotXYAppend((double)c_testavps.floatTestValue4, (double)c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_testavps.floatTestValue2));
                        c_testavps.floatArrayMeasurements4[c_testavps.intMetingTeller] = c_testavps.floatTestValue4;
                        c_testavps.floatArrayMeasurements2[c_testavps.intMetingTeller] = c_testavps.floatTestValue2;
                    }
                    else if (c_testavps.intSpringType == 2)
                    {
                        scatterPlot4.PlotXYAppend((double)c_testavps.floatTestValue4, (double)c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_testavps.floatTestValue3));
                        c_testavps.floatArrayMeasurements4[c_testavps.intMetingTeller] = c_testavps.floatTestValue4;
                        c_testavps.floatArrayMeasurements3[c_testavps.intMetingTeller] = c_testavps.floatTestValue3;
                    }
                    else if (c_testavps.intSpringType == 3)
                    {
                        scatterPlot4.PlotXYAppend((double)c_testavps.floatTestValue4, (double)c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_testavps.floatTestValue2));
                        scatterPlot5.PlotXYAppend((double)c_testavps.floatTestValue4, (double)c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_testavps.floatTestValue3));
                        c_testavps.floatArrayMeasurements4[c_testavps.intMetingTeller] = c_testavps.floatTestValue4;
                        c_testavps.floatArrayMeasurements2[c_testavps.intMetingTeller] = c_testavps.floatTestValue2;
                        c_testavps.floatArrayMeasurements4[c_testavps.intMetingTeller] = c_testavps.floatTestValue4;
                        c_testavps.floatArrayMeasurements3[c_testavps.intMetingTeller] = c_testavps.floatTestValue3;
                    }
                }

                // Advanced once per tick, however many arrays were written, so every array shares
                // one sample index per tick.
                c_testavps.intMetingTeller++;
            }
            #endregion
        }
        #endregion
        #region SetSensorChannels
        /// <summary>
        /// Builds one channel-enable bitmask for each input module from the channel numbers in
        /// column 4 of the sensor table. Channels 16 to 23 set bit (n − 16) for X10; 24 and up set
        /// bit (n − 24) for X13. Example: channels 16, 17, 18, 24 and 25 give masks 7 and 3.
        /// </summary>
        private void SetSensorChannels()
        {
            string stringSensorChannels7017_2;
            int intSensorChannel7017_3 = 0;
            int intSensorChannel7024 = 0;
            string stringStr7017_3;
            string stringStr7024;
            int intSensorNr1 = Convert.ToInt32(c_registry.arraySensors.GetValue(18, 4));
            int intSensorNr2 = Convert.ToInt32(c_registry.arraySensors.GetValue(19, 4));
            int intSensorNr3 = Convert.ToInt32(c_registry.arraySensors.GetValue(20, 4));
            int intSensorNr4 = Convert.ToInt32(c_registry.arraySensors.GetValue(22, 4));
            int intSensorNr5 = Convert.ToInt32(c_registry.arraySensors.GetValue(23, 4));

            // Bits are added, not OR-ed. Two sensors on the same channel therefore carry into the
            // next bit: two on 16 give 2, which selects channel 17.
            if (intSensorNr1 < 24)
            {
                intSensorChannel7017_3 = intSensorChannel7017_3 + Convert.ToInt32(Math.Pow(2, intSensorNr1 - 16));
            }
            else
            {
                intSensorChannel7024 = intSensorChannel7024 + Convert.ToInt32(Math.Pow(2, intSensorNr1 - 24));
            }

            if (intSensorNr2 < 24)
            {
                intSensorChannel7017_3 = intSensorChannel7017_3 + Convert.ToInt32(Math.Pow(2, intSensorNr2 - 16));
            }
            else
            {
                intSensorChannel7024 = intSensorChannel7024 + Convert.ToInt32(Math.Pow(2, intSensorNr2 - 24));
            }

            if (intSensorNr3 < 24)
            {
                intSensorChannel7017_3 = intSensorChannel7017_3 + Convert.ToInt32(Math.Pow(2, intSensorNr3 - 16));
            }
            else
            {
                intSensorChannel7024 = intSensorChannel7024 + Convert.ToInt32(Math.Pow(2, intSensorNr3 - 24));
            }

            if (intSensorNr4 < 24)
            {
                intSensorChannel7017_3 = intSensorChannel7017_3 + Convert.ToInt32(Math.Pow(2, intSensorNr4 - 16));
            }
            else
            {
                intSensorChannel7024 = intSensorChannel7024 + Convert.ToInt32(Math.Pow(2, intSensorNr4 - 24));
            }

            if (intSensorNr5 < 24)
            {
                intSensorChannel7017_3 = intSensorChannel7017_3 + Convert.ToInt32(Math.Pow(2, intSensorNr5 - 16));
            }
            else
            {
                intSensorChannel7024 = intSensorChannel7024 + Convert.ToInt32(Math.Pow(2, intSensorNr5 - 24));
            }

            // Both masks become uppercase hexadecimal of at least two digits: 7 becomes "07" and
            // 200 becomes "C8".
            stringSensorChannels7017_2 = String.Format("{0:X2}", intSensorChannel7017_3);
            
            stringStr7017_3 = String.Format("{0:X2}", intSensorChannel7024);

            if (stringSensorChannels7017_2.ToString().Length == 1)
            {
                stringSensorChannels7017_2 = "$1050" + stringSensorChannels7017_2.ToString();
            }
            else
            {
                stringSensorChannels7017_2 = "$105" + stringSensorChannels7017_2.ToString();
            }

            if (stringStr7017_3.ToString().Length == 1)
            {
                stringStr7024 = "$1350" + stringStr7017_3.ToString();
            }
            else
            {
                stringStr7024 = "$135" + stringStr7017_3.ToString();
            }

            // Each command string is sent to its own input module; in demo mode nothing is sent.
            if (c_general.blnDemoVersion != true)
            {
                axNAP7000X10.SendReceiveCmd(stringSensorChannels7017_2);
                axNAP7000X13.SendReceiveCmd(stringStr7024);
            }
        }
        #endregion
        #region GetCalculatedTestValueNonRectified
        /// <summary>
        /// Turns one sensor's raw module reading into an engineering value by linear scaling.
        /// Columns of row sensor − 1 hold the low value (1), high value (2), unit (3) and channel
        /// (4). In demo mode the method returns −1000 without touching hardware.
        /// </summary>
        private float GetCalculatedTestValueNonRectified(int intSensorNr)
        {
            float floatScaleCh0Ch1 = -1000;
            float floatNonRectifiedAnalogInputBestandDukdruk1 = 0;
            int intSensorChannel;
            float floatAnalogInputValueLow;
            float floatAnalogInputValueHigh;
            float floatRectifiedVoltPerVoltAnalog = 0;
            float floatRectifiedVoltAnalog = 0;

            // Sensors 19, 20, 21 and 24 have their range converted to bar from the unit in column
            // 3. Sensor 22 and all others use the stored range as it is.
            if (intSensorNr == 19 || intSensorNr == 20 || intSensorNr == 21 || intSensorNr == 24)
            {
                floatAnalogInputValueLow = c_category.ConvertToBar(c_registry.arraySensors.GetValue(intSensorNr - 1, 3).ToString(), Convert.ToSingle(c_registry.arraySensors.GetValue(intSensorNr - 1, 1)));
                floatAnalogInputValueHigh = c_category.ConvertToBar(c_registry.arraySensors.GetValue(intSensorNr - 1, 3).ToString(), Convert.ToSingle(c_registry.arraySensors.GetValue(intSensorNr - 1, 2)));
            }
            else if (intSensorNr == 22)
            {
                floatAnalogInputValueLow = Convert.ToSingle(c_registry.arraySensors.GetValue(intSensorNr - 1, 1));
                floatAnalogInputValueHigh = Convert.ToSingle(c_registry.arraySensors.GetValue(intSensorNr - 1, 2));
            }
            else
            {
                floatAnalogInputValueLow = Convert.ToSingle(c_registry.arraySensors.GetValue(intSensorNr - 1, 1));
                floatAnalogInputValueHigh = Convert.ToSingle(c_registry.arraySensors.GetValue(intSensorNr - 1, 2));
            }
            // Convert.ToInt16 throws if the channel cell is not numeric.
            intSensorChannel = Convert.ToInt16(c_registry.arraySensors.GetValue(intSensorNr - 1, 4));

            if (c_general.blnDemoVersion != true)
            {
                // Channels below 24 are read from X10 at channel (n − 16), using transmitter code
                // 3; others from X13 at channel (n − 24), using code 4.
                if (intSensorChannel < 24)
                {
                    axNAP7000X10.ChannelNo = (short)(intSensorChannel - 16);
                    floatNonRectifiedAnalogInputBestandDukdruk1 = (float)axNAP7000X10.AnalogIn();
                    switch (intTransmitterSignal3)
                    {
                        // Example: range 0 to 10 bar and a 12 mA reading give slope 0.625 and
                        // offset −2.5, so the result is 5.0 bar. A code outside 0 to 2 leaves
                        // slope and offset at 0, so the result is 0.
                        case 0:                // 4-20 mA
                            floatRectifiedVoltPerVoltAnalog = (floatAnalogInputValueHigh - floatAnalogInputValueLow) / 16;
                            floatRectifiedVoltAnalog = floatAnalogInputValueLow - 4 * floatRectifiedVoltPerVoltAnalog;
                            break;
                        case 1:                // 0-5 mA
                            floatRectifiedVoltPerVoltAnalog = (floatAnalogInputValueHigh - floatAnalogInputValueLow) / 5;
                            floatRectifiedVoltAnalog = floatAnalogInputValueLow - 0 * floatRectifiedVoltPerVoltAnalog;
                            break;
                        // Example: range 0 to 50 mm and a 4 V reading give slope 5 and offset 0,
                        // so the result is 20 mm.
                        case 2:                // 0-10 V
                            floatRectifiedVoltPerVoltAnalog = (floatAnalogInputValueHigh - floatAnalogInputValueLow) / 10;
                            floatRectifiedVoltAnalog = floatAnalogInputValueLow - 0 * floatRectifiedVoltPerVoltAnalog;
                            break;
                    }
                }
                else
                {
                    axNAP7000X13.ChannelNo = (short)(intSensorChannel - 24);
                    floatNonRectifiedAnalogInputBestandDukdruk1 = (float)axNAP7000X13.AnalogIn();
                    switch (intTransmitterSignal4)
                    {
                        case 0:                // 4-20 mA
                            floatRectifiedVoltPerVoltAnalog = (floatAnalogInputValueHigh - floatAnalogInputValueLow) / 16;
                            floatRectifiedVoltAnalog = floatAnalogInputValueLow - 4 * floatRectifiedVoltPerVoltAnalog;
                            break;
                        case 1:                // 0-5 mA
                            floatRectifiedVoltPerVoltAnalog = (floatAnalogInputValueHigh - floatAnalogInputValueLow) / 5;
                            floatRectifiedVoltAnalog = floatAnalogInputValueLow - 0 * floatRectifiedVoltPerVoltAnalog;
                            break;
                        case 2:                // 0-10 V
                            floatRectifiedVoltPerVoltAnalog = (floatAnalogInputValueHigh - floatAnalogInputValueLow) / 10;
                            floatRectifiedVoltAnalog = floatAnalogInputValueLow - 0 * floatRectifiedVoltPerVoltAnalog;
                            break;
                    }
                }
                // The value is slope × raw reading + offset, the line that maps the signal range
                // onto low..high.
                floatScaleCh0Ch1 = floatRectifiedVoltPerVoltAnalog * floatNonRectifiedAnalogInputBestandDukdruk1 + floatRectifiedVoltAnalog;
            }
            return floatScaleCh0Ch1;
        }
        #endregion
        #region btnOpen_Click
        /// <summary>
        /// Type 1 always switches channel 0 on; other types toggle it on each click. Channel 1 is
        /// always driven as the opposite of channel 0. Focus then returns to the catcher textbox.
        /// </summary>
        private void btnOpen_Click(object sender, System.EventArgs e)
        {
            if (c_general.blnDemoVersion != true)
            {
                if (c_testavps.intTestType == 1)
                {
                    blnDigitalOutCh0 = true;
                }
                else
                {
                    blnDigitalOutCh0 = !blnDigitalOutCh0;
                }

                axNAP7000X11.ChannelNo = 0;
                axNAP7000X11.DigitalOutCh(blnDigitalOutCh0);
                axNAP7000X11.ChannelNo = 1;
                axNAP7000X11.DigitalOutCh(!blnDigitalOutCh0);
            }
            txtArrowEventCatch.Focus();
        }
        #endregion
        #region btnDicht_Click
        /// <summary>
        /// Sets channel 0 off and channel 1 on, the reverse of an "open" state, then returns focus.
        /// </summary>
        private void btnDicht_Click(object sender, System.EventArgs e)
        {
            if (c_general.blnDemoVersion != true)
            {
                axNAP7000X11.ChannelNo = 0;
                axNAP7000X11.DigitalOutCh(false);
                axNAP7000X11.ChannelNo = 1;
                axNAP7000X11.DigitalOutCh(true);
            }
            txtArrowEventCatch.Focus();
        }
        #endregion
        #region Back
        private void btnBack_Click(object sender, System.EventArgs e)
        {
            Back();
        }

        /// <summary>
        /// Shared exit. With hardware it zeroes all three analog outputs and switches off digital
        /// channels 0, 1 and 3; channel 2 keeps its state. It resets the test type, opens the menu
        /// as a child of the same MDI parent, and closes this form.
        /// </summary>
        private void Back()
        {
            if (c_general.blnDemoVersion != true)
            {
                axNAP7000X12.ChannelNo = 0;
                axNAP7000X12.AnalogOut(0);
                axNAP7000X12.ChannelNo = 1;
                axNAP7000X12.AnalogOut(0);
                axNAP7000X12.ChannelNo = 2;
                axNAP7000X12.AnalogOut(0);

                axNAP7000X11.ChannelNo = 0;
                axNAP7000X11.DigitalOutCh(false);
                axNAP7000X11.ChannelNo = 1;
                axNAP7000X11.DigitalOutCh(false);
                axNAP7000X11.ChannelNo = 3;
                axNAP7000X11.DigitalOutCh(false);
            }
            // Test type 0 matches none of the type branches in this form.
            c_testavps.intTestType = 0;
            form_avpsmenu newform_avpsmenu = new form_avpsmenu();
            newform_avpsmenu.MdiParent = this.MdiParent;
            newform_avpsmenu.Show();
            // Closing a form shown this way disposes it, including the components container, so
            // timer1 stops with it.
            this.Close();
        }
        #endregion
    }
}
