/*
 * Checks the Reim area through a client signed in to the shared site host. The grade-wise form for
 * a grade loads that grade's reimbursement columns and saves one posted row into stdreim. The
 * report and utilities pages open with status 200. Assertions search the host's whole SQL log.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Areas
{
    /// <summary>The Reim (reimbursement) area through the running site, as a signed-in user.</summary>
    [Collection("site")]
    public class ReimTests
    {
        readonly SiteHost host;
        public ReimTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Grade_wise_standard_reimbursement_is_saved_with_the_posted_grade_column_and_amount()
        {
            using (var client = host.Client("asha"))
            {
                // GradeId=3 in the query string picks the grade whose columns the form shows.
                var form = client.Get("/Reim/GradeWise/Add?GradeId=3");
                Assert.Equal(200, form.Status);
                Assert.Contains("action=\"/Reim/GradeWise/Add\"", form.Body);
                // the reimbursement columns of the grade are those of the kinds integer, amount and master
                Assert.Contains("@f_slab = 'RI'", host.SqlLogText);
                // Both RI and RM are bound as f_slab values when the form's columns are read.
                Assert.Contains("@f_slab = 'RM'", host.SqlLogText);

                // One row at index 0 is posted, and the nested names bind the grade id and the
                // column code inside each list item.
                var answer = client.PostBack("/Reim/GradeWise/Add", form, new Dictionary<string, string>
                {
                    ["lstStanReim[0].objGrade.GradeId"] = "3",
                    ["lstStanReim[0].objSalaryColumn.col_code"] = "MED",
                    ["lstStanReim[0].amount"] = "15000",
                    ["lstStanReim[0].MonthlyIncrem"] = "1250",
                });

                Assert.True(answer.Status == 200 || answer.Status == 302, answer.ToString());
                var sql = host.SqlLogText;
                // The posted grade, amount and monthly increment appear as bound parameters of the
                // insert.
                Assert.Contains("Insert into stdreim(", sql);
                Assert.Contains("@GradeId = '3'", sql);
                Assert.Contains("@amount = '15000'", sql);
                Assert.Contains("@MonthlyIncrem = '1250'", sql);
            }
        }

        [Fact]
        public void The_reimbursement_report_and_utilities_open()
        {
            using (var client = host.Client("asha"))
            {
                Assert.Equal(200, client.Get("/Reim/Report/Index").Status);
                Assert.Equal(200, client.Get("/Reim/ReimUtilities/Index").Status);
            }
        }
    }
}
