namespace AlreRex.Areas.ReportWriter.Models
{
    public partial class Column
    {
        /// <summary>The grid's column type (e.g. "MonthYear_Date" for month-year columns; empty for plain ones).</summary>
        public string type { get; set; }

        /// <summary>The CSS class of the column's cells (e.g. "text-right" for numbers).</summary>
        public string className { get; set; }
    }
}
