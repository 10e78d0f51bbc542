using System;
using System.IO;
using System.Windows.Forms;
using Weltedex.CRS_NET.Classes;

namespace Weltedex.CRS_NET
{
	/// <summary>
	/// Starts the program: the settings from the registry, the databases, the texts of the chosen
	/// language, the bench configuration, then the main window with the main menu.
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
			LoadHardwareConfiguration();
		}

		/// <summary>
		/// The bench as the INI files describe it, copied into the configuration folder when
		/// missing there: clamping systems first, as the other lists refer to them.
		/// </summary>
		public static void LoadHardwareConfiguration()
		{
			string strConfig = c_general.LocationConfigurationFiles + "\\config.ini";
			foreach (string strFile in new string[] { "config.ini", "configDAQsystem.ini" })
			{
				if (!File.Exists(c_general.LocationConfigurationFiles + "\\" + strFile)) File.Copy(Directory.GetCurrentDirectory() + "\\Configurations\\" + strFile, c_general.LocationConfigurationFiles + "\\" + strFile);
			}
			c_registry.ClampingSystems = ClampingSystemList.GetClampingSystem(strConfig);
			c_registry.Sensors = SensorList.GetSensorList(strConfig);
			c_registry.Outputs = OutputList.GetDigitalOutputList(strConfig);
			c_registry.CounterSensor = CounterSensorList.GetCounterSensor(strConfig);
			BasicSettingsList.GetBasicSettings(strConfig);
			c_registry.DAQModules = DAQModulesList.GetDAQModules();
			c_analogInputModule.InitAnalogInputModules();
			c_dataAcquisition.SetComport(c_registry.comPort);
		}
	}
}
