using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace SpineCommonLib
{
    /// <summary>
    /// Shared helper functions used across the application. Declared partial so the members each
    /// library calls can stand in their own files (GlobalFunctions.*.cs).
    /// </summary>
    public partial class GlobalFunctions
    {
        /// <summary>
        /// The first IPv4 address of this server (sent as X-Forwarded-For to bank APIs);
        /// empty when the host has none.
        /// </summary>
        public static string GetServersIPv4Address()
        {
            IPAddress ip = Dns.GetHostEntry(Dns.GetHostName()).AddressList
                .FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
            return ip == null ? string.Empty : ip.ToString();
        }
    }
}
