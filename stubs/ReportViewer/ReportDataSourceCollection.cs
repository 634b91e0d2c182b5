// A stand-in for the Microsoft ReportViewer's ReportDataSourceCollection (Microsoft.Reporting.WebForms), not the real product.
using System.Collections.ObjectModel;

namespace Microsoft.Reporting.WebForms
{
    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }
}
