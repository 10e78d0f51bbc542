/*
 * Keeps the current operator's login, full name, level and signature file as shared static state;
 * SetDefault empties the strings and sets level 5.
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
