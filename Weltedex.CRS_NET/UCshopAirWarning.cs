using System;
using System.Drawing;
using System.Windows.Forms;

namespace Weltedex.CRS_NET
{
	/// <summary>
	/// Warns while the shop-air supply is too low: once a second it reads the shop-air pressure
	/// switch (the digital input on the channel of the shop-air sensor) and shows itself while the
	/// switch reports no pressure.
	/// </summary>
	public class UCshopAirWarning : UserControl
	{
		private Label lblWarning;
		private Timer timer1;

		public UCshopAirWarning()
		{
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			this.lblWarning = new Label();
			this.timer1 = new Timer();
			this.lblWarning.AutoSize = true;
			this.lblWarning.BackColor = Color.Yellow;
			this.lblWarning.Font = new Font("Tahoma", 14F);
			this.lblWarning.ForeColor = Color.Red;
			this.lblWarning.Name = "lblWarning";
			this.lblWarning.Text = "Shop air pressure too low";
			this.timer1.Interval = 1000;
			this.timer1.Tick += new EventHandler(this.timer1_Tick);
			this.Controls.Add(this.lblWarning);
		}

		public void StartTimer()
		{
			timer1.Start();
		}

		public void Cleanup()
		{
			timer1.Stop();
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			this.Visible = c_test.ShopAirSensor != null && !c_dataAcquisition.DigitalInputModule((short)c_test.ShopAirSensor.Channel);
		}
	}
}
