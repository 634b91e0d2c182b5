/*
 * Tests the self-service headlines page, which has an Editor1 field and a Save button. One test
 * checks that a plain load renders the editor and reads ESSHeadlines. The other loads the page,
 * posts a message with Save, and checks the success text and an insert carrying that message.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Headlines.aspx (part 558_part): the self-service headlines, edited and saved.</summary>
    [Collection("site")]
    public class P558_HeadlinesTests
    {
        const string Path = "/Headlines.aspx";
        const string P = "ctl00$BodyContentPlaceHolder$";
        readonly SiteHost host;
        public P558_HeadlinesTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Page_opens_and_reads_the_headlines()
        {
            using (var client = host.Client("asha"))
            {
                // Taken before the GET, so the slice holds the headline read done on load.
                int before = host.SqlLogText.Length;
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains(P + "Editor1", page.Body);
                Assert.Contains("From ESSHeadlines", host.SqlLogText.Substring(before));
            }
        }

        [Fact]
        public void Saving_stores_the_message_entered()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                // Taken after the GET, so the slice holds only the save postback's SQL and leaves
                // out the load's read.
                int before = host.SqlLogText.Length;
                var answer = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    [P + "Editor1"] = "Office closed Friday", [P + "btnSave"] = "Save",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("Details saved successfully.", answer.Body);
                var sql = host.SqlLogText.Substring(before);
                Assert.Contains("Insert Into ESSHeadlines", sql);
                // The entered message itself has to be in the logged statements, not just the
                // insert keyword.
                Assert.Contains("Office closed Friday", sql);
            }
        }
    }
}
