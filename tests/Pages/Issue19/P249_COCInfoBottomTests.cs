/*
 * Opens the submit-for-approval frame, posts its submit button with an agreement date, and checks
 * that a login record is written and a progress message shown. Only the SQL logged after the page
 * was fetched is searched.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>COCInfoBottom.aspx (249_part, the joinee's "Submit for approval" frame) through the running site.</summary>
    [Collection("site")]
    public class P249_COCInfoBottomTests
    {
        const string Path = "/COCInfoBottom.aspx";
        readonly SiteHost host;
        public P249_COCInfoBottomTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_and_submitting_saves_the_login_record()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("Submit for approval", page.Body);
                int before = host.SqlLogText.Length;
                // These names carry no ctl00 prefix, so the frame's controls post under their bare
                // names rather than inside a master page placeholder.
                var answer = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    ["hdnAgreeDate"] = "2026-12-01",
                    ["btnSubmit"] = "Submit for approval",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                var sql = host.SqlLogText.Substring(before);
                // On failure the message joins the response and the SQL slice, so both can be read
                // together.
                Assert.True(sql.Contains("INTO EmpUserLogin"), answer + "\n--- sql:\n" + sql);
                Assert.Contains("Your request is in process", answer.Body);
            }
        }
    }
}
