/*
 * Turns hidden field values into the empinfo condition that the page prints. Condition loads the
 * page, adds the Show button to the posted fields, posts back and pulls the printed condition out
 * of the answer. The tests check that grades are quoted with apostrophes doubled and empty entries
 * dropped. They also check that divisions come out as unquoted numbers after the branch clause.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.UserControls
{
    /// <summary>
    /// ~/UserControls/Pay99MasterFilter.ascx on a small page (tests/Site/Try/FilterTry.aspx, which shows the control's
    /// GetFilterCondition): the masters chosen in the search pop-ups (posted into its hidden fields) become the
    /// condition on empinfo.
    /// </summary>
    [Collection("site")]
    public class Pay99MasterFilterTests
    {
        readonly SiteHost host;
        public Pay99MasterFilterTests(SiteFixture fixture) { host = fixture.Host; }

        const string Path = "/Try/FilterTry.aspx";
        const string F = "ctl00$BodyContentPlaceHolder$Pay99MasterFilter1$";

        /// <summary>
        /// The caller's dictionary is changed, since the button field is added to it before
        /// posting.
        /// </summary>
        string Condition(SiteClient client, Dictionary<string, string> fields)
        {
            var page = client.Get(Path);
            Assert.True(page.Status == 200, page.ToString());
            // Posting the button's name and value is what makes the postback raise its click, so
            // without it the condition is not shown.
            fields["ctl00$BodyContentPlaceHolder$btnShow"] = "Show";
            var answer = client.PostBack(Path, page, fields);
            Assert.True(answer.Status == 200, answer.ToString());
            // The brackets make a leading space visible and keep an empty condition matchable as
            // "[]"; the lazy group stops at the first closing bracket before the paragraph end.
            var m = System.Text.RegularExpressions.Regex.Match(answer.Body, "<p id=\"filterCond\">\\[(.*?)\\]</p>");
            Assert.True(m.Success, answer.Body);
            // The page HTML-encodes the condition, so decoding turns an encoded apostrophe back
            // into ' before the comparison.
            return System.Net.WebUtility.HtmlDecode(m.Groups[1].Value);
        }

        [Fact]
        public void Chosen_grades_become_a_quoted_list_without_the_stray_commas()
        {
            using (var client = host.Client("asha"))
            {
                // ",G1,O'Hara," splits into "", "G1", "O'Hara" and ""; the empty entries are
                // dropped and the apostrophe doubled, giving ('G1','O''Hara').
                var cond = Condition(client, new Dictionary<string, string> { [F + "HdnGrade"] = ",G1,O'Hara," });

                Assert.Equal(" and empinfo.gr_code in ('G1','O''Hara')", cond);
            }
        }

        [Fact]
        public void Chosen_divisions_and_employees_become_number_lists_after_the_branch_names()
        {
            using (var client = host.Client("asha"))
            {
                var cond = Condition(client, new Dictionary<string, string>
                {
                    [F + "HdnBranch"] = "Pune",
                    [F + "HdnDivision"] = "3,7",
                });

                // Assert.Equal fixes the order: branch names quoted first, then the division ids 3
                // and 7 unquoted.
                Assert.Equal(" and empinfo.br_code in ('Pune') and empinfo.divisionid in (3,7)", cond);
            }
        }
    }
}
