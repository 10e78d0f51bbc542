/*
 * Holds the logged-in operator's details in static properties shared across the program;
 * SetDefault blanks the strings and sets Level to 5.
 */
namespace Weltedex.CRS_NET
{
    public static class Operator
    {
        public static string LoginName { get; set; }

        public static string FullName { get; set; }

        public static int Level { get; set; }

        public static string SignatureFile { get; set; }

        public static void SetDefault()
        {
            LoginName = "";
            FullName = "";
            Level = 5;
            SignatureFile = "";
        }
    }
}
