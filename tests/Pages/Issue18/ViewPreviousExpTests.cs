/*
 * Opens the employee's previous employment page and checks that its heading renders and that
 * loading the page queried PrevExp by employee code.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>ViewPreviousExp.aspx (part 101_part): the employee's previous employments.</summary>
    [Collection("site")]
    public class ViewPreviousExpTests
    {
        const string Path = "/ViewPreviousExp.aspx";
        readonly SiteHost host;
        public ViewPreviousExpTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("ctl00_BodyContentPlaceHolder_lblHeading", page.Body);
                // The code is bound through a positional ? parameter, so only the statement text
                // is compared.
                Assert.Contains("From PrevExp Where Emp_Code = ?", host.SqlLogText);
            }
        }
    }
}
