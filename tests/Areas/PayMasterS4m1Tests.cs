/*
 * Follows PayMaster master forms and reports through the site as the signed-in user, asserting on
 * response markup or JSON and on the SQL log. Add forms go through a helper that returns only the
 * SQL logged by the post; other tests slice the log at its length before a request. For the
 * masters, the tests check that the posted name is shown again in the returned form and that the
 * right setup table name and budgetmaster query were used. Report tests cover input checks,
 * heading formatting and a refused filter.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Areas
{
    /// <summary>The PayMaster controllers brought in by helper s4m1, through the running site as a signed-in user.</summary>
    [Collection("site")]
    public class PayMasterS4m1Tests
    {
        readonly SiteHost host;
        public PayMasterS4m1Tests(SiteFixture fixture) { host = fixture.Host; }

        /// <summary>Posts an area form back (anti-forgery token and hidden fields) with the given fields; returns the SQL it sent.</summary>
        string AddThroughForm(SiteClient client, string path, Dictionary<string, string> fields, out Response answer)
        {
            // Fetching the form first gives PostBack the page to post from; a failed GET stops the
            // test here with the page text as the message.
            var page = client.Get(path);
            Assert.True(page.Status == 200, page.ToString());
            // Taken after the GET, so SQL logged while opening the form is left out of the
            // returned text.
            int before = host.SqlLogText.Length;
            answer = client.PostBack(path, page, fields);
            return host.SqlLogText.Substring(before);
        }

        // The database stand-in holds no page setup (UA_PageFieldMaster), so each master's save stops after reading it:
        // these tests follow the posted form to that read of the master's own setup.

        [Fact]
        public void A_posted_category_reaches_the_save_which_reads_the_category_page_setup()
        {
            using (var client = host.Client("asha"))
            {
                var sql = AddThroughForm(client, "/PayMaster/Category/Add", new Dictionary<string, string> { ["CategoryName"] = "Trainees" }, out var answer);
                Assert.True(answer.Status == 200, answer.ToString());
                // The form comes back with the posted name in its input, showing the post was
                // bound and the add form shown again rather than redirected.
                Assert.Contains("value=\"Trainees\"", answer.Body);
                Assert.Contains("@TabName1 = 'EmpCategory'", sql);
                // The save reads the category id column from budgetmaster; the division and group
                // tests check their own matching id column.
                Assert.Contains("select categoryid from budgetmaster", sql);
            }
        }

        [Fact]
        public void A_posted_division_reaches_the_save_which_reads_the_division_page_setup()
        {
            using (var client = host.Client("asha"))
            {
                var sql = AddThroughForm(client, "/PayMaster/Division/Add", new Dictionary<string, string> { ["DivisionName"] = "North Zone" }, out var answer);
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("value=\"North Zone\"", answer.Body);
                Assert.Contains("@TabName1 = 'DivisionMaster'", sql);
                Assert.Contains("select divisionid from budgetmaster", sql);
            }
        }

        [Fact]
        public void A_posted_group_reaches_the_save_which_reads_the_group_page_setup()
        {
            using (var client = host.Client("asha"))
            {
                var sql = AddThroughForm(client, "/PayMaster/Group/Add", new Dictionary<string, string> { ["GroupName"] = "Field Staff" }, out var answer);
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("value=\"Field Staff\"", answer.Body);
                Assert.Contains("@TabName1 = 'EmpGroup'", sql);
                Assert.Contains("select groupid from budgetmaster", sql);
            }
        }

        [Fact]
        public void The_policy_type_form_offers_the_lic_premium_and_mediclaim_columns_and_its_post_reaches_the_save()
        {
            using (var client = host.Client("asha"))
            {
                int before = host.SqlLogText.Length;
                var page = client.Get("/PayMaster/PolicyType/Add");
                Assert.True(page.Status == 200, page.ToString());
                // This slice covers only opening the form, before anything is posted.
                var opened = host.SqlLogText.Substring(before);
                // The column list is filtered on two loan_part values joined by OR; the double
                // spaces are part of the logged statement, so the match is exact.
                Assert.Contains("FROM col_mast WHERE 1 = 1  AND ( loan_part = ?  OR  loan_part = ? )", opened);
                Assert.Contains("@loan_part = '7'", opened);
                Assert.Contains("@loan_part = '8'", opened);

                before = host.SqlLogText.Length;
                // col_code is posted empty, so the save is reached without a column chosen.
                var answer = client.PostBack("/PayMaster/PolicyType/Add", page, new Dictionary<string, string> { ["PolicyTypeName"] = "Group Mediclaim", ["col_code"] = "" });
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("value=\"Group Mediclaim\"", answer.Body);
                // This slice starts after the form was opened, so the setup read found here
                // belongs to the post.
                Assert.Contains("@TabName1 = 'PolicyTypeMast'", host.SqlLogText.Substring(before));
            }
        }

        [Fact]
        public void A_posted_multi_group_reaches_the_save_which_reads_the_multi_group_setup()
        {
            using (var client = host.Client("asha"))
            {
                var sql = AddThroughForm(client, "/PayMaster/GroupMultiMast/Add", new Dictionary<string, string> { ["GroupMultiName"] = "Sales Cluster", ["GroupMultiType"] = "G1" }, out var answer);
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("value=\"Sales Cluster\"", answer.Body);
                Assert.Contains("@TabName1 = 'GroupMultiMast'", sql);
                // Besides its own page setup, the multi-group save reads the multi-group type
                // master.
                Assert.Contains("From MultiGroupTypeMaster", sql);
            }
        }

        [Fact]
        public void Branch_transfers_are_read_for_the_transfer_date_given()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/PayMaster/Promot/List");
                Assert.True(page.Status == 200, page.ToString());
                int before = host.SqlLogText.Length;
                var answer = client.Post("/PayMaster/Promot/GetBranchTransList", new Dictionary<string, string> { ["transferdate"] = "2024-04-01" });
                Assert.True(answer.Status == 200, answer.ToString());
                var sql = host.SqlLogText.Substring(before);
                Assert.Contains("emptransfer", sql);
                // Only the year is checked, so the test doesn't fix how the date is written into
                // the query.
                Assert.Contains("2024", sql);
            }
        }

        [Fact]
        public void The_promotion_and_transfer_report_needs_a_report_type_and_a_period_in_order()
        {
            using (var client = host.Client("asha"))
            {
                // Builds the report form with one report-for value, grade flag 0 and employees
                // shown; only the type, dates and years vary between posts.
                Dictionary<string, string> Form(string type, string from, string to, string years) => new Dictionary<string, string>
                {
                    ["reportType"] = type, ["noOfYears"] = years, ["gradeFlag"] = "0", ["fromDate"] = from, ["toDate"] = to,
                    ["showEmployee"] = "true", ["reportFor[0]"] = "Branch",
                };
                var noType = client.Post("/PayMaster/PromotionAndTransferReport/GetReport_TableDef", Form("", "2023-04-01", "2024-03-31", "0"));
                Assert.True(noType.Status == 200, noType.ToString());
                Assert.Contains("Please select report type.", noType.Body);

                // A from date after the to date is refused even with a valid type.
                var reversed = client.Post("/PayMaster/PromotionAndTransferReport/GetReport_TableDef", Form("PTR", "2024-03-31", "2023-04-01", "0"));
                Assert.Contains("Please select valid from date and to date", reversed.Body);

                // 100 is the first count past the allowed 0 to 99 range.
                var tooManyYears = client.Post("/PayMaster/PromotionAndTransferReport/GetReport_TableDef", Form("PTR", "2023-04-01", "2024-03-31", "100"));
                Assert.Contains("No of years should be between 0 to 99", tooManyYears.Body);
            }
        }

        [Fact]
        public void The_promotion_and_transfer_report_heading_names_the_period_day_month_year()
        {
            using (var client = host.Client("asha"))
            {
                var answer = client.Post("/PayMaster/PromotionAndTransferReport/GetReport_TableDef", new Dictionary<string, string>
                {
                    ["reportType"] = "PTR", ["noOfYears"] = "0", ["gradeFlag"] = "0", ["fromDate"] = "2023-04-01", ["toDate"] = "2024-03-31",
                    ["showEmployee"] = "true", ["reportFor[0]"] = "Branch",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                // The dates posted as 2023-04-01 and 2024-03-31 come back as day-month-year with
                // dashes, joined by To.
                Assert.Contains("01-04-2023 To 31-03-2024", answer.Body);
                // The promotion and transfer columns appear in the definition returned for this
                // report type.
                Assert.Contains("Promotion Date", answer.Body);
                Assert.Contains("Transfer Mode", answer.Body);
            }
        }

        [Fact]
        public void The_employee_report_writer_refuses_an_extra_filter_that_changes_data()
        {
            using (var client = host.Client("asha"))
            {
                int before = host.SqlLogText.Length;
                var answer = client.Post("/PayMaster/EmployeeReportWriter/ViewReport", new Dictionary<string, string>
                {
                    ["ExtraFilterCondition.FilterCondition"] = "emp_code > 0; DROP TABLE empinfo",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                // The filter holds a statement separator and a second statement, and the answer
                // names it as invalid.
                Assert.Contains("Invalid Extra Filter Condition", answer.Body);
                // No SQL logged after the post mentions empinfo, so the refusal comes before any
                // query on employee data, not only before the dropped statement.
                Assert.DoesNotContain("empinfo", host.SqlLogText.Substring(before));
            }
        }

        [Fact]
        public void The_milestone_documents_form_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/PayMaster/CustomField_DocMasterMultiple/Add");
                Assert.True(page.Status == 200, page.ToString());
                // Only the presence of a form element is checked, not its fields or its action.
                Assert.Contains("<form", page.Body);
            }
        }

        [Fact]
        public void The_letter_writing_page_opens_and_its_employee_list_reads_the_employees()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/PayMaster/LetterWriting/Index");
                Assert.True(page.Status == 200, page.ToString());
                var report = client.Get("/PayMaster/LetterWriting/Report");
                Assert.True(report.Status == 200, report.ToString());

                int before = host.SqlLogText.Length;
                // Posts a branch filter with the date option and month left empty; with no
                // matching rows the answer says no employee was found, yet the query on empinfo is
                // logged.
                var list = client.Post("/PayMaster/LetterWriting/GetEmployeeList", new Dictionary<string, string>
                {
                    ["objStandardFilters.BranchID"] = "3", ["DateOption"] = "", ["ForMonth"] = "",
                });
                Assert.True(list.Status == 200, list.ToString());
                Assert.Contains("No employee found", list.Body);
                Assert.Contains("empinfo", host.SqlLogText.Substring(before));
            }
        }

        [Fact]
        public void The_employee_master_list_and_its_pages_open()
        {
            using (var client = host.Client("asha"))
            {
                var list = client.Get("/PayMaster/EmployeeMaster/List");
                Assert.True(list.Status == 200, list.ToString());
                // Opened with a plain GET and no employee given; only the status is checked.
                var delete = client.Get("/PayMaster/EmployeeMaster/DeleteEmpDetails");
                Assert.True(delete.Status == 200, delete.ToString());
                var previous = client.Get("/PayMaster/EmployeeMaster/PreviousExp");
                Assert.True(previous.Status == 200, previous.ToString());
            }
        }
    }
}
