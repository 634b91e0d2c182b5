/*
 * Checks that the upload page renders its file input and button, then posts a multipart form with
 * a file named setup.exe and expects the invalid-format message. The form is built by hand because
 * the file must travel as a multipart part.
 */
using System.Net.Http;
using System.Text.RegularExpressions;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>UploadFile.aspx (part 187_part): the file upload page; only document, sheet, image and text files may be uploaded.</summary>
    [Collection("site")]
    public class UploadFileTests
    {
        const string Path = "/UploadFile.aspx";
        readonly SiteHost host;
        public UploadFileTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("ctl00$BodyContentPlaceHolder$FileUpload1", page.Body);
                Assert.Contains("ctl00$BodyContentPlaceHolder$btnUpload", page.Body);
            }
        }

        [Fact]
        public void A_program_file_is_refused()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                // The post is built by hand because a file part needs multipart encoding.
                var form = new MultipartFormDataContent();
                // Every hidden input in the served page, such as view state, is copied so the post
                // is accepted as a postback of that page. The pattern finds type="hidden" wherever
                // it sits in the tag.
                foreach (Match m in Regex.Matches(page.Body, "<input[^>]*type=\"hidden\"[^>]*>", RegexOptions.IgnoreCase))
                {
                    var name = Regex.Match(m.Value, "name=\"([^\"]*)\"").Groups[1].Value;
                    var value = Regex.Match(m.Value, "value=\"([^\"]*)\"").Groups[1].Value;
                    // Inputs without a name attribute give an empty group and are skipped. Values
                    // are HTML-decoded because the page rendered them as HTML.
                    if (name != "") form.Add(new StringContent(System.Net.WebUtility.HtmlDecode(value)), name);
                }
                // Sending the button's unique name and value makes WebForms raise its click.
                form.Add(new StringContent("Upload"), "ctl00$BodyContentPlaceHolder$btnUpload");
                // The extension in the file name is what the page must refuse. The two-byte body
                // is only there so the file part is not empty.
                form.Add(new ByteArrayContent(new byte[] { 77, 90 }), "ctl00$BodyContentPlaceHolder$FileUpload1", "setup.exe");
                // Send is used rather than PostBack because the body is already a complete
                // multipart form.
                var result = client.Send(HttpMethod.Post, Path, form);
                Assert.True(result.Status == 200, result.ToString());
                Assert.Contains("Invalid file format, file can not be uploaded.", result.Body);
            }
        }
    }
}
