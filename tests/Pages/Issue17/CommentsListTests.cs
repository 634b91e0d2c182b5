/*
 * Opens the comments list of the signed-in user and checks the markup and the employee comments
 * query in the logged SQL.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>MISHR/CommentsList.aspx (336_part) through the running site.</summary>
    [Collection("site")]
    public class CommentsListTests
    {
        const string Path = "/MISHR/CommentsList.aspx";
        readonly SiteHost host;
        public CommentsListTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_list_opens_and_reads_the_comments_of_the_signed_in_employee()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                // The hidden field is matched by its client id, which uses underscores, not by its
                // post name, which uses $ separators.
                Assert.Contains("ctl00_BodyContentPlaceHolder_hdnCallFrom", page.Body);
                var sql = host.SqlLogText;
                Assert.Contains("FROM empinfo INNER JOIN (EmpComments", sql);
                // The query is expected to carry '42' as its @EmpId parameter.
                Assert.Contains("@EmpId = '42'", sql);
            }
        }
    }
}
