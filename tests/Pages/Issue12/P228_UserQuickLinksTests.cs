/*
 * Covers the user quick links page with three postback helpers, each given the response before it.
 * AddNew raises Menu1's first item to get the entry form. LinkType posts a change of drpLinkType
 * so the matching box appears. Save posts the type, one box's value, a caption and the Save
 * button. The tests chain them, with or without a LinkType step between AddNew and Save.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>ADM/UserQuickLinks.aspx (228_part) through the running site.</summary>
    [Collection("site")]
    public class P228_UserQuickLinksTests
    {
        const string Path = "/ADM/UserQuickLinks.aspx";
        readonly SiteHost host;
        public P228_UserQuickLinksTests(SiteFixture fixture) { host = fixture.Host; }

        static Response AddNew(SiteClient client, Response page) =>
            client.PostBack(Path, page, new Dictionary<string, string>
            {
                ["__EVENTTARGET"] = "ctl00$BodyContentPlaceHolder$Menu1",
                ["__EVENTARGUMENT"] = "0",
            });

        /// <summary>Choosing the link type posts back and shows the matching box (menu or custom link).</summary>
        static Response LinkType(SiteClient client, Response form, string linkType) =>
            client.PostBack(Path, form, new Dictionary<string, string>
            {
                ["__EVENTTARGET"] = "ctl00$BodyContentPlaceHolder$drpLinkType",
                ["ctl00$BodyContentPlaceHolder$drpLinkType"] = linkType,
            });

        /// <summary>
        /// box is the control id, without the prefix, whose value is posted. The type is posted
        /// again so it matches the box being filled.
        /// </summary>
        static Response Save(SiteClient client, Response form, string linkType, string box, string value, string caption) =>
            client.PostBack(Path, form, new Dictionary<string, string>
            {
                ["ctl00$BodyContentPlaceHolder$drpLinkType"] = linkType,
                ["ctl00$BodyContentPlaceHolder$" + box] = value,
                ["ctl00$BodyContentPlaceHolder$txtLinkCaption"] = caption,
                ["ctl00$BodyContentPlaceHolder$btnSave"] = "Save",
            });

        [Fact]
        public void The_page_opens_with_the_users_links_and_saving_a_custom_link_sends_it_to_the_database()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("page_ADM_UserQuickLinks", page.Body);
                Assert.Contains("FROM UserQuickLnks", host.SqlLogText);

                int before = host.SqlLogText.Length;
                // The calls run from the inside out: AddNew, then LinkType C, then Save on the
                // custom link box.
                var answer = Save(client, LinkType(client, AddNew(client, page), "C"), "C", "txtCustomLink", "https://intranet.example/holidays", "Holiday list");
                Assert.True(answer.Status == 200, answer.ToString());
                // Only SQL logged after the mark counts, and both the link and the caption must
                // appear in it.
                string sql = host.SqlLogText.Substring(before);
                Assert.Contains("https://intranet.example/holidays", sql);
                Assert.Contains("Holiday list", sql);
            }
        }

        [Fact]
        public void A_custom_link_must_be_given_and_must_be_a_web_address()
        {
            using (var client = host.Client("asha"))
            {
                var form = AddNew(client, client.Get(Path));
                // Type M with a blank txtMenu is posted straight on the AddNew form, with no
                // LinkType change.
                Assert.Contains("Menu can not be blank.", Save(client, form, "M", "txtMenu", "", "No menu").Body);
                // The custom form is built once and reused for both custom checks, so each save
                // starts from that form and not from the previous refusal.
                var custom = LinkType(client, form, "C");
                Assert.Contains("Custom link can not be blank.", Save(client, custom, "C", "txtCustomLink", "", "Blank").Body);
                // A non-empty link with a scheme other than http or https gets its own message,
                // separate from the blank one.
                Assert.Contains("Custom link must start with http:// or https://.", Save(client, custom, "C", "txtCustomLink", "ftp://files.example/a", "Files").Body);
            }
        }
    }
}
