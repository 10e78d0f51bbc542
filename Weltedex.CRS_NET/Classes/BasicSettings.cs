/*
 * Pairs a registry key such as BasicSettings01 with the parameter read from it; ToString shows
 * only the parameter name.
 */
namespace Weltedex.CRS_NET.Classes
{
    public class BasicSettings
    {
        #region Properties
        public string RegistryID { get; set; }
        public c_enum.BasicParameters Name { get; set; }
        #endregion  
        
        #region ToString
        public override string ToString()
        {
            return $"{Name}"; 
        }        
        #endregion
    }    
}
