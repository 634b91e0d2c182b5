/*
 * Checks the loan area as the signed-in user: the adjustment page and its save, and the loan
 * master form. The save posts the page's own form back with one employee row and asserts on the
 * insert parameters found in the SQL log.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Areas
{
    /// <summary>The LoanManager area through the running site, as a signed-in user.</summary>
    [Collection("site")]
    public class LoanManagerTests
    {
        readonly SiteHost host;
        public LoanManagerTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void A_loan_adjustment_is_saved_as_an_employee_request_with_the_posted_amounts()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/LoanManager/LoanAdjustment/Index");
                Assert.Equal(200, page.Status);
                // the loan types offered are the salary columns attached as advance wages, loan wages, loan amount or OT amount
                Assert.Contains("loan_part = ?  OR  loan_part = ?", host.SqlLogText);

                // Indexed names such as lstEmpRequest[0].Amount bind to the first item of a posted
                // list; the month is sent both for the page and on the row.
                var answer = client.PostBack("/LoanManager/LoanAdjustment/Save", page, new Dictionary<string, string>
                {
                    ["mnth_year"] = "202404",
                    ["lstEmpRequest[0].emp_code"] = "42",
                    ["lstEmpRequest[0].loan_no"] = "7",
                    ["lstEmpRequest[0].mnth_year"] = "202404",
                    ["lstEmpRequest[0].Amount"] = "1500",
                    ["lstEmpRequest[0].IntAmt"] = "25",
                });

                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("\"error\":\"\"", answer.Body);
                Assert.Contains("Record saved successfully.", answer.Body);
                // The whole log is searched again, so these parameter values are checked only for
                // presence, not for belonging to this save.
                var sql = host.SqlLogText;
                Assert.Contains("Insert into EmpRequest(", sql);
                Assert.Contains("@emp_code = '42'", sql);
                Assert.Contains("@Amount = '1500'", sql);
                Assert.Contains("@IntAmt = '25'", sql);
                Assert.Contains("@loan_no = '7'", sql);
                // Processed isn't posted, so the save sets N itself.
                Assert.Contains("@Processed = 'N'", sql);
            }
        }

        [Fact]
        public void The_loan_master_form_opens_and_posts_to_its_add_action()
        {
            using (var client = host.Client("asha"))
            {
                var form = client.Get("/LoanManager/LoanMaster/Add");
                Assert.Equal(200, form.Status);
                Assert.Contains("action=\"/LoanManager/LoanMaster/Add\"", form.Body);
                Assert.Contains("__RequestVerificationToken", form.Body);
            }
        }
    }
}
