/*
 * Describes one digital output by name, channel, test medium and the clamping station it belongs
 * to.
 */
namespace Weltedex.CRS_NET.Classes
{
	public class Output
    {   
        #region constructor
        public Output()
        {
            // Channel -1 marks an output that is not configured; OutputList.GetDigitalOutput
            // returns such an object when nothing matches.
            Channel = -1;
        }

        public Output(string rid, c_enum.OutputName outputname, int channel, c_enum.TestMedium medium, ClampingSystem clampingSystem)
        {
            RegistryID = rid;
            Name = outputname;
            Channel = channel;
            Medium = medium;
            ClampingSystem = clampingSystem;
        }
        #endregion constructor

        #region Properties
        public string RegistryID { get; set; }

        public c_enum.OutputName Name { get; set; }

        public int Channel { get; set; }

        public c_enum.TestMedium Medium { get; set; }

        public ClampingSystem ClampingSystem { get; set; }

        #endregion

        #region ToString()
        public override string ToString()
        {
            // ClampingSystem must be set before this is called. An object from the default
            // constructor has none, so this line throws for it.
            return Name + ";" +
                   Channel + ";" +
                   Medium + ";" +
                   ClampingSystem.RegistryID;
        }
        #endregion
    }

}
