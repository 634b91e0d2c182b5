/*
 * Opens the per-language user caption page. It checks that the cbo_Lang control renders and that
 * loading the page read every LangUserData row, ordered by language and key.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>LangUsrData.aspx (part 186_part): the user's own captions per language (markup written for the build).</summary>
    [Collection("site")]
    public class LangUsrDataTests
    {
        const string Path = "/LangUsrData.aspx";
        readonly SiteHost host;
        public LangUsrDataTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("ctl00_BodyContentPlaceHolder_cbo_Lang", page.Body);
                // The whole statement must match word for word, column order and case included, so
                // any edit to the query breaks this test.
                Assert.Contains("SELECT Lang_Id, userkey, uservalue FROM LangUserData ORDER BY Lang_Id, userkey", host.SqlLogText);
            }
        }
    }
}
