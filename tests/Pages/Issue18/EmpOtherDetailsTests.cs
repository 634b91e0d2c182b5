/*
 * Opens the signed-in employee's social details page and checks three things. The heading must
 * render, and the page must query both the column settings and the SocialDetail rows by employee
 * code. With nothing to list, the page must show the no-details text.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>EmpOtherDetails.aspx (part 035_ASP): the signed-in employee's social details, listed with the "Social Details" column settings.</summary>
    [Collection("site")]
    public class EmpOtherDetailsTests
    {
        const string Path = "/EmpOtherDetails.aspx";
        readonly SiteHost host;
        public EmpOtherDetailsTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_and_reads_the_social_details()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("ctl00_BodyContentPlaceHolder_lblHeading", page.Body);
                // Both lookups filter with positional ? parameters, so the checks match the
                // statement text, not the bound employee code.
                Assert.Contains("From ListColumnSetting Where ListName = ?", host.SqlLogText);
                Assert.Contains("From SocialDetail Where Emp_Code = ?", host.SqlLogText);
                Assert.Contains("No details available", page.Body);
            }
        }
    }
}
