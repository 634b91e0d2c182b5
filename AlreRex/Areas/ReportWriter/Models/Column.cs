namespace AlreRex.Areas.ReportWriter.Models
{
    /// <summary>
    /// One column of a report grid, in the form the DataTables grid reads (data, name, visible,
    /// orderable, render), plus the header row it is shown on (atrow, from 1) for reports whose
    /// header spans several rows.
    /// </summary>
    public partial class Column
    {
        public string data { get; set; }
        public string name { get; set; }
        public bool visible { get; set; } = true;
        public bool orderable { get; set; } = true;
        public string render { get; set; }
        public int atrow { get; set; } = 1;
    }
}
