/*
 * Sends one comma-separated employee line to the import try page of the running site, signed in as
 * a test user, and checks the SQL the site logs. In the first test, the grade's retirement-age
 * lookup must come before the employee insert. The insert must bind the line's values, the
 * leaving, resignation and promotion dates and the age and status the import derives, and a login
 * row for the employee. In the second test, a line with a missing field and a birth date under 18
 * years must each be reported with a line number, and neither may be inserted.
 */
using System;
using Tests.Harness;
using Xunit;

namespace Tests.Issue6
{
    /// <summary>
    /// SpineImportData.ImportData through the running site: one line of an employee master import
    /// (tests/Site/Try/ImportTry.aspx: emp_code, emp_name, do_birth, do_join, gr_code) goes through SaveData.
    /// </summary>
    [Collection("site")]
    public class ImportDataTests
    {
        readonly SiteHost host;
        public ImportDataTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void An_employee_line_is_inserted_with_its_values_and_the_columns_the_import_derives()
        {
            using (var client = host.Client("asha"))
            {
                // The host's SQL log also holds earlier requests, so only the text past this
                // length is searched.
                int before = host.SqlLogText.Length;
                // The line gives code 501, a name, birth and joining dates in month/day/year form,
                // as the bound values below show, and grade G1.
                var page = client.Get("/Try/ImportTry.aspx?line=501,Ravi%20Kumar,03/01/1990,06/15/2020,G1");

                Assert.True(page.Status == 200, page.ToString());
                var sql = host.SqlLogText.Substring(before);
                int insert = sql.IndexOf("INSERT INTO empinfo ( emp_code, emp_name, do_birth, do_join, gr_code, ticket_no, do_left, do_resign, dt_promot, age, checker, empstatus )");
                Assert.True(insert >= 0, sql);
                // The grade's retirement age is read before the insert; with none set the leaving date is the birth date,
                // already past, so the employee is stored as exited (E).
                Assert.Contains("Select code from setup where gr_code = ? and name = ?", sql.Substring(0, insert));
                var values = sql.Substring(insert);
                Assert.Contains("@emp_code = '501'", values);
                Assert.Contains("@emp_name = 'Ravi Kumar'", values);
                Assert.Contains("@do_birth = 1990-03-01 00:00:00", values);
                Assert.Contains("@do_left = 1990-03-01 00:00:00", values);
                Assert.Contains("@do_resign = 1990-03-01 00:00:00", values);
                Assert.Contains("@dt_promot = 2020-06-15 00:00:00", values);
                // The expected age is this year minus the birth year, so it is worked out when the
                // test runs.
                Assert.Contains("@age = '" + (DateTime.Today.Year - 1990) + "'", values);
                Assert.Contains("@empstatus = 'E'", values);
                Assert.Contains("INSERT INTO empuserlogin ( emp_code )  VALUES   ( ? )", values);
            }
        }

        [Fact]
        public void A_line_with_a_missing_value_or_an_employee_under_18_is_logged_and_not_saved()
        {
            using (var client = host.Client("asha"))
            {
                int before = host.SqlLogText.Length;
                var shortLine = client.Get("/Try/ImportTry.aspx?line=502,Asha%20Rao,03/01/1990,06/15/2020");
                var young = client.Get("/Try/ImportTry.aspx?line=503,Minor%20Test," + DateTime.Today.AddYears(-10).ToString("MM/dd/yyyy") + ",06/15/2020,G1");

                Assert.Contains("Data fields and values are not matching. @ Line no : 2", shortLine.Body);
                Assert.Contains("Age can not be less than 18. Invalid Date of Birth @ Line no : 2", young.Body);
                Assert.DoesNotContain("INSERT INTO empinfo", host.SqlLogText.Substring(before));
            }
        }
    }
}
