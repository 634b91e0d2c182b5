// A stand-in for the Microsoft ReportViewer's ReportDataSource (Microsoft.Reporting.WebForms), not the real product.
namespace Microsoft.Reporting.WebForms
{
    public class ReportDataSource
    {
        public ReportDataSource() { }
        public ReportDataSource(string name, object value) { Name = name; Value = value; }

        public string Name { get; set; }
        public object Value { get; set; }
    }
}
