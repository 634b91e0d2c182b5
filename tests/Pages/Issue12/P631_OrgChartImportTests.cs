/*
 * Uploads a one-row org chart CSV to the import page. The import must look up employee codes for
 * both the employee column and the head column. A file upload needs multipart form data, so the
 * test builds the post itself instead of using PostBack: it copies the page's hidden inputs, adds
 * the Import button, attaches the file and sends it with Send.
 */
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>ADM/OrgChartImport.aspx (631_part, organisation chart import) through the running site.</summary>
    [Collection("site")]
    public class P631_OrgChartImportTests
    {
        const string Path = "/ADM/OrgChartImport.aspx";
        const string P = "ctl00$BodyContentPlaceHolder$";
        readonly SiteHost host;
        public P631_OrgChartImportTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_and_an_imported_file_looks_up_its_employee_codes()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("FileUploadOrgChart", page.Body);
                var form = new MultipartFormDataContent();
                // Each hidden input in the opened page is found by regex, so the page's state
                // fields go back with the upload.
                foreach (Match m in Regex.Matches(page.Body, "<input[^>]*type=\"hidden\"[^>]*>", RegexOptions.IgnoreCase))
                {
                    // Both patterns need double-quoted attributes. A missing value gives an empty
                    // string, and a field with no name is skipped below.
                    var name = Regex.Match(m.Value, "name=\"([^\"]*)\"").Groups[1].Value;
                    var value = Regex.Match(m.Value, "value=\"([^\"]*)\"").Groups[1].Value;
                    // Values are HTML-decoded because the markup holds them encoded, and the
                    // decoded text is what gets posted.
                    if (name != "") form.Add(new StringContent(System.Net.WebUtility.HtmlDecode(value)), name);
                }
                form.Add(new StringContent("Import"), P + "btnImport");
                // A header row, then one data row, separated by CRLF. E7731 and H0042 are the
                // codes the SQL check looks for.
                var csv = "Employee Code,Employee Name,Head Code,Head Name,Level\r\nE7731,Ravi,H0042,Asha,2\r\n";
                // The file goes under the prefixed control name, with a .csv file name, as ASCII
                // bytes.
                form.Add(new ByteArrayContent(Encoding.ASCII.GetBytes(csv)), P + "FileUploadOrgChart", "orgchart.csv");
                int before = host.SqlLogText.Length;
                var answer = client.Send(HttpMethod.Post, Path, form);
                Assert.True(answer.Status == 200, answer.ToString());
                var sql = host.SqlLogText.Substring(before);
                // The lookup statement and both codes must all appear in the SQL logged after the
                // mark. On failure the answer and that SQL are shown.
                Assert.True(sql.Contains("SELECT emp_code FROM empinfo WHERE emp_t_code = ?") && sql.Contains("E7731") && sql.Contains("H0042"), answer + "\n--- sql:\n" + sql);
            }
        }
    }
}
