/*
 * Opens two ADM report pages with one GET each. Each must answer 200 and contain a known control
 * name in its HTML. The language report must also have read Lang_Mast, judged from the host's SQL
 * log.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>ADM/DesigKeyPos.aspx (509_ASP) and ADM/LangListReport.aspx (522_ASP) through the running site.</summary>
    [Collection("site")]
    public class AdmReportPagesTests
    {
        readonly SiteHost host;
        public AdmReportPagesTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_key_position_page_opens_with_its_save_button()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/ADM/DesigKeyPos.aspx");
                Assert.True(page.Status == 200, page.ToString());
                // Only the presence of the button's name in the body is checked.
                Assert.Contains("btnApplyAll", page.Body);
            }
        }

        [Fact]
        public void The_language_list_report_opens_and_reads_the_languages()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/ADM/LangListReport.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("cboLang", page.Body);
                // Searches the whole SQL log for the table name.
                Assert.Contains("Lang_Mast", host.SqlLogText);
            }
        }
    }
}
