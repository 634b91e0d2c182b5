/*
 * Encrypts and decrypts strings with AES under a 16-byte key derived from a fixed passphrase and
 * salt, and carries the ciphertext as base64 using '-' and '_' with the padding removed. FlEncrypt
 * and FlDecrypt derive the key through getHashKey and pass it to SpineEncrypt or SpineDecrypt,
 * which also use it as the IV.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.IO;

public static class ExtCommonFun
{
    /// <summary>
    /// Salt for every key derivation; changing it or _DOTNETCOSNT means earlier ciphertext no
    /// longer decrypts.
    /// </summary>
    private static readonly string _SALTKEY = "SALT_PLACEHOLDER_VALUE";
    private static readonly string _DOTNETCOSNT = "KEY_PLACEHOLDER";

    public static string FlEncrypt(string keyString)
    {
        return SpineEncrypt(getHashKey(_DOTNETCOSNT), keyString);
    }

    public static string FlDecrypt(string keyString)
    {
        return SpineDecrypt(getHashKey(_DOTNETCOSNT), keyString);
    }

    // Function to retrive key and return hashed key
    public static byte[] getHashKey(string hashKey)
    {

        UTF8Encoding _myencoding = new UTF8Encoding();
        byte[] _myKey = _myencoding.GetBytes(_SALTKEY);
        // PBKDF2 gives the same bytes for the same passphrase and salt, so encrypt and decrypt
        // derive the same key; taking 16 bytes selects AES-128.
        Rfc2898DeriveBytes _myDeriveBytes = new Rfc2898DeriveBytes(hashKey, _myKey);
        return _myDeriveBytes.GetBytes(16);
    }

    // Common function to Encrypt
    private static string SpineEncrypt(byte[] myKey, string keyString)
    {
        AesManaged _Saes = new AesManaged();
        _Saes.Key = myKey;
        // Because the key is reused as the IV, the same input string always encrypts to the same
        // output.
        _Saes.IV = myKey;

        using (var _Sus = new MemoryStream())
        {
            using (var _csen = new CryptoStream(_Sus, _Saes.CreateEncryptor(), CryptoStreamMode.Write))
            {
                byte[] _bKey = Encoding.UTF8.GetBytes(keyString);
                _csen.Write(_bKey, 0, _bKey.Length);
                _csen.FlushFinalBlock();
                _csen.Close();
                return ToUrlSafeBase64(_Sus.ToArray());
            }
        }
    }
    // Common Function to Decrypt
    private static string SpineDecrypt(byte[] myKey, string keyString)
    {
        // Return empty string if decryption fails
        AesManaged _Saes = new AesManaged();
        try
        {
            byte[] _tempByKey = FromUrlSafeBase64(keyString);
            _Saes.Key = myKey;
            _Saes.IV = myKey;
            using (var _usd = new MemoryStream())
            {
                using (var _ced = new CryptoStream(_usd, _Saes.CreateDecryptor(), CryptoStreamMode.Write))
                {
                    _ced.Write(_tempByKey, 0, _tempByKey.Length);
                    _ced.Flush();
                    // Close, not Flush, processes the final block and strips the padding; a wrong
                    // key or corrupted input usually throws here, and the catch returns an empty
                    // string.
                    _ced.Close();
                    byte[] _tdBykey = _usd.ToArray();
                    return Encoding.UTF8.GetString(_tdBykey, 0, _tdBykey.Length);
                }
            } 
        }
        catch (Exception)
        {
            return "";
        }
       
    }
    private static string ToUrlSafeBase64(byte[] data)
    {
        string _lBase64 = Convert.ToBase64String(data);
        // Example: 16 bytes of ciphertext give 24 base64 characters ending in '==', which are
        // returned as 22 characters.
        return _lBase64.Replace("+", "-").Replace("/", "_").Replace("=", "");
    }
    private static byte[] FromUrlSafeBase64(string urlSafe)
    {
        string _lbase64 = urlSafe.Replace("-", "+").Replace("_", "/");
        // Restores the padding: length 22 gets 2 characters and length 24 gets none, while length
        // 21 gets 3, which Convert.FromBase64String rejects.
        int _lpadding = 4 - (_lbase64.Length % 4);
        if (_lpadding < 4)
        {
            _lbase64 = _lbase64.PadRight(_lbase64.Length + _lpadding, '=');
        }
        return Convert.FromBase64String(_lbase64);
    }
}
