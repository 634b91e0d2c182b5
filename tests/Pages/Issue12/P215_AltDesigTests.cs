/*
 * Opens the alternate designation page and checks for its body marker and for a logged read of
 * DesigMaster.AltDesigId.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>ADM/AltDesig.aspx (215_part) through the running site.</summary>
    [Collection("site")]
    public class P215_AltDesigTests
    {
        readonly SiteHost host;
        public P215_AltDesigTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_with_the_designations_and_their_alternates_read_from_the_database()
        {
            using (var client = host.Client("asha"))
            {
                // The mark is taken before the GET, and the GET is the only request, so the column
                // check covers this page's own load.
                int before = host.SqlLogText.Length;
                var page = client.Get("/ADM/AltDesig.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("page_ADM_AltDesig", page.Body);
                Assert.Contains("DesigMaster.AltDesigId", host.SqlLogText.Substring(before));
            }
        }
    }
}
