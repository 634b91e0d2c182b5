// A stand-in for the Microsoft ReportViewer's ProcessingMode (Microsoft.Reporting.WebForms), not the real product.
namespace Microsoft.Reporting.WebForms
{
    public enum ProcessingMode { Local, Remote }
}
