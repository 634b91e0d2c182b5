using System;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace SpineCommonLib
{
    /// <summary>
    /// Encryption of values the application stores and compares (passwords, company codes, URL parameters).
    /// SpineEncrypt is deterministic: the same key and text always give the same Base64 value, so a stored password
    /// can be compared with a freshly encrypted one. AES-256-CBC, key = SHA-256 of the key string, IV = the first 16
    /// bytes of HMAC-SHA256(key, text); the value is Base64(IV + cipher text). SpineDecrypt reverses it and gives ""
    /// for a value that does not decrypt. (GlobalFunctions is not static, so that other namespaces can name the same
    /// class by deriving from it.)
    /// </summary>
    public partial class GlobalFunctions
    {
        /// <summary>The seed of the application's key: getHashKey(_DOTNETCOSNT) gives the key SpineEncrypt/SpineDecrypt use.</summary>
        public const string _DOTNETCOSNT = "SpineCommonLib.GlobalFunctions.DataKey";

        /// <summary>URL parameters travel encrypted (SpineEncryptURL) when the appSetting EnableUrlEncryption is "true".</summary>
        public static bool enableUrlEncryption
        {
            get { return IsSettingOn("EnableUrlEncryption"); }
        }

        /// <summary>Posted master fields are checked against the copy kept in session when the appSetting EnableSessionValidation is "true".</summary>
        public static bool enableSessionValidation
        {
            get { return IsSettingOn("EnableSessionValidation"); }
        }

        private static bool IsSettingOn(string name)
        {
            bool value;
            return bool.TryParse(ConfigurationManager.AppSettings[name], out value) && value;
        }

        /// <summary>The key string derived from a seed: the hex SHA-256 of the seed.</summary>
        public static string getHashKey(string seed)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(seed ?? string.Empty));
                StringBuilder sb = new StringBuilder(hash.Length * 2);
                foreach (byte b in hash)
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }

        /// <summary>Encrypts text with key (deterministic, Base64). Null gives null.</summary>
        public static string SpineEncrypt(string key, string text)
        {
            if (text == null)
                return null;
            byte[] plain = Encoding.UTF8.GetBytes(text);
            byte[] iv;
            using (HMACSHA256 hmac = new HMACSHA256(DeriveKey(key)))
            {
                iv = new byte[16];
                Array.Copy(hmac.ComputeHash(plain), iv, 16);
            }
            return Convert.ToBase64String(AesEncrypt(DeriveKey(key), iv, plain));
        }

        /// <summary>Decrypts a value of SpineEncrypt with key; "" when it does not decrypt.</summary>
        public static string SpineDecrypt(string key, string text)
        {
            if (string.IsNullOrEmpty(text))
                return string.Empty;
            try
            {
                byte[] data = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(AesDecrypt(DeriveKey(key), data));
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>Encrypts a URL parameter with the application's key (Base64; the query string turns '+' into ' ').</summary>
        public static string SpineEncryptURL(string text)
        {
            return SpineEncrypt(getHashKey(_DOTNETCOSNT), text);
        }

        /// <summary>Decrypts a URL parameter of SpineEncryptURL; "" when it does not decrypt.</summary>
        public static string SpineDecryptURL(string text)
        {
            return SpineDecrypt(getHashKey(_DOTNETCOSNT), (text ?? string.Empty).Replace(" ", "+"));
        }

        private static byte[] DeriveKey(string key)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return sha.ComputeHash(Encoding.UTF8.GetBytes(key ?? string.Empty));
            }
        }

        /// <summary>AES-256-CBC with PKCS7 padding; returns IV + cipher text.</summary>
        internal static byte[] AesEncrypt(byte[] key, byte[] iv, byte[] plain)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                aes.Key = key;
                aes.IV = iv;
                using (MemoryStream ms = new MemoryStream())
                {
                    ms.Write(iv, 0, iv.Length);
                    using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(plain, 0, plain.Length);
                    }
                    return ms.ToArray();
                }
            }
        }

        /// <summary>Reverses AesEncrypt (data = IV + cipher text).</summary>
        internal static byte[] AesDecrypt(byte[] key, byte[] data)
        {
            if (data == null || data.Length < 32)
                throw new CryptographicException("Value too short");
            using (Aes aes = Aes.Create())
            {
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                aes.Key = key;
                byte[] iv = new byte[16];
                Array.Copy(data, iv, 16);
                aes.IV = iv;
                using (ICryptoTransform dec = aes.CreateDecryptor())
                {
                    return dec.TransformFinalBlock(data, 16, data.Length - 16);
                }
            }
        }

        /// <summary>A session key: SHA-256 of the application key, for Validate's session objects.</summary>
        internal static byte[] SessionKey()
        {
            return DeriveKey(getHashKey(_DOTNETCOSNT) + ".Session");
        }
    }
}
