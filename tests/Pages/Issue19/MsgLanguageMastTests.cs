/*
 * Opens the per-language message caption page and checks that it loads with its error label and
 * the language prompt in place.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>SpineLoc/MsgLanguageMast.aspx (part 194_ASP): message captions per language.</summary>
    [Collection("site")]
    public class MsgLanguageMastTests
    {
        const string Path = "/SpineLoc/MsgLanguageMast.aspx";
        readonly SiteHost host;
        public MsgLanguageMastTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                // The ctl00_BodyContentPlaceHolder_ prefix is the client id WebForms gives a
                // control inside the master page's content placeholder.
                Assert.Contains("ctl00_BodyContentPlaceHolder_lblErr", page.Body);
                Assert.Contains("*Select Language", page.Body);
            }
        }
    }
}
