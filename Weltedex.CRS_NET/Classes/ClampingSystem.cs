/*
 * Describes one clamping station: its registry key, name, machine type, maximum clamping force,
 * cylinder diameter and the valve type it serves. Sensors, outputs and counter sensors refer to a
 * station and are matched against its RegistryID and ValveType.
 */
namespace Weltedex.CRS_NET.Classes
{
    public class ClampingSystem
    {
        #region constructor
        public ClampingSystem()
        {
        }

        public ClampingSystem(string rid, string n, c_enum.MachineType mt, float mcf, float cd, c_enum.ValveType vt)
        {
            this.RegistryID = rid;
            this.Name = n;
            this.MachineType = mt;
            this.MaxClampingForce = mcf;
            this.Cylinderdiameter = cd;
            this.ValveType = vt;
        }
        #endregion constructor

        #region Properties
        public string RegistryID { get; set; }

        public string Name { get; set; }

        public c_enum.MachineType MachineType { get; set; }

        public float MaxClampingForce { get; set; }

        public float Cylinderdiameter { get; set; }

        public c_enum.ValveType ValveType { get; set; }

        #endregion

        #region ToString
        public override string ToString()
        {
            // The field order matches the semicolon layout that ClampingSystemList parses, without
            // RegistryID, which is the INI key itself.
            return $"{Name};{MachineType};{MaxClampingForce};{Cylinderdiameter};{ValveType}";
        }
        #endregion
    }
}
