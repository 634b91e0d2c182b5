namespace SpineDBHelper
{
    public partial class SpinePayFilters
    {
        /// <summary>Name of the connection string (Web.config connectionStrings) of the database the salary JV is written to.</summary>
        public const string JVData = "JVData";
    }
}
