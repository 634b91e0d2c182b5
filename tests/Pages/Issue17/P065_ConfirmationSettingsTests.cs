/*
 * Saves the confirmation settings with the mail-to-all-managers switch checked. It then checks the
 * keys and the value written to the SQL log, searching only SQL logged after the post's mark.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Confirmation settings (065_part, ~/MISHR/ConfirmationSettings.aspx).</summary>
    [Collection("site")]
    public class P065_ConfirmationSettingsTests
    {
        readonly SiteHost host;
        public P065_ConfirmationSettingsTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Saving_stores_the_mail_to_all_managers_switch_among_the_user_settings()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/MISHR/ConfirmationSettings.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("chkSendMailToAllMngrOnConfimation", page.Body);

                // The mark is taken after the page opens, so SQL from loading the settings is not
                // searched.
                int before = host.SqlLogText.Length;
                var answer = client.PostBack("/MISHR/ConfirmationSettings.aspx", page, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$chkSendMailToAllMngrOnConfimation"] = "on",
                    ["ctl00$BodyContentPlaceHolder$btnSave"] = "Save",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                var sql = host.SqlLogText.Substring(before);
                Assert.Contains("'SendMailToAllMngrOnConfimation'", sql);
                // ShowConfEmpInfotoApprover is not posted, yet its key must be written, so the
                // save also writes switches that were left unchecked.
                Assert.Contains("'ShowConfEmpInfotoApprover'", sql);
                // 'Y' must appear somewhere in that SQL; which key it belongs to is not checked.
                Assert.Contains("'Y'", sql);
            }
        }
    }
}
