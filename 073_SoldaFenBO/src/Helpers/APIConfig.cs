/*
 * Carries a URL, up to five parameter name/value pairs and a month and year, all as strings that
 * start empty rather than null.
 */
namespace SoldaFen.BO.Helpers
{
    public class APIConfig
    {
        public string URL { get; set; } = string.Empty;
        public string ParameterName1 { get; set; } = string.Empty;
        public string ParameterName2 { get; set; } = string.Empty;
        public string ParameterName3 { get; set; } = string.Empty;
        public string ParameterName4 { get; set; } = string.Empty;
        public string ParameterName5 { get; set; } = string.Empty;

        /// <summary>
        /// ParameterValueN pairs with ParameterNameN by number only; nothing here requires a value
        /// to have a name.
        /// </summary>
        public string ParameterValue1 { get; set; } = string.Empty;
        public string ParameterValue2 { get; set; } = string.Empty;
        public string ParameterValue3 { get; set; } = string.Empty;
        public string ParameterValue4 { get; set; } = string.Empty;
        public string ParameterValue5 { get; set; } = string.Empty;

        /// <summary>
        /// Month and Year are strings, so no numeric range is checked.
        /// </summary>
        public string Month { get; set; } = string.Empty;
        public string Year { get; set; } = string.Empty;
    }
}
