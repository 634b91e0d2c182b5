/*
 * Requests a small page built on the candidate master page as a signed-in user. The rendered page
 * must carry the master's vacancy code, email and profile menu. The master must also have asked
 * the database whether the candidate's profile is locked, with 77 as the bound id.
 */
using Tests.Harness;
using Xunit;

namespace Tests.MasterPage
{
    /// <summary>The candidate master page (~/Candidate/MasterPage.master, class MasterPage of 560_ASP) around a small page (tests/Site/Try/CandidateMasterTry.aspx).</summary>
    [Collection("site")]
    public class CandidateMasterPageTests
    {
        readonly SiteHost host;
        public CandidateMasterPageTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void A_page_renders_inside_the_candidate_master_with_the_vacancy_and_a_profile_menu_that_asks_for_the_lock()
        {
            using (var client = host.Client("asha"))
            {
                // Only the SQL logged after this point is searched, because the host's log also
                // holds earlier requests.
                int before = host.SqlLogText.Length;
                var page = client.Get("/Try/CandidateMasterTry.aspx");

                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("Inside the candidate master page", page.Body);
                Assert.Contains("Vacancy Code :- V-12", page.Body);
                Assert.Contains("Email :- candidate@example.org", page.Body);
                Assert.Contains("View Profile", page.Body);
                // The stand-in has no locked profile, so Edit Profile is offered.
                Assert.Contains("Edit Profile", page.Body);
                // This slice covers just the SQL sent while this page was built.
                var sql = host.SqlLogText.Substring(before);
                Assert.Contains("select IsProfileLock from CandidateMaster where CandidateID=?", sql);
                Assert.Contains("'77'", sql);
            }
        }
    }
}
