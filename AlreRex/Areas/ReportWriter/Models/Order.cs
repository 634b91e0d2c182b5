namespace AlreRex.Areas.ReportWriter.Models
{
    /// <summary>A sort the grid asks for: the column's index and the direction ("asc"/"desc").</summary>
    public class Order
    {
        public int column { get; set; }
        public string dir { get; set; }
    }
}
