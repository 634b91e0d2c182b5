/*
 * Loads a page hosting the question list for sheet 7, employee 42 and application 15. With no
 * details found, it expects the "Details not found." message. The log must show the sheet query
 * and the answers join, bound with those three values.
 */
using Tests.Harness;
using Xunit;

namespace Tests.UserControls
{
    /// <summary>The question list control (ASP.usercontrols_qlist_ascx, 284_ASP) on a small page (tests/Site/Try/QListTry.aspx: sheet 7, employee 42, application 15).</summary>
    [Collection("site")]
    public class QListTests
    {
        readonly SiteHost host;
        public QListTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_list_reads_the_sheet_and_the_employees_answers_for_the_application_and_says_when_there_are_none()
        {
            using (var client = host.Client("asha"))
            {
                int before = host.SqlLogText.Length;
                var page = client.Get("/Try/QListTry.aspx");

                Assert.True(page.Status == 200, page.ToString());
                // The inline color is part of the matched text, so a change to the label's colour
                // also fails the test.
                Assert.Contains("qlist_lblMsg1\" style=\"color:#006699;\">Details not found.</span>", page.Body);
                // Only queries written during this Get are searched.
                var sql = host.SqlLogText.Substring(before);
                Assert.Contains("FROM QuestionSheet WHERE Qsheet_id = ?", sql);
                Assert.Contains("LEFT JOIN EmpAnswer ON EmpAnswer.Qsheet_id = QuestionSheetDef.Qsheet_id", sql);
                // Logged parameter values are quoted even when numeric, so the employee number is
                // matched as '42'.
                Assert.Contains("@Emp_code = '42'", sql);
                Assert.Contains("@App_Id = '15'", sql);
                Assert.Contains("@Qsheet_id = '7'", sql);
            }
        }
    }
}
