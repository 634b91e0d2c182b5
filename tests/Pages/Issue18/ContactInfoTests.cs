using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>ContactInfo.aspx (part 149_part): the employee's contact details, built from the "Contact Info Profile" field settings.</summary>
    [Collection("site")]
    public class ContactInfoTests
    {
        const string Path = "/ContactInfo.aspx";
        readonly SiteHost host;
        public ContactInfoTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_and_reads_the_field_settings()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("ctl00_BodyContentPlaceHolder_lblHeading", page.Body);
                Assert.Contains("Where ListName = ?", host.SqlLogText);
                // no settings in the empty database: the table says so
                Assert.Contains("No details available", page.Body);
            }
        }
    }
}
