/*
 * Opens the day type master, switches it to its entry form through the menu, and saves a new type.
 * Opening must read the type list. Saving must send an insert into AttenTypeMaster carrying the
 * description typed in.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Day (attendance) type master (281_part, ~/Atten/DayTypeMast.aspx).</summary>
    [Collection("site")]
    public class DayTypeMastTests
    {
        const string Path = "/Atten/DayTypeMast.aspx";
        readonly SiteHost host;
        public DayTypeMastTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_with_the_types_and_saving_a_new_type_sends_it_to_the_database()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("FROM AttenTypeMaster ORDER BY SpineType, UserAttenType", host.SqlLogText);

                // Naming Menu1 in __EVENTTARGET with argument 0 acts as a click on the menu's
                // first item, which brings up the entry fields checked next.
                var form = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    ["__EVENTTARGET"] = "ctl00$BodyContentPlaceHolder$Menu1",
                    ["__EVENTARGUMENT"] = "0",
                });
                Assert.Contains("txtUserAttenType", form.Body);
                // This postback starts from the form page rather than the first page, so the entry
                // fields it fills are present.
                var answer = client.PostBack(Path, form, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$txtUserAttenType"] = "NSH",
                    ["ctl00$BodyContentPlaceHolder$txtTypeDesc"] = "Night shift half day",
                    ["ctl00$BodyContentPlaceHolder$btnSave"] = "Save",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("INSERT INTO AttenTypeMaster", host.SqlLogText);
                Assert.Contains("Night shift half day", host.SqlLogText);
            }
        }
    }
}
