/*
 * Checks the milestone authorization page through the running site as a signed-in client. It reads
 * which queries a single request ran from the growth of the site's SQL log. The first test loads
 * the page and expects the milestone join. The second loads the page, then posts back the
 * uploaded-only checkbox and expects the non-empty document name filter.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>AuthorizeOtherDetails.aspx (part 625_part): the milestone documents awaiting authorization.</summary>
    [Collection("site")]
    public class P625_AuthorizeOtherDetailsTests
    {
        const string Path = "/AuthorizeOtherDetails.aspx";
        /// <summary>
        /// Prefix that the master page's content placeholder adds to server control names, so
        /// posted field names and names in the body carry it.
        /// </summary>
        const string P = "ctl00$BodyContentPlaceHolder$";
        readonly SiteHost host;
        public P625_AuthorizeOtherDetailsTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Page_opens_and_lists_the_milestone_documents()
        {
            using (var client = host.Client("asha"))
            {
                // Log length before the request; Substring(before) keeps only the text written
                // during this Get, so queries from other tests on the shared site are not matched.
                int before = host.SqlLogText.Length;
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains(P + "chkUploadedDocOnly", page.Body);
                Assert.Contains("From EMPMILESTONE Inner Join MileStoneMast", host.SqlLogText.Substring(before));
            }
        }

        [Fact]
        public void Uploaded_only_keeps_the_rows_with_a_document()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                // Taken after the first Get, so the assertion below sees only the postback's
                // queries and not the page load's.
                int before = host.SqlLogText.Length;
                // __EVENTTARGET names the checkbox so the postback raises its change event as the
                // browser's autopostback would, and "on" is the value a checked box posts.
                var answer = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    ["__EVENTTARGET"] = P + "chkUploadedDocOnly", [P + "chkUploadedDocOnly"] = "on",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("IsNull(EMPMILESTONE.ME_DOCNAME, '') <> ''", host.SqlLogText.Substring(before));
            }
        }
    }
}
