/*
 * Opens the employee comments page and checks that its menu control is in the returned markup.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Employee comments (022_part, ~/MISHR/EmpComments.aspx).</summary>
    [Collection("site")]
    public class P022_EmpCommentsTests
    {
        const string Path = "/MISHR/EmpComments.aspx";
        readonly SiteHost host;
        public P022_EmpCommentsTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_with_the_comments_list()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                // The match uses the menu's post name with $ separators, the form ASP.NET uses for
                // post names, not the client id.
                Assert.Contains("ctl00$BodyContentPlaceHolder$Menu1", page.Body);

            }
        }

    }
}
