/*
 * Opens the leave area's pages as the signed-in user and as an anonymous one, checking status
 * codes, redirect targets and fragments of the returned markup. The add test relies on the data
 * holding no grade: the add page redirects to the list, and the list then shows why.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Areas
{
    /// <summary>The LeaveMaster area through the running site, as a signed-in user.</summary>
    [Collection("site")]
    public class LeaveMasterTests
    {
        readonly SiteHost host;
        public LeaveMasterTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_leave_report_form_opens_with_its_filters()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/LeaveMaster/LeaveReport/Index");
                Assert.Equal(200, page.Status);
                // The form must post to the report's own route and carry an input named
                // EmpFromDate under exactly that name.
                Assert.Contains("action=\"/LeaveMaster/LeaveReport\"", page.Body);
                Assert.Contains("name=\"EmpFromDate\"", page.Body);
            }
        }

        [Fact]
        public void Grade_wise_leave_settings_cannot_be_added_when_no_grade_is_available()
        {
            using (var client = host.Client("asha"))
            {
                // the database stand-in holds no grade, so the add form sends the user back to the list with the reason
                var add = client.Get("/LeaveMaster/LeaveInfo/Add");
                Assert.Equal(302, add.Status);
                Assert.Contains("/LeaveMaster/LeaveInfo/List", add.Location);

                // The reason is shown only by this second request, which follows the redirect by
                // hand on the same client, so the message has to outlast one redirect.
                var list = client.Get("/LeaveMaster/LeaveInfo/List");
                Assert.Equal(200, list.Status);
                Assert.Contains("No grade available to add", list.Body);
                Assert.Equal(200, client.Get("/LeaveMaster/LeaveUtility/Index").Status);
            }
        }

        [Fact]
        public void Leave_pages_are_refused_without_a_sign_in()
        {
            // A client created without a user name is not signed in.
            using (var client = host.Client())
            {
                var answer = client.Get("/LeaveMaster/LeaveInfo/Add");
                Assert.Equal(302, answer.Status);
                Assert.Contains("/Login", answer.Location);
            }
        }
    }
}
