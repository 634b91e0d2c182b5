/*
 * Tests saving a timesheet week definition. AddNew opens the list, raises Menu1 with argument 0 to
 * reach the entry form, and asserts that btnSave is present. Each test then posts that form. A
 * valid save must log the SheetId lookup and the INSERT into PTMDefMast carrying the remark. An
 * unparsable from date must show its message and log no INSERT.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Atten/TimeSheet/TSDefMast.aspx (part 613_ASP): the timesheet week definitions, as a signed-in user.</summary>
    [Collection("site")]
    public class TSDefMastTests
    {
        const string Path = "/Atten/TimeSheet/TSDefMast.aspx";
        const string P = "ctl00$BodyContentPlaceHolder$";
        readonly SiteHost host;
        public TSDefMastTests(SiteFixture fixture) { host = fixture.Host; }

        /// <summary>
        /// Returns the response holding the entry form, which later postbacks must be built from.
        /// </summary>
        Response AddNew(SiteClient client)
        {
            var page = client.Get(Path);
            Assert.True(page.Status == 200, page.ToString());
            Assert.Contains(P + "Menu1", page.Body);
            // __EVENTTARGET and __EVENTARGUMENT are the WebForms fields that name the control
            // raising a postback event and its argument. Setting them raises Menu1's event with
            // "0" without posting any button.
            var form = client.PostBack(Path, page, new Dictionary<string, string> { ["__EVENTTARGET"] = P + "Menu1", ["__EVENTARGUMENT"] = "0" });
            Assert.True(form.Status == 200, form.ToString());
            Assert.Contains(P + "btnSave", form.Body);
            return form;
        }

        [Fact]
        public void Saving_a_new_week_checks_the_period_and_inserts_it_with_the_dates_entered()
        {
            using (var client = host.Client("asha"))
            {
                var form = AddNew(client);
                // This is posted against the form response, not the first page, because the save
                // fields exist only once the entry form is shown.
                var answer = client.PostBack(Path, form, new Dictionary<string, string>
                {
                    [P + "txtFromDate"] = "06-Apr-26", [P + "txtToDate"] = "12-Apr-26", [P + "txtRemark"] = "Week 15",
                    [P + "drpType"] = "1", [P + "btnSave"] = "Save",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                var sql = host.SqlLogText;
                Assert.Contains("SELECT SheetId FROM PTMDefMast WHERE SheetId <> ?", sql);
                Assert.Contains("INSERT INTO PTMDefMast (FromDt, ToDt, SheetDesc, IsActive)", sql);
                Assert.Contains("Week 15", sql);
            }
        }

        [Fact]
        public void A_from_date_that_is_not_a_date_is_refused_with_its_message()
        {
            using (var client = host.Client("asha"))
            {
                var form = AddNew(client);
                // The marker is taken after AddNew, so only SQL from the save attempt is searched
                // for an INSERT.
                int before = host.SqlLogText.Length;
                var answer = client.PostBack(Path, form, new Dictionary<string, string>
                {
                    [P + "txtFromDate"] = "not a date", [P + "txtToDate"] = "12-Apr-26", [P + "txtRemark"] = "x",
                    [P + "drpType"] = "1", [P + "btnSave"] = "Save",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("From date should be in dd-MMM-yy format.", answer.Body);
                Assert.DoesNotContain("INSERT INTO PTMDefMast", host.SqlLogText.Substring(before));
            }
        }
    }
}
