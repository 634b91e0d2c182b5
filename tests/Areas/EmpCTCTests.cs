/*
 * Tests the EmpCTC previous-salary pages as the signed-in user: the Add form's default financial
 * years, a posted salary reaching the controller, and the list page. The defaults are compared
 * with the current year of the test machine, so a run in year Y expects FromFy to be Y-1 and ToFy
 * to be Y.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Areas
{
    /// <summary>The EmpCTC area (previous job salary) through the running site, as a signed-in user.</summary>
    [Collection("site")]
    public class EmpCTCTests
    {
        readonly SiteHost host;
        public EmpCTCTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void A_new_previous_salary_defaults_to_last_year_to_this_year()
        {
            using (var client = host.Client("asha"))
            {
                var form = client.Get("/EmpCTC/PreviousSal/Add");
                Assert.Equal(200, form.Status);
                Assert.Contains("action=\"/EmpCTC/PreviousSal/Add\"", form.Body);
                // The year is read when the test runs, just as the site reads it when it renders
                // the form.
                var year = System.DateTime.Now.Year;
                Assert.Contains("name=\"FromFy\" type=\"text\" value=\"" + (year - 1) + "\"", form.Body);
                Assert.Contains("name=\"ToFy\" type=\"text\" value=\"" + year + "\"", form.Body);
            }
        }

        [Fact]
        public void A_posted_previous_salary_reaches_the_controller_which_looks_up_the_chosen_employee()
        {
            using (var client = host.Client("asha"))
            {
                var form = client.Get("/EmpCTC/PreviousSal/Add");
                // Sngl_EmployeeID carries the picked employee's code, 731, which must then show up
                // in an IN list on empinfo.emp_code.
                var answer = client.PostBack("/EmpCTC/PreviousSal/Add", form, new Dictionary<string, string>
                {
                    ["Sngl_EmployeeID"] = "731",
                    ["Sngl_EmployeeName"] = "Asha",
                    ["FromFy"] = "2024",
                    ["ToFy"] = "2025",
                    ["TotalBasic"] = "360000",
                });
                // Either 200 (the form shown again) or 302 (a redirect) passes, because the test
                // checks what reached the database, not the outcome.
                Assert.True(answer.Status == 200 || answer.Status == 302, answer.ToString());
                // the employee comes from the single-selection picker
                Assert.Contains("empinfo.emp_code IN (731", host.SqlLogText);
            }
        }

        [Fact]
        public void The_previous_salary_list_opens()
        {
            using (var client = host.Client("asha"))
            {
                Assert.Equal(200, client.Get("/EmpCTC/PreviousSal/List").Status);
            }
        }
    }
}
