/*
 * Loads a page that hosts the goal library and checks that the default caption texts reach its
 * hidden fields when no custom captions are set. It also checks that the queries read the caption
 * setup and then the library, filtered by the signed-in employee, goal type 1 and category 3.
 */
using Tests.Harness;
using Xunit;

namespace Tests.UserControls
{
    /// <summary>
    /// ~/UserControls/GoalLibrary.ascx on a small page (tests/Site/Try/GoalTry.aspx, which opens the library for the
    /// signed-in employee, PMS category 3, goal type 1, as a host page does).
    /// </summary>
    [Collection("site")]
    public class GoalLibraryTests
    {
        readonly SiteHost host;
        public GoalLibraryTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Without_custom_captions_the_defaults_show_and_the_library_is_read_for_the_employee_category_and_type()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/Try/GoalTry.aspx");

                Assert.True(page.Status == 200, page.ToString());
                // Hidden field names follow the naming container chain: placeholder, the control
                // instance GoalLibrary1, then the field.
                Assert.Contains("name=\"ctl00$BodyContentPlaceHolder$GoalLibrary1$hdnlblGoalDesc\" value=\"Evaluation Parameter\"", page.Body);
                Assert.Contains("name=\"ctl00$BodyContentPlaceHolder$GoalLibrary1$hdnlblGoalDefinition\" value=\"Goal Definition\"", page.Body);
                // The whole log is searched, not a slice, so these matches may also come from
                // earlier requests on the shared site.
                var sql = host.SqlLogText;
                Assert.Contains("@SetupType0 = 'lblGoalDefinition'", sql);
                Assert.Contains("FROM GoalMastLib", sql);
                // The expected code comes from SignedInUser rather than a literal.
                Assert.Contains("@Emp_Code = '" + SignedInUser.EmpCode + "'", sql);
                Assert.Contains("@GoalType = '1'", sql);
                Assert.Contains("@PMSCategoryId = '3'", sql);
            }
        }
    }
}
