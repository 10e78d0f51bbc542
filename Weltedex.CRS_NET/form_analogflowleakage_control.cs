/*
 * Shows a small dialog with a title naming the flow display unit, one text box and a confirm
 * button. On confirm it checks that the text is a number, converts it from the display unit to
 * litres per minute, stores it in c_test.floatTestValueFlow and sets the dialog result to OK. The
 * shut-off variant reuses the whole layout and handler and changes only the form name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Weltedex.CRS_NET
{
	/// <summary>
	/// Asks for the seat leakage read on the analog flowmeter, in the flow display unit, and keeps
	/// it in c_test.floatTestValueFlow (l/min) with the other test results.
	/// </summary>
	public class form_analogflowleakage_control : BaseForm
	{
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.TextBox txtLeakage;
		private CRS_Button btnConfirmLeakage;

		public form_analogflowleakage_control()
		{
			this.lblTitle = new System.Windows.Forms.Label();
			this.txtLeakage = new System.Windows.Forms.TextBox();
			this.btnConfirmLeakage = new CRS_Button();
			this.SuspendLayout();
			this.lblTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lblTitle.Location = new System.Drawing.Point(20, 20);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(360, 24);
			this.lblTitle.Text = c_language.GetSingleTranslation("Leakage") + " [" + c_registry.flowDisplayUnit + "]";
			this.txtLeakage.Font = new System.Drawing.Font("Tahoma", 12F);
			this.txtLeakage.Location = new System.Drawing.Point(20, 60);
			this.txtLeakage.Name = "txtLeakage";
			this.txtLeakage.Size = new System.Drawing.Size(150, 27);
			this.txtLeakage.TabIndex = 1;
			this.btnConfirmLeakage.DisplayFocusCues = false;
			this.btnConfirmLeakage.Location = new System.Drawing.Point(20, 110);
			this.btnConfirmLeakage.Name = "btnConfirmLeakage";
			this.btnConfirmLeakage.Size = new System.Drawing.Size(258, 50);
			this.btnConfirmLeakage.TabIndex = 2;
			this.btnConfirmLeakage.Text = "OK [Enter]";
			this.btnConfirmLeakage.Click += new System.EventHandler(this.btnConfirmLeakage_Click);
			this.BackColor = System.Drawing.Color.LightGray;
			this.ClientSize = new System.Drawing.Size(400, 180);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.txtLeakage);
			this.Controls.Add(this.btnConfirmLeakage);
			// Enter presses the confirm button, matching its "OK [Enter]" text.
			this.AcceptButton = this.btnConfirmLeakage;
			this.Name = "form_analogflowleakage_control";
			this.Text = "CRS.net";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void btnConfirmLeakage_Click(object sender, EventArgs e)
		{
			// Text that is not a number leaves the stored value unchanged and the dialog open,
			// with no message shown.
			if (c_general.IsNumberValue(this.txtLeakage.Text))
			{
				// Convert.ToSingle parses with the current culture, so the decimal separator typed
				// must match the machine's settings.
				c_test.floatTestValueFlow = c_category.ConvertToLiterPerMinute(c_registry.flowDisplayUnit, Convert.ToSingle(this.txtLeakage.Text));
				// Setting DialogResult closes the form when it was shown with ShowDialog, and the
				// caller receives OK.
				this.DialogResult = DialogResult.OK;
			}
		}
	}

	/// <summary>
	/// The same question after a shut-off valve test.
	/// </summary>
	public class form_analogflowleakage_shutoff : form_analogflowleakage_control
	{
		public form_analogflowleakage_shutoff()
		{
			// The base constructor has already built the controls and wired the confirm handler,
			// so only the name differs.
			this.Name = "form_analogflowleakage_shutoff";
		}
	}
}
