/*
 * Drives the roster import page over HTTP through the shared site host. A GET must render the
 * upload button and log the user-setup read. A postback that clicks Upload with no file attached
 * must then come back with the page's prompt to pick one.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Roster import (223_ASP, ~/Atten/ImportRoster.aspx, generated page class).</summary>
    [Collection("site")]
    public class ImportRosterTests
    {
        const string Path = "/Atten/ImportRoster.aspx";
        /// <summary>
        /// The prefix under which the page's controls post their values; the posted field names are
        /// built by appending a control ID to it.
        /// </summary>
        const string P = "ctl00$BodyContentPlaceHolder$";
        readonly SiteHost host;
        public ImportRosterTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_and_uploading_without_a_file_asks_for_one()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains(P + "btnUploadFile", page.Body);
                Assert.Contains("SELECT SetupType, SetupValue FROM UserSetup", host.SqlLogText);
                // Only the button's field is posted, so the request carries no file and the page's
                // own check produces the answer.
                var answer = client.PostBack(Path, page, new Dictionary<string, string> { [P + "btnUploadFile"] = "Upload" });
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("* Please select a file.", answer.Body);
            }
        }
    }
}
