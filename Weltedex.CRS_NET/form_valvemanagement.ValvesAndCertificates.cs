/*
 * Runs the valve and certificate management screen over one shared OLE DB connection, which
 * InitSettings opens and every query here reuses. A keyword search on the chosen attribute fills
 * the valve list. Selecting a valve fills the valve panel's label/textbox rows (v1n/v2n), then
 * that valve's certificate list, then the result rows (r1n/r2n) for the selected certificate. The
 * shared field intSaveType sets the mode: 0 browse, 1 new, 2 modify. btnNew and btnModify switch
 * the mode, and btnSave writes through SaveValve and rebuilds every list. Pressure attributes are
 * stored in bar and converted to the registry's display units when shown, then back to bar when
 * saved.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using Weltedex.Utils;
using Weltedex.CRS_NET.Persistors;

namespace Weltedex.CRS_NET
{
	public partial class form_valvemanagement : BaseForm
	{	
        /// <summary>
        /// End and Home step through valves, and PageUp and PageDown step through certificates.
        /// Handled is set so the focused control does not act on the key as well. F2, F3 and F4
        /// fire only while their button is visible or enabled, so a shortcut cannot act in a mode
        /// whose button layout hides that action.
        /// </summary>
        private void form_certificatemanagement_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{		
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				BackToMainMenu();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.End)
			{
				e.Handled = true;
				SelectNextValve();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.Home)
			{
				e.Handled = true;
				SelectPrevValve();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.PageUp)
			{
				e.Handled = true;
				SelectPrevCertificate();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.PageDown)
			{
				e.Handled = true;
				SelectNextCertificate();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F3 && btnPrint.Visible && btnPrint.Enabled) //= printen
			{
				Print();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F2 && btnSave.Visible) //= opslaan
			{
				// btnSave_Click never reads sender or e, so passing nulls is harmless.
				btnSave_Click(null,null);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F4 && btnPDF.Enabled) //= pdf maken
			{
				btnPDF.PerformClick();
			}
		}

		/// <summary>
		/// Turns Enter into Tab so Enter moves focus to the next field. Handled stops the Enter key
		/// from also reaching the focused control.
		/// </summary>
		private void form_certificatemanagement_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)13)
			{
				e.Handled = true;
				System.Windows.Forms.SendKeys.Send("{TAB}");  
			}
		}
		/// <summary>
		/// Refilters only in browse mode. The refresh runs in this order because each step reads
		/// the selection made by the list filled before it: valves, then valve rows, then
		/// certificates, then results.
		/// </summary>
		private void txtKeyWords_TextChanged(object sender, System.EventArgs e)
		{
			if (intSaveType == 0)
			{
				UpdateListBoxValves();
				ResetValveObjects();
				// UpdateListBoxCertificates and PlaceTestType read listBoxValves.SelectedValue, so
				// they are skipped when the search matched no valve.
				if (listBoxValves.Items.Count != 0)
				{
                    PlaceTestType();
                    UpdateListBoxCertificates();
					ResetResultObjects();                    
					PlaceResultData();
				}
			}
		}
		/// <summary>
		/// The flag is false while UpdateListBoxCertificates rebinds the list. Rebinding raises
		/// SelectedIndexChanged, and the flag keeps results from loading against a half-built list.
		/// </summary>
		private void listBoxCertificates_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (blnListBoxCertificatesSelectable)
			{
				ResetResultObjects();
				PlaceResultData();
			}
		}
		/// <summary>
		/// Guarded the same way as the certificate list. A valve change rebuilds everything
		/// downstream: the valve rows, the certificate list, and the result rows.
		/// </summary>
		private void listBoxValves_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (blnListBoxValvesSelectable)
			{
				ResetValveObjects();
				PlaceTestType();				
				UpdateListBoxCertificates();
				ResetResultObjects();
				PlaceResultData();
			}
		}

		/// <summary>
		/// Must run before any other method here, because it opens sqlConn, which every query uses.
		/// With valves present, the form starts in read-only browse mode with the full refresh
		/// chain. Without valves, only the New button is offered.
		/// </summary>
		private void InitSettings() 
		{			
			c_general.AdjustStandardGUI(this);
			sqlConn = new OleDbConnection(c_general.strNonDSN2);
			sqlConn.Open();
			intSaveType = 0;
			UpdateComboBoxAttributes();
			LoadCertificateNrs();
			if (ValvesExist()) 
			{
				UpdateAccessToValveObjects(false);
				UpdateListBoxValves();												
				ResetValveObjects();
				PlaceTestType();
				try 
				{
					UpdateListBoxCertificates();					
				}
				catch 
				{

				}
				ResetResultObjects();
				PlaceResultData();
				btnNew.Visible = true;
				btnModify.Visible = true;
				btnSave.Visible = false;
				btnRemove.Visible = true;
				btnPrint.Visible = true;
				btnPrintPreview.Visible = true;
                btnPDF.Visible = true;
                panelValveNav.Visible = true;
				panelCertNav.Visible = true;
				panelSearch.Visible = true;
				txtKeyWords.Focus();
			}
			else 
			{
				ResetValveObjects();
				ResetResultObjects();
				btnNew.Visible = true;
				btnModify.Visible = false;
				btnSave.Visible = false;
				btnRemove.Visible = false;
				btnPrint.Visible = false;
				btnPDF.Visible = false;
				btnPrintPreview.Visible = false;
				panelValveNav.Visible = false;
				panelCertNav.Visible = false;
				panelSearch.Visible = false;
				btnNew.Focus();
			}
		}
		/// <summary>
		/// Counts the rows of t_valve and returns true when the count, compared as a string, is
		/// anything but "0".
		/// </summary>
		private bool ValvesExist() 
		{
			bool blnBackToValue;
			string strSelect;
			strSelect = "select count(*) as aantalCertificates from t_valve";
			OleDbCommand sqlComm = new OleDbCommand(strSelect, sqlConn);
			OleDbDataReader sqlRead = sqlComm.ExecuteReader();
			sqlRead.Read();
			if (sqlRead["aantalCertificates"].ToString() != "0") 
			{
				blnBackToValue = true;
			}
			else 
			{
				blnBackToValue = false;
			}
			sqlRead.Close();			
			return blnBackToValue;
		}		
		/// <summary>
		/// Lists every attribute that is linked to at least one valve type, with translated names
		/// and the attribute id as a string value. Preselecting value "1" matters because
		/// UpdateListBoxValves builds its filter from comboBoxAttributes.SelectedValue.
		/// </summary>
		private void UpdateComboBoxAttributes() 
		{		
			string strSelect;
			strSelect = "select distinct va.id as attribid, va.name1 as attribname";
			strSelect += " from t_valveattribute va, t_join_valveattribute_valvetype jvavt";				
			strSelect += " where va.id = jvavt.t_valveattribute_id";
			OleDbCommand sqlComm = new OleDbCommand(strSelect, sqlConn);
			OleDbDataReader sqlRead = sqlComm.ExecuteReader();
			ArrayList nameValues = new ArrayList();			
			while (sqlRead.Read()) 
			{                
                nameValues.Add(new NameValuePair(c_language.GetSingleTranslation(sqlRead["attribname"].ToString()), sqlRead["attribid"].ToString()));
            }            
			sqlRead.Close();			
			comboBoxAttributes.DataSource = nameValues;			
			comboBoxAttributes.DisplayMember = "Name";
			comboBoxAttributes.ValueMember = "Value";
			comboBoxAttributes.SelectedValue = "1";
		}		
		private void UpdateListBoxValves() 
		{
			UpdateListBoxValves(-1);
		}
		/// <summary>
		/// With certId -1, finds valves whose value for the chosen attribute contains the search
		/// text. For example, "ab" is bound as "%ab%" to the single positional ? placeholder. Any
		/// other certId finds the valves tested on the certificate whose number (c.nr, not c.id)
		/// equals it.
		/// </summary>
		private void UpdateListBoxValves(int certId) 
		{
			Cursor.Current = Cursors.WaitCursor;
			// Held false until the end, so the SelectedIndexChanged raised by the DataSource
			// assignment below reloads nothing.
			blnListBoxValvesSelectable = false;
			string strSelect;
			if (certId == -1) 
			{
				strSelect = "select v.id, v.name";
                strSelect += " from t_valve v, t_join_valve_valveattribute jvva";
                strSelect += " where v.id = jvva.t_valve_id";
                strSelect = strSelect + " and jvva.t_valveattribute_id = " + comboBoxAttributes.SelectedValue.ToString();
                strSelect += " and jvva.value like ?";
            }
			else 
			{				
				strSelect = "select v.id, v.name";
				strSelect += " FROM t_valve v, t_certificate c, t_test t";
				strSelect = strSelect + " WHERE c.nr = " + certId;
				strSelect += " AND c.id = t.t_certificate_id";
				strSelect += " AND t.t_valve_id = v.id";
			}			
			OleDbCommand sqlComm = new OleDbCommand(strSelect, sqlConn);
			if (certId == -1)
			{
				sqlComm.Parameters.AddWithValue("@keywords", "%" + txtKeyWords.Text + "%");
			}
			OleDbDataReader sqlRead = sqlComm.ExecuteReader();
			ArrayList nameValues = new ArrayList();
			while (sqlRead.Read()) 
			{
				nameValues.Add(new NameValuePair(sqlRead["name"].ToString(), sqlRead["id"].ToString()));
			}
			sqlRead.Close();			
			listBoxValves.DataSource = nameValues;
			listBoxValves.DisplayMember = "Name";
			if (nameValues.Count != 0) 
			{				
				listBoxValves.ValueMember = "Value";
			}
			blnListBoxValvesSelectable = true;
			Cursor.Current = Cursors.Default;
		}
		private void UpdateListBoxCertificates() 
		{
			UpdateListBoxCertificates(-1);
		}
		/// <summary>
		/// With certId -1, lists the certificates that have a test on the selected valve.
		/// Otherwise, lists the certificate with number certId. Each item shows the number and
		/// carries the id as its value, which PlaceResultData and GetCertificateData use. Print,
		/// PDF and preview are enabled only when a certificate exists, because those paths read
		/// listBoxCertificates.SelectedValue.
		/// </summary>
		private void UpdateListBoxCertificates(int certId) 
		{
			Cursor.Current = Cursors.WaitCursor;
			blnListBoxCertificatesSelectable = false;
			string strSelect;
			if (certId == -1) 
			{
				strSelect = "select c.id, c.nr";
				strSelect += " from t_certificate c, t_test t";
				strSelect += " where c.id = t.t_certificate_id";
				strSelect = strSelect + " and t.t_valve_id = " + listBoxValves.SelectedValue.ToString();
			}
			else 
			{
				strSelect = "select c.id, c.nr";
				strSelect += " from t_certificate c";
				strSelect = string.Concat(new object[]{strSelect, " where c.nr = ", certId});
			}			
			OleDbCommand sqlComm = new OleDbCommand(strSelect, sqlConn);
			OleDbDataReader sqlRead = sqlComm.ExecuteReader();
			ArrayList nameValues = new ArrayList();
			while (sqlRead.Read()) 
			{
				nameValues.Add(new NameValuePair(sqlRead["nr"].ToString(), sqlRead["id"].ToString()));
			}
			sqlRead.Close();			
			listBoxCertificates.DataSource = nameValues;
			listBoxCertificates.DisplayMember = "Name";
			if (nameValues.Count != 0) 
			{
				btnPrint.Enabled = true;
                btnPDF.Enabled = true;
                btnPrintPreview.Enabled = true;
                listBoxCertificates.ValueMember = "Value";
			}
			else 
			{
				btnPrint.Enabled = false;
                btnPDF.Enabled = false;
                btnPrintPreview.Enabled = false;
            }
			blnListBoxCertificatesSelectable = true;
			Cursor.Current = Cursors.Default;
		}
		/// <summary>
		/// Touches only TextBox controls placed directly in panelValve. true makes them editable,
		/// white and reachable by Tab. false makes them read-only, WhiteSmoke and skipped by Tab.
		/// </summary>
		private void UpdateAccessToValveObjects(bool _blnAccessToObject) 
		{
			foreach (Control myControl in panelValve.Controls) 
			{
				if (myControl.GetType() == typeof(System.Windows.Forms.TextBox)) 
				{
					((System.Windows.Forms.TextBox)myControl).BackColor = _blnAccessToObject ? System.Drawing.Color.White : System.Drawing.Color.WhiteSmoke;
					myControl.TabStop = _blnAccessToObject;
					((System.Windows.Forms.TextBox)myControl).ReadOnly = !_blnAccessToObject;
				}
			}
		}
		/// <summary>
		/// Hides and empties every valve control, including Tag. Tag holds the attribute id that
		/// SaveValve and GetVerificationSetPressure look up, so clearing it keeps stale ids from
		/// surviving. The Place methods show only the rows they fill, so this must run before them.
		/// </summary>
		private void ResetValveObjects() 
		{            
			foreach (Control myControl in panelValve.Controls) 
			{
				myControl.Visible = false;
				myControl.Text = "";
				myControl.Tag = "";				
			}
		}
		/// <summary>
		/// Hides and empties the result rows. Their Tags are left alone, since nothing here reads
		/// them.
		/// </summary>
		private void ResetResultObjects() 
		{			
			foreach (Control myControl in panelResult.Controls) 
			{
				myControl.Visible = false;
				myControl.Text = "";
			}
		}
		/// <summary>
		/// For the selected valve, reads the attribute name/value pairs ordered by attribute id.
		/// Row n gets the name in v1n, the value in v2n, and the attribute id in v2n.Tag. For
		/// example, three attributes fill v11–v13 and v21–v23 and leave intTellerV at 4. SaveValve
		/// loops from 1 to intTellerV-1, so the counter must match the rows on screen.
		/// </summary>
		private void PlaceTestType() 
		{
			if (listBoxValves.Items.Count != 0) 
			{
				string strSelect;
				strSelect = "select va.name1 as objtext1, jvva.value as objtext2, va.id as vaid";                
                strSelect += " from t_join_valve_valveattribute jvva, t_valveattribute va, t_valve v";
				strSelect += " where va.id = jvva.t_valveattribute_id";
				strSelect += " and v.id = jvva.t_valve_id";
				strSelect = strSelect + " and v.id = " + listBoxValves.SelectedValue.ToString();
				strSelect += " order by va.id";
				OleDbCommand sqlComm = new OleDbCommand(strSelect, sqlConn);
				OleDbDataReader sqlRead = sqlComm.ExecuteReader();
				intTellerV = 1;
				while (sqlRead.Read()) 
				{
					c_general.FindControl(string.Concat(new object[]{"v1", intTellerV}), panelValve).Text = c_language.GetSingleTranslation(sqlRead["objtext1"].ToString());
					c_general.FindControl(string.Concat(new object[]{"v1", intTellerV}), panelValve).Visible = true;
					string strDisplayValue = sqlRead["objtext2"].ToString();
					// Attribute 2 is converted from bar to applicationDisplayUnit, and attributes
					// 3 and 4 to pressurevacuumDisplayUnit. Each is rounded with the registry's
					// format, and the unit is appended to its label. SaveValve applies the reverse
					// conversion for the same ids.
					if (Convert.ToInt32(sqlRead["vaid"]) == 2) 
					{
						(c_general.FindControl(string.Concat(new object[]{"v1", intTellerV}), panelValve)).Text += " [" + c_registry.applicationDisplayUnit + "]";
						strDisplayValue = c_category.ConvertFromBar(c_registry.applicationDisplayUnit,Convert.ToSingle(sqlRead["objtext2"])).ToString(c_registry.rounding1);
					}
					else if (Convert.ToInt32(sqlRead["vaid"]) == 3 || Convert.ToInt32(sqlRead["vaid"]) == 4) 
					{
						(c_general.FindControl(string.Concat(new object[]{"v1", intTellerV}), panelValve)).Text += " [" + c_registry.pressurevacuumDisplayUnit + "]";
						strDisplayValue = c_category.ConvertFromBar(c_registry.pressurevacuumDisplayUnit,Convert.ToSingle(sqlRead["objtext2"])).ToString(c_registry.rounding3);
					}
					c_general.FindControl(string.Concat(new object[]{"v2", intTellerV}), panelValve).Text = strDisplayValue;
					c_general.FindControl(string.Concat(new object[]{"v2", intTellerV}), panelValve).Visible = true;
					c_general.FindControl(string.Concat(new object[]{"v2", intTellerV}), panelValve).Tag = sqlRead["vaid"].ToString();					
					intTellerV++;
				}
				sqlRead.Close();
				// Shows a 1-based position, so SelectedIndex 0 out of 5 valves reads "1 / 5".
				lblNrOfValves.Text = ((int)(listBoxValves.SelectedIndex + 1)).ToString() + " / " + listBoxValves.Items.Count.ToString();
			}
			else 
			{
				lblNrOfValves.Text = "0 / 0";
			}
		}
		/// <summary>
		/// Builds empty input rows for every attribute of the given valve type, in the same id
		/// order as PlaceTestType. Only labels, visibility and the attribute-id Tag are set; the
		/// values stay blank from ResetValveObjects. intTellerV again ends one past the last row,
		/// for SaveValve.
		/// </summary>
		private void PlaceTestTypeNew(int _intValveType) 
		{
			string strSelect;
			strSelect = "select va.id, va.name1";
			strSelect += " from t_valveattribute va, t_join_valveattribute_valvetype jvavt";
			strSelect += " where va.id = jvavt.t_valveattribute_id";
			strSelect = strSelect + " and jvavt.t_valvetype_id = " + _intValveType.ToString();
			strSelect += " order by va.id";
			OleDbCommand sqlComm = new OleDbCommand(strSelect, sqlConn);
			OleDbDataReader sqlRead = sqlComm.ExecuteReader();
			intTellerV = 1;
			while (sqlRead.Read()) 
			{
				c_general.FindControl(string.Concat(new object[]{"v1", intTellerV}), panelValve).Text = c_language.GetSingleTranslation(sqlRead["name1"].ToString());
				c_general.FindControl(string.Concat(new object[]{"v1", intTellerV}), panelValve).Visible = true;				
				c_general.FindControl(string.Concat(new object[]{"v2", intTellerV}), panelValve).Visible = true;
				c_general.FindControl(string.Concat(new object[]{"v2", intTellerV}), panelValve).Tag = sqlRead["id"].ToString();				
				intTellerV++;
			}
			sqlRead.Close();
		}
		private void PlaceTestTypeModify(string _strValveId) 
		{
		}		
		/// <summary>
		/// Fills one result row per result value of the tests on the selected certificate. Each
		/// value is formatted by GetDisplayValue according to the attribute's applicationproperty.
		/// Two more rows are then added from CertificateData: the certificate number and the test
		/// date.
		/// </summary>
		private void PlaceResultData() 
		{
			if (listBoxCertificates.Items.Count != 0) 
			{
				string strSelect;
				strSelect = "select ra.id as raid, ra.name1 as objtext1, jtra.value as objtext2, ra.applicationproperty as applprop";
				strSelect += " from t_resultattribute ra, t_test t, t_join_test_resultattribute jtra";
				strSelect += " where t.id = jtra.t_test_id";
				strSelect += " and ra.id = jtra.t_resultattribute_id";
				strSelect = strSelect + " and t.t_certificate_id =" + listBoxCertificates.SelectedValue.ToString();
				OleDbCommand sqlComm = new OleDbCommand(strSelect, sqlConn);
				OleDbDataReader sqlRead = sqlComm.ExecuteReader();
				intTellerR = 1;
				while (sqlRead.Read()) 
				{
					c_general.FindControl(string.Concat(new object[]{"r1", intTellerR}), panelResult).Text = c_language.GetSingleTranslation(sqlRead["objtext1"].ToString());
					c_general.FindControl(string.Concat(new object[]{"r1", intTellerR}), panelResult).Visible = true;
					c_general.FindControl(string.Concat(new object[]{"r2", intTellerR}), panelResult).Text = c_general.GetDisplayValue(sqlRead["applprop"].ToString(), sqlRead["objtext2"].ToString());
					c_general.FindControl(string.Concat(new object[]{"r2", intTellerR}), panelResult).Visible = true;
					intTellerR++;
				}
				sqlRead.Close();
				_CertificateData = GetCertificateData();
				// This extra increment leaves one row hidden between the results and the
				// certificate rows. For example, 3 results fill r1–r3 and leave the counter at 4.
				// This line moves it to 5, so the number goes in row 5, the date in row 6, and row
				// 4 stays hidden.
				intTellerR++;
				c_general.FindControl(string.Concat(new object[]{"r1", intTellerR}), panelResult).Text = _CertificateData.NrText;
				c_general.FindControl(string.Concat(new object[]{"r1", intTellerR}), panelResult).Visible = true;
				c_general.FindControl(string.Concat(new object[]{"r2", intTellerR}), panelResult).Text = _CertificateData.Nr.ToString();
				c_general.FindControl(string.Concat(new object[]{"r2", intTellerR}), panelResult).Visible = true;
				intTellerR++;
				c_general.FindControl(string.Concat(new object[]{"r1", intTellerR}), panelResult).Text = _CertificateData.TestDateText;
				c_general.FindControl(string.Concat(new object[]{"r1", intTellerR}), panelResult).Visible = true;
				c_general.FindControl(string.Concat(new object[]{"r2", intTellerR}), panelResult).Text = _CertificateData.TestDate.ToString(c_registry.shortDateString);
				c_general.FindControl(string.Concat(new object[]{"r2", intTellerR}), panelResult).Visible = true;

				intTellerR++;
				sqlRead.Close();                    
				lblNrOfTestData.Text = ((int)(listBoxCertificates.SelectedIndex + 1)).ToString() + " / " + listBoxCertificates.Items.Count.ToString();
			}
			else 
			{
				lblNrOfTestData.Text = "0 / 0";
			}
		}
		/// <summary>
		/// Loads the certificate through its persistor, keyed on the id carried by the selected
		/// certificate item. A certificate must therefore be selected before calling it.
		/// </summary>
		private CertificateData GetCertificateData()
		{
			IPersistor persistor = new CertificateDataPersistor();
			return (CertificateData)persistor.Load( new CertificateDataPersistor.CertificateDataCriteria( int.Parse(listBoxCertificates.SelectedValue.ToString()) ));
		}
		/// <summary>
		/// Switches to new mode and hides every action except Save, so navigation and search cannot
		/// change the rows being entered. The input rows come from valve type 4, and intValveType
		/// records that type for the insert in SaveValve.
		/// </summary>
		private void btnNew_Click(object sender, System.EventArgs e)
		{
			intSaveType = 1;
			UpdateAccessToValveObjects(true);
			ResetValveObjects();
			ResetResultObjects();
			btnNew.Visible = false;
			btnModify.Visible = false;
			btnSave.Visible = false;
			btnRemove.Visible = false;
			btnPrint.Visible = false;
			btnPDF.Visible = false;
			btnPrintPreview.Visible = false;
			panelValveNav.Visible = false;
			panelCertNav.Visible = false;
			panelSearch.Visible = false;
			PlaceTestTypeNew(4);
			intValveType = 4;
			btnSave.Visible = true;
			v21.Focus();
		}
		/// <summary>
		/// Switches to modify mode. The rows, Tags and intTellerV left by PlaceTestType stay in
		/// place and only become editable, so SaveValve updates exactly the attributes on screen.
		/// </summary>
		private void btnModify_Click(object sender, System.EventArgs e)
		{
			if (listBoxValves.Items.Count != 0) 
			{
				intSaveType = 2;

				UpdateAccessToValveObjects(true);
				PlaceTestTypeModify(listBoxValves.SelectedValue.ToString());
				ResetResultObjects();

				btnNew.Visible = false;
				btnModify.Visible = false;
				btnSave.Visible = true;
				btnRemove.Visible = false;
				btnPrint.Visible = false;
				btnPDF.Visible = false;
				btnPrintPreview.Visible = false;
				panelValveNav.Visible = false;
				panelCertNav.Visible = false;
				panelSearch.Visible = false;
				v21.Focus();
			}
		}
		private void btnSave_Click(object sender, System.EventArgs e)
		{
            // Checks the pressure fields first. On failure, it shows the text of lblInvisible1 and
            // returns focus without saving or leaving the mode.
            if (!GetVerificationSetPressure())
            {
                MessageBox.Show(lblInvisible1.Text);
                v21.Focus();
            }
            else
            {
                int selectedIndex = 0;
                // The selected index is captured before SaveValve, because the rebuild below
                // reselects the first valve.
                bool blnModified = intSaveType == 2;
                if (blnModified) selectedIndex = listBoxValves.SelectedIndex;
                SaveValve();
                // intSaveType returns to 0 before the search box is cleared. Clearing it raises
                // txtKeyWords_TextChanged, which refreshes the lists whenever the text actually
                // changes.
                intSaveType = 0;
                UpdateAccessToValveObjects(false);
                txtKeyWords.Text = "";
                UpdateListBoxValves();
                ResetValveObjects();
                PlaceTestType();
                UpdateListBoxCertificates();
                ResetResultObjects();
                PlaceResultData();
                btnNew.Visible = true;
                btnModify.Visible = true;
                btnSave.Visible = false;
                btnRemove.Visible = true;
                btnPrint.Visible = true;
                btnPDF.Visible = true;
                btnPrintPreview.Visible = true;
                panelValveNav.Visible = true;
                panelCertNav.Visible = true;
                panelSearch.Visible = true;
                // Restores the edited valve's position only when that index still exists. Setting
                // SelectedIndex raises listBoxValves_SelectedIndexChanged, which reloads its rows
                // and certificates. A new valve leaves the first item selected.
                if (blnModified && selectedIndex < listBoxValves.Items.Count) listBoxValves.SelectedIndex = selectedIndex;
                txtKeyWords.Focus();
            }
        }

        /// <summary>
        /// Finds the controls tagged with attribute ids 2, 3 and 4, the values that SaveValve
        /// converts with Convert.ToSingle, and requires each to be numeric per IsNumberValue. A
        /// control that is not found counts as valid. The non-short-circuit &amp; evaluates all
        /// three checks.
        /// </summary>
        public bool GetVerificationSetPressure()
        {
            Control ctrlPressure = c_general.FindControlOnTag("2", panelValve);
            Control ctrlVacuum = c_general.FindControlOnTag("3", panelValve);
            Control ctrlVacuum2 = c_general.FindControlOnTag("4", panelValve);
            bool boolOne;
            bool boolTwo;
            bool boolThree;

            if (ctrlPressure != null)
            {
                boolOne = c_general.IsNumberValue(ctrlPressure.Text);
            }
            else
            {
                boolOne = true;
            }

            if (ctrlVacuum != null)
            {
                boolTwo = c_general.IsNumberValue(ctrlVacuum.Text);
            }
            else
            {
                boolTwo = true;
            }

            if (ctrlVacuum2 != null)
            {
                boolThree = c_general.IsNumberValue(ctrlVacuum2.Text);
            }
            else
            {
                boolThree = true;
            }


            return boolOne & boolTwo & boolThree;
        }

        /// <summary>
        /// Deletes the selected valve with its tests and certificates, clears the search, and
        /// reloads. If no valve remains, the form falls back to the same New-only layout that
        /// InitSettings uses for an empty table.
        /// </summary>
        private void btnRemove_Click(object sender, System.EventArgs e)
		{
			if (listBoxValves.Items.Count != 0) 
			{
				RemoveValve();
				txtKeyWords.Text = "";
				UpdateListBoxValves();
				if (listBoxValves.Items.Count != 0) 
				{					
					ResetValveObjects();
					PlaceTestType();
					UpdateListBoxCertificates();
					ResetResultObjects();
					PlaceResultData();
					txtKeyWords.Focus();
				}
				else 
				{
					ResetValveObjects();
					ResetResultObjects();
					btnNew.Visible = true;
					btnModify.Visible = false;
					btnSave.Visible = false;
					btnRemove.Visible = false;
					btnPrint.Visible = false;
					btnPDF.Visible = false;
					btnPrintPreview.Visible = false;
					panelValveNav.Visible = false;
					panelCertNav.Visible = false;
					panelSearch.Visible = false;
					btnNew.Focus();
				}
			}
		}
		/// <summary>
		/// In new mode (1), inserts the valve, then one attribute row per on-screen row. In modify
		/// mode (2), updates the valve name and each on-screen attribute row of the selected valve.
		/// The name comes from the textbox tagged "1". That row is also written as an ordinary
		/// attribute value in the loops below.
		/// </summary>
		private void SaveValve() 
		{
			string strInsert;
			OleDbCommand sqlComm;
			OleDbDataReader sqlRead;
			int intCorrectNr;			
			string strValueCorrected;
			string strAttributeId;
			if (intSaveType == 1) 
			{				
				strValueCorrected = c_general.FindControlOnTag("1", panelValve).Text;

                strInsert = "insert into t_valve (name, t_valvetype_id)";
                strInsert = strInsert + " values (?, " + intValveType + ")";
                sqlComm = new OleDbCommand(strInsert, sqlConn);
                sqlComm.Parameters.AddWithValue("@name", strValueCorrected);
				intCorrectNr = sqlComm.ExecuteNonQuery();

				// Reads the id generated by the insert just above. This needs the same connection,
				// with no other insert in between.
				strInsert = "select @@IDENTITY as new_id";
				sqlComm = new OleDbCommand(strInsert, sqlConn);
				sqlRead = sqlComm.ExecuteReader();
				sqlRead.Read();
				string strNewId = Convert.ToString(sqlRead["new_id"]);
				sqlRead.Close();												
				for (int i = 1; i < intTellerV; i++) 
				{
  					strValueCorrected = c_general.FindControl(string.Concat(new object[]{"v2", i}), panelValve).Text;
					strAttributeId = c_general.FindControl(string.Concat(new object[]{"v2", i}), panelValve).Tag.ToString();
					// Converts the display-unit text back to bar for attributes 2, 3 and 4,
					// mirroring PlaceTestType. All other values are stored exactly as typed.
					if (Convert.ToInt32(strAttributeId) == 2) 
					{
						strValueCorrected = c_category.ConvertToBar(c_registry.applicationDisplayUnit,Convert.ToSingle(c_general.FindControl(string.Concat(new object[]{"v2", i}), panelValve).Text)).ToString();
					}
					else if (Convert.ToInt32(strAttributeId) == 3 || Convert.ToInt32(strAttributeId) == 4) 
					{
						strValueCorrected = c_category.ConvertToBar(c_registry.pressurevacuumDisplayUnit,Convert.ToSingle(c_general.FindControl(string.Concat(new object[]{"v2", i}), panelValve).Text)).ToString();
					}
					strInsert = "insert into t_join_valve_valveattribute (t_valve_id, t_valveattribute_id, [value])";
					strInsert = strInsert + " values (" + strNewId + ", " + strAttributeId + ", ?)";
					sqlComm = new OleDbCommand(strInsert, sqlConn);
					sqlComm.Parameters.AddWithValue("@value", strValueCorrected);
					intCorrectNr = sqlComm.ExecuteNonQuery();                    
				}
			}
			if (intSaveType == 2) 
			{
				strValueCorrected = c_general.FindControlOnTag("1", panelValve).Text;

				strInsert = "update t_valve";
				strInsert = strInsert + " set [name] = ?";
                strInsert = strInsert + " where id = " + listBoxValves.SelectedValue.ToString();
				sqlComm = new OleDbCommand(strInsert, sqlConn);
				sqlComm.Parameters.AddWithValue("@name", strValueCorrected);
				intCorrectNr = sqlComm.ExecuteNonQuery();
				for (int i = 1; i < intTellerV; i++) 
				{
					strValueCorrected = c_general.FindControl(string.Concat(new object[]{"v2", i}), panelValve).Text;
					strAttributeId = c_general.FindControl(string.Concat(new object[]{"v2", i}), panelValve).Tag.ToString();
					if (Convert.ToInt32(strAttributeId) == 2) 
					{
						strValueCorrected = c_category.ConvertToBar(c_registry.applicationDisplayUnit,Convert.ToSingle(c_general.FindControl(string.Concat(new object[]{"v2", i}), panelValve).Text)).ToString();
					}
					else if (Convert.ToInt32(strAttributeId) == 3 || Convert.ToInt32(strAttributeId) == 4) 
					{
						strValueCorrected = c_category.ConvertToBar(c_registry.pressurevacuumDisplayUnit,Convert.ToSingle(c_general.FindControl(string.Concat(new object[]{"v2", i}), panelValve).Text)).ToString();
					}
					strInsert = "update t_join_valve_valveattribute";
					strInsert = strInsert + " set [value] = ?";
					strInsert = strInsert + " where t_valve_id = " + listBoxValves.SelectedValue.ToString();
                    strInsert = strInsert + " and t_valveattribute_id = " + strAttributeId;
					sqlComm = new OleDbCommand(strInsert, sqlConn);
					sqlComm.Parameters.AddWithValue("@value", strValueCorrected);
					intCorrectNr = sqlComm.ExecuteNonQuery();
				}
			}
		}
		/// <summary>
		/// First collects a (certificate id, test id) pair for each test of the selected valve and
		/// closes the reader. Then, for each pair, it deletes the certificate, its result values
		/// and its graph rows. Finally it deletes the valve's tests, attribute values and the valve
		/// row.
		/// </summary>
		private void RemoveValve() 
		{
			if (listBoxValves.Items.Count != 0) 
			{
				Cursor.Current = Cursors.WaitCursor;				
				string strDelete;
				strDelete = "select id, t_certificate_id";
				strDelete += " from t_test";
				strDelete = strDelete + " where t_valve_id = " + listBoxValves.SelectedValue.ToString();
				OleDbCommand sqlComm = new OleDbCommand(strDelete, sqlConn);
				OleDbDataReader sqlRead = sqlComm.ExecuteReader();
				int intCorrectNr;
				string[,] strDeleteIds = new string[10000, 2];
				int i = 0;
				while (sqlRead.Read()) 
				{
					strDeleteIds[i, 0] = sqlRead["t_certificate_id"].ToString();
					strDeleteIds[i, 1] = sqlRead["id"].ToString();
					i++;
				}
				sqlRead.Close();
				for (int j = 0; j < i; j++) 
				{
					strDelete = "delete from t_certificate";
					strDelete = strDelete + " where id = " + strDeleteIds[j, 0];
					sqlComm = new OleDbCommand(strDelete, sqlConn);
					intCorrectNr = sqlComm.ExecuteNonQuery();
					strDelete = "delete from t_join_test_resultattribute";
					strDelete = strDelete + " where t_test_id = " + strDeleteIds[j, 1];
					sqlComm = new OleDbCommand(strDelete, sqlConn);
					intCorrectNr = sqlComm.ExecuteNonQuery();
					strDelete = "delete from t_graph";
					strDelete = strDelete + " where t_test_id = " + strDeleteIds[j, 1];
					sqlComm = new OleDbCommand(strDelete, sqlConn);
					intCorrectNr = sqlComm.ExecuteNonQuery();
				}
				strDelete = "delete from t_test";
				strDelete = strDelete + " where t_valve_id = " + listBoxValves.SelectedValue.ToString();
				sqlComm = new OleDbCommand(strDelete, sqlConn);
				intCorrectNr = sqlComm.ExecuteNonQuery();
				strDelete = "delete from t_join_valve_valveattribute";
				strDelete = strDelete + " where t_valve_id = " + listBoxValves.SelectedValue.ToString();
				sqlComm = new OleDbCommand(strDelete, sqlConn);
				intCorrectNr = sqlComm.ExecuteNonQuery();
				strDelete = "delete from t_valve";
				strDelete = strDelete + " where id = " + listBoxValves.SelectedValue.ToString();
				sqlComm = new OleDbCommand(strDelete, sqlConn);
				intCorrectNr = sqlComm.ExecuteNonQuery();				
				Cursor.Current = Cursors.Default;
			}
		}		
		/// <summary>
		/// Prints only when c_certificate.GetCertificateLanguage returns true.
		/// </summary>
		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			if(c_certificate.GetCertificateLanguage())
			{
				Print();
			}			
		}
		/// <summary>
		/// Loads the selected certificate and prepares c_certificate without PDF output. ReportId
		/// is replaced by the result of CheckForExistingReportId before it selects the report items
		/// and printable items. The printable items also depend on the test type found for that
		/// report.
		/// </summary>
		private void btnPrintPreview_Click(object sender, System.EventArgs e)
		{
            if (c_certificate.GetCertificateLanguage())
            {
                _CertificateData = GetCertificateData();
                c_certificate.InitSettings(false, "");

                _CertificateData.ReportId = CheckForExistingReportId(_CertificateData.ReportId);
                c_certificate.PrintPreview(_CertificateData.ReportId, listBoxCertificates.SelectedValue.ToString(), ReportGenerator.ReportItems.GetReportItems(_CertificateData.ReportId, new ReportItemsPersistor()), PrintableItems.GetPrintableItems(_CertificateData.ReportId, GetTestTypeIdByReportId(_CertificateData.ReportId), new PrintableItemPersistor()));
            }
		}					
		/// <summary>
		/// Prepares the report the same way as the preview. With printerSelectionType 0 it prints
		/// directly; any other value opens the print dialog.
		/// </summary>
		private void Print() 
		{											
			_CertificateData = GetCertificateData();
			c_certificate.InitSettings(false, "");
			_CertificateData.ReportId = CheckForExistingReportId(_CertificateData.ReportId);
            if (c_registry.printerSelectionType == 0)
                c_certificate.Print(_CertificateData.ReportId, listBoxCertificates.SelectedValue.ToString(), ReportGenerator.ReportItems.GetReportItems(_CertificateData.ReportId, new ReportItemsPersistor()), PrintableItems.GetPrintableItems(_CertificateData.ReportId, GetTestTypeIdByReportId(_CertificateData.ReportId), new PrintableItemPersistor()));
            else
                c_certificate.PrintDialogScreen(_CertificateData.ReportId, listBoxCertificates.SelectedValue.ToString(), ReportGenerator.ReportItems.GetReportItems(_CertificateData.ReportId, new ReportItemsPersistor()), PrintableItems.GetPrintableItems(_CertificateData.ReportId, GetTestTypeIdByReportId(_CertificateData.ReportId), new PrintableItemPersistor()));
        }
		/// <summary>
		/// When blnToPDF is true, it always takes the direct Print path, with dateAndValveTag
		/// passed to InitSettings. Otherwise it behaves like the parameterless Print.
		/// CertificateData is always loaded from the list's current selection, while certificateID
		/// goes to the print call exactly as given.
		/// </summary>
		private void Print(bool blnToPDF, string certificateID, string dateAndValveTag) 
		{                        
			_CertificateData = GetCertificateData();

            if (blnToPDF || c_registry.printerSelectionType == 0)
            {
                c_certificate.InitSettings(blnToPDF, dateAndValveTag);
                _CertificateData.ReportId = CheckForExistingReportId(_CertificateData.ReportId);
                c_certificate.Print(_CertificateData.ReportId, certificateID, ReportGenerator.ReportItems.GetReportItems(_CertificateData.ReportId, new ReportItemsPersistor()), PrintableItems.GetPrintableItems(_CertificateData.ReportId, GetTestTypeIdByReportId(_CertificateData.ReportId), new PrintableItemPersistor()));
            }
            else
            {
                c_certificate.InitSettings(false, "");
                _CertificateData.ReportId = CheckForExistingReportId(_CertificateData.ReportId);
                c_certificate.PrintDialogScreen(_CertificateData.ReportId, certificateID, ReportGenerator.ReportItems.GetReportItems(_CertificateData.ReportId, new ReportItemsPersistor()), PrintableItems.GetPrintableItems(_CertificateData.ReportId, GetTestTypeIdByReportId(_CertificateData.ReportId), new PrintableItemPersistor()));
            }
		}                
    }

}
