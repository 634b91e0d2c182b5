/*
 * Checks the sub-topic master page through the running site: one test opens it, one posts a filled
 * form and looks for its values in the SQL log, and one posts a blank topic and checks that
 * nothing is inserted. Each test signs in its own client, while the host is shared through the
 * "site" collection fixture. Because of that sharing, the SQL log keeps growing across requests
 * and tests, so a check either searches the whole log or reads only the part logged after a
 * recorded length.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Training/AddSubTopic.aspx (030_part): the sub-topic master opens, saves a sub-topic with the values
    /// entered, and refuses a blank topic.</summary>
    [Collection("site")]
    public class AddSubTopicTests
    {
        readonly SiteHost host;
        public AddSubTopicTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_sub_topic_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/Training/AddSubTopic.aspx");
                Assert.True(page.Status == 200, page.ToString());
                // ASP.NET renders this id for a control inside the master page's content
                // placeholder, so finding it shows the entry form was drawn.
                Assert.Contains("id=\"ctl00_BodyContentPlaceHolder_txtSubTopic\"", page.Body);
            }
        }

        [Fact]
        public void Saving_a_sub_topic_sends_its_name_description_and_topic_to_the_database()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/Training/AddSubTopic.aspx");
                // The earlier response is handed to PostBack so the save is posted against that
                // rendered page; the topic's visible name and its hidden id 7 are sent together,
                // as the page holds them once a topic is chosen.
                var saved = client.PostBack("/Training/AddSubTopic.aspx", page, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$txtTopics"] = "Safety",
                    ["ctl00$BodyContentPlaceHolder$hdnTopicId"] = "7",
                    ["ctl00$BodyContentPlaceHolder$txtSubTopic"] = "Fire drill",
                    ["ctl00$BodyContentPlaceHolder$txtSubTopicDesc"] = "Yearly fire drill",
                    ["ctl00$BodyContentPlaceHolder$btnSave"] = "Save",
                });
                // Saving may either render the page again or redirect, so both answers pass; the
                // failure message carries the whole response.
                Assert.True(saved.Status == 200 || saved.Status == 302, saved.ToString());
                string sql = host.SqlLogText;
                Assert.Contains("TrainingSubTopic", sql);
                Assert.Contains("Fire drill", sql);
                Assert.Contains("Yearly fire drill", sql);
            }
        }

        [Fact]
        public void A_blank_topic_is_refused_with_a_message()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/Training/AddSubTopic.aspx");
                // Recording the log length before the save lets the last check look only at
                // statements logged by this postback.
                int logged = host.SqlLogText.Length;
                var refused = client.PostBack("/Training/AddSubTopic.aspx", page, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$txtTopics"] = "",
                    ["ctl00$BodyContentPlaceHolder$txtSubTopic"] = "Fire drill",
                    ["ctl00$BodyContentPlaceHolder$btnSave"] = "Save",
                });
                Assert.True(refused.Status == 200, refused.ToString());
                Assert.Contains("can not be blank.", refused.Body);
                Assert.DoesNotContain("Insert into TrainingSubTopic", host.SqlLogText.Substring(logged));
            }
        }
    }
}
