using System;
using System.DirectoryServices;

namespace SpineCommon
{
    /// <summary>Checks a user's name and password against the directory (LDAP) at the configured path.</summary>
    public class LdapAuthentication
    {
        private readonly string _path;

        /// <summary>pPath: the directory's LDAP path, e.g. LDAP://dc.example.local.</summary>
        public LdapAuthentication(string pPath)
        {
            _path = pPath;
        }

        /// <summary>
        /// True when the directory accepts DOMAIN\username with the password and finds the account;
        /// a refused bind throws (the caller reports the failure).
        /// </summary>
        public bool IsAuthenticated(string pDomain, string pUserName, string pPassword)
        {
            string domainAndUsername = string.IsNullOrEmpty(pDomain) ? pUserName : pDomain + @"\" + pUserName;
            using (DirectoryEntry entry = new DirectoryEntry(_path, domainAndUsername, pPassword))
            {
                // Binding to the native object forces the authentication.
                object obj = entry.NativeObject;
                using (DirectorySearcher search = new DirectorySearcher(entry))
                {
                    search.Filter = "(SAMAccountName=" + EscapeFilter(pUserName) + ")";
                    search.PropertiesToLoad.Add("cn");
                    SearchResult result = search.FindOne();
                    return result != null;
                }
            }
        }

        private static string EscapeFilter(string value)
        {
            return Convert.ToString(value).Replace("\\", "\\5c").Replace("*", "\\2a").Replace("(", "\\28").Replace(")", "\\29").Replace("\0", "\\00");
        }
    }
}
