/*
 * Loads the password policy page as a signed-in test user and checks that its expiry days field is
 * rendered. It then posts the form back with the policy switched on, an expiry of 47 days, an
 * alert start of 5 and the Save button. The test passes when the SQL log holds a statement naming
 * WebPassPolicy that carries 47.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>ADM/PwdPolicy.aspx (087_ASP) through the running site.</summary>
    [Collection("site")]
    public class PwdPolicyTests
    {
        const string Path = "/ADM/PwdPolicy.aspx";
        /// <summary>
        /// Posted field names carry the content placeholder's naming prefix, because WebForms keys
        /// form values by each control's UniqueID.
        /// </summary>
        const string P = "ctl00$BodyContentPlaceHolder$";
        readonly SiteHost host;
        public PwdPolicyTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_and_saving_sends_the_expiry_days_to_the_database()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("txtPassExprDays", page.Body);

                var answer = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    [P + "chkPassPolicy"] = "on",
                    [P + "txtPassExprDays"] = "47",
                    [P + "txtStartAlert"] = "5",
                    [P + "btnSave"] = "Save",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                var sql = host.SqlLogText;
                Assert.True(sql.Contains("WebPassPolicy") && sql.Contains("47"), answer + "\n--- sql:\n" + sql);
            }
        }
    }
}
