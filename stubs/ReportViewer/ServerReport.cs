// A stand-in for the Microsoft ReportViewer's ServerReport (Microsoft.Reporting.WebForms), not the real product.
namespace Microsoft.Reporting.WebForms
{
    public class ServerReport
    {
        public IReportServerCredentials ReportServerCredentials { get; set; }
    }
}
