/*
 * Renders the try page inside the master page as a signed-in user. Its msg query value gives a
 * kind, a text and a CSS class, separated by commas. Kind 1 must appear as a plain heading and
 * kind 2 as a heading linking to ReimDetails.aspx, each with the class given.
 */
using Tests.Harness;
using Xunit;

namespace Tests.MasterPage
{
    /// <summary>The master page and its user controls around a small page (tests/Site/Try/MasterTry.aspx).</summary>
    [Collection("site")]
    public class MasterPageTests
    {
        readonly SiteHost host;
        public MasterPageTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void A_page_renders_inside_the_master_page_with_its_user_control()
        {
            using (var client = host.Client("asha"))
            {
                // The msg value 1,Saved%20well,ok decodes to kind 1, the text "Saved well" and the
                // class ok.
                var page = client.Get("/Try/MasterTry.aspx?msg=1,Saved%20well,ok");

                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("<a href=\"LogOff.aspx\">Log Out</a>", page.Body);
                Assert.Contains("Inside the master page", page.Body);
                Assert.Contains("Saved well", page.Body);
            }
        }

        [Fact]
        public void The_message_control_shows_a_plain_message_for_kind_1_and_a_link_to_the_details_for_kind_2()
        {
            using (var client = host.Client("asha"))
            {
                var plain = client.Get("/Try/MasterTry.aspx?msg=1,Claim%20saved,ok").Body;
                var link = client.Get("/Try/MasterTry.aspx?msg=2,Claim%20saved,ok").Body;

                Assert.Contains("<h4 class='ok'>Claim saved</h4>", plain);
                Assert.Contains("<h4 class='ok'><a href = 'ReimDetails.aspx'>Claim saved</a></h4>", link);
            }
        }
    }
}
