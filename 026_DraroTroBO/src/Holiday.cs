/*
 * Holds one holiday entry: a serial number, an optional date, type bytes and text fields for
 * remarks, calendar, image and attendance type.
 */
using System;


namespace DraroTro.BO
{
    /// <summary>
    /// Description : Page For Holiday Properties
    /// </summary>
    public class Holiday
    {
        public int SerialNo { get; set; } = 0;

        /// <summary>
        /// Dt starts as null, so a new entry has no date until one is set.
        /// </summary>
        public DateTime? Dt { get; set; } = null;

        public byte? HolidayType { get; set; } = null;

        public string Remarks { get; set; } = string.Empty;

        public string EmpCalendar { get; set; } = string.Empty;

        public byte? CalType { get; set; } = null;

        public string HolidayImage { get; set; } = string.Empty;

        public string AttenType { get; set; } = string.Empty;
    }
}
