/*
 * Opens the supervisor offence list page. It checks that the hdnAllowPastDaysEntry hidden field
 * renders and that loading the page read UserSetup settings for a list of setup types.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>OffenceListAdd.aspx (part 146_part): the offences a supervisor recorded (markup written for the build).</summary>
    [Collection("site")]
    public class OffenceListAddTests
    {
        const string Path = "/OffenceListAdd.aspx";
        readonly SiteHost host;
        public OffenceListAddTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("ctl00_BodyContentPlaceHolder_hdnAllowPastDaysEntry", page.Body);
                // Only the start of the IN clause is matched, so the set of setup types queried
                // may change without failing this check.
                Assert.Contains("FROM UserSetup WHERE SetupType IN", host.SqlLogText);
            }
        }
    }
}
