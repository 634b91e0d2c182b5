using System.Collections.Generic;

namespace AlreRex.Areas.ReportWriter.Models
{
    /// <summary>
    /// The paging, search and sort a DataTables grid sends with a server-side request
    /// (start, length, draw, search[value], order[0][column]/order[0][dir]).
    /// </summary>
    public class DataTableInfo
    {
        public int start { get; set; }
        public int length { get; set; }
        public int draw { get; set; }
        public Search search { get; set; }
        public List<Order> order { get; set; }
    }
}
