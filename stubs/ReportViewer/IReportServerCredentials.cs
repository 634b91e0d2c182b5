// A stand-in for the Microsoft ReportViewer's IReportServerCredentials (Microsoft.Reporting.WebForms), not the real product.
namespace Microsoft.Reporting.WebForms
{
    public interface IReportServerCredentials
    {
    }
}
