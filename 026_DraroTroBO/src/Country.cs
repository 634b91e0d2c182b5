/*
 * Holds a country's id, name, numeric code and extension. CountryShortName and uniqMaster have no
 * initializer, so they start null.
 */
namespace DraroTro.BO
{
    public class Country
    {
        public int CountryId { get; set; } = 0;
        public string CountryName { get; set; } = string.Empty;
        public int CountryCode { get; set; } = 0;
        public string CountryExtn { get; set; } = string.Empty;
        public string CountryShortName { get; set; }
        public string uniqMaster { get; set; }
    }
}
