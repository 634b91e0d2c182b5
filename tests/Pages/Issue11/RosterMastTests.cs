/*
 * Walks the roster master page through three requests. The GET must log the roster list ordered by
 * name. A Menu1 event with argument 0 must bring up the entry form with txtRosterName. Saving that
 * form must log a parameterised INSERT into shiftrostermaster with the name and description that
 * were sent.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Roster master (490_part, ~/Atten/Roster/RosterMast.aspx, plainest markup).</summary>
    [Collection("site")]
    public class RosterMastTests
    {
        const string Path = "/Atten/Roster/RosterMast.aspx";
        const string P = "ctl00$BodyContentPlaceHolder$";
        readonly SiteHost host;
        public RosterMastTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_list_opens_and_saving_a_new_roster_sends_its_name_and_description()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("FROM shiftrostermaster ORDER BY shiftrostermaster.rostername", host.SqlLogText);
                // Sets the WebForms event fields so that Menu1 raises its event with argument "0",
                // as a click on that item would.
                var form = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    ["__EVENTTARGET"] = P + "Menu1",
                    ["__EVENTARGUMENT"] = "0",
                });
                Assert.True(form.Status == 200, form.ToString());
                Assert.Contains(P + "txtRosterName", form.Body);
                // Posted from the form response, whose fields include the name and description
                // boxes.
                var answer = client.PostBack(Path, form, new Dictionary<string, string>
                {
                    [P + "txtRosterName"] = "NIGHT-4W",
                    [P + "txtRosterDesc"] = "Four week night rotation",
                    [P + "btnSave"] = "Save",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                var sql = host.SqlLogText;
                Assert.Contains("INSERT INTO shiftrostermaster (rostername, rosterdesc) VALUES (?, ?)", sql);
                // The values are looked for anywhere in the log because the INSERT binds them
                // through ? placeholders.
                Assert.Contains("NIGHT-4W", sql);
                Assert.Contains("Four week night rotation", sql);
            }
        }
    }
}
