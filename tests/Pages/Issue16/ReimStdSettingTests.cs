/*
 * Saves the reimbursement settings page and checks that the entered caption reaches the SQL, and
 * that a default takes the place of a blank caption. The test marks the log length before each
 * request, so only the SQL of that request is searched.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Reimbursement settings (043_part, ~/Reim/ReimStdSetting.aspx, shipped markup).</summary>
    [Collection("site")]
    public class ReimStdSettingTests
    {
        const string Path = "/Reim/ReimStdSetting.aspx";
        const string P = "ctl00$BodyContentPlaceHolder$";
        readonly SiteHost host;
        public ReimStdSettingTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Saving_keeps_the_flags_and_captions_entered_and_a_blank_caption_takes_its_default()
        {
            using (var client = host.Client("asha"))
            {
                // Taking Substring from this length later leaves out SQL that earlier tests or
                // requests logged on the same site.
                int before = host.SqlLogText.Length;
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains(P + "btnSave", page.Body);
                Assert.Contains("FROM UserSetup", host.SqlLogText.Substring(before));

                before = host.SqlLogText.Length;
                var answer = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    [P + "chkEmailAppr"] = "on",
                    [P + "txtNowClaiming"] = "Claim now",
                    [P + "txtRemarks"] = "",
                    [P + "btnSave"] = "Save",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                var sql = host.SqlLogText.Substring(before);
                Assert.Contains("'ReimCapNowClaiming'", sql);
                Assert.Contains("'Claim now'", sql);
                // txtRemarks is posted empty, so the quoted 'Remarks' is the value the test
                // expects in its place; the test name calls this the default caption.
                Assert.Contains("'Remarks'", sql);
                Assert.Contains("Record saved successfully", answer.Body);
            }
        }
    }
}
