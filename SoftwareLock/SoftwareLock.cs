using System;
using System.Security.Cryptography;
using System.Text;

namespace SoftwareLock
{
    /// <summary>
    /// The machine's serial key: the identifier of this server that a licence is issued against (shown to the user to quote
    /// to the software vendor). It identifies the machine only; it is not a licence key and passes no check by itself.
    /// </summary>
    public class SoftwareLock
    {
        public string SerialKey
        {
            get
            {
                // Derived from the machine name: 16 hex digits in groups of four.
                using (SHA256 sha = SHA256.Create())
                {
                    byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName.ToUpperInvariant()));
                    StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < 8; i++)
                    {
                        if (i > 0 && i % 2 == 0)
                            sb.Append('-');
                        sb.Append(hash[i].ToString("X2"));
                    }
                    return sb.ToString();
                }
            }
        }
    }
}
