/*
 * Tests the goal head category save through one helper, Save. Save loads the page, checks that the
 * name field was rendered, and posts a name, a weight percentage and the Save button. One test
 * saves a valid category and expects the name lookup in the SQL log. The others expect the page's
 * messages for a blank name and for a weight with three decimals.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>PMS/AddGoalHeadCategory.aspx (113_part) through the running site: the save and its input rules.</summary>
    [Collection("site")]
    public class P113_AddGoalHeadCategoryTests
    {
        readonly SiteHost host;
        public P113_AddGoalHeadCategoryTests(SiteFixture fixture) { host = fixture.Host; }

        /// <summary>
        /// Each call makes a fresh GET, so every postback is built from a newly loaded form.
        /// </summary>
        Response Save(SiteClient client, string name, string wtg)
        {
            var page = client.Get("/PMS/AddGoalHeadCategory.aspx");
            Assert.True(page.Status == 200, page.ToString());
            Assert.Contains("txtGoalHeadCategoryName", page.Body);
            return client.PostBack("/PMS/AddGoalHeadCategory.aspx", page, new Dictionary<string, string>
            {
                ["ctl00$BodyContentPlaceHolder$txtGoalHeadCategoryName"] = name,
                ["ctl00$BodyContentPlaceHolder$txtWtgPer"] = wtg,
                ["ctl00$BodyContentPlaceHolder$btnSave"] = "Save",
            });
        }

        [Fact]
        public void Saving_a_new_category_checks_its_name_in_the_database()
        {
            using (var client = host.Client("asha"))
            {
                var answer = Save(client, "Quality Goals", "25");
                // Either a plain answer or a redirect counts as success, because the test judges
                // the save only by the SQL it sent.
                Assert.True(answer.Status == 200 || answer.Status == 302, answer.ToString());
                var sql = host.SqlLogText;
                Assert.Contains("FROM GoalHeadCategory", sql);
                Assert.Contains("Quality Goals", sql);
            }
        }

        [Fact]
        public void An_empty_name_is_refused()
        {
            using (var client = host.Client("asha"))
            {
                var answer = Save(client, "", "25");
                Assert.Contains("Head Goal Category can not blank", answer.Body);
            }
        }

        [Fact]
        public void A_weight_with_three_decimals_is_refused()
        {
            using (var client = host.Client("asha"))
            {
                // 7.555 is a number with three decimals, so the refusal comes from the decimal
                // count rather than from non-numeric input.
                var answer = Save(client, "Quality Goals", "7.555");
                Assert.Contains("Weight percentage should be Numeric", answer.Body);
            }
        }
    }
}
