using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data.OleDb;
using System.Text.RegularExpressions;
using System.Drawing.Printing;

namespace Weltedex.CRS_NET
{
	public partial class form_certificatecompletionmeasurementtest : BaseForm
	{
		private CRS_Button btnSaveCertificate;
		private CRS_Button btnPrint;
		private CRS_Button btnPrintPreview;
		private Label _Error;
		private Label _ErrorPrintingToPDF;
		private CRS_Button btnPDF;
		private Label lblTitle;
		private Label lblBalk2;
		private Label lblBalk1;
		private GroupBox groupBox1;
		private Panel panelCertificate;
		private Label r124;
		private Label r123;
		private Label r125;
		private Label v122;
		private Label v121;
		private Label v120;
		private Label r122;
		private Label r121;
		private Label r120;
		private Label v119;
		private Label v118;
		private Label v117;
		private Label v116;
		private Label r119;
		private Label r118;
		private Label r117;
		private Label r116;
		private Label v110;
		private Label v19;
		private Label v15;
		private Label v14;
		private Label v18;
		private Label v17;
		private Label v16;
		private Label v13;
		private Label v12;
		private Label v11;
		private Label v114;
		private Label r110;
		private Label v113;
		private Label v112;
		private Label v111;
		private Label v115;
		private Label r115;
		private Label r19;
		private Label r18;
		private Label r17;
		private Label r16;
		private Label r15;
		private Label r114;
		private Label r113;
		private Label r112;
		private Label r111;
		private Label r14;
		private Label r13;
		private Label r12;
		private Label r11;
		private TextBox r21;
		private TextBox r26;
		private TextBox r25;
		private TextBox r24;
		private TextBox r23;
		private TextBox r22;
		private TextBox r211;
		private TextBox r210;
		private TextBox r29;
		private TextBox r28;
		private TextBox r27;
		private TextBox r212;
		private TextBox r213;
		private TextBox r214;
		private TextBox r215;
		private TextBox r216;
		private TextBox r217;
		private TextBox r218;
		private TextBox r219;
		private TextBox r220;
		private TextBox r221;
		private TextBox r222;
		private TextBox r223;
		private TextBox r224;
		private TextBox v222;
		private TextBox v221;
		private TextBox v220;
		private TextBox v219;
		private TextBox v218;
		private TextBox v217;
		private TextBox v216;
		private TextBox v215;
		private TextBox v214;
		private TextBox v213;
		private TextBox v212;
		private TextBox v27;
		private TextBox v28;
		private TextBox v29;
		private TextBox v210;
		private TextBox v211;
		private TextBox v22;
		private TextBox v23;
		private TextBox v24;
		private TextBox v25;
		private TextBox v26;
		private TextBox v21;
		private Label lblWarning;
		private Label lblBalk4;
		private Label lblBalk3;
		private CRS_Button btnBack;
		internal System.Windows.Forms.Panel panelButtonBack;
		internal System.Windows.Forms.Panel panelBackGround1;
		private TextBox v228;
		private TextBox v227;
		private TextBox v226;
		private TextBox v225;
		private TextBox v224;
		private TextBox v223;
		private Label v128;
		private Label v127;
		private Label v126;
		private Label v125;
		private Label v124;
		private Label v123;
		private TextBox v234;
		private TextBox v233;
		private TextBox v232;
		private TextBox v231;
		private TextBox v230;
		private TextBox v229;
		private Label v134;
		private Label v133;
		private Label v132;
		private Label v131;
		private Label v130;
		private Label v129;
		private TextBox v240;
		private TextBox v239;
		private TextBox v238;
		private TextBox v237;
		private TextBox v236;
		private TextBox v235;
		private TextBox v241;
		private Label v140;
		private Label v139;
		private Label v138;
		private Label v137;
		private Label v136;
		private Label v135;
		private Label v141;
		private TextBox v259;
		private Label v159;
		private TextBox v258;
		private TextBox v257;
		private TextBox v256;
		private TextBox v255;
		private TextBox v254;
		private Label v158;
		private Label v157;
		private Label v156;
		private Label v155;
		private Label v154;
		private TextBox v253;
		private Label v153;
		private TextBox v252;
		private TextBox v251;
		private TextBox v250;
		private TextBox v249;
		private TextBox v248;
		private TextBox v247;
		private Label v152;
		private Label v151;
		private Label v150;
		private Label v149;
		private Label v148;
		private Label v147;
		private TextBox v246;
		private TextBox v245;
		private TextBox v244;
		private TextBox v243;
		private TextBox v242;
		private Label v146;
		private Label v145;
		private Label v144;
		private Label v143;
		private Label v142;
		private TextBox r225;
		private TextBox r234;
		private TextBox r233;
		private TextBox r232;
		private TextBox r231;
		private TextBox r230;
		private TextBox r229;
		private TextBox r228;
		private TextBox r227;
		private TextBox r226;
		private Label r133;
		private Label r132;
		private Label r134;
		private Label r131;
		private Label r130;
		private Label r129;
		private Label r128;
		private Label r127;
		private Label r126;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		// arrayTestresults (0 = result attribute identifier, 1 = string value to save)
		private object[,] arrayTestResults;
		private string[] strArrayTagNumbers;
		private string strNewCertificateId;
		private int intTellerV;
		private int intTellerR;
		private int intCertificateNr;

		private string strTestIdTmp;

		int _ReportId = -1;
		int _OriginalReportId = -1;

		public form_certificatecompletionmeasurementtest()
		{
			InitializeComponent();

			// When the flag is set, the form is built without selecting a report or reading the
			// database.
			if(!c_general.blnRestrictConstruction)
			{
				this.InitSettings();
			}
		}

