/*
 * Opens the monthly shift chart with an encoded parameter list. The employee query must carry the
 * department filter taken from that list. A redirect to the error page is accepted, but only once
 * that query has been sent.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Monthly shift chart (198_part, ~/Atten/Attenrpt.aspx).</summary>
    [Collection("site")]
    public class AttenrptTests
    {
        const string Path = "/Atten/Attenrpt.aspx";
        readonly SiteHost host;
        public AttenrptTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_chart_reads_the_employees_of_the_filter_it_is_given()
        {
            using (var client = host.Client("asha"))
            {
                // The list alternates names and values separated by '$'. It is encoded with
                // General.EncodeData and then URL-escaped for the query string.
                string q = "?Paralist=" + System.Uri.EscapeDataString(General.EncodeData("mFilter$ and empinfo.dept='D7'$mMonthName$March$mMonthNo$3$mYear$2026$IsHOD$false"));
                var page = client.Get(Path + q);
                // the empty database stand-in answers without columns, so the chart stops at the employee list
                Assert.True(page.Status == 200 || page.Location == "/ErrorPage.aspx", page.ToString());
                var sql = host.SqlLogText;
                Assert.Contains("SELECT empinfo.emp_code AS Code, empinfo.emp_t_code AS Employee_Code, empinfo.emp_name AS Employee_Name FROM empinfo", sql);
                Assert.Contains("empinfo.dept='D7'", sql);
            }
        }
    }
}
