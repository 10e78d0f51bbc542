/*
 * Carries a single string field, SignatureFile, naming a signature file.
 */
namespace Weltedex.CRS_NET
{
    public struct SignatureData
    {
        public string SignatureFile;
    }
}
