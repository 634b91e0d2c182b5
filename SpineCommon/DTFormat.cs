namespace SpineCommon
{
    /// <summary>
    /// Format codes TelneVia hands to GlobalFunctions.FormatDate / FormatTime: ShortDate is the short
    /// "dd MMM yy" date (code 6), Time the 12-hour "hh:mm AM/PM" time (code 100), which TelneVia compares
    /// with "12:00 AM" to spot a missing punch.
    /// </summary>
    public enum DTFormat
    {
        ShortDate = 6,
        Time = 100
    }
}
