/*
 * Opens the holiday list page and checks that Label1 renders and that loading the page queried
 * Holidays joined to empinfo.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>HolidayList.aspx (part 157_part): the holidays of the employee's calendar.</summary>
    [Collection("site")]
    public class HolidayListTests
    {
        const string Path = "/HolidayList.aspx";
        readonly SiteHost host;
        public HolidayListTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("ctl00_BodyContentPlaceHolder_Label1", page.Body);
                // Only the start of the join clause is matched, so changes to the join condition
                // or the selected columns leave this check passing.
                Assert.Contains("From Holidays Inner Join empinfo", host.SqlLogText);
            }
        }
    }
}
