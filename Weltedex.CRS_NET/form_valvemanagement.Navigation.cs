/*
 * Handles the form's navigation: buttons step the valve and certificate list boxes one item at a
 * time, return to the main menu, print the selected certificate to PDF, and reload the form for a
 * certificate number picked from a combo box. Selection moves and the certificate-number lookup
 * act only while intSaveType is 0. CheckForExistingReportId opens its own connection on the
 * strNonDSN2 database, while LoadCertificateNrs reads through the form's already open sqlConn,
 * which BackToMainMenu closes before it opens the main menu.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Collections;
using Weltedex.Utils;
using static Weltedex.ReportGenerator.ReportCriteria;
using Weltedex.CRS_NET.Persistors;

namespace Weltedex.CRS_NET
{
	public partial class form_valvemanagement : BaseForm
	{
		#region Methods

		private void btnPDF_Click(object sender, System.EventArgs e)
		{
			
			// Printing is attempted only when GetCertificateLanguage returns true; otherwise the
			// click does nothing.
			if (c_certificate.GetCertificateLanguage() == true)
			{
				try
				{
					// The PDF name is today's date in the registry short date format, an
					// underscore, then the text of the control tagged "1" on panelValve. Any
					// exception in this call, such as no selected certificate, shows the PDF error
					// message instead.
					Print(true,listBoxCertificates.SelectedValue.ToString()
						,DateTime.Today.ToString(c_registry.shortDateString)
						+ "_"
						+ c_general.FindControlOnTag("1",this.panelValve).Text);
				}
				catch
				{
					MessageBox.Show(_ErrorPrintingToPDF.Text,_Error.Text,
						MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			}
		}

		private void BackToMainMenu()
		{
			// The shared connection is closed here because this form is closed right after the
			// main menu is shown in the same MDI parent.
			sqlConn.Close();

			form_mainmenu crm_form = new form_mainmenu();
			crm_form.MdiParent = this.MdiParent;
			crm_form.Show();
			this.Close();
		}

		#region Get testtype id

		/// <summary>
		/// Get testtype id
		/// </summary>
		/// <param name="reportId">Report id</param>
		/// <returns>Testtype id</returns>
		private int GetTestTypeIdByReportId(int reportId)
		{
			IPersistor persistor = new ReportPersistor();
			ArrayList arrayList
				= (ArrayList)persistor.Load(new ReportCriteriaByReportId(reportId));
			
			// An empty result becomes an ArgumentException naming the id; otherwise the first
			// ReportData's TestTypeId is returned.
			if (arrayList.Count == 0)
			{
				throw new ArgumentException(string.Format("Report not found ({0}).",reportId));
			}

			return ((Weltedex.ReportGenerator.ReportData)arrayList[0]).TestTypeId;
		}

		#endregion	

		private void btnBack_Click(object sender, System.EventArgs e)
		{
			BackToMainMenu();
		}
	
		private void btnPrevValve_Click(object sender, System.EventArgs e)
		{
			this.SelectPrevValve();
		}

		private void btnNextValve_Click(object sender, System.EventArgs e)
		{
			this.SelectNextValve();
		}

		private void btnPrevCert_Click(object sender, System.EventArgs e)
		{
			this.SelectPrevCertificate();
		}

		private void btnNextCert_Click(object sender, System.EventArgs e)
		{
			this.SelectNextCertificate();
		}

		private void SelectPrevValve()
		{
			if(this.intSaveType == 0)
			{
				// Index 0 has no previous item and -1 means nothing is selected, so both leave the
				// selection unchanged.
				if(this.listBoxValves.SelectedIndex != 0 && this.listBoxValves.SelectedIndex != -1)
				{
					this.listBoxValves.SelectedIndex = this.listBoxValves.SelectedIndex-1;
				}
			}
		}

		private void SelectNextValve()
		{
			if(this.intSaveType == 0)
			{
				// The last index (Count-1) has no next item; for example, with 5 items, index 4
				// stays put.
				if(this.listBoxValves.SelectedIndex != this.listBoxValves.Items.Count-1 && this.listBoxValves.SelectedIndex != -1)
				{
					this.listBoxValves.SelectedIndex = this.listBoxValves.SelectedIndex+1;
				}
			}
		}

		private void SelectPrevCertificate()
		{
			if(this.intSaveType == 0)
			{
				if(this.listBoxCertificates.SelectedIndex != 0 && this.listBoxCertificates.SelectedIndex != -1)
				{
					this.listBoxCertificates.SelectedIndex = 
						this.listBoxCertificates.SelectedIndex - 1;
				}
			}
		}

		private void SelectNextCertificate()
		{
			if(this.intSaveType == 0)
			{
				if(this.listBoxCertificates.SelectedIndex != 
					this.listBoxCertificates.Items.Count-1 && 
					this.listBoxCertificates.SelectedIndex != -1)
				{
					this.listBoxCertificates.SelectedIndex = 
						this.listBoxCertificates.SelectedIndex+1;
				}
			}
		}

		/// <summary>
		/// Returns reportId unchanged if a t_report row exists with that id. Otherwise it finds a
		/// report through the current certificate number and stores that report id on the
		/// certificate. When no such report is found, reportId is returned unchanged.
		/// </summary>
		private int CheckForExistingReportId(int reportId)
		{
			// Check if existing report id
			string strSql = "select id from t_report where id = ?";
			// strNonDSN2 must already hold a connection string, so InitDatabasePath has to run
			// before this method.
			OleDbConnection conn = new OleDbConnection(c_general.strNonDSN2);
			conn.Open();
			OleDbCommand comm = new OleDbCommand(strSql, conn);
			comm.Parameters.Add(new OleDbParameter("", reportId));
			OleDbDataReader reader = comm.ExecuteReader();
			if (reader.HasRows == true) 
			{
				reader.Close();
				conn.Close();	
				return reportId;
			}
			else 
			{
				reader.Close();

				// Else lookup valve type id by certificate nr
				strSql = "select t_valvetype_id from t_valve v, " +
						"t_certificate c, t_test t where v.id = t.t_valve_id and " +
						"t.t_certificate_id = c.id and c.nr = ?";
				// The lookup joins valve, test and certificate on the current certificate number,
				// so it relies on _CertificateData being loaded.
				comm = new OleDbCommand(strSql, conn);
				comm.Parameters.Add(new OleDbParameter("", _CertificateData.Nr));
				reader = comm.ExecuteReader();
				// A certificate number with no matching valve and test keeps its report id.
				if (!reader.Read())
				{
					reader.Close();
					conn.Close();
					return reportId;
				}
				// The valve's t_valvetype_id is used as the test type id when matching
				// t_report.t_testtype_id below.
				int testtypeId = (int)reader["t_valvetype_id"];

				reader.Close();
				
				// Get report id by testtype id
				strSql = "select id from t_report r where r.t_testtype_id = ?";
				comm = new OleDbCommand(strSql, conn);
				comm.Parameters.Add(new OleDbParameter("", testtypeId.ToString()));
				reader = comm.ExecuteReader();
				// A test type with no report keeps the certificate's report id.
				if (!reader.Read())
				{
					reader.Close();
					conn.Close();
					return reportId;
				}
				// Only the first report row for that test type is used.
				int id = (int)reader["id"];
				reader.Close();

				// Update certificate with new join id
				strSql = "update t_certificate";
				// The found id is written into the SQL text, while the certificate number is
				// passed as a parameter.
				strSql += " set [t_report_id] = " + id;
				strSql += " where nr = ?";
				comm = new OleDbCommand(strSql, conn);
				comm.Parameters.Add(new OleDbParameter("", Convert.ToString(_CertificateData.Nr)));
				comm.ExecuteNonQuery();

				conn.Close();	
				
				// The caller gets the newly linked report id, which now also sits in t_certificate
				// for later loads.
				return id;
			}
		}

		private void LoadCertificateNrs()
		{
			Cursor.Current = Cursors.WaitCursor;
			
			// Certificate nrs
			string strSql = "select c.nr as nr";
			strSql += " from t_certificate c";
			OleDbCommand sqlComm = new OleDbCommand(strSql, this.sqlConn);
			OleDbDataReader sqlDataReader = sqlComm.ExecuteReader();
			while (sqlDataReader.Read())
				cbCertificateNrs.Items.Add(sqlDataReader["nr"].ToString());
			sqlDataReader.Close();
			// The first certificate number is preselected whenever any exist.
			if (cbCertificateNrs.Items.Count != 0)
				cbCertificateNrs.SelectedIndex = 0;

			Cursor.Current = Cursors.Default;
		}

		private void btnRetrieveSpecificCertificateOnCertNr_Click(object sender, EventArgs e)
		{
			if (intSaveType == 0)
			{
				if (cbCertificateNrs.SelectedItem != null)
				{						
					// Convert.ToInt32 throws if the selected combo item is not an integer.
					int intCertificateNr = System.Convert.ToInt32(cbCertificateNrs.SelectedItem.ToString());
					
					this.txtKeyWords.Text = "";
					UpdateListBoxValves(intCertificateNr);
					ResetValveObjects();

					// Test type, certificates and results are placed only when at least one valve
					// matched the certificate number; otherwise only the valve objects are reset.
					if (listBoxValves.Items.Count != 0)
					{
						PlaceTestType();
				
						UpdateListBoxCertificates(intCertificateNr);
						ResetResultObjects();
						PlaceResultData();
					}
				}
			}
		}

		#endregion
    }
}
