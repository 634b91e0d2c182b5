/*
 * Exercises the lock and unlock screen, the gratuity report, the journal voucher and the sum
 * variables of the PaySalary area through a client signed in to the shared site host. It checks
 * the replies and the SQL the host logs. Form saves go through PostBack against a page fetched
 * first, and JSON actions are posted directly. The lock test slices the log from an offset. The
 * other tests search the whole log, which also holds statements from earlier requests.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Areas
{
    /// <summary>The PaySalary area through the running site, as a signed-in user.</summary>
    [Collection("site")]
    public class PaySalaryTests
    {
        readonly SiteHost host;
        public PaySalaryTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Unlocking_a_selected_month_saves_it_unlocked_and_leaves_unselected_months_alone()
        {
            using (var client = host.Client("asha"))
            {
                // LockMonth=N opens the screen in unlock mode.
                var page = client.Get("/PaySalary/LockUnlock/Index?LockMonth=N");
                Assert.Equal(200, page.Status);
                int before = host.SqlLogText.Length;

                // Row 0 is selected (status 1) for 202404, and row 1 is not (status 0) for 202405.
                // Both rows post lock_st Y.
                var answer = client.PostBack("/PaySalary/LockUnlock/Index?LockMonth=N", page, new Dictionary<string, string>
                {
                    ["obj[0].status"] = "1", ["obj[0].mnth_year"] = "202404", ["obj[0].lock_st"] = "Y",
                    ["obj[1].status"] = "0", ["obj[1].mnth_year"] = "202405", ["obj[1].lock_st"] = "Y",
                });

                Assert.True(answer.Status == 200, answer.ToString());
                var sql = host.SqlLogText.Substring(before);
                Assert.Contains("UPDATE Month SET lock_st = ? WHERE year = ? AND mnth = ?", sql);
                // Although Y was posted, the selected month is saved with lock_st N, and 202404 is
                // split into year 2024 and mnth 4 without a leading zero.
                Assert.Contains("@lock_st = 'N'", sql);
                Assert.Contains("@year = '2024'", sql);
                Assert.Contains("@mnth = '4'", sql);
                // The unselected 202405 row produces no update for month 5.
                Assert.DoesNotContain("@mnth = '5'", sql);
            }
        }

        [Fact]
        public void Gratuity_report_needs_a_formula_of_column_names_employed_months_and_a_maximum()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/PaySalary/Gratuity/Index");
                Assert.Equal(200, page.Status);
                Assert.Contains("action=\"/PaySalary/Gratuity/GetGratuity\"", page.Body);

                // An empty formula, 0 months and a 0 maximum are all posted at once, so one reply
                // must carry all three messages.
                var empty = client.Post("/PaySalary/Gratuity/GetGratuityReport_TableDef", new Dictionary<string, string>
                {
                    ["showJD"] = "true", ["showBD"] = "true", ["formula"] = "", ["month"] = "0", ["maxGratuity"] = "0", ["monthYear"] = "202403",
                });
                Assert.True(empty.Status == 200, empty.ToString());
                Assert.Contains("\"status\":false", empty.Body);
                Assert.Contains("Please enter the formula.", empty.Body);
                Assert.Contains("Employed months must be greater than zero.", empty.Body);
                Assert.Contains("Maximum gratuity must be greater than zero.", empty.Body);

                var badFormula = client.Post("/PaySalary/Gratuity/GetGratuityReport_TableDef", new Dictionary<string, string>
                {
                    ["showJD"] = "true", ["showBD"] = "true", ["formula"] = "basic*2", ["month"] = "56", ["maxGratuity"] = "2000000", ["monthYear"] = "202403",
                });
                // The formula basic*2 uses an operator other than +, so it is refused.
                Assert.Contains("Formula may hold salary column names joined by + only.", badFormula.Body);

                // Two column names joined by + pass, with showBD false.
                var valid = client.Post("/PaySalary/Gratuity/GetGratuityReport_TableDef", new Dictionary<string, string>
                {
                    ["showJD"] = "true", ["showBD"] = "false", ["formula"] = "new_basic+a1", ["month"] = "56", ["maxGratuity"] = "2000000", ["monthYear"] = "202403",
                });
                Assert.Contains("\"status\":true", valid.Body);
                // The column headers of the valid table definition include the calculated gratuity
                // heading.
                Assert.Contains("Calculated Gratuity(A*C)", valid.Body);
            }
        }

        [Fact]
        public void Gratuity_as_on_a_month_reads_the_formula_columns_of_that_month()
        {
            using (var client = host.Client("asha"))
            {
                // calculateOn and type are posted empty, and the formula names two salary columns.
                var answer = client.Post("/PaySalary/Gratuity/GetGratuity", new Dictionary<string, string>
                {
                    ["fromMonthYear"] = "202403", ["calculateOn"] = "", ["employedMonth"] = "56", ["maxGratuity"] = "2000000",
                    ["formula"] = "new_basic+a1", ["chkOnSalStruct"] = "false", ["type"] = "",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("No details available.", answer.Body);
                // The whole log is searched here, so a matching statement from any earlier request
                // would also satisfy these checks.
                var sql = host.SqlLogText;
                // The formula new_basic+a1 is split on + and each name is read as an ALLOWSAL
                // column, left-joined from EmpInfo.
                Assert.Contains("ALLOWSAL.new_basic, ALLOWSAL.a1 FROM EmpInfo LEFT JOIN ALLOWSAL", sql);
                Assert.Contains("@mnth_year = '202403'", sql);
            }
        }

        [Fact]
        public void Journal_voucher_of_a_month_reads_the_accounted_heads_and_that_months_salary()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/PaySalary/JV/Index");
                Assert.Equal(200, page.Status);
                Assert.Contains("action=\"/PaySalary/JV/GetJVData\"", page.Body);

                // The voucher is asked for November 2023 by employee in format 1, with a chosen
                // date.
                var answer = client.Post("/PaySalary/JV/GetJVData", new Dictionary<string, string>
                {
                    ["fromMnth_year"] = "202311", ["jvWith"] = "Employee", ["jvFormat"] = "1", ["selectedDate"] = "2023-11-30",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("\"success\":true", answer.Body);
                var sql = host.SqlLogText;
                // The accounted heads are the col_mast rows that have an AccountCode.
                Assert.Contains("FROM col_mast WHERE AccountCode IS NOT NULL", sql);
                Assert.Contains("WHERE ALLOWSAL.mnth_year = ?", sql);
                Assert.Contains("@mnth_year = '202311'", sql);
            }
        }

        [Fact]
        public void Sum_variable_saved_for_its_grade_and_copy_needs_source_and_target_grades()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/PaySalary/SumVariable/Add");
                Assert.Equal(200, page.Status);
                Assert.Contains("action=\"/PaySalary/SumVariable/Add\"", page.Body);

                // A sum variable that applies SUM to ot_amt over the last 3 months, grouped by
                // deptId, is saved for grade 7.
                var saved = client.PostBack("/PaySalary/SumVariable/Add", page, new Dictionary<string, string>
                {
                    ["SumCode"] = "SUMOT", ["col_code"] = "ot_amt", ["AppFunc"] = "SUM", ["AppPastMonths"] = "3", ["GroupSum"] = "deptId",
                    ["Sngl_GradeID"] = "7",
                });
                // The save may answer with a redirect or with the page again, and both count as
                // success.
                Assert.True(saved.Status == 302 || saved.Status == 200, saved.ToString());
                var sql = host.SqlLogText;
                // The row goes to SemiColonMast, and the posted Sngl_GradeID is bound as GradeId.
                Assert.Contains("INSERT INTO SemiColonMast (GradeId, SumCode, col_code, AppFunc", sql);
                Assert.Contains("@SumCode = 'SUMOT'", sql);
                Assert.Contains("@col_code = 'ot_amt'", sql);
                Assert.Contains("@GradeId = '7'", sql);

                // A fresh Add page is fetched for this second post, which leaves SumCode empty.
                var noCode = client.PostBack("/PaySalary/SumVariable/Add", client.Get("/PaySalary/SumVariable/Add"), new Dictionary<string, string>
                {
                    ["SumCode"] = "", ["col_code"] = "basic", ["Sngl_GradeID"] = "8",
                });
                Assert.Equal(200, noCode.Status);
                // Because the whole log is searched, this also requires that no earlier request
                // bound grade 8.
                Assert.DoesNotContain("@GradeId = '8'", host.SqlLogText);

                // Copy with no source grade is refused with the source message.
                var noSource = client.Post("/PaySalary/SumVariable/Copy", new Dictionary<string, string> { ["Sngl_GradeID"] = "", ["GradeID"] = "2,3" });
                Assert.Contains("Please select the grade to copy from.", noSource.Body);
                // When the target list holds only the source grade 2, it counts as having no
                // targets.
                var noTarget = client.Post("/PaySalary/SumVariable/Copy", new Dictionary<string, string> { ["Sngl_GradeID"] = "2", ["GradeID"] = "2" });
                Assert.Contains("Please select the grades to copy to.", noTarget.Body);
            }
        }
    }
}
