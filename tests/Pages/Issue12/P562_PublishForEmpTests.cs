/*
 * Opens the publish page, which must render the month box and log a distinct month and year read
 * from atten. It then asks for the list without choosing a month.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>ADM/PublishForEmp.aspx (562_ASP, generated page class) through the running site.</summary>
    [Collection("site")]
    public class P562_PublishForEmpTests
    {
        const string Path = "/ADM/PublishForEmp.aspx";
        readonly SiteHost host;
        public P562_PublishForEmpTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_with_the_attendance_months_and_listing_without_a_month_shows_no_details()
        {
            using (var client = host.Client("asha"))
            {
                // The mark before the GET limits the month query check to this page's load.
                int before = host.SqlLogText.Length;
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("cboMonth", page.Body);
                Assert.Contains("select distinct mnth_year,year from atten", host.SqlLogText.Substring(before));

                // Publish is posted as ChkIsPublis and Show List is pressed, but no cboMonth value
                // is sent.
                var answer = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$Publish"] = "ChkIsPublis",
                    ["ctl00$BodyContentPlaceHolder$btnshowList"] = "Show List",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                // With no month chosen, the answer must say that no details are available.
                Assert.Contains("No details available", answer.Body);
            }
        }
    }
}
