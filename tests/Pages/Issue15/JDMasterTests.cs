/*
 * Drives the job description master through its list view and its entry form. Each save test first
 * opens the list, then posts the Menu1 event with argument 0 to reach the entry form, and posts
 * the form from that response. The list test and the save test search the shared SQL log as a
 * whole. The blank-code test reads only the part of the log written after the form was reached.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Recr/JDMaster.aspx (430_ASP): the job description master opens with its list, saves a new
    /// job description with the values entered, and refuses a blank code.</summary>
    [Collection("site")]
    public class JDMasterTests
    {
        readonly SiteHost host;
        public JDMasterTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_job_description_master_opens_with_its_list()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/Recr/JDMaster.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("id=\"ctl00_BodyContentPlaceHolder_lblHeader\"", page.Body);
                // The list query is matched by its FROM clause, so the check passes whatever
                // columns the page selects.
                Assert.Contains("FROM JDMaster", host.SqlLogText);
            }
        }

        [Fact]
        public void Saving_a_new_job_description_sends_its_code_and_name_to_the_database()
        {
            using (var client = host.Client("asha"))
            {
                var list = client.Get("/Recr/JDMaster.aspx");
                // Posting Menu1 with argument 0 turns the list into the entry form; the next
                // assert checks that the save button exists before the form is filled.
                var page = client.PostBack("/Recr/JDMaster.aspx", list, new Dictionary<string, string>
                {
                    ["__EVENTTARGET"] = "ctl00$BodyContentPlaceHolder$Menu1",
                    ["__EVENTARGUMENT"] = "0",
                });
                Assert.Contains("ctl00$BodyContentPlaceHolder$btnSave", page.Body);
                // The entry-form response, not the list, is posted back, so the save button and
                // the text boxes belong to the page state being submitted.
                var saved = client.PostBack("/Recr/JDMaster.aspx", page, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$txtJDCode"] = "JD77",
                    ["ctl00$BodyContentPlaceHolder$txtJDName"] = "Payroll Analyst",
                    ["ctl00$BodyContentPlaceHolder$txtJDDesc"] = "Runs the monthly payroll",
                    ["ctl00$BodyContentPlaceHolder$btnSave"] = "Save",
                });
                // A save may re-render or redirect, so either status is accepted.
                Assert.True(saved.Status == 200 || saved.Status == 302, saved.ToString());
                string sql = host.SqlLogText;
                Assert.Contains("INSERT INTO JDMaster", sql);
                Assert.Contains("JD77", sql);
                Assert.Contains("Payroll Analyst", sql);
            }
        }

        [Fact]
        public void A_blank_code_is_refused_with_a_message()
        {
            using (var client = host.Client("asha"))
            {
                var list = client.Get("/Recr/JDMaster.aspx");
                var page = client.PostBack("/Recr/JDMaster.aspx", list, new Dictionary<string, string>
                {
                    ["__EVENTTARGET"] = "ctl00$BodyContentPlaceHolder$Menu1",
                    ["__EVENTARGUMENT"] = "0",
                });
                // Taking the length after the menu postback leaves out whatever that step logged,
                // so only statements caused by the save attempt are checked for an insert.
                int logged = host.SqlLogText.Length;
                var refused = client.PostBack("/Recr/JDMaster.aspx", page, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$txtJDCode"] = "",
                    ["ctl00$BodyContentPlaceHolder$txtJDName"] = "Payroll Analyst",
                    ["ctl00$BodyContentPlaceHolder$btnSave"] = "Save",
                });
                Assert.True(refused.Status == 200, refused.ToString());
                Assert.Contains("Code can not be blank.", refused.Body);
                Assert.DoesNotContain("INSERT INTO JDMaster", host.SqlLogText.Substring(logged));
            }
        }
    }
}
