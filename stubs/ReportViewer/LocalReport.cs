// A stand-in for the Microsoft ReportViewer's LocalReport (Microsoft.Reporting.WebForms), not the real product.
using System.Collections.Generic;

namespace Microsoft.Reporting.WebForms
{
    /// <summary>
    /// Only stores the path, data sources and parameters: Refresh is empty and nothing is
    /// processed, unlike the real LocalReport.
    /// </summary>
    public class LocalReport
    {
        readonly ReportDataSourceCollection dataSources = new ReportDataSourceCollection();
        readonly List<ReportParameter> parameters = new List<ReportParameter>();

        public string ReportPath { get; set; }
        public bool EnableExternalImages { get; set; }
        public ReportDataSourceCollection DataSources { get { return dataSources; } }
        public IList<ReportParameter> Parameters { get { return parameters; } }

        public void SetParameters(IEnumerable<ReportParameter> values)
        {
            foreach (ReportParameter p in values) SetParameters(p);
        }

        public void SetParameters(ReportParameter value)
        {
            parameters.RemoveAll(p => p.Name == value.Name);
            parameters.Add(value);
        }

        public void Refresh() { }
    }
}
