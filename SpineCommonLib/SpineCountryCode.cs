using System.Collections.Generic;

namespace SpineCommonLib
{
    /// <summary>The countries the application is set up for, by the country code (international dialling code) the licence/settings hold.</summary>
    public class SpineCountryCode
    {
        private static readonly Dictionary<string, string> names = new Dictionary<string, string>
        {
            { "91", "India" }, { "974", "Qatar" }, { "971", "UAE" }, { "973", "Bahrain" }, { "966", "Saudi Arabia" },
            { "968", "Oman" }, { "965", "Kuwait" }, { "63", "Philippines" }, { "60", "Malaysia" }, { "65", "Singapore" },
            { "977", "Nepal" }, { "880", "Bangladesh" }, { "94", "Sri Lanka" }, { "254", "Kenya" }, { "234", "Nigeria" },
        };

        /// <summary>The country name of a code; the code itself for a code not in the list, "" for none.</summary>
        public static string GetCountryName(string countryCode)
        {
            if (string.IsNullOrEmpty(countryCode))
                return string.Empty;
            string name;
            return names.TryGetValue(countryCode.Trim(), out name) ? name : countryCode;
        }
    }
}
