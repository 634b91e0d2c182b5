/*
 * Drives the Form A1, income tax slab, tax deposit, Form 12B and Form 12BB actions of the
 * TaxManager area through a client signed in to the shared site host. Each check slices
 * host.SqlLogText from an offset taken just before the request. Several tests post twice with one
 * input changed and take the offset again in between, so the second slice holds only the second
 * request's statements. The assertions fix how posted fields become bound parameters: a month
 * choice becomes a mnth_year, financial years become month ranges, and an optional filter is bound
 * only when it is given.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Areas
{
    /// <summary>The TaxManager controllers Form A1 and TaxReport through the running site, as a signed-in user.</summary>
    [Collection("site")]
    public class TaxManagerS4m3Tests
    {
        readonly SiteHost host;
        public TaxManagerS4m3Tests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Form_A1_reads_the_June_or_December_salary_of_the_company_and_state()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/TaxManager/FormA1/Index");
                Assert.Equal(200, page.Status);
                Assert.Contains("action=\"/TaxManager/FormA1/GetFormA1Data\"", page.Body);

                int before = host.SqlLogText.Length;
                // Mnth 0 with Year 2024 is bound as mnth_year 202406, the June month.
                var june = client.Post("/TaxManager/FormA1/GetFormA1Data", new Dictionary<string, string>
                {
                    ["state_Id"] = "7", ["CompId"] = "3", ["Mnth"] = "0", ["Year"] = "2024", ["DispAmtIn"] = "1",
                    ["EccCode"] = "d5", ["ErcCode"] = "v5", ["LwfSal"] = "v6", ["Panel"] = "0",
                });
                Assert.True(june.Status == 200, june.ToString());
                string sql = host.SqlLogText.Substring(before);
                // The salary is read from DAYSSAL joined to EmpInfo, and the posted state_Id is
                // bound as StateId next to CompId.
                Assert.Contains("FROM DAYSSAL INNER JOIN EmpInfo", sql);
                Assert.Contains("@mnth_year = '202406'", sql);
                Assert.Contains("@CompId = '3'", sql);
                Assert.Contains("@StateId = '7'", sql);

                // The second post changes only Mnth, from 0 to 1.
                before = host.SqlLogText.Length;
                client.Post("/TaxManager/FormA1/GetFormA1Data", new Dictionary<string, string>
                {
                    ["state_Id"] = "7", ["CompId"] = "3", ["Mnth"] = "1", ["Year"] = "2024", ["DispAmtIn"] = "1",
                    ["EccCode"] = "d5", ["ErcCode"] = "v5", ["LwfSal"] = "v6", ["Panel"] = "0",
                });
                // Mnth 1 with Year 2024 gives 202412, the December month.
                Assert.Contains("@mnth_year = '202412'", host.SqlLogText.Substring(before));
            }
        }

        [Fact]
        public void Tax_slab_report_reads_the_old_or_new_regime_slabs_of_the_year()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/TaxManager/TaxReport/IncomeTaxSlabReport");
                Assert.Equal(200, page.Status);
                Assert.Contains("action=\"/TaxManager/TaxReport/GetIncomeTaxSlabReport\"", page.Body);

                int before = host.SqlLogText.Length;
                // Taxregime_2021 set to 1 selects the TaxSlabNew table, filtered by both the from
                // year and the to year.
                var answer = client.Post("/TaxManager/TaxReport/GetIncomeTaxSlabReport", new Dictionary<string, string>
                {
                    ["FromYear"] = "2024", ["ToYear"] = "2025", ["Category"] = "1", ["Taxregime_2021"] = "1",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("\"rows\"", answer.Body);
                string sql = host.SqlLogText.Substring(before);
                Assert.Contains("FROM TaxSlabNew WHERE f_year = ? AND t_year = ?", sql);
                Assert.Contains("@f_year = '2024'", sql);
                Assert.Contains("@t_year = '2025'", sql);

                before = host.SqlLogText.Length;
                client.Post("/TaxManager/TaxReport/GetIncomeTaxSlabReport", new Dictionary<string, string>
                {
                    ["FromYear"] = "2024", ["ToYear"] = "2025", ["Category"] = "1", ["Taxregime_2021"] = "0",
                });
                // Taxregime_2021 set to 0 reads TaxSlab instead.
                Assert.Contains("FROM TaxSlab WHERE f_year = ?", host.SqlLogText.Substring(before));
            }
        }

        [Fact]
        public void Tax_deposit_report_keeps_one_challan_only_when_one_is_chosen()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/TaxManager/TaxReport/Index");
                Assert.Equal(200, page.Status);

                int before = host.SqlLogText.Length;
                // The FromYear 2024 is bound as ForFY, and the chosen challan is bound as
                // ChallanNo.
                var answer = client.Post("/TaxManager/TaxReport/TaxDepositReport", new Dictionary<string, string>
                {
                    ["ChallanNo"] = "CH-0042", ["FromYear"] = "2024", ["ToYear"] = "2025",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                string sql = host.SqlLogText.Substring(before);
                Assert.Contains("FROM form16d INNER JOIN form16b", sql);
                Assert.Contains("@ForFY = '2024'", sql);
                Assert.Contains("@ChallanNo = 'CH-0042'", sql);

                before = host.SqlLogText.Length;
                // The same years are posted, this time with an empty ChallanNo.
                client.Post("/TaxManager/TaxReport/TaxDepositReport", new Dictionary<string, string>
                {
                    ["ChallanNo"] = "", ["FromYear"] = "2024", ["ToYear"] = "2025",
                });
                sql = host.SqlLogText.Substring(before);
                Assert.Contains("@ForFY = '2024'", sql);
                // With no challan chosen, the challan condition is left out and only the year
                // filter remains.
                Assert.DoesNotContain("form16b.ChallanNo = ?", sql);
            }
        }
            /// <summary>
            /// The Index page's form posts to GetForm16EmployeeList.
            /// </summary>
            [Fact]
        public void Form_12B_lists_the_employees_paid_from_April_to_March()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/TaxManager/Form12B/Index");
                Assert.Equal(200, page.Status);
                Assert.Contains("action=\"/TaxManager/Form12B/GetForm16EmployeeList\"", page.Body);

                int before = host.SqlLogText.Length;
                // FromPeriod 2024 and ToPeriod 2025 become the months 202404 to 202503, April to
                // March.
                var answer = client.Post("/TaxManager/Form12B/GetForm16EmployeeList", new Dictionary<string, string>
                {
                    ["FromPeriod"] = "2024", ["ToPeriod"] = "2025",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                string sql = host.SqlLogText.Substring(before);
                Assert.Contains("@fromMnthYr = '202404'", sql);
                Assert.Contains("@toMnthYr = '202503'", sql);
            }
        }

        [Fact]
        public void Form_12BB_lists_employees_with_declarations_of_the_year_and_needs_a_known_employee()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/TaxManager/Form12BB/Index");
                Assert.Equal(200, page.Status);
                Assert.Contains("action=\"/TaxManager/Form12BB/GetForm12BBEmployeeList\"", page.Body);

                int before = host.SqlLogText.Length;
                // Only employees that have an expenses row for the posted from and to years are
                // listed.
                var list = client.Post("/TaxManager/Form12BB/GetForm12BBEmployeeList", new Dictionary<string, string>
                {
                    ["FromPeriod"] = "2024", ["ToPeriod"] = "2025",
                });
                Assert.True(list.Status == 200, list.ToString());
                string sql = host.SqlLogText.Substring(before);
                Assert.Contains("FROM expenses WHERE expenses.emp_code = EmpInfo.emp_code AND expenses.FromYear = ? AND expenses.ToYear = ?", sql);
                Assert.Contains("@FromYear = '2024'", sql);
                Assert.Contains("@ToYear = '2025'", sql);

                before = host.SqlLogText.Length;
                // GetForm12BBData is asked for employee 424242, with a place and the M choice for
                // IntMadeOrDec.
                var form = client.Post("/TaxManager/Form12BB/GetForm12BBData", new Dictionary<string, string>
                {
                    ["objStandardFilters.EmployeeID"] = "424242", ["place"] = "Pune", ["IntMadeOrDec"] = "M", ["FromPeriod"] = "2024", ["ToPeriod"] = "2025",
                });
                Assert.True(form.Status == 200, form.ToString());
                Assert.Contains("@emp_code = '424242'", host.SqlLogText.Substring(before));
                // The employee query runs with the posted code, and the reply carries Status
                // false, which the test name ties to the employee not being known.
                Assert.Contains("\"Status\":false", form.Body);
            }
        }
    }
}
