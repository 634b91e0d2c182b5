/*
 * Drives the priority deduction report, the branch form, the RBI format and the payment file
 * actions of the PaySalary and PayMaster areas through a client signed in to the shared site host.
 * It checks each reply together with the SQL that the request logged. Most tests take the length
 * of host.SqlLogText just before a request and read only the text appended after it. Statements
 * logged by earlier requests or by other tests in the "site" collection therefore cannot satisfy
 * the assertions. Bound values are matched in the log's form @name = 'value'.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Areas
{
    /// <summary>The PaySalary and PayMaster controllers brought in by helper s4m4, through the running site as a signed-in user.</summary>
    [Collection("site")]
    public class PaySalaryS4m4Tests
    {
        /// <summary>
        /// Every test class in the "site" collection gets this host from the fixture, so its SQL
        /// log keeps growing across tests, and the offset slicing below depends on that.
        /// </summary>
        readonly SiteHost host;
        public PaySalaryS4m4Tests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Priority_deduction_report_reads_the_processed_deductions_of_the_posted_month_range()
        {
            // Each test opens its own client signed in as "asha", and the using block disposes of
            // it when the test ends.
            using (var client = host.Client("asha"))
            {
                // The page is fetched first to check that its form posts to the data action that
                // the test then calls directly.
                var page = client.Get("/PaySalary/PriorityDeductionReport/Index");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("action=\"/PaySalary/PriorityDeductionReport/GetPriorityDeductionData\"", page.Body);

                // This offset marks where this request's statements begin in the shared log.
                int before = host.SqlLogText.Length;
                var answer = client.Post("/PaySalary/PriorityDeductionReport/GetPriorityDeductionData", new Dictionary<string, string>
                {
                    ["FromMnthYear"] = "202404", ["ToMnthYear"] = "202406",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                // The reply holds an empty data array, so the assertions that follow check the
                // queries that were sent rather than any returned rows.
                Assert.Contains("\"data\":[]", answer.Body);
                var sql = host.SqlLogText.Substring(before);
                // The action first reads the salary columns whose sal_reg starts with D, with the
                // pattern bound as a parameter, and then reads DEDSAL joined to EmpInfo between
                // the two posted months.
                Assert.Contains("FROM col_mast WHERE sal_reg LIKE ?", sql);
                Assert.Contains("@sal_reg = 'D%'", sql);
                Assert.Contains("FROM DEDSAL INNER JOIN EmpInfo ON EmpInfo.emp_code = DEDSAL.emp_code  WHERE DEDSAL.mnth_year BETWEEN ? AND ?", sql);
                Assert.Contains("@FromMnthYear = '202404'", sql);
                Assert.Contains("@ToMnthYear = '202406'", sql);
            }
        }

        [Fact]
        public void Priority_deduction_months_given_latest_first_are_read_earliest_first()
        {
            using (var client = host.Client("asha"))
            {
                int before = host.SqlLogText.Length;
                // The months are posted with the later one first.
                var answer = client.Post("/PaySalary/PriorityDeductionReport/GetPriorityDeductionData", new Dictionary<string, string>
                {
                    ["FromMnthYear"] = "202412", ["ToMnthYear"] = "202401",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                var sql = host.SqlLogText.Substring(before);
                // From 202412 and To 202401 are bound as From 202401 and To 202412, so the BETWEEN
                // range runs from the earlier month to the later one.
                Assert.Contains("@FromMnthYear = '202401'", sql);
                Assert.Contains("@ToMnthYear = '202412'", sql);
            }
        }

        [Fact]
        public void Priority_deduction_table_has_the_fixed_columns_and_a_total_and_the_month_range_title()
        {
            using (var client = host.Client("asha"))
            {
                // The table definition action is checked only through its JSON reply, with no SQL
                // assertions.
                var answer = client.Post("/PaySalary/PriorityDeductionReport/GetPriorityDeductionReport_TableDef", new Dictionary<string, string>
                {
                    ["FromMnthYear"] = "202404", ["ToMnthYear"] = "202406",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("\"success\":true", answer.Body);
                // From month 202404 the title shows the month as the abbreviation Apr.
                Assert.Contains("Priority Deduction Report From Apr", answer.Body);
                // The fixed first column emp_t_code is left-aligned, and the closing Total column
                // is right-aligned.
                Assert.Contains("\"data\":\"emp_t_code\",\"className\":\"text-left\"", answer.Body);
                Assert.Contains("\"data\":\"Total\",\"className\":\"text-right\"", answer.Body);
            }
        }

        [Fact]
        public void Branch_form_offers_the_generic_and_net_salary_columns_as_column_codes()
        {
            using (var client = host.Client("asha"))
            {
                int before = host.SqlLogText.Length;
                var page = client.Get("/PayMaster/Branch/Add");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("action=\"/PayMaster/Branch/Add\"", page.Body);
                var sql = host.SqlLogText.Substring(before);
                // The Add page reads col_mast rows whose f_slab matches either of two
                // placeholders, bound to G and N.
                Assert.Contains("SELECT * FROM col_mast WHERE 1 = 1  AND ( f_slab = ?  OR  f_slab = ? )", sql);
                Assert.Contains("@f_slab = 'G'", sql);
                Assert.Contains("@f_slab = 'N'", sql);
            }
        }

        [Fact]
        public void Rbi_format_reads_the_processed_salary_of_the_posted_month_and_company()
        {
            using (var client = host.Client("asha"))
            {
                // The gnst=rbi query value is carried into the action of the form.
                var page = client.Get("/PaySalary/GenerateTextFile/RBIFormat?gnst=rbi");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("action=\"/PaySalary/GenerateTextFile/GenerateExcelFile?gnst=rbi\"", page.Body);

                int before = host.SqlLogText.Length;
                // BankAccNo names the EmpInfo column that supplies the account number, and Compid
                // and the month filter the salary rows.
                var answer = client.Post("/PaySalary/GenerateTextFile/GenerateExcelFile?gnst=rbi", new Dictionary<string, string>
                {
                    ["objReportFilters.fromMnth_year"] = "202407", ["Compid"] = "3", ["SalaryType"] = "2", ["BankAccNo"] = "bank_acno",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                // The reply reports ok false, and the test still expects the salary query below to
                // have been sent.
                Assert.Contains("\"ok\":false", answer.Body);
                var sql = host.SqlLogText.Substring(before);
                // The posted column name bank_acno appears in the SQL text itself as
                // EmpInfo.bank_acno aliased b_AccNo, not as a bound parameter.
                Assert.Contains("EmpInfo.bank_acno AS b_AccNo", sql);
                Assert.Contains("FROM ALLOWSAL INNER JOIN EmpInfo ON EmpInfo.emp_code = ALLOWSAL.emp_code", sql);
                Assert.Contains("@mnth_year = '202407'", sql);
                Assert.Contains("@CompId = '3'", sql);
            }
        }

        [Fact]
        public void Rbi_format_refuses_an_account_column_that_is_not_a_column_name_without_asking_the_database()
        {
            using (var client = host.Client("asha"))
            {
                int before = host.SqlLogText.Length;
                // The account column here holds a semicolon and a second statement, so it is not a
                // plain column name.
                var answer = client.Post("/PaySalary/GenerateTextFile/GenerateExcelFile?gnst=rbi", new Dictionary<string, string>
                {
                    ["objReportFilters.fromMnth_year"] = "202407", ["SalaryType"] = "1", ["BankAccNo"] = "bank_acno; DROP TABLE x",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("\"ok\":false", answer.Body);
                // No ALLOWSAL query appears after the offset, so the value is refused before any
                // salary read.
                Assert.DoesNotContain("FROM ALLOWSAL", host.SqlLogText.Substring(before));
            }
        }

        [Fact]
        public void Payment_file_without_a_company_is_refused()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/PaySalary/GenerateTextFile/Index?gnst=fl");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("action=\"/PaySalary/GenerateTextFile/GenerateFile?gnst=fl\"", page.Body);

                // No Compid is posted.
                var answer = client.Post("/PaySalary/GenerateTextFile/GenerateFile?gnst=fl", new Dictionary<string, string>
                {
                    ["fromMnth_year"] = "202407", ["SalaryType"] = "1", ["BankAccNo"] = "bank_acno", ["ExcludeBankAccNo"] = "false",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("\"ok\":false", answer.Body);
                // The refusal comes back as JSON with ok false and the blank-company message,
                // under status 200.
                Assert.Contains("Company can not be blank.", answer.Body);
            }
        }
    }
}
