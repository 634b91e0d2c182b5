/*
 * Opens the page listing an employee's assigned approvers under WF, as a signed-in test user. It
 * checks for a 200 status and that the btnImportAssignAppr button is in the body.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>WF/ApproverList_Workflow.aspx (483_part, an employee's assigned approvers) through the running site.</summary>
    [Collection("site")]
    public class P483_ApproverListWorkflowTests
    {
        readonly SiteHost host;
        public P483_ApproverListWorkflowTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_for_a_signed_in_user()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/WF/ApproverList_Workflow.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("btnImportAssignAppr", page.Body);
            }
        }
    }
}
