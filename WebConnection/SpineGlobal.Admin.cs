using System.Configuration;

namespace WebConnection
{
    public partial class SpineGlobal
    {
        private static string gAdminProvider;

        /// <summary>
        /// The control (admin) database the login and company lists are read from: unless set, the
        /// connectionStrings entry named "AdminProvider", else the site's last entry with a providerName.
        /// Given as the entry's name (SpineDatabaseFactory.CreateFactory takes it).
        /// </summary>
        public static string GAdminProvider
        {
            get
            {
                if (!string.IsNullOrEmpty(gAdminProvider))
                    return gAdminProvider;
                ConnectionStringSettingsCollection all = ConfigurationManager.ConnectionStrings;
                if (all["AdminProvider"] != null)
                    return "AdminProvider";
                for (int i = all.Count - 1; i >= 0; i--)
                {
                    if (!string.IsNullOrEmpty(all[i].ProviderName))
                        return all[i].Name;
                }
                return "";
            }
            set { gAdminProvider = value; }
        }
    }
}
