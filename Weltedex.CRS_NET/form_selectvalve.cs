/*
 * Lists the valves stored for the valve type in c_test and lets the user take one of them or the
 * "New valve" entry, by button, double click or Enter. InitSettings fills the list once while the
 * form is built, and is skipped when c_general.blnRestrictConstruction is set. SelectValve writes
 * the chosen id into c_general.strValveId, which later forms read, and picks the next form from
 * c_test.ValveType. Escape or the Back button hands a new main menu to Open.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;
using Weltedex.Utils;

namespace Weltedex.CRS_NET
{
	/// <summary>
	/// Picks the valve under test from the stored valves of the chosen valve type, or a new one,
	/// then goes on to the test of that valve type.
	/// </summary>
	public class form_selectvalve : BaseForm
	{
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.ListBox listBoxValves;
		private CRS_Button btnSelect;
		private CRS_Button btnBack;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public form_selectvalve()
		{
			InitializeComponent();

			if(!c_general.blnRestrictConstruction)
			{
				InitSettings();
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
			this.lblTitle = new System.Windows.Forms.Label();
			this.listBoxValves = new System.Windows.Forms.ListBox();
			this.btnSelect = new CRS_Button();
			this.btnBack = new CRS_Button();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(66)), ((System.Byte)(110)));
			this.lblTitle.Location = new System.Drawing.Point(80, 16);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(376, 32);
			this.lblTitle.TabIndex = 33;
			this.lblTitle.Text = "Select valve";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// listBoxValves
			// 
			this.listBoxValves.Font = new System.Drawing.Font("Tahoma", 12F);
			this.listBoxValves.Location = new System.Drawing.Point(381, 120);
			this.listBoxValves.Name = "listBoxValves";
			this.listBoxValves.Size = new System.Drawing.Size(258, 420);
			this.listBoxValves.TabIndex = 1;
			this.listBoxValves.DoubleClick += new System.EventHandler(this.btnSelect_Click);
			// 
			// btnSelect
			// 
			this.btnSelect.DisplayFocusCues = false;
			this.btnSelect.Location = new System.Drawing.Point(381, 560);
			this.btnSelect.Name = "btnSelect";
			this.btnSelect.Size = new System.Drawing.Size(258, 50);
			this.btnSelect.TabIndex = 2;
			this.btnSelect.Text = "Select [Enter]";
			this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
			// 
			// btnBack
			// 
			this.btnBack.DisplayFocusCues = false;
			this.btnBack.Location = new System.Drawing.Point(381, 672);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(258, 50);
			this.btnBack.TabIndex = 1012;
			this.btnBack.Text = "Back [Esc]";
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			// 
			// form_selectvalve
			// 
			this.BackColor = System.Drawing.Color.LightGray;
			this.ClientSize = new System.Drawing.Size(1020, 762);
			this.Controls.Add(this.listBoxValves);
			this.Controls.Add(this.btnSelect);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.lblTitle);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "form_selectvalve";
			this.Text = "CRS.net";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_selectvalve_KeyDown);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The first entry stands for a new valve (id "0"); the stored valves of the valve type
		/// follow by name.
		/// </summary>
		private void InitSettings()
		{
			c_general.AdjustStandardGUI(this);
			// The enum's numeric value is stored as text, so a valve type whose value is 2 becomes
			// "2".
			c_general.strValveType = ((int)c_test.ValveType).ToString();

			ArrayList nameValues = new ArrayList();
			// Added before the database rows, so it sits at index 0 and is selected first; its
			// value "0" is what form_setpressure treats as a valve with no stored set pressure.
			nameValues.Add(new NameValuePair(c_language.GetSingleTranslation("New valve"), "0"));
			OleDbConnection sqlConn = new OleDbConnection(c_general.strNonDSN2);
			sqlConn.Open();
			// OleDb matches the "?" placeholder by position, so the unnamed parameter added next
			// fills it.
			OleDbCommand sqlComm = new OleDbCommand("select id, name from t_valve where t_valvetype_id = ? order by name", sqlConn);
			sqlComm.Parameters.Add(new OleDbParameter("", (int)c_test.ValveType));
			OleDbDataReader sqlRead = sqlComm.ExecuteReader();
			while (sqlRead.Read())
			{
				// Both columns become strings, so the id reaches SelectedValue as text.
				nameValues.Add(new NameValuePair(sqlRead["name"].ToString(), sqlRead["id"].ToString()));
			}
			sqlRead.Close();
			sqlConn.Close();
			// After binding, the list shows each pair's Name and returns its Value as
			// SelectedValue.
			listBoxValves.DataSource = nameValues;
			listBoxValves.DisplayMember = "Name";
			listBoxValves.ValueMember = "Value";
			// Focus goes to the list so the arrow keys move the selection at once.
			listBoxValves.Focus();
		}

		private void form_selectvalve_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				Back();
			}
			if (e.KeyCode == Keys.Enter)
			{
				SelectValve();
			}
		}

		private void Back()
		{
			Open(new form_mainmenu());
		}

		private void btnBack_Click(object sender, System.EventArgs e)
		{
			Back();
		}

		private void btnSelect_Click(object sender, System.EventArgs e)
		{
			SelectValve();
		}

		/// <summary>
		/// Safety valves go on to the system instruction before the set-pressure test, control
		/// valves to their test menu, shut-off valves to the choice of their valve size.
		/// </summary>
		private void SelectValve()
		{
			// The "New valve" entry is always in the list, so a filled list always has a selection
			// to read here.
			c_general.strValveId = listBoxValves.SelectedValue.ToString();
			Form nextForm = null;
			switch (c_test.ValveType)
			{
				case c_enum.ValveType.SafetyValve:
					nextForm = new form_explanation();
					break;
				case c_enum.ValveType.ControlValve:
					nextForm = new form_controlvalvemenu();
					break;
				case c_enum.ValveType.ShutoffValve:
					nextForm = new form_shutoffvalve_properties();
					break;
			}
			// A valve type with no case leaves nextForm null, so nothing opens, but the id has
			// still been stored.
			if (nextForm != null)
			{
				Open(nextForm);
			}
		}
	}
}
