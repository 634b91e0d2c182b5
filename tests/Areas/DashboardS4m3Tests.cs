/*
 * Opens the dashboard page and its UserRights endpoint, then posts an empty form to
 * GetPTax_TaxableGraphData. It checks that the JSON holds assementCount and that ColumnSetup was
 * queried with the setup names P.Tax and TDS.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Areas
{
    /// <summary>The Dashboard area through the running site, as a signed-in user.</summary>
    [Collection("site")]
    public class DashboardS4m3Tests
    {
        readonly SiteHost host;
        public DashboardS4m3Tests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Dashboard_opens_and_the_tax_graph_counts_come_from_the_PT_and_TDS_columns()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/Dashboard/Dashboard/Index");
                Assert.Equal(200, page.Status);
                var rights = client.Get("/Dashboard/Dashboard/UserRights");
                Assert.Equal(200, rights.Status);

                // Marks the log position so the checks below see only the graph request's SQL.
                int before = host.SqlLogText.Length;
                var answer = client.Post("/Dashboard/Dashboard/GetPTax_TaxableGraphData", new Dictionary<string, string>());
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("\"assementCount\"", answer.Body);
                string sql = host.SqlLogText.Substring(before);
                Assert.Contains("FROM ColumnSetup", sql);
                Assert.Contains("@SetupName0 = 'P.Tax'", sql);
                // The numbered names SetupName0 and SetupName1 show the two setup names bound one
                // parameter each, in this order.
                Assert.Contains("@SetupName1 = 'TDS'", sql);
            }
        }
    }
}
