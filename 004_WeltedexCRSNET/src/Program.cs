using System;
using System.IO;
using System.Windows.Forms;

namespace Weltedex.CRS_NET
{
	/// <summary>
	/// Starts the program: the settings from the registry, the databases, the texts of the chosen
	/// language, then the main window with the main menu.
	/// </summary>
	public class Program
	{
		[STAThread]
		public static void Main()
		{
			Start();
			Application.Run(new form_mdiparent());
		}

		/// <summary>
		/// Every relative file (images, databases) is found from the program folder. The data
		/// folders under the common application data are made here, as an installer would.
		/// </summary>
		public static void Start()
		{
			Directory.SetCurrentDirectory(Path.GetDirectoryName(typeof(Program).Assembly.Location));
			c_registry.InitSettings();
			Directory.CreateDirectory(c_general.DefaultLocationDatabaseFiles);
			Directory.CreateDirectory(c_general.LocationConfigurationFiles);
			c_general.InitDatabasePath();
			c_language.InitSettings();
		}
	}
}
