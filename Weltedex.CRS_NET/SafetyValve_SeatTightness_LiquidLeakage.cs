/*
 * Modal dialog that takes a leakage amount, converts it into an hourly integer rate using the
 * seat-leakage test duration, stores it on the test and closes with OK, while Escape closes with
 * Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Weltedex.CRS_NET
{
	public class SafetyValve_SeatTightness_LiquidLeakage : BaseForm
	{
		private System.Windows.Forms.Label label1;
		private CRS_Button btnConfirmLeakage;
		internal System.Windows.Forms.TextBox txtLeakage;
		private System.ComponentModel.Container components = null;
		public SafetyValve_SeatTightness_LiquidLeakage()
		{
			InitializeComponent();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SafetyValve_SeatTightness_LiquidLeakage));
			this.txtLeakage = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.btnConfirmLeakage = new CRS_Button();
			this.SuspendLayout();
			this.txtLeakage.BackColor = System.Drawing.Color.White;
			this.txtLeakage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtLeakage.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtLeakage.Location = new System.Drawing.Point(72, 64);
			this.txtLeakage.Name = "txtLeakage";
			this.txtLeakage.Size = new System.Drawing.Size(120, 26);
			this.txtLeakage.TabIndex = 0;
			this.txtLeakage.Text = "0";
			this.txtLeakage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtLeakage.Enter += new System.EventHandler(this.txt_Enter);
			this.txtLeakage.Leave += new System.EventHandler(this.txt_Leave);
			this.label1.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(8, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(256, 18);
			this.label1.TabIndex = 1;
			this.label1.Text = "Found leakage [sccm]";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//btnConfirmLeakage
			this.btnConfirmLeakage.BackColor = System.Drawing.SystemColors.Control;
			this.btnConfirmLeakage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnConfirmLeakage.BackgroundImage")));
			this.btnConfirmLeakage.ButtonType = "small";
			this.btnConfirmLeakage.DisplayFocusCues = false;
			this.btnConfirmLeakage.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnConfirmLeakage.ForeColor = System.Drawing.Color.Black;
			this.btnConfirmLeakage.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmLeakage.Image")));
			this.btnConfirmLeakage.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnConfirmLeakage.Location = new System.Drawing.Point(75, 119);
			this.btnConfirmLeakage.Name = "btnConfirmLeakage";
			this.btnConfirmLeakage.Size = new System.Drawing.Size(112, 48);
			this.btnConfirmLeakage.TabIndex = 1;
			this.btnConfirmLeakage.Text = "Confirm [Enter]";
			this.btnConfirmLeakage.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnConfirmLeakage.UseVisualStyleBackColor = false;
			this.btnConfirmLeakage.Click += new System.EventHandler(this.btnConfirmLeakage_Click);
			//SafetyValve_SeatTightness_LiquidLeakage
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(266, 192);
			this.Controls.Add(this.btnConfirmLeakage);
			this.Controls.Add(this.txtLeakage);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "SafetyValve_SeatTightness_LiquidLeakage";
			this.Text = "Leakage";
			this.Load += new System.EventHandler(this.SafetyValve_SeatTightness_LiquidLeakage_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SafetyValve_SeatTightness_LiquidLeakage_KeyDown);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		/// <summary>
		/// Enter runs the same path as the Confirm button, so validation and conversion live only
		/// in SelectLeakage.
		/// </summary>
		private void SafetyValve_SeatTightness_LiquidLeakage_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				this.btnConfirmLeakage.PerformClick();
			if (e.KeyCode == Keys.Escape)
				this.DialogResult = DialogResult.Cancel;
		}
		private void SafetyValve_SeatTightness_LiquidLeakage_Load(object sender, EventArgs e)
		{
			this.InitSettings();
		}
		private void InitSettings()
		{
			// Translation runs at Load, after InitializeComponent, so it replaces the designer's
			// texts.
			c_language.SetLanguageTexts(this.Name, this);
			this.Text = c_language.GetSingleTranslation("Leakage");
		}
		private void btnConfirmLeakage_Click(object sender, EventArgs e)
		{
			this.SelectLeakage();
		}
		private void SelectLeakage()
		{
			// Non-numeric input leaves the dialog open and stores nothing.
			if (c_general.IsNumberValue(this.txtLeakage.Text))
			{
				// The amount is divided by the test duration in milliseconds and scaled to one
				// hour, so 5 over a 60000 ms test gives 5 / 60000 * 3600000 = 300. A zero duration
				// gives infinity, and Convert.ToInt32 throws.
				c_test.SafetyValve_SeatTighness_FoundLiquidLeakage = Convert.ToInt32(Convert.ToSingle(this.txtLeakage.Text) / (float)c_test.tSpanSeatLeakageTest.TotalMilliseconds * 1000 * 3600);
				this.DialogResult = DialogResult.OK;
			}
		}
		private void txt_Enter(object sender, EventArgs e)
		{
			((TextBox)sender).BackColor = Color.PaleTurquoise;
		}
		private void txt_Leave(object sender, EventArgs e)
		{
			((TextBox)sender).BackColor = Color.White;
		}
	}
}
