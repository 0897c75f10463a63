/*
 * Stand-in for a string extension-method library (not served here): the two methods the form calls.
 */
using System.Security.Cryptography;
using System.Text;

namespace System
{
    public static class StringExtensions
    {
        /// <summary>Splits at each whole occurrence of separator.</summary>
        public static string[] Split(this string text, string separator)
        {
            return text.Split(new[] { separator }, StringSplitOptions.None);
        }

        /// <summary>Decrypts Base64 RSA (PKCS#1 v1.5) ciphertext with the key pair in the key container named key.</summary>
        public static string DecryptRSA(this string text, string key)
        {
            using (var rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = key }))
            {
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), false));
            }
        }
    }
}
