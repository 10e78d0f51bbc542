/*
 * Lets the operator pick a shut-off valve diameter from the rows of table t_doorlaatoringopp, then
 * stores that row's test parameters in c_shutoffvalvetest and c_test and opens
 * form_shutoffvalvemenu. The constructor builds the controls, then InitSettings sets the COM port,
 * fills the diameter list through FillDudValveDiameter and starts the shop-air warning timer.
 * FillDudValveDiameter loads the rows into arrayLeakageCriteria in the same order as the list
 * items, so SelectValveDiameter can use the selected item index as the row index. Escape or Back
 * opens the main menu instead, and closing the form calls the warning control's Cleanup.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Weltedex.CRS_NET
{
	/// <summary>
	/// Summary description for form_shutoffvalve_properties.
	/// </summary>
	public class form_shutoffvalve_properties : Weltedex.CRS_NET.BaseForm
	{
		private System.Windows.Forms.Label lblTitle;
		internal System.Windows.Forms.Panel panelButtonBack;
		private CRS_NET.CRS_Button btnBack;
		/// <summary>
		/// Rows-by-11 grid of strings: column 0 is id, column 1 is the displayed diameter (mm when
		/// the unit is "DN", otherwise inch), and columns 2 to 10 follow the second query's select
		/// order, except that column 6 always holds inches.
		/// </summary>
		private System.Array arrayLeakageCriteria;
		internal System.Windows.Forms.Panel panelSelectDN;
		private CRS_NET.CRS_Button btnSelectValveDiameter;
		private System.Windows.Forms.DomainUpDown dudValveDiameter;
		private Weltedex.CRS_NET.UCshopAirWarning uCshopAirWarning;
		private System.Windows.Forms.Label labelSelectDN;

		private System.ComponentModel.Container components = null;

		public form_shutoffvalve_properties()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Must run after InitializeComponent, because it fills and focuses controls created
			// there.
			InitSettings();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(form_shutoffvalve_properties));
			this.lblTitle = new System.Windows.Forms.Label();
			this.panelButtonBack = new System.Windows.Forms.Panel();
			this.btnBack = new Weltedex.CRS_NET.CRS_Button();
			this.panelSelectDN = new System.Windows.Forms.Panel();
			this.btnSelectValveDiameter = new Weltedex.CRS_NET.CRS_Button();
			this.dudValveDiameter = new System.Windows.Forms.DomainUpDown();
			this.labelSelectDN = new System.Windows.Forms.Label();
			this.uCshopAirWarning = new Weltedex.CRS_NET.UCshopAirWarning();
			this.panelButtonBack.SuspendLayout();
			this.panelSelectDN.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(66)), ((System.Byte)(110)));
			this.lblTitle.Location = new System.Drawing.Point(80, 16);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(440, 32);
			this.lblTitle.TabIndex = 56;
			this.lblTitle.Text = "Shut off valve properties";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelButtonBack
			// 
			this.panelButtonBack.BackColor = System.Drawing.Color.Transparent;
			this.panelButtonBack.Controls.Add(this.btnBack);
			this.panelButtonBack.Location = new System.Drawing.Point(896, 704);
			this.panelButtonBack.Name = "panelButtonBack";
			this.panelButtonBack.Size = new System.Drawing.Size(128, 64);
			this.panelButtonBack.TabIndex = 1010;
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
			// panelSelectDN
			// 
			this.panelSelectDN.BackColor = System.Drawing.Color.Transparent;
			this.panelSelectDN.Controls.Add(this.btnSelectValveDiameter);
			this.panelSelectDN.Controls.Add(this.dudValveDiameter);
			this.panelSelectDN.Controls.Add(this.labelSelectDN);
			this.panelSelectDN.Location = new System.Drawing.Point(348, 218);
			this.panelSelectDN.Name = "panelSelectDN";
			this.panelSelectDN.Size = new System.Drawing.Size(325, 328);
			this.panelSelectDN.TabIndex = 1068;
			// 
			// btnSelectValveDiameter
			// 
			this.btnSelectValveDiameter.BackColor = System.Drawing.SystemColors.Control;
			this.btnSelectValveDiameter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelectValveDiameter.BackgroundImage")));
			this.btnSelectValveDiameter.DisplayFocusCues = false;
			this.btnSelectValveDiameter.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSelectValveDiameter.ForeColor = System.Drawing.Color.Black;
			this.btnSelectValveDiameter.Location = new System.Drawing.Point(32, 192);
			this.btnSelectValveDiameter.Name = "btnSelectValveDiameter";
			this.btnSelectValveDiameter.Size = new System.Drawing.Size(258, 50);
			this.btnSelectValveDiameter.TabIndex = 7;
			this.btnSelectValveDiameter.Text = "Select [Enter]";
			this.btnSelectValveDiameter.UseVisualStyleBackColor = false;
			this.btnSelectValveDiameter.Click += new System.EventHandler(this.btnSelectValveDiameter_Click);
			// 
			// dudValveDiameter
			// 
			this.dudValveDiameter.BackColor = System.Drawing.Color.WhiteSmoke;
			this.dudValveDiameter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dudValveDiameter.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dudValveDiameter.Location = new System.Drawing.Point(98, 104);
			this.dudValveDiameter.Name = "dudValveDiameter";
			this.dudValveDiameter.ReadOnly = true;
			this.dudValveDiameter.Size = new System.Drawing.Size(128, 40);
			this.dudValveDiameter.TabIndex = 5;
			this.dudValveDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.dudValveDiameter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dudValveDiameter_KeyDown);
			// 
			// labelSelectDN
			// 
			this.labelSelectDN.BackColor = System.Drawing.Color.Transparent;
			this.labelSelectDN.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelSelectDN.Location = new System.Drawing.Point(32, 16);
			this.labelSelectDN.Name = "labelSelectDN";
			this.labelSelectDN.Size = new System.Drawing.Size(258, 50);
			this.labelSelectDN.TabIndex = 4;
			this.labelSelectDN.Text = "Select valve diameter";
			this.labelSelectDN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// uCshopAirWarning
			// 
			this.uCshopAirWarning.AutoSize = true;
			this.uCshopAirWarning.BackColor = System.Drawing.Color.Transparent;
			this.uCshopAirWarning.Location = new System.Drawing.Point(70, 704);
			this.uCshopAirWarning.Name = "uCshopAirWarning";
			this.uCshopAirWarning.Size = new System.Drawing.Size(826, 31);
			this.uCshopAirWarning.TabIndex = 1069;
			this.uCshopAirWarning.Visible = false;
			// 
			// form_shutoffvalve_properties
			// 
			this.BackColor = System.Drawing.Color.LightGray;
			this.ClientSize = new System.Drawing.Size(1020, 764);
			this.Controls.Add(this.uCshopAirWarning);
			this.Controls.Add(this.panelButtonBack);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.panelSelectDN);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "form_shutoffvalve_properties";
			this.Text = "CRS.net";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.form_shutoffvalve_properties_FormClosing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_controlvalveproperties_KeyDown);
			this.panelButtonBack.ResumeLayout(false);
			this.panelSelectDN.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private void form_controlvalveproperties_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				BackToMainMenu();
			}
		}

		private void nudFieldPressure_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == (char) Keys.Enter)
			{
				e.Handled = true;
				// Swallows Enter and sends Tab instead, so Enter moves focus to the next control.
				SendKeys.Send("{TAB}");
			}
		}

		private void InitSettings()
		{
			c_general.AdjustStandardGUI(this);
		
			c_dataAcquisition.SetComport(c_registry.comPortShutoff);
			FillDudValveDiameter();
			// Appends the configured unit, giving for example "Select valve diameter [DN]".
			labelSelectDN.Text = labelSelectDN.Text + " " + "[" + c_registry.valveDiameterUnit + "]";

			// Initialisatie analoge inputsignalen
			c_analogInputModule.InitAnalogInputModules();

			uCshopAirWarning.StartTimer();

			// Selects the text and focuses the control, so the arrow keys and Enter work without a
			// click first.
			dudValveDiameter.Select(0, dudValveDiameter.Text.Length);
			dudValveDiameter.Focus();
		}
		private void FillDudValveDiameter()
		{
			string strSQL;
			OleDbConnection myConnection = new OleDbConnection(c_general.strNonDSN1);
			myConnection.Open();

			strSQL = "select count(*) as aantalCriteria";
			strSQL += " from t_doorlaatoringopp";
			OleDbCommand myCommand = new OleDbCommand(strSQL, myConnection);
			OleDbDataReader myReader = myCommand.ExecuteReader();
			myReader.Read();
			// The row count sets the first dimension, so the rows read by the second query fill
			// indices 0 to count-1.
			arrayLeakageCriteria = Array.CreateInstance(typeof(string), Convert.ToInt32(myReader["aantalCriteria"]), 11);
			myReader.Close();

			strSQL = "select id, doorlaatmm, doorlaatinch, cvcalculationvalue, cvbpm, oringdiametermm, preclampingforceton, unitno, maxhydraulicpressure, cylinderdiameter, systemleakage";
			strSQL += " from t_doorlaatoringopp";
			// Rows are ordered by inch size from largest to smallest, so item 0 is the largest
			// valve.
			strSQL += " order by doorlaatinch desc";
			myCommand = new OleDbCommand(strSQL, myConnection);
			myReader = myCommand.ExecuteReader();
			int i = 0;
			while (myReader.Read())
			{
				arrayLeakageCriteria.SetValue(myReader["id"].ToString(), i, 0);
				// Column 1 feeds the list text, so the unit chosen here decides what the operator
				// sees.
				if (c_registry.valveDiameterUnit == "DN")
				{
					arrayLeakageCriteria.SetValue(myReader["doorlaatmm"].ToString(), i, 1);
				}
				else
				{
					arrayLeakageCriteria.SetValue(myReader["doorlaatinch"].ToString(), i, 1);
				}
				arrayLeakageCriteria.SetValue(myReader["cvcalculationvalue"].ToString(), i, 2);
				arrayLeakageCriteria.SetValue(myReader["cvbpm"].ToString(), i, 3);
				arrayLeakageCriteria.SetValue(myReader["oringdiametermm"].ToString(), i, 4);
				arrayLeakageCriteria.SetValue(myReader["preclampingforceton"].ToString(), i, 5);
				arrayLeakageCriteria.SetValue(myReader["doorlaatinch"].ToString(), i, 6);
				arrayLeakageCriteria.SetValue(myReader["unitno"].ToString(), i, 7);
				arrayLeakageCriteria.SetValue(myReader["maxhydraulicpressure"].ToString(), i, 8);
				arrayLeakageCriteria.SetValue(myReader["cylinderdiameter"].ToString(), i, 9);
				arrayLeakageCriteria.SetValue(myReader["systemleakage"].ToString(), i, 10);
				i ++;
			}
			myReader.Close();

			myConnection.Close();

			for (int i2=0; i2<=arrayLeakageCriteria.GetUpperBound(0); i2++)
			{
				dudValveDiameter.Items.Insert(i2, arrayLeakageCriteria.GetValue(i2, 1).ToString());
			}
			// Preselects the last item, which is the smallest diameter because of the descending
			// sort.
			dudValveDiameter.SelectedIndex = arrayLeakageCriteria.GetUpperBound(0);
		}
		private void SelectValveDiameter()
		{
			if (dudValveDiameter.SelectedIndex != -1)
			{
				// The row index equals the list index; for example, selecting item 3 reads row 3.
				// The O-ring diameter is taken from column 2 (cvcalculationvalue), and the
				// uncorrected value below from column 4 (oringdiametermm).
				c_shutoffvalvetest.floatOringDiameter = Convert.ToSingle(arrayLeakageCriteria.GetValue(dudValveDiameter.SelectedIndex, 2));
				c_shutoffvalvetest.floatPreClampingForce = Convert.ToSingle(arrayLeakageCriteria.GetValue(dudValveDiameter.SelectedIndex, 5));
				c_shutoffvalvetest.unitno = Convert.ToInt32(arrayLeakageCriteria.GetValue(dudValveDiameter.SelectedIndex, 7));
				c_shutoffvalvetest.maxHydrolischeDruk = Convert.ToSingle(arrayLeakageCriteria.GetValue(dudValveDiameter.SelectedIndex, 8));
				c_shutoffvalvetest.cylinderDiameter = Convert.ToSingle(arrayLeakageCriteria.GetValue(dudValveDiameter.SelectedIndex, 9));
				c_shutoffvalvetest.systemLeakage = Convert.ToSingle(arrayLeakageCriteria.GetValue(dudValveDiameter.SelectedIndex, 10));
				// De ORD waarde moet gebruikt worden de calibratie en cv berekening
				c_shutoffvalvetest.floatOringDiameterUncorrected = Convert.ToSingle(arrayLeakageCriteria.GetValue(dudValveDiameter.SelectedIndex, 4));
			}
		}

		public void BackToMainMenu()
		{
			// Opens the main menu in the same MDI parent before this form closes.
			form_mainmenu frm = new form_mainmenu();
			frm.MdiParent = this.MdiParent;
			frm.Show();
			this.Close();
		}

		private void btnBack_Click(object sender, System.EventArgs e)
		{
			BackToMainMenu();
		}

		private void btnSelectValveDiameter_Click(object sender, System.EventArgs e)
		{
			SelectValveDiameter();
			// Builds the label for the test, for example "DN 50" in DN mode or "2 inch" otherwise.
			if (c_registry.valveDiameterUnit == "DN")
			{
				c_test.strValveDiameter = "DN " + dudValveDiameter.Text;
			}
			else
			{
				c_test.strValveDiameter = dudValveDiameter.Text + " inch";
			}

			// The parameters are stored before the menu form opens; it shares this form's MDI
			// parent, and this form then closes.
			form_shutoffvalvemenu frm = new form_shutoffvalvemenu();
			frm.MdiParent = this.MdiParent;
			frm.Show();
			this.Close();
		}

		private void dudValveDiameter_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				// Enter in the list runs the same path as the Select button.
				btnSelectValveDiameter.PerformClick();
			}
		}

		private void btnSelectAllowableLeakage_Click(object sender, System.EventArgs e)
		{
			// Forwards to the Select button's click, so it behaves the same as Select.
			btnSelectValveDiameter.PerformClick();
		}

		private void form_shutoffvalve_properties_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Lets the warning control release what its StartTimer call began.
			uCshopAirWarning.Cleanup();
		}
	}
}
