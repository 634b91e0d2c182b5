using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace SpineCommonLib
{
    /// <summary>
    /// AES for values the login form encrypts in the browser before posting them: the page gets a random 16-character
    /// salt (Random16, kept in the model as SD); the script encrypts each field with AES-128-CBC, PKCS7 padding, key and IV
    /// both the UTF-8 bytes of that salt, Base64 encoded; DecryptStringAES reverses it with the posted salt.
    /// </summary>
    public static class AESEncrytDecry
    {
        private const string SaltChars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";

        /// <summary>A random string of 16 letters and digits (16 bytes in UTF-8: one AES-128 key).</summary>
        public static string Random16()
        {
            byte[] data = new byte[16];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(data);
            }
            StringBuilder sb = new StringBuilder(16);
            foreach (byte b in data)
            {
                sb.Append(SaltChars[b % SaltChars.Length]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Decrypts a Base64 value encrypted in the browser with the salt as key and IV. A value that does not decrypt
        /// gives "keyError".
        /// </summary>
        public static string DecryptStringAES(string cipherText, string key)
        {
            try
            {
                byte[] keybytes = Encoding.UTF8.GetBytes(key ?? "");
                byte[] iv = Encoding.UTF8.GetBytes(key ?? "");
                byte[] encrypted = Convert.FromBase64String(cipherText ?? "");
                return DecryptStringFromBytes(encrypted, keybytes, iv);
            }
            catch (Exception)
            {
                return "keyError";
            }
        }

        private static string DecryptStringFromBytes(byte[] cipherText, byte[] key, byte[] iv)
        {
            if (cipherText == null || cipherText.Length <= 0)
                throw new ArgumentNullException("cipherText");
            if (key == null || key.Length <= 0)
                throw new ArgumentNullException("key");
            if (iv == null || iv.Length <= 0)
                throw new ArgumentNullException("iv");

            using (var rijAlg = new RijndaelManaged())
            {
                rijAlg.Mode = CipherMode.CBC;
                rijAlg.Padding = PaddingMode.PKCS7;
                rijAlg.FeedbackSize = 128;
                rijAlg.Key = key;
                rijAlg.IV = iv;

                var decryptor = rijAlg.CreateDecryptor(rijAlg.Key, rijAlg.IV);
                using (var msDecrypt = new MemoryStream(cipherText))
                using (var csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read))
                using (var srDecrypt = new StreamReader(csDecrypt))
                {
                    return srDecrypt.ReadToEnd();
                }
            }
        }
    }
}
