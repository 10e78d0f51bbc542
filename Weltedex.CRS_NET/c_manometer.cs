using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Weltedex.CRS_NET
{
	/// <summary>
	/// Draws a round gauge in two layers: a static dial as the PictureBox BackgroundImage and the
	/// needles as its Image, with white made transparent. Init must run before UpdateBackground or
	/// PlotGauge.
	/// </summary>
	public class c_manometer
	{
		private PictureBox controlPaint;
		private Bitmap bitmapBackground;
		private Graphics graphicsBackground;
		private Bitmap bitmapGauge;
		private Graphics graphicsGauge;

		private String strUnit;
		private float floatMinPressure;
		private float floatMaxPressure;
		/// <summary>
		/// Width in radians of the empty sector at the bottom of the dial.
		/// </summary>
		private float floatLegeHoek;  // bij elk begin n eind geeft de gauge een aantal graden niks weer - hoek(- rad)
		private int intGroteStappenVerdeling;
		private float floatBreedteBorder;
		private float floatBreedteUitlezingen;
		private float floatMiddelPuntXY; // x=y
		private float floatBeschikbareHoek;
		private float floatRadPerPressure;
		private float floatNulHoek;
		private float floatDiameter1;  // verschillende usecases
		private float floatDiameter2;  // voor de tekeningen
		private float floatDiameter3;

		/* *****************************************************************************************************
		/* SAMENVATTING
		/* Gebruik:
		/*	1.	Vul init met het te tekenen control, de inhoud hiervan is veelal niet van belang simpele PictureBox is genoeg */

		public void Init(PictureBox _controlPaint, 
						 String _strUnit, 
						 float _floatMinPressure, 
						 float _floatMaxPressure, 
						 int _intGroteStappenVerdeling, 
						 float _floatLegeHoek, 
						 float _floatBreedteBorder, 
						 float _floatBreedteUitlezingen  )
		{
			//Paint-controls
			controlPaint       = _controlPaint;   // work horse

			//INIT
			strUnit            			= _strUnit;
			floatMinPressure   			= _floatMinPressure;
			floatMaxPressure  			= _floatMaxPressure;
			intGroteStappenVerdeling   	= _intGroteStappenVerdeling;
			floatLegeHoek              	= _floatLegeHoek;
			floatBreedteBorder    		= _floatBreedteBorder;
			floatBreedteUitlezingen 	= _floatBreedteUitlezingen;
			// One centre value serves both axes, so the drawing assumes a square control.
			floatMiddelPuntXY			= controlPaint.Width / 2f;
			floatBeschikbareHoek		= (float)(2 * Math.PI) - floatLegeHoek;
			// Max must differ from min, or this float division gives Infinity or NaN instead of
			// throwing.
			floatRadPerPressure   		= floatBeschikbareHoek / (floatMaxPressure - floatMinPressure);
			// Start angle in y-up radians, with the sweep running clockwise from there. With an
			// empty angle of pi/2 it starts at 5pi/4 (lower left), sweeps 3pi/2 and ends at -pi/4
			// (lower right).
			floatNulHoek				= (float)Math.PI + ((float)Math.PI - floatLegeHoek) / 2; //gemiddelde van begin en eind
			//floatDiameter
			floatDiameter1				= controlPaint.Width;
			// Example: width 200, border 10, readout band 20 gives D1 200, D2 180, D3 140.
			floatDiameter2				= controlPaint.Width - (floatBreedteBorder * 2);
			floatDiameter3				= controlPaint.Width - (floatBreedteBorder * 2) - (floatBreedteUitlezingen * 2);
			//Achtergrond omhoog pleuren
			bitmapBackground   = new Bitmap( controlPaint.Width, controlPaint.Height );

			graphicsBackground = Graphics.FromImage( bitmapBackground );
			graphicsBackground.Clear( Color.WhiteSmoke );
			graphicsBackground.SmoothingMode = SmoothingMode.AntiAlias;
			//Gauge omhoog pleuren
			bitmapGauge        = new Bitmap( controlPaint.Width, controlPaint.Height );

			graphicsGauge = Graphics.FromImage( bitmapGauge );
			graphicsGauge.Clear( Color.White );
			graphicsGauge.SmoothingMode = SmoothingMode.AntiAlias;

		}//Init


		public void UpdateBackground()
		{
			// maken van alle tekeningen en sturen naar achtergrond-plaatje

			// Maak en vul vooraf benodigde brushes en pen
			Pen penBlack = new Pen(Color.Black, 1);
			SolidBrush brushWhite = new SolidBrush(Color.White);
			SolidBrush brushBlack = new SolidBrush(Color.Black);
			Font fontGraadjes = new Font("Arial", 11f, FontStyle.Regular);
			StringFormat stringFormat = new StringFormat();
			stringFormat.Alignment = StringAlignment.Center;
			stringFormat.LineAlignment = StringAlignment.Center;

			// tekenen witte achtergrondcirkel achter uitgezonderde sector en voetpad
			graphicsBackground.FillEllipse(brushWhite, floatBreedteBorder, floatBreedteBorder, floatDiameter2, floatDiameter2);	
			graphicsBackground.DrawEllipse(new Pen(Color.Black, 2), floatBreedteBorder, floatBreedteBorder, floatDiameter2, floatDiameter2);

			// tekenen van de kleine strepen
			float floatHoek, floatX1, floatY1, floatX2, floatY2;
			// The loop is inclusive, so it draws N*10+1 minor ticks, one on each end of the scale.
			// They are full radii from the centre and are cut short by the white circle drawn
			// after them.
			for (int iKS = 0; iKS <= intGroteStappenVerdeling * 10; iKS++)
			{
				// (max - min) * radPerPressure equals the available angle, so the ticks are spaced
				// evenly over it.
				floatHoek = floatNulHoek - (float)iKS/ (intGroteStappenVerdeling * 10) * (floatMaxPressure - floatMinPressure) * floatRadPerPressure;   

				floatX1 = floatMiddelPuntXY;
				floatX2 = floatMiddelPuntXY + floatDiameter2 / 2* (float)Math.Cos(floatHoek);
				floatY1 = floatMiddelPuntXY;
				// Minus because screen y grows downward, while the angles are y-up.
				floatY2 = floatMiddelPuntXY - floatDiameter2 / 2* (float)Math.Sin(floatHoek);
				graphicsBackground.DrawLine(penBlack, floatX1, floatY1, floatX2, floatY2); 
			}// for( iKS)

			// tekenen gebied voor plaatsen numbers van aanduidingen, de witte omgeving uitlezingen
			graphicsBackground.FillEllipse(brushWhite,
										   floatBreedteBorder + floatBreedteUitlezingen / 2, 
										   floatBreedteBorder + floatBreedteUitlezingen / 2, 
										   (floatDiameter2 + floatDiameter3) / 2,
										   (floatDiameter2 + floatDiameter3) / 2 );

			// tekenen van de grote streepgraadjes
			string intPressureIndicatorAsString;
			// Major ticks are drawn after the middle white circle. They cross the whole readout
			// band, while the minor ticks keep only its outer half.
			for (int igs = 0; igs <= intGroteStappenVerdeling; igs++)
			{
				floatHoek = floatNulHoek - (float)igs / (float)intGroteStappenVerdeling * (floatMaxPressure - floatMinPressure) * floatRadPerPressure;   

				floatX1 = floatMiddelPuntXY;
				floatX2 = floatMiddelPuntXY + floatDiameter2 / 2* (float)Math.Cos(floatHoek);
				floatY1 = floatMiddelPuntXY;
				floatY2 = floatMiddelPuntXY - floatDiameter2 / 2* (float)Math.Sin(floatHoek);
				
				graphicsBackground.DrawLine(penBlack, floatX1, floatY1, floatX2, floatY2);

				// teken grote streepjes waar het getal voor komt
				floatX2 = floatMiddelPuntXY + (floatDiameter1 + floatDiameter2) / 4 * (float)Math.Cos(floatHoek);
				// A radius of (D1+D2)/4 puts each label halfway through the border ring: 95 px for
				// the example sizes.
				floatY2 = floatMiddelPuntXY - (floatDiameter1 + floatDiameter2) / 4 * (float)Math.Sin(floatHoek);
				// Labels are formatted with no decimals, so a non-integer step such as 2.5 (0..10
				// with 4 steps) shows rounded values.
				intPressureIndicatorAsString = (floatMinPressure + igs * (floatMaxPressure - floatMinPressure) / intGroteStappenVerdeling).ToString("0");
				graphicsBackground.DrawString(intPressureIndicatorAsString, fontGraadjes, brushBlack, floatX2, floatY2, stringFormat);
		
			}

			// overschilderen enkele hoeken zwart met een witte cirkel
			graphicsBackground.FillEllipse(brushWhite,
				floatBreedteBorder + floatBreedteUitlezingen, 
				floatBreedteBorder + floatBreedteUitlezingen, 
				floatDiameter3,
				floatDiameter3
				);

			// plaatsen tekeningen in het picture box !!
			controlPaint.BackgroundImage = bitmapBackground;

		}//UpdateBackground()

		/// <summary>
		/// Values are not clamped: a pressure outside min..max points into the empty sector or
		/// beyond it.
		/// </summary>
		public void PlotGauge(float _floatMeasure, float _floatSetPressure)
		{	  
			float floatHoek;
			// The needle runs from 30 px behind the centre, 12 px wide there, to a point on the D2
			// circle.
			int halfTriangleWidth = 30;
			int halfTriangleHeight = 6;
			SolidBrush brushRed = new SolidBrush(Color.Red);
			SolidBrush brushLimeGreen = new SolidBrush(Color.Lime);
			SolidBrush brushCenter  = new SolidBrush(Color.Black);

				
			//garbage collection of vorige gauge
			graphicsGauge.Dispose();

			//opnieuw vullen met schone lei
			graphicsGauge          = Graphics.FromImage(bitmapGauge);
			// Each call starts from a blank white bitmap, so the previous needles are erased.
			graphicsGauge.Clear(Color.White);
			graphicsGauge.SmoothingMode = SmoothingMode.AntiAlias;

			// defineren van driehoek en plaatsen van gemeten waarde op juiste positie

			Point[] triangle = new Point[] 
			{
				new Point(-halfTriangleWidth, -halfTriangleHeight), 
				new Point(-halfTriangleWidth, halfTriangleHeight), 
				new Point(Convert.ToInt32(floatDiameter2 / 2), 0)
			};

			// eerst de setwaarde tenminste als die niet op nul staat
			if (_floatSetPressure != 0)
			{
				GraphicsPath pathSetPoint = new GraphicsPath();
				pathSetPoint.AddLines(triangle);
				Matrix m = new Matrix();
				m.Scale(1, -1);//omdat window coords eigenaartig werken met +y naar beneden
				// The matrix order is Prepend, so points are rotated first, then translated, then
				// flipped. The rotation therefore works in y-up space, and the y offset is
				// negative so the flip lands it on the centre.
				m.Translate(floatMiddelPuntXY, - floatMiddelPuntXY);
				float floatPressureValue = _floatSetPressure;
				// The degree form of the background's tick angle. At min pressure it equals the
				// start angle, so the needle lines up with the scale.
				float floatRotationAngle = 360 * floatNulHoek / (float)(2 * Math.PI) - 360 * (floatPressureValue - floatMinPressure) * floatRadPerPressure / (float)(2 * Math.PI); //min tijd2, geeft goede richting
				
				m.Rotate(floatRotationAngle);
				pathSetPoint.Transform(m);
				graphicsGauge.FillPath(brushLimeGreen, pathSetPoint);
			}

			// dan nu de gemeten pressure waarde
			GraphicsPath pathPressure = new GraphicsPath();
			pathPressure.AddLines(triangle);
			Matrix mp = new Matrix();
			mp.Scale(1, -1);//omdat window coords eigenaartig werken met +y naar beneden
			mp.Translate(floatMiddelPuntXY, -floatMiddelPuntXY);
			float floatPressure = _floatMeasure;
			float floatRotAngle = 360 * floatNulHoek / (float)(2 * Math.PI) - 360 * (floatPressure - floatMinPressure) * floatRadPerPressure / (float)(2 * Math.PI); //min tijd2, geeft goede richting
			mp.Rotate(floatRotAngle);
			pathPressure.Transform(mp);
			graphicsGauge.FillPath(brushRed, pathPressure);

			//tekenen middenzwarte rondje
			graphicsGauge.FillEllipse(brushCenter, floatMiddelPuntXY - 10, floatMiddelPuntXY-10, 20, 20);

			// make white transparent;
			bitmapGauge.MakeTransparent(bitmapGauge.GetPixel(1,1));

			controlPaint.Image = bitmapGauge; 
		}


	} //end class
} //end namespace