		#region Windows Form Designer generated code
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(form_certificatecompletionmeasurementtest));
			this.btnSaveCertificate = new CRS_Button();
			this.btnPrint = new CRS_Button();
			this.btnPrintPreview = new CRS_Button();
			this.lblBalk2 = new System.Windows.Forms.Label();
			this.lblBalk1 = new System.Windows.Forms.Label();
			this.lblBalk4 = new System.Windows.Forms.Label();
			this.lblBalk3 = new System.Windows.Forms.Label();
			this.lblTitle = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.panelCertificate = new System.Windows.Forms.Panel();
			this.r234 = new System.Windows.Forms.TextBox();
			this.r233 = new System.Windows.Forms.TextBox();
			this.r232 = new System.Windows.Forms.TextBox();
			this.r231 = new System.Windows.Forms.TextBox();
			this.r230 = new System.Windows.Forms.TextBox();
			this.r229 = new System.Windows.Forms.TextBox();
			this.r228 = new System.Windows.Forms.TextBox();
			this.r227 = new System.Windows.Forms.TextBox();
			this.r226 = new System.Windows.Forms.TextBox();
			this.r133 = new System.Windows.Forms.Label();
			this.r132 = new System.Windows.Forms.Label();
			this.r134 = new System.Windows.Forms.Label();
			this.r131 = new System.Windows.Forms.Label();
			this.r130 = new System.Windows.Forms.Label();
			this.r129 = new System.Windows.Forms.Label();
			this.r128 = new System.Windows.Forms.Label();
			this.r127 = new System.Windows.Forms.Label();
			this.r126 = new System.Windows.Forms.Label();
			this.r225 = new System.Windows.Forms.TextBox();
			this.v259 = new System.Windows.Forms.TextBox();
			this.v159 = new System.Windows.Forms.Label();
			this.v258 = new System.Windows.Forms.TextBox();
			this.v257 = new System.Windows.Forms.TextBox();
			this.v256 = new System.Windows.Forms.TextBox();
			this.v255 = new System.Windows.Forms.TextBox();
			this.v254 = new System.Windows.Forms.TextBox();
			this.v158 = new System.Windows.Forms.Label();
			this.v157 = new System.Windows.Forms.Label();
			this.v156 = new System.Windows.Forms.Label();
			this.v155 = new System.Windows.Forms.Label();
			this.v154 = new System.Windows.Forms.Label();
			this.v253 = new System.Windows.Forms.TextBox();
			this.v153 = new System.Windows.Forms.Label();
			this.v252 = new System.Windows.Forms.TextBox();
			this.v251 = new System.Windows.Forms.TextBox();
			this.v250 = new System.Windows.Forms.TextBox();
			this.v249 = new System.Windows.Forms.TextBox();
			this.v248 = new System.Windows.Forms.TextBox();
			this.v247 = new System.Windows.Forms.TextBox();
			this.v152 = new System.Windows.Forms.Label();
			this.v151 = new System.Windows.Forms.Label();
			this.v150 = new System.Windows.Forms.Label();
			this.v149 = new System.Windows.Forms.Label();
			this.v148 = new System.Windows.Forms.Label();
			this.v147 = new System.Windows.Forms.Label();
			this.v246 = new System.Windows.Forms.TextBox();
			this.v245 = new System.Windows.Forms.TextBox();
			this.v244 = new System.Windows.Forms.TextBox();
			this.v243 = new System.Windows.Forms.TextBox();
			this.v242 = new System.Windows.Forms.TextBox();
			this.v146 = new System.Windows.Forms.Label();
			this.v145 = new System.Windows.Forms.Label();
			this.v144 = new System.Windows.Forms.Label();
			this.v143 = new System.Windows.Forms.Label();
			this.v142 = new System.Windows.Forms.Label();
			this.v241 = new System.Windows.Forms.TextBox();
			this.v141 = new System.Windows.Forms.Label();
			this.v240 = new System.Windows.Forms.TextBox();
			this.v239 = new System.Windows.Forms.TextBox();
			this.v238 = new System.Windows.Forms.TextBox();
			this.v237 = new System.Windows.Forms.TextBox();
			this.v236 = new System.Windows.Forms.TextBox();
			this.v140 = new System.Windows.Forms.Label();
			this.v139 = new System.Windows.Forms.Label();
			this.v138 = new System.Windows.Forms.Label();
			this.v137 = new System.Windows.Forms.Label();
			this.v136 = new System.Windows.Forms.Label();
			this.v235 = new System.Windows.Forms.TextBox();
			this.v135 = new System.Windows.Forms.Label();
			this.v234 = new System.Windows.Forms.TextBox();
			this.v233 = new System.Windows.Forms.TextBox();
			this.v232 = new System.Windows.Forms.TextBox();
			this.v231 = new System.Windows.Forms.TextBox();
			this.v230 = new System.Windows.Forms.TextBox();
			this.v229 = new System.Windows.Forms.TextBox();
			this.v134 = new System.Windows.Forms.Label();
			this.v133 = new System.Windows.Forms.Label();
			this.v132 = new System.Windows.Forms.Label();
			this.v131 = new System.Windows.Forms.Label();
			this.v130 = new System.Windows.Forms.Label();
			this.v129 = new System.Windows.Forms.Label();
			this.v228 = new System.Windows.Forms.TextBox();
			this.v227 = new System.Windows.Forms.TextBox();
			this.v226 = new System.Windows.Forms.TextBox();
			this.v225 = new System.Windows.Forms.TextBox();
			this.v224 = new System.Windows.Forms.TextBox();
			this.v223 = new System.Windows.Forms.TextBox();
			this.v128 = new System.Windows.Forms.Label();
			this.v127 = new System.Windows.Forms.Label();
			this.v126 = new System.Windows.Forms.Label();
			this.v125 = new System.Windows.Forms.Label();
			this.v124 = new System.Windows.Forms.Label();
			this.v123 = new System.Windows.Forms.Label();
			this.v222 = new System.Windows.Forms.TextBox();
			this.v221 = new System.Windows.Forms.TextBox();
			this.v220 = new System.Windows.Forms.TextBox();
			this.v219 = new System.Windows.Forms.TextBox();
			this.v218 = new System.Windows.Forms.TextBox();
			this.v217 = new System.Windows.Forms.TextBox();
			this.v216 = new System.Windows.Forms.TextBox();
			this.v215 = new System.Windows.Forms.TextBox();
			this.v214 = new System.Windows.Forms.TextBox();
			this.v213 = new System.Windows.Forms.TextBox();
			this.v212 = new System.Windows.Forms.TextBox();
			this.v27 = new System.Windows.Forms.TextBox();
			this.v28 = new System.Windows.Forms.TextBox();
			this.v29 = new System.Windows.Forms.TextBox();
			this.v210 = new System.Windows.Forms.TextBox();
			this.v211 = new System.Windows.Forms.TextBox();
			this.v22 = new System.Windows.Forms.TextBox();
			this.v23 = new System.Windows.Forms.TextBox();
			this.v24 = new System.Windows.Forms.TextBox();
			this.v25 = new System.Windows.Forms.TextBox();
			this.v26 = new System.Windows.Forms.TextBox();
			this.v21 = new System.Windows.Forms.TextBox();
			this.r224 = new System.Windows.Forms.TextBox();
			this.r223 = new System.Windows.Forms.TextBox();
			this.r222 = new System.Windows.Forms.TextBox();
			this.r221 = new System.Windows.Forms.TextBox();
			this.r220 = new System.Windows.Forms.TextBox();
			this.r219 = new System.Windows.Forms.TextBox();
			this.r218 = new System.Windows.Forms.TextBox();
			this.r217 = new System.Windows.Forms.TextBox();
			this.r216 = new System.Windows.Forms.TextBox();
			this.r215 = new System.Windows.Forms.TextBox();
			this.r214 = new System.Windows.Forms.TextBox();
			this.r213 = new System.Windows.Forms.TextBox();
			this.r212 = new System.Windows.Forms.TextBox();
			this.r27 = new System.Windows.Forms.TextBox();
			this.r28 = new System.Windows.Forms.TextBox();
			this.r29 = new System.Windows.Forms.TextBox();
			this.r210 = new System.Windows.Forms.TextBox();
			this.r211 = new System.Windows.Forms.TextBox();
			this.r22 = new System.Windows.Forms.TextBox();
			this.r23 = new System.Windows.Forms.TextBox();
			this.r24 = new System.Windows.Forms.TextBox();
			this.r25 = new System.Windows.Forms.TextBox();
			this.r26 = new System.Windows.Forms.TextBox();
			this.r21 = new System.Windows.Forms.TextBox();
			this.r124 = new System.Windows.Forms.Label();
			this.r123 = new System.Windows.Forms.Label();
			this.r125 = new System.Windows.Forms.Label();
			this.v122 = new System.Windows.Forms.Label();
			this.v121 = new System.Windows.Forms.Label();
			this.v120 = new System.Windows.Forms.Label();
			this.r122 = new System.Windows.Forms.Label();
			this.r121 = new System.Windows.Forms.Label();
			this.r120 = new System.Windows.Forms.Label();
			this.v119 = new System.Windows.Forms.Label();
			this.v118 = new System.Windows.Forms.Label();
			this.v117 = new System.Windows.Forms.Label();
			this.v116 = new System.Windows.Forms.Label();
			this.r119 = new System.Windows.Forms.Label();
			this.r118 = new System.Windows.Forms.Label();
			this.r117 = new System.Windows.Forms.Label();
			this.r116 = new System.Windows.Forms.Label();
			this.v110 = new System.Windows.Forms.Label();
			this.v19 = new System.Windows.Forms.Label();
			this.v15 = new System.Windows.Forms.Label();
			this.v14 = new System.Windows.Forms.Label();
			this.v18 = new System.Windows.Forms.Label();
			this.v17 = new System.Windows.Forms.Label();
			this.v16 = new System.Windows.Forms.Label();
			this.v13 = new System.Windows.Forms.Label();
			this.v12 = new System.Windows.Forms.Label();
			this.v11 = new System.Windows.Forms.Label();
			this.v114 = new System.Windows.Forms.Label();
			this.r110 = new System.Windows.Forms.Label();
			this.v113 = new System.Windows.Forms.Label();
			this.v112 = new System.Windows.Forms.Label();
			this.v111 = new System.Windows.Forms.Label();
			this.v115 = new System.Windows.Forms.Label();
			this.r115 = new System.Windows.Forms.Label();
			this.r19 = new System.Windows.Forms.Label();
			this.r18 = new System.Windows.Forms.Label();
			this.r17 = new System.Windows.Forms.Label();
			this.r16 = new System.Windows.Forms.Label();
			this.r15 = new System.Windows.Forms.Label();
			this.r114 = new System.Windows.Forms.Label();
			this.r113 = new System.Windows.Forms.Label();
			this.r112 = new System.Windows.Forms.Label();
			this.r111 = new System.Windows.Forms.Label();
			this.r14 = new System.Windows.Forms.Label();
			this.r13 = new System.Windows.Forms.Label();
			this.r12 = new System.Windows.Forms.Label();
			this.r11 = new System.Windows.Forms.Label();
			this.lblWarning = new System.Windows.Forms.Label();
			this.btnBack = new Weltedex.CRS_NET.CRS_Button();
			this.panelButtonBack = new System.Windows.Forms.Panel();
			this.panelBackGround1 = new System.Windows.Forms.Panel();
			this.btnPDF = new Weltedex.CRS_NET.CRS_Button();
			this._Error = new System.Windows.Forms.Label();
			this._ErrorPrintingToPDF = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.panelCertificate.SuspendLayout();
			this.panelButtonBack.SuspendLayout();
			this.panelBackGround1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnSaveCertificate
			// 
			this.btnSaveCertificate.BackColor = System.Drawing.SystemColors.Control;
			this.btnSaveCertificate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSaveCertificate.BackgroundImage")));
			this.btnSaveCertificate.ButtonType = "small";
			this.btnSaveCertificate.DisplayFocusCues = false;
			this.btnSaveCertificate.Font = new System.Drawing.Font("Tahoma", 9F);
			this.btnSaveCertificate.ForeColor = System.Drawing.Color.Black;
			this.btnSaveCertificate.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveCertificate.Image")));
			this.btnSaveCertificate.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnSaveCertificate.Location = new System.Drawing.Point(216, 544);
			this.btnSaveCertificate.Name = "btnSaveCertificate";
			this.btnSaveCertificate.Size = new System.Drawing.Size(112, 48);
			this.btnSaveCertificate.TabIndex = 990;
			this.btnSaveCertificate.Text = "Save [F2]";
			this.btnSaveCertificate.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnSaveCertificate.UseVisualStyleBackColor = false;
			this.btnSaveCertificate.Click += new System.EventHandler(this.btnSaveCertificate_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.BackColor = System.Drawing.SystemColors.Control;
			this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
			this.btnPrint.ButtonType = "small";
			this.btnPrint.DisplayFocusCues = false;
			this.btnPrint.Font = new System.Drawing.Font("Tahoma", 9F);
			this.btnPrint.ForeColor = System.Drawing.Color.Black;
			this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
			this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnPrint.Location = new System.Drawing.Point(488, 544);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(112, 48);
			this.btnPrint.TabIndex = 992;
			this.btnPrint.Text = "Print [F3]";
			this.btnPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnPrint.UseVisualStyleBackColor = false;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnPrintPreview
			// 
			this.btnPrintPreview.BackColor = System.Drawing.SystemColors.Control;
			this.btnPrintPreview.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrintPreview.BackgroundImage")));
			this.btnPrintPreview.ButtonType = "small";
			this.btnPrintPreview.DisplayFocusCues = false;
			this.btnPrintPreview.Font = new System.Drawing.Font("Tahoma", 9F);
			this.btnPrintPreview.ForeColor = System.Drawing.Color.Black;
			this.btnPrintPreview.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintPreview.Image")));
			this.btnPrintPreview.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnPrintPreview.Location = new System.Drawing.Point(352, 544);
			this.btnPrintPreview.Name = "btnPrintPreview";
			this.btnPrintPreview.Size = new System.Drawing.Size(112, 48);
			this.btnPrintPreview.TabIndex = 991;
			this.btnPrintPreview.Text = "Print preview";
			this.btnPrintPreview.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnPrintPreview.UseVisualStyleBackColor = false;
			this.btnPrintPreview.Click += new System.EventHandler(this.btnPrintPreview_Click);
			// 
			// lblBalk2
			// 
			this.lblBalk2.BackColor = System.Drawing.Color.MidnightBlue;
			this.lblBalk2.Location = new System.Drawing.Point(980, 0);
			this.lblBalk2.Name = "lblBalk2";
			this.lblBalk2.Size = new System.Drawing.Size(40, 764);
			this.lblBalk2.TabIndex = 36;
			// 
			// lblBalk1
			// 
			this.lblBalk1.BackColor = System.Drawing.Color.MidnightBlue;
			this.lblBalk1.Location = new System.Drawing.Point(0, 0);
			this.lblBalk1.Name = "lblBalk1";
			this.lblBalk1.Size = new System.Drawing.Size(40, 764);
			this.lblBalk1.TabIndex = 35;
			// 
			// lblBalk4
			// 
			this.lblBalk4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblBalk4.Location = new System.Drawing.Point(80, 712);
			this.lblBalk4.Name = "lblBalk4";
			this.lblBalk4.Size = new System.Drawing.Size(856, 8);
			this.lblBalk4.TabIndex = 39;
			// 
			// lblBalk3
			// 
			this.lblBalk3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblBalk3.Location = new System.Drawing.Point(80, 48);
			this.lblBalk3.Name = "lblBalk3";
			this.lblBalk3.Size = new System.Drawing.Size(856, 8);
			this.lblBalk3.TabIndex = 38;
			// 
			// lblTitle
			// 
			this.lblTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 20.25F);
			this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(66)), ((System.Byte)(110)));
			this.lblTitle.Location = new System.Drawing.Point(80, 16);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(384, 32);
			this.lblTitle.TabIndex = 37;
			this.lblTitle.Text = "Certificate completion";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.panelCertificate);
			this.groupBox1.Location = new System.Drawing.Point(120, 40);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(624, 496);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Certificate";
			// 
			// panelCertificate
			// 
			this.panelCertificate.AutoScroll = true;
			this.panelCertificate.Controls.Add(this.r234);
			this.panelCertificate.Controls.Add(this.r233);
			this.panelCertificate.Controls.Add(this.r232);
			this.panelCertificate.Controls.Add(this.r231);
			this.panelCertificate.Controls.Add(this.r230);
			this.panelCertificate.Controls.Add(this.r229);
			this.panelCertificate.Controls.Add(this.r228);
			this.panelCertificate.Controls.Add(this.r227);
			this.panelCertificate.Controls.Add(this.r226);
			this.panelCertificate.Controls.Add(this.r133);
			this.panelCertificate.Controls.Add(this.r132);
			this.panelCertificate.Controls.Add(this.r134);
			this.panelCertificate.Controls.Add(this.r131);
			this.panelCertificate.Controls.Add(this.r130);
			this.panelCertificate.Controls.Add(this.r129);
			this.panelCertificate.Controls.Add(this.r128);
			this.panelCertificate.Controls.Add(this.r127);
			this.panelCertificate.Controls.Add(this.r126);
			this.panelCertificate.Controls.Add(this.r225);
			this.panelCertificate.Controls.Add(this.v259);
			this.panelCertificate.Controls.Add(this.v159);
			this.panelCertificate.Controls.Add(this.v258);
			this.panelCertificate.Controls.Add(this.v257);
			this.panelCertificate.Controls.Add(this.v256);
			this.panelCertificate.Controls.Add(this.v255);
			this.panelCertificate.Controls.Add(this.v254);
			this.panelCertificate.Controls.Add(this.v158);
			this.panelCertificate.Controls.Add(this.v157);
			this.panelCertificate.Controls.Add(this.v156);
			this.panelCertificate.Controls.Add(this.v155);
			this.panelCertificate.Controls.Add(this.v154);
			this.panelCertificate.Controls.Add(this.v253);
			this.panelCertificate.Controls.Add(this.v153);
			this.panelCertificate.Controls.Add(this.v252);
			this.panelCertificate.Controls.Add(this.v251);
			this.panelCertificate.Controls.Add(this.v250);
			this.panelCertificate.Controls.Add(this.v249);
			this.panelCertificate.Controls.Add(this.v248);
			this.panelCertificate.Controls.Add(this.v247);
			this.panelCertificate.Controls.Add(this.v152);
			this.panelCertificate.Controls.Add(this.v151);
			this.panelCertificate.Controls.Add(this.v150);
			this.panelCertificate.Controls.Add(this.v149);
			this.panelCertificate.Controls.Add(this.v148);
			this.panelCertificate.Controls.Add(this.v147);
			this.panelCertificate.Controls.Add(this.v246);
			this.panelCertificate.Controls.Add(this.v245);
			this.panelCertificate.Controls.Add(this.v244);
			this.panelCertificate.Controls.Add(this.v243);
			this.panelCertificate.Controls.Add(this.v242);
			this.panelCertificate.Controls.Add(this.v146);
			this.panelCertificate.Controls.Add(this.v145);
			this.panelCertificate.Controls.Add(this.v144);
			this.panelCertificate.Controls.Add(this.v143);
			this.panelCertificate.Controls.Add(this.v142);
			this.panelCertificate.Controls.Add(this.v241);
			this.panelCertificate.Controls.Add(this.v141);
			this.panelCertificate.Controls.Add(this.v240);
			this.panelCertificate.Controls.Add(this.v239);
			this.panelCertificate.Controls.Add(this.v238);
			this.panelCertificate.Controls.Add(this.v237);
			this.panelCertificate.Controls.Add(this.v236);
			this.panelCertificate.Controls.Add(this.v140);
			this.panelCertificate.Controls.Add(this.v139);
			this.panelCertificate.Controls.Add(this.v138);
			this.panelCertificate.Controls.Add(this.v137);
			this.panelCertificate.Controls.Add(this.v136);
			this.panelCertificate.Controls.Add(this.v235);
			this.panelCertificate.Controls.Add(this.v135);
			this.panelCertificate.Controls.Add(this.v234);
			this.panelCertificate.Controls.Add(this.v233);
			this.panelCertificate.Controls.Add(this.v232);
			this.panelCertificate.Controls.Add(this.v231);
			this.panelCertificate.Controls.Add(this.v230);
			this.panelCertificate.Controls.Add(this.v229);
			this.panelCertificate.Controls.Add(this.v134);
			this.panelCertificate.Controls.Add(this.v133);
			this.panelCertificate.Controls.Add(this.v132);
			this.panelCertificate.Controls.Add(this.v131);
			this.panelCertificate.Controls.Add(this.v130);
			this.panelCertificate.Controls.Add(this.v129);
			this.panelCertificate.Controls.Add(this.v228);
			this.panelCertificate.Controls.Add(this.v227);
			this.panelCertificate.Controls.Add(this.v226);
			this.panelCertificate.Controls.Add(this.v225);
			this.panelCertificate.Controls.Add(this.v224);
			this.panelCertificate.Controls.Add(this.v223);
			this.panelCertificate.Controls.Add(this.v128);
			this.panelCertificate.Controls.Add(this.v127);
			this.panelCertificate.Controls.Add(this.v126);
			this.panelCertificate.Controls.Add(this.v125);
			this.panelCertificate.Controls.Add(this.v124);
			this.panelCertificate.Controls.Add(this.v123);
			this.panelCertificate.Controls.Add(this.v222);
			this.panelCertificate.Controls.Add(this.v221);
			this.panelCertificate.Controls.Add(this.v220);
			this.panelCertificate.Controls.Add(this.v219);
			this.panelCertificate.Controls.Add(this.v218);
			this.panelCertificate.Controls.Add(this.v217);
			this.panelCertificate.Controls.Add(this.v216);
			this.panelCertificate.Controls.Add(this.v215);
			this.panelCertificate.Controls.Add(this.v214);
			this.panelCertificate.Controls.Add(this.v213);
			this.panelCertificate.Controls.Add(this.v212);
			this.panelCertificate.Controls.Add(this.v27);
			this.panelCertificate.Controls.Add(this.v28);
			this.panelCertificate.Controls.Add(this.v29);
			this.panelCertificate.Controls.Add(this.v210);
			this.panelCertificate.Controls.Add(this.v211);
			this.panelCertificate.Controls.Add(this.v22);
			this.panelCertificate.Controls.Add(this.v23);
			this.panelCertificate.Controls.Add(this.v24);
			this.panelCertificate.Controls.Add(this.v25);
			this.panelCertificate.Controls.Add(this.v26);
			this.panelCertificate.Controls.Add(this.v21);
			this.panelCertificate.Controls.Add(this.r224);
			this.panelCertificate.Controls.Add(this.r223);
			this.panelCertificate.Controls.Add(this.r222);
			this.panelCertificate.Controls.Add(this.r221);
			this.panelCertificate.Controls.Add(this.r220);
			this.panelCertificate.Controls.Add(this.r219);
			this.panelCertificate.Controls.Add(this.r218);
			this.panelCertificate.Controls.Add(this.r217);
			this.panelCertificate.Controls.Add(this.r216);
			this.panelCertificate.Controls.Add(this.r215);
			this.panelCertificate.Controls.Add(this.r214);
			this.panelCertificate.Controls.Add(this.r213);
			this.panelCertificate.Controls.Add(this.r212);
			this.panelCertificate.Controls.Add(this.r27);
			this.panelCertificate.Controls.Add(this.r28);
			this.panelCertificate.Controls.Add(this.r29);
			this.panelCertificate.Controls.Add(this.r210);
			this.panelCertificate.Controls.Add(this.r211);
			this.panelCertificate.Controls.Add(this.r22);
			this.panelCertificate.Controls.Add(this.r23);
			this.panelCertificate.Controls.Add(this.r24);
			this.panelCertificate.Controls.Add(this.r25);
			this.panelCertificate.Controls.Add(this.r26);
			this.panelCertificate.Controls.Add(this.r21);
			this.panelCertificate.Controls.Add(this.r124);
			this.panelCertificate.Controls.Add(this.r123);
			this.panelCertificate.Controls.Add(this.r125);
			this.panelCertificate.Controls.Add(this.v122);
			this.panelCertificate.Controls.Add(this.v121);
			this.panelCertificate.Controls.Add(this.v120);
			this.panelCertificate.Controls.Add(this.r122);
			this.panelCertificate.Controls.Add(this.r121);
			this.panelCertificate.Controls.Add(this.r120);
			this.panelCertificate.Controls.Add(this.v119);
			this.panelCertificate.Controls.Add(this.v118);
			this.panelCertificate.Controls.Add(this.v117);
			this.panelCertificate.Controls.Add(this.v116);
			this.panelCertificate.Controls.Add(this.r119);
			this.panelCertificate.Controls.Add(this.r118);
			this.panelCertificate.Controls.Add(this.r117);
			this.panelCertificate.Controls.Add(this.r116);
			this.panelCertificate.Controls.Add(this.v110);
			this.panelCertificate.Controls.Add(this.v19);
			this.panelCertificate.Controls.Add(this.v15);
			this.panelCertificate.Controls.Add(this.v14);
			this.panelCertificate.Controls.Add(this.v18);
			this.panelCertificate.Controls.Add(this.v17);
			this.panelCertificate.Controls.Add(this.v16);
			this.panelCertificate.Controls.Add(this.v13);
			this.panelCertificate.Controls.Add(this.v12);
			this.panelCertificate.Controls.Add(this.v11);
			this.panelCertificate.Controls.Add(this.v114);
			this.panelCertificate.Controls.Add(this.r110);
			this.panelCertificate.Controls.Add(this.v113);
			this.panelCertificate.Controls.Add(this.v112);
			this.panelCertificate.Controls.Add(this.v111);
			this.panelCertificate.Controls.Add(this.v115);
			this.panelCertificate.Controls.Add(this.r115);
			this.panelCertificate.Controls.Add(this.r19);
			this.panelCertificate.Controls.Add(this.r18);
			this.panelCertificate.Controls.Add(this.r17);
			this.panelCertificate.Controls.Add(this.r16);
			this.panelCertificate.Controls.Add(this.r15);
			this.panelCertificate.Controls.Add(this.r114);
			this.panelCertificate.Controls.Add(this.r113);
			this.panelCertificate.Controls.Add(this.r112);
			this.panelCertificate.Controls.Add(this.r111);
			this.panelCertificate.Controls.Add(this.r14);
			this.panelCertificate.Controls.Add(this.r13);
			this.panelCertificate.Controls.Add(this.r12);
			this.panelCertificate.Controls.Add(this.r11);
			this.panelCertificate.Location = new System.Drawing.Point(8, 24);
			this.panelCertificate.Name = "panelCertificate";
			this.panelCertificate.Size = new System.Drawing.Size(608, 464);
			this.panelCertificate.TabIndex = 1;
			// 
			// r234
			// 
			this.r234.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r234.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r234.Location = new System.Drawing.Point(152, 792);
			this.r234.Name = "r234";
			this.r234.Size = new System.Drawing.Size(140, 22);
			this.r234.TabIndex = 893;
			this.r234.Text = "r234";
			// 
			// r233
			// 
			this.r233.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r233.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r233.Location = new System.Drawing.Point(152, 768);
			this.r233.Name = "r233";
			this.r233.Size = new System.Drawing.Size(140, 22);
			this.r233.TabIndex = 883;
			this.r233.Text = "r233";
			// 
			// r232
			// 
			this.r232.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r232.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r232.Location = new System.Drawing.Point(152, 744);
			this.r232.Name = "r232";
			this.r232.Size = new System.Drawing.Size(140, 22);
			this.r232.TabIndex = 882;
			this.r232.Text = "r232";
			// 
			// r231
			// 
			this.r231.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r231.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r231.Location = new System.Drawing.Point(152, 720);
			this.r231.Name = "r231";
			this.r231.Size = new System.Drawing.Size(140, 22);
			this.r231.TabIndex = 881;
			this.r231.Text = "r231";
			// 
			// r230
			// 
			this.r230.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r230.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r230.Location = new System.Drawing.Point(152, 696);
			this.r230.Name = "r230";
			this.r230.Size = new System.Drawing.Size(140, 22);
			this.r230.TabIndex = 880;
			this.r230.Text = "r230";
			// 
			// r229
			// 
			this.r229.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r229.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r229.Location = new System.Drawing.Point(152, 672);
			this.r229.Name = "r229";
			this.r229.Size = new System.Drawing.Size(140, 22);
			this.r229.TabIndex = 879;
			this.r229.Text = "r229";
			// 
			// r228
			// 
			this.r228.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r228.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r228.Location = new System.Drawing.Point(152, 648);
			this.r228.Name = "r228";
			this.r228.Size = new System.Drawing.Size(140, 22);
			this.r228.TabIndex = 878;
			this.r228.Text = "r228";
			// 
			// r227
			// 
			this.r227.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r227.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r227.Location = new System.Drawing.Point(152, 624);
			this.r227.Name = "r227";
			this.r227.Size = new System.Drawing.Size(140, 22);
			this.r227.TabIndex = 877;
			this.r227.Text = "r227";
			// 
			// r226
			// 
			this.r226.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r226.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r226.Location = new System.Drawing.Point(152, 600);
			this.r226.Name = "r226";
			this.r226.Size = new System.Drawing.Size(140, 22);
			this.r226.TabIndex = 876;
			this.r226.Text = "r226";
			// 
			// r133
			// 
			this.r133.BackColor = System.Drawing.Color.WhiteSmoke;
			this.r133.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r133.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r133.Location = new System.Drawing.Point(8, 768);
			this.r133.Name = "r133";
			this.r133.Size = new System.Drawing.Size(140, 22);
			this.r133.TabIndex = 892;
			this.r133.Text = "r133";
			// 
			// r132
			// 
			this.r132.BackColor = System.Drawing.Color.WhiteSmoke;
			this.r132.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r132.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r132.Location = new System.Drawing.Point(8, 744);
			this.r132.Name = "r132";
			this.r132.Size = new System.Drawing.Size(140, 22);
			this.r132.TabIndex = 891;
			this.r132.Text = "r132";
			// 
			// r134
			// 
			this.r134.BackColor = System.Drawing.Color.WhiteSmoke;
			this.r134.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r134.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r134.Location = new System.Drawing.Point(8, 792);
			this.r134.Name = "r134";
			this.r134.Size = new System.Drawing.Size(140, 22);
			this.r134.TabIndex = 890;
			this.r134.Text = "r134";
			// 
			// r131
			// 
			this.r131.BackColor = System.Drawing.Color.WhiteSmoke;
			this.r131.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r131.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r131.Location = new System.Drawing.Point(8, 720);
			this.r131.Name = "r131";
			this.r131.Size = new System.Drawing.Size(140, 22);
			this.r131.TabIndex = 889;
			this.r131.Text = "r131";
			// 
			// r130
			// 
			this.r130.BackColor = System.Drawing.Color.WhiteSmoke;
			this.r130.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r130.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r130.Location = new System.Drawing.Point(8, 696);
			this.r130.Name = "r130";
			this.r130.Size = new System.Drawing.Size(140, 22);
			this.r130.TabIndex = 888;
			this.r130.Text = "r130";
			// 
			// r129
			// 
			this.r129.BackColor = System.Drawing.Color.WhiteSmoke;
			this.r129.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r129.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r129.Location = new System.Drawing.Point(8, 672);
			this.r129.Name = "r129";
			this.r129.Size = new System.Drawing.Size(140, 22);
			this.r129.TabIndex = 887;
			this.r129.Text = "r129";
			// 
			// r128
			// 
			this.r128.BackColor = System.Drawing.Color.WhiteSmoke;
			this.r128.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r128.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r128.Location = new System.Drawing.Point(8, 648);
			this.r128.Name = "r128";
			this.r128.Size = new System.Drawing.Size(140, 22);
			this.r128.TabIndex = 886;
			this.r128.Text = "r128";
			// 
			// r127
			// 
			this.r127.BackColor = System.Drawing.Color.WhiteSmoke;
			this.r127.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r127.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r127.Location = new System.Drawing.Point(8, 624);
			this.r127.Name = "r127";
			this.r127.Size = new System.Drawing.Size(140, 22);
			this.r127.TabIndex = 885;
			this.r127.Text = "r127";
			// 
			// r126
			// 
			this.r126.BackColor = System.Drawing.Color.WhiteSmoke;
			this.r126.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r126.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r126.Location = new System.Drawing.Point(8, 600);
			this.r126.Name = "r126";
			this.r126.Size = new System.Drawing.Size(140, 22);
			this.r126.TabIndex = 884;
			this.r126.Text = "r126";
			// 
			// r225
			// 
			this.r225.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r225.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r225.Location = new System.Drawing.Point(152, 576);
			this.r225.Name = "r225";
			this.r225.Size = new System.Drawing.Size(140, 22);
			this.r225.TabIndex = 875;
			this.r225.Text = "r225";
			// 
			// v259
			// 
			this.v259.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v259.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v259.Location = new System.Drawing.Point(448, 1392);
			this.v259.Name = "v259";
			this.v259.Size = new System.Drawing.Size(140, 22);
			this.v259.TabIndex = 873;
			this.v259.Text = "v259";
			// 
			// v159
			// 
			this.v159.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v159.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v159.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v159.Location = new System.Drawing.Point(304, 1392);
			this.v159.Name = "v159";
			this.v159.Size = new System.Drawing.Size(140, 22);
			this.v159.TabIndex = 874;
			this.v159.Text = "v159";
			// 
			// v258
			// 
			this.v258.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v258.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v258.Location = new System.Drawing.Point(448, 1368);
			this.v258.Name = "v258";
			this.v258.Size = new System.Drawing.Size(140, 22);
			this.v258.TabIndex = 867;
			this.v258.Text = "v258";
			// 
			// v257
			// 
			this.v257.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v257.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v257.Location = new System.Drawing.Point(448, 1344);
			this.v257.Name = "v257";
			this.v257.Size = new System.Drawing.Size(140, 22);
			this.v257.TabIndex = 866;
			this.v257.Text = "v257";
			// 
			// v256
			// 
			this.v256.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v256.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v256.Location = new System.Drawing.Point(448, 1320);
			this.v256.Name = "v256";
			this.v256.Size = new System.Drawing.Size(140, 22);
			this.v256.TabIndex = 865;
			this.v256.Text = "v256";
			// 
			// v255
			// 
			this.v255.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v255.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v255.Location = new System.Drawing.Point(448, 1296);
			this.v255.Name = "v255";
			this.v255.Size = new System.Drawing.Size(140, 22);
			this.v255.TabIndex = 864;
			this.v255.Text = "v255";
			// 
			// v254
			// 
			this.v254.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v254.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v254.Location = new System.Drawing.Point(448, 1272);
			this.v254.Name = "v254";
			this.v254.Size = new System.Drawing.Size(140, 22);
			this.v254.TabIndex = 863;
			this.v254.Text = "v254";
			// 
			// v158
			// 
			this.v158.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v158.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v158.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v158.Location = new System.Drawing.Point(304, 1368);
			this.v158.Name = "v158";
			this.v158.Size = new System.Drawing.Size(140, 22);
			this.v158.TabIndex = 872;
			this.v158.Text = "v158";
			// 
			// v157
			// 
			this.v157.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v157.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v157.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v157.Location = new System.Drawing.Point(304, 1344);
			this.v157.Name = "v157";
			this.v157.Size = new System.Drawing.Size(140, 22);
			this.v157.TabIndex = 871;
			this.v157.Text = "v157";
			// 
			// v156
			// 
			this.v156.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v156.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v156.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v156.Location = new System.Drawing.Point(304, 1320);
			this.v156.Name = "v156";
			this.v156.Size = new System.Drawing.Size(140, 22);
			this.v156.TabIndex = 870;
			this.v156.Text = "v156";
			// 
			// v155
			// 
			this.v155.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v155.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v155.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v155.Location = new System.Drawing.Point(304, 1296);
			this.v155.Name = "v155";
			this.v155.Size = new System.Drawing.Size(140, 22);
			this.v155.TabIndex = 869;
			this.v155.Text = "v155";
			// 
			// v154
			// 
			this.v154.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v154.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v154.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v154.Location = new System.Drawing.Point(304, 1272);
			this.v154.Name = "v154";
			this.v154.Size = new System.Drawing.Size(140, 22);
			this.v154.TabIndex = 868;
			this.v154.Text = "v154";
			// 
			// v253
			// 
			this.v253.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v253.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v253.Location = new System.Drawing.Point(448, 1248);
			this.v253.Name = "v253";
			this.v253.Size = new System.Drawing.Size(140, 22);
			this.v253.TabIndex = 861;
			this.v253.Text = "v253";
			// 
			// v153
			// 
			this.v153.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v153.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v153.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v153.Location = new System.Drawing.Point(304, 1248);
			this.v153.Name = "v153";
			this.v153.Size = new System.Drawing.Size(140, 22);
			this.v153.TabIndex = 862;
			this.v153.Text = "v153";
			// 
			// v252
			// 
			this.v252.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v252.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v252.Location = new System.Drawing.Point(448, 1224);
			this.v252.Name = "v252";
			this.v252.Size = new System.Drawing.Size(140, 22);
			this.v252.TabIndex = 854;
			this.v252.Text = "v252";
			// 
			// v251
			// 
			this.v251.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v251.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v251.Location = new System.Drawing.Point(448, 1200);
			this.v251.Name = "v251";
			this.v251.Size = new System.Drawing.Size(140, 22);
			this.v251.TabIndex = 853;
			this.v251.Text = "v251";
			// 
			// v250
			// 
			this.v250.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v250.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v250.Location = new System.Drawing.Point(448, 1176);
			this.v250.Name = "v250";
			this.v250.Size = new System.Drawing.Size(140, 22);
			this.v250.TabIndex = 852;
			this.v250.Text = "v250";
			// 
			// v249
			// 
			this.v249.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v249.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v249.Location = new System.Drawing.Point(448, 1152);
			this.v249.Name = "v249";
			this.v249.Size = new System.Drawing.Size(140, 22);
			this.v249.TabIndex = 851;
			this.v249.Text = "v249";
			// 
			// v248
			// 
			this.v248.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v248.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v248.Location = new System.Drawing.Point(448, 1128);
			this.v248.Name = "v248";
			this.v248.Size = new System.Drawing.Size(140, 22);
			this.v248.TabIndex = 850;
			this.v248.Text = "v248";
			// 
			// v247
			// 
			this.v247.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v247.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v247.Location = new System.Drawing.Point(448, 1104);
			this.v247.Name = "v247";
			this.v247.Size = new System.Drawing.Size(140, 22);
			this.v247.TabIndex = 849;
			this.v247.Text = "v247";
			// 
			// v152
			// 
			this.v152.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v152.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v152.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v152.Location = new System.Drawing.Point(304, 1224);
			this.v152.Name = "v152";
			this.v152.Size = new System.Drawing.Size(140, 22);
			this.v152.TabIndex = 860;
			this.v152.Text = "v152";
			// 
			// v151
			// 
			this.v151.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v151.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v151.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v151.Location = new System.Drawing.Point(304, 1200);
			this.v151.Name = "v151";
			this.v151.Size = new System.Drawing.Size(140, 22);
			this.v151.TabIndex = 859;
			this.v151.Text = "v151";
			// 
			// v150
			// 
			this.v150.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v150.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v150.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v150.Location = new System.Drawing.Point(304, 1176);
			this.v150.Name = "v150";
			this.v150.Size = new System.Drawing.Size(140, 22);
			this.v150.TabIndex = 858;
			this.v150.Text = "v150";
			// 
			// v149
			// 
			this.v149.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v149.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v149.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v149.Location = new System.Drawing.Point(304, 1152);
			this.v149.Name = "v149";
			this.v149.Size = new System.Drawing.Size(140, 22);
			this.v149.TabIndex = 857;
			this.v149.Text = "v149";
			// 
			// v148
			// 
			this.v148.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v148.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v148.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v148.Location = new System.Drawing.Point(304, 1128);
			this.v148.Name = "v148";
			this.v148.Size = new System.Drawing.Size(140, 22);
			this.v148.TabIndex = 856;
			this.v148.Text = "v148";
			// 
			// v147
			// 
			this.v147.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v147.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v147.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v147.Location = new System.Drawing.Point(304, 1104);
			this.v147.Name = "v147";
			this.v147.Size = new System.Drawing.Size(140, 22);
			this.v147.TabIndex = 855;
			this.v147.Text = "v147";
			// 
			// v246
			// 
			this.v246.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v246.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v246.Location = new System.Drawing.Point(448, 1080);
			this.v246.Name = "v246";
			this.v246.Size = new System.Drawing.Size(140, 22);
			this.v246.TabIndex = 843;
			this.v246.Text = "v246";
			// 
			// v245
			// 
			this.v245.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v245.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v245.Location = new System.Drawing.Point(448, 1056);
			this.v245.Name = "v245";
			this.v245.Size = new System.Drawing.Size(140, 22);
			this.v245.TabIndex = 842;
			this.v245.Text = "v245";
			// 
			// v244
			// 
			this.v244.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v244.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v244.Location = new System.Drawing.Point(448, 1032);
			this.v244.Name = "v244";
			this.v244.Size = new System.Drawing.Size(140, 22);
			this.v244.TabIndex = 841;
			this.v244.Text = "v244";
			// 
			// v243
			// 
			this.v243.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v243.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v243.Location = new System.Drawing.Point(448, 1008);
			this.v243.Name = "v243";
			this.v243.Size = new System.Drawing.Size(140, 22);
			this.v243.TabIndex = 840;
			this.v243.Text = "v243";
			// 
			// v242
			// 
			this.v242.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v242.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v242.Location = new System.Drawing.Point(448, 984);
			this.v242.Name = "v242";
			this.v242.Size = new System.Drawing.Size(140, 22);
			this.v242.TabIndex = 839;
			this.v242.Text = "v242";
			// 
			// v146
			// 
			this.v146.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v146.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v146.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v146.Location = new System.Drawing.Point(304, 1080);
			this.v146.Name = "v146";
			this.v146.Size = new System.Drawing.Size(140, 22);
			this.v146.TabIndex = 848;
			this.v146.Text = "v146";
			// 
			// v145
			// 
			this.v145.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v145.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v145.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v145.Location = new System.Drawing.Point(304, 1056);
			this.v145.Name = "v145";
			this.v145.Size = new System.Drawing.Size(140, 22);
			this.v145.TabIndex = 847;
			this.v145.Text = "v145";
			// 
			// v144
			// 
			this.v144.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v144.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v144.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v144.Location = new System.Drawing.Point(304, 1032);
			this.v144.Name = "v144";
			this.v144.Size = new System.Drawing.Size(140, 22);
			this.v144.TabIndex = 846;
			this.v144.Text = "v144";
			// 
			// v143
			// 
			this.v143.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v143.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v143.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v143.Location = new System.Drawing.Point(304, 1008);
			this.v143.Name = "v143";
			this.v143.Size = new System.Drawing.Size(140, 22);
			this.v143.TabIndex = 845;
			this.v143.Text = "v143";
			// 
			// v142
			// 
			this.v142.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v142.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v142.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v142.Location = new System.Drawing.Point(304, 984);
			this.v142.Name = "v142";
			this.v142.Size = new System.Drawing.Size(140, 22);
			this.v142.TabIndex = 844;
			this.v142.Text = "v142";
			// 
			// v241
			// 
			this.v241.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v241.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v241.Location = new System.Drawing.Point(448, 960);
			this.v241.Name = "v241";
			this.v241.Size = new System.Drawing.Size(140, 22);
			this.v241.TabIndex = 837;
			this.v241.Text = "v241";
			// 
			// v141
			// 
			this.v141.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v141.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v141.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v141.Location = new System.Drawing.Point(304, 960);
			this.v141.Name = "v141";
			this.v141.Size = new System.Drawing.Size(140, 22);
			this.v141.TabIndex = 838;
			this.v141.Text = "v141";
			// 
			// v240
			// 
			this.v240.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v240.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v240.Location = new System.Drawing.Point(448, 936);
			this.v240.Name = "v240";
			this.v240.Size = new System.Drawing.Size(140, 22);
			this.v240.TabIndex = 831;
			this.v240.Text = "v240";
			// 
			// v239
			// 
			this.v239.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v239.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v239.Location = new System.Drawing.Point(448, 912);
			this.v239.Name = "v239";
			this.v239.Size = new System.Drawing.Size(140, 22);
			this.v239.TabIndex = 830;
			this.v239.Text = "v239";
			// 
			// v238
			// 
			this.v238.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v238.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v238.Location = new System.Drawing.Point(448, 888);
			this.v238.Name = "v238";
			this.v238.Size = new System.Drawing.Size(140, 22);
			this.v238.TabIndex = 829;
			this.v238.Text = "v238";
			// 
			// v237
			// 
			this.v237.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v237.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v237.Location = new System.Drawing.Point(448, 864);
			this.v237.Name = "v237";
			this.v237.Size = new System.Drawing.Size(140, 22);
			this.v237.TabIndex = 828;
			this.v237.Text = "v237";
			// 
			// v236
			// 
			this.v236.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v236.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v236.Location = new System.Drawing.Point(448, 840);
			this.v236.Name = "v236";
			this.v236.Size = new System.Drawing.Size(140, 22);
			this.v236.TabIndex = 827;
			this.v236.Text = "v236";
			// 
			// v140
			// 
			this.v140.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v140.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v140.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v140.Location = new System.Drawing.Point(304, 936);
			this.v140.Name = "v140";
			this.v140.Size = new System.Drawing.Size(140, 22);
			this.v140.TabIndex = 836;
			this.v140.Text = "v140";
			// 
			// v139
			// 
			this.v139.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v139.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v139.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v139.Location = new System.Drawing.Point(304, 912);
			this.v139.Name = "v139";
			this.v139.Size = new System.Drawing.Size(140, 22);
			this.v139.TabIndex = 835;
			this.v139.Text = "v139";
			// 
			// v138
			// 
			this.v138.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v138.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v138.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v138.Location = new System.Drawing.Point(304, 888);
			this.v138.Name = "v138";
			this.v138.Size = new System.Drawing.Size(140, 22);
			this.v138.TabIndex = 834;
			this.v138.Text = "v138";
			// 
			// v137
			// 
			this.v137.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v137.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v137.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v137.Location = new System.Drawing.Point(304, 864);
			this.v137.Name = "v137";
			this.v137.Size = new System.Drawing.Size(140, 22);
			this.v137.TabIndex = 833;
			this.v137.Text = "v137";
			// 
			// v136
			// 
			this.v136.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v136.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v136.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v136.Location = new System.Drawing.Point(304, 840);
			this.v136.Name = "v136";
			this.v136.Size = new System.Drawing.Size(140, 22);
			this.v136.TabIndex = 832;
			this.v136.Text = "v136";
			// 
			// v235
			// 
			this.v235.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v235.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v235.Location = new System.Drawing.Point(448, 816);
			this.v235.Name = "v235";
			this.v235.Size = new System.Drawing.Size(140, 22);
			this.v235.TabIndex = 825;
			this.v235.Text = "v235";
			// 
			// v135
			// 
			this.v135.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v135.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v135.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v135.Location = new System.Drawing.Point(304, 816);
			this.v135.Name = "v135";
			this.v135.Size = new System.Drawing.Size(140, 22);
			this.v135.TabIndex = 826;
			this.v135.Text = "v135";
			// 
			// v234
			// 
			this.v234.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v234.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v234.Location = new System.Drawing.Point(448, 792);
			this.v234.Name = "v234";
			this.v234.Size = new System.Drawing.Size(140, 22);
			this.v234.TabIndex = 818;
			this.v234.Text = "v234";
			// 
			// v233
			// 
			this.v233.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v233.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v233.Location = new System.Drawing.Point(448, 768);
			this.v233.Name = "v233";
			this.v233.Size = new System.Drawing.Size(140, 22);
			this.v233.TabIndex = 817;
			this.v233.Text = "v233";
			// 
			// v232
			// 
			this.v232.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v232.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v232.Location = new System.Drawing.Point(448, 744);
			this.v232.Name = "v232";
			this.v232.Size = new System.Drawing.Size(140, 22);
			this.v232.TabIndex = 816;
			this.v232.Text = "v232";
			// 
			// v231
			// 
			this.v231.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v231.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v231.Location = new System.Drawing.Point(448, 720);
			this.v231.Name = "v231";
			this.v231.Size = new System.Drawing.Size(140, 22);
			this.v231.TabIndex = 815;
			this.v231.Text = "v231";
			// 
			// v230
			// 
			this.v230.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v230.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v230.Location = new System.Drawing.Point(448, 696);
			this.v230.Name = "v230";
			this.v230.Size = new System.Drawing.Size(140, 22);
			this.v230.TabIndex = 814;
			this.v230.Text = "v230";
			// 
			// v229
			// 
			this.v229.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v229.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v229.Location = new System.Drawing.Point(448, 672);
			this.v229.Name = "v229";
			this.v229.Size = new System.Drawing.Size(140, 22);
			this.v229.TabIndex = 813;
			this.v229.Text = "v229";
			// 
			// v134
			// 
			this.v134.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v134.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v134.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v134.Location = new System.Drawing.Point(304, 792);
			this.v134.Name = "v134";
			this.v134.Size = new System.Drawing.Size(140, 22);
			this.v134.TabIndex = 824;
			this.v134.Text = "v134";
			// 
			// v133
			// 
			this.v133.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v133.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v133.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v133.Location = new System.Drawing.Point(304, 768);
			this.v133.Name = "v133";
			this.v133.Size = new System.Drawing.Size(140, 22);
			this.v133.TabIndex = 823;
			this.v133.Text = "v133";
			// 
			// v132
			// 
			this.v132.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v132.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v132.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v132.Location = new System.Drawing.Point(304, 744);
			this.v132.Name = "v132";
			this.v132.Size = new System.Drawing.Size(140, 22);
			this.v132.TabIndex = 822;
			this.v132.Text = "v132";
			// 
			// v131
			// 
			this.v131.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v131.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v131.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v131.Location = new System.Drawing.Point(304, 720);
			this.v131.Name = "v131";
			this.v131.Size = new System.Drawing.Size(140, 22);
			this.v131.TabIndex = 821;
			this.v131.Text = "v131";
			// 
			// v130
			// 
			this.v130.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v130.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v130.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v130.Location = new System.Drawing.Point(304, 696);
			this.v130.Name = "v130";
			this.v130.Size = new System.Drawing.Size(140, 22);
			this.v130.TabIndex = 820;
			this.v130.Text = "v130";
			// 
			// v129
			// 
			this.v129.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v129.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v129.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v129.Location = new System.Drawing.Point(304, 672);
			this.v129.Name = "v129";
			this.v129.Size = new System.Drawing.Size(140, 22);
			this.v129.TabIndex = 819;
			this.v129.Text = "v129";
			// 
			// v228
			// 
			this.v228.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v228.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v228.Location = new System.Drawing.Point(448, 648);
			this.v228.Name = "v228";
			this.v228.Size = new System.Drawing.Size(140, 22);
			this.v228.TabIndex = 806;
			this.v228.Text = "v228";
			// 
			// v227
			// 
			this.v227.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v227.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v227.Location = new System.Drawing.Point(448, 624);
			this.v227.Name = "v227";
			this.v227.Size = new System.Drawing.Size(140, 22);
			this.v227.TabIndex = 805;
			this.v227.Text = "v227";
			// 
			// v226
			// 
			this.v226.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v226.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v226.Location = new System.Drawing.Point(448, 600);
			this.v226.Name = "v226";
			this.v226.Size = new System.Drawing.Size(140, 22);
			this.v226.TabIndex = 804;
			this.v226.Text = "v226";
			// 
			// v225
			// 
			this.v225.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v225.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v225.Location = new System.Drawing.Point(448, 576);
			this.v225.Name = "v225";
			this.v225.Size = new System.Drawing.Size(140, 22);
			this.v225.TabIndex = 803;
			this.v225.Text = "v225";
			// 
			// v224
			// 
			this.v224.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v224.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v224.Location = new System.Drawing.Point(448, 552);
			this.v224.Name = "v224";
			this.v224.Size = new System.Drawing.Size(140, 22);
			this.v224.TabIndex = 802;
			this.v224.Text = "v224";
			// 
			// v223
			// 
			this.v223.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v223.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v223.Location = new System.Drawing.Point(448, 528);
			this.v223.Name = "v223";
			this.v223.Size = new System.Drawing.Size(140, 22);
			this.v223.TabIndex = 801;
			this.v223.Text = "v223";
			// 
			// v128
			// 
			this.v128.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v128.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v128.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v128.Location = new System.Drawing.Point(304, 648);
			this.v128.Name = "v128";
			this.v128.Size = new System.Drawing.Size(140, 22);
			this.v128.TabIndex = 812;
			this.v128.Text = "v128";
			// 
			// v127
			// 
			this.v127.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v127.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v127.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v127.Location = new System.Drawing.Point(304, 624);
			this.v127.Name = "v127";
			this.v127.Size = new System.Drawing.Size(140, 22);
			this.v127.TabIndex = 811;
			this.v127.Text = "v127";
			// 
			// v126
			// 
			this.v126.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v126.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v126.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v126.Location = new System.Drawing.Point(304, 600);
			this.v126.Name = "v126";
			this.v126.Size = new System.Drawing.Size(140, 22);
			this.v126.TabIndex = 810;
			this.v126.Text = "v126";
			// 
			// v125
			// 
			this.v125.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v125.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v125.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v125.Location = new System.Drawing.Point(304, 576);
			this.v125.Name = "v125";
			this.v125.Size = new System.Drawing.Size(140, 22);
			this.v125.TabIndex = 809;
			this.v125.Text = "v125";
			// 
			// v124
			// 
			this.v124.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v124.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v124.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v124.Location = new System.Drawing.Point(304, 552);
			this.v124.Name = "v124";
			this.v124.Size = new System.Drawing.Size(140, 22);
			this.v124.TabIndex = 808;
			this.v124.Text = "v124";
			// 
			// v123
			// 
			this.v123.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v123.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v123.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v123.Location = new System.Drawing.Point(304, 528);
			this.v123.Name = "v123";
			this.v123.Size = new System.Drawing.Size(140, 22);
			this.v123.TabIndex = 807;
			this.v123.Text = "v123";
			// 
			// v222
			// 
			this.v222.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v222.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v222.Location = new System.Drawing.Point(448, 504);
			this.v222.Name = "v222";
			this.v222.Size = new System.Drawing.Size(140, 22);
			this.v222.TabIndex = 62;
			this.v222.Text = "v222";
			// 
			// v221
			// 
			this.v221.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v221.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v221.Location = new System.Drawing.Point(448, 480);
			this.v221.Name = "v221";
			this.v221.Size = new System.Drawing.Size(140, 22);
			this.v221.TabIndex = 61;
			this.v221.Text = "v221";
			// 
			// v220
			// 
			this.v220.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v220.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v220.Location = new System.Drawing.Point(448, 456);
			this.v220.Name = "v220";
			this.v220.Size = new System.Drawing.Size(140, 22);
			this.v220.TabIndex = 60;
			this.v220.Text = "v220";
			// 
			// v219
			// 
			this.v219.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v219.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v219.Location = new System.Drawing.Point(448, 432);
			this.v219.Name = "v219";
			this.v219.Size = new System.Drawing.Size(140, 22);
			this.v219.TabIndex = 59;
			this.v219.Text = "v219";
			// 
			// v218
			// 
			this.v218.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v218.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v218.Location = new System.Drawing.Point(448, 408);
			this.v218.Name = "v218";
			this.v218.Size = new System.Drawing.Size(140, 22);
			this.v218.TabIndex = 58;
			this.v218.Text = "v218";
			// 
			// v217
			// 
			this.v217.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v217.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v217.Location = new System.Drawing.Point(448, 384);
			this.v217.Name = "v217";
			this.v217.Size = new System.Drawing.Size(140, 22);
			this.v217.TabIndex = 57;
			this.v217.Text = "v217";
			// 
			// v216
			// 
			this.v216.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v216.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v216.Location = new System.Drawing.Point(448, 360);
			this.v216.Name = "v216";
			this.v216.Size = new System.Drawing.Size(140, 22);
			this.v216.TabIndex = 56;
			this.v216.Text = "v216";
			// 
			// v215
			// 
			this.v215.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v215.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v215.Location = new System.Drawing.Point(448, 336);
			this.v215.Name = "v215";
			this.v215.Size = new System.Drawing.Size(140, 22);
			this.v215.TabIndex = 55;
			this.v215.Text = "v215";
			// 
			// v214
			// 
			this.v214.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v214.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v214.Location = new System.Drawing.Point(448, 312);
			this.v214.Name = "v214";
			this.v214.Size = new System.Drawing.Size(140, 22);
			this.v214.TabIndex = 54;
			this.v214.Text = "v214";
			// 
			// v213
			// 
			this.v213.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v213.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v213.Location = new System.Drawing.Point(448, 288);
			this.v213.Name = "v213";
			this.v213.Size = new System.Drawing.Size(140, 22);
			this.v213.TabIndex = 53;
			this.v213.Text = "v213";
			// 
			// v212
			// 
			this.v212.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v212.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v212.Location = new System.Drawing.Point(448, 264);
			this.v212.Name = "v212";
			this.v212.Size = new System.Drawing.Size(140, 22);
			this.v212.TabIndex = 52;
			this.v212.Text = "v212";
			// 
			// v27
			// 
			this.v27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v27.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v27.Location = new System.Drawing.Point(448, 144);
			this.v27.Name = "v27";
			this.v27.Size = new System.Drawing.Size(140, 22);
			this.v27.TabIndex = 47;
			this.v27.Text = "v27";
			// 
			// v28
			// 
			this.v28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v28.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v28.Location = new System.Drawing.Point(448, 168);
			this.v28.Name = "v28";
			this.v28.Size = new System.Drawing.Size(140, 22);
			this.v28.TabIndex = 48;
			this.v28.Text = "v28";
			// 
			// v29
			// 
			this.v29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v29.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v29.Location = new System.Drawing.Point(448, 192);
			this.v29.Name = "v29";
			this.v29.Size = new System.Drawing.Size(140, 22);
			this.v29.TabIndex = 49;
			this.v29.Text = "v29";
			// 
			// v210
			// 
			this.v210.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v210.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v210.Location = new System.Drawing.Point(448, 216);
			this.v210.Name = "v210";
			this.v210.Size = new System.Drawing.Size(140, 22);
			this.v210.TabIndex = 50;
			this.v210.Text = "v210";
			// 
			// v211
			// 
			this.v211.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v211.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v211.Location = new System.Drawing.Point(448, 240);
			this.v211.Name = "v211";
			this.v211.Size = new System.Drawing.Size(140, 22);
			this.v211.TabIndex = 51;
			this.v211.Text = "v211";
			// 
			// v22
			// 
			this.v22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v22.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v22.Location = new System.Drawing.Point(448, 24);
			this.v22.Name = "v22";
			this.v22.Size = new System.Drawing.Size(140, 22);
			this.v22.TabIndex = 42;
			this.v22.Text = "v22";
			// 
			// v23
			// 
			this.v23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v23.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v23.Location = new System.Drawing.Point(448, 48);
			this.v23.Name = "v23";
			this.v23.Size = new System.Drawing.Size(140, 22);
			this.v23.TabIndex = 43;
			this.v23.Text = "v23";
			// 
			// v24
			// 
			this.v24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v24.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v24.Location = new System.Drawing.Point(448, 72);
			this.v24.Name = "v24";
			this.v24.Size = new System.Drawing.Size(140, 22);
			this.v24.TabIndex = 44;
			this.v24.Text = "v24";
			// 
			// v25
			// 
			this.v25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v25.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v25.Location = new System.Drawing.Point(448, 96);
			this.v25.Name = "v25";
			this.v25.Size = new System.Drawing.Size(140, 22);
			this.v25.TabIndex = 45;
			this.v25.Text = "v25";
			// 
			// v26
			// 
			this.v26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v26.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v26.Location = new System.Drawing.Point(448, 120);
			this.v26.Name = "v26";
			this.v26.Size = new System.Drawing.Size(140, 22);
			this.v26.TabIndex = 46;
			this.v26.Text = "v26";
			// 
			// v21
			// 
			this.v21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v21.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v21.Location = new System.Drawing.Point(448, 0);
			this.v21.Name = "v21";
			this.v21.Size = new System.Drawing.Size(140, 22);
			this.v21.TabIndex = 41;
			this.v21.Text = "v21";
			// 
			// r224
			// 
			this.r224.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r224.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r224.Location = new System.Drawing.Point(152, 552);
			this.r224.Name = "r224";
			this.r224.Size = new System.Drawing.Size(140, 22);
			this.r224.TabIndex = 24;
			this.r224.Text = "r224";
			// 
			// r223
			// 
			this.r223.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r223.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r223.Location = new System.Drawing.Point(152, 528);
			this.r223.Name = "r223";
			this.r223.Size = new System.Drawing.Size(140, 22);
			this.r223.TabIndex = 23;
			this.r223.Text = "r223";
			// 
			// r222
			// 
			this.r222.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r222.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r222.Location = new System.Drawing.Point(152, 504);
			this.r222.Name = "r222";
			this.r222.Size = new System.Drawing.Size(140, 22);
			this.r222.TabIndex = 22;
			this.r222.Text = "r222";
			// 
			// r221
			// 
			this.r221.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r221.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r221.Location = new System.Drawing.Point(152, 480);
			this.r221.Name = "r221";
			this.r221.Size = new System.Drawing.Size(140, 22);
			this.r221.TabIndex = 21;
			this.r221.Text = "r221";
			// 
			// r220
			// 
			this.r220.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r220.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r220.Location = new System.Drawing.Point(152, 456);
			this.r220.Name = "r220";
			this.r220.Size = new System.Drawing.Size(140, 22);
			this.r220.TabIndex = 20;
			this.r220.Text = "r220";
			// 
			// r219
			// 
			this.r219.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r219.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r219.Location = new System.Drawing.Point(152, 432);
			this.r219.Name = "r219";
			this.r219.Size = new System.Drawing.Size(140, 22);
			this.r219.TabIndex = 19;
			this.r219.Text = "r219";
			// 
			// r218
			// 
			this.r218.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r218.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r218.Location = new System.Drawing.Point(152, 408);
			this.r218.Name = "r218";
			this.r218.Size = new System.Drawing.Size(140, 22);
			this.r218.TabIndex = 18;
			this.r218.Text = "r218";
			// 
			// r217
			// 
			this.r217.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r217.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r217.Location = new System.Drawing.Point(152, 384);
			this.r217.Name = "r217";
			this.r217.Size = new System.Drawing.Size(140, 22);
			this.r217.TabIndex = 17;
			this.r217.Text = "r217";
			// 
			// r216
			// 
			this.r216.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r216.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r216.Location = new System.Drawing.Point(152, 360);
			this.r216.Name = "r216";
			this.r216.Size = new System.Drawing.Size(140, 22);
			this.r216.TabIndex = 16;
			this.r216.Text = "r216";
			// 
			// r215
			// 
			this.r215.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r215.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r215.Location = new System.Drawing.Point(152, 336);
			this.r215.Name = "r215";
			this.r215.Size = new System.Drawing.Size(140, 22);
			this.r215.TabIndex = 15;
			this.r215.Text = "r215";
			// 
			// r214
			// 
			this.r214.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r214.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r214.Location = new System.Drawing.Point(152, 312);
			this.r214.Name = "r214";
			this.r214.Size = new System.Drawing.Size(140, 22);
			this.r214.TabIndex = 14;
			this.r214.Text = "r214";
			// 
			// r213
			// 
			this.r213.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r213.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r213.Location = new System.Drawing.Point(152, 288);
			this.r213.Name = "r213";
			this.r213.Size = new System.Drawing.Size(140, 22);
			this.r213.TabIndex = 13;
			this.r213.Text = "r213";
			// 
			// r212
			// 
			this.r212.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r212.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r212.Location = new System.Drawing.Point(152, 264);
			this.r212.Name = "r212";
			this.r212.Size = new System.Drawing.Size(140, 22);
			this.r212.TabIndex = 12;
			this.r212.Text = "r212";
			// 
			// r27
			// 
			this.r27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r27.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r27.Location = new System.Drawing.Point(152, 144);
			this.r27.Name = "r27";
			this.r27.Size = new System.Drawing.Size(140, 22);
			this.r27.TabIndex = 7;
			this.r27.Text = "r27";
			// 
			// r28
			// 
			this.r28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r28.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r28.Location = new System.Drawing.Point(152, 168);
			this.r28.Name = "r28";
			this.r28.Size = new System.Drawing.Size(140, 22);
			this.r28.TabIndex = 8;
			this.r28.Text = "r28";
			// 
			// r29
			// 
			this.r29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r29.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r29.Location = new System.Drawing.Point(152, 192);
			this.r29.Name = "r29";
			this.r29.Size = new System.Drawing.Size(140, 22);
			this.r29.TabIndex = 9;
			this.r29.Text = "r29";
			// 
			// r210
			// 
			this.r210.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r210.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r210.Location = new System.Drawing.Point(152, 216);
			this.r210.Name = "r210";
			this.r210.Size = new System.Drawing.Size(140, 22);
			this.r210.TabIndex = 10;
			this.r210.Text = "r210";
			// 
			// r211
			// 
			this.r211.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r211.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r211.Location = new System.Drawing.Point(152, 240);
			this.r211.Name = "r211";
			this.r211.Size = new System.Drawing.Size(140, 22);
			this.r211.TabIndex = 11;
			this.r211.Text = "r211";
			// 
			// r22
			// 
			this.r22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r22.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r22.Location = new System.Drawing.Point(152, 24);
			this.r22.Name = "r22";
			this.r22.Size = new System.Drawing.Size(140, 22);
			this.r22.TabIndex = 2;
			this.r22.Text = "r22";
			// 
			// r23
			// 
			this.r23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r23.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r23.Location = new System.Drawing.Point(152, 48);
			this.r23.Name = "r23";
			this.r23.Size = new System.Drawing.Size(140, 22);
			this.r23.TabIndex = 3;
			this.r23.Text = "r23";
			// 
			// r24
			// 
			this.r24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r24.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r24.Location = new System.Drawing.Point(152, 72);
			this.r24.Name = "r24";
			this.r24.Size = new System.Drawing.Size(140, 22);
			this.r24.TabIndex = 4;
			this.r24.Text = "r24";
			// 
			// r25
			// 
			this.r25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r25.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r25.Location = new System.Drawing.Point(152, 96);
			this.r25.Name = "r25";
			this.r25.Size = new System.Drawing.Size(140, 22);
			this.r25.TabIndex = 5;
			this.r25.Text = "r25";
			// 
			// r26
			// 
			this.r26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r26.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r26.Location = new System.Drawing.Point(152, 120);
			this.r26.Name = "r26";
			this.r26.Size = new System.Drawing.Size(140, 22);
			this.r26.TabIndex = 6;
			this.r26.Text = "r26";
			// 
			// r21
			// 
			this.r21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r21.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r21.Location = new System.Drawing.Point(152, 0);
			this.r21.Name = "r21";
			this.r21.Size = new System.Drawing.Size(140, 22);
			this.r21.TabIndex = 1;
			this.r21.Text = "r21";
			// 
			// r124
			// 
			this.r124.BackColor = System.Drawing.Color.WhiteSmoke;
			this.r124.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r124.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r124.Location = new System.Drawing.Point(8, 552);
			this.r124.Name = "r124";
			this.r124.Size = new System.Drawing.Size(140, 22);
			this.r124.TabIndex = 418;
			this.r124.Text = "r124";
			// 
			// r123
			// 
			this.r123.BackColor = System.Drawing.Color.WhiteSmoke;
			this.r123.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r123.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r123.Location = new System.Drawing.Point(8, 528);
			this.r123.Name = "r123";
			this.r123.Size = new System.Drawing.Size(140, 22);
			this.r123.TabIndex = 416;
			this.r123.Text = "r123";
			// 
			// r125
			// 
			this.r125.BackColor = System.Drawing.Color.WhiteSmoke;
			this.r125.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r125.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r125.Location = new System.Drawing.Point(8, 576);
			this.r125.Name = "r125";
			this.r125.Size = new System.Drawing.Size(140, 22);
			this.r125.TabIndex = 414;
			this.r125.Text = "r125";
			// 
			// v122
			// 
			this.v122.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v122.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v122.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v122.Location = new System.Drawing.Point(304, 504);
			this.v122.Name = "v122";
			this.v122.Size = new System.Drawing.Size(140, 22);
			this.v122.TabIndex = 412;
			this.v122.Text = "v122";
			// 
			// v121
			// 
			this.v121.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v121.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v121.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v121.Location = new System.Drawing.Point(304, 480);
			this.v121.Name = "v121";
			this.v121.Size = new System.Drawing.Size(140, 22);
			this.v121.TabIndex = 410;
			this.v121.Text = "v121";
			// 
			// v120
			// 
			this.v120.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v120.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v120.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v120.Location = new System.Drawing.Point(304, 456);
			this.v120.Name = "v120";
			this.v120.Size = new System.Drawing.Size(140, 22);
			this.v120.TabIndex = 408;
			this.v120.Text = "v120";
			// 
			// r122
			// 
			this.r122.BackColor = System.Drawing.Color.WhiteSmoke;
			this.r122.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r122.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r122.Location = new System.Drawing.Point(8, 504);
			this.r122.Name = "r122";
			this.r122.Size = new System.Drawing.Size(140, 22);
			this.r122.TabIndex = 406;
			this.r122.Text = "r122";
			// 
			// r121
			// 
			this.r121.BackColor = System.Drawing.Color.WhiteSmoke;
			this.r121.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r121.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r121.Location = new System.Drawing.Point(8, 480);
			this.r121.Name = "r121";
			this.r121.Size = new System.Drawing.Size(140, 22);
			this.r121.TabIndex = 404;
			this.r121.Text = "r121";
			// 
			// r120
			// 
			this.r120.BackColor = System.Drawing.Color.WhiteSmoke;
			this.r120.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r120.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r120.Location = new System.Drawing.Point(8, 456);
			this.r120.Name = "r120";
			this.r120.Size = new System.Drawing.Size(140, 22);
			this.r120.TabIndex = 402;
			this.r120.Text = "r120";
			// 
			// v119
			// 
			this.v119.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v119.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v119.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v119.Location = new System.Drawing.Point(304, 432);
			this.v119.Name = "v119";
			this.v119.Size = new System.Drawing.Size(140, 22);
			this.v119.TabIndex = 398;
			this.v119.Text = "v119";
			// 
			// v118
			// 
			this.v118.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v118.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v118.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v118.Location = new System.Drawing.Point(304, 408);
			this.v118.Name = "v118";
			this.v118.Size = new System.Drawing.Size(140, 22);
			this.v118.TabIndex = 396;
			this.v118.Text = "v118";
			// 
			// v117
			// 
			this.v117.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v117.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v117.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v117.Location = new System.Drawing.Point(304, 384);
			this.v117.Name = "v117";
			this.v117.Size = new System.Drawing.Size(140, 22);
			this.v117.TabIndex = 394;
			this.v117.Text = "v117";
			// 
			// v116
			// 
			this.v116.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v116.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v116.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v116.Location = new System.Drawing.Point(304, 360);
			this.v116.Name = "v116";
			this.v116.Size = new System.Drawing.Size(140, 22);
			this.v116.TabIndex = 392;
			this.v116.Text = "v116";
			// 
			// r119
			// 
			this.r119.BackColor = System.Drawing.Color.WhiteSmoke;
			this.r119.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r119.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r119.Location = new System.Drawing.Point(8, 432);
			this.r119.Name = "r119";
			this.r119.Size = new System.Drawing.Size(140, 22);
			this.r119.TabIndex = 391;
			this.r119.Text = "r119";
			// 
			// r118
			// 
			this.r118.BackColor = System.Drawing.Color.WhiteSmoke;
			this.r118.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r118.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r118.Location = new System.Drawing.Point(8, 408);
			this.r118.Name = "r118";
			this.r118.Size = new System.Drawing.Size(140, 22);
			this.r118.TabIndex = 390;
			this.r118.Text = "r118";
			// 
			// r117
			// 
			this.r117.BackColor = System.Drawing.Color.WhiteSmoke;
			this.r117.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r117.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r117.Location = new System.Drawing.Point(8, 384);
			this.r117.Name = "r117";
			this.r117.Size = new System.Drawing.Size(140, 22);
			this.r117.TabIndex = 389;
			this.r117.Text = "r117";
			// 
			// r116
			// 
			this.r116.BackColor = System.Drawing.Color.WhiteSmoke;
			this.r116.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r116.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r116.Location = new System.Drawing.Point(8, 360);
			this.r116.Name = "r116";
			this.r116.Size = new System.Drawing.Size(140, 22);
			this.r116.TabIndex = 388;
			this.r116.Text = "r116";
			// 
			// v110
			// 
			this.v110.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v110.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v110.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v110.Location = new System.Drawing.Point(304, 216);
			this.v110.Name = "v110";
			this.v110.Size = new System.Drawing.Size(140, 22);
			this.v110.TabIndex = 372;
			this.v110.Text = "v110";
			// 
			// v19
			// 
			this.v19.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v19.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v19.Location = new System.Drawing.Point(304, 192);
			this.v19.Name = "v19";
			this.v19.Size = new System.Drawing.Size(140, 22);
			this.v19.TabIndex = 371;
			this.v19.Text = "v19";
			// 
			// v15
			// 
			this.v15.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v15.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v15.Location = new System.Drawing.Point(304, 96);
			this.v15.Name = "v15";
			this.v15.Size = new System.Drawing.Size(140, 22);
			this.v15.TabIndex = 370;
			this.v15.Text = "v15";
			// 
			// v14
			// 
			this.v14.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v14.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v14.Location = new System.Drawing.Point(304, 72);
			this.v14.Name = "v14";
			this.v14.Size = new System.Drawing.Size(140, 22);
			this.v14.TabIndex = 369;
			this.v14.Text = "v14";
			// 
			// v18
			// 
			this.v18.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v18.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v18.Location = new System.Drawing.Point(304, 168);
			this.v18.Name = "v18";
			this.v18.Size = new System.Drawing.Size(140, 22);
			this.v18.TabIndex = 368;
			this.v18.Text = "v18";
			// 
			// v17
			// 
			this.v17.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v17.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v17.Location = new System.Drawing.Point(304, 144);
			this.v17.Name = "v17";
			this.v17.Size = new System.Drawing.Size(140, 22);
			this.v17.TabIndex = 367;
			this.v17.Text = "v17";
			// 
			// v16
			// 
			this.v16.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v16.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v16.Location = new System.Drawing.Point(304, 120);
			this.v16.Name = "v16";
			this.v16.Size = new System.Drawing.Size(140, 22);
			this.v16.TabIndex = 366;
			this.v16.Text = "v16";
			// 
			// v13
			// 
			this.v13.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v13.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v13.Location = new System.Drawing.Point(304, 48);
			this.v13.Name = "v13";
			this.v13.Size = new System.Drawing.Size(140, 22);
			this.v13.TabIndex = 365;
			this.v13.Text = "v13";
			// 
			// v12
			// 
			this.v12.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v12.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v12.Location = new System.Drawing.Point(304, 24);
			this.v12.Name = "v12";
			this.v12.Size = new System.Drawing.Size(140, 22);
			this.v12.TabIndex = 364;
			this.v12.Text = "v12";
			// 
			// v11
			// 
			this.v11.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v11.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v11.Location = new System.Drawing.Point(304, 0);
			this.v11.Name = "v11";
			this.v11.Size = new System.Drawing.Size(140, 22);
			this.v11.TabIndex = 363;
			this.v11.Text = "v11";
			// 
			// v114
			// 
			this.v114.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v114.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v114.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v114.Location = new System.Drawing.Point(304, 312);
			this.v114.Name = "v114";
			this.v114.Size = new System.Drawing.Size(140, 22);
			this.v114.TabIndex = 362;
			this.v114.Text = "v114";
			// 
			// r110
			// 
			this.r110.BackColor = System.Drawing.Color.WhiteSmoke;
			this.r110.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r110.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r110.Location = new System.Drawing.Point(8, 216);
			this.r110.Name = "r110";
			this.r110.Size = new System.Drawing.Size(140, 22);
			this.r110.TabIndex = 361;
			this.r110.Text = "r110";
			// 
			// v113
			// 
			this.v113.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v113.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v113.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v113.Location = new System.Drawing.Point(304, 288);
			this.v113.Name = "v113";
			this.v113.Size = new System.Drawing.Size(140, 22);
			this.v113.TabIndex = 360;
			this.v113.Text = "v113";
			// 
			// v112
			// 
			this.v112.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v112.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v112.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v112.Location = new System.Drawing.Point(304, 264);
			this.v112.Name = "v112";
			this.v112.Size = new System.Drawing.Size(140, 22);
			this.v112.TabIndex = 359;
			this.v112.Text = "v112";
			// 
			// v111
			// 
			this.v111.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v111.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v111.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v111.Location = new System.Drawing.Point(304, 240);
			this.v111.Name = "v111";
			this.v111.Size = new System.Drawing.Size(140, 22);
			this.v111.TabIndex = 358;
			this.v111.Text = "v111";
			// 
			// v115
			// 
			this.v115.BackColor = System.Drawing.Color.WhiteSmoke;
			this.v115.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.v115.Font = new System.Drawing.Font("Tahoma", 9F);
			this.v115.Location = new System.Drawing.Point(304, 336);
			this.v115.Name = "v115";
			this.v115.Size = new System.Drawing.Size(140, 22);
			this.v115.TabIndex = 357;
			this.v115.Text = "v115";
			// 
			// r115
			// 
			this.r115.BackColor = System.Drawing.Color.WhiteSmoke;
			this.r115.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r115.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r115.Location = new System.Drawing.Point(8, 336);
			this.r115.Name = "r115";
			this.r115.Size = new System.Drawing.Size(140, 22);
			this.r115.TabIndex = 356;
			this.r115.Text = "r115";
			// 
			// r19
			// 
			this.r19.BackColor = System.Drawing.Color.WhiteSmoke;
			this.r19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r19.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r19.Location = new System.Drawing.Point(8, 192);
			this.r19.Name = "r19";
			this.r19.Size = new System.Drawing.Size(140, 22);
			this.r19.TabIndex = 355;
			this.r19.Text = "r19";
			// 
			// r18
			// 
			this.r18.BackColor = System.Drawing.Color.WhiteSmoke;
			this.r18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r18.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r18.Location = new System.Drawing.Point(8, 168);
			this.r18.Name = "r18";
			this.r18.Size = new System.Drawing.Size(140, 22);
			this.r18.TabIndex = 354;
			this.r18.Text = "r18";
			// 
			// r17
			// 
			this.r17.BackColor = System.Drawing.Color.WhiteSmoke;
			this.r17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r17.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r17.Location = new System.Drawing.Point(8, 144);
			this.r17.Name = "r17";
			this.r17.Size = new System.Drawing.Size(140, 22);
			this.r17.TabIndex = 353;
			this.r17.Text = "r17";
			// 
			// r16
			// 
			this.r16.BackColor = System.Drawing.Color.WhiteSmoke;
			this.r16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r16.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r16.Location = new System.Drawing.Point(8, 120);
			this.r16.Name = "r16";
			this.r16.Size = new System.Drawing.Size(140, 22);
			this.r16.TabIndex = 352;
			this.r16.Text = "r16";
			// 
			// r15
			// 
			this.r15.BackColor = System.Drawing.Color.WhiteSmoke;
			this.r15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r15.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r15.Location = new System.Drawing.Point(8, 96);
			this.r15.Name = "r15";
			this.r15.Size = new System.Drawing.Size(140, 22);
			this.r15.TabIndex = 351;
			this.r15.Text = "r15";
			// 
			// r114
			// 
			this.r114.BackColor = System.Drawing.Color.WhiteSmoke;
			this.r114.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r114.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r114.Location = new System.Drawing.Point(8, 312);
			this.r114.Name = "r114";
			this.r114.Size = new System.Drawing.Size(140, 22);
			this.r114.TabIndex = 345;
			this.r114.Text = "r114";
			// 
			// r113
			// 
			this.r113.BackColor = System.Drawing.Color.WhiteSmoke;
			this.r113.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r113.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r113.Location = new System.Drawing.Point(8, 288);
			this.r113.Name = "r113";
			this.r113.Size = new System.Drawing.Size(140, 22);
			this.r113.TabIndex = 343;
			this.r113.Text = "r113";
			// 
			// r112
			// 
			this.r112.BackColor = System.Drawing.Color.WhiteSmoke;
			this.r112.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r112.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r112.Location = new System.Drawing.Point(8, 264);
			this.r112.Name = "r112";
			this.r112.Size = new System.Drawing.Size(140, 22);
			this.r112.TabIndex = 341;
			this.r112.Text = "r112";
			// 
			// r111
			// 
			this.r111.BackColor = System.Drawing.Color.WhiteSmoke;
			this.r111.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r111.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r111.Location = new System.Drawing.Point(8, 240);
			this.r111.Name = "r111";
			this.r111.Size = new System.Drawing.Size(140, 22);
			this.r111.TabIndex = 338;
			this.r111.Text = "r111";
			// 
			// r14
			// 
			this.r14.BackColor = System.Drawing.Color.WhiteSmoke;
			this.r14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r14.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r14.Location = new System.Drawing.Point(8, 72);
			this.r14.Name = "r14";
			this.r14.Size = new System.Drawing.Size(140, 22);
			this.r14.TabIndex = 333;
			this.r14.Text = "r14";
			// 
			// r13
			// 
			this.r13.BackColor = System.Drawing.Color.WhiteSmoke;
			this.r13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r13.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r13.Location = new System.Drawing.Point(8, 48);
			this.r13.Name = "r13";
			this.r13.Size = new System.Drawing.Size(140, 22);
			this.r13.TabIndex = 331;
			this.r13.Text = "r13";
			// 
			// r12
			// 
			this.r12.BackColor = System.Drawing.Color.WhiteSmoke;
			this.r12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r12.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r12.Location = new System.Drawing.Point(8, 24);
			this.r12.Name = "r12";
			this.r12.Size = new System.Drawing.Size(140, 22);
			this.r12.TabIndex = 329;
			this.r12.Text = "r12";
			// 
			// r11
			// 
			this.r11.BackColor = System.Drawing.Color.WhiteSmoke;
			this.r11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.r11.Font = new System.Drawing.Font("Tahoma", 9F);
			this.r11.Location = new System.Drawing.Point(8, 0);
			this.r11.Name = "r11";
			this.r11.Size = new System.Drawing.Size(140, 22);
			this.r11.TabIndex = 400;
			this.r11.Text = "r11";
			// 
			// lblWarning
			// 
			this.lblWarning.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblWarning.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblWarning.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.lblWarning.ForeColor = System.Drawing.Color.Black;
			this.lblWarning.Location = new System.Drawing.Point(16, 672);
			this.lblWarning.Name = "lblWarning";
			this.lblWarning.Size = new System.Drawing.Size(216, 32);
			this.lblWarning.TabIndex = 994;
			this.lblWarning.Text = "Tag number already exists, please enter a new tag number.";
			this.lblWarning.Visible = false;
			// 
			// btnBack
			// 
			this.btnBack.BackColor = System.Drawing.SystemColors.Control;
			this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
			this.btnBack.ButtonType = "small";
			this.btnBack.DisplayFocusCues = false;
			this.btnBack.Font = new System.Drawing.Font("Tahoma", 9F);
			this.btnBack.ForeColor = System.Drawing.Color.Black;
			this.btnBack.Image = ((System.Drawing.Image)(resources.GetObject("btnBack.Image")));
			this.btnBack.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnBack.Location = new System.Drawing.Point(8, 8);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(112, 48);
			this.btnBack.TabIndex = 1006;
			this.btnBack.TabStop = false;
			this.btnBack.Text = "Back [Esc]";
			this.btnBack.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnBack.UseVisualStyleBackColor = false;
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			// 
			// panelButtonBack
			// 
			this.panelButtonBack.BackColor = System.Drawing.Color.Transparent;
			this.panelButtonBack.Controls.Add(this.btnBack);
			this.panelButtonBack.Location = new System.Drawing.Point(896, 704);
			this.panelButtonBack.Name = "panelButtonBack";
			this.panelButtonBack.Size = new System.Drawing.Size(128, 64);
			this.panelButtonBack.TabIndex = 1007;
			// 
			// panelBackGround1
			// 
			this.panelBackGround1.BackColor = System.Drawing.Color.Transparent;
			this.panelBackGround1.Controls.Add(this.btnPDF);
			this.panelBackGround1.Controls.Add(this.groupBox1);
			this.panelBackGround1.Controls.Add(this.btnSaveCertificate);
			this.panelBackGround1.Controls.Add(this.btnPrint);
			this.panelBackGround1.Controls.Add(this.btnPrintPreview);
			this.panelBackGround1.Location = new System.Drawing.Point(80, 64);
			this.panelBackGround1.Name = "panelBackGround1";
			this.panelBackGround1.Size = new System.Drawing.Size(752, 600);
			this.panelBackGround1.TabIndex = 1008;
			// 
			// btnPDF
			// 
			this.btnPDF.BackColor = System.Drawing.SystemColors.Control;
			this.btnPDF.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPDF.BackgroundImage")));
			this.btnPDF.ButtonType = "small";
			this.btnPDF.DisplayFocusCues = false;
			this.btnPDF.Font = new System.Drawing.Font("Tahoma", 9F);
			this.btnPDF.ForeColor = System.Drawing.Color.Black;
			this.btnPDF.Image = ((System.Drawing.Image)(resources.GetObject("btnPDF.Image")));
			this.btnPDF.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnPDF.Location = new System.Drawing.Point(624, 544);
			this.btnPDF.Name = "btnPDF";
			this.btnPDF.Size = new System.Drawing.Size(112, 48);
			this.btnPDF.TabIndex = 993;
			this.btnPDF.Text = "Save as PDF [F4]";
			this.btnPDF.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnPDF.UseVisualStyleBackColor = false;
			this.btnPDF.Click += new System.EventHandler(this.btnPDF_Click);
			// 
			// _Error
			// 
			this._Error.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			this._Error.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._Error.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this._Error.ForeColor = System.Drawing.Color.Black;
			this._Error.Location = new System.Drawing.Point(880, 136);
			this._Error.Name = "_Error";
			this._Error.Size = new System.Drawing.Size(216, 32);
			this._Error.TabIndex = 1014;
			this._Error.Text = "Error";
			this._Error.Visible = false;
			// 
			// _ErrorPrintingToPDF
			// 
			this._ErrorPrintingToPDF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			this._ErrorPrintingToPDF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._ErrorPrintingToPDF.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this._ErrorPrintingToPDF.ForeColor = System.Drawing.Color.Black;
			this._ErrorPrintingToPDF.Location = new System.Drawing.Point(880, 104);
			this._ErrorPrintingToPDF.Name = "_ErrorPrintingToPDF";
			this._ErrorPrintingToPDF.Size = new System.Drawing.Size(216, 32);
			this._ErrorPrintingToPDF.TabIndex = 1013;
			this._ErrorPrintingToPDF.Text = "Error saving to PDF. Is the CutePDF printer installed and available ?";
			this._ErrorPrintingToPDF.Visible = false;
			// 
			// form_certificatecompletionmeasurementtest
			// 
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(1020, 764);
			this.Controls.Add(this._Error);
			this.Controls.Add(this._ErrorPrintingToPDF);
			this.Controls.Add(this.panelBackGround1);
			this.Controls.Add(this.panelButtonBack);
			this.Controls.Add(this.lblWarning);
			this.Controls.Add(this.lblBalk4);
			this.Controls.Add(this.lblBalk3);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.lblBalk2);
			this.Controls.Add(this.lblBalk1);
			this.Font = new System.Drawing.Font("Tahoma", 9F);
			this.Name = "form_certificatecompletionmeasurementtest";
			this.Text = "CRS.net";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_certificatecompletion_KeyDown);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.form_certificatecompletion_KeyPress);
			this.groupBox1.ResumeLayout(false);
			this.panelCertificate.ResumeLayout(false);
			this.panelCertificate.PerformLayout();
			this.panelButtonBack.ResumeLayout(false);
			this.panelBackGround1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void form_certificatecompletion_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Escape)
			{
				BackToMainMenu();
			}
			// F2 and F3 act only while their buttons are enabled. After a save, F2 can no longer
			// save a second certificate.
			if(e.KeyCode == Keys.F2 && btnSaveCertificate.Enabled)
			{
				InitSaveCertificate();
			}
			if(e.KeyCode == Keys.F3 && btnPrint.Enabled)
			{
				Print();
			}
			if(e.KeyCode == Keys.F4 && btnPDF.Enabled)
			{
				// PerformClick runs btnPDF_Click, so the PDF error handling also applies to the
				// key.
				btnPDF.PerformClick();
			}
		}

		/// <summary>
		/// Autotab[ENTER] 
		/// </summary>
		private void form_certificatecompletion_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == 13)
			{
				// Enter is swallowed and turned into Tab, so it moves to the next field.
				e.Handled = true;
				SendKeys.Send("{TAB}");
			}
		}

		#region IntializeGUI / InitSettings
		private void InitSettings()
		{
			c_general.AdjustStandardGUI(this);
			// Test results must be loaded before FillCertificate, which reads arrayTestResults.
			InitArrayTestResults();

			// _ReportId must be set before FillCertificate, because every query is filtered by it.
			// _OriginalReportId keeps it for the print methods.
			_OriginalReportId = _ReportId = GetReportId();

			FillCertificate();

			//If there are no printers installed, disable the print and print preview buttons.
			if (PrinterSettings.InstalledPrinters.Count == 0)
			{
				btnPrintPreview.Visible = false;
				btnPrint.Visible = false;
				btnPDF.Enabled = false;
				return;
			}

			btnPrintPreview.Enabled = false;
			btnPrint.Enabled = false;
			btnPDF.Enabled = false;
		}
		#endregion

		private int GetReportId()
		{
			ArrayList reports = GetReportData();

			return RequestReportId(reports);
		}

		/// <summary>
		/// A single template of the valve type is taken as it is; otherwise the user picks one.
		/// Further pages ("Name_2", ...) do not count as templates.
		/// </summary>
		private int RequestReportId(ArrayList reports)
		{
			ArrayList templates = new ArrayList();
			foreach (Weltedex.ReportGenerator.ReportData report in reports)
			{
				if (report.Name.IndexOf("_") == -1) templates.Add(report);
			}
			if (templates.Count == 1)
			{
				return ((Weltedex.ReportGenerator.ReportData)templates[0]).Id;
			}
			return CollectReport(reports);
		}

		private void CloseExternalForm(object sender, EventArgs e)
		{
			if(sender is System.Windows.Forms.Form)
			{
				((System.Windows.Forms.Form)sender).Close();
			}
		}

		private int CollectReport(ArrayList list)
		{
			form_selectcertificatetemplate form = new form_selectcertificatetemplate(list);
			form.BackToMenu += new Weltedex.Utils.BackToMenuEventHandler(this.CloseExternalForm);

			if(form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// The chosen report's id is returned, or -1 when the dialog is not confirmed with
				// OK.
				return form.Report.Id;
			}
			return -1;
		}

		private ArrayList GetReportData()
		{
			// int.Parse throws FormatException when strValveType is not numeric.
			return (ArrayList)(new Persistors.ReportPersistor()).Load(new Weltedex.ReportGenerator.ReportCriteria.ReportCriteriaByTestTypeId(int.Parse(c_general.strValveType)));
		}

		#region Array met aanwezige tagnummers opvullen / ophalen
		private void InitArrayTagNumbers()
		{
			string query;
			int intAantalValves;

			query = "select count(*) as aantalValves from t_valve";
			OleDbConnection connection = new OleDbConnection(c_general.strNonDSN2);
			connection.Open();
			OleDbCommand command = new OleDbCommand(query, connection);
			OleDbDataReader dataReader  = command.ExecuteReader();

			dataReader.Read();
			// The count sizes the array before the names are read.
			intAantalValves = Convert.ToInt32(dataReader["aantalValves"]);
			dataReader.Close();

			strArrayTagNumbers = new string[intAantalValves];

			if(intAantalValves != 0)
			{
				strArrayTagNumbers = new string[intAantalValves];
				query = "select name as tagno from t_valve";
				command = new OleDbCommand(query, connection);
				dataReader = command.ExecuteReader();

				int intTeller = 0;
				while(dataReader.Read())
				{
					strArrayTagNumbers[intTeller] = dataReader["tagno"].ToString();
					intTeller++;
				}
				dataReader.Close();
			}
			else
			{
				// An empty table yields a single "***" entry, so the array is never empty.
				strArrayTagNumbers = new string[1];
				strArrayTagNumbers[0] = "***";
			}
			connection.Close();
		}
		#endregion

		private void InitArrayTestResults()
		{
			arrayTestResults = c_pressuredropmeasurementtest.GetArrayTestResults();
		}

		#region FillCertificate / DisableAllObjects
		private void FillCertificate()
		{
			DisableAllObjects();

			// Control names start at row 1 (v11/v21, r11/r21), so the counters restart before each
			// fill.
			intTellerV = 1;
			intTellerR = 1;

			// Valve rows must be enabled before the certificate rows, because the certificate rows
			// continue from intTellerV.
			EnableValveObjectsByValveTypeId();
			EnableTestObjectsByValveTypeId();
			EnableCertificateNrObjects();
		}

		private void DisableAllObjects()
		{
			foreach(Control ctrl in panelCertificate.Controls)
			{
				ctrl.Visible = false;
				ctrl.Text = "";
				// The tags are cleared so that FindControlOnTag cannot match a "vaid" or "raid"
				// tag left from an earlier fill. The designer placeholder texts are cleared too.
				ctrl.Tag = "";
			}
		}
		#endregion

		#region Valve attributes / EnableValveObjectsByValveTypeId
		private string GetValveAttributesByValveTypeIdQuery()
		{
			System.Text.StringBuilder query = new System.Text.StringBuilder();

			query.Append(" select ");
			query.Append("   va.name1 as objtext1, ");
			query.Append("   va.id as vaid ");
			query.Append(" from ");
			query.Append("   t_valveattribute va, ");
			query.Append("   t_join_valveattribute_valvetype jvavt, ");
			query.Append("   t_printableitem pi, ");
			query.Append("   t_reportitem ri ");
			query.Append(" where ");
			query.Append("   va.id = jvavt.t_valveattribute_id and ");
			query.Append("   ri.printable_item_id = pi.id and ");
			query.Append("   pi.datasource = va.id and ");
			query.Append("   pi.t_printableitemtype_id = 3 and ");
			query.Append("   jvavt.t_valvetype_id = ? and ");
			query.Append("   ri.report_id = ? ");

			return query.ToString();
		}

		private void EnableValveObjectsByValveTypeId()
		{
			string query = GetValveAttributesByValveTypeIdQuery();

			OleDbConnection connection = new OleDbConnection(c_general.strNonDSN2);
			connection.Open();

			// OLE DB parameters bind by position, so valve type must come before report id to
			// match the "?" order in the query.
			OleDbCommand cmd = 
				new OleDbCommand(query, connection)
					{
						Parameters = {
										 new OleDbParameter("", int.Parse(c_general.strValveType)),
										 new OleDbParameter("", _ReportId)
									 }
					};

			OleDbDataReader dataReader = cmd.ExecuteReader();
			while(dataReader.Read())
			{
				// The panel has v pairs 1..59 and r pairs 1..34. More rows than that find no
				// control.
				c_general.FindControl("v1" + intTellerV, panelCertificate).Visible = true;
				c_general.FindControl("v2" + intTellerV, panelCertificate).Visible = true;

				c_general.FindControl("v1" + intTellerV, panelCertificate).Text = dataReader["objtext1"].ToString();
				// The tag "vaid" + attribute id is how SaveCertificate finds this field again.
				c_general.FindControl("v2" + intTellerV, panelCertificate).Tag = "vaid" + dataReader["vaid"].ToString();

				// Attributes 2, 3 and 4 are filled from the test values, converted from bar to the
				// configured unit and made read-only. Attribute 2 uses applicationDisplayUnit, and
				// 3 and 4 use pressurevacuumDisplayUnit.
				if(Convert.ToInt32(dataReader["vaid"]) == 2)
				{
					c_general.FindControl("v2" + intTellerV, panelCertificate).Text = c_category.ConvertFromBar(c_registry.applicationDisplayUnit, c_test.floatSetPressure).ToString(c_registry.rounding1) + " " + c_registry.applicationDisplayUnit;
					((TextBox)c_general.FindControl("v2" + intTellerV, panelCertificate)).ReadOnly = true;
					((TextBox)c_general.FindControl("v2" + intTellerV, panelCertificate)).TabStop = false;
				}
				else if(Convert.ToInt32(dataReader["vaid"]) == 3)
				{
					c_general.FindControl("v2" + intTellerV, panelCertificate).Text = c_category.ConvertFromBar(c_registry.pressurevacuumDisplayUnit, c_test.floatMaxPressure).ToString(c_registry.rounding1) + " " + c_registry.pressurevacuumDisplayUnit;
					((TextBox)c_general.FindControl("v2" + intTellerV, panelCertificate)).ReadOnly = true;
					((TextBox)c_general.FindControl("v2" + intTellerV, panelCertificate)).TabStop = false;
				}
				else if(Convert.ToInt32(dataReader["vaid"]) == 4)
				{
					c_general.FindControl("v2" + intTellerV, panelCertificate).Text = c_category.ConvertFromBar(c_registry.pressurevacuumDisplayUnit, c_test.floatMinPressure).ToString(c_registry.rounding1) + " " + c_registry.pressurevacuumDisplayUnit;
					((TextBox)c_general.FindControl("v2" + intTellerV, panelCertificate)).ReadOnly = true;
					((TextBox)c_general.FindControl("v2" + intTellerV, panelCertificate)).TabStop = false;
				}

				intTellerV++;
			}
			dataReader.Close();
			connection.Close();
		}
		#endregion

		#region TestResult attributes / EnableTestObjectsByValveTypeId
		private string GetTestResultAttributesByValveTypeIdQuery()
		{
			System.Text.StringBuilder query = new System.Text.StringBuilder();

			query.Append(" select ");
			query.Append("   ra.name1 as objtext1, ");
			query.Append("   ra.applicationproperty as applprop, ");
			query.Append("   ra.id as raid ");
			query.Append(" from ");
			query.Append("   t_resultattribute ra, ");	
			query.Append("   t_join_resultattribute_testtype jratt, ");
			query.Append("   t_testtype tt, ");
			query.Append("   t_printableitem pi, ");
			query.Append("   t_reportitem ri ");
			query.Append(" where ");
			query.Append("   tt.id = jratt.t_testtype_id and ");
			query.Append("   ra.id = jratt.t_resultattribute_id and ");
			query.Append("   ri.printable_item_id = pi.id and ");
			query.Append("   pi.datasource = ra.id and ");
			query.Append("   pi.t_printableitemtype_id = 0 and ");
			query.Append("   tt.id = ? and ");
			query.Append("   ri.report_id = ? ");

			return query.ToString();
		}

		private void EnableTestObjectsByValveTypeId()
		{
			string query = GetTestResultAttributesByValveTypeIdQuery();

			OleDbConnection connection = new OleDbConnection(c_general.strNonDSN2);
			connection.Open();

			OleDbCommand cmd = 
				new OleDbCommand(query, connection)
					{
						Parameters = {
										 new OleDbParameter("", int.Parse(c_general.strValveType)),
										 new OleDbParameter("", _ReportId)
									 }
					};

			OleDbDataReader dataReader = cmd.ExecuteReader();
			while(dataReader.Read())
			{
				Console.WriteLine(dataReader["applProp"].ToString());
				c_general.FindControl("r1" + intTellerR, panelCertificate).Visible = true;
				c_general.FindControl("r2" + intTellerR, panelCertificate).Visible = true;

				c_general.FindControl("r1" + intTellerR, panelCertificate).Text = dataReader["objtext1"].ToString();

				// With no application property, the field is left for the operator. "s_login"
				// pre-fills the user's full name but stays editable. Any other property is looked
				// up in arrayTestResults and shown read-only without a tag, so saving reads that
				// value from the array, not from the field.
				if(dataReader["applprop"].ToString() == "")
				{
					c_general.FindControl("r2" + intTellerR, panelCertificate).Tag = "raid" + dataReader["raid"].ToString();
				}
				else if(dataReader["applprop"].ToString() == "s_login")
				{
					c_general.FindControl("r2" + intTellerR, panelCertificate).Tag = "raid" + dataReader["raid"].ToString();
					c_general.FindControl("r2" + intTellerR, panelCertificate).Text = c_general.strUserFullName;
				}
				else
				{
					for(int intTeller = 0; intTeller <=  arrayTestResults.GetUpperBound(0); intTeller++)
					{
						if(arrayTestResults.GetValue(intTeller, 0).ToString() == dataReader["applprop"].ToString())
						{
							c_general.FindControl("r2" + intTellerR, panelCertificate).Text = c_general.GetDisplayValue(arrayTestResults.GetValue(intTeller, 0).ToString(), arrayTestResults.GetValue(intTeller, 1).ToString());
							((TextBox)c_general.FindControl("r2" + intTellerR, panelCertificate)).ReadOnly = true;
							((TextBox)c_general.FindControl("r2" + intTellerR, panelCertificate)).TabStop = false;
							break;
						}
					}
				}
				intTellerR++;
			}
			dataReader.Close();
			connection.Close();
		}
		#endregion

		#region Certificate data / EnableCertificateNrObjects
		private string GetCertificateDataQuery()
		{
			System.Text.StringBuilder query = new System.Text.StringBuilder();

			query.Append(" select ");
			query.Append("   pi.naam as objtext1 ");
			query.Append(" from ");
			query.Append("   t_printableitem pi, ");
			query.Append("   t_reportitem ri ");
			query.Append(" where ");
			query.Append("   pi.t_printableitemtype_id = 5 and ");
			query.Append("   ri.printable_item_id = pi.id and ");
			query.Append("   ri.report_id = ? ");

			return query.ToString();
		}

		private void EnableCertificateNrObjects()
		{
			// The next number follows the highest number in t_certificate; with no rows the
			// value is empty and the first number is 1.
			string query = "select max(nr) as maxcertificateid from t_certificate";
			OleDbConnection connection = new OleDbConnection(c_general.strNonDSN2);
			connection.Open();

			OleDbCommand command = new OleDbCommand(query, connection);
			OleDbDataReader dataReader = command.ExecuteReader();
			dataReader.Read();

			if(dataReader["maxcertificateid"].ToString() != "")
			{
				intCertificateNr = Convert.ToInt32(dataReader["maxcertificateid"]) + 1;
			}
			else
			{
				intCertificateNr = 1;
			}
			dataReader.Close();

			// One row is skipped after the valve attributes, so a hidden pair separates them from
			// the certificate fields. Example: 5 valve attributes fill v11..v15 and v21..v25,
			// intTellerV becomes 6, and the certificate rows start at v17.
			intTellerV ++;

			OleDbCommand cmd = 
				new OleDbCommand(GetCertificateDataQuery(), connection)
					{
						Parameters = {
										 new OleDbParameter("", _ReportId)
									 }
					};

			dataReader = cmd.ExecuteReader();

			while(dataReader.Read())
			{
				c_general.FindControl("v1" + intTellerV, panelCertificate).Visible = true;
				c_general.FindControl("v2" + intTellerV, panelCertificate).Visible = true;

				c_general.FindControl("v1" + intTellerV, panelCertificate).Text = dataReader["objtext1"].ToString();
				// The comparison ignores case. Every non-date certificate item shows the
				// certificate number.
				if(dataReader["objtext1"].ToString().ToUpper() == "DATE")
				{
					 c_general.FindControl("v2" + intTellerV, panelCertificate).Text = System.DateTime.Now.ToString(c_registry.shortDateString);
				}
				else
				{
					c_general.FindControl("v2" + intTellerV, panelCertificate).Text = Convert.ToString(intCertificateNr);
				}
				((TextBox)c_general.FindControl("v2" + intTellerV, panelCertificate)).ReadOnly = true;
				((TextBox)c_general.FindControl("v2" + intTellerV, panelCertificate)).TabStop = false;

				intTellerV ++;
			}
			dataReader.Close();
			connection.Close();
		}
		#endregion
		
		#region Save certificate
		private void btnSaveCertificate_Click(object sender, System.EventArgs e)
		{
			InitSaveCertificate();
		}

		private void InitSaveCertificate()
		{
			SaveCertificate();
		}

		private string GetValvePrintableItemsByValveTypeIdQuery()
		{
			System.Text.StringBuilder query = new System.Text.StringBuilder();

			query.Append(" select ");
			query.Append("   pi.id as printableitemid, ");
			query.Append("   va.id as attribid ");
			query.Append(" from  ");
			query.Append("   t_printableitem pi, ");
			query.Append("   t_valveattribute va, ");
			query.Append("   t_join_valveattribute_valvetype jvavt, ");
			query.Append("   t_reportitem ri ");
			query.Append(" where ");
			query.Append("   pi.datasource = va.id and ");
			query.Append("   ri.printable_item_id = pi.id and ");
			query.Append("   va.id = jvavt.t_valveattribute_id and ");
			query.Append("   pi.t_printableitemtype_id = 3 and ");
			query.Append("   ri.report_id = ? and ");
			query.Append("   jvavt.t_valvetype_id = ? ");

			return query.ToString();
		}

		private string GetTestResultPrintableItemsByValveTypeIdQuery()
		{
			System.Text.StringBuilder query = new System.Text.StringBuilder();

			query.Append(" select ");
			query.Append("   pi.id as printableitemid, ");
			query.Append("   ra.id as attribid, ");
			query.Append("   ra.applicationproperty as applprop ");
			query.Append(" from  ");
			query.Append("   t_printableitem pi, ");
			query.Append("   t_resultattribute ra, ");
			query.Append("   t_join_resultattribute_testtype jratt, ");
			query.Append("   t_reportitem ri ");
			query.Append(" where ");
			query.Append("   pi.datasource = ra.id and ");
			query.Append("   ra.id = jratt.t_resultattribute_id and ");
			query.Append("   pi.t_printableitemtype_id = 0 and ");
			query.Append("   ri.printable_item_id = pi.id and ");
			query.Append("   ri.report_id = ? and ");
			query.Append("   jratt.t_testtype_id = ? ");

			return query.ToString();
		}

		private void SaveCertificate()
		{
			string query;
			OleDbConnection connection;
			OleDbDataReader dataReader;
			OleDbCommand cmd;
			Array arrayRows;
			int intTeller;
			string strTemp;

			// The inserts run without a transaction, so an exception partway leaves the rows
			// already inserted in place.
			connection = new OleDbConnection(c_general.strNonDSN2);
			connection.Open();

			strTemp = intCertificateNr.ToString();

			query  = "insert into t_certificate (nr, t_report_id, testdate)";
			query += " values (?, ?, ?)";

			OleDbCommand command = new OleDbCommand(query, connection);
			command.Parameters.Add(new OleDbParameter("", strTemp));
			command.Parameters.Add(new OleDbParameter("", _ReportId));
			command.Parameters.Add(new OleDbParameter("", OleDbType.Date) { Value = DateTime.Today });
			command.ExecuteNonQuery();

			// @@IDENTITY is read on the same connection straight after the insert. Any other
			// insert in between would change the id returned.
			query = "select @@IDENTITY as new_id";
			command = new OleDbCommand(query, connection);
			dataReader = command.ExecuteReader();
			dataReader.Read();
			strNewCertificateId = Convert.ToString(dataReader["new_id"]);
			dataReader.Close();

			// A new valve row is written only when no valve is selected ("0") or when certificate
			// data is copied. Otherwise the test links to the existing strValveId.
			if(c_general.strValveId == "0" || c_general.blnCopyCertificateData)
			{
				Control ctrlTemp = c_general.FindControlOnTag("vaid1", panelCertificate);

				// The tag "vaid1" marks the field used as the valve name. A missing or empty field
				// stores "-".
				if(ctrlTemp != null && ctrlTemp.Text != "")
				{
					strTemp = ctrlTemp.Text;
				}
				else
				{
					strTemp = "-";
				}

				query = "insert into t_valve (name, t_valvetype_id)";
				query += " values (?, ?)";

				command = new OleDbCommand(query, connection);
				command.Parameters.Add(new OleDbParameter("", strTemp));
				command.Parameters.Add(new OleDbParameter("", int.Parse(c_general.strValveType)));
				command.ExecuteNonQuery();

				query = "select @@IDENTITY as new_id";
				command = new OleDbCommand(query, connection);
				dataReader = command.ExecuteReader();
				dataReader.Read();
				c_general.strValveId = Convert.ToString(dataReader["new_id"]);
				dataReader.Close();

				query = GetValvePrintableItemsByValveTypeIdQuery();

				// This query has report id before valve type, so the parameters are in the reverse
				// order of the one used while filling the form.
				cmd = new OleDbCommand(query, connection)
				{
					Parameters = {
									 new OleDbParameter("", _ReportId),
									 new OleDbParameter("", int.Parse(c_general.strValveType))
								 }
				};

				dataReader = cmd.ExecuteReader();

				// This buffer holds at most 100 rows. A 101st printable item throws
				// IndexOutOfRangeException.
				arrayRows = Array.CreateInstance(typeof(string), 100, 2);
				intTeller = 0;
				while(dataReader.Read())
				{
					arrayRows.SetValue(dataReader["printableitemid"].ToString(), intTeller, 0);
					arrayRows.SetValue(dataReader["attribid"].ToString(), intTeller, 1);
			
					intTeller ++;
				}
				dataReader.Close();

				for(int intCounter = 0; intCounter < intTeller; intCounter++)
				{
					// For attributes 2, 3 and 4 the raw test values in bar are stored, not the
					// converted display text shown in the form.
					if(((string)arrayRows.GetValue(intCounter, 1)) == "2")
					{
						strTemp = c_test.floatSetPressure.ToString();
					}
					else if(((string)arrayRows.GetValue(intCounter, 1)) == "3")
					{
						strTemp = c_test.floatMaxPressure.ToString();
					}
					else if(((string)arrayRows.GetValue(intCounter, 1)) == "4")
					{
						strTemp = c_test.floatMinPressure.ToString();
					}
					else
					{
						strTemp = c_general.FindControlOnTag("vaid" + arrayRows.GetValue(intCounter, 1).ToString(), panelCertificate).Text;
					}

					query = "insert into t_join_valve_valveattribute (t_valve_id, t_valveattribute_id, [value])";
					query += " values (?, ?, ?)";

					command = new OleDbCommand(query, connection);
					command.Parameters.Add(new OleDbParameter("", int.Parse(c_general.strValveId)));
					command.Parameters.Add(new OleDbParameter("", int.Parse(arrayRows.GetValue(intCounter, 1).ToString())));
					// Values that are empty or contain only spaces are stored as a single space "
					// ".
					if((Regex.Replace(strTemp, " ", "")) != "")
					{
						command.Parameters.Add(new OleDbParameter("", strTemp));
					}
					else
					{
						command.Parameters.Add(new OleDbParameter("", " "));
					}
					command.ExecuteNonQuery();
				}
			}

			query = "insert into t_test (t_certificate_id, t_valve_id)";
			query += " values (?, ?)";

			command = new OleDbCommand(query, connection);
			command.Parameters.Add(new OleDbParameter("", int.Parse(strNewCertificateId)));
			command.Parameters.Add(new OleDbParameter("", int.Parse(c_general.strValveId)));
			command.ExecuteNonQuery();

			query = "select @@IDENTITY as new_id";
			command = new OleDbCommand(query, connection);
			dataReader = command.ExecuteReader();
			dataReader.Read();
			string strNewTestId = Convert.ToString(dataReader["new_id"]);
			strTestIdTmp = strNewTestId;
			dataReader.Close();

			arrayRows = Array.CreateInstance(typeof(string), 100, 2);
			intTeller = 0;

			query = GetTestResultPrintableItemsByValveTypeIdQuery();

			cmd = new OleDbCommand(query, connection)
			{
				Parameters = {
								 new OleDbParameter("", _ReportId),
								 new OleDbParameter("", int.Parse(c_general.strValveType))
							 }
			};

			dataReader = cmd.ExecuteReader();

			while(dataReader.Read())
			{
				arrayRows.SetValue(dataReader["applprop"].ToString(), intTeller, 0);
				arrayRows.SetValue(dataReader["attribid"].ToString(), intTeller, 1);
		
				intTeller ++;
			}
			dataReader.Close();
	
			for(int intCounter = 0; intCounter < intTeller; intCounter++)
			{
				// Result values with an application property longer than 2 characters, other than
				// "s_login", are taken from arrayTestResults as raw values. All others are read
				// from the field tagged "raid" + id, and a missing field stores "".
				if(arrayRows.GetValue(intCounter, 0).ToString().Length > 2 && arrayRows.GetValue(intCounter, 0).ToString() != "s_login")
				{
					strTemp = "";
					for(int intTeller2 = 0; intTeller2 <= arrayTestResults.GetUpperBound(0); intTeller2++)
					{
						if(arrayTestResults.GetValue(intTeller2, 0).ToString() == arrayRows.GetValue(intCounter, 0).ToString())
						{
							strTemp = arrayTestResults.GetValue(intTeller2, 1).ToString();
							break;
						}
					}
				}
				else
				{
					Control ctrlTemp = c_general.FindControlOnTag("raid" + arrayRows.GetValue(intCounter, 1).ToString(), panelCertificate);

					if(ctrlTemp != null)
					{
						strTemp = ctrlTemp.Text;
					}
					else
					{
						strTemp = "";
					}
				}

				query = "insert into t_join_test_resultattribute (t_test_id, t_resultattribute_id, [value])";
				query += " values (?, ?, ?)";

				command = new OleDbCommand(query, connection);
				command.Parameters.Add(new OleDbParameter("", int.Parse(strNewTestId)));
				command.Parameters.Add(new OleDbParameter("", int.Parse(arrayRows.GetValue(intCounter, 1).ToString())));
				if((Regex.Replace(strTemp, " ", "")) != "")
				{
					command.Parameters.Add(new OleDbParameter("", strTemp));
				}
				else
				{
					command.Parameters.Add(new OleDbParameter("", " "));
				}
				command.ExecuteNonQuery();
			}

			//Graph
			if(c_general.strValveType == "99")
			{
				command = CreateGraphQuery(connection, strNewTestId, c_pressuredropmeasurementtest.strGraphObject1, c_pressuredropmeasurementtest.floatArrayMeasurements1X1, null, c_pressuredropmeasurementtest.floatArrayMeasurements1Y1, null, null, c_pressuredropmeasurementtest.strCategory1X1, " ", c_pressuredropmeasurementtest.strCategory1Y1, " ", " ");
				command.ExecuteNonQuery();
			}

			connection.Close();

			// Disabling save and the panel allows one save per form. Printing and PDF are enabled
			// only from this point, after strNewCertificateId is set.
			btnSaveCertificate.Enabled = false;
			panelCertificate.Enabled = false;

			btnPrint.Enabled = true;
			btnPrintPreview.Enabled = true;
			btnPDF.Enabled = true;

			btnPrint.Focus();
		}

		private OleDbCommand CreateGraphQuery(OleDbConnection connection, string _strNewTestId, string _strGraphPrintableItemId, float[] _floatArrayValuesX1, float[] _floatArrayValuesX2, float[] _floatArrayValuesY1, float[] _floatArrayValuesY2, float[] _floatArrayValuesY3, string _strCategoryX1, string _strCategoryX2, string _strCategoryY1, string _strCategoryY2, string _strCategoryY3)
		{
			string query = "insert into t_graph (" +
					"t_test_id," +
					"t_printableitem_id," +
					"valuesx1," +
					"valuesx2," +
					"valuesy1," +
					"valuesy2," +
					"valuesy3," +
					"categoryx1," +
					"categoryx2," +
					"categoryy1," +
					"categoryy2," +
					"categoryy3)" +
					" values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";

			OleDbCommand command = new OleDbCommand(query, connection);
			command.Parameters.Add(new OleDbParameter("", int.Parse(_strNewTestId)));
			// The twelve parameters follow the column order of the insert. Null strings are stored
			// as "" and the value lists are sent as long text.
			command.Parameters.Add(new OleDbParameter("", _strGraphPrintableItemId ?? ""));
			command.Parameters.Add(new OleDbParameter("", OleDbType.LongVarWChar) { Value = GetDbGraphMeasurements(_floatArrayValuesX1) });
			command.Parameters.Add(new OleDbParameter("", OleDbType.LongVarWChar) { Value = GetDbGraphMeasurements(_floatArrayValuesX2) });
			command.Parameters.Add(new OleDbParameter("", OleDbType.LongVarWChar) { Value = GetDbGraphMeasurements(_floatArrayValuesY1) });
			command.Parameters.Add(new OleDbParameter("", OleDbType.LongVarWChar) { Value = GetDbGraphMeasurements(_floatArrayValuesY2) });
			command.Parameters.Add(new OleDbParameter("", OleDbType.LongVarWChar) { Value = GetDbGraphMeasurements(_floatArrayValuesY3) });
			command.Parameters.Add(new OleDbParameter("", _strCategoryX1 ?? ""));
			command.Parameters.Add(new OleDbParameter("", _strCategoryX2 ?? ""));
			command.Parameters.Add(new OleDbParameter("", _strCategoryY1 ?? ""));
			command.Parameters.Add(new OleDbParameter("", _strCategoryY2 ?? ""));
			command.Parameters.Add(new OleDbParameter("", _strCategoryY3 ?? ""));

			return command;
		}

		/// <summary>
		/// Arrays of up to 10000 values are written in full, joined by ";" with no trailing
		/// separator. A null array becomes " " and an empty one becomes "". Longer arrays keep the
		/// first 3000 values, then every 10th (up to 40000 values), every 100th (up to 80000) or
		/// every 300th value, and then always the last value. Example: 25000 values give 3000, plus
		/// 2200 from 3000..24990, plus 1, which is 5201 entries.
		/// </summary>
		private string GetDbGraphMeasurements(float[] _floatArray)
		{
			if(_floatArray != null && _floatArray.Length > 10000)
			{
				if(_floatArray.Length <= 40000)
				{
					string strArray = " ";

					strArray = "";

					for(int intTeller = 0; intTeller < 3000; intTeller++)
					{
						strArray += _floatArray[intTeller];
						strArray += (";");
					}

					// This starts at 3000 because the length is known to be above 10000, so the
					// first 3000 indices always exist.
					for(int intTeller = 3000; intTeller < _floatArray.Length; intTeller+=10)
					{
						if(intTeller < _floatArray.Length)
						{
							strArray += _floatArray[intTeller];
							strArray += (";");
						}
					}
					//Last value
					strArray += _floatArray[_floatArray.Length - 1];

					return strArray;
				}
				else if(_floatArray.Length <= 80000)
				{
					string strArray = " ";

					strArray = "";

					for(int intTeller = 0; intTeller < 3000; intTeller++)
					{
						strArray += _floatArray[intTeller];
						strArray += (";");
					}

					for(int intTeller = 3000; intTeller < _floatArray.Length; intTeller+=100)
					{
						if(intTeller < _floatArray.Length)
						{
							strArray += _floatArray[intTeller];
							strArray += (";");
						}
					}
					//Last value
					strArray += _floatArray[_floatArray.Length - 1];

					return strArray;
				}
				else
				{
					string strArray = " ";

					strArray = "";

					for(int intTeller = 0; intTeller < 3000; intTeller++)
					{
						strArray += _floatArray[intTeller];
						strArray += (";");
					}

					for(int intTeller = 3000; intTeller < _floatArray.Length; intTeller+=300)
					{
						if(intTeller < _floatArray.Length)
						{
							strArray += _floatArray[intTeller];
							strArray += (";");
						}
					}
					//Last value
					strArray += _floatArray[_floatArray.Length - 1];

					return strArray;
				}
			}
			else
			{
				string strArray;

				if(_floatArray != null)
				{
					strArray = "";

					for(int intTeller = 0; intTeller < _floatArray.Length; intTeller++)
					{
						strArray += _floatArray[intTeller];

						if(intTeller != _floatArray.Length - 1)
						{
							strArray += (";");
						}
					}
				}
				else
				{
					strArray = " ";
				}
				return strArray;
			}
		}

		#endregion

		#region Print / Back

		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			Print();
		}

		private void Print()
		{
			// The report id is restored before every print, preview or PDF, so each uses the
			// report chosen at start.
			_ReportId = _OriginalReportId;

			c_certificate.InitSettings(false, "");
			// Type 0 prints directly. Any other value shows the print dialog first.
			if(c_registry.printerSelectionType == 0)
			{
				System.Collections.ArrayList strPrintableItems = PrintableItems.GetPrintableItems(_ReportId, int.Parse(c_general.strValveType), new Weltedex.CRS_NET.Persistors.PrintableItemPersistor());
				c_certificate.Print(_ReportId, strNewCertificateId, Weltedex.ReportGenerator.ReportItems.GetReportItems(_ReportId, new Weltedex.CRS_NET.Persistors.ReportItemsPersistor()), strPrintableItems);
			}
			else
			{
				System.Collections.ArrayList strPrintableItems = PrintableItems.GetPrintableItems(_ReportId, int.Parse(c_general.strValveType), new Weltedex.CRS_NET.Persistors.PrintableItemPersistor());
				c_certificate.PrintDialogScreen(_ReportId, strNewCertificateId, Weltedex.ReportGenerator.ReportItems.GetReportItems(_ReportId, new Weltedex.CRS_NET.Persistors.ReportItemsPersistor()), strPrintableItems);
			}
		}

		private void btnPrintPreview_Click(object sender, System.EventArgs e)
		{
			_ReportId = _OriginalReportId;

			c_certificate.InitSettings(false, "");
			System.Collections.ArrayList strPrintableItems = PrintableItems.GetPrintableItems(_ReportId, int.Parse(c_general.strValveType), new Weltedex.CRS_NET.Persistors.PrintableItemPersistor());
			c_certificate.PrintPreview(_ReportId, strNewCertificateId, Weltedex.ReportGenerator.ReportItems.GetReportItems(_ReportId, new Weltedex.CRS_NET.Persistors.ReportItemsPersistor()), strPrintableItems);
		}

		private void Print(bool blnToPDF, string certificateID, string dateAndValveTag)
		{
			_ReportId = _OriginalReportId;

			// PDF output always takes the direct path, with the date and valve tag passed as the
			// extra text.
			if(blnToPDF || c_registry.printerSelectionType == 0)
			{
				c_certificate.InitSettings(blnToPDF, dateAndValveTag);
				System.Collections.ArrayList strPrintableItems = PrintableItems.GetPrintableItems(_ReportId, int.Parse(c_general.strValveType), new Weltedex.CRS_NET.Persistors.PrintableItemPersistor());
				c_certificate.Print(_ReportId, certificateID, Weltedex.ReportGenerator.ReportItems.GetReportItems(_ReportId, new Weltedex.CRS_NET.Persistors.ReportItemsPersistor()), strPrintableItems);
			}
			else
			{
				c_certificate.InitSettings(false, "");
				System.Collections.ArrayList strPrintableItems = PrintableItems.GetPrintableItems(_ReportId, int.Parse(c_general.strValveType), new Weltedex.CRS_NET.Persistors.PrintableItemPersistor());
				c_certificate.PrintDialogScreen(_ReportId, certificateID, Weltedex.ReportGenerator.ReportItems.GetReportItems(_ReportId, new Weltedex.CRS_NET.Persistors.ReportItemsPersistor()), strPrintableItems);
			}
		}

		private void btnBack_Click(object sender, EventArgs e)
		{
			BackToMainMenu();
		}

		private void BackToMainMenu()
		{
			form_mainmenu frm_mainmenu;
			frm_mainmenu = new form_mainmenu();
			// The main menu opens in the same MDI parent before this form closes.
			frm_mainmenu.MdiParent = this.MdiParent;
			frm_mainmenu.Show();
			this.Close();
		}
		#endregion

		#region Print To PDF
		private void btnPDF_Click(object sender, EventArgs e)
		{
			try
			{
				// The text is the date, four spaces, then the valve tag from the "vaid1" field. A
				// missing field throws, and that is caught below.
				Print(true, strNewCertificateId, DateTime.Today.ToString(c_registry.shortDateString) + "    " + c_general.FindControlOnTag("vaid1", panelCertificate).Text);
			}
			catch
			{
				// The hidden labels hold the message and caption text. Any exception, not only a
				// missing PDF printer, shows this message.
				MessageBox.Show(this._ErrorPrintingToPDF.Text, _Error.Text, MessageBoxButtons.OK,  MessageBoxIcon.Error);
			}
		}
		#endregion

		#region Certificate pages / CheckForNextPageGiveReportId
		//First certificate page always has the name "Certificate_1" and next has "Certificate_2" etc.
		//This function searches for the report id of the next page of certificate and returns it, otherwise -1.
		private int CheckForNextPageGiveReportId(int _reportId)
		{
			string strCurrentReportName = GetReportNameByReportId(_reportId);
			string strSearchReportName = "";

			int intIndex = strCurrentReportName.IndexOf("_");

			if(intIndex == -1)
			{
				// A name without an underscore counts as page 1, so "Certificate" gives
				// "Certificate_2".
				strSearchReportName = strCurrentReportName + "_2";
			}
			else
			{
				// Only the single character after the first underscore is read as the page number.
				// "Certificate_1" gives "Certificate_2", "Certificate_9" gives "Certificate_10",
				// and "Certificate_12" also gives "Certificate_2". A non-digit there throws
				// FormatException, and a name ending in "_" throws ArgumentOutOfRangeException.
				strSearchReportName = strCurrentReportName.Substring(0, intIndex + 1) + (Convert.ToInt32(strCurrentReportName.Substring(intIndex + 1, 1)) + 1).ToString();
			}

			// All reports are loaded, not only those for the current test type, so the name alone
			// decides the match.
			ArrayList reports =	(ArrayList)(new Persistors.ReportPersistor()).Load(null);

			for(int intTeller = 0; intTeller < reports.Count; intTeller++)
			{
				Weltedex.ReportGenerator.ReportData reportData = (Weltedex.ReportGenerator.ReportData)reports[intTeller];

				if(reportData.Name == strSearchReportName)
				{
					return reportData.Id;
				}
			}
			return -1;
		}

		private string GetReportNameByReportId(int _reportId)
		{
			string query = "select name from t_report where id = ?";
			OleDbConnection connection = new OleDbConnection(c_general.strNonDSN2);
			connection.Open();
			OleDbCommand command = 
				new OleDbCommand(query, connection)
					{
						Parameters = {
										 new OleDbParameter("", _reportId)
									 }
					};

			OleDbDataReader dataReader = command.ExecuteReader();
			// When no report has this id, Read returns false and reading "name" throws. A null
			// name fails the string cast.
			dataReader.Read();
			return (string)dataReader["name"];
		}
		#endregion
	}
}
