/*
 * Drives the training topics page in three steps: a GET, a menu postback that opens the new-topic
 * form, then a postback of that form with Save. One test checks that the topic name reaches the
 * SQL log. The other checks that an over-long remark is refused with a message and no statement
 * carrying the topic name.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>TTForm.aspx (410_part, training topics) through the running site.</summary>
    [Collection("site")]
    public class P410_TTFormTests
    {
        const string Path = "/TTForm.aspx";
        /// <summary>
        /// Unique-name prefix of controls inside the master page's body placeholder; posted field
        /// names need it so WebForms can map them to the page's controls.
        /// </summary>
        const string P = "ctl00$BodyContentPlaceHolder$";
        readonly SiteHost host;
        public P410_TTFormTests(SiteFixture fixture) { host = fixture.Host; }

        /// <summary>
        /// Common first steps of both tests; its returned response is what the save postback is
        /// built from, so it has to run before any save.
        /// </summary>
        Response OpenNewTopicForm(SiteClient client)
        {
            var page = client.Get(Path);
            Assert.True(page.Status == 200, page.ToString());
            Assert.Contains("hdnTopicsID", page.Body);
            // "Add New" is the menu's first item (the menu posts its position).
            var form = client.PostBack(Path, page, new Dictionary<string, string>
            {
                ["__EVENTTARGET"] = P + "Menu1",
                ["__EVENTARGUMENT"] = "0",
            });
            Assert.True(form.Status == 200, form.ToString());
            return form;
        }

        [Fact]
        public void The_page_opens_and_saving_sends_the_topic_to_the_database()
        {
            using (var client = host.Client("asha"))
            {
                var form = OpenNewTopicForm(client);
                var answer = client.PostBack(Path, form, new Dictionary<string, string>
                {
                    [P + "hdnTopicsID"] = "0",
                    [P + "txtTopics"] = "Fire Safety Drill",
                    [P + "txtRemark"] = "yearly",
                    [P + "btnSave"] = "Save",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                var sql = host.SqlLogText;
                Assert.True(sql.Contains("Fire Safety Drill"), answer + "\n--- sql:\n" + sql);
            }
        }

        [Fact]
        public void A_remark_over_255_characters_is_refused()
        {
            using (var client = host.Client("asha"))
            {
                var form = OpenNewTopicForm(client);
                var answer = client.PostBack(Path, form, new Dictionary<string, string>
                {
                    [P + "hdnTopicsID"] = "0",
                    [P + "txtTopics"] = "Long Remark Topic",
                    [P + "txtRemark"] = new string('r', 256),
                    [P + "btnSave"] = "Save",
                });
                Assert.Contains("Remark Cannot be more than 255 characters", answer.Body);
                // Only this test uses this topic name, so its absence from the whole log shows no
                // statement carried it.
                Assert.DoesNotContain("Long Remark Topic", host.SqlLogText);
            }
        }
    }
}
