/*
 * Posts an empty JSON body to BirthdayList as the signed-in user. It checks that the answer comes
 * inside the "d" wrapper, and that the logged SQL read the user's EmpInfo row with a bound
 * emp_code and selected a column aliased mType.
 */
using System.Net.Http;
using System.Text;
using Tests.Harness;
using Xunit;

namespace Tests.AppCode
{
    /// <summary>The site's App_Code web services, called over HTTP through the running site.</summary>
    [Collection("site")]
    public class GarsaLinServiceTests
    {
        readonly SiteHost host;
        public GarsaLinServiceTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_birthday_list_reads_the_signed_in_employee_and_the_birthdays_from_the_database()
        {
            using (var client = host.Client("asha"))
            {
                var answer = client.Send(HttpMethod.Post, "/GarsaLinService.asmx/BirthdayList", new StringContent("{}", Encoding.UTF8, "application/json"));

                Assert.Equal(200, answer.Status);
                Assert.StartsWith("{\"d\":", answer.Body);
                var sql = host.SqlLogText;
                Assert.Contains("from EmpInfo where emp_code = ?", sql);
                Assert.Contains("@emp_code = '" + SignedInUser.EmpCode + "'", sql);
                // Only the alias is matched, so changes to the rest of the birthday query do not
                // break this test.
                Assert.Contains("as mType", sql);
            }
        }
    }
}
