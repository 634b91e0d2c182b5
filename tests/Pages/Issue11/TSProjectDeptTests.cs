/*
 * Drives the timesheet project department page over HTTP as a signed-in user and checks both the
 * returned HTML and the SQL the site logs. Save opens the page, raises the first item of Menu1 to
 * bring up the entry form, then posts a name, a description and the Save button against that form.
 * Both tests go through Save.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Timesheet project departments (561_part, ~/Atten/TimeSheet/TSProjectDept.aspx, plainest markup).</summary>
    [Collection("site")]
    public class TSProjectDeptTests
    {
        const string Path = "/Atten/TimeSheet/TSProjectDept.aspx";
        /// <summary>
        /// Prefix of the server control names inside the content placeholder. Adding it to a
        /// control id gives the posted field name the page reads.
        /// </summary>
        const string P = "ctl00$BodyContentPlaceHolder$";
        readonly SiteHost host;
        public TSProjectDeptTests(SiteFixture fixture) { host = fixture.Host; }

        Response Save(SiteClient client, string name, string desc)
        {
            var page = client.Get(Path);
            Assert.True(page.Status == 200, page.ToString());
            // Posting Menu1 as __EVENTTARGET with argument 0 acts as a click on the menu's first
            // item. The check two lines down makes sure the name box came back before anything is
            // saved.
            var form = client.PostBack(Path, page, new Dictionary<string, string>
            {
                ["__EVENTTARGET"] = P + "Menu1", ["__EVENTARGUMENT"] = "0",
            });
            Assert.True(form.Status == 200, form.ToString());
            Assert.Contains(P + "txtProjectDeptName", form.Body);
            // The save is posted against the form response, not the first page, so it builds on
            // the state that shows the entry fields.
            return client.PostBack(Path, form, new Dictionary<string, string>
            {
                [P + "txtProjectDeptName"] = name, [P + "txtProjectDeptDesc"] = desc, [P + "btnsave"] = "Save",
            });
        }

        [Fact]
        public void The_list_opens_and_saving_a_new_department_sends_its_name_and_description()
        {
            using (var client = host.Client("asha"))
            {
                var answer = Save(client, "Field Services", "Projects run at client sites");
                Assert.True(answer.Status == 200, answer.ToString());
                var sql = host.SqlLogText;
                Assert.Contains("SELECT ProjectDeptId, ProjectDeptName, ProjectDeptDesc FROM TSProjectDept", sql);
                Assert.Contains("INSERT INTO TSProjectDept (ProjectDeptName, ProjectDeptDesc) VALUES (?, ?)", sql);
                // The logged statement uses ? markers, so these checks make sure the actual values
                // were logged alongside it.
                Assert.Contains("Field Services", sql);
                Assert.Contains("Projects run at client sites", sql);
            }
        }

        [Fact]
        public void A_blank_name_is_refused()
        {
            using (var client = host.Client("asha"))
            {
                // The SQL log keeps growing across requests. Recording its length here lets the
                // last check look only at what this save logged.
                int before = host.SqlLogText.Length;
                var answer = Save(client, "", "no name");
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("* Name can not be blank.", answer.Body);
                // A refused save still answers 200 and shows its message, and no insert may appear
                // after the mark.
                Assert.DoesNotContain("INSERT INTO TSProjectDept", host.SqlLogText.Substring(before));
            }
        }
    }
}
