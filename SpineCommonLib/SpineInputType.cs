namespace SpineCommonLib
{
    /// <summary>
    /// Date input styles, each the format SpineStdFunctions.FormatDate writes a date in.
    /// </summary>
    public static class SpineInputType
    {
        /// <summary>Day first: 31/03/2024.</summary>
        public const string UK = "dd/MM/yyyy";
    }
}
