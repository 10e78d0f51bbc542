using System;
using System.Drawing;
using System.Windows.Forms;

namespace Weltedex.CRS_NET
{
	public partial class form_valvemanagement : BaseForm
	{
		/// <summary>
		/// Builds the valve grid (labels left, text boxes right) beside the read-only test-result
		/// grid.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Weltedex.CRS_NET.form_valvemanagement));
            this.panelValve = new System.Windows.Forms.Panel();
            this.v259 = new System.Windows.Forms.TextBox();
            this.v258 = new System.Windows.Forms.TextBox();
            this.v159 = new System.Windows.Forms.Label();
            this.v158 = new System.Windows.Forms.Label();
            this.v257 = new System.Windows.Forms.TextBox();
            this.v256 = new System.Windows.Forms.TextBox();
            this.v255 = new System.Windows.Forms.TextBox();
            this.v254 = new System.Windows.Forms.TextBox();
            this.v253 = new System.Windows.Forms.TextBox();
            this.v252 = new System.Windows.Forms.TextBox();
            this.v251 = new System.Windows.Forms.TextBox();
            this.v250 = new System.Windows.Forms.TextBox();
            this.v249 = new System.Windows.Forms.TextBox();
            this.v248 = new System.Windows.Forms.TextBox();
            this.v247 = new System.Windows.Forms.TextBox();
            this.v157 = new System.Windows.Forms.Label();
            this.v156 = new System.Windows.Forms.Label();
            this.v155 = new System.Windows.Forms.Label();
            this.v154 = new System.Windows.Forms.Label();
            this.v153 = new System.Windows.Forms.Label();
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
            this.v241 = new System.Windows.Forms.TextBox();
            this.v240 = new System.Windows.Forms.TextBox();
            this.v239 = new System.Windows.Forms.TextBox();
            this.v238 = new System.Windows.Forms.TextBox();
            this.v237 = new System.Windows.Forms.TextBox();
            this.v236 = new System.Windows.Forms.TextBox();
            this.v235 = new System.Windows.Forms.TextBox();
            this.v234 = new System.Windows.Forms.TextBox();
            this.v233 = new System.Windows.Forms.TextBox();
            this.v232 = new System.Windows.Forms.TextBox();
            this.v231 = new System.Windows.Forms.TextBox();
            this.v230 = new System.Windows.Forms.TextBox();
            this.v229 = new System.Windows.Forms.TextBox();
            this.v228 = new System.Windows.Forms.TextBox();
            this.v227 = new System.Windows.Forms.TextBox();
            this.v226 = new System.Windows.Forms.TextBox();
            this.v225 = new System.Windows.Forms.TextBox();
            this.v224 = new System.Windows.Forms.TextBox();
            this.v223 = new System.Windows.Forms.TextBox();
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
            this.v146 = new System.Windows.Forms.Label();
            this.v145 = new System.Windows.Forms.Label();
            this.v144 = new System.Windows.Forms.Label();
            this.v143 = new System.Windows.Forms.Label();
            this.v142 = new System.Windows.Forms.Label();
            this.v141 = new System.Windows.Forms.Label();
            this.v140 = new System.Windows.Forms.Label();
            this.v139 = new System.Windows.Forms.Label();
            this.v138 = new System.Windows.Forms.Label();
            this.v137 = new System.Windows.Forms.Label();
            this.v136 = new System.Windows.Forms.Label();
            this.v135 = new System.Windows.Forms.Label();
            this.v134 = new System.Windows.Forms.Label();
            this.v133 = new System.Windows.Forms.Label();
            this.v132 = new System.Windows.Forms.Label();
            this.v131 = new System.Windows.Forms.Label();
            this.v130 = new System.Windows.Forms.Label();
            this.v129 = new System.Windows.Forms.Label();
            this.v128 = new System.Windows.Forms.Label();
            this.v127 = new System.Windows.Forms.Label();
            this.v126 = new System.Windows.Forms.Label();
            this.v125 = new System.Windows.Forms.Label();
            this.v124 = new System.Windows.Forms.Label();
            this.v123 = new System.Windows.Forms.Label();
            this.v122 = new System.Windows.Forms.Label();
            this.v121 = new System.Windows.Forms.Label();
            this.v120 = new System.Windows.Forms.Label();
            this.v119 = new System.Windows.Forms.Label();
            this.v118 = new System.Windows.Forms.Label();
            this.v117 = new System.Windows.Forms.Label();
            this.v116 = new System.Windows.Forms.Label();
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
            this.v113 = new System.Windows.Forms.Label();
            this.v112 = new System.Windows.Forms.Label();
            this.v111 = new System.Windows.Forms.Label();
            this.v115 = new System.Windows.Forms.Label();
            this.r224 = new System.Windows.Forms.Label();
            this.r124 = new System.Windows.Forms.Label();
            this.r223 = new System.Windows.Forms.Label();
            this.r123 = new System.Windows.Forms.Label();
            this.r225 = new System.Windows.Forms.Label();
            this.r125 = new System.Windows.Forms.Label();
            this.r222 = new System.Windows.Forms.Label();
            this.r122 = new System.Windows.Forms.Label();
            this.r221 = new System.Windows.Forms.Label();
            this.r121 = new System.Windows.Forms.Label();
            this.r220 = new System.Windows.Forms.Label();
            this.r120 = new System.Windows.Forms.Label();
            this.r219 = new System.Windows.Forms.Label();
            this.r119 = new System.Windows.Forms.Label();
            this.r218 = new System.Windows.Forms.Label();
            this.r118 = new System.Windows.Forms.Label();
            this.r217 = new System.Windows.Forms.Label();
            this.r117 = new System.Windows.Forms.Label();
            this.r216 = new System.Windows.Forms.Label();
            this.r116 = new System.Windows.Forms.Label();
            this.r215 = new System.Windows.Forms.Label();
            this.r214 = new System.Windows.Forms.Label();
            this.r213 = new System.Windows.Forms.Label();
            this.r212 = new System.Windows.Forms.Label();
            this.r211 = new System.Windows.Forms.Label();
            this.r210 = new System.Windows.Forms.Label();
            this.r29 = new System.Windows.Forms.Label();
            this.r28 = new System.Windows.Forms.Label();
            this.r27 = new System.Windows.Forms.Label();
            this.r26 = new System.Windows.Forms.Label();
            this.r25 = new System.Windows.Forms.Label();
            this.r24 = new System.Windows.Forms.Label();
            this.r23 = new System.Windows.Forms.Label();
            this.r22 = new System.Windows.Forms.Label();
            this.r21 = new System.Windows.Forms.Label();
            this.r110 = new System.Windows.Forms.Label();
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
            this.listBoxCertificates = new System.Windows.Forms.ListBox();
            this.txtKeyWords = new System.Windows.Forms.TextBox();
            this.comboBoxAttributes = new System.Windows.Forms.ComboBox();
            this.lblselectAttrib = new System.Windows.Forms.Label();
            this.lblKeyword = new System.Windows.Forms.Label();
            this.lblBalk2 = new System.Windows.Forms.Label();
            this.lblBalk1 = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblBalk4 = new System.Windows.Forms.Label();
            this.lblBalk3 = new System.Windows.Forms.Label();
            this.btnPrintPreview = new Weltedex.CRS_NET.CRS_Button();
            this.btnPrint = new Weltedex.CRS_NET.CRS_Button();
            this.panelButtonBack = new System.Windows.Forms.Panel();
            this.btnBack = new Weltedex.CRS_NET.CRS_Button();
            this.panelResult = new System.Windows.Forms.Panel();
            this.r250 = new System.Windows.Forms.Label();
            this.r150 = new System.Windows.Forms.Label();
            this.r249 = new System.Windows.Forms.Label();
            this.r149 = new System.Windows.Forms.Label();
            this.r248 = new System.Windows.Forms.Label();
            this.r148 = new System.Windows.Forms.Label();
            this.r247 = new System.Windows.Forms.Label();
            this.r147 = new System.Windows.Forms.Label();
            this.r246 = new System.Windows.Forms.Label();
            this.r146 = new System.Windows.Forms.Label();
            this.r245 = new System.Windows.Forms.Label();
            this.r145 = new System.Windows.Forms.Label();
            this.r244 = new System.Windows.Forms.Label();
            this.r144 = new System.Windows.Forms.Label();
            this.r135 = new System.Windows.Forms.Label();
            this.r243 = new System.Windows.Forms.Label();
            this.r143 = new System.Windows.Forms.Label();
            this.r242 = new System.Windows.Forms.Label();
            this.r142 = new System.Windows.Forms.Label();
            this.r241 = new System.Windows.Forms.Label();
            this.r141 = new System.Windows.Forms.Label();
            this.r240 = new System.Windows.Forms.Label();
            this.r140 = new System.Windows.Forms.Label();
            this.r239 = new System.Windows.Forms.Label();
            this.r139 = new System.Windows.Forms.Label();
            this.r238 = new System.Windows.Forms.Label();
            this.r138 = new System.Windows.Forms.Label();
            this.r237 = new System.Windows.Forms.Label();
            this.r137 = new System.Windows.Forms.Label();
            this.r236 = new System.Windows.Forms.Label();
            this.r136 = new System.Windows.Forms.Label();
            this.r235 = new System.Windows.Forms.Label();
            this.r251 = new System.Windows.Forms.Label();
            this.r151 = new System.Windows.Forms.Label();
            this.r126 = new System.Windows.Forms.Label();
            this.r234 = new System.Windows.Forms.Label();
            this.r134 = new System.Windows.Forms.Label();
            this.r233 = new System.Windows.Forms.Label();
            this.r133 = new System.Windows.Forms.Label();
            this.r232 = new System.Windows.Forms.Label();
            this.r132 = new System.Windows.Forms.Label();
            this.r231 = new System.Windows.Forms.Label();
            this.r131 = new System.Windows.Forms.Label();
            this.r230 = new System.Windows.Forms.Label();
            this.r130 = new System.Windows.Forms.Label();
            this.r229 = new System.Windows.Forms.Label();
            this.r129 = new System.Windows.Forms.Label();
            this.r228 = new System.Windows.Forms.Label();
            this.r128 = new System.Windows.Forms.Label();
            this.r227 = new System.Windows.Forms.Label();
            this.r127 = new System.Windows.Forms.Label();
            this.r226 = new System.Windows.Forms.Label();
            this.btnModify = new Weltedex.CRS_NET.CRS_Button();
            this.btnRemove = new Weltedex.CRS_NET.CRS_Button();
            this.btnSave = new Weltedex.CRS_NET.CRS_Button();
            this.btnNew = new Weltedex.CRS_NET.CRS_Button();
            this.listBoxValves = new System.Windows.Forms.ListBox();
            this.lblBg2 = new System.Windows.Forms.Label();
            this.btnPrevValve = new Weltedex.CRS_NET.CRS_Button();
            this.btnNextValve = new Weltedex.CRS_NET.CRS_Button();
            this.btnPrevCert = new Weltedex.CRS_NET.CRS_Button();
            this.btnNextCert = new Weltedex.CRS_NET.CRS_Button();
            this.panelSearch = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.btnRetrieveSpecificCertificateOnCertNr = new System.Windows.Forms.Button();
            this.cbCertificateNrs = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panelValveNav = new System.Windows.Forms.Panel();
            this.panelCertNav = new System.Windows.Forms.Panel();
            this.lblInvisible1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblNrOfValves = new System.Windows.Forms.Label();
            this.lblNrOfTestData = new System.Windows.Forms.Label();
            this.btnPDF = new Weltedex.CRS_NET.CRS_Button();
            this._Error = new System.Windows.Forms.Label();
            this._ErrorPrintingToPDF = new System.Windows.Forms.Label();
            this.lblBg1 = new System.Windows.Forms.Label();
            this.panelValve.SuspendLayout();
            this.panelButtonBack.SuspendLayout();
            this.panelResult.SuspendLayout();
            this.panelSearch.SuspendLayout();
            this.panelValveNav.SuspendLayout();
            this.panelCertNav.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelValve
            // 
            this.panelValve.AutoScroll = true;
            this.panelValve.BackColor = System.Drawing.Color.Transparent;
            this.panelValve.Controls.Add(this.v259);
            this.panelValve.Controls.Add(this.v258);
            this.panelValve.Controls.Add(this.v159);
            this.panelValve.Controls.Add(this.v158);
            this.panelValve.Controls.Add(this.v257);
            this.panelValve.Controls.Add(this.v256);
            this.panelValve.Controls.Add(this.v255);
            this.panelValve.Controls.Add(this.v254);
            this.panelValve.Controls.Add(this.v253);
            this.panelValve.Controls.Add(this.v252);
            this.panelValve.Controls.Add(this.v251);
            this.panelValve.Controls.Add(this.v250);
            this.panelValve.Controls.Add(this.v249);
            this.panelValve.Controls.Add(this.v248);
            this.panelValve.Controls.Add(this.v247);
            this.panelValve.Controls.Add(this.v157);
            this.panelValve.Controls.Add(this.v156);
            this.panelValve.Controls.Add(this.v155);
            this.panelValve.Controls.Add(this.v154);
            this.panelValve.Controls.Add(this.v153);
            this.panelValve.Controls.Add(this.v152);
            this.panelValve.Controls.Add(this.v151);
            this.panelValve.Controls.Add(this.v150);
            this.panelValve.Controls.Add(this.v149);
            this.panelValve.Controls.Add(this.v148);
            this.panelValve.Controls.Add(this.v147);
            this.panelValve.Controls.Add(this.v246);
            this.panelValve.Controls.Add(this.v245);
            this.panelValve.Controls.Add(this.v244);
            this.panelValve.Controls.Add(this.v243);
            this.panelValve.Controls.Add(this.v242);
            this.panelValve.Controls.Add(this.v241);
            this.panelValve.Controls.Add(this.v240);
            this.panelValve.Controls.Add(this.v239);
            this.panelValve.Controls.Add(this.v238);
            this.panelValve.Controls.Add(this.v237);
            this.panelValve.Controls.Add(this.v236);
            this.panelValve.Controls.Add(this.v235);
            this.panelValve.Controls.Add(this.v234);
            this.panelValve.Controls.Add(this.v233);
            this.panelValve.Controls.Add(this.v232);
            this.panelValve.Controls.Add(this.v231);
            this.panelValve.Controls.Add(this.v230);
            this.panelValve.Controls.Add(this.v229);
            this.panelValve.Controls.Add(this.v228);
            this.panelValve.Controls.Add(this.v227);
            this.panelValve.Controls.Add(this.v226);
            this.panelValve.Controls.Add(this.v225);
            this.panelValve.Controls.Add(this.v224);
            this.panelValve.Controls.Add(this.v223);
            this.panelValve.Controls.Add(this.v222);
            this.panelValve.Controls.Add(this.v221);
            this.panelValve.Controls.Add(this.v220);
            this.panelValve.Controls.Add(this.v219);
            this.panelValve.Controls.Add(this.v218);
            this.panelValve.Controls.Add(this.v217);
            this.panelValve.Controls.Add(this.v216);
            this.panelValve.Controls.Add(this.v215);
            this.panelValve.Controls.Add(this.v214);
            this.panelValve.Controls.Add(this.v213);
            this.panelValve.Controls.Add(this.v212);
            this.panelValve.Controls.Add(this.v27);
            this.panelValve.Controls.Add(this.v28);
            this.panelValve.Controls.Add(this.v29);
            this.panelValve.Controls.Add(this.v210);
            this.panelValve.Controls.Add(this.v211);
            this.panelValve.Controls.Add(this.v22);
            this.panelValve.Controls.Add(this.v23);
            this.panelValve.Controls.Add(this.v24);
            this.panelValve.Controls.Add(this.v25);
            this.panelValve.Controls.Add(this.v26);
            this.panelValve.Controls.Add(this.v21);
            this.panelValve.Controls.Add(this.v146);
            this.panelValve.Controls.Add(this.v145);
            this.panelValve.Controls.Add(this.v144);
            this.panelValve.Controls.Add(this.v143);
            this.panelValve.Controls.Add(this.v142);
            this.panelValve.Controls.Add(this.v141);
            this.panelValve.Controls.Add(this.v140);
            this.panelValve.Controls.Add(this.v139);
            this.panelValve.Controls.Add(this.v138);
            this.panelValve.Controls.Add(this.v137);
            this.panelValve.Controls.Add(this.v136);
            this.panelValve.Controls.Add(this.v135);
            this.panelValve.Controls.Add(this.v134);
            this.panelValve.Controls.Add(this.v133);
            this.panelValve.Controls.Add(this.v132);
            this.panelValve.Controls.Add(this.v131);
            this.panelValve.Controls.Add(this.v130);
            this.panelValve.Controls.Add(this.v129);
            this.panelValve.Controls.Add(this.v128);
            this.panelValve.Controls.Add(this.v127);
            this.panelValve.Controls.Add(this.v126);
            this.panelValve.Controls.Add(this.v125);
            this.panelValve.Controls.Add(this.v124);
            this.panelValve.Controls.Add(this.v123);
            this.panelValve.Controls.Add(this.v122);
            this.panelValve.Controls.Add(this.v121);
            this.panelValve.Controls.Add(this.v120);
            this.panelValve.Controls.Add(this.v119);
            this.panelValve.Controls.Add(this.v118);
            this.panelValve.Controls.Add(this.v117);
            this.panelValve.Controls.Add(this.v116);
            this.panelValve.Controls.Add(this.v110);
            this.panelValve.Controls.Add(this.v19);
            this.panelValve.Controls.Add(this.v15);
            this.panelValve.Controls.Add(this.v14);
            this.panelValve.Controls.Add(this.v18);
            this.panelValve.Controls.Add(this.v17);
            this.panelValve.Controls.Add(this.v16);
            this.panelValve.Controls.Add(this.v13);
            this.panelValve.Controls.Add(this.v12);
            this.panelValve.Controls.Add(this.v11);
            this.panelValve.Controls.Add(this.v114);
            this.panelValve.Controls.Add(this.v113);
            this.panelValve.Controls.Add(this.v112);
            this.panelValve.Controls.Add(this.v111);
            this.panelValve.Controls.Add(this.v115);
            this.panelValve.Location = new System.Drawing.Point(240, 120);
            this.panelValve.Name = "panelValve";
            this.panelValve.Size = new System.Drawing.Size(320, 408);
            this.panelValve.TabIndex = 312;
            // 
            // v259
            // 
            this.v259.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v259.Location = new System.Drawing.Point(152, 1400);
            this.v259.Name = "v259";
            this.v259.Size = new System.Drawing.Size(140, 22);
            this.v259.TabIndex = 883;
            this.v259.Text = "v259";
            // 
            // v258
            // 
            this.v258.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v258.Location = new System.Drawing.Point(152, 1376);
            this.v258.Name = "v258";
            this.v258.Size = new System.Drawing.Size(140, 22);
            this.v258.TabIndex = 882;
            this.v258.Text = "v258";
            // 
            // v159
            // 
            this.v159.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v159.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v159.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v159.Location = new System.Drawing.Point(8, 1400);
            this.v159.Name = "v159";
            this.v159.Size = new System.Drawing.Size(140, 22);
            this.v159.TabIndex = 881;
            this.v159.Text = "v159";
            // 
            // v158
            // 
            this.v158.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v158.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v158.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v158.Location = new System.Drawing.Point(8, 1376);
            this.v158.Name = "v158";
            this.v158.Size = new System.Drawing.Size(140, 22);
            this.v158.TabIndex = 880;
            this.v158.Text = "v158";
            // 
            // v257
            // 
            this.v257.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v257.Location = new System.Drawing.Point(152, 1352);
            this.v257.Name = "v257";
            this.v257.Size = new System.Drawing.Size(140, 22);
            this.v257.TabIndex = 879;
            this.v257.Text = "v257";
            // 
            // v256
            // 
            this.v256.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v256.Location = new System.Drawing.Point(152, 1328);
            this.v256.Name = "v256";
            this.v256.Size = new System.Drawing.Size(140, 22);
            this.v256.TabIndex = 878;
            this.v256.Text = "v256";
            // 
            // v255
            // 
            this.v255.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v255.Location = new System.Drawing.Point(152, 1304);
            this.v255.Name = "v255";
            this.v255.Size = new System.Drawing.Size(140, 22);
            this.v255.TabIndex = 877;
            this.v255.Text = "v255";
            // 
            // v254
            // 
            this.v254.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v254.Location = new System.Drawing.Point(152, 1280);
            this.v254.Name = "v254";
            this.v254.Size = new System.Drawing.Size(140, 22);
            this.v254.TabIndex = 876;
            this.v254.Text = "v254";
            // 
            // v253
            // 
            this.v253.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v253.Location = new System.Drawing.Point(152, 1256);
            this.v253.Name = "v253";
            this.v253.Size = new System.Drawing.Size(140, 22);
            this.v253.TabIndex = 875;
            this.v253.Text = "v253";
            // 
            // v252
            // 
            this.v252.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v252.Location = new System.Drawing.Point(152, 1232);
            this.v252.Name = "v252";
            this.v252.Size = new System.Drawing.Size(140, 22);
            this.v252.TabIndex = 874;
            this.v252.Text = "v252";
            // 
            // v251
            // 
            this.v251.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v251.Location = new System.Drawing.Point(152, 1208);
            this.v251.Name = "v251";
            this.v251.Size = new System.Drawing.Size(140, 22);
            this.v251.TabIndex = 873;
            this.v251.Text = "v251";
            // 
            // v250
            // 
            this.v250.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v250.Location = new System.Drawing.Point(152, 1184);
            this.v250.Name = "v250";
            this.v250.Size = new System.Drawing.Size(140, 22);
            this.v250.TabIndex = 872;
            this.v250.Text = "v250";
            // 
            // v249
            // 
            this.v249.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v249.Location = new System.Drawing.Point(152, 1160);
            this.v249.Name = "v249";
            this.v249.Size = new System.Drawing.Size(140, 22);
            this.v249.TabIndex = 871;
            this.v249.Text = "v249";
            // 
            // v248
            // 
            this.v248.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v248.Location = new System.Drawing.Point(152, 1136);
            this.v248.Name = "v248";
            this.v248.Size = new System.Drawing.Size(140, 22);
            this.v248.TabIndex = 870;
            this.v248.Text = "v248";
            // 
            // v247
            // 
            this.v247.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v247.Location = new System.Drawing.Point(152, 1112);
            this.v247.Name = "v247";
            this.v247.Size = new System.Drawing.Size(140, 22);
            this.v247.TabIndex = 869;
            this.v247.Text = "v247";
            // 
            // v157
            // 
            this.v157.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v157.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v157.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v157.Location = new System.Drawing.Point(8, 1352);
            this.v157.Name = "v157";
            this.v157.Size = new System.Drawing.Size(140, 22);
            this.v157.TabIndex = 868;
            this.v157.Text = "v157";
            // 
            // v156
            // 
            this.v156.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v156.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v156.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v156.Location = new System.Drawing.Point(8, 1328);
            this.v156.Name = "v156";
            this.v156.Size = new System.Drawing.Size(140, 22);
            this.v156.TabIndex = 867;
            this.v156.Text = "v156";
            // 
            // v155
            // 
            this.v155.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v155.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v155.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v155.Location = new System.Drawing.Point(8, 1304);
            this.v155.Name = "v155";
            this.v155.Size = new System.Drawing.Size(140, 22);
            this.v155.TabIndex = 866;
            this.v155.Text = "v155";
            // 
            // v154
            // 
            this.v154.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v154.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v154.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v154.Location = new System.Drawing.Point(8, 1280);
            this.v154.Name = "v154";
            this.v154.Size = new System.Drawing.Size(140, 22);
            this.v154.TabIndex = 865;
            this.v154.Text = "v154";
            // 
            // v153
            // 
            this.v153.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v153.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v153.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v153.Location = new System.Drawing.Point(8, 1256);
            this.v153.Name = "v153";
            this.v153.Size = new System.Drawing.Size(140, 22);
            this.v153.TabIndex = 864;
            this.v153.Text = "v153";
            // 
            // v152
            // 
            this.v152.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v152.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v152.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v152.Location = new System.Drawing.Point(8, 1232);
            this.v152.Name = "v152";
            this.v152.Size = new System.Drawing.Size(140, 22);
            this.v152.TabIndex = 863;
            this.v152.Text = "v152";
            // 
            // v151
            // 
            this.v151.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v151.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v151.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v151.Location = new System.Drawing.Point(8, 1208);
            this.v151.Name = "v151";
            this.v151.Size = new System.Drawing.Size(140, 22);
            this.v151.TabIndex = 862;
            this.v151.Text = "v151";
            // 
            // v150
            // 
            this.v150.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v150.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v150.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v150.Location = new System.Drawing.Point(8, 1184);
            this.v150.Name = "v150";
            this.v150.Size = new System.Drawing.Size(140, 22);
            this.v150.TabIndex = 861;
            this.v150.Text = "v150";
            // 
            // v149
            // 
            this.v149.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v149.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v149.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v149.Location = new System.Drawing.Point(8, 1160);
            this.v149.Name = "v149";
            this.v149.Size = new System.Drawing.Size(140, 22);
            this.v149.TabIndex = 860;
            this.v149.Text = "v149";
            // 
            // v148
            // 
            this.v148.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v148.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v148.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v148.Location = new System.Drawing.Point(8, 1136);
            this.v148.Name = "v148";
            this.v148.Size = new System.Drawing.Size(140, 22);
            this.v148.TabIndex = 859;
            this.v148.Text = "v148";
            // 
            // v147
            // 
            this.v147.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v147.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v147.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v147.Location = new System.Drawing.Point(8, 1112);
            this.v147.Name = "v147";
            this.v147.Size = new System.Drawing.Size(140, 22);
            this.v147.TabIndex = 858;
            this.v147.Text = "v147";
            // 
            // v246
            // 
            this.v246.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v246.Location = new System.Drawing.Point(152, 1088);
            this.v246.Name = "v246";
            this.v246.Size = new System.Drawing.Size(140, 22);
            this.v246.TabIndex = 857;
            this.v246.Text = "v246";
            // 
            // v245
            // 
            this.v245.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v245.Location = new System.Drawing.Point(152, 1064);
            this.v245.Name = "v245";
            this.v245.Size = new System.Drawing.Size(140, 22);
            this.v245.TabIndex = 856;
            this.v245.Text = "v245";
            // 
            // v244
            // 
            this.v244.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v244.Location = new System.Drawing.Point(152, 1040);
            this.v244.Name = "v244";
            this.v244.Size = new System.Drawing.Size(140, 22);
            this.v244.TabIndex = 855;
            this.v244.Text = "v244";
            // 
            // v243
            // 
            this.v243.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v243.Location = new System.Drawing.Point(152, 1016);
            this.v243.Name = "v243";
            this.v243.Size = new System.Drawing.Size(140, 22);
            this.v243.TabIndex = 854;
            this.v243.Text = "v243";
            // 
            // v242
            // 
            this.v242.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v242.Location = new System.Drawing.Point(152, 992);
            this.v242.Name = "v242";
            this.v242.Size = new System.Drawing.Size(140, 22);
            this.v242.TabIndex = 853;
            this.v242.Text = "v242";
            // 
            // v241
            // 
            this.v241.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v241.Location = new System.Drawing.Point(152, 968);
            this.v241.Name = "v241";
            this.v241.Size = new System.Drawing.Size(140, 22);
            this.v241.TabIndex = 852;
            this.v241.Text = "v241";
            // 
            // v240
            // 
            this.v240.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v240.Location = new System.Drawing.Point(152, 944);
            this.v240.Name = "v240";
            this.v240.Size = new System.Drawing.Size(140, 22);
            this.v240.TabIndex = 851;
            this.v240.Text = "v240";
            // 
            // v239
            // 
            this.v239.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v239.Location = new System.Drawing.Point(152, 920);
            this.v239.Name = "v239";
            this.v239.Size = new System.Drawing.Size(140, 22);
            this.v239.TabIndex = 850;
            this.v239.Text = "v239";
            // 
            // v238
            // 
            this.v238.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v238.Location = new System.Drawing.Point(152, 896);
            this.v238.Name = "v238";
            this.v238.Size = new System.Drawing.Size(140, 22);
            this.v238.TabIndex = 849;
            this.v238.Text = "v238";
            // 
            // v237
            // 
            this.v237.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v237.Location = new System.Drawing.Point(152, 872);
            this.v237.Name = "v237";
            this.v237.Size = new System.Drawing.Size(140, 22);
            this.v237.TabIndex = 848;
            this.v237.Text = "v237";
            // 
            // v236
            // 
            this.v236.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v236.Location = new System.Drawing.Point(152, 848);
            this.v236.Name = "v236";
            this.v236.Size = new System.Drawing.Size(140, 22);
            this.v236.TabIndex = 847;
            this.v236.Text = "v236";
            // 
            // v235
            // 
            this.v235.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v235.Location = new System.Drawing.Point(152, 824);
            this.v235.Name = "v235";
            this.v235.Size = new System.Drawing.Size(140, 22);
            this.v235.TabIndex = 846;
            this.v235.Text = "v235";
            // 
            // v234
            // 
            this.v234.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v234.Location = new System.Drawing.Point(152, 800);
            this.v234.Name = "v234";
            this.v234.Size = new System.Drawing.Size(140, 22);
            this.v234.TabIndex = 845;
            this.v234.Text = "v234";
            // 
            // v233
            // 
            this.v233.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v233.Location = new System.Drawing.Point(152, 776);
            this.v233.Name = "v233";
            this.v233.Size = new System.Drawing.Size(140, 22);
            this.v233.TabIndex = 844;
            this.v233.Text = "v233";
            // 
            // v232
            // 
            this.v232.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v232.Location = new System.Drawing.Point(152, 752);
            this.v232.Name = "v232";
            this.v232.Size = new System.Drawing.Size(140, 22);
            this.v232.TabIndex = 843;
            this.v232.Text = "v232";
            // 
            // v231
            // 
            this.v231.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v231.Location = new System.Drawing.Point(152, 728);
            this.v231.Name = "v231";
            this.v231.Size = new System.Drawing.Size(140, 22);
            this.v231.TabIndex = 842;
            this.v231.Text = "v231";
            // 
            // v230
            // 
            this.v230.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v230.Location = new System.Drawing.Point(152, 704);
            this.v230.Name = "v230";
            this.v230.Size = new System.Drawing.Size(140, 22);
            this.v230.TabIndex = 841;
            this.v230.Text = "v230";
            // 
            // v229
            // 
            this.v229.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v229.Location = new System.Drawing.Point(152, 680);
            this.v229.Name = "v229";
            this.v229.Size = new System.Drawing.Size(140, 22);
            this.v229.TabIndex = 840;
            this.v229.Text = "v229";
            // 
            // v228
            // 
            this.v228.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v228.Location = new System.Drawing.Point(152, 656);
            this.v228.Name = "v228";
            this.v228.Size = new System.Drawing.Size(140, 22);
            this.v228.TabIndex = 839;
            this.v228.Text = "v228";
            // 
            // v227
            // 
            this.v227.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v227.Location = new System.Drawing.Point(152, 632);
            this.v227.Name = "v227";
            this.v227.Size = new System.Drawing.Size(140, 22);
            this.v227.TabIndex = 838;
            this.v227.Text = "v227";
            // 
            // v226
            // 
            this.v226.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v226.Location = new System.Drawing.Point(152, 608);
            this.v226.Name = "v226";
            this.v226.Size = new System.Drawing.Size(140, 22);
            this.v226.TabIndex = 837;
            this.v226.Text = "v226";
            // 
            // v225
            // 
            this.v225.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v225.Location = new System.Drawing.Point(152, 584);
            this.v225.Name = "v225";
            this.v225.Size = new System.Drawing.Size(140, 22);
            this.v225.TabIndex = 836;
            this.v225.Text = "v225";
            // 
            // v224
            // 
            this.v224.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v224.Location = new System.Drawing.Point(152, 560);
            this.v224.Name = "v224";
            this.v224.Size = new System.Drawing.Size(140, 22);
            this.v224.TabIndex = 835;
            this.v224.Text = "v224";
            // 
            // v223
            // 
            this.v223.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v223.Location = new System.Drawing.Point(152, 536);
            this.v223.Name = "v223";
            this.v223.Size = new System.Drawing.Size(140, 22);
            this.v223.TabIndex = 834;
            this.v223.Text = "v223";
            // 
            // v222
            // 
            this.v222.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v222.Location = new System.Drawing.Point(152, 512);
            this.v222.Name = "v222";
            this.v222.Size = new System.Drawing.Size(140, 22);
            this.v222.TabIndex = 833;
            this.v222.Text = "v222";
            // 
            // v221
            // 
            this.v221.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v221.Location = new System.Drawing.Point(152, 488);
            this.v221.Name = "v221";
            this.v221.Size = new System.Drawing.Size(140, 22);
            this.v221.TabIndex = 832;
            this.v221.Text = "v221";
            // 
            // v220
            // 
            this.v220.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v220.Location = new System.Drawing.Point(152, 464);
            this.v220.Name = "v220";
            this.v220.Size = new System.Drawing.Size(140, 22);
            this.v220.TabIndex = 488;
            this.v220.Text = "v220";
            // 
            // v219
            // 
            this.v219.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v219.Location = new System.Drawing.Point(152, 440);
            this.v219.Name = "v219";
            this.v219.Size = new System.Drawing.Size(140, 22);
            this.v219.TabIndex = 487;
            this.v219.Text = "v219";
            // 
            // v218
            // 
            this.v218.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v218.Location = new System.Drawing.Point(152, 416);
            this.v218.Name = "v218";
            this.v218.Size = new System.Drawing.Size(140, 22);
            this.v218.TabIndex = 486;
            this.v218.Text = "v218";
            // 
            // v217
            // 
            this.v217.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v217.Location = new System.Drawing.Point(152, 392);
            this.v217.Name = "v217";
            this.v217.Size = new System.Drawing.Size(140, 22);
            this.v217.TabIndex = 485;
            this.v217.Text = "v217";
            // 
            // v216
            // 
            this.v216.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v216.Location = new System.Drawing.Point(152, 368);
            this.v216.Name = "v216";
            this.v216.Size = new System.Drawing.Size(140, 22);
            this.v216.TabIndex = 484;
            this.v216.Text = "v216";
            // 
            // v215
            // 
            this.v215.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v215.Location = new System.Drawing.Point(152, 344);
            this.v215.Name = "v215";
            this.v215.Size = new System.Drawing.Size(140, 22);
            this.v215.TabIndex = 483;
            this.v215.Text = "v215";
            // 
            // v214
            // 
            this.v214.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v214.Location = new System.Drawing.Point(152, 320);
            this.v214.Name = "v214";
            this.v214.Size = new System.Drawing.Size(140, 22);
            this.v214.TabIndex = 482;
            this.v214.Text = "v214";
            // 
            // v213
            // 
            this.v213.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v213.Location = new System.Drawing.Point(152, 296);
            this.v213.Name = "v213";
            this.v213.Size = new System.Drawing.Size(140, 22);
            this.v213.TabIndex = 481;
            this.v213.Text = "v213";
            // 
            // v212
            // 
            this.v212.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v212.Location = new System.Drawing.Point(152, 272);
            this.v212.Name = "v212";
            this.v212.Size = new System.Drawing.Size(140, 22);
            this.v212.TabIndex = 480;
            this.v212.Text = "v212";
            // 
            // v27
            // 
            this.v27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v27.Location = new System.Drawing.Point(152, 152);
            this.v27.Name = "v27";
            this.v27.Size = new System.Drawing.Size(140, 22);
            this.v27.TabIndex = 475;
            this.v27.Text = "v27";
            // 
            // v28
            // 
            this.v28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v28.Location = new System.Drawing.Point(152, 176);
            this.v28.Name = "v28";
            this.v28.Size = new System.Drawing.Size(140, 22);
            this.v28.TabIndex = 476;
            this.v28.Text = "v28";
            // 
            // v29
            // 
            this.v29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v29.Location = new System.Drawing.Point(152, 200);
            this.v29.Name = "v29";
            this.v29.Size = new System.Drawing.Size(140, 22);
            this.v29.TabIndex = 477;
            this.v29.Text = "v29";
            // 
            // v210
            // 
            this.v210.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v210.Location = new System.Drawing.Point(152, 224);
            this.v210.Name = "v210";
            this.v210.Size = new System.Drawing.Size(140, 22);
            this.v210.TabIndex = 478;
            this.v210.Text = "v210";
            // 
            // v211
            // 
            this.v211.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v211.Location = new System.Drawing.Point(152, 248);
            this.v211.Name = "v211";
            this.v211.Size = new System.Drawing.Size(140, 22);
            this.v211.TabIndex = 479;
            this.v211.Text = "v211";
            // 
            // v22
            // 
            this.v22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v22.Location = new System.Drawing.Point(152, 32);
            this.v22.Name = "v22";
            this.v22.Size = new System.Drawing.Size(140, 22);
            this.v22.TabIndex = 470;
            this.v22.Text = "v22";
            // 
            // v23
            // 
            this.v23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v23.Location = new System.Drawing.Point(152, 56);
            this.v23.Name = "v23";
            this.v23.Size = new System.Drawing.Size(140, 22);
            this.v23.TabIndex = 471;
            this.v23.Text = "v23";
            // 
            // v24
            // 
            this.v24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v24.Location = new System.Drawing.Point(152, 80);
            this.v24.Name = "v24";
            this.v24.Size = new System.Drawing.Size(140, 22);
            this.v24.TabIndex = 472;
            this.v24.Text = "v24";
            // 
            // v25
            // 
            this.v25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v25.Location = new System.Drawing.Point(152, 104);
            this.v25.Name = "v25";
            this.v25.Size = new System.Drawing.Size(140, 22);
            this.v25.TabIndex = 473;
            this.v25.Text = "v25";
            // 
            // v26
            // 
            this.v26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v26.Location = new System.Drawing.Point(152, 128);
            this.v26.Name = "v26";
            this.v26.Size = new System.Drawing.Size(140, 22);
            this.v26.TabIndex = 474;
            this.v26.Text = "v26";
            // 
            // v21
            // 
            this.v21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v21.Location = new System.Drawing.Point(152, 8);
            this.v21.Name = "v21";
            this.v21.Size = new System.Drawing.Size(140, 22);
            this.v21.TabIndex = 469;
            this.v21.Text = "v21";
            // 
            // v146
            // 
            this.v146.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v146.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v146.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v146.Location = new System.Drawing.Point(8, 1088);
            this.v146.Name = "v146";
            this.v146.Size = new System.Drawing.Size(140, 22);
            this.v146.TabIndex = 468;
            this.v146.Text = "v146";
            // 
            // v145
            // 
            this.v145.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v145.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v145.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v145.Location = new System.Drawing.Point(8, 1064);
            this.v145.Name = "v145";
            this.v145.Size = new System.Drawing.Size(140, 22);
            this.v145.TabIndex = 466;
            this.v145.Text = "v145";
            // 
            // v144
            // 
            this.v144.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v144.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v144.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v144.Location = new System.Drawing.Point(8, 1040);
            this.v144.Name = "v144";
            this.v144.Size = new System.Drawing.Size(140, 22);
            this.v144.TabIndex = 464;
            this.v144.Text = "v144";
            // 
            // v143
            // 
            this.v143.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v143.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v143.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v143.Location = new System.Drawing.Point(8, 1016);
            this.v143.Name = "v143";
            this.v143.Size = new System.Drawing.Size(140, 22);
            this.v143.TabIndex = 462;
            this.v143.Text = "v143";
            // 
            // v142
            // 
            this.v142.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v142.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v142.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v142.Location = new System.Drawing.Point(8, 992);
            this.v142.Name = "v142";
            this.v142.Size = new System.Drawing.Size(140, 22);
            this.v142.TabIndex = 460;
            this.v142.Text = "v142";
            // 
            // v141
            // 
            this.v141.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v141.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v141.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v141.Location = new System.Drawing.Point(8, 968);
            this.v141.Name = "v141";
            this.v141.Size = new System.Drawing.Size(140, 22);
            this.v141.TabIndex = 458;
            this.v141.Text = "v141";
            // 
            // v140
            // 
            this.v140.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v140.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v140.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v140.Location = new System.Drawing.Point(8, 944);
            this.v140.Name = "v140";
            this.v140.Size = new System.Drawing.Size(140, 22);
            this.v140.TabIndex = 456;
            this.v140.Text = "v140";
            // 
            // v139
            // 
            this.v139.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v139.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v139.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v139.Location = new System.Drawing.Point(8, 920);
            this.v139.Name = "v139";
            this.v139.Size = new System.Drawing.Size(140, 22);
            this.v139.TabIndex = 454;
            this.v139.Text = "v139";
            // 
            // v138
            // 
            this.v138.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v138.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v138.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v138.Location = new System.Drawing.Point(8, 896);
            this.v138.Name = "v138";
            this.v138.Size = new System.Drawing.Size(140, 22);
            this.v138.TabIndex = 452;
            this.v138.Text = "v138";
            // 
            // v137
            // 
            this.v137.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v137.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v137.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v137.Location = new System.Drawing.Point(8, 872);
            this.v137.Name = "v137";
            this.v137.Size = new System.Drawing.Size(140, 22);
            this.v137.TabIndex = 450;
            this.v137.Text = "v137";
            // 
            // v136
            // 
            this.v136.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v136.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v136.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v136.Location = new System.Drawing.Point(8, 848);
            this.v136.Name = "v136";
            this.v136.Size = new System.Drawing.Size(140, 22);
            this.v136.TabIndex = 448;
            this.v136.Text = "v136";
            // 
            // v135
            // 
            this.v135.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v135.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v135.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v135.Location = new System.Drawing.Point(8, 824);
            this.v135.Name = "v135";
            this.v135.Size = new System.Drawing.Size(140, 22);
            this.v135.TabIndex = 446;
            this.v135.Text = "v135";
            // 
            // v134
            // 
            this.v134.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v134.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v134.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v134.Location = new System.Drawing.Point(8, 800);
            this.v134.Name = "v134";
            this.v134.Size = new System.Drawing.Size(140, 22);
            this.v134.TabIndex = 444;
            this.v134.Text = "v134";
            // 
            // v133
            // 
            this.v133.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v133.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v133.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v133.Location = new System.Drawing.Point(8, 776);
            this.v133.Name = "v133";
            this.v133.Size = new System.Drawing.Size(140, 22);
            this.v133.TabIndex = 442;
            this.v133.Text = "v133";
            // 
            // v132
            // 
            this.v132.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v132.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v132.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v132.Location = new System.Drawing.Point(8, 752);
            this.v132.Name = "v132";
            this.v132.Size = new System.Drawing.Size(140, 22);
            this.v132.TabIndex = 440;
            this.v132.Text = "v132";
            // 
            // v131
            // 
            this.v131.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v131.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v131.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v131.Location = new System.Drawing.Point(8, 728);
            this.v131.Name = "v131";
            this.v131.Size = new System.Drawing.Size(140, 22);
            this.v131.TabIndex = 438;
            this.v131.Text = "v131";
            // 
            // v130
            // 
            this.v130.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v130.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v130.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v130.Location = new System.Drawing.Point(8, 704);
            this.v130.Name = "v130";
            this.v130.Size = new System.Drawing.Size(140, 22);
            this.v130.TabIndex = 436;
            this.v130.Text = "v130";
            // 
            // v129
            // 
            this.v129.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v129.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v129.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v129.Location = new System.Drawing.Point(8, 680);
            this.v129.Name = "v129";
            this.v129.Size = new System.Drawing.Size(140, 22);
            this.v129.TabIndex = 434;
            this.v129.Text = "v129";
            // 
            // v128
            // 
            this.v128.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v128.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v128.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v128.Location = new System.Drawing.Point(8, 656);
            this.v128.Name = "v128";
            this.v128.Size = new System.Drawing.Size(140, 22);
            this.v128.TabIndex = 432;
            this.v128.Text = "v128";
            // 
            // v127
            // 
            this.v127.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v127.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v127.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v127.Location = new System.Drawing.Point(8, 632);
            this.v127.Name = "v127";
            this.v127.Size = new System.Drawing.Size(140, 22);
            this.v127.TabIndex = 430;
            this.v127.Text = "v127";
            // 
            // v126
            // 
            this.v126.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v126.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v126.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v126.Location = new System.Drawing.Point(8, 608);
            this.v126.Name = "v126";
            this.v126.Size = new System.Drawing.Size(140, 22);
            this.v126.TabIndex = 428;
            this.v126.Text = "v126";
            // 
            // v125
            // 
            this.v125.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v125.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v125.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v125.Location = new System.Drawing.Point(8, 584);
            this.v125.Name = "v125";
            this.v125.Size = new System.Drawing.Size(140, 22);
            this.v125.TabIndex = 424;
            this.v125.Text = "v125";
            // 
            // v124
            // 
            this.v124.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v124.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v124.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v124.Location = new System.Drawing.Point(8, 560);
            this.v124.Name = "v124";
            this.v124.Size = new System.Drawing.Size(140, 22);
            this.v124.TabIndex = 422;
            this.v124.Text = "v124";
            // 
            // v123
            // 
            this.v123.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v123.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v123.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v123.Location = new System.Drawing.Point(8, 536);
            this.v123.Name = "v123";
            this.v123.Size = new System.Drawing.Size(140, 22);
            this.v123.TabIndex = 420;
            this.v123.Text = "v123";
            // 
            // v122
            // 
            this.v122.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v122.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v122.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v122.Location = new System.Drawing.Point(8, 512);
            this.v122.Name = "v122";
            this.v122.Size = new System.Drawing.Size(140, 22);
            this.v122.TabIndex = 412;
            this.v122.Text = "v122";
            // 
            // v121
            // 
            this.v121.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v121.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v121.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v121.Location = new System.Drawing.Point(8, 488);
            this.v121.Name = "v121";
            this.v121.Size = new System.Drawing.Size(140, 22);
            this.v121.TabIndex = 410;
            this.v121.Text = "v121";
            // 
            // v120
            // 
            this.v120.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v120.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v120.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v120.Location = new System.Drawing.Point(8, 464);
            this.v120.Name = "v120";
            this.v120.Size = new System.Drawing.Size(140, 22);
            this.v120.TabIndex = 408;
            this.v120.Text = "v120";
            // 
            // v119
            // 
            this.v119.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v119.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v119.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v119.Location = new System.Drawing.Point(8, 440);
            this.v119.Name = "v119";
            this.v119.Size = new System.Drawing.Size(140, 22);
            this.v119.TabIndex = 398;
            this.v119.Text = "v119";
            // 
            // v118
            // 
            this.v118.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v118.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v118.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v118.Location = new System.Drawing.Point(8, 416);
            this.v118.Name = "v118";
            this.v118.Size = new System.Drawing.Size(140, 22);
            this.v118.TabIndex = 396;
            this.v118.Text = "v118";
            // 
            // v117
            // 
            this.v117.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v117.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v117.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v117.Location = new System.Drawing.Point(8, 392);
            this.v117.Name = "v117";
            this.v117.Size = new System.Drawing.Size(140, 22);
            this.v117.TabIndex = 394;
            this.v117.Text = "v117";
            // 
            // v116
            // 
            this.v116.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v116.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v116.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v116.Location = new System.Drawing.Point(8, 368);
            this.v116.Name = "v116";
            this.v116.Size = new System.Drawing.Size(140, 22);
            this.v116.TabIndex = 392;
            this.v116.Text = "v116";
            // 
            // v110
            // 
            this.v110.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v110.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v110.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v110.Location = new System.Drawing.Point(8, 224);
            this.v110.Name = "v110";
            this.v110.Size = new System.Drawing.Size(140, 22);
            this.v110.TabIndex = 372;
            this.v110.Text = "v110";
            // 
            // v19
            // 
            this.v19.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v19.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v19.Location = new System.Drawing.Point(8, 200);
            this.v19.Name = "v19";
            this.v19.Size = new System.Drawing.Size(140, 22);
            this.v19.TabIndex = 371;
            this.v19.Text = "v19";
            // 
            // v15
            // 
            this.v15.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v15.Location = new System.Drawing.Point(8, 104);
            this.v15.Name = "v15";
            this.v15.Size = new System.Drawing.Size(140, 22);
            this.v15.TabIndex = 370;
            this.v15.Text = "v15";
            // 
            // v14
            // 
            this.v14.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v14.Location = new System.Drawing.Point(8, 80);
            this.v14.Name = "v14";
            this.v14.Size = new System.Drawing.Size(140, 22);
            this.v14.TabIndex = 369;
            this.v14.Text = "v14";
            // 
            // v18
            // 
            this.v18.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v18.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v18.Location = new System.Drawing.Point(8, 176);
            this.v18.Name = "v18";
            this.v18.Size = new System.Drawing.Size(140, 22);
            this.v18.TabIndex = 368;
            this.v18.Text = "v18";
            // 
            // v17
            // 
            this.v17.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v17.Location = new System.Drawing.Point(8, 152);
            this.v17.Name = "v17";
            this.v17.Size = new System.Drawing.Size(140, 22);
            this.v17.TabIndex = 367;
            this.v17.Text = "v17";
            // 
            // v16
            // 
            this.v16.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v16.Location = new System.Drawing.Point(8, 128);
            this.v16.Name = "v16";
            this.v16.Size = new System.Drawing.Size(140, 22);
            this.v16.TabIndex = 366;
            this.v16.Text = "v16";
            // 
            // v13
            // 
            this.v13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v13.Location = new System.Drawing.Point(8, 56);
            this.v13.Name = "v13";
            this.v13.Size = new System.Drawing.Size(140, 22);
            this.v13.TabIndex = 365;
            this.v13.Text = "v13";
            // 
            // v12
            // 
            this.v12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v12.Location = new System.Drawing.Point(8, 32);
            this.v12.Name = "v12";
            this.v12.Size = new System.Drawing.Size(140, 22);
            this.v12.TabIndex = 364;
            this.v12.Text = "v12";
            // 
            // v11
            // 
            this.v11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v11.Location = new System.Drawing.Point(8, 8);
            this.v11.Name = "v11";
            this.v11.Size = new System.Drawing.Size(140, 22);
            this.v11.TabIndex = 363;
            this.v11.Text = "v11";
            // 
            // v114
            // 
            this.v114.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v114.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v114.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v114.Location = new System.Drawing.Point(8, 320);
            this.v114.Name = "v114";
            this.v114.Size = new System.Drawing.Size(140, 22);
            this.v114.TabIndex = 362;
            this.v114.Text = "v114";
            // 
            // v113
            // 
            this.v113.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v113.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v113.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v113.Location = new System.Drawing.Point(8, 296);
            this.v113.Name = "v113";
            this.v113.Size = new System.Drawing.Size(140, 22);
            this.v113.TabIndex = 360;
            this.v113.Text = "v113";
            // 
            // v112
            // 
            this.v112.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v112.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v112.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v112.Location = new System.Drawing.Point(8, 272);
            this.v112.Name = "v112";
            this.v112.Size = new System.Drawing.Size(140, 22);
            this.v112.TabIndex = 359;
            this.v112.Text = "v112";
            // 
            // v111
            // 
            this.v111.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v111.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v111.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v111.Location = new System.Drawing.Point(8, 248);
            this.v111.Name = "v111";
            this.v111.Size = new System.Drawing.Size(140, 22);
            this.v111.TabIndex = 358;
            this.v111.Text = "v111";
            // 
            // v115
            // 
            this.v115.BackColor = System.Drawing.Color.WhiteSmoke;
            this.v115.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.v115.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.v115.Location = new System.Drawing.Point(8, 344);
            this.v115.Name = "v115";
            this.v115.Size = new System.Drawing.Size(140, 22);
            this.v115.TabIndex = 357;
            this.v115.Text = "v115";
            // 
            // r224
            // 
            this.r224.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r224.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r224.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r224.Location = new System.Drawing.Point(152, 560);
            this.r224.Name = "r224";
            this.r224.Size = new System.Drawing.Size(140, 22);
            this.r224.TabIndex = 417;
            this.r224.Text = "r224";
            // 
            // r124
            // 
            this.r124.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r124.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r124.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r124.Location = new System.Drawing.Point(8, 560);
            this.r124.Name = "r124";
            this.r124.Size = new System.Drawing.Size(140, 22);
            this.r124.TabIndex = 418;
            this.r124.Text = "r124";
            // 
            // r223
            // 
            this.r223.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r223.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r223.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r223.Location = new System.Drawing.Point(152, 536);
            this.r223.Name = "r223";
            this.r223.Size = new System.Drawing.Size(140, 22);
            this.r223.TabIndex = 415;
            this.r223.Text = "r223";
            // 
            // r123
            // 
            this.r123.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r123.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r123.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r123.Location = new System.Drawing.Point(8, 536);
            this.r123.Name = "r123";
            this.r123.Size = new System.Drawing.Size(140, 22);
            this.r123.TabIndex = 416;
            this.r123.Text = "r123";
            // 
            // r225
            // 
            this.r225.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r225.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r225.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r225.Location = new System.Drawing.Point(152, 584);
            this.r225.Name = "r225";
            this.r225.Size = new System.Drawing.Size(140, 22);
            this.r225.TabIndex = 413;
            this.r225.Text = "r225";
            // 
            // r125
            // 
            this.r125.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r125.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r125.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r125.Location = new System.Drawing.Point(8, 584);
            this.r125.Name = "r125";
            this.r125.Size = new System.Drawing.Size(140, 22);
            this.r125.TabIndex = 414;
            this.r125.Text = "r125";
            // 
            // r222
            // 
            this.r222.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r222.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r222.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r222.Location = new System.Drawing.Point(152, 512);
            this.r222.Name = "r222";
            this.r222.Size = new System.Drawing.Size(140, 22);
            this.r222.TabIndex = 405;
            this.r222.Text = "r222";
            // 
            // r122
            // 
            this.r122.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r122.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r122.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r122.Location = new System.Drawing.Point(8, 512);
            this.r122.Name = "r122";
            this.r122.Size = new System.Drawing.Size(140, 22);
            this.r122.TabIndex = 406;
            this.r122.Text = "r122";
            // 
            // r221
            // 
            this.r221.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r221.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r221.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r221.Location = new System.Drawing.Point(152, 488);
            this.r221.Name = "r221";
            this.r221.Size = new System.Drawing.Size(140, 22);
            this.r221.TabIndex = 403;
            this.r221.Text = "r221";
            // 
            // r121
            // 
            this.r121.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r121.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r121.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r121.Location = new System.Drawing.Point(8, 488);
            this.r121.Name = "r121";
            this.r121.Size = new System.Drawing.Size(140, 22);
            this.r121.TabIndex = 404;
            this.r121.Text = "r121";
            // 
            // r220
            // 
            this.r220.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r220.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r220.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r220.Location = new System.Drawing.Point(152, 464);
            this.r220.Name = "r220";
            this.r220.Size = new System.Drawing.Size(140, 22);
            this.r220.TabIndex = 401;
            this.r220.Text = "r220";
            // 
            // r120
            // 
            this.r120.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r120.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r120.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r120.Location = new System.Drawing.Point(8, 464);
            this.r120.Name = "r120";
            this.r120.Size = new System.Drawing.Size(140, 22);
            this.r120.TabIndex = 402;
            this.r120.Text = "r120";
            // 
            // r219
            // 
            this.r219.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r219.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r219.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r219.Location = new System.Drawing.Point(152, 440);
            this.r219.Name = "r219";
            this.r219.Size = new System.Drawing.Size(140, 22);
            this.r219.TabIndex = 350;
            this.r219.Text = "r219";
            // 
            // r119
            // 
            this.r119.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r119.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r119.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r119.Location = new System.Drawing.Point(8, 440);
            this.r119.Name = "r119";
            this.r119.Size = new System.Drawing.Size(140, 22);
            this.r119.TabIndex = 391;
            this.r119.Text = "r119";
            // 
            // r218
            // 
            this.r218.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r218.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r218.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r218.Location = new System.Drawing.Point(152, 416);
            this.r218.Name = "r218";
            this.r218.Size = new System.Drawing.Size(140, 22);
            this.r218.TabIndex = 349;
            this.r218.Text = "r218";
            // 
            // r118
            // 
            this.r118.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r118.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r118.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r118.Location = new System.Drawing.Point(8, 416);
            this.r118.Name = "r118";
            this.r118.Size = new System.Drawing.Size(140, 22);
            this.r118.TabIndex = 390;
            this.r118.Text = "r118";
            // 
            // r217
            // 
            this.r217.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r217.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r217.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r217.Location = new System.Drawing.Point(152, 392);
            this.r217.Name = "r217";
            this.r217.Size = new System.Drawing.Size(140, 22);
            this.r217.TabIndex = 348;
            this.r217.Text = "r217";
            // 
            // r117
            // 
            this.r117.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r117.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r117.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r117.Location = new System.Drawing.Point(8, 392);
            this.r117.Name = "r117";
            this.r117.Size = new System.Drawing.Size(140, 22);
            this.r117.TabIndex = 389;
            this.r117.Text = "r117";
            // 
            // r216
            // 
            this.r216.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r216.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r216.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r216.Location = new System.Drawing.Point(152, 368);
            this.r216.Name = "r216";
            this.r216.Size = new System.Drawing.Size(140, 22);
            this.r216.TabIndex = 347;
            this.r216.Text = "r216";
            // 
            // r116
            // 
            this.r116.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r116.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r116.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r116.Location = new System.Drawing.Point(8, 368);
            this.r116.Name = "r116";
            this.r116.Size = new System.Drawing.Size(140, 22);
            this.r116.TabIndex = 388;
            this.r116.Text = "r116";
            // 
            // r215
            // 
            this.r215.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r215.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r215.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r215.Location = new System.Drawing.Point(152, 344);
            this.r215.Name = "r215";
            this.r215.Size = new System.Drawing.Size(140, 22);
            this.r215.TabIndex = 346;
            this.r215.Text = "r215";
            // 
            // r214
            // 
            this.r214.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r214.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r214.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r214.Location = new System.Drawing.Point(152, 320);
            this.r214.Name = "r214";
            this.r214.Size = new System.Drawing.Size(140, 22);
            this.r214.TabIndex = 344;
            this.r214.Text = "r214";
            // 
            // r213
            // 
            this.r213.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r213.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r213.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r213.Location = new System.Drawing.Point(152, 296);
            this.r213.Name = "r213";
            this.r213.Size = new System.Drawing.Size(140, 22);
            this.r213.TabIndex = 342;
            this.r213.Text = "r213";
            // 
            // r212
            // 
            this.r212.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r212.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r212.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r212.Location = new System.Drawing.Point(152, 272);
            this.r212.Name = "r212";
            this.r212.Size = new System.Drawing.Size(140, 22);
            this.r212.TabIndex = 340;
            this.r212.Text = "r212";
            // 
            // r211
            // 
            this.r211.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r211.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r211.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r211.Location = new System.Drawing.Point(152, 248);
            this.r211.Name = "r211";
            this.r211.Size = new System.Drawing.Size(140, 22);
            this.r211.TabIndex = 339;
            this.r211.Text = "r211";
            // 
            // r210
            // 
            this.r210.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r210.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r210.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r210.Location = new System.Drawing.Point(152, 224);
            this.r210.Name = "r210";
            this.r210.Size = new System.Drawing.Size(140, 22);
            this.r210.TabIndex = 337;
            this.r210.Text = "r210";
            // 
            // r29
            // 
            this.r29.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r29.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r29.Location = new System.Drawing.Point(152, 200);
            this.r29.Name = "r29";
            this.r29.Size = new System.Drawing.Size(140, 22);
            this.r29.TabIndex = 336;
            this.r29.Text = "r29";
            // 
            // r28
            // 
            this.r28.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r28.Location = new System.Drawing.Point(152, 176);
            this.r28.Name = "r28";
            this.r28.Size = new System.Drawing.Size(140, 22);
            this.r28.TabIndex = 335;
            this.r28.Text = "r28";
            // 
            // r27
            // 
            this.r27.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r27.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r27.Location = new System.Drawing.Point(152, 152);
            this.r27.Name = "r27";
            this.r27.Size = new System.Drawing.Size(140, 22);
            this.r27.TabIndex = 334;
            this.r27.Text = "r27";
            // 
            // r26
            // 
            this.r26.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r26.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r26.Location = new System.Drawing.Point(152, 128);
            this.r26.Name = "r26";
            this.r26.Size = new System.Drawing.Size(140, 22);
            this.r26.TabIndex = 332;
            this.r26.Text = "r26";
            // 
            // r25
            // 
            this.r25.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r25.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r25.Location = new System.Drawing.Point(152, 104);
            this.r25.Name = "r25";
            this.r25.Size = new System.Drawing.Size(140, 22);
            this.r25.TabIndex = 330;
            this.r25.Text = "r25";
            // 
            // r24
            // 
            this.r24.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r24.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r24.Location = new System.Drawing.Point(152, 80);
            this.r24.Name = "r24";
            this.r24.Size = new System.Drawing.Size(140, 22);
            this.r24.TabIndex = 328;
            this.r24.Text = "r24";
            // 
            // r23
            // 
            this.r23.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r23.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r23.Location = new System.Drawing.Point(152, 56);
            this.r23.Name = "r23";
            this.r23.Size = new System.Drawing.Size(140, 22);
            this.r23.TabIndex = 327;
            this.r23.Text = "r23";
            // 
            // r22
            // 
            this.r22.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r22.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r22.Location = new System.Drawing.Point(152, 32);
            this.r22.Name = "r22";
            this.r22.Size = new System.Drawing.Size(140, 22);
            this.r22.TabIndex = 326;
            this.r22.Text = "r22";
            // 
            // r21
            // 
            this.r21.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r21.Location = new System.Drawing.Point(152, 8);
            this.r21.Name = "r21";
            this.r21.Size = new System.Drawing.Size(140, 22);
            this.r21.TabIndex = 325;
            this.r21.Text = "r21";
            // 
            // r110
            // 
            this.r110.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r110.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r110.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r110.Location = new System.Drawing.Point(8, 224);
            this.r110.Name = "r110";
            this.r110.Size = new System.Drawing.Size(140, 22);
            this.r110.TabIndex = 361;
            this.r110.Text = "r110";
            // 
            // r115
            // 
            this.r115.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r115.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r115.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r115.Location = new System.Drawing.Point(8, 344);
            this.r115.Name = "r115";
            this.r115.Size = new System.Drawing.Size(140, 22);
            this.r115.TabIndex = 356;
            this.r115.Text = "r115";
            // 
            // r19
            // 
            this.r19.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r19.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r19.Location = new System.Drawing.Point(8, 200);
            this.r19.Name = "r19";
            this.r19.Size = new System.Drawing.Size(140, 22);
            this.r19.TabIndex = 355;
            this.r19.Text = "r19";
            // 
            // r18
            // 
            this.r18.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r18.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r18.Location = new System.Drawing.Point(8, 176);
            this.r18.Name = "r18";
            this.r18.Size = new System.Drawing.Size(140, 22);
            this.r18.TabIndex = 354;
            this.r18.Text = "r18";
            // 
            // r17
            // 
            this.r17.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r17.Location = new System.Drawing.Point(8, 152);
            this.r17.Name = "r17";
            this.r17.Size = new System.Drawing.Size(140, 22);
            this.r17.TabIndex = 353;
            this.r17.Text = "r17";
            // 
            // r16
            // 
            this.r16.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r16.Location = new System.Drawing.Point(8, 128);
            this.r16.Name = "r16";
            this.r16.Size = new System.Drawing.Size(140, 22);
            this.r16.TabIndex = 352;
            this.r16.Text = "r16";
            // 
            // r15
            // 
            this.r15.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r15.Location = new System.Drawing.Point(8, 104);
            this.r15.Name = "r15";
            this.r15.Size = new System.Drawing.Size(140, 22);
            this.r15.TabIndex = 351;
            this.r15.Text = "r15";
            // 
            // r114
            // 
            this.r114.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r114.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r114.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r114.Location = new System.Drawing.Point(8, 320);
            this.r114.Name = "r114";
            this.r114.Size = new System.Drawing.Size(140, 22);
            this.r114.TabIndex = 345;
            this.r114.Text = "r114";
            // 
            // r113
            // 
            this.r113.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r113.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r113.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r113.Location = new System.Drawing.Point(8, 296);
            this.r113.Name = "r113";
            this.r113.Size = new System.Drawing.Size(140, 22);
            this.r113.TabIndex = 343;
            this.r113.Text = "r113";
            // 
            // r112
            // 
            this.r112.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r112.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r112.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r112.Location = new System.Drawing.Point(8, 272);
            this.r112.Name = "r112";
            this.r112.Size = new System.Drawing.Size(140, 22);
            this.r112.TabIndex = 341;
            this.r112.Text = "r112";
            // 
            // r111
            // 
            this.r111.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r111.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r111.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r111.Location = new System.Drawing.Point(8, 248);
            this.r111.Name = "r111";
            this.r111.Size = new System.Drawing.Size(140, 22);
            this.r111.TabIndex = 338;
            this.r111.Text = "r111";
            // 
            // r14
            // 
            this.r14.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r14.Location = new System.Drawing.Point(8, 80);
            this.r14.Name = "r14";
            this.r14.Size = new System.Drawing.Size(140, 22);
            this.r14.TabIndex = 333;
            this.r14.Text = "r14";
            // 
            // r13
            // 
            this.r13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r13.Location = new System.Drawing.Point(8, 56);
            this.r13.Name = "r13";
            this.r13.Size = new System.Drawing.Size(140, 22);
            this.r13.TabIndex = 331;
            this.r13.Text = "r13";
            // 
            // r12
            // 
            this.r12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r12.Location = new System.Drawing.Point(8, 32);
            this.r12.Name = "r12";
            this.r12.Size = new System.Drawing.Size(140, 22);
            this.r12.TabIndex = 329;
            this.r12.Text = "r12";
            // 
            // r11
            // 
            this.r11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r11.Location = new System.Drawing.Point(8, 8);
            this.r11.Name = "r11";
            this.r11.Size = new System.Drawing.Size(140, 22);
            this.r11.TabIndex = 400;
            this.r11.Text = "r11";
            // 
            // listBoxCertificates
            // 
            this.listBoxCertificates.BackColor = System.Drawing.Color.WhiteSmoke;
            this.listBoxCertificates.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listBoxCertificates.ItemHeight = 14;
            this.listBoxCertificates.Location = new System.Drawing.Point(8, 360);
            this.listBoxCertificates.Name = "listBoxCertificates";
            this.listBoxCertificates.Size = new System.Drawing.Size(96, 16);
            this.listBoxCertificates.TabIndex = 5;
            this.listBoxCertificates.TabStop = false;
            this.listBoxCertificates.Visible = false;
            this.listBoxCertificates.SelectedIndexChanged += new System.EventHandler(this.listBoxCertificates_SelectedIndexChanged);
            // 
            // txtKeyWords
            // 
            this.txtKeyWords.BackColor = System.Drawing.Color.White;
            this.txtKeyWords.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKeyWords.Location = new System.Drawing.Point(128, 48);
            this.txtKeyWords.Name = "txtKeyWords";
            this.txtKeyWords.Size = new System.Drawing.Size(200, 22);
            this.txtKeyWords.TabIndex = 0;
            this.txtKeyWords.TextChanged += new System.EventHandler(this.txtKeyWords_TextChanged);
            // 
            // comboBoxAttributes
            // 
            this.comboBoxAttributes.BackColor = System.Drawing.Color.White;
            this.comboBoxAttributes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAttributes.Location = new System.Drawing.Point(128, 16);
            this.comboBoxAttributes.Name = "comboBoxAttributes";
            this.comboBoxAttributes.Size = new System.Drawing.Size(200, 22);
            this.comboBoxAttributes.TabIndex = 9999;
            this.comboBoxAttributes.TabStop = false;
            this.comboBoxAttributes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.form_certificatemanagement_KeyPress);
            // 
            // lblselectAttrib
            // 
            this.lblselectAttrib.Location = new System.Drawing.Point(16, 16);
            this.lblselectAttrib.Name = "lblselectAttrib";
            this.lblselectAttrib.Size = new System.Drawing.Size(104, 16);
            this.lblselectAttrib.TabIndex = 9;
            this.lblselectAttrib.Text = "Select attribute";
            this.lblselectAttrib.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblKeyword
            // 
            this.lblKeyword.Location = new System.Drawing.Point(16, 48);
            this.lblKeyword.Name = "lblKeyword";
            this.lblKeyword.Size = new System.Drawing.Size(104, 16);
            this.lblKeyword.TabIndex = 10;
            this.lblKeyword.Text = "Keyword";
            this.lblKeyword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBalk2
            // 
            this.lblBalk2.BackColor = System.Drawing.Color.MidnightBlue;
            this.lblBalk2.Location = new System.Drawing.Point(980, 0);
            this.lblBalk2.Name = "lblBalk2";
            this.lblBalk2.Size = new System.Drawing.Size(40, 764);
            this.lblBalk2.TabIndex = 17;
            // 
            // lblBalk1
            // 
            this.lblBalk1.BackColor = System.Drawing.Color.MidnightBlue;
            this.lblBalk1.Location = new System.Drawing.Point(0, 0);
            this.lblBalk1.Name = "lblBalk1";
            this.lblBalk1.Size = new System.Drawing.Size(40, 764);
            this.lblBalk1.TabIndex = 16;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(66)), ((System.Byte)(110)));
            this.lblTitle.Location = new System.Drawing.Point(80, 16);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(352, 32);
            this.lblTitle.TabIndex = 35;
            this.lblTitle.Text = "Valve management";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBalk4
            // 
            this.lblBalk4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBalk4.Location = new System.Drawing.Point(80, 712);
            this.lblBalk4.Name = "lblBalk4";
            this.lblBalk4.Size = new System.Drawing.Size(856, 8);
            this.lblBalk4.TabIndex = 33;
            // 
            // lblBalk3
            // 
            this.lblBalk3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBalk3.Location = new System.Drawing.Point(80, 48);
            this.lblBalk3.Name = "lblBalk3";
            this.lblBalk3.Size = new System.Drawing.Size(856, 8);
            this.lblBalk3.TabIndex = 36;
            // 
            // btnPrintPreview
            // 
            this.btnPrintPreview.BackColor = System.Drawing.SystemColors.Control;
            this.btnPrintPreview.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrintPreview.BackgroundImage")));
            this.btnPrintPreview.ButtonType = "small";
            this.btnPrintPreview.DisplayFocusCues = false;
            this.btnPrintPreview.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnPrintPreview.ForeColor = System.Drawing.Color.Black;
            this.btnPrintPreview.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintPreview.Image")));
            this.btnPrintPreview.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPrintPreview.Location = new System.Drawing.Point(96, 368);
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.Size = new System.Drawing.Size(112, 48);
            this.btnPrintPreview.TabIndex = 3;
            this.btnPrintPreview.Text = "Print preview";
            this.btnPrintPreview.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPrintPreview.UseVisualStyleBackColor = false;
            this.btnPrintPreview.Click += new System.EventHandler(this.btnPrintPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.SystemColors.Control;
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.ButtonType = "small";
            this.btnPrint.DisplayFocusCues = false;
            this.btnPrint.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnPrint.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPrint.Location = new System.Drawing.Point(96, 424);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(112, 48);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "Print [F3]";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // panelButtonBack
            // 
            this.panelButtonBack.BackColor = System.Drawing.Color.Transparent;
            this.panelButtonBack.Controls.Add(this.btnBack);
            this.panelButtonBack.Location = new System.Drawing.Point(896, 704);
            this.panelButtonBack.Name = "panelButtonBack";
            this.panelButtonBack.Size = new System.Drawing.Size(128, 64);
            this.panelButtonBack.TabIndex = 1006;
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
            this.btnBack.TabIndex = 1004;
            this.btnBack.TabStop = false;
            this.btnBack.Text = "Back [Esc]";
            this.btnBack.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // panelResult
            // 
            this.panelResult.AutoScroll = true;
            this.panelResult.BackColor = System.Drawing.Color.Transparent;
            this.panelResult.Controls.Add(this.r250);
            this.panelResult.Controls.Add(this.r150);
            this.panelResult.Controls.Add(this.r249);
            this.panelResult.Controls.Add(this.r149);
            this.panelResult.Controls.Add(this.r248);
            this.panelResult.Controls.Add(this.r148);
            this.panelResult.Controls.Add(this.r247);
            this.panelResult.Controls.Add(this.r147);
            this.panelResult.Controls.Add(this.r246);
            this.panelResult.Controls.Add(this.r146);
            this.panelResult.Controls.Add(this.r245);
            this.panelResult.Controls.Add(this.r145);
            this.panelResult.Controls.Add(this.r244);
            this.panelResult.Controls.Add(this.r144);
            this.panelResult.Controls.Add(this.r135);
            this.panelResult.Controls.Add(this.r243);
            this.panelResult.Controls.Add(this.r143);
            this.panelResult.Controls.Add(this.r242);
            this.panelResult.Controls.Add(this.r142);
            this.panelResult.Controls.Add(this.r241);
            this.panelResult.Controls.Add(this.r141);
            this.panelResult.Controls.Add(this.r240);
            this.panelResult.Controls.Add(this.r140);
            this.panelResult.Controls.Add(this.r239);
            this.panelResult.Controls.Add(this.r139);
            this.panelResult.Controls.Add(this.r238);
            this.panelResult.Controls.Add(this.r138);
            this.panelResult.Controls.Add(this.r237);
            this.panelResult.Controls.Add(this.r137);
            this.panelResult.Controls.Add(this.r236);
            this.panelResult.Controls.Add(this.r136);
            this.panelResult.Controls.Add(this.r235);
            this.panelResult.Controls.Add(this.r251);
            this.panelResult.Controls.Add(this.r151);
            this.panelResult.Controls.Add(this.r126);
            this.panelResult.Controls.Add(this.r234);
            this.panelResult.Controls.Add(this.r134);
            this.panelResult.Controls.Add(this.r233);
            this.panelResult.Controls.Add(this.r133);
            this.panelResult.Controls.Add(this.r232);
            this.panelResult.Controls.Add(this.r132);
            this.panelResult.Controls.Add(this.r231);
            this.panelResult.Controls.Add(this.r131);
            this.panelResult.Controls.Add(this.r230);
            this.panelResult.Controls.Add(this.r130);
            this.panelResult.Controls.Add(this.r229);
            this.panelResult.Controls.Add(this.r129);
            this.panelResult.Controls.Add(this.r228);
            this.panelResult.Controls.Add(this.r128);
            this.panelResult.Controls.Add(this.r227);
            this.panelResult.Controls.Add(this.r127);
            this.panelResult.Controls.Add(this.r226);
            this.panelResult.Controls.Add(this.r110);
            this.panelResult.Controls.Add(this.r115);
            this.panelResult.Controls.Add(this.r19);
            this.panelResult.Controls.Add(this.r18);
            this.panelResult.Controls.Add(this.r17);
            this.panelResult.Controls.Add(this.r16);
            this.panelResult.Controls.Add(this.r15);
            this.panelResult.Controls.Add(this.r114);
            this.panelResult.Controls.Add(this.r113);
            this.panelResult.Controls.Add(this.r112);
            this.panelResult.Controls.Add(this.r111);
            this.panelResult.Controls.Add(this.r14);
            this.panelResult.Controls.Add(this.r13);
            this.panelResult.Controls.Add(this.r12);
            this.panelResult.Controls.Add(this.r11);
            this.panelResult.Controls.Add(this.r224);
            this.panelResult.Controls.Add(this.r124);
            this.panelResult.Controls.Add(this.r223);
            this.panelResult.Controls.Add(this.r123);
            this.panelResult.Controls.Add(this.r225);
            this.panelResult.Controls.Add(this.r125);
            this.panelResult.Controls.Add(this.r222);
            this.panelResult.Controls.Add(this.r122);
            this.panelResult.Controls.Add(this.r221);
            this.panelResult.Controls.Add(this.r121);
            this.panelResult.Controls.Add(this.r220);
            this.panelResult.Controls.Add(this.r120);
            this.panelResult.Controls.Add(this.r219);
            this.panelResult.Controls.Add(this.r119);
            this.panelResult.Controls.Add(this.r218);
            this.panelResult.Controls.Add(this.r118);
            this.panelResult.Controls.Add(this.r217);
            this.panelResult.Controls.Add(this.r117);
            this.panelResult.Controls.Add(this.r216);
            this.panelResult.Controls.Add(this.r116);
            this.panelResult.Controls.Add(this.r215);
            this.panelResult.Controls.Add(this.r214);
            this.panelResult.Controls.Add(this.r213);
            this.panelResult.Controls.Add(this.r212);
            this.panelResult.Controls.Add(this.r211);
            this.panelResult.Controls.Add(this.r210);
            this.panelResult.Controls.Add(this.r29);
            this.panelResult.Controls.Add(this.r28);
            this.panelResult.Controls.Add(this.r27);
            this.panelResult.Controls.Add(this.r26);
            this.panelResult.Controls.Add(this.r25);
            this.panelResult.Controls.Add(this.r24);
            this.panelResult.Controls.Add(this.r23);
            this.panelResult.Controls.Add(this.r22);
            this.panelResult.Controls.Add(this.r21);
            this.panelResult.Location = new System.Drawing.Point(600, 120);
            this.panelResult.Name = "panelResult";
            this.panelResult.Size = new System.Drawing.Size(320, 408);
            this.panelResult.TabIndex = 1008;
            // 
            // r250
            // 
            this.r250.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r250.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r250.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r250.Location = new System.Drawing.Point(153, 1184);
            this.r250.Name = "r250";
            this.r250.Size = new System.Drawing.Size(140, 22);
            this.r250.TabIndex = 471;
            this.r250.Text = "r250";
            // 
            // r150
            // 
            this.r150.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r150.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r150.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r150.Location = new System.Drawing.Point(9, 1184);
            this.r150.Name = "r150";
            this.r150.Size = new System.Drawing.Size(140, 22);
            this.r150.TabIndex = 472;
            this.r150.Text = "r150";
            // 
            // r249
            // 
            this.r249.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r249.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r249.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r249.Location = new System.Drawing.Point(153, 1160);
            this.r249.Name = "r249";
            this.r249.Size = new System.Drawing.Size(140, 22);
            this.r249.TabIndex = 469;
            this.r249.Text = "r249";
            // 
            // r149
            // 
            this.r149.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r149.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r149.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r149.Location = new System.Drawing.Point(9, 1160);
            this.r149.Name = "r149";
            this.r149.Size = new System.Drawing.Size(140, 22);
            this.r149.TabIndex = 470;
            this.r149.Text = "r149";
            // 
            // r248
            // 
            this.r248.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r248.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r248.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r248.Location = new System.Drawing.Point(153, 1136);
            this.r248.Name = "r248";
            this.r248.Size = new System.Drawing.Size(140, 22);
            this.r248.TabIndex = 467;
            this.r248.Text = "r248";
            // 
            // r148
            // 
            this.r148.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r148.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r148.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r148.Location = new System.Drawing.Point(9, 1136);
            this.r148.Name = "r148";
            this.r148.Size = new System.Drawing.Size(140, 22);
            this.r148.TabIndex = 468;
            this.r148.Text = "r148";
            // 
            // r247
            // 
            this.r247.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r247.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r247.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r247.Location = new System.Drawing.Point(153, 1112);
            this.r247.Name = "r247";
            this.r247.Size = new System.Drawing.Size(140, 22);
            this.r247.TabIndex = 465;
            this.r247.Text = "r247";
            // 
            // r147
            // 
            this.r147.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r147.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r147.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r147.Location = new System.Drawing.Point(9, 1112);
            this.r147.Name = "r147";
            this.r147.Size = new System.Drawing.Size(140, 22);
            this.r147.TabIndex = 466;
            this.r147.Text = "r147";
            // 
            // r246
            // 
            this.r246.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r246.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r246.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r246.Location = new System.Drawing.Point(153, 1088);
            this.r246.Name = "r246";
            this.r246.Size = new System.Drawing.Size(140, 22);
            this.r246.TabIndex = 461;
            this.r246.Text = "r246";
            // 
            // r146
            // 
            this.r146.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r146.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r146.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r146.Location = new System.Drawing.Point(9, 1088);
            this.r146.Name = "r146";
            this.r146.Size = new System.Drawing.Size(140, 22);
            this.r146.TabIndex = 464;
            this.r146.Text = "r146";
            // 
            // r245
            // 
            this.r245.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r245.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r245.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r245.Location = new System.Drawing.Point(153, 1064);
            this.r245.Name = "r245";
            this.r245.Size = new System.Drawing.Size(140, 22);
            this.r245.TabIndex = 460;
            this.r245.Text = "r245";
            // 
            // r145
            // 
            this.r145.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r145.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r145.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r145.Location = new System.Drawing.Point(9, 1064);
            this.r145.Name = "r145";
            this.r145.Size = new System.Drawing.Size(140, 22);
            this.r145.TabIndex = 463;
            this.r145.Text = "r145";
            // 
            // r244
            // 
            this.r244.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r244.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r244.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r244.Location = new System.Drawing.Point(153, 1040);
            this.r244.Name = "r244";
            this.r244.Size = new System.Drawing.Size(140, 22);
            this.r244.TabIndex = 459;
            this.r244.Text = "r244";
            // 
            // r144
            // 
            this.r144.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r144.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r144.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r144.Location = new System.Drawing.Point(9, 1040);
            this.r144.Name = "r144";
            this.r144.Size = new System.Drawing.Size(140, 22);
            this.r144.TabIndex = 462;
            this.r144.Text = "r144";
            // 
            // r135
            // 
            this.r135.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r135.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r135.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r135.Location = new System.Drawing.Point(8, 824);
            this.r135.Name = "r135";
            this.r135.Size = new System.Drawing.Size(140, 22);
            this.r135.TabIndex = 446;
            this.r135.Text = "r135";
            // 
            // r243
            // 
            this.r243.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r243.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r243.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r243.Location = new System.Drawing.Point(152, 1016);
            this.r243.Name = "r243";
            this.r243.Size = new System.Drawing.Size(140, 22);
            this.r243.TabIndex = 457;
            this.r243.Text = "r243";
            // 
            // r143
            // 
            this.r143.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r143.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r143.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r143.Location = new System.Drawing.Point(8, 1016);
            this.r143.Name = "r143";
            this.r143.Size = new System.Drawing.Size(140, 22);
            this.r143.TabIndex = 458;
            this.r143.Text = "r143";
            // 
            // r242
            // 
            this.r242.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r242.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r242.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r242.Location = new System.Drawing.Point(152, 992);
            this.r242.Name = "r242";
            this.r242.Size = new System.Drawing.Size(140, 22);
            this.r242.TabIndex = 455;
            this.r242.Text = "r242";
            // 
            // r142
            // 
            this.r142.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r142.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r142.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r142.Location = new System.Drawing.Point(8, 992);
            this.r142.Name = "r142";
            this.r142.Size = new System.Drawing.Size(140, 22);
            this.r142.TabIndex = 456;
            this.r142.Text = "r142";
            // 
            // r241
            // 
            this.r241.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r241.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r241.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r241.Location = new System.Drawing.Point(152, 968);
            this.r241.Name = "r241";
            this.r241.Size = new System.Drawing.Size(140, 22);
            this.r241.TabIndex = 453;
            this.r241.Text = "r241";
            // 
            // r141
            // 
            this.r141.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r141.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r141.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r141.Location = new System.Drawing.Point(8, 968);
            this.r141.Name = "r141";
            this.r141.Size = new System.Drawing.Size(140, 22);
            this.r141.TabIndex = 454;
            this.r141.Text = "r141";
            // 
            // r240
            // 
            this.r240.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r240.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r240.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r240.Location = new System.Drawing.Point(152, 944);
            this.r240.Name = "r240";
            this.r240.Size = new System.Drawing.Size(140, 22);
            this.r240.TabIndex = 451;
            this.r240.Text = "r240";
            // 
            // r140
            // 
            this.r140.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r140.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r140.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r140.Location = new System.Drawing.Point(8, 944);
            this.r140.Name = "r140";
            this.r140.Size = new System.Drawing.Size(140, 22);
            this.r140.TabIndex = 452;
            this.r140.Text = "r140";
            // 
            // r239
            // 
            this.r239.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r239.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r239.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r239.Location = new System.Drawing.Point(152, 920);
            this.r239.Name = "r239";
            this.r239.Size = new System.Drawing.Size(140, 22);
            this.r239.TabIndex = 445;
            this.r239.Text = "r239";
            // 
            // r139
            // 
            this.r139.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r139.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r139.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r139.Location = new System.Drawing.Point(8, 920);
            this.r139.Name = "r139";
            this.r139.Size = new System.Drawing.Size(140, 22);
            this.r139.TabIndex = 450;
            this.r139.Text = "r139";
            // 
            // r238
            // 
            this.r238.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r238.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r238.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r238.Location = new System.Drawing.Point(152, 896);
            this.r238.Name = "r238";
            this.r238.Size = new System.Drawing.Size(140, 22);
            this.r238.TabIndex = 444;
            this.r238.Text = "r238";
            // 
            // r138
            // 
            this.r138.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r138.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r138.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r138.Location = new System.Drawing.Point(8, 896);
            this.r138.Name = "r138";
            this.r138.Size = new System.Drawing.Size(140, 22);
            this.r138.TabIndex = 449;
            this.r138.Text = "r138";
            // 
            // r237
            // 
            this.r237.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r237.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r237.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r237.Location = new System.Drawing.Point(152, 872);
            this.r237.Name = "r237";
            this.r237.Size = new System.Drawing.Size(140, 22);
            this.r237.TabIndex = 443;
            this.r237.Text = "r237";
            // 
            // r137
            // 
            this.r137.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r137.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r137.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r137.Location = new System.Drawing.Point(8, 872);
            this.r137.Name = "r137";
            this.r137.Size = new System.Drawing.Size(140, 22);
            this.r137.TabIndex = 448;
            this.r137.Text = "r137";
            // 
            // r236
            // 
            this.r236.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r236.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r236.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r236.Location = new System.Drawing.Point(152, 848);
            this.r236.Name = "r236";
            this.r236.Size = new System.Drawing.Size(140, 22);
            this.r236.TabIndex = 442;
            this.r236.Text = "r236";
            // 
            // r136
            // 
            this.r136.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r136.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r136.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r136.Location = new System.Drawing.Point(8, 848);
            this.r136.Name = "r136";
            this.r136.Size = new System.Drawing.Size(140, 22);
            this.r136.TabIndex = 447;
            this.r136.Text = "r136";
            // 
            // r235
            // 
            this.r235.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r235.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r235.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r235.Location = new System.Drawing.Point(152, 824);
            this.r235.Name = "r235";
            this.r235.Size = new System.Drawing.Size(140, 22);
            this.r235.TabIndex = 441;
            this.r235.Text = "r235";
            // 
            // r251
            // 
            this.r251.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r251.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r251.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r251.Location = new System.Drawing.Point(152, 1208);
            this.r251.Name = "r251";
            this.r251.Size = new System.Drawing.Size(140, 22);
            this.r251.TabIndex = 439;
            this.r251.Text = "r251";
            // 
            // r151
            // 
            this.r151.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r151.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r151.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r151.Location = new System.Drawing.Point(8, 1208);
            this.r151.Name = "r151";
            this.r151.Size = new System.Drawing.Size(140, 22);
            this.r151.TabIndex = 440;
            this.r151.Text = "r151";
            // 
            // r126
            // 
            this.r126.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r126.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r126.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r126.Location = new System.Drawing.Point(8, 608);
            this.r126.Name = "r126";
            this.r126.Size = new System.Drawing.Size(140, 22);
            this.r126.TabIndex = 424;
            this.r126.Text = "r126";
            // 
            // r234
            // 
            this.r234.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r234.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r234.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r234.Location = new System.Drawing.Point(152, 800);
            this.r234.Name = "r234";
            this.r234.Size = new System.Drawing.Size(140, 22);
            this.r234.TabIndex = 437;
            this.r234.Text = "r234";
            // 
            // r134
            // 
            this.r134.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r134.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r134.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r134.Location = new System.Drawing.Point(8, 800);
            this.r134.Name = "r134";
            this.r134.Size = new System.Drawing.Size(140, 22);
            this.r134.TabIndex = 438;
            this.r134.Text = "r134";
            // 
            // r233
            // 
            this.r233.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r233.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r233.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r233.Location = new System.Drawing.Point(152, 776);
            this.r233.Name = "r233";
            this.r233.Size = new System.Drawing.Size(140, 22);
            this.r233.TabIndex = 433;
            this.r233.Text = "r233";
            // 
            // r133
            // 
            this.r133.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r133.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r133.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r133.Location = new System.Drawing.Point(8, 776);
            this.r133.Name = "r133";
            this.r133.Size = new System.Drawing.Size(140, 22);
            this.r133.TabIndex = 434;
            this.r133.Text = "r133";
            // 
            // r232
            // 
            this.r232.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r232.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r232.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r232.Location = new System.Drawing.Point(152, 752);
            this.r232.Name = "r232";
            this.r232.Size = new System.Drawing.Size(140, 22);
            this.r232.TabIndex = 431;
            this.r232.Text = "r232";
            // 
            // r132
            // 
            this.r132.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r132.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r132.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r132.Location = new System.Drawing.Point(8, 752);
            this.r132.Name = "r132";
            this.r132.Size = new System.Drawing.Size(140, 22);
            this.r132.TabIndex = 432;
            this.r132.Text = "r132";
            // 
            // r231
            // 
            this.r231.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r231.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r231.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r231.Location = new System.Drawing.Point(152, 728);
            this.r231.Name = "r231";
            this.r231.Size = new System.Drawing.Size(140, 22);
            this.r231.TabIndex = 429;
            this.r231.Text = "r231";
            // 
            // r131
            // 
            this.r131.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r131.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r131.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r131.Location = new System.Drawing.Point(8, 728);
            this.r131.Name = "r131";
            this.r131.Size = new System.Drawing.Size(140, 22);
            this.r131.TabIndex = 430;
            this.r131.Text = "r131";
            // 
            // r230
            // 
            this.r230.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r230.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r230.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r230.Location = new System.Drawing.Point(152, 704);
            this.r230.Name = "r230";
            this.r230.Size = new System.Drawing.Size(140, 22);
            this.r230.TabIndex = 423;
            this.r230.Text = "r230";
            // 
            // r130
            // 
            this.r130.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r130.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r130.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r130.Location = new System.Drawing.Point(8, 704);
            this.r130.Name = "r130";
            this.r130.Size = new System.Drawing.Size(140, 22);
            this.r130.TabIndex = 428;
            this.r130.Text = "r130";
            // 
            // r229
            // 
            this.r229.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r229.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r229.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r229.Location = new System.Drawing.Point(152, 680);
            this.r229.Name = "r229";
            this.r229.Size = new System.Drawing.Size(140, 22);
            this.r229.TabIndex = 422;
            this.r229.Text = "r229";
            // 
            // r129
            // 
            this.r129.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r129.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r129.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r129.Location = new System.Drawing.Point(8, 680);
            this.r129.Name = "r129";
            this.r129.Size = new System.Drawing.Size(140, 22);
            this.r129.TabIndex = 427;
            this.r129.Text = "r129";
            // 
            // r228
            // 
            this.r228.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r228.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r228.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r228.Location = new System.Drawing.Point(152, 656);
            this.r228.Name = "r228";
            this.r228.Size = new System.Drawing.Size(140, 22);
            this.r228.TabIndex = 421;
            this.r228.Text = "r228";
            // 
            // r128
            // 
            this.r128.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r128.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r128.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r128.Location = new System.Drawing.Point(8, 656);
            this.r128.Name = "r128";
            this.r128.Size = new System.Drawing.Size(140, 22);
            this.r128.TabIndex = 426;
            this.r128.Text = "r128";
            // 
            // r227
            // 
            this.r227.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r227.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r227.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r227.Location = new System.Drawing.Point(152, 632);
            this.r227.Name = "r227";
            this.r227.Size = new System.Drawing.Size(140, 22);
            this.r227.TabIndex = 420;
            this.r227.Text = "r227";
            // 
            // r127
            // 
            this.r127.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r127.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r127.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r127.Location = new System.Drawing.Point(8, 632);
            this.r127.Name = "r127";
            this.r127.Size = new System.Drawing.Size(140, 22);
            this.r127.TabIndex = 425;
            this.r127.Text = "r127";
            // 
            // r226
            // 
            this.r226.BackColor = System.Drawing.Color.WhiteSmoke;
            this.r226.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r226.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.r226.Location = new System.Drawing.Point(152, 608);
            this.r226.Name = "r226";
            this.r226.Size = new System.Drawing.Size(140, 22);
            this.r226.TabIndex = 419;
            this.r226.Text = "r226";
            // 
            // btnModify
            // 
            this.btnModify.BackColor = System.Drawing.SystemColors.Control;
            this.btnModify.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModify.BackgroundImage")));
            this.btnModify.ButtonType = "small";
            this.btnModify.DisplayFocusCues = false;
            this.btnModify.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnModify.ForeColor = System.Drawing.Color.Black;
            this.btnModify.Image = ((System.Drawing.Image)(resources.GetObject("btnModify.Image")));
            this.btnModify.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnModify.Location = new System.Drawing.Point(96, 152);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(112, 48);
            this.btnModify.TabIndex = 1;
            this.btnModify.Text = "Modify";
            this.btnModify.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.BackColor = System.Drawing.SystemColors.Control;
            this.btnRemove.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRemove.BackgroundImage")));
            this.btnRemove.ButtonType = "small";
            this.btnRemove.DisplayFocusCues = false;
            this.btnRemove.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnRemove.ForeColor = System.Drawing.Color.Black;
            this.btnRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnRemove.Image")));
            this.btnRemove.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnRemove.Location = new System.Drawing.Point(96, 208);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(112, 48);
            this.btnRemove.TabIndex = 2;
            this.btnRemove.Text = "Remove";
            this.btnRemove.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRemove.UseVisualStyleBackColor = false;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.ButtonType = "small";
            this.btnSave.DisplayFocusCues = false;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnSave.ForeColor = System.Drawing.Color.Black;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSave.Location = new System.Drawing.Point(96, 96);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(112, 48);
            this.btnSave.TabIndex = 1013;
            this.btnSave.Text = "Save [F2]";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.SystemColors.Control;
            this.btnNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNew.BackgroundImage")));
            this.btnNew.ButtonType = "small";
            this.btnNew.DisplayFocusCues = false;
            this.btnNew.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnNew.ForeColor = System.Drawing.Color.Black;
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnNew.Location = new System.Drawing.Point(96, 96);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(112, 48);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "New valve";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // listBoxValves
            // 
            this.listBoxValves.BackColor = System.Drawing.Color.WhiteSmoke;
            this.listBoxValves.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listBoxValves.ItemHeight = 14;
            this.listBoxValves.Location = new System.Drawing.Point(8, 328);
            this.listBoxValves.Name = "listBoxValves";
            this.listBoxValves.Size = new System.Drawing.Size(96, 16);
            this.listBoxValves.TabIndex = 1014;
            this.listBoxValves.TabStop = false;
            this.listBoxValves.Visible = false;
            this.listBoxValves.SelectedIndexChanged += new System.EventHandler(this.listBoxValves_SelectedIndexChanged);
            // 
            // lblBg2
            // 
            this.lblBg2.BackColor = System.Drawing.Color.Transparent;
            this.lblBg2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBg2.Location = new System.Drawing.Point(592, 88);
            this.lblBg2.Name = "lblBg2";
            this.lblBg2.Size = new System.Drawing.Size(336, 448);
            this.lblBg2.TabIndex = 1015;
            // 
            // btnPrevValve
            // 
            this.btnPrevValve.BackColor = System.Drawing.SystemColors.Control;
            this.btnPrevValve.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrevValve.BackgroundImage")));
            this.btnPrevValve.ButtonType = "small";
            this.btnPrevValve.DisplayFocusCues = false;
            this.btnPrevValve.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnPrevValve.ForeColor = System.Drawing.Color.Black;
            this.btnPrevValve.Image = ((System.Drawing.Image)(resources.GetObject("btnPrevValve.Image")));
            this.btnPrevValve.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPrevValve.Location = new System.Drawing.Point(8, 8);
            this.btnPrevValve.Name = "btnPrevValve";
            this.btnPrevValve.Size = new System.Drawing.Size(112, 48);
            this.btnPrevValve.TabIndex = 10000;
            this.btnPrevValve.TabStop = false;
            this.btnPrevValve.Text = "[Home]";
            this.btnPrevValve.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPrevValve.UseVisualStyleBackColor = false;
            this.btnPrevValve.Click += new System.EventHandler(this.btnPrevValve_Click);
            // 
            // btnNextValve
            // 
            this.btnNextValve.BackColor = System.Drawing.SystemColors.Control;
            this.btnNextValve.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNextValve.BackgroundImage")));
            this.btnNextValve.ButtonType = "small";
            this.btnNextValve.DisplayFocusCues = false;
            this.btnNextValve.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnNextValve.ForeColor = System.Drawing.Color.Black;
            this.btnNextValve.Image = ((System.Drawing.Image)(resources.GetObject("btnNextValve.Image")));
            this.btnNextValve.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnNextValve.Location = new System.Drawing.Point(128, 8);
            this.btnNextValve.Name = "btnNextValve";
            this.btnNextValve.Size = new System.Drawing.Size(112, 48);
            this.btnNextValve.TabIndex = 10001;
            this.btnNextValve.TabStop = false;
            this.btnNextValve.Text = "[End]";
            this.btnNextValve.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnNextValve.UseVisualStyleBackColor = false;
            this.btnNextValve.Click += new System.EventHandler(this.btnNextValve_Click);
            // 
            // btnPrevCert
            // 
            this.btnPrevCert.BackColor = System.Drawing.SystemColors.Control;
            this.btnPrevCert.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrevCert.BackgroundImage")));
            this.btnPrevCert.ButtonType = "small";
            this.btnPrevCert.DisplayFocusCues = false;
            this.btnPrevCert.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnPrevCert.ForeColor = System.Drawing.Color.Black;
            this.btnPrevCert.Image = ((System.Drawing.Image)(resources.GetObject("btnPrevCert.Image")));
            this.btnPrevCert.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPrevCert.Location = new System.Drawing.Point(8, 8);
            this.btnPrevCert.Name = "btnPrevCert";
            this.btnPrevCert.Size = new System.Drawing.Size(112, 48);
            this.btnPrevCert.TabIndex = 10002;
            this.btnPrevCert.TabStop = false;
            this.btnPrevCert.Text = "[PgDn]";
            this.btnPrevCert.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPrevCert.UseVisualStyleBackColor = false;
            this.btnPrevCert.Click += new System.EventHandler(this.btnPrevCert_Click);
            // 
            // btnNextCert
            // 
            this.btnNextCert.BackColor = System.Drawing.SystemColors.Control;
            this.btnNextCert.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNextCert.BackgroundImage")));
            this.btnNextCert.ButtonType = "small";
            this.btnNextCert.DisplayFocusCues = false;
            this.btnNextCert.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnNextCert.ForeColor = System.Drawing.Color.Black;
            this.btnNextCert.Image = ((System.Drawing.Image)(resources.GetObject("btnNextCert.Image")));
            this.btnNextCert.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnNextCert.Location = new System.Drawing.Point(128, 8);
            this.btnNextCert.Name = "btnNextCert";
            this.btnNextCert.Size = new System.Drawing.Size(112, 48);
            this.btnNextCert.TabIndex = 10003;
            this.btnNextCert.TabStop = false;
            this.btnNextCert.Text = "[PgUp]";
            this.btnNextCert.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnNextCert.UseVisualStyleBackColor = false;
            this.btnNextCert.Click += new System.EventHandler(this.btnNextCert_Click);
            // 
            // panelSearch
            // 
            this.panelSearch.BackColor = System.Drawing.Color.Transparent;
            this.panelSearch.Controls.Add(this.label5);
            this.panelSearch.Controls.Add(this.btnRetrieveSpecificCertificateOnCertNr);
            this.panelSearch.Controls.Add(this.cbCertificateNrs);
            this.panelSearch.Controls.Add(this.label4);
            this.panelSearch.Controls.Add(this.txtKeyWords);
            this.panelSearch.Controls.Add(this.comboBoxAttributes);
            this.panelSearch.Controls.Add(this.lblselectAttrib);
            this.panelSearch.Controls.Add(this.lblKeyword);
            this.panelSearch.Location = new System.Drawing.Point(224, 608);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(696, 88);
            this.panelSearch.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(368, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 16);
            this.label5.TabIndex = 10003;
            this.label5.Text = "or";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnRetrieveSpecificCertificateOnCertNr
            // 
            this.btnRetrieveSpecificCertificateOnCertNr.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnRetrieveSpecificCertificateOnCertNr.Location = new System.Drawing.Point(423, 49);
            this.btnRetrieveSpecificCertificateOnCertNr.Name = "btnRetrieveSpecificCertificateOnCertNr";
            this.btnRetrieveSpecificCertificateOnCertNr.Size = new System.Drawing.Size(195, 23);
            this.btnRetrieveSpecificCertificateOnCertNr.TabIndex = 10002;
            this.btnRetrieveSpecificCertificateOnCertNr.Text = "Select";
            this.btnRetrieveSpecificCertificateOnCertNr.UseVisualStyleBackColor = false;
            this.btnRetrieveSpecificCertificateOnCertNr.Click += new System.EventHandler(this.btnRetrieveSpecificCertificateOnCertNr_Click);
            // 
            // cbCertificateNrs
            // 
            this.cbCertificateNrs.BackColor = System.Drawing.Color.White;
            this.cbCertificateNrs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCertificateNrs.Location = new System.Drawing.Point(513, 16);
            this.cbCertificateNrs.Name = "cbCertificateNrs";
            this.cbCertificateNrs.Size = new System.Drawing.Size(105, 22);
            this.cbCertificateNrs.TabIndex = 10001;
            this.cbCertificateNrs.TabStop = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(420, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 16);
            this.label4.TabIndex = 10000;
            this.label4.Text = "Certificate nr";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelValveNav
            // 
            this.panelValveNav.BackColor = System.Drawing.Color.Transparent;
            this.panelValveNav.Controls.Add(this.btnPrevValve);
            this.panelValveNav.Controls.Add(this.btnNextValve);
            this.panelValveNav.Location = new System.Drawing.Point(312, 536);
            this.panelValveNav.Name = "panelValveNav";
            this.panelValveNav.Size = new System.Drawing.Size(248, 64);
            this.panelValveNav.TabIndex = 10005;
            // 
            // panelCertNav
            // 
            this.panelCertNav.BackColor = System.Drawing.Color.Transparent;
            this.panelCertNav.Controls.Add(this.btnPrevCert);
            this.panelCertNav.Controls.Add(this.btnNextCert);
            this.panelCertNav.Location = new System.Drawing.Point(672, 536);
            this.panelCertNav.Name = "panelCertNav";
            this.panelCertNav.Size = new System.Drawing.Size(248, 64);
            this.panelCertNav.TabIndex = 10006;
            // 
            // lblInvisible1
            // 
            this.lblInvisible1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible1.Location = new System.Drawing.Point(8, 304);
            this.lblInvisible1.Name = "lblInvisible1";
            this.lblInvisible1.Size = new System.Drawing.Size(96, 16);
            this.lblInvisible1.TabIndex = 10007;
            this.lblInvisible1.Text = "Set pressure, Max. pressure and/or Min. pressure has an incorrect value";
            this.lblInvisible1.Visible = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label1.Location = new System.Drawing.Point(240, 96);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 16);
            this.label1.TabIndex = 10008;
            this.label1.Text = "Valve description";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label2.Location = new System.Drawing.Point(600, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(160, 16);
            this.label2.TabIndex = 10009;
            this.label2.Text = "Test data";
            // 
            // lblNrOfValves
            // 
            this.lblNrOfValves.BackColor = System.Drawing.Color.Transparent;
            this.lblNrOfValves.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblNrOfValves.Location = new System.Drawing.Point(400, 96);
            this.lblNrOfValves.Name = "lblNrOfValves";
            this.lblNrOfValves.Size = new System.Drawing.Size(160, 16);
            this.lblNrOfValves.TabIndex = 10015;
            this.lblNrOfValves.Text = "- / -";
            // 
            // lblNrOfTestData
            // 
            this.lblNrOfTestData.BackColor = System.Drawing.Color.Transparent;
            this.lblNrOfTestData.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblNrOfTestData.Location = new System.Drawing.Point(768, 96);
            this.lblNrOfTestData.Name = "lblNrOfTestData";
            this.lblNrOfTestData.Size = new System.Drawing.Size(152, 16);
            this.lblNrOfTestData.TabIndex = 10016;
            this.lblNrOfTestData.Text = "- / -";
            // 
            // btnPDF
            // 
            this.btnPDF.BackColor = System.Drawing.SystemColors.Control;
            this.btnPDF.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPDF.BackgroundImage")));
            this.btnPDF.ButtonType = "small";
            this.btnPDF.DisplayFocusCues = false;
            this.btnPDF.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnPDF.ForeColor = System.Drawing.Color.Black;
            this.btnPDF.Image = ((System.Drawing.Image)(resources.GetObject("btnPDF.Image")));
            this.btnPDF.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPDF.Location = new System.Drawing.Point(96, 480);
            this.btnPDF.Name = "btnPDF";
            this.btnPDF.Size = new System.Drawing.Size(112, 48);
            this.btnPDF.TabIndex = 10017;
            this.btnPDF.Text = "Save as PDF [F4]";
            this.btnPDF.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPDF.UseVisualStyleBackColor = false;
            this.btnPDF.Click += new System.EventHandler(this.btnPDF_Click);
            // 
            // _Error
            // 
            this._Error.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this._Error.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._Error.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._Error.ForeColor = System.Drawing.Color.Black;
            this._Error.Location = new System.Drawing.Point(8, 744);
            this._Error.Name = "_Error";
            this._Error.Size = new System.Drawing.Size(216, 16);
            this._Error.TabIndex = 10019;
            this._Error.Text = "Error";
            this._Error.Visible = false;
            // 
            // _ErrorPrintingToPDF
            // 
            this._ErrorPrintingToPDF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this._ErrorPrintingToPDF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ErrorPrintingToPDF.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ErrorPrintingToPDF.ForeColor = System.Drawing.Color.Black;
            this._ErrorPrintingToPDF.Location = new System.Drawing.Point(8, 712);
            this._ErrorPrintingToPDF.Name = "_ErrorPrintingToPDF";
            this._ErrorPrintingToPDF.Size = new System.Drawing.Size(216, 32);
            this._ErrorPrintingToPDF.TabIndex = 10018;
            this._ErrorPrintingToPDF.Text = "Error saving to PDF. Is the CutePDF printer installed and available ?";
            this._ErrorPrintingToPDF.Visible = false;
            // 
            // lblBg1
            // 
            this.lblBg1.BackColor = System.Drawing.Color.Transparent;
            this.lblBg1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBg1.Location = new System.Drawing.Point(232, 88);
            this.lblBg1.Name = "lblBg1";
            this.lblBg1.Size = new System.Drawing.Size(336, 448);
            this.lblBg1.TabIndex = 10020;
            // 
            // form_valvemanagement
            // 
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1020, 764);
            this.Controls.Add(this.btnPDF);
            this.Controls.Add(this.lblNrOfTestData);
            this.Controls.Add(this.lblNrOfValves);
            this.Controls.Add(this.lblBalk3);
            this.Controls.Add(this.panelResult);
            this.Controls.Add(this.panelValve);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listBoxCertificates);
            this.Controls.Add(this.listBoxValves);
            this.Controls.Add(this.lblInvisible1);
            this.Controls.Add(this.panelValveNav);
            this.Controls.Add(this.panelCertNav);
            this.Controls.Add(this.panelSearch);
            this.Controls.Add(this.panelButtonBack);
            this.Controls.Add(this.btnPrintPreview);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblBalk4);
            this.Controls.Add(this.lblBalk2);
            this.Controls.Add(this.lblBalk1);
            this.Controls.Add(this.btnModify);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this._Error);
            this.Controls.Add(this._ErrorPrintingToPDF);
            this.Controls.Add(this.lblBg2);
            this.Controls.Add(this.lblBg1);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Name = "form_valvemanagement";
            this.Text = "CRS.net";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_certificatemanagement_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.form_certificatemanagement_KeyPress);
            this.panelValve.ResumeLayout(false);
            this.panelValve.PerformLayout();
            this.panelButtonBack.ResumeLayout(false);
            this.panelResult.ResumeLayout(false);
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            this.panelValveNav.ResumeLayout(false);
            this.panelCertNav.ResumeLayout(false);
            this.ResumeLayout(false);
		}
	}
}
