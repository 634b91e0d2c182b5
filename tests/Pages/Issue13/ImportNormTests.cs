/*
 * Loads the norm import page and checks that it renders its file upload control. It then posts the
 * upload button with no file attached and expects a 200 answer that asks for a file.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>PMS/ImportNorm.aspx (294_ASP) through the running site.</summary>
    [Collection("site")]
    public class ImportNormTests
    {
        const string Path = "/PMS/ImportNorm.aspx";
        const string P = "ctl00$BodyContentPlaceHolder$";
        readonly SiteHost host;
        public ImportNormTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_and_uploading_without_a_file_asks_for_one()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("FileUpload1", page.Body);

                // Only the button is posted, so the upload control sends nothing and the page's
                // own check has to produce the message.
                var answer = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    [P + "btnUpload"] = "Upload",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("Please select a file.", answer.Body);
            }
        }
    }
}
