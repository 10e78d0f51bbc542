/*
 * Holds one data acquisition module from configDAQsystem.ini: display name, module model, address
 * and signal kind. ToString gives the stored semicolon layout without the RegistryID key.
 */
namespace Weltedex.CRS_NET.Classes
{
	public class DAQModules
	{   
        #region Properties
        public string RegistryID { get; set; }
        public string Name { get; set; }
        public c_enum.ICPDASModuleName ICPDASModuleName { get; set; }
        public int Adress { get; set; }
        public c_enum.Signal Signal { get; set; }

        #endregion
        
        #region ToString()
        public override string ToString()
        {
            return $"{Name};{ICPDASModuleName};{Adress};{Signal}";
        }
        #endregion
    }
}
