/*
 * Keeps order, licensee and version strings in static fields, each read and replaced through a
 * matching public static property that stores any value unchecked, null included.
 */
namespace Weltedex.Customer
{
    public class Settings
    {
        /// <summary>
        /// Static, so one value is shared across the whole process, and a set replaces it for every
        /// later read.
        /// </summary>
        private static string orderNo = "20947-20";
        public static string OrderNo
        {
            get
            {
                return orderNo;
            }
            set
            {
                orderNo = value;
            }
        }

        private static string licensedTo = "Example Licensee";
        public static string LicensedTo
        {
            get
            {
                return licensedTo;
            }
            set
            {
                licensedTo = value;
            }
        }

        private static string versionNo = "4.6.15";
        public static string VersionNo
        {
            get
            {
                return versionNo;
            }
            set
            {
                versionNo = value;
            }
        }

        /// <summary>
        /// Starts with the same text as versionNo but is a separate field, so setting either
        /// property leaves the other unchanged.
        /// </summary>
        private static string versionNoDummy = "4.6.15";
        public static string VersionNoDummy
        {
            get
            {
                return versionNoDummy;
            }
            set
            {
                versionNoDummy = value;
            }
        }
    }
}
