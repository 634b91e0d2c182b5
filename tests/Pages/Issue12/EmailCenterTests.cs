/*
 * Exercises the email centre page. Opening it must render the editor and the multi group filter
 * and log a read of MultiGroupTypeMaster. The posts raise tbnSave through __EVENTTARGET with the
 * subject and body fields. A blank subject and a blank body must each come back with their own
 * message, and a filled pair must get past those checks to the mail setup reads.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>ADM/EmailCenter.aspx (001_ASP) through the running site.</summary>
    [Collection("site")]
    public class EmailCenterTests
    {
        const string Path = "/ADM/EmailCenter.aspx";
        const string P = "ctl00$BodyContentPlaceHolder$";
        readonly SiteHost host;
        public EmailCenterTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_with_its_editor_and_the_multi_group_filter()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("txtEmailBody", page.Body);
                Assert.Contains("Multi Group Filtration", page.Body);
                // The filter's read is judged from the SQL log, not from the page.
                Assert.Contains("MultiGroupTypeMaster", host.SqlLogText);
            }
        }

        [Fact]
        public void Sending_an_email_without_a_subject_or_message_is_refused_with_its_message()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                // tbnSave is raised as a postback event, not posted as a button value.
                var noSubject = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    [P + "txtEmailSubject"] = "",
                    [P + "txtEmailBody"] = "Hello",
                    ["__EVENTTARGET"] = P + "tbnSave",
                });
                // On failure the whole response is printed, so a wrong page shows in the test
                // output.
                Assert.True(noSubject.Body.Contains("Email Subject cannot be blank"), noSubject.ToString());

                // The second post reuses the page from the first GET, not the refused answer, so
                // both attempts start from the same freshly opened form.
                var noBody = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    [P + "txtEmailSubject"] = "Holiday notice",
                    [P + "txtEmailBody"] = "",
                    ["__EVENTTARGET"] = P + "tbnSave",
                });
                Assert.True(noBody.Body.Contains("Email Message cannot be blank"), noBody.ToString());
            }
        }

        [Fact]
        public void Sending_an_email_passes_the_checks_and_reads_the_senders_mail_setup()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                var sent = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    [P + "txtEmailSubject"] = "Holiday notice 4711",
                    [P + "txtEmailBody"] = "&lt;p&gt;Office closed&lt;/p&gt;",   // the editor posts its HTML encoded
                    ["__EVENTTARGET"] = P + "tbnSave",
                });
                // The send must still answer 200 once both fields are filled.
                Assert.True(sent.Status == 200, sent.ToString());
                // With subject and message the checks pass and the send starts: it reads the sender's
                // address and mail URL from the settings (the empty database stand-in lists no employees).
                Assert.DoesNotContain("cannot be blank", sent.Body);
                var sql = host.SqlLogText;
                // Both setting keys must appear in quotes in the log. On failure the response and
                // the full SQL log are printed together.
                Assert.True(sql.Contains("'AdminEmailAdd'") && sql.Contains("'MailUrl'"), sent + "\n--- sql:\n" + sql);
            }
        }
    }
}
