/*
 * Posts JSON bodies to two GarsaLinService web methods as the signed-in test user, then checks the
 * HTTP answer and the SQL that the shared host logged. The tooltip test expects an empty string
 * inside the "d" wrapper that ASP.NET uses for script-callable methods. The achievers test sends
 * no arguments, so the viewer code it finds in the SQL can only have come from the signed-in
 * session.
 */
using System.Net.Http;
using System.Text;
using Tests.Harness;
using Xunit;

namespace Tests.AppCode
{
    /// <summary>The dashboard web methods of GarsaLinService's pieces .3.asmx, .5.asmx and .6 over HTTP through the running site.</summary>
    [Collection("site")]
    public class GarsaLinServiceDashboardTests
    {
        readonly SiteHost host;
        public GarsaLinServiceDashboardTests(SiteFixture fixture) { host = fixture.Host; }

        /// <summary>
        /// Script-callable asmx methods take their arguments from a JSON body and answer in JSON
        /// only when the request has this content type.
        /// </summary>
        static StringContent Json(string body) => new StringContent(body, Encoding.UTF8, "application/json");

        [Fact]
        public void A_feature_tooltip_is_looked_up_by_its_tag()
        {
            using (var client = host.Client("asha"))
            {
                var answer = client.Send(HttpMethod.Post, "/GarsaLinService.asmx/GetToolTipInfo", Json("{\"mFeatureTag\":\"leaveAdjEmp\"}"));

                Assert.Equal(200, answer.Status);
                Assert.Equal("{\"d\":\"\"}", answer.Body.Trim());
                // The log shows the query text with "?" placeholders and the bound values on
                // separate entries, so the test checks each of them separately.
                var sql = host.SqlLogText;
                Assert.Contains("SELECT FeatureDesc FROM FeatureListInfo WHERE FeatureTag = ?", sql);
                Assert.Contains("@FeatureTag = 'leaveAdjEmp'", sql);
            }
        }

        [Fact]
        public void The_welcome_achievers_list_is_read_for_the_signed_in_employee()
        {
            using (var client = host.Client("asha"))
            {
                var answer = client.Send(HttpMethod.Post, "/GarsaLinService.asmx/WelcomeAchievers", Json("{}"));

                Assert.Equal(200, answer.Status);
                var sql = host.SqlLogText;
                Assert.Contains("FROM NewJoinee_RewardsList", sql);
                // The body "{}" carries no arguments, so a match here shows that the site took the
                // viewer from the signed-in user.
                Assert.Contains("@Viewer = '" + SignedInUser.EmpCode + "'", sql);
            }
        }
    }
}
