// A stand-in for the Microsoft ReportViewer web control (Microsoft.Reporting.WebForms), not the real product:
// it holds the local report's path, data sources and parameters and renders nothing.
using System.Web.UI.WebControls;

namespace Microsoft.Reporting.WebForms
{
    public partial class ReportViewer : WebControl
    {
        LocalReport localReport = new LocalReport();
        ServerReport serverReport = new ServerReport();

        public LocalReport LocalReport { get { return localReport; } }
        public ServerReport ServerReport { get { return serverReport; } }
        public ProcessingMode ProcessingMode { get; set; }

        public void Reset()
        {
            localReport = new LocalReport();
            serverReport = new ServerReport();
        }
    }
}
