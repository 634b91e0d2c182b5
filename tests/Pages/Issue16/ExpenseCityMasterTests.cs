/*
 * Tests the expense city master. Opening it must list cities from ExpenseCityMaster, with the
 * empty-grid text shown because no rows come back. OpenEntry moves the page to its entry form,
 * where the city types are loaded from ExpenseCityType. Two saves are then posted from that same
 * form, and each must be refused for a blank name or a blank type.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Expense/ExpenseCityMaster.aspx (158_part, plain markup written for the build) through the running site.</summary>
    [Collection("site")]
    public class ExpenseCityMasterTests
    {
        const string Path = "/Expense/ExpenseCityMaster.aspx";
        readonly SiteHost host;
        public ExpenseCityMasterTests(SiteFixture fixture) { host = fixture.Host; }

        /// <summary>
        /// Gets the list page, asserts it opened, and posts the Menu1 event with argument 0 so the
        /// response holds the entry form used by the later saves.
        /// </summary>
        Response OpenEntry(SiteClient client)
        {
            var page = client.Get(Path);
            Assert.True(page.Status == 200, page.ToString());
            return client.PostBack(Path, page, new Dictionary<string, string>
            {
                ["__EVENTTARGET"] = "ctl00$BodyContentPlaceHolder$Menu1",
                ["__EVENTARGUMENT"] = "0", // the "Add New" item, as Mono's Menu renders its postback
            });
        }

        [Fact]
        public void The_page_opens_and_lists_the_cities()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("Expense_ExpenseCityMaster", page.Body);
                // This text is the grid's empty view, shown because the query returned no rows.
                Assert.Contains("No details available", page.Body);
                Assert.Contains("FROM ExpenseCityMaster", host.SqlLogText);
            }
        }

        [Fact]
        public void Adding_a_city_loads_the_city_types_and_refuses_an_empty_name_or_type()
        {
            using (var client = host.Client("asha"))
            {
                var entry = OpenEntry(client);
                Assert.Contains("txtCityName", entry.Body);
                Assert.Contains("FROM ExpenseCityType", host.SqlLogText);
                // The empty name is checked first; the type is not sent in this post.
                var noName = client.PostBack(Path, entry, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$txtCityName"] = "",
                    ["ctl00$BodyContentPlaceHolder$btnSave"] = "Save",
                });
                Assert.Contains("City Name can not be blank.", noName.Body);
                // This reuses the entry response, not the refused one, and fills in the name but
                // sends no type field, so only the type check can fail.
                var noType = client.PostBack(Path, entry, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$txtCityName"] = "Pune",
                    ["ctl00$BodyContentPlaceHolder$btnSave"] = "Save",
                });
                Assert.Contains("City Type can not be blank.", noType.Body);
            }
        }
    }
}
