using System.Drawing;

namespace Weltedex.ReportGenerator
{
	/// <summary>
	/// Where a report control stands, how large it is and the font it shows its text in.
	/// </summary>
	public class ControlSettings
	{
		public ControlSettings(Point location, Size size, Font font)
		{
			this.Location = location;
			this.Size = size;
			this.Font = font;
		}

		public Point Location;
		public Size Size;
		public Font Font;
	}
}
