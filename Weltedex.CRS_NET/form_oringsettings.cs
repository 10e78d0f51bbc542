/*
 * Edits the rows of the t_doorlaatoringopp table (an id, a millimetre size and an inch size) in a
 * grid of text boxes built at run time. CreateArrayOrings loads the table into arrayOrings, and
 * CreateTextBoxes clones the designer's row 0 controls into one row per record. The delete buttons
 * and NewOring only change the grid. SaveSettings then turns that state back into SQL: enabled
 * rows are updated, disabled rows are deleted, and rows past the loaded count are inserted.
 * Everything rests on the control naming "rec" + row + column.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;

using Weltedex;
using Weltedex.CRS_NET;
using Weltedex.ActionLog;
using Weltedex.Utils;

namespace Weltedex.CRS_NET
{
	public class form_oringsettings : BaseForm
	{
		private CRS_Button btnSaveSettings;
		private System.Windows.Forms.Panel panel1;
		internal System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblBalk2;
		private System.Windows.Forms.Label lblBalk1;
		private System.Windows.Forms.Label lblBalk4;
		private System.Windows.Forms.Label lblBalk3;
		internal System.Windows.Forms.Panel panelButtonBack;
		private CRS_Button btnBack;
		private System.Windows.Forms.TextBox rec00;
		internal System.Windows.Forms.TextBox rec01;
		private System.Windows.Forms.TextBox rec02;
		private System.Windows.Forms.Button del0;
		private CRS_Button btnNew;
		/// <summary>
		/// Holds one row per table record with three float columns: 0 = id, 1 = doorlaatmm, 2 =
		/// doorlaatinch, in the order of doorlaatinch.
		/// </summary>
		private System.Array arrayOrings;
		/// <summary>
		/// Highest id found in the table at load time (0 when it is empty). SaveSettings increments
		/// it to number each inserted row.
		/// </summary>
		private int intMaxId;
		/// <summary>
		/// Index of the last grid row, counting rows added by NewOring. Rows above
		/// arrayOrings.GetUpperBound(0) have no table record yet.
		/// </summary>
		private int intRowCountZeroBased;
		private System.Windows.Forms.Label lblDN;
		private System.Windows.Forms.Label lblInch;
		/// <summary>
		/// Pixel gap between grid rows, added to the text box height to get the row pitch.
		/// </summary>
		private int intVertMargin;

		private System.ComponentModel.Container components = null;

		public form_oringsettings()
		{
			InitializeComponent();
			
			// When c_general.blnRestrictConstruction is set, nothing is loaded and only the
			// designer's template row exists.
			if (!c_general.blnRestrictConstruction) InitSettings();

		}

		protected override void Dispose( bool disposing ) 
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(form_oringsettings));
			this.rec00 = new System.Windows.Forms.TextBox();
			this.btnSaveSettings = new CRS_Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.del0 = new System.Windows.Forms.Button();
			this.rec02 = new System.Windows.Forms.TextBox();
			this.rec01 = new System.Windows.Forms.TextBox();
			this.lblDN = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lblInch = new System.Windows.Forms.Label();
			this.lblBalk2 = new System.Windows.Forms.Label();
			this.lblBalk1 = new System.Windows.Forms.Label();
			this.lblBalk4 = new System.Windows.Forms.Label();
			this.lblBalk3 = new System.Windows.Forms.Label();
			this.lblTitle = new System.Windows.Forms.Label();
			this.panelButtonBack = new System.Windows.Forms.Panel();
			this.btnBack = new CRS_Button();
			this.btnNew = new CRS_Button();
			this.panel1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.panelButtonBack.SuspendLayout();
			this.SuspendLayout();
			// 
			// rec00
			// 
			this.rec00.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.rec00.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rec00.Location = new System.Drawing.Point(1536, 8);
			this.rec00.Name = "rec00";
			this.rec00.Size = new System.Drawing.Size(24, 15);
			this.rec00.TabIndex = 0;
			this.rec00.TabStop = false;
			this.rec00.Text = "-";
			this.rec00.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.rec00.Visible = false;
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
			this.btnSaveSettings.Location = new System.Drawing.Point(856, 632);
			this.btnSaveSettings.Name = "btnSaveSettings";
			this.btnSaveSettings.Size = new System.Drawing.Size(112, 48);
			this.btnSaveSettings.TabIndex = 1000;
			this.btnSaveSettings.Text = "Save [F2]";
			this.btnSaveSettings.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnSaveSettings.UseVisualStyleBackColor = false;
			this.btnSaveSettings.Click += new System.EventHandler(this.btnSaveSettings_Click);
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Controls.Add(this.del0);
			this.panel1.Controls.Add(this.rec02);
			this.panel1.Controls.Add(this.rec01);
			this.panel1.Controls.Add(this.rec00);
			this.panel1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.panel1.Location = new System.Drawing.Point(2, 80);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(878, 432);
			this.panel1.TabIndex = 14;
			// 
			// del0
			// 
			this.del0.BackColor = System.Drawing.SystemColors.Control;
			this.del0.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.del0.Font = new System.Drawing.Font("Tahoma", 12F);
			this.del0.Image = ((System.Drawing.Image)(resources.GetObject("del0.Image")));
			this.del0.Location = new System.Drawing.Point(8, 0);
			this.del0.Name = "del0";
			this.del0.Size = new System.Drawing.Size(28, 27);
			this.del0.TabIndex = 68;
			this.del0.TabStop = false;
			this.del0.UseVisualStyleBackColor = false;
			this.del0.Click += new System.EventHandler(this.del0_Click);
			// 
			// rec02
			// 
			this.rec02.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.rec02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.rec02.Font = new System.Drawing.Font("Tahoma", 12F);
			this.rec02.Location = new System.Drawing.Point(471, 0);
			this.rec02.Name = "rec02";
			this.rec02.Size = new System.Drawing.Size(115, 27);
			this.rec02.TabIndex = 2;
			this.rec02.Text = "-";
			this.rec02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// rec01
			// 
			this.rec01.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.rec01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.rec01.Font = new System.Drawing.Font("Tahoma", 12F);
			this.rec01.Location = new System.Drawing.Point(109, 0);
			this.rec01.Name = "rec01";
			this.rec01.Size = new System.Drawing.Size(118, 27);
			this.rec01.TabIndex = 1;
			this.rec01.Text = "-";
			this.rec01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblDN
			// 
			this.lblDN.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lblDN.Location = new System.Drawing.Point(107, 28);
			this.lblDN.Name = "lblDN";
			this.lblDN.Size = new System.Drawing.Size(271, 32);
			this.lblDN.TabIndex = 30;
			this.lblDN.Text = "Valve size [DN]";
			this.lblDN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.lblInch);
			this.groupBox1.Controls.Add(this.lblDN);
			this.groupBox1.Controls.Add(this.panel1);
			this.groupBox1.Location = new System.Drawing.Point(56, 88);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(912, 520);
			this.groupBox1.TabIndex = 999;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Valve sizes";
			// 
			// lblInch
			// 
			this.lblInch.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lblInch.Location = new System.Drawing.Point(469, 28);
			this.lblInch.Name = "lblInch";
			this.lblInch.Size = new System.Drawing.Size(243, 32);
			this.lblInch.TabIndex = 34;
			this.lblInch.Text = "Valve size [inch]";
			this.lblInch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(66)), ((System.Byte)(110)));
			this.lblTitle.Location = new System.Drawing.Point(80, 16);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(408, 32);
			this.lblTitle.TabIndex = 1004;
			this.lblTitle.Text = "Valve size settings";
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
			this.btnBack.UseVisualStyleBackColor = false;
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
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
			this.btnNew.Location = new System.Drawing.Point(736, 632);
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(112, 48);
			this.btnNew.TabIndex = 1010;
			this.btnNew.Text = "New";
			this.btnNew.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnNew.UseVisualStyleBackColor = false;
			this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
			// 
			// form_oringsettings
			// 
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(1020, 764);
			this.Controls.Add(this.btnNew);
			this.Controls.Add(this.panelButtonBack);
			this.Controls.Add(this.lblBalk4);
			this.Controls.Add(this.lblBalk3);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.lblBalk2);
			this.Controls.Add(this.lblBalk1);
			this.Controls.Add(this.btnSaveSettings);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "form_oringsettings";
			this.Text = "CRS.net";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_guilanguagesettings_KeyDown);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.form_guilanguagesettings_KeyPress);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.panelButtonBack.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void form_guilanguagesettings_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Escape leaves the form, F2 saves through the same path as the Save button, and F1
			// adds a row.
			if (e.KeyCode == Keys.Escape) Back();
			if (e.KeyCode == Keys.F2) SaveSettings();
			if (e.KeyCode == Keys.F1) 
			{
				btnNew.PerformClick();
			}
		}

		private void form_guilanguagesettings_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter is swallowed and sent on as Tab, so it moves to the next field instead of
			// reaching a control.
			if (e.KeyChar==(char)13) 
			{
				e.Handled = true;
				SendKeys.Send("{TAB}");
			}		
		}
		
		/// <summary>
		/// The array must be filled before CreateTextBoxes, because the grid's row and column
		/// counts are read from it.
		/// </summary>
		private void InitSettings()
		{
			c_general.AdjustStandardGUI(this);
			intVertMargin = 20;
			CreateArrayOrings();
			CreateTextBoxes();
		}

		/// <summary>
		/// For each array row, fills or creates one text box per column and a delete button tagged
		/// with the row index. Every new control copies position, size and style from the row 0
		/// template it matches.
		/// </summary>
		public void CreateTextBoxes()
		{
			int intX;
			int intY;
			int intHeight = rec00.Height;
			bool blnTabStop;
			BorderStyle objBorderStyle;
			Size objSize;
			HorizontalAlignment objHorAlign;
			Font objFont;

			for (int intRow=0; intRow<=arrayOrings.GetUpperBound(0); intRow++)
			{
				for (int intCol=0; intCol<=arrayOrings.GetUpperBound(1); intCol++) 
				{
					// Hex formatting gives "0", "1", "2" for the three columns, so names read e.g.
					// "rec31" for row 3, millimetre column.
					string strCol = intCol.ToString("X");
					if (intRow==0) 
					{
						// Row 0 has no new text boxes; it writes the first record into the
						// designer's rec00, rec01 and rec02.
						c_general.FindControl("rec0" + strCol, panel1).Text = arrayOrings.GetValue(0, intCol).ToString();
						del0.Tag = intRow;
					}
					else 
					{
						intX = c_general.FindControl("rec0" + strCol, panel1).Location.X;
						intY = c_general.FindControl("rec0" + strCol, panel1).Location.Y;
						objBorderStyle = ((TextBox)c_general.FindControl("rec0" + strCol, panel1)).BorderStyle;
						objSize = c_general.FindControl("rec0" + strCol, panel1).Size;
						objHorAlign = ((TextBox)c_general.FindControl("rec0" + strCol, panel1)).TextAlign;
						blnTabStop = c_general.FindControl("rec0" + strCol, panel1).TabStop;
						objFont = c_general.FindControl("rec0" + strCol, panel1).Font;
						TextBox objnewTextBox = new TextBox();
						// Each row moves down by row * (intVertMargin + rec00 height); row 2 sits
						// 2 * (20 + height) pixels below row 0.
						objnewTextBox.Location = new Point(intX, intY+(intVertMargin + intHeight)*intRow);
						objnewTextBox.Name = "rec" + intRow.ToString() + strCol;
						objnewTextBox.Size = objSize;
						objnewTextBox.TabIndex = intRow*(arrayOrings.GetUpperBound(1)+1) + intRow;
						objnewTextBox.Text = arrayOrings.GetValue(intRow, intCol).ToString();
						objnewTextBox.BorderStyle = objBorderStyle;
						objnewTextBox.TextAlign = objHorAlign;
						objnewTextBox.TabStop = blnTabStop;
						objnewTextBox.Font = objFont;
						// Column 0 holds the id. It stays hidden but is still read by SaveSettings
						// and disabled by the delete handler.
						if (intCol==0) 
						{
							objnewTextBox.Visible = false;
						}
						panel1.Controls.Add(objnewTextBox);
					}

					// The delete button's Tag carries the row index that del0_Click uses to build
					// the names of that row's text boxes.
					intX = del0.Location.X;
					intY = del0.Location.Y;
					Button objnewButton = new Button();
					objnewButton.FlatStyle = del0.FlatStyle;
					objnewButton.Image = del0.Image;
					objnewButton.Location = new Point(intX, intY+(intVertMargin + intHeight)*intRow);
					objnewButton.Name = "del" + intRow.ToString();
					objnewButton.Size = del0.Size;
					objnewButton.TabStop = false;
					objnewButton.BackColor = del0.BackColor;
					objnewButton.Click += new EventHandler(del0_Click);
					objnewButton.Tag = intRow;
					panel1.Controls.Add(objnewButton);
				}
			}
		}

		/// <summary>
		/// Runs three queries on one connection: the row count, which sizes the array before any
		/// data is read; all rows sorted by inch size; and the maximum id.
		/// </summary>
		private void CreateArrayOrings() 
		{
			string strSQL;
			OleDbConnection objConn = new OleDbConnection(c_general.strNonDSN1);
			
			objConn.Open();
			//count the rows
			strSQL = "select count(*) as aantalOrings from t_doorlaatoringopp";
			OleDbCommand objCommand = new OleDbCommand(strSQL, objConn);
			OleDbDataReader objReader = objCommand.ExecuteReader();
			objReader.Read();

			arrayOrings = Array.CreateInstance(typeof(float), Convert.ToInt32(objReader["aantalOrings"]), 3);
			objReader.Close();
			
			//get the o-rings
			strSQL = "select *";
			strSQL = strSQL + " from t_doorlaatoringopp";
			strSQL = strSQL + " order by doorlaatinch";
			objCommand = new OleDbCommand(strSQL, objConn);
			objReader = objCommand.ExecuteReader();
			int intRow = 0;

			while (objReader.Read()) 
			{
				arrayOrings.SetValue(objReader["id"], intRow, 0);
				arrayOrings.SetValue(objReader["doorlaatmm"], intRow, 1);
				arrayOrings.SetValue(objReader["doorlaatinch"], intRow, 2);

				intRow++;
			}
			objReader.Close();

			//read max id
			strSQL = "select max(id) as maxId from t_doorlaatoringopp";
			objCommand = new OleDbCommand(strSQL, objConn);
			objReader = objCommand.ExecuteReader();
			objReader.Read();
			// An empty table returns NULL for max(id); mapping it to 0 makes the first inserted
			// row get id 1.
			intMaxId = Convert.IsDBNull(objReader["maxId"]) ? 0 : Convert.ToInt32(objReader["maxId"]);
			objReader.Close();

			objConn.Close();

			intRowCountZeroBased = arrayOrings.GetUpperBound(0);
		
		
		}

		/// <summary>
		/// Only marks a row for deletion by disabling its three text boxes and turning them red.
		/// SaveSettings reads the disabled id box as "delete this record". Nothing touches the
		/// database here.
		/// </summary>
		private void del0_Click(object sender, System.EventArgs e)
		{
			for (int intCol=0; intCol<=arrayOrings.GetUpperBound(1); intCol++) 
			{
				string strCol = intCol.ToString("X");
				c_general.FindControl("rec" + ((Button)sender).Tag.ToString() + strCol, panel1).Enabled = false;
				c_general.FindControl("rec" + ((Button)sender).Tag.ToString() + strCol, panel1).BackColor = Color.Red;
			}
			((Button)sender).Enabled = false;
		}
		
		private void btnSaveSettings_Click(object sender, System.EventArgs e)
		{
			ActionLogItem.AddLogItem("O-ring settings - SAVE button pressed");
			SaveSettings();
		}

		private void SaveSettings()
		{
			// All rows that will be written must hold numbers before anything is written.
			for (int intCheckRow=0; intCheckRow<=intRowCountZeroBased; intCheckRow++)
			{
				// Rows marked for deletion are skipped. The id box is looked up only for loaded
				// rows, because rows added by NewOring have no column 0 box.
				if (intCheckRow <= arrayOrings.GetUpperBound(0) && !c_general.FindControl("rec" + intCheckRow.ToString() + "0", panel1).Enabled) continue;
				for (int intCheckCol=1; intCheckCol<=2; intCheckCol++)
				{
					Control objCheckBox = c_general.FindControl("rec" + intCheckRow.ToString() + intCheckCol.ToString(), panel1);
					double dblCheckValue;
					if (!double.TryParse(objCheckBox.Text, out dblCheckValue))
					{
						objCheckBox.Focus();
						return;
					}
				}
			}
			string strSQL;
			OleDbConnection objConn = new OleDbConnection(c_general.strNonDSN1);
			objConn.Open();
			
			OleDbCommand objCommand;
			int intRowCountDB;
			intRowCountDB = arrayOrings.GetUpperBound(0);

			for (int intCounter=0; intCounter<=intRowCountZeroBased; intCounter++)
			{
				// Loaded rows are updated or deleted according to their id box's Enabled state.
				// Every index past the loaded count belongs to a NewOring row and is inserted.
				if (intCounter <= intRowCountDB)
				{
					if (c_general.FindControl("rec" + intCounter.ToString() + "0", panel1).Enabled) 
					{
						//update
						strSQL = "update t_doorlaatoringopp";
						strSQL = strSQL + " set doorlaatmm = ?,";
						strSQL = strSQL + " doorlaatinch = ?";
						strSQL = strSQL + " where id = ?";
						objCommand = new OleDbCommand(strSQL, objConn);
						objCommand.Parameters.AddWithValue("@doorlaatmm", Convert.ToDouble(c_general.FindControl("rec" + intCounter.ToString() + "1", panel1).Text));
						objCommand.Parameters.AddWithValue("@doorlaatinch", Convert.ToDouble(c_general.FindControl("rec" + intCounter.ToString() + "2", panel1).Text));
						objCommand.Parameters.AddWithValue("@id", Convert.ToDouble(c_general.FindControl("rec" + intCounter.ToString() + "0", panel1).Text));
						int intAffected = objCommand.ExecuteNonQuery();
					}
					else 
					{
						//delete
						strSQL = "delete from t_doorlaatoringopp";
						strSQL = strSQL + " where id = ?";
						objCommand = new OleDbCommand(strSQL, objConn);
						objCommand.Parameters.AddWithValue("@id", Convert.ToDouble(c_general.FindControl("rec" + intCounter.ToString() + "0", panel1).Text));
						int intAffected = objCommand.ExecuteNonQuery();
					}
				}
				else
				{
					//add
					intMaxId ++;
					// New ids continue from the loaded maximum: with max 7, two new rows get 8 and
					// 9.
					strSQL = "insert into t_doorlaatoringopp (id, doorlaatmm, doorlaatinch)";
					strSQL = strSQL + " values (?, ?, ?)";
					objCommand = new OleDbCommand(strSQL, objConn);
					objCommand.Parameters.AddWithValue("@id", intMaxId);
					objCommand.Parameters.AddWithValue("@doorlaatmm", Convert.ToDouble(c_general.FindControl("rec" + intCounter.ToString() + "1", panel1).Text));
					objCommand.Parameters.AddWithValue("@doorlaatinch", Convert.ToDouble(c_general.FindControl("rec" + intCounter.ToString() + "2", panel1).Text));
					int intAffected = objCommand.ExecuteNonQuery();
				}
			}
			objConn.Close();
            // Runs only after every write has completed, then the form closes back to the menu.
            c_registry.InitSettings();
			Back();
		}

		private void btnNew_Click(object sender, System.EventArgs e)
		{
			NewOring();
		}

		/// <summary>
		/// Adds one empty grid row below the last one, with only the millimetre and inch boxes. It
		/// has no id box and no delete button, so the row can be removed only by leaving without
		/// saving.
		/// </summary>
		private void NewOring()
		{
			
			int intX;
			int intY;
			int intHeight = rec00.Height;
			bool blnTabStop;
			BorderStyle objBorderStyle;
			Size objSize;
			HorizontalAlignment objHorAlign;

			// Raising the counter first makes it the new row's index, used for both its name and
			// its position.
			intRowCountZeroBased ++;

			for (int intCol=1; intCol<=arrayOrings.GetUpperBound(1); intCol++) 
			{
				string strCol = intCol.ToString("X");
				intX = c_general.FindControl("rec0" + strCol, panel1).Location.X;
				intY = c_general.FindControl("rec0" + strCol, panel1).Location.Y;
				objBorderStyle = ((TextBox)c_general.FindControl("rec0" + strCol, panel1)).BorderStyle;
				objSize = c_general.FindControl("rec0" + strCol, panel1).Size;
				objHorAlign = ((TextBox)c_general.FindControl("rec0" + strCol, panel1)).TextAlign;
				blnTabStop = c_general.FindControl("rec0" + strCol, panel1).TabStop;
				TextBox objnewTextBox = new TextBox();
				objnewTextBox.Location = new Point(intX, intY+(intVertMargin + intHeight)*intRowCountZeroBased);
				objnewTextBox.Name = "rec" + intRowCountZeroBased.ToString() + strCol;
				objnewTextBox.Size = objSize;
				objnewTextBox.TabIndex = intRowCountZeroBased*(arrayOrings.GetUpperBound(1)+1) + intRowCountZeroBased;
				objnewTextBox.Text = "";
				objnewTextBox.BorderStyle = objBorderStyle;
				objnewTextBox.TextAlign = objHorAlign;
				objnewTextBox.TabStop = blnTabStop;
				panel1.Controls.Add(objnewTextBox);
			}
			// Focus goes to the new row's millimetre box so typing can start at once.
			c_general.FindControl("rec" + intRowCountZeroBased.ToString() + "1", panel1).Focus();
		}
		private void btnBack_Click(object sender, System.EventArgs e)
		{
			Back();
		}
		/// <summary>
		/// Opens the settings menu as a child of the same MDI parent, then closes this form without
		/// saving.
		/// </summary>
		private void Back()
		{
			form_settingsmenu objForm = new form_settingsmenu();
			objForm.MdiParent = this.MdiParent;
			objForm.Show();
			this.Close();
		}
	}
}
