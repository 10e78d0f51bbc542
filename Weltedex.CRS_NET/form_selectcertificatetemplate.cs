/*
 * Shows a full-screen picker of report templates and hands the chosen one back through the Report
 * property. Every way out (Select, double-click, Enter, New/F1, Back/Esc) goes through
 * SelectReport, which stores the result, sets DialogResult and raises BackToMenu so the host can
 * leave the screen. New returns a placeholder with id -1, and Back returns one with id -99. Delete
 * removes the selected template, then follows the names "name_2", "name_3" and so on through the
 * full list, deleting each further page and its items.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Weltedex.ReportGenerator;
using Weltedex.Customer;
using System.Data.SqlTypes;

namespace Weltedex.CRS_NET
{
	public partial class form_selectcertificatetemplate : BaseForm
	{
		internal System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblBalk2;
		private System.Windows.Forms.Label lblBalk1;
		private System.Windows.Forms.Label lblBalk4;
		private System.Windows.Forms.Label lblBalk3;
		internal System.Windows.Forms.Panel panelButtonBack;
		private CRS_Button btnBack;
		private CRS_Button btnSelect;
		private System.Windows.Forms.ListBox lbReports;
		private CRS_Button btnNew;
		private CRS_Button btnDelete;
		private Panel panelInvisibleTexts;
		private Label _DeleteAreYouSure;
		private Label _Warning;
    private ReportData _Report;
    public ReportData Report
    {
      get { return _Report; }
    }

    /// <summary>
    /// Holds the unfiltered list, so GetNextPageId and GetReportName can find the underscore-named
    /// pages that the list box hides.
    /// </summary>
    private ArrayList allReports;

		private System.ComponentModel.Container components = null;

    public form_selectcertificatetemplate(ArrayList reports)
    {
      InitializeComponent();
      // When this flag is set, InitSettings is skipped and _Report stays null until something is
      // selected.
      if (!c_general.blnRestrictConstruction)
      {
        InitSettings();
      }
      SetReports(reports);
      allReports = reports;
    }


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

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(form_selectcertificatetemplate));
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.lbReports = new System.Windows.Forms.ListBox();
      this.lblBalk2 = new System.Windows.Forms.Label();
      this.lblBalk1 = new System.Windows.Forms.Label();
      this.lblBalk4 = new System.Windows.Forms.Label();
      this.lblBalk3 = new System.Windows.Forms.Label();
      this.lblTitle = new System.Windows.Forms.Label();
      this.panelButtonBack = new System.Windows.Forms.Panel();
			this.btnBack = new Weltedex.CRS_NET.CRS_Button();
			this.btnSelect = new Weltedex.CRS_NET.CRS_Button();
			this.btnNew = new Weltedex.CRS_NET.CRS_Button();
			this.btnDelete = new Weltedex.CRS_NET.CRS_Button();
			this.panelInvisibleTexts = new System.Windows.Forms.Panel();
			this._Warning = new System.Windows.Forms.Label();
			this._DeleteAreYouSure = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.panelButtonBack.SuspendLayout();
			this.panelInvisibleTexts.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.lbReports);
			this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F);
			this.groupBox1.Location = new System.Drawing.Point(240, 136);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(552, 416);
			this.groupBox1.TabIndex = 999;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Select report template";
			// 
			// lbReports
			// 
			this.lbReports.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbReports.ItemHeight = 14;
			this.lbReports.Location = new System.Drawing.Point(32, 40);
			this.lbReports.Name = "lbReports";
			this.lbReports.Size = new System.Drawing.Size(488, 352);
			this.lbReports.TabIndex = 0;
			this.lbReports.TabStop = false;
			this.lbReports.UseTabStops = false;
			this.lbReports.SelectedIndexChanged += new System.EventHandler(this.lbReports_SelectedIndexChanged);
			this.lbReports.DoubleClick += new System.EventHandler(this.lbReports_DoubleClick);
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
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 20.25F);
			this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(66)), ((System.Byte)(110)));
			this.lblTitle.Location = new System.Drawing.Point(80, 16);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(408, 32);
			this.lblTitle.TabIndex = 1004;
			this.lblTitle.Text = "Report template";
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
			this.btnBack.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnBack.DisplayFocusCues = false;
			this.btnBack.Font = new System.Drawing.Font("Tahoma", 9F);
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
			// btnSelect
			// 
			this.btnSelect.BackColor = System.Drawing.SystemColors.Control;
			this.btnSelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelect.BackgroundImage")));
			this.btnSelect.ButtonType = "small";
			this.btnSelect.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnSelect.DisplayFocusCues = false;
			this.btnSelect.Enabled = false;
			this.btnSelect.Font = new System.Drawing.Font("Tahoma", 9F);
			this.btnSelect.ForeColor = System.Drawing.Color.Black;
			this.btnSelect.Image = ((System.Drawing.Image)(resources.GetObject("btnSelect.Image")));
			this.btnSelect.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnSelect.Location = new System.Drawing.Point(592, 568);
			this.btnSelect.Name = "btnSelect";
			this.btnSelect.Size = new System.Drawing.Size(112, 48);
			this.btnSelect.TabIndex = 1026;
			this.btnSelect.TabStop = false;
			this.btnSelect.Text = "Select [Enter]";
			this.btnSelect.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnSelect.UseVisualStyleBackColor = false;
			this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
			// 
			// btnNew
			// 
			this.btnNew.BackColor = System.Drawing.SystemColors.Control;
			this.btnNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNew.BackgroundImage")));
			this.btnNew.ButtonType = "small";
			this.btnNew.DisplayFocusCues = false;
			this.btnNew.Font = new System.Drawing.Font("Tahoma", 9F);
			this.btnNew.ForeColor = System.Drawing.Color.Black;
			this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
			this.btnNew.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnNew.Location = new System.Drawing.Point(464, 568);
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(112, 48);
			this.btnNew.TabIndex = 1028;
			this.btnNew.Text = "New [F1]";
			this.btnNew.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnNew.UseVisualStyleBackColor = false;
			this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.BackColor = System.Drawing.SystemColors.Control;
			this.btnDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.BackgroundImage")));
			this.btnDelete.ButtonType = "small";
			this.btnDelete.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnDelete.DisplayFocusCues = false;
			this.btnDelete.Font = new System.Drawing.Font("Tahoma", 9F);
			this.btnDelete.ForeColor = System.Drawing.Color.Black;
			this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
			this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnDelete.Location = new System.Drawing.Point(336, 568);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(112, 48);
			this.btnDelete.TabIndex = 1029;
			this.btnDelete.TabStop = false;
			this.btnDelete.Text = "Delete [F8]";
			this.btnDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnDelete.UseVisualStyleBackColor = false;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// panelInvisibleTexts
			// 
			this.panelInvisibleTexts.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.panelInvisibleTexts.Controls.Add(this._Warning);
			this.panelInvisibleTexts.Controls.Add(this._DeleteAreYouSure);
			this.panelInvisibleTexts.Location = new System.Drawing.Point(744, 176);
			this.panelInvisibleTexts.Name = "panelInvisibleTexts";
			this.panelInvisibleTexts.Size = new System.Drawing.Size(200, 288);
			this.panelInvisibleTexts.TabIndex = 1030;
			this.panelInvisibleTexts.Visible = false;
			// 
			// _Warning
			// 
			this._Warning.BackColor = System.Drawing.Color.Yellow;
			this._Warning.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this._Warning.Location = new System.Drawing.Point(16, 24);
			this._Warning.Name = "_Warning";
			this._Warning.Size = new System.Drawing.Size(168, 16);
			this._Warning.TabIndex = 1;
			this._Warning.Text = "Warning";
			// 
			// _DeleteAreYouSure
			// 
			this._DeleteAreYouSure.BackColor = System.Drawing.Color.Yellow;
			this._DeleteAreYouSure.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this._DeleteAreYouSure.Location = new System.Drawing.Point(16, 8);
			this._DeleteAreYouSure.Name = "_DeleteAreYouSure";
			this._DeleteAreYouSure.Size = new System.Drawing.Size(168, 16);
			this._DeleteAreYouSure.TabIndex = 0;
			this._DeleteAreYouSure.Text = "The selected report template will be deleted, are you sure ?";
			// 
			// form_selectcertificatetemplate
			// 
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(1020, 764);
			this.Controls.Add(this.panelInvisibleTexts);
			this.Controls.Add(this.panelButtonBack);
			this.Controls.Add(this.lblBalk4);
			this.Controls.Add(this.lblBalk3);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.lblBalk2);
			this.Controls.Add(this.lblBalk1);
			this.Controls.Add(this.btnNew);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.btnSelect);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Tahoma", 9F);
			this.Name = "form_selectcertificatetemplate";
			this.Text = "form_oringsettings";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_guilanguagesettings_KeyDown);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.form_guilanguagesettings_KeyPress);
			this.groupBox1.ResumeLayout(false);
			this.panelButtonBack.ResumeLayout(false);
			this.panelInvisibleTexts.ResumeLayout(false);
			this.ResumeLayout(false);

    }


    private void form_guilanguagesettings_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Escape)
      {
        Back();
      }

			if (e.KeyCode == Keys.F1)
			{
				// F1 acts like New and returns the id -1 placeholder.
				SelectReport(new ReportData(-1, String.Empty, -1));
			}

			if (e.KeyCode == Keys.F8)
			{
				btnDelete.PerformClick();
			}


    }

    private void form_guilanguagesettings_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      if (e.KeyChar == '\r') // Enter
			{
        // Enter is swallowed everywhere but only selects when the list has focus.
        e.Handled = true;
        if (lbReports.Focused)
        {
          btnSelect_Click(null, null);
        }
      }
    }

    private void SetReports(ArrayList reports)
    {
			lbReports.Items.Clear();
			foreach (ReportData report in reports)
			{
				// Only show the reports without an underscore in the name
				if (report.Name.IndexOf("_") == -1)
				{
					// Only type 4 templates are listed; underscore names are further pages that
					// Delete reaches through GetNextPageId.
					if (report.TestTypeId == 4)
						lbReports.Items.Add(report);
				}
			}
			
			
			

      // Selecting the first item fires SelectedIndexChanged, which enables Select and Delete. With
      // an empty list, Select keeps its disabled design state and focus moves to New.
      if (lbReports.Items.Count > 0)
      {
        lbReports.SelectedIndex = 0;
        lbReports.Select();
      }
      else
      {
        btnNew.Select();
      }
    }

    private void InitSettings()
    {
      c_general.AdjustStandardGUI(this);
      _Report = new ReportData(-1, String.Empty, -1);
    }

    public event Utils.BackToMenuEventHandler BackToMenu;

    private void btnBack_Click(object sender, System.EventArgs e)
    {
      Back();
    }

    private void Back()
    {
      // SelectReport stores the -99 placeholder, sets OK and raises BackToMenu. The Cancel set
      // next overrides that result, and CloseForm raises BackToMenu again.
      SelectReport(new ReportData(-99, String.Empty, -99));
      this.DialogResult = DialogResult.Cancel;
      CloseForm();
    }

    private void CloseForm()
    {
      // With no subscriber, nothing leaves the screen here, and the result is only readable
      // through Report and DialogResult.
      if (BackToMenu != null)
      {
        BackToMenu(this, new EventArgs());
      }
    }

    private void btnSelect_Click(object sender, System.EventArgs e)
    {
      SelectReport((ReportData)this.lbReports.SelectedItem);
    }

    private void lbReports_DoubleClick(object sender, System.EventArgs e)
    {
      SelectReport((ReportData)this.lbReports.SelectedItem);
    }

    private void btnNew_Click(object sender, System.EventArgs e)
    {
      SelectReport(new ReportData(-1, String.Empty, -1));
    }


    private void SelectReport(ReportData report)
    {
      _Report = report;
      DialogResult = DialogResult.OK;
      CloseForm();
    }

    /// <summary>
    /// After the user confirms, the selected template goes, with its further pages and the items
    /// placed on them.
    /// </summary>
    private void btnDelete_Click(object sender, System.EventArgs e)
    {
      ReportData report = (ReportData)this.lbReports.SelectedItem;
      if (MessageBox.Show(_DeleteAreYouSure.Text, _Warning.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
      {
        return;
      }
      string pageName = report.Name;
      int pageId = report.Id;
      // Example: deleting "Cert" (id 10) removes the items and report for 10, then looks up
      // "Cert_2". If that is id 11, it is deleted next, and the lookup moves on to "Cert_3". The
      // loop ends when no name matches and -1 comes back.
      while (pageId != -1)
      {
        ReportItems reportItems = new ReportItems();
        reportItems.ReportId = pageId;
        new Persistors.ReportItemsPersistor().Delete(reportItems);
        // Every page is deleted with the first page's TestTypeId.
        new Persistors.ReportPersistor().Delete(new ReportData(pageId, pageName, report.TestTypeId));
        pageId = GetNextPageId(pageName);
        if (pageId != -1) pageName = GetReportName(pageId);
      }
      // Only the first page is listed, so only it is removed here; allReports keeps the deleted
      // entries.
      lbReports.Items.Remove(report);
    }

    private string GetReportName(int reportId)
    {
      foreach (ReportData reportData in allReports)
      {
        if (reportData.Id == reportId) return reportData.Name;
      }
      // Returns empty when the id is not in allReports.
      return String.Empty;
    }

    private void lbReports_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Select and Delete are enabled exactly when an item is selected.
      this.btnSelect.Enabled = this.btnDelete.Enabled = this.lbReports.SelectedIndex > -1;
    }

    private int GetNextPageId(string _currentPageName)
    {
      string currentPageName = _currentPageName;
      string nextReportName = "";
      int positionOfUnderScore = currentPageName.IndexOf("_");
      if (positionOfUnderScore == -1)
      {
        nextReportName = currentPageName + "_2";
      }
      else
      {
        // Only the single character after the first underscore is parsed and incremented, e.g.
        // "Cert_2" becomes "Cert_3".
        nextReportName = currentPageName.Substring(0, positionOfUnderScore + 1) + (Convert.ToInt32(currentPageName.Substring(positionOfUnderScore + 1, 1)) + 1).ToString();
      }
      for (int i = 0; i < allReports.Count; i++)
      {
        ReportData reportData = (ReportData)allReports[i];
        if (reportData.Name == nextReportName)
        {
          return reportData.Id;
        }
      }
      // -1 is the end-of-chain signal that stops the loop in btnDelete_Click.
      return -1;
    }
  }
}
