namespace AlreRex.Areas.ReportWriter.Models
{
    /// <summary>The grid's search box value (DataTables' search[value]).</summary>
    public class Search
    {
        public string value { get; set; }
    }
}
