// A stand-in for the Microsoft ReportViewer web control (Microsoft.Reporting.WebForms), not the real product:
// the toolbar setting the roster report viewer's markup sets.
namespace Microsoft.Reporting.WebForms
{
    public partial class ReportViewer
    {
        public bool ShowBackButton { get; set; }
    }
}
