/*
 * Requests the appraisal report viewer and passes on a 200 answer that names the btnBack control;
 * no report is run and no database query is checked.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>ReportViewerPMS.aspx (part 155_part): the appraisal report viewer.</summary>
    [Collection("site")]
    public class ReportViewerPMSTests
    {
        const string Path = "/ReportViewerPMS.aspx";
        readonly SiteHost host;
        public ReportViewerPMSTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                // The unique id, not the client id, is searched for, because that is the form name
                // a button posts under.
                Assert.Contains("ctl00$BodyContentPlaceHolder$btnBack", page.Body);
            }
        }
    }
}
