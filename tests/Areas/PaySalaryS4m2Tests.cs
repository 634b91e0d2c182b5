/*
 * Exercises the salary area's reports, journal export, payment batches and bank file pages as the
 * signed-in user. Most tests slice the shared SQL log at its length before a request and assert on
 * the statements and quoted parameters that request logged; others check JSON in the body, such as
 * column definitions, result flags and messages. With no salary rows available, the data calls
 * return empty lists or a not-found message, so the tests mostly prove which queries and checks
 * run.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Tests.Harness;
using Xunit;

namespace Tests.Areas
{
    /// <summary>PaySalary controllers brought in by helper s4m2, through the running site as a signed-in user.</summary>
    [Collection("site")]
    public class PaySalaryS4m2Tests
    {
        readonly SiteHost host;
        public PaySalaryS4m2Tests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Monthly_comparison_report_opens_and_gives_one_column_per_month_of_the_range()
        {
            using (var client = host.Client("asha"))
            {
                // The rwtr=detailed query value is passed to the page and again to the report
                // post.
                var page = client.Get("/PaySalary/MonthlyCompRpt/Index?rwtr=detailed");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("action=\"/PaySalary/MonthlyCompRpt/ViewReport", page.Body);

                // November 2023 to February 2024, in yyyymm form, is four months across a change
                // of year.
                var answer = client.Post("/PaySalary/MonthlyCompRpt/ViewReport?rwtr=detailed", new Dictionary<string, string>
                {
                    ["ReportFilters.fromMnth_year"] = "202311", ["ReportFilters.toMnth_year"] = "202402",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                // IndexOf gives -1 for a missing column, so nov > 0 below proves the first column
                // exists, and the chained comparisons prove each later one exists and follows in
                // month order.
                int nov = answer.Body.IndexOf("\"data\":\"Nov-2023\"");
                int dec = answer.Body.IndexOf("\"data\":\"Dec-2023\"");
                int jan = answer.Body.IndexOf("\"data\":\"Jan-2024\"");
                int feb = answer.Body.IndexOf("\"data\":\"Feb-2024\"");
                Assert.True(nov > 0 && nov < dec && dec < jan && jan < feb, answer.Body);
                // The months just outside both ends are absent, so the range is inclusive at both
                // ends and goes no further.
                Assert.DoesNotContain("\"data\":\"Mar-2024\"", answer.Body);
                Assert.DoesNotContain("\"data\":\"Oct-2023\"", answer.Body);
                // The heading spells out full month names, while the column data uses three-letter
                // months.
                Assert.Contains("For the month November-2023 To February-2024", answer.Body);
            }
        }

        [Fact]
        public void Monthly_comparison_report_refuses_an_extra_filter_condition_with_sql_statements()
        {
            using (var client = host.Client("asha"))
            {
                var answer = client.Post("/PaySalary/MonthlyCompRpt/ViewReport?rwtr=detailed", new Dictionary<string, string>
                {
                    ["ReportFilters.fromMnth_year"] = "202401", ["ReportFilters.toMnth_year"] = "202401",
                    ["ExtraFilterCondition.FilterCondition"] = "empinfo.emp_code = 1; drop table empinfo",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("Invalid Extra Filter Condition", answer.Body);
                // Without the January column in the answer, no report definition came back for the
                // refused filter.
                Assert.DoesNotContain("\"data\":\"Jan-2024\"", answer.Body);
            }
        }

        [Fact]
        public void Yearly_payslip_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/PaySalary/PrintPaySlipYearly/Index");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("Yearly Payslip", page.Body);
            }
        }

        [Fact]
        public void Tally_journal_grid_shows_the_cost_centre_column_only_when_a_break_up_is_asked()
        {
            using (var client = host.Client("asha"))
            {
                var without = client.Post("/PaySalary/JVTally/GetJVTableStucture", new Dictionary<string, string> { ["BreakUpRequired"] = "false" });
                Assert.True(without.Status == 200, without.ToString());
                // [^}]* keeps the match inside one JSON object, so the visible flag found is the
                // cost-centre column's own and not a later column's.
                Assert.Matches(new Regex("\"data\":\"Cost Center\"[^}]*\"visible\":false"), without.Body);
                Assert.Matches(new Regex(@"Tally A/c Name(\\u003c|<)/th"), without.Body);

                var with = client.Post("/PaySalary/JVTally/GetJVTableStucture", new Dictionary<string, string> { ["BreakUpRequired"] = "true" });
                // With a break-up asked for, the same column becomes visible.
                Assert.Matches(new Regex("\"data\":\"Cost Center\"[^}]*\"visible\":true"), with.Body);
            }
        }

        [Fact]
        public void Tally_journal_reads_the_salary_of_the_month_asked()
        {
            using (var client = host.Client("asha"))
            {
                int before = host.SqlLogText.Length;
                var answer = client.Post("/PaySalary/JVTally/GetJVData", new Dictionary<string, string>
                {
                    ["mnth_year"] = "202404", ["BreakUpRequired"] = "true",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                // An empty data array means no salary row matched, yet the query ran with the
                // posted month.
                Assert.Contains("\"data\":[]", answer.Body);
                var sql = host.SqlLogText.Substring(before);
                Assert.Contains("FROM ALLOWSAL INNER JOIN EmpInfo", sql);
                Assert.Contains("@mnth_year = '202404'", sql);
            }
        }

        [Fact]
        public void Tally_account_names_are_saved_for_the_grade_its_columns_and_loans()
        {
            using (var client = host.Client("asha"))
            {
                int before = host.SqlLogText.Length;
                // One post carries the grade's two account names, one salary column row and one
                // loan row, each list bound by indexed names.
                var answer = client.Post("/PaySalary/JVTally/SaveTallyTransData", new Dictionary<string, string>
                {
                    ["objGrade.GradeId"] = "3", ["objGrade.TlyBasicName"] = "Basic Salary A/c", ["objGrade.TlyNetSalName"] = "Salary Payable A/c",
                    ["lstSalaryColumn[0].col_code"] = "a1", ["lstSalaryColumn[0].TlyColName"] = "HRA A/c",
                    ["lstLoanMaster[0].emp_code"] = "12", ["lstLoanMaster[0].loan_no"] = "2", ["lstLoanMaster[0].TlyLoanAcName"] = "Staff Loan A/c",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("\"IsSuccess\":true", answer.Body);
                var sql = host.SqlLogText.Substring(before);
                // Three parameterised updates follow, one per kind: the grade, its salary columns
                // keyed by grade and column code, and the loan row keyed by employee and loan
                // number.
                Assert.Contains("UPDATE empgrade SET TlyBasicName = ?, TlyNetSalName = ? WHERE GradeId = ?", sql);
                Assert.Contains("@TlyBasicName = 'Basic Salary A/c'", sql);
                Assert.Contains("@TlyNetSalName = 'Salary Payable A/c'", sql);
                Assert.Contains("UPDATE col_mast SET TlyColName = ? WHERE GradeId = ? AND col_code = ?", sql);
                Assert.Contains("@TlyColName = 'HRA A/c'", sql);
                Assert.Contains("UPDATE emploan SET TlyLoanAcName = ? WHERE emp_code = ? AND Loan_No = ?", sql);
                Assert.Contains("@TlyLoanAcName = 'Staff Loan A/c'", sql);
                // The loan number is posted as loan_no but logged under the column's casing,
                // Loan_No.
                Assert.Contains("@Loan_No = '2'", sql);
            }
        }

        [Fact]
        public void Salary_payment_list_opens_on_the_unlocked_batches()
        {
            using (var client = host.Client("asha"))
            {
                int before = host.SqlLogText.Length;
                var page = client.Get("/PaySalary/SalaryPayment/List");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("action=\"/PaySalary/SalaryPayment/List\"", page.Body);
                // The list without a Status value reads only unlocked batches; ISNULL counts a
                // batch with no lock flag as unlocked.
                Assert.Contains("FROM PaymentMast WHERE 1 = 1  AND ISNULL(IsLocked, 0) = 0", host.SqlLogText.Substring(before));

                before = host.SqlLogText.Length;
                var locked = client.Get("/PaySalary/SalaryPayment/List?Status=Locked");
                Assert.True(locked.Status == 200, locked.ToString());
                // Status=Locked flips the same filter to 1.
                Assert.Contains("FROM PaymentMast WHERE 1 = 1  AND ISNULL(IsLocked, 0) = 1", host.SqlLogText.Substring(before));
            }
        }

        [Fact]
        public void Salary_payment_batch_needs_a_name_and_a_row_with_an_amount()
        {
            using (var client = host.Client("asha"))
            {
                var noName = client.Post("/PaySalary/SalaryPayment/Save", new Dictionary<string, string>
                {
                    ["objPaymentMast.BatchName"] = "", ["lstPaymentDetail[0].emp_code"] = "7", ["lstPaymentDetail[0].PayAmt"] = "1000",
                });
                Assert.True(noName.Status == 200, noName.ToString());
                // Validation failures come back as a 200 JSON answer with result false and a
                // message, not as an error status.
                Assert.Contains("\"result\":false", noName.Body);
                Assert.Contains("Please enter the batch name.", noName.Body);

                var noAmount = client.Post("/PaySalary/SalaryPayment/Save", new Dictionary<string, string>
                {
                    ["objPaymentMast.BatchName"] = "April advance", ["lstPaymentDetail[0].emp_code"] = "7", ["lstPaymentDetail[0].PayAmt"] = "0",
                });
                // The batch name is given here, so the refusal comes from the only row having a
                // zero amount.
                Assert.Contains("Please select at least one employee with an amount to pay.", noAmount.Body);
            }
        }

        [Fact]
        public void Saving_a_new_salary_payment_batch_writes_the_batch_with_its_total_and_its_rows()
        {
            using (var client = host.Client("asha"))
            {
                int before = host.SqlLogText.Length;
                // BatchId 0 marks a new batch, so the save inserts the batch rather than updating
                // one.
                var answer = client.Post("/PaySalary/SalaryPayment/Save", new Dictionary<string, string>
                {
                    ["objPaymentMast.BatchId"] = "0", ["objPaymentMast.BatchName"] = "April advance", ["objPaymentMast.mnth_year"] = "202404",
                    ["lstPaymentDetail[0].emp_code"] = "7", ["lstPaymentDetail[0].PayAmt"] = "1500.25", ["lstPaymentDetail[0].BankAccNo"] = "0011223344",
                    ["lstPaymentDetail[1].emp_code"] = "8", ["lstPaymentDetail[1].PayAmt"] = "0",
                    ["lstPaymentDetail[2].emp_code"] = "9", ["lstPaymentDetail[2].PayAmt"] = "499.75",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("\"result\":true", answer.Body);
                var sql = host.SqlLogText.Substring(before);
                // The insert column list is matched exactly, including its order and spacing.
                Assert.Contains("INSERT INTO PaymentMast (BatchId, BatchName, mnth_year, PayDate, TotalPayAmt, PayMode, AccBaseType, IsLocked, IsAuthorized)", sql);
                Assert.Contains("@BatchName = 'April advance'", sql);
                // The total is the sum of the rows with an amount: 1500.25 + 499.75 = 2000, logged
                // without decimals; the zero row adds nothing.
                Assert.Contains("@TotalPayAmt = '2000'", sql);
                Assert.Contains("INSERT INTO PaymentDetail", sql);
                // The account number keeps its leading zeros, so it is handled as text.
                Assert.Contains("@BankAccNo = '0011223344'", sql);
                Assert.Contains("@emp_code = '7'", sql);
                Assert.Contains("@emp_code = '9'", sql);
                // Employee 8's row has amount 0 and is left out of the detail inserts.
                Assert.DoesNotContain("@emp_code = '8'", sql);
            }
        }

        [Fact]
        public void Salary_payment_loads_the_month_salary_of_the_filtered_employees()
        {
            using (var client = host.Client("asha"))
            {
                int before = host.SqlLogText.Length;
                // Posts the month, pay mode B and the payable flag through nested form names under
                // objGenerateStatement.
                var answer = client.Post("/PaySalary/SalaryPayment/LoadAddEmployees", new Dictionary<string, string>
                {
                    ["objGenerateStatement.objReportFilters.fromMnth_year"] = "202404", ["objGenerateStatement.PayMode"] = "B", ["isPayable"] = "true",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("\"result\":false", answer.Body);
                // No matching employees are reported with result false and a message rather than
                // an empty list.
                Assert.Contains("No employee(s) found.", answer.Body);
                var sql = host.SqlLogText.Substring(before);
                Assert.Contains("FROM ALLOWSAL INNER JOIN EmpInfo ON EmpInfo.emp_code = ALLOWSAL.emp_code", sql);
                Assert.Contains("@mnth_year = '202404'", sql);
                // The posted pay mode reaches the query as the mode parameter.
                Assert.Contains("@mode = 'B'", sql);
            }
        }

        [Fact]
        public void Only_locked_salary_payment_batches_are_authorised_and_a_rejected_one_is_unlocked()
        {
            using (var client = host.Client("asha"))
            {
                int before = host.SqlLogText.Length;
                // batchIds[0] binds a one-item list of batch ids; type A approves and R rejects.
                var approve = client.Post("/PaySalary/SalaryPayment/ApproveRejectBatch", new Dictionary<string, string> { ["batchIds[0]"] = "5", ["type"] = "A" });
                Assert.True(approve.Status == 200, approve.ToString());
                Assert.Contains("\"isExists\":true", approve.Body);
                var sql = host.SqlLogText.Substring(before);
                Assert.Contains("SELECT IsLocked FROM PaymentMast WHERE BatchId = ?", sql);
                // The lock check is logged but no authorisation update follows, so batch 5 isn't
                // read as locked; isExists is true in this case.
                Assert.DoesNotContain("SET IsAuthorized = 1", sql);

                before = host.SqlLogText.Length;
                var reject = client.Post("/PaySalary/SalaryPayment/ApproveRejectBatch", new Dictionary<string, string> { ["batchIds[0]"] = "5", ["type"] = "R" });
                Assert.Contains("\"isExists\":false", reject.Body);
                sql = host.SqlLogText.Substring(before);
                // Rejecting clears both the authorisation and the lock in one update, which puts
                // the batch back under the unlocked list's filter; isExists is false here.
                Assert.Contains("UPDATE PaymentMast SET IsAuthorized = 0, IsLocked = 0", sql);
                Assert.Contains("@BatchId = '5'", sql);
            }
        }

        [Fact]
        public void Cross_tab_report_opens_and_reads_the_report_data_of_the_fields_chosen()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/PaySalary/CrossTabReport/Index");
                Assert.True(page.Status == 200, page.ToString());
                // The page's form posts to the table-definition action, while the data comes from
                // the separate GetEmpData call below.
                Assert.Contains("action=\"/PaySalary/CrossTabReport/GetCrossTabReport_TableDef\"", page.Body);

                int before = host.SqlLogText.Length;
                // Row and column name the two groupings; the field list names what is summed, here
                // NETPAID from AllowSal.
                var answer = client.Post("/PaySalary/CrossTabReport/GetEmpData", new Dictionary<string, string>
                {
                    ["row"] = "Branch", ["column"] = "Department",
                    ["ReportFilters.fromMnth_year"] = "202404", ["ReportFilters.toMnth_year"] = "202404",
                    ["PageFieldList[0].FieldName"] = "NETPAID", ["PageFieldList[0].FieldCaption"] = "Net Paid", ["PageFieldList[0].TabName"] = "AllowSal",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("\"data\":[]", answer.Body);
                Assert.Contains("No record found.", answer.Body);
                var sql = host.SqlLogText.Substring(before);
                // Compared in lower case, so the branch and department tables match whatever case
                // the query uses.
                Assert.Contains("empbranch", sql.ToLower());
                Assert.Contains("empdept", sql.ToLower());
            }
        }

        [Fact]
        public void Cross_tab_report_needs_a_field_to_sum_besides_the_row_and_column()
        {
            using (var client = host.Client("asha"))
            {
                // The only field listed is branch, which is also the row grouping, so nothing is
                // left to sum.
                var answer = client.Post("/PaySalary/CrossTabReport/GetEmpData", new Dictionary<string, string>
                {
                    ["row"] = "Branch", ["column"] = "Department",
                    ["ReportFilters.fromMnth_year"] = "202404", ["ReportFilters.toMnth_year"] = "202404",
                    ["PageFieldList[0].FieldName"] = "branch", ["PageFieldList[0].FieldCaption"] = "Branch", ["PageFieldList[0].TabName"] = "empbranch",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("Please select a field to sum.", answer.Body);
            }
        }

        [Fact]
        public void Bank_file_generator_opens_with_the_payment_batches_and_the_axis_format()
        {
            using (var client = host.Client("asha"))
            {
                int before = host.SqlLogText.Length;
                var page = client.Get("/PaySalary/FileGenerator/Index");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("action=\"/PaySalary/FileGenerator/ViewReport\"", page.Body);
                // Only the start of the batch statement is matched, so no lock filter is asserted
                // here.
                Assert.Contains("FROM PaymentMast WHERE 1 = 1", host.SqlLogText.Substring(before));

                var axis = client.Get("/PaySalary/FileGenerator/AxisFormat");
                Assert.True(axis.Status == 200, axis.ToString());
                // The format page marks its form with a hidden fformat field whose value names the
                // file format.
                Assert.Contains("name=\"fformat\" type=\"hidden\" value=\"axisfile\"", axis.Body);
            }
        }
    }
}
