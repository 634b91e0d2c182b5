/*
 * Drives the team master page through three requests. First a load lists the teams, then a menu
 * postback through AddNew opens the empty team form, and finally a Save postback is sent. One test
 * saves a named team and expects that name in the SQL log. The other saves with a blank name and
 * expects the page's refusal message.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Leave planner team master (029_part, ~/Leave/LP/TeamMast.aspx).</summary>
    [Collection("site")]
    public class TeamMastTests
    {
        const string Path = "/Leave/LP/TeamMast.aspx";
        readonly SiteHost host;
        public TeamMastTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_with_the_team_list_and_saving_a_new_team_sends_its_name_to_the_database()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("Unassigned Employee List", page.Body);
                Assert.Contains("SELECT TeamId,TeamName,TeamDesc from TeamMast", host.SqlLogText);

                // The save is posted against the Add New response, the page state in which the
                // test has seen the txtTeamName field.
                var form = AddNew(client, page);
                Assert.Contains("txtTeamName", form.Body);
                var answer = client.PostBack(Path, form, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$txtTeamName"] = "Night Shift Team",
                    ["ctl00$BodyContentPlaceHolder$txtTeamDesc"] = "Packing floor",
                    ["ctl00$BodyContentPlaceHolder$txtNoOfMinMemberPresents"] = "0",
                    ["ctl00$BodyContentPlaceHolder$btnSave"] = "Save",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                // Only the name's presence in the SQL is checked, not which statement carried it.
                Assert.Contains("Night Shift Team", host.SqlLogText);
            }
        }

        /// <summary>The menu's first item, "Add New", opens the empty team form.</summary>
        static Response AddNew(SiteClient client, Response page) =>
            client.PostBack(Path, page, new Dictionary<string, string>
            {
                ["__EVENTTARGET"] = "ctl00$BodyContentPlaceHolder$Menu1",
                ["__EVENTARGUMENT"] = "0",
            });

        [Fact]
        public void Saving_without_a_team_name_is_refused_with_a_message()
        {
            using (var client = host.Client("asha"))
            {
                // AddNew is given a fresh GET, so this test opens the form without depending on
                // the first test.
                var form = AddNew(client, client.Get(Path));
                var answer = client.PostBack(Path, form, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$txtTeamName"] = "",
                    ["ctl00$BodyContentPlaceHolder$btnSave"] = "Save",
                });
                // The message is read from the answer body, so the refusal must be rendered on the
                // page itself.
                Assert.Contains("Team Name can not blank.", answer.Body);
            }
        }
    }
}
