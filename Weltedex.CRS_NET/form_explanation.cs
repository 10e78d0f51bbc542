/*
 * Shows a fixed instruction screen with a title, an explanatory picture and a line of text.
 * Proceed opens form_setpressure and Escape opens form_mainmenu; either way the new form gets this
 * form's MdiParent and this form then closes. The constructor lays out the controls first, then
 * applies the shared GUI adjustments.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Weltedex.CRS_NET
{
	/// <summary>
	/// Instruction screen shown before setting the pressure.
	/// </summary>
	public class form_explanation : BaseForm
	{
		private System.Windows.Forms.Label lblTitle;
		private CRS_Button btnProceed;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		public form_explanation()
		{
			InitializeComponent();

			// While c_general.blnRestrictConstruction is true, the form is built without
			// c_general.AdjustStandardGUI being applied.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(form_explanation));
			this.lblTitle = new System.Windows.Forms.Label();
			this.btnProceed = new CRS_Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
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
			this.lblTitle.Text = "System instruction";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnProceed
			// 
			this.btnProceed.BackColor = System.Drawing.SystemColors.Control;
			this.btnProceed.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnProceed.BackgroundImage")));
			this.btnProceed.DisplayFocusCues = false;
			this.btnProceed.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnProceed.ForeColor = System.Drawing.Color.Black;
			this.btnProceed.Location = new System.Drawing.Point(371, 672);
			this.btnProceed.Name = "btnProceed";
			this.btnProceed.Size = new System.Drawing.Size(258, 50);
			this.btnProceed.TabIndex = 1012;
			this.btnProceed.Text = "Proceed";
			this.btnProceed.UseVisualStyleBackColor = false;
			this.btnProceed.Click += new System.EventHandler(this.btnProceed_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(325, 164);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(346, 467);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 1013;
			this.pictureBox1.TabStop = false;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Tahoma", 12F);
			this.label1.Location = new System.Drawing.Point(82, 86);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(862, 65);
			this.label1.TabIndex = 1014;
			this.label1.Text = "Open vent valve (3) and close regulator valve (4). Rotate both regulators (1 and " +
				"2) anti-clockwise.";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// form_explanation
			// 
			this.BackColor = System.Drawing.Color.LightGray;
			this.ClientSize = new System.Drawing.Size(1020, 762);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.btnProceed);
			this.Controls.Add(this.lblTitle);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "form_explanation";
			this.Text = "CRS.net";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_testpressure_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private void form_testpressure_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				Back();
			}
		}


		private void InitSettings()
        {
            c_general.AdjustStandardGUI(this);
		}
		
		private void Back()
		{
			// The new form takes this form's MdiParent, so it opens inside the same parent window
			// before this one closes.
			form_mainmenu mainmenu = new form_mainmenu();
			mainmenu.MdiParent = this.MdiParent;
			mainmenu.Show();
			this.Close();
		}

		private void btnBack_Click(object sender, System.EventArgs e)
		{
			Back();
		}

		private void btnProceed_Click(object sender, System.EventArgs e)
		{
			form_setpressure setpressure = new form_setpressure();
			setpressure.MdiParent = this.MdiParent;
			setpressure.Show();
			this.Close();
		}
	}
}
