using System;
using System.Security.Cryptography;
using System.Text;
using System.Diagnostics;


namespace Weltedex.CRS_NET
{
    public class c_encryption
    {
        // Default Password
        private const string _DefaultPassword = "DEFAULT_PASSWORD_PLACEHOLDER";


        // Encrypt a string into a string using the default password

        /// <summary>
        /// Encrypts the specified original.
        /// </summary>
        /// <param name="original">The original.</param>
        /// <returns></returns>
        public static String Encrypt(String original)
        {
            return Encrypt(original, _DefaultPassword);
        }


        // Encrypt a string into a string using a password

        /// <summary>
        /// Encrypts the specified original.
        /// </summary>
        /// <param name="original">The original.</param>
        /// <param name="password">The password.</param>
        /// <returns></returns>
        public static String Encrypt(String original, string password)
        {
            String outstring;
            // Make encoder to MD5-hash the password.
            MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
            // The 16-byte MD5 hash is used directly as a two-key Triple DES key, so the same
            // password always yields the same key.
            byte[] pwdhash = hashmd5.ComputeHash(System.Text.Encoding.ASCII.GetBytes(password));
            hashmd5 = null;

            TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
            des.Key = pwdhash;
            // ECB takes no IV, so decryption needs only the password, and equal plaintexts under
            // one password give equal ciphertexts.
            des.Mode = CipherMode.ECB;

            // Encrypt the given bytes unto the given bytes.
            byte[] buff = ASCIIEncoding.ASCII.GetBytes(original);
            // ASCII encoding turns non-ASCII characters into '?', so they do not survive a round
            // trip. The result is Base64 of PKCS7-padded 8-byte blocks.
            outstring = Convert.ToBase64String(des.CreateEncryptor().TransformFinalBlock(buff, 0, buff.Length));

            des = null;
            return outstring;
        }


        // Decrypt a string into a string using the default password

        /// <summary>
        /// Decrypts the specified encrypted string.
        /// </summary>
        /// <param name="encryptedString">The encrypted string.</param>
        /// <returns></returns>
        public static String Decrypt(String encryptedString)
        {
            try
            {
                // Any failure, such as bad Base64 or a wrong key, returns an empty string, which
                // matches the result of decrypting an encrypted empty string.
                return Decrypt(encryptedString, _DefaultPassword);
            }
            catch 
            {
                Debug.WriteLine("Caught an error in Decrypt method !\nReturning empty string");
                return "";
            }
        }


        // Decrypt a string into a string using a password

        /// <summary>
        /// Decrypts the specified encrypted string.
        /// </summary>
        /// <param name="encryptedString">The encrypted string.</param>
        /// <param name="password">The password.</param>
        /// <returns></returns>
        public static String Decrypt(String encryptedString, string password)
        {
            String outstring;
            // Make encoder to MD5-hash the password.
            MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
            // Key derivation and mode must match Encrypt exactly, or decryption fails on padding
            // or returns garbled text.
            byte[] pwdhash = hashmd5.ComputeHash(System.Text.Encoding.ASCII.GetBytes(password));
            hashmd5 = null;

            TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
            des.Key = pwdhash;
            des.Mode = CipherMode.ECB;

            // Decrypt the given bytes unto the given bytes.
            byte[] buff = Convert.FromBase64String(encryptedString);
            // Invalid Base64 or bad padding throws here; this overload catches nothing.
            outstring = ASCIIEncoding.ASCII.GetString(des.CreateDecryptor().TransformFinalBlock(buff, 0, buff.Length));

            des = null;
            return outstring;
        }
    }
}
