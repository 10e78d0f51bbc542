using System;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Text;

namespace Weltedex.CRS_NET
{
    public class c_encryption
    {
        private const string _DefaultPassword = "<default-password>";
        
        /// <summary>
        /// Uses the built-in default password, so only Decrypt(string), or Decrypt with that same
        /// password, can read the result.
        /// </summary>
        public static string Encrypt(string original)
        {
            return Encrypt(original, _DefaultPassword);
        }
        /// <summary>
        /// The key is the 16-byte MD5 hash of the password, a key size TripleDES accepts. The
        /// provider's default PKCS7 padding rounds the output up to the next multiple of 8 bytes: 5
        /// characters give 8 bytes, which is 12 Base64 characters.
        /// </summary>
        public static string Encrypt(string original, string password)
        {
            /*returns encrypted string*/

            MD5CryptoServiceProvider cryptoMD5Hash = new MD5CryptoServiceProvider();
            // define key based on password
            byte[] utf8key = cryptoMD5Hash.ComputeHash(ASCIIEncoding.ASCII.GetBytes(password));
            //garbage collection
            cryptoMD5Hash = null;
            // triple DES provider
            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            //set crypto key
            tdes.Key = utf8key;
            // Decrypt must use this same key derivation and mode, or the padding check fails when
            // decrypting.
            tdes.Mode = CipherMode.ECB;
            // convert original string to ascii bytes
            byte[] buffer = ASCIIEncoding.ASCII.GetBytes(original);
            // encrypt text and return as base64
            string strReturn = Convert.ToBase64String(tdes.CreateEncryptor().TransformFinalBlock(buffer, 0, buffer.Length));
            //garbage collection
            tdes = null;
            //return encrypted string and return
            return strReturn;
        }

        /// <summary>
        /// Any failure (null input, invalid Base64, wrong key) returns "". Callers cannot tell a
        /// failure from an encrypted empty string.
        /// </summary>
        public static string Decrypt(string encryptedString)
        {
            
            try 
            {
                return Decrypt(encryptedString, _DefaultPassword);
            }
            catch
            {
                Debug.WriteLine("Caught an error in Decrypt method !\nReturning empty string");
                return "";
            }
        }
       
        /// <summary>
        /// Throws FormatException on invalid Base64. A key that does not match usually throws
        /// CryptographicException at the padding check.
        /// </summary>
        public static string Decrypt(string encryptedString, string password)
        {
            /*Returns decrypted string */

            MD5CryptoServiceProvider cryptoMD5Hash = new MD5CryptoServiceProvider();
            //define key based on password
            byte[] utf8key = cryptoMD5Hash.ComputeHash(ASCIIEncoding.ASCII.GetBytes(password));
            //garbage collection
            cryptoMD5Hash = null;
            // triple DES provider
            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            //set crypto key
            tdes.Key = utf8key;
            tdes.Mode = CipherMode.ECB;
            // convert base64 string to bytes
            byte[] buffer = Convert.FromBase64String(encryptedString);
            //decrypt text
            string strReturn = ASCIIEncoding.ASCII.GetString(tdes.CreateDecryptor().TransformFinalBlock(buffer, 0, buffer.Length));
            //garbage collection
            tdes = null;
            return strReturn;
        }
    }
}
