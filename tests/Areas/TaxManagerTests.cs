/*
 * Drives three TaxManager report screens through a running copy of the site, signed in as the test
 * user through the shared "site" fixture. Each test first fetches a form and checks that it posts
 * to the expected action. It then posts that action with fixed month values and checks the HTTP
 * answer. Last, it checks the host's SQL log for the query's shape and its bound parameter values.
 * The expected answers are empty results ("No details available.", an empty File list), so the log
 * is what shows which data each report read.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Areas
{
    /// <summary>The TaxManager area through the running site, as a signed-in user.</summary>
    [Collection("site")]
    public class TaxManagerTests
    {
        readonly SiteHost host;
        public TaxManagerTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void PT_report_of_a_month_groups_that_months_PT_by_state()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/TaxManager/PTReport/Index");
                Assert.Equal(200, page.Status);
                Assert.Contains("action=\"/TaxManager/PTReport/GetPTReportData\"", page.Body);

                var answer = client.Post("/TaxManager/PTReport/GetPTReportData", new Dictionary<string, string>
                {
                    ["mnth_year"] = "202402", ["ReportType"] = "StateWiseSlab",
                });
                // The message passed to Assert.True is answer.ToString(), which holds the status,
                // any redirect target and the body, so a redirect or an error page shows up in the
                // test output.
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("No details available.", answer.Body);
                // The log file is emptied only when the host starts, so this text can also hold
                // statements from earlier requests in the collection; each Contains check only
                // proves the statement was logged at some point.
                var sql = host.SqlLogText;
                Assert.Contains("SELECT EmpInfo.StateId AS State, ALLOWSAL.PT AS PTAmount", sql);
                // The month is posted as a yyyyMM string and must reach the query unchanged as the
                // bound @mnth_year value.
                Assert.Contains("@mnth_year = '202402'", sql);
            }
        }

        [Fact]
        public void PF_challan_reads_the_chosen_months_PF_and_arrears_alone_read_the_arrear_rows()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/TaxManager/PFChallan/Index");
                Assert.Equal(200, page.Status);
                Assert.Contains("action=\"/TaxManager/PFChallan/GenrateFile\"", page.Body);

                // checkProcess true with checkArrears false asks for the regular month; the posted
                // GrossSalCode value "gross" reappears verbatim as ALLOWSAL.gross in the logged
                // select.
                var regular = client.Post("/TaxManager/PFChallan/GenrateFile", new Dictionary<string, string>
                {
                    ["forMnthYear"] = "202401", ["GrossSalCode"] = "gross", ["checkProcess"] = "true", ["checkArrears"] = "false", ["checkSupplementry"] = "false",
                });
                Assert.True(regular.Status == 200, regular.ToString());
                var sql = host.SqlLogText;
                Assert.Contains("ALLOWSAL.gross AS GrossSal, ALLOWSAL.PF", sql);
                Assert.Contains("@mnth_year = '202401'", sql);

                // The arrears-only post flips both flags and uses a different month (202312
                // against 202401), so its @mnth_year check cannot be met by the regular request's
                // parameters.
                var arrears = client.Post("/TaxManager/PFChallan/GenrateFile", new Dictionary<string, string>
                {
                    ["forMnthYear"] = "202312", ["GrossSalCode"] = "gross", ["checkProcess"] = "false", ["checkArrears"] = "true", ["checkSupplementry"] = "false",
                });
                Assert.True(arrears.Status == 200, arrears.ToString());
                sql = host.SqlLogText;
                Assert.Contains("FROM ArrearSal INNER JOIN EmpInfo", sql);
                Assert.Contains("@mnth_year = '202312'", sql);
            }
        }

        [Fact]
        public void ESI_register_reads_the_processed_salary_of_the_month_range()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/TaxManager/ESI/Index");
                Assert.Equal(200, page.Status);
                Assert.Contains("action=\"/TaxManager/ESI/Report\"", page.Body);

                // The month range goes out as FromMnth and ToMnth; the logged query binds the two
                // as positional ? placeholders, and the log lists their values as @fromMnthYr and
                // @toMnthYr.
                var answer = client.Post("/TaxManager/ESI/Report", new Dictionary<string, string>
                {
                    ["considerWklyOff"] = "false", ["printOldEsic"] = "false", ["onlyPaidEmp"] = "true",
                    ["FromMnth"] = "202304", ["ToMnth"] = "202309", ["LastDate"] = "do_left",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                // The answer is JSON; with no matching salary rows, its File array is empty.
                Assert.Contains("\"File\":[]", answer.Body);
                var sql = host.SqlLogText;
                Assert.Contains("WHERE DAYSSAL.mnth_year BETWEEN ? AND ?", sql);
                Assert.Contains("@fromMnthYr = '202304'", sql);
                Assert.Contains("@toMnthYr = '202309'", sql);
            }
        }
    }
}
