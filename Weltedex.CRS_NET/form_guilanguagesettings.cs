/*
 * Edits translated text for three kinds of data: GUI texts, certificate texts and valve attribute
 * texts. The form opens on a selection panel, and each of its three buttons hides the other panels
 * and shows one. That button then asks c_language to lay out rows of text boxes in a scrolling
 * panel, using the designer's template boxes as the position and size pattern. Where a language
 * list exists, it is refilled, which loads the chosen language into the second column. A save
 * button writes through c_language, re-reads settings through c_registry and then calls
 * BackToMenu. BackToMenu first returns to the selection panel and only from there opens the
 * settings menu.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Weltedex.ActionLog;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;

namespace Weltedex.CRS_NET
{
    /// <summary>
    /// Settings screen for language texts; every panel sits at the same location (112, 96), and
    /// only one of the four is shown at a time.
    /// </summary>
    public class form_guilanguagesettings : BaseForm
    {
        /// <summary>
        /// Lives inside pnlGUITexts, so its Visible getter is true only while that panel is shown;
        /// the F2 handler relies on this.
        /// </summary>
        private CRS_Button btnSaveSettings;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblLanguage1;
        /// <summary>
        /// Read-only template for the reference column; its location, height, size and border style
        /// are handed to PlaceLanguageTextBoxes as the pattern for every row.
        /// </summary>
        private System.Windows.Forms.TextBox language10;
        /// <summary>
        /// Editable template for the second-language column; only its location is passed, so the
        /// rows of this column share language10's size.
        /// </summary>
        internal System.Windows.Forms.TextBox language20;
        private System.Windows.Forms.Label label2;
        internal System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblBalk2;
        private System.Windows.Forms.Label lblBalk1;
        private System.Windows.Forms.Label lblBalk4;
        private System.Windows.Forms.Label lblBalk3;
        internal System.Windows.Forms.Panel panelButtonBack;
        private CRS_Button btnBack;
        private System.Windows.Forms.PictureBox pbLogo1;
        private System.Windows.Forms.Label lblTekstBalk1;
        /// <summary>
        /// Holds every c_enum.Language name except "reference"; its selection decides which
        /// language panel1 shows and which language SaveSettings writes.
        /// </summary>
        private System.Windows.Forms.ComboBox cbLanguages;
        /// <summary>
        /// Visibility of this panel is the state BackToMenu tests: visible means the user is at the
        /// top level of this form.
        /// </summary>
        internal System.Windows.Forms.Panel pnlGUIReportSelection;
        private CRS_Button btnCertificateTexts;
        private CRS_Button btnGUITexts;
        internal System.Windows.Forms.GroupBox gpCertificateTexts;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlGUITexts;
        private System.Windows.Forms.Panel pnlCertificateTexts;
        private System.Windows.Forms.Label lblPrintableItem;
        private System.Windows.Forms.Label lblDescription;
        /// <summary>
        /// Template for the description column of the certificate rows; its location gives that
        /// column's origin.
        /// </summary>
        internal System.Windows.Forms.TextBox certificateDescription10;
        /// <summary>
        /// Template for the certificate text column; its location, height, size and border style
        /// define every certificate row.
        /// </summary>
        private System.Windows.Forms.TextBox certificateText10;
        private CRS_Button btnSaveCertificateTexts;
        private CRS_Button btnSelectAllGUITexts;
        private CRS_Button btnSelectSelectedGUITexts;
        /// <summary>
        /// Bound to a list of AddValue items, so SelectedValue is a form name such as
        /// "form_mainmenu" rather than the caption shown.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxAvailableGUITexts;
        /// <summary>
        /// Never shown; its labels receive translated text through SetLanguageTexts, and BackToMenu
        /// reads them as message box strings.
        /// </summary>
        private System.Windows.Forms.Panel panelInvisibleTexts;
        private System.Windows.Forms.Label _ExitSure;
        private System.Windows.Forms.Label _Confirmation;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private CRS_Button btnValveAttributesTexts;
        internal System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        internal System.Windows.Forms.TextBox valveAttributeText20;
        private System.Windows.Forms.TextBox valveAttributeText10;
        /// <summary>
        /// Same role as cbLanguages but for the valve attribute rows in panel3.
        /// </summary>
        private System.Windows.Forms.ComboBox cbLanguagesValveAttribute;
        private System.Windows.Forms.Panel pnlValveAttributeTexts;
        private System.Windows.Forms.Panel panel3;
        private CRS_Button btnSaveValveAttributeTexts;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Builds the controls, then translates and arranges them unless c_general reports that
        /// construction is restricted.
        /// </summary>
        public form_guilanguagesettings()
        {
            InitializeComponent();

            // only (re)initialize if construction did not fail
            if (!c_general.blnRestrictConstruction)
            {
                InitSettings();
            }
        }

        /// <summary>
        /// Releases designer components before the base form cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(form_guilanguagesettings));
            this.language10 = new System.Windows.Forms.TextBox();
            this.btnSaveSettings = new CRS_Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.language20 = new System.Windows.Forms.TextBox();
            this.lblLanguage1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbLanguages = new System.Windows.Forms.ComboBox();
            this.lblBalk2 = new System.Windows.Forms.Label();
            this.lblBalk1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblBalk4 = new System.Windows.Forms.Label();
            this.lblBalk3 = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.panelButtonBack = new System.Windows.Forms.Panel();
            this.btnBack = new CRS_Button();
            this.pbLogo1 = new System.Windows.Forms.PictureBox();
            this.lblTekstBalk1 = new System.Windows.Forms.Label();
            this.pnlGUIReportSelection = new System.Windows.Forms.Panel();
            this.btnValveAttributesTexts = new CRS_Button();
            this.btnCertificateTexts = new CRS_Button();
            this.btnGUITexts = new CRS_Button();
            this.gpCertificateTexts = new System.Windows.Forms.GroupBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPrintableItem = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.certificateDescription10 = new System.Windows.Forms.TextBox();
            this.certificateText10 = new System.Windows.Forms.TextBox();
            this.pnlGUITexts = new System.Windows.Forms.Panel();
            this.comboBoxAvailableGUITexts = new System.Windows.Forms.ComboBox();
            this.btnSelectSelectedGUITexts = new CRS_Button();
            this.btnSelectAllGUITexts = new CRS_Button();
            this.pnlCertificateTexts = new System.Windows.Forms.Panel();
            this.btnSaveCertificateTexts = new CRS_Button();
            this.panelInvisibleTexts = new System.Windows.Forms.Panel();
            this._ExitSure = new System.Windows.Forms.Label();
            this._Confirmation = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pnlValveAttributeTexts = new System.Windows.Forms.Panel();
            this.btnSaveValveAttributeTexts = new CRS_Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.valveAttributeText20 = new System.Windows.Forms.TextBox();
            this.valveAttributeText10 = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cbLanguagesValveAttribute = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelButtonBack.SuspendLayout();
            this.pnlGUIReportSelection.SuspendLayout();
            this.gpCertificateTexts.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlGUITexts.SuspendLayout();
            this.pnlCertificateTexts.SuspendLayout();
            this.panelInvisibleTexts.SuspendLayout();
            this.pnlValveAttributeTexts.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // language10
            // 
            this.language10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.language10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.language10.Location = new System.Drawing.Point(16, 0);
            this.language10.Name = "language10";
            this.language10.ReadOnly = true;
            this.language10.Size = new System.Drawing.Size(352, 15);
            this.language10.TabIndex = 1;
            this.language10.Text = "language10";
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.BackColor = System.Drawing.SystemColors.Control;
            this.btnSaveSettings.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSaveSettings.BackgroundImage")));
            this.btnSaveSettings.ButtonType = "small";
            this.btnSaveSettings.DisplayFocusCues = false;
            this.btnSaveSettings.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnSaveSettings.ForeColor = System.Drawing.Color.Black;
            this.btnSaveSettings.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveSettings.Image")));
            this.btnSaveSettings.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSaveSettings.Location = new System.Drawing.Point(664, 504);
            this.btnSaveSettings.Name = "btnSaveSettings";
            this.btnSaveSettings.Size = new System.Drawing.Size(112, 48);
            this.btnSaveSettings.TabIndex = 1000;
            this.btnSaveSettings.Text = "Save [F2]";
            this.btnSaveSettings.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSaveSettings.Click += new System.EventHandler(this.btnSaveSettings_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.language20);
            this.panel1.Controls.Add(this.language10);
            this.panel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel1.Location = new System.Drawing.Point(16, 80);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(758, 392);
            this.panel1.TabIndex = 14;
            // 
            // language20
            // 
            this.language20.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.language20.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.language20.Location = new System.Drawing.Point(376, 0);
            this.language20.Name = "language20";
            this.language20.Size = new System.Drawing.Size(352, 15);
            this.language20.TabIndex = 0;
            this.language20.Text = "language20";
            // 
            // lblLanguage1
            // 
            this.lblLanguage1.Location = new System.Drawing.Point(16, 24);
            this.lblLanguage1.Name = "lblLanguage1";
            this.lblLanguage1.Size = new System.Drawing.Size(256, 21);
            this.lblLanguage1.TabIndex = 29;
            this.lblLanguage1.Text = "Reference language";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(776, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 21);
            this.label2.TabIndex = 33;
            this.label2.Text = "Language 4";
            this.label2.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lblLanguage1);
            this.groupBox1.Controls.Add(this.cbLanguages);
            this.groupBox1.Location = new System.Drawing.Point(8, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(776, 448);
            this.groupBox1.TabIndex = 999;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "GUI Languages";
            // 
            // cbLanguages
            // 
            this.cbLanguages.Location = new System.Drawing.Point(376, 16);
            this.cbLanguages.Name = "cbLanguages";
            this.cbLanguages.Size = new System.Drawing.Size(296, 22);
            this.cbLanguages.TabIndex = 1013;
            this.cbLanguages.SelectedIndexChanged += new System.EventHandler(this.cbLanguages_SelectedIndexChanged);
            // 
            // lblBalk2
            // 
            this.lblBalk2.BackColor = System.Drawing.Color.MidnightBlue;
            this.lblBalk2.Location = new System.Drawing.Point(980, 0);
            this.lblBalk2.Name = "lblBalk2";
            this.lblBalk2.Size = new System.Drawing.Size(40, 764);
            this.lblBalk2.TabIndex = 1003;
            // 
            // lblBalk1
            // 
            this.lblBalk1.BackColor = System.Drawing.Color.MidnightBlue;
            this.lblBalk1.Location = new System.Drawing.Point(0, 0);
            this.lblBalk1.Name = "lblBalk1";
            this.lblBalk1.Size = new System.Drawing.Size(40, 764);
            this.lblBalk1.TabIndex = 1002;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(592, 720);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(296, 24);
            this.label9.TabIndex = 1007;
            this.label9.Text = "Sample Instruments Ltd. - http://www.sample-instruments.example";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBalk4
            // 
            this.lblBalk4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBalk4.Location = new System.Drawing.Point(80, 712);
            this.lblBalk4.Name = "lblBalk4";
            this.lblBalk4.Size = new System.Drawing.Size(856, 8);
            this.lblBalk4.TabIndex = 1006;
            // 
            // lblBalk3
            // 
            this.lblBalk3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBalk3.Location = new System.Drawing.Point(80, 48);
            this.lblBalk3.Name = "lblBalk3";
            this.lblBalk3.Size = new System.Drawing.Size(856, 8);
            this.lblBalk3.TabIndex = 1005;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(66)), ((System.Byte)(110)));
            this.lblTitle.Location = new System.Drawing.Point(80, 16);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(408, 32);
            this.lblTitle.TabIndex = 1004;
            this.lblTitle.Text = "Language settings (GUI)";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelButtonBack
            // 
            this.panelButtonBack.BackColor = System.Drawing.Color.Transparent;
            this.panelButtonBack.Controls.Add(this.btnBack);
            this.panelButtonBack.Location = new System.Drawing.Point(896, 704);
            this.panelButtonBack.Name = "panelButtonBack";
            this.panelButtonBack.Size = new System.Drawing.Size(128, 64);
            this.panelButtonBack.TabIndex = 1008;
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
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // pbLogo1
            // 
            this.pbLogo1.BackColor = System.Drawing.Color.Transparent;
            this.pbLogo1.Location = new System.Drawing.Point(888, 8);
            this.pbLogo1.Name = "pbLogo1";
            this.pbLogo1.Size = new System.Drawing.Size(88, 88);
            this.pbLogo1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbLogo1.TabIndex = 1010;
            this.pbLogo1.TabStop = false;
            // 
            // lblTekstBalk1
            // 
            this.lblTekstBalk1.BackColor = System.Drawing.Color.Transparent;
            this.lblTekstBalk1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.lblTekstBalk1.ForeColor = System.Drawing.Color.Black;
            this.lblTekstBalk1.Location = new System.Drawing.Point(560, 16);
            this.lblTekstBalk1.Name = "lblTekstBalk1";
            this.lblTekstBalk1.Size = new System.Drawing.Size(320, 32);
            this.lblTekstBalk1.TabIndex = 1012;
            this.lblTekstBalk1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlGUIReportSelection
            // 
            this.pnlGUIReportSelection.BackColor = System.Drawing.Color.Transparent;
            this.pnlGUIReportSelection.Controls.Add(this.btnValveAttributesTexts);
            this.pnlGUIReportSelection.Controls.Add(this.btnCertificateTexts);
            this.pnlGUIReportSelection.Controls.Add(this.btnGUITexts);
            this.pnlGUIReportSelection.Location = new System.Drawing.Point(392, 232);
            this.pnlGUIReportSelection.Name = "pnlGUIReportSelection";
            this.pnlGUIReportSelection.Size = new System.Drawing.Size(272, 272);
            this.pnlGUIReportSelection.TabIndex = 1013;
            this.pnlGUIReportSelection.Visible = false;
            // 
            // btnValveAttributesTexts
            // 
            this.btnValveAttributesTexts.BackColor = System.Drawing.SystemColors.Control;
            this.btnValveAttributesTexts.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnValveAttributesTexts.BackgroundImage")));
            this.btnValveAttributesTexts.DisplayFocusCues = false;
            this.btnValveAttributesTexts.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnValveAttributesTexts.ForeColor = System.Drawing.Color.Black;
            this.btnValveAttributesTexts.Location = new System.Drawing.Point(7, 184);
            this.btnValveAttributesTexts.Name = "btnValveAttributesTexts";
            this.btnValveAttributesTexts.Size = new System.Drawing.Size(258, 50);
            this.btnValveAttributesTexts.TabIndex = 23;
            this.btnValveAttributesTexts.Text = "Valve attribute texts";
            this.btnValveAttributesTexts.Click += new System.EventHandler(this.btnValveAttributesTexts_Click);
            // 
            // btnCertificateTexts
            // 
            this.btnCertificateTexts.BackColor = System.Drawing.SystemColors.Control;
            this.btnCertificateTexts.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCertificateTexts.BackgroundImage")));
            this.btnCertificateTexts.DisplayFocusCues = false;
            this.btnCertificateTexts.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnCertificateTexts.ForeColor = System.Drawing.Color.Black;
            this.btnCertificateTexts.Location = new System.Drawing.Point(7, 112);
            this.btnCertificateTexts.Name = "btnCertificateTexts";
            this.btnCertificateTexts.Size = new System.Drawing.Size(258, 50);
            this.btnCertificateTexts.TabIndex = 22;
            this.btnCertificateTexts.Text = "Certificate texts";
            this.btnCertificateTexts.Click += new System.EventHandler(this.btnCertificateTexts_Click);
            // 
            // btnGUITexts
            // 
            this.btnGUITexts.BackColor = System.Drawing.SystemColors.Control;
            this.btnGUITexts.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGUITexts.BackgroundImage")));
            this.btnGUITexts.DisplayFocusCues = false;
            this.btnGUITexts.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnGUITexts.ForeColor = System.Drawing.Color.Black;
            this.btnGUITexts.Location = new System.Drawing.Point(8, 40);
            this.btnGUITexts.Name = "btnGUITexts";
            this.btnGUITexts.Size = new System.Drawing.Size(258, 50);
            this.btnGUITexts.TabIndex = 21;
            this.btnGUITexts.Text = "GUI texts";
            this.btnGUITexts.Click += new System.EventHandler(this.btnGUITexts_Click);
            // 
            // gpCertificateTexts
            // 
            this.gpCertificateTexts.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gpCertificateTexts.Controls.Add(this.lblDescription);
            this.gpCertificateTexts.Controls.Add(this.label1);
            this.gpCertificateTexts.Controls.Add(this.lblPrintableItem);
            this.gpCertificateTexts.Location = new System.Drawing.Point(8, 32);
            this.gpCertificateTexts.Name = "gpCertificateTexts";
            this.gpCertificateTexts.Size = new System.Drawing.Size(776, 448);
            this.gpCertificateTexts.TabIndex = 1014;
            this.gpCertificateTexts.TabStop = false;
            this.gpCertificateTexts.Text = "Certificate texts";
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(376, 24);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(256, 21);
            this.lblDescription.TabIndex = 34;
            this.lblDescription.Text = "Description";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(768, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 21);
            this.label1.TabIndex = 33;
            this.label1.Text = "Language 4";
            this.label1.Visible = false;
            // 
            // lblPrintableItem
            // 
            this.lblPrintableItem.Location = new System.Drawing.Point(16, 24);
            this.lblPrintableItem.Name = "lblPrintableItem";
            this.lblPrintableItem.Size = new System.Drawing.Size(256, 21);
            this.lblPrintableItem.TabIndex = 29;
            this.lblPrintableItem.Text = "Certificate text";
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.certificateDescription10);
            this.panel2.Controls.Add(this.certificateText10);
            this.panel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel2.Location = new System.Drawing.Point(16, 80);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(758, 392);
            this.panel2.TabIndex = 14;
            // 
            // certificateDescription10
            // 
            this.certificateDescription10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.certificateDescription10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.certificateDescription10.Location = new System.Drawing.Point(376, 0);
            this.certificateDescription10.Name = "certificateDescription10";
            this.certificateDescription10.Size = new System.Drawing.Size(352, 15);
            this.certificateDescription10.TabIndex = 0;
            this.certificateDescription10.Text = "certificateDescription10";
            // 
            // certificateText10
            // 
            this.certificateText10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.certificateText10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.certificateText10.Location = new System.Drawing.Point(16, 0);
            this.certificateText10.Name = "certificateText10";
            this.certificateText10.Size = new System.Drawing.Size(352, 15);
            this.certificateText10.TabIndex = 1;
            this.certificateText10.Text = "certificateText10";
            // 
            // pnlGUITexts
            // 
            this.pnlGUITexts.BackColor = System.Drawing.Color.Transparent;
            this.pnlGUITexts.Controls.Add(this.comboBoxAvailableGUITexts);
            this.pnlGUITexts.Controls.Add(this.btnSelectSelectedGUITexts);
            this.pnlGUITexts.Controls.Add(this.btnSelectAllGUITexts);
            this.pnlGUITexts.Controls.Add(this.btnSaveSettings);
            this.pnlGUITexts.Controls.Add(this.panel1);
            this.pnlGUITexts.Controls.Add(this.groupBox1);
            this.pnlGUITexts.Location = new System.Drawing.Point(112, 96);
            this.pnlGUITexts.Name = "pnlGUITexts";
            this.pnlGUITexts.Size = new System.Drawing.Size(800, 568);
            this.pnlGUITexts.TabIndex = 1015;
            // 
            // comboBoxAvailableGUITexts
            // 
            this.comboBoxAvailableGUITexts.Location = new System.Drawing.Point(304, 520);
            this.comboBoxAvailableGUITexts.Name = "comboBoxAvailableGUITexts";
            this.comboBoxAvailableGUITexts.Size = new System.Drawing.Size(296, 22);
            this.comboBoxAvailableGUITexts.TabIndex = 1003;
            // 
            // btnSelectSelectedGUITexts
            // 
            this.btnSelectSelectedGUITexts.BackColor = System.Drawing.SystemColors.Control;
            this.btnSelectSelectedGUITexts.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelectSelectedGUITexts.BackgroundImage")));
            this.btnSelectSelectedGUITexts.ButtonType = "small";
            this.btnSelectSelectedGUITexts.DisplayFocusCues = false;
            this.btnSelectSelectedGUITexts.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnSelectSelectedGUITexts.ForeColor = System.Drawing.Color.Black;
            this.btnSelectSelectedGUITexts.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectSelectedGUITexts.Image")));
            this.btnSelectSelectedGUITexts.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSelectSelectedGUITexts.Location = new System.Drawing.Point(168, 504);
            this.btnSelectSelectedGUITexts.Name = "btnSelectSelectedGUITexts";
            this.btnSelectSelectedGUITexts.Size = new System.Drawing.Size(112, 48);
            this.btnSelectSelectedGUITexts.TabIndex = 1002;
            this.btnSelectSelectedGUITexts.Text = "Select only:";
            this.btnSelectSelectedGUITexts.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSelectSelectedGUITexts.Click += new System.EventHandler(this.btnSelectSelectedGUITexts_Click);
            // 
            // btnSelectAllGUITexts
            // 
            this.btnSelectAllGUITexts.BackColor = System.Drawing.SystemColors.Control;
            this.btnSelectAllGUITexts.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelectAllGUITexts.BackgroundImage")));
            this.btnSelectAllGUITexts.ButtonType = "small";
            this.btnSelectAllGUITexts.DisplayFocusCues = false;
            this.btnSelectAllGUITexts.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnSelectAllGUITexts.ForeColor = System.Drawing.Color.Black;
            this.btnSelectAllGUITexts.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectAllGUITexts.Image")));
            this.btnSelectAllGUITexts.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSelectAllGUITexts.Location = new System.Drawing.Point(16, 504);
            this.btnSelectAllGUITexts.Name = "btnSelectAllGUITexts";
            this.btnSelectAllGUITexts.Size = new System.Drawing.Size(112, 48);
            this.btnSelectAllGUITexts.TabIndex = 1001;
            this.btnSelectAllGUITexts.Text = "Select all";
            this.btnSelectAllGUITexts.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSelectAllGUITexts.Click += new System.EventHandler(this.btnSelectAllGUITexts_Click);
            // 
            // pnlCertificateTexts
            // 
            this.pnlCertificateTexts.BackColor = System.Drawing.Color.Transparent;
            this.pnlCertificateTexts.Controls.Add(this.btnSaveCertificateTexts);
            this.pnlCertificateTexts.Controls.Add(this.panel2);
            this.pnlCertificateTexts.Controls.Add(this.gpCertificateTexts);
            this.pnlCertificateTexts.Location = new System.Drawing.Point(112, 96);
            this.pnlCertificateTexts.Name = "pnlCertificateTexts";
            this.pnlCertificateTexts.Size = new System.Drawing.Size(800, 568);
            this.pnlCertificateTexts.TabIndex = 1016;
            // 
            // btnSaveCertificateTexts
            // 
            this.btnSaveCertificateTexts.BackColor = System.Drawing.SystemColors.Control;
            this.btnSaveCertificateTexts.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSaveCertificateTexts.BackgroundImage")));
            this.btnSaveCertificateTexts.ButtonType = "small";
            this.btnSaveCertificateTexts.DisplayFocusCues = false;
            this.btnSaveCertificateTexts.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnSaveCertificateTexts.ForeColor = System.Drawing.Color.Black;
            this.btnSaveCertificateTexts.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveCertificateTexts.Image")));
            this.btnSaveCertificateTexts.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSaveCertificateTexts.Location = new System.Drawing.Point(664, 504);
            this.btnSaveCertificateTexts.Name = "btnSaveCertificateTexts";
            this.btnSaveCertificateTexts.Size = new System.Drawing.Size(112, 48);
            this.btnSaveCertificateTexts.TabIndex = 1015;
            this.btnSaveCertificateTexts.Text = "Save [F2]";
            this.btnSaveCertificateTexts.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSaveCertificateTexts.Click += new System.EventHandler(this.btnSaveCertificateTexts_Click);
            // 
            // panelInvisibleTexts
            // 
            this.panelInvisibleTexts.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.panelInvisibleTexts.Controls.Add(this._ExitSure);
            this.panelInvisibleTexts.Controls.Add(this._Confirmation);
            this.panelInvisibleTexts.Controls.Add(this.label5);
            this.panelInvisibleTexts.Controls.Add(this.label7);
            this.panelInvisibleTexts.Controls.Add(this.label6);
            this.panelInvisibleTexts.Location = new System.Drawing.Point(56, 224);
            this.panelInvisibleTexts.Name = "panelInvisibleTexts";
            this.panelInvisibleTexts.Size = new System.Drawing.Size(376, 344);
            this.panelInvisibleTexts.TabIndex = 2;
            this.panelInvisibleTexts.Visible = false;
            // 
            // _ExitSure
            // 
            this._ExitSure.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            this._ExitSure.Location = new System.Drawing.Point(8, 8);
            this._ExitSure.Name = "_ExitSure";
            this._ExitSure.TabIndex = 1017;
            this._ExitSure.Text = "Are you sure you wish to exit (did you save your changes?)";
            // 
            // _Confirmation
            // 
            this._Confirmation.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            this._Confirmation.Location = new System.Drawing.Point(8, 32);
            this._Confirmation.Name = "_Confirmation";
            this._Confirmation.TabIndex = 1018;
            this._Confirmation.Text = "Confirmation";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            this.label5.Location = new System.Drawing.Point(8, 56);
            this.label5.Name = "label5";
            this.label5.TabIndex = 1018;
            this.label5.Text = "-";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            this.label7.Location = new System.Drawing.Point(8, 104);
            this.label7.Name = "label7";
            this.label7.TabIndex = 1021;
            this.label7.Text = "-";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            this.label6.Location = new System.Drawing.Point(8, 80);
            this.label6.Name = "label6";
            this.label6.TabIndex = 1019;
            this.label6.Text = "-";
            // 
            // pnlValveAttributeTexts
            // 
            this.pnlValveAttributeTexts.BackColor = System.Drawing.Color.Transparent;
            this.pnlValveAttributeTexts.Controls.Add(this.btnSaveValveAttributeTexts);
            this.pnlValveAttributeTexts.Controls.Add(this.panel3);
            this.pnlValveAttributeTexts.Controls.Add(this.groupBox2);
            this.pnlValveAttributeTexts.Location = new System.Drawing.Point(112, 96);
            this.pnlValveAttributeTexts.Name = "pnlValveAttributeTexts";
            this.pnlValveAttributeTexts.Size = new System.Drawing.Size(800, 568);
            this.pnlValveAttributeTexts.TabIndex = 1017;
            // 
            // btnSaveValveAttributeTexts
            // 
            this.btnSaveValveAttributeTexts.BackColor = System.Drawing.SystemColors.Control;
            this.btnSaveValveAttributeTexts.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSaveValveAttributeTexts.BackgroundImage")));
            this.btnSaveValveAttributeTexts.ButtonType = "small";
            this.btnSaveValveAttributeTexts.DisplayFocusCues = false;
            this.btnSaveValveAttributeTexts.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnSaveValveAttributeTexts.ForeColor = System.Drawing.Color.Black;
            this.btnSaveValveAttributeTexts.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveValveAttributeTexts.Image")));
            this.btnSaveValveAttributeTexts.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSaveValveAttributeTexts.Location = new System.Drawing.Point(664, 504);
            this.btnSaveValveAttributeTexts.Name = "btnSaveValveAttributeTexts";
            this.btnSaveValveAttributeTexts.Size = new System.Drawing.Size(112, 48);
            this.btnSaveValveAttributeTexts.TabIndex = 1001;
            this.btnSaveValveAttributeTexts.Text = "Save [F2]";
            this.btnSaveValveAttributeTexts.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSaveValveAttributeTexts.Click += new System.EventHandler(this.btnSaveValveAttributeTexts_Click);
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Controls.Add(this.valveAttributeText20);
            this.panel3.Controls.Add(this.valveAttributeText10);
            this.panel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel3.Location = new System.Drawing.Point(16, 80);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(758, 392);
            this.panel3.TabIndex = 14;
            // 
            // valveAttributeText20
            // 
            this.valveAttributeText20.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.valveAttributeText20.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.valveAttributeText20.Location = new System.Drawing.Point(376, 0);
            this.valveAttributeText20.Name = "valveAttributeText20";
            this.valveAttributeText20.Size = new System.Drawing.Size(352, 15);
            this.valveAttributeText20.TabIndex = 0;
            this.valveAttributeText20.Text = "valveAttributeText20";
            // 
            // valveAttributeText10
            // 
            this.valveAttributeText10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.valveAttributeText10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.valveAttributeText10.Location = new System.Drawing.Point(16, 0);
            this.valveAttributeText10.Name = "valveAttributeText10";
            this.valveAttributeText10.ReadOnly = true;
            this.valveAttributeText10.Size = new System.Drawing.Size(352, 15);
            this.valveAttributeText10.TabIndex = 1;
            this.valveAttributeText10.Text = "valveAttributeText10";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.cbLanguagesValveAttribute);
            this.groupBox2.Location = new System.Drawing.Point(8, 32);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(776, 448);
            this.groupBox2.TabIndex = 999;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Valve attribute languages";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(776, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 21);
            this.label3.TabIndex = 33;
            this.label3.Text = "Language 4";
            this.label3.Visible = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(16, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(256, 21);
            this.label4.TabIndex = 29;
            this.label4.Text = "Reference language";
            // 
            // cbLanguagesValveAttribute
            // 
            this.cbLanguagesValveAttribute.Location = new System.Drawing.Point(376, 16);
            this.cbLanguagesValveAttribute.Name = "cbLanguagesValveAttribute";
            this.cbLanguagesValveAttribute.Size = new System.Drawing.Size(296, 22);
            this.cbLanguagesValveAttribute.TabIndex = 1013;
            this.cbLanguagesValveAttribute.SelectedIndexChanged += new System.EventHandler(this.cbLanguagesValveAttribute_SelectedIndexChanged);
            // 
            // form_guilanguagesettings
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1020, 764);
            this.Controls.Add(this.lblTekstBalk1);
            this.Controls.Add(this.pbLogo1);
            this.Controls.Add(this.panelButtonBack);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lblBalk4);
            this.Controls.Add(this.lblBalk3);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblBalk2);
            this.Controls.Add(this.lblBalk1);
            this.Controls.Add(this.panelInvisibleTexts);
            this.Controls.Add(this.pnlGUIReportSelection);
            this.Controls.Add(this.pnlCertificateTexts);
            this.Controls.Add(this.pnlValveAttributeTexts);
            this.Controls.Add(this.pnlGUITexts);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Name = "form_guilanguagesettings";
            this.Text = "CRS.net";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_guilanguagesettings_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.form_guilanguagesettings_KeyPress);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panelButtonBack.ResumeLayout(false);
            this.pnlGUIReportSelection.ResumeLayout(false);
            this.gpCertificateTexts.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnlGUITexts.ResumeLayout(false);
            this.pnlCertificateTexts.ResumeLayout(false);
            this.panelInvisibleTexts.ResumeLayout(false);
            this.pnlValveAttributeTexts.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion


        /// <summary>
        /// Escape acts like the Back button; F2 presses the save button of whichever edit panel is
        /// showing.
        /// </summary>
        private void form_guilanguagesettings_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                BackToMenu();
            }

            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                // Each button is hidden with its parent panel, and every panel switch hides the
                // other two, so at most one branch can match; on the selection panel none does and
                // F2 does nothing.
                if (btnSaveCertificateTexts.Visible)
                {
                    btnSaveCertificateTexts.PerformClick();
                }
                else if (btnSaveSettings.Visible)
                {
                    btnSaveSettings.PerformClick();
                }
                else if (btnSaveValveAttributeTexts.Visible)
                {
                    btnSaveValveAttributeTexts.PerformClick();
                }
            }
        }

        private void form_guilanguagesettings_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter is marked handled so the focused control ignores it, and a Tab is sent instead
            // to move focus to the next field.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Applies the standard look, then translates the form and each container under a key made
        /// of form name plus container name, e.g. "form_guilanguagesettings.pnlGUITexts".
        /// </summary>
        private void InitSettings()
        {
            c_general.AdjustStandardGUI(this);
         
            // Local rekening houden met ingebouwde taal
            c_language.SetLanguageTexts(this.Name,this);
            c_language.SetLanguageTexts(this.Name + "." + this.groupBox1.Name, this.groupBox1);
            c_language.SetLanguageTexts(this.Name + "." + this.panelButtonBack.Name, this.panelButtonBack);
            c_language.SetLanguageTexts(this.Name + "." + this.panelInvisibleTexts.Name, this.panelInvisibleTexts);
            c_language.SetLanguageTexts(this.Name + "." + this.pnlGUIReportSelection.Name, this.pnlGUIReportSelection);
            c_language.SetLanguageTexts(this.Name + "." + this.pnlValveAttributeTexts.Name, this.pnlValveAttributeTexts);
            c_language.SetLanguageTexts(this.Name + "." + this.pnlGUITexts.Name, this.pnlGUITexts);
            c_language.SetLanguageTexts(this.Name + "." + this.pnlCertificateTexts.Name, this.pnlCertificateTexts);


            // Designer leaves all three edit panels visible, so the start state is forced here:
            // selection panel on top, edit panels hidden.
            pnlGUIReportSelection.Visible = true;
            pnlGUITexts.Visible = 
                pnlCertificateTexts.Visible = 
                pnlValveAttributeTexts.Visible = false;

        }

        private void btnBack_Click(object sender, System.EventArgs e)
        {
            BackToMenu();
        }

        /// <summary>
        /// Two levels of back. From an edit panel it asks for confirmation and returns to the
        /// selection panel; from the selection panel it leaves the form.
        /// </summary>
        private void BackToMenu()
        {
            if (!pnlGUIReportSelection.Visible)
            {
                // Both strings come from the hidden labels, so the question appears in the active
                // GUI language.
                if (MessageBox.Show(_ExitSure.Text, _Confirmation.Text,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    pnlGUIReportSelection.Visible = true;
                    pnlGUITexts.Visible =
                        pnlCertificateTexts.Visible =
                        pnlValveAttributeTexts.Visible = false;
                    btnGUITexts.Focus();
                }
            }
            else
            {
                // Opens the settings menu as a child of the same MDI parent before closing this
                // form, so the parent never ends up without a screen.
                form_settingsmenu fsm = new form_settingsmenu();
                fsm.MdiParent = this.MdiParent;
                fsm.Show();
                this.Close();
            }
        }

        /// <summary>
        /// Reads the language names from the c_enum.Language enum, so a language added there shows
        /// up here with no change to this form.
        /// </summary>
        private void SetAvailableLanguages()
        {
         cbLanguages.Items.Clear();
         foreach ( string langName in Enum.GetNames(typeof(c_enum.Language)))
         {
             if (langName != "reference")
             {
                 // Every non-reference name is added and SelectedIndex is reset to 0 after each
                 // one, so SelectedIndexChanged fires on the first add and
                 // cbLanguages_SelectedIndexChanged loads that language into panel1. Each click on
                 // the GUI texts button clears the list first and fills it again, so no duplicates
                 // appear and the reload runs on every visit.
                 cbLanguages.Items.Add(langName);
               // Later adds set the index to 0 again, which it already is, so no further change
               // event is raised.
               cbLanguages.SelectedIndex = 0;
             }
         }
        }

        private void SetAvailableLanguagesValveAttributes()
        {
            cbLanguagesValveAttribute.Items.Clear();
            foreach (string langName in Enum.GetNames(typeof(c_enum.Language)))
            {
                if (langName != "reference")
                {
                    // Same pattern as SetAvailableLanguages: the first add with SelectedIndex = 0
                    // triggers the valve attribute reload for panel3, and each visit to the
                    // valve attribute screen refills the cleared list without duplicates.
                    cbLanguagesValveAttribute.Items.Add(langName);
                    cbLanguagesValveAttribute.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Asks c_language to fill panel1's second column with the chosen language; this also runs
        /// when SetAvailableLanguages adds its first item.
        /// </summary>
        private void cbLanguages_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string selectedLanguage = cbLanguages.SelectedItem.ToString();
            c_language.UpdateSecondLanguage(panel1, selectedLanguage);
        }

        private void cbLanguagesValveAttribute_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string selectedLanguage = cbLanguagesValveAttribute.SelectedItem.ToString();
            c_language.UpdateSecondLanguageValveAttribute(panel3, selectedLanguage);
        }

        /// <summary>
        /// The rows are placed before the language list is filled, because filling it raises the
        /// change event that loads texts into panel1.
        /// </summary>
        private void btnGUITexts_Click(object sender, System.EventArgs e)
        {
            pnlGUIReportSelection.Visible = false;
            pnlCertificateTexts.Visible = pnlValveAttributeTexts.Visible = false;
            pnlGUITexts.Visible = true;

            // The template positions give the column origins, the reference column at x=16 and the
            // edited column at x=376, both at y=0, with 5 extra pixels between rows.
            c_language.PlaceLanguageTextBoxes(panel1,
                language10.Location.X,
                language10.Location.Y,
                language20.Location.X,
                language20.Location.Y,
                language10.Height,
                5,                  // Extra distance added
                language10.Size,
                language10.BorderStyle);

            SetAvailableLanguages();
            // Rebinds the form chooser on every visit, so its selection starts at the first entry
            // each time.
            InitSelectionGUITexts();
        }

        /// <summary>
        /// Certificate texts have no language choice: the rows are placed and no combo box is
        /// filled.
        /// </summary>
        private void btnCertificateTexts_Click(object sender, System.EventArgs e)
        {
            pnlGUIReportSelection.Visible = false;
            pnlGUITexts.Visible = pnlValveAttributeTexts.Visible = false;
            pnlCertificateTexts.Visible = true;

            c_language.PlaceCertificateTextBoxes(panel2,
                certificateText10.Location.X,
                certificateText10.Location.Y,
                certificateDescription10.Location.X,
                certificateDescription10.Location.Y,
                certificateText10.Height,
                5,                  // Extra distance added
                certificateText10.Size,
                certificateText10.BorderStyle);
        }

        /// <summary>
        /// Mirrors the GUI texts flow, using panel3 and the valve attribute templates and then the
        /// valve attribute language list.
        /// </summary>
        private void btnValveAttributesTexts_Click(object sender, EventArgs e)
        {
            pnlGUIReportSelection.Visible = false;
            pnlGUITexts.Visible = pnlCertificateTexts.Visible = false;
            pnlValveAttributeTexts.Visible = true;

            c_language.PlaceValveAttribteTextBoxes(panel3,
                valveAttributeText10.Location.X,
                valveAttributeText10.Location.Y,
                valveAttributeText20.Location.X,
                valveAttributeText20.Location.Y,
                valveAttributeText10.Height,
                5,                  // Extra distance added
                valveAttributeText10.Size,
                valveAttributeText10.BorderStyle);

            SetAvailableLanguagesValveAttributes();
        }

        private void btnSaveSettings_Click(object sender, System.EventArgs e)
        {
				 ActionLogItem.AddLogItem("Language settings - SAVE button pressed for GUI texts");
            SaveSettings();
        }

        /// <summary>
        /// Writes panel1's edited column under the selected language into "all_languages.mdb", then
        /// re-reads settings before going back.
        /// </summary>
        private void SaveSettings()
        {
            string selectedLanguage = cbLanguages.SelectedItem.ToString();

            c_language.SaveLanguage(panel1,
                selectedLanguage,
                "all_languages.mdb");

            c_registry.InitSettings();
            
            // The GUI texts panel is still showing here, so BackToMenu asks the exit question;
            // answering No leaves the user on the edit panel after the save.
            BackToMenu();
        }

        private void btnSaveCertificateTexts_Click(object sender, System.EventArgs e)
        {
				 ActionLogItem.AddLogItem("Language settings - SAVE button pressed for certificate texts");

            c_language.SaveCertificateTexts(panel2);

            // Unlike the other two save paths, this one also re-runs c_language's initialisation
            // after writing.
            c_language.InitSettings();
            c_registry.InitSettings();
         
            BackToMenu();
        }

        private void btnSaveValveAttributeTexts_Click(object sender, EventArgs e)
        {
            ActionLogItem.AddLogItem("Language settings - SAVE button pressed for valve attribute texts");

            // Saves under the language chosen in the valve attribute list, not the one in
            // cbLanguages.
            string selectedLanguage = cbLanguagesValveAttribute.SelectedItem.ToString();

            c_language.SaveLanguageValveAttribute(panel3, selectedLanguage);

            c_registry.InitSettings();

            BackToMenu();
        }

        /// <summary>
        /// Each AddValue pairs the caption shown to the user with the form name used to look up
        /// that form's GUI texts.
        /// </summary>
        private void InitSelectionGUITexts()
        {
            ArrayList comboData = new ArrayList();
            comboData.Add(new AddValue("About", "form_aboutmenu"));
            comboData.Add(new AddValue("Automatic safety test settings", "form_autosafetysettings"));
            comboData.Add(new AddValue("AVPS control settings", "form_avpscontrolsettings"));
            comboData.Add(new AddValue("AVPS menu", "form_avpsmenu"));
            comboData.Add(new AddValue("AVPS properties", "form_avpsproperties"));
            comboData.Add(new AddValue("Backup databases", "form_backupsettings"));
            comboData.Add(new AddValue("Manual bubble count", "form_bubbleleakage"));
            comboData.Add(new AddValue("Sensor calibration", "form_calibratesensor"));
            comboData.Add(new AddValue("Certificate completion general", "form_certificatecompletion"));
            comboData.Add(new AddValue("Certificate completion pressure drop measurement", "form_certificatecompletionpressuredropmeasurementtest"));
            comboData.Add(new AddValue("Control valve menu", "form_controlvalvemenu"));
            comboData.Add(new AddValue("control valve properties", "form_cv_avps_properties"));
            comboData.Add(new AddValue("Test tolerances", "form_deviationsettings"));
            comboData.Add(new AddValue("Graph settings", "form_graphsettings"));
            comboData.Add(new AddValue("GUI and language settings", "form_guilanguagesettings"));
            comboData.Add(new AddValue("Hardware settings", "form_hardwaresettings"));
            comboData.Add(new AddValue("Intro", "form_intro"));
            comboData.Add(new AddValue("Leakage criteria", "form_leakagecriteria"));
            comboData.Add(new AddValue("Login", "form_login"));
            comboData.Add(new AddValue("Main menu", "form_mainmenu"));
            comboData.Add(new AddValue("Maintenance log", "form_maintenancelog"));
            comboData.Add(new AddValue("Miscellaneous settings", "form_miscellaneoussettings"));
            comboData.Add(new AddValue("O-rings incl. prop. control settings", "form_oringsettings"));
            comboData.Add(new AddValue("Pressure drop measurement general", "form_pressuredropmeasurementmenu"));
            comboData.Add(new AddValue("Pressure vacuum menu", "form_pressurevacuummenu"));
            comboData.Add(new AddValue("Unit and roundings", "form_roundingsettings"));
            comboData.Add(new AddValue("Safety valve menu", "form_safetyvalvemenu"));
            comboData.Add(new AddValue("Select certificate template", "form_selectcertificatetemplate"));
            comboData.Add(new AddValue("Selecte test type", "form_selecttesttype"));
            comboData.Add(new AddValue("Select valve", "form_selectvalve"));
            comboData.Add(new AddValue("Select valvetype", "form_selectvalvetype"));
            comboData.Add(new AddValue("Select set pressure", "form_setpressure"));
            comboData.Add(new AddValue("Settings menu general", "form_settingsmenu"));
            comboData.Add(new AddValue("Shut-off valve menu", "form_shutoffvalvemenu"));
            comboData.Add(new AddValue("Select test pressure", "form_testpressure"));
            comboData.Add(new AddValue("Testscreen general", "form_testscreen"));
            comboData.Add(new AddValue("Testscreen AVPS", "form_testscreenavps"));
            comboData.Add(new AddValue("Testscreen bubble test", "form_testscreenbubble"));
            comboData.Add(new AddValue("Testscreen control valve", "form_testscreencv"));
            comboData.Add(new AddValue("Testscreen pressure drop measurement", "form_testscreenpressuredropmeasurement"));
            comboData.Add(new AddValue("User settings", "form_usersettings"));
            comboData.Add(new AddValue("Valve management", "form_valvemanagement"));
				  comboData.Add(new AddValue("Report generator", "form_reportgenerator"));


            // Binding the list and naming "Display" and "Value" makes the combo show captions
            // while SelectedValue returns the form name.
            comboBoxAvailableGUITexts.DataSource = comboData;
            comboBoxAvailableGUITexts.DisplayMember = "Display";
            comboBoxAvailableGUITexts.ValueMember = "Value";
        }


        /// <summary>
        /// Fetches the texts that belong to the chosen form and has panel1 show only those, in the
        /// currently selected language.
        /// </summary>
        private void btnSelectSelectedGUITexts_Click(object sender, System.EventArgs e)
        {
            Array arr = c_language.GetGuiTextsForMenu(comboBoxAvailableGUITexts.SelectedValue.ToString());

            c_language.SetSelectedMenuText(panel1, arr, cbLanguages.SelectedItem.ToString());

        }

        /// <summary>
        /// Undoes a "Select only" filter by showing every GUI text again for the current language.
        /// </summary>
        private void btnSelectAllGUITexts_Click(object sender, System.EventArgs e)
        {
            c_language.ResetToAlTexts(panel1, cbLanguages.SelectedItem.ToString());
        }

    }
}
