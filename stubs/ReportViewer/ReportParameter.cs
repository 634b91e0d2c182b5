// A stand-in for the Microsoft ReportViewer's ReportParameter (Microsoft.Reporting.WebForms), not the real product.
namespace Microsoft.Reporting.WebForms
{
    public class ReportParameter
    {
        public ReportParameter() { }
        public ReportParameter(string name, string value) : this(name, value, true) { }
        public ReportParameter(string name, string value, bool visible) { Name = name; Value = value; Visible = visible; }

        public string Name { get; set; }
        public string Value { get; set; }
        public bool Visible { get; set; }
    }
}
