/*
 * Covers the TDS adjustment entry and the LTA exemption list and save of the TaxManager area
 * through a client signed in to the shared site host. The TDS test shows that both the entry and
 * its save first read the column setup named TDS, and that with none found they redirect instead
 * of drawing the entry or updating DAYSSAL. The LTA tests check how a year block such as 2022-2025
 * turns into per-year and per-month parameters. They also check how a save clears an employee's
 * block before inserting the years marked Y.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Areas
{
    /// <summary>The TaxManager TDS adjustment entry and LTA exemption through the running site, as a signed-in user.</summary>
    [Collection("site")]
    public class TaxManagerS4m5Tests
    {
        readonly SiteHost host;
        public TaxManagerS4m5Tests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Tds_adjustment_reads_the_TDS_column_setup_and_without_one_sends_a_posted_save_back_to_the_entry()
        {
            using (var client = host.Client("asha"))
            {
                int before = host.SqlLogText.Length;
                // The employee, the adjustment column and the financial years come in on the query
                // string.
                var page = client.Get("/TaxManager/TDSAdjustment/Index?emp_code=12&TDSAdjCol=d7&FromFy=2024&ToFy=2025");
                string sql = host.SqlLogText.Substring(before);
                Assert.Contains("FROM ColumnSetup", sql);
                Assert.Contains("@SetupName = 'TDS'", sql);
                // The database stand-in holds no "TDS" column setup: the entry cannot be drawn.
                Assert.Equal(302, page.Status);
                // The redirect's Location points at the error page.
                Assert.Contains("/Home/Exception/Error", page.Location);

                // The save: the anti-forgery token of another form of the site, then the posted rows.
                var form = client.Get("/PayMaster/Bank/Add");
                Assert.Contains("__RequestVerificationToken", form.Body);
                before = host.SqlLogText.Length;
                // The row posts an adjustment of 150 for 202405 against column d7.
                var answer = client.PostBack("/TaxManager/TDSAdjustment/Index", form, new Dictionary<string, string>
                {
                    ["emp_code"] = "12", ["emp_name"] = "Asha", ["TDSAdjCol"] = "d7", ["FromFy"] = "2024", ["ToFy"] = "2025",
                    ["lstTDSAdjustment[0].mnth_year"] = "202405", ["lstTDSAdjustment[0].TDSAdj"] = "150",
                });
                sql = host.SqlLogText.Substring(before);
                Assert.Contains("@SetupName = 'TDS'", sql);
                Assert.DoesNotContain("UPDATE DAYSSAL", sql);
                // Without the TDS column the save fails and the user is sent back to the entry with no filter.
                Assert.Equal(302, answer.Status);
                // TrimEnd('/') keeps a trailing slash in Location from failing the EndsWith check.
                Assert.EndsWith("/TaxManager/TDSAdjustment", answer.Location.TrimEnd('/'));
            }
        }

        [Fact]
        public void Lta_exemption_lists_the_employees_of_the_block_grade_and_company()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/TaxManager/EmpLTA/Add");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("action=\"/TaxManager/EmpLTA/ShowList\"", page.Body);

                int before = host.SqlLogText.Length;
                // The block 2022-2025 spans four years, and Sngl_GradeID lists two grades
                // separated by a comma.
                var answer = client.Post("/TaxManager/EmpLTA/ShowList", new Dictionary<string, string>
                {
                    ["ExmpYear"] = "2022-2025", ["Col_code"] = "LTA1", ["CompId"] = "3", ["objSingleSelection.Sngl_GradeID"] = "2,5",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                string sql = host.SqlLogText.Substring(before);
                Assert.Contains("FROM EmpLTA WHERE EmpLTA.emp_code = empinfo.emp_code", sql);
                // Parameters are numbered by position: LtaYear0 to LtaYear3 are 2022 to 2025, and
                // From1 and To1 cover the second year, 2023, as the months 202301 to 202312.
                Assert.Contains("@col_code0 = 'LTA1'", sql);
                Assert.Contains("@LtaYear0 = '2022'", sql);
                Assert.Contains("@LtaYear3 = '2025'", sql);
                Assert.Contains("@From1 = '202301'", sql);
                Assert.Contains("@To1 = '202312'", sql);
                // The grade list 2,5 becomes two placeholders, and GradeId1 is the second one, 5.
                Assert.Contains("empinfo.GradeId IN (?, ?)", sql);
                Assert.Contains("@GradeId1 = '5'", sql);
                Assert.Contains("@CompId = '3'", sql);
            }
        }

        [Fact]
        public void Lta_exemption_saves_the_marked_years_and_skips_an_employee_with_more_than_two()
        {
            using (var client = host.Client("asha"))
            {
                var form = client.Get("/TaxManager/EmpLTA/Add");
                int before = host.SqlLogText.Length;
                // Employee 12 marks 2022 and 2024 with Y. Employee 13 marks 2022, 2023 and 2024
                // with Y.
                var answer = client.PostBack("/TaxManager/EmpLTA/Save", form, new Dictionary<string, string>
                {
                    ["objLst[0].objEmployee.emp_code"] = "12", ["objLst[0].Col_code"] = "LTA1",
                    ["objLst[0].ExmpYear1"] = "2022", ["objLst[0].ExmpYear2"] = "2023", ["objLst[0].ExmpYear3"] = "2024", ["objLst[0].ExmpYear4"] = "2025",
                    ["objLst[0].ExemptedYear1"] = "Y", ["objLst[0].ExemptedYear2"] = "N", ["objLst[0].ExemptedYear3"] = "Y", ["objLst[0].ExemptedYear4"] = "N",
                    ["objLst[1].objEmployee.emp_code"] = "13", ["objLst[1].Col_code"] = "LTA1",
                    ["objLst[1].ExmpYear1"] = "2022", ["objLst[1].ExmpYear2"] = "2023", ["objLst[1].ExmpYear3"] = "2024", ["objLst[1].ExmpYear4"] = "2025",
                    ["objLst[1].ExemptedYear1"] = "Y", ["objLst[1].ExemptedYear2"] = "Y", ["objLst[1].ExemptedYear3"] = "Y", ["objLst[1].ExemptedYear4"] = "N",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("\"IsSuccess\":true", answer.Body);
                string sql = host.SqlLogText.Substring(before);
                // The employee's block for the column is cleared first, bounded by the first and
                // last years 2022 and 2025.
                Assert.Contains("DELETE FROM EmpLTA WHERE emp_code = ? AND col_code = ? AND LtaYear >= ? AND LtaYear <= ?", sql);
                Assert.Contains("@Year1 = '2022'", sql);
                Assert.Contains("@Year4 = '2025'", sql);
                Assert.Contains("INSERT INTO EmpLTA (emp_code, col_code, LtaYear)", sql);
                // Employee 12 gets inserts for 2022 and 2024 only. The missing 2023 insert also
                // depends on employee 13, who marked 2023, being skipped.
                Assert.Contains("@LtaYear = '2022'", sql);
                Assert.Contains("@LtaYear = '2024'", sql);
                Assert.DoesNotContain("@LtaYear = '2023'", sql);
                // Employee 13 marks three years of the block: not saved.
                Assert.DoesNotContain("@emp_code = '13'", sql);
            }
        }
    }
}
