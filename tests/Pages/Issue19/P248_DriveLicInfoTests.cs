/*
 * Loads the driving licence list for the signed-in client. With no rows it must say so, and the
 * log must show the licence query run for that employee's code.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>driveLicInfo.aspx (248_part, shipped markup): the driving licences of the signed-in employee and family.</summary>
    [Collection("site")]
    public class P248_DriveLicInfoTests
    {
        const string Path = "/driveLicInfo.aspx";
        readonly SiteHost host;
        public P248_DriveLicInfoTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_licences_of_the_employee_are_read_and_an_empty_list_says_so()
        {
            using (var client = host.Client("asha"))
            {
                int before = host.SqlLogText.Length;
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("BodyContentPlaceHolder_Label12", page.Body);
                // This text is the page's wording for an empty list, matching the loan and bank
                // pages.
                Assert.Contains("No details available", page.Body);
                string sql = host.SqlLogText.Substring(before);
                Assert.Contains("From DrivingLic_Self_FamDetails Where emp_code = ?", sql);
                // The assertions take this client to be employee code 42, the same as the other
                // per-employee pages.
                Assert.Contains("@emp_code = '42'", sql);
            }
        }
    }
}
