/*
 * Wraps the Windows profile functions in kernel32 to read and write key values in one INI file,
 * whose path each instance holds and FilePath can change. Read returns an empty string for a
 * missing key. The Read... variants turn that empty string into null, and the list loaders use
 * null as their end-of-list signal.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Weltedex.CRS_NET.Classes
{
	public class INIFile
	{
        #region Fields
        private string filePath;
        #endregion

        #region dll imports

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
        #endregion

        #region Constructor
        public INIFile(string filePath)
        {
            this.filePath = filePath;
        }
        #endregion

        #region Methods
        public void Write(string section, string key, string value)
        {
            WritePrivateProfileString(section, key, value, this.filePath);
        }

        public string Read(string section, string key)
        {
            StringBuilder SB = new StringBuilder(255);
            // With the default "", a missing key and a key with an empty value look the same. The
            // 255-character buffer holds at most 254 characters plus the terminator, so longer
            // values come back cut short. The returned count is not used.
            int i = GetPrivateProfileString(section, key, "", SB, 255, this.filePath);
            return SB.ToString();
        }

        public bool ReadBool(string section, string key)
        {
            try
            {
                // bool.Parse accepts only true or false, ignoring case and surrounding whitespace;
                // anything else, including a missing key, gives false.
                return bool.Parse(Read(section, key));
            }
            catch (Exception)
            {
                return false;
            }
        }


        /// <summary>
        /// All six Read... wrappers behave the same: an empty value becomes null, so a caller
        /// testing for null stops at a blank key as well as at an absent one.
        /// </summary>
        public string ReadSensor(string section, string key)
        {
            string ic = Read(section, key);
            if (ic == string.Empty) { ic = null; }
            return ic;
        }

        public string ReadOutputChannel(string section, string key)
        {
            string ic = Read(section, key);
            if (ic == string.Empty) { ic = null; }
            return ic;
        }

        public string ReadBasicSettingsChannel(string section, string key)
        {
            string ic = Read(section, key);
            if (ic == string.Empty) { ic = null; }
            return ic;
        }

        public string ReadClampingSystem(string section, string key)
        {
            string ic = Read(section, key);
            if (ic == string.Empty) { ic = null; }
            return ic;
        }

        public string ReadDAQModulesChannel(string section, string key)
        {
            string ic = Read(section, key);
            if (ic == string.Empty) { ic = null; }
            return ic;
        }

        public string ReadCounterSensor(string section, string key)
        {
            string ic = Read(section, key);
            if (ic == string.Empty) { ic = null; }
            return ic;
        }

        #endregion

        #region Properties
        public string FilePath { get => filePath; set => filePath = value; }
        #endregion
    }
}
