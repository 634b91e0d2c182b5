/*
 * Drives the import area through the shared site host as a signed-in user and checks the SQL each
 * request logs, not any rows returned. Each test notes the log's length before a request and
 * asserts only on the text added after it. Tests in one xUnit collection don't run in parallel
 * with each other, which keeps that slice free of another test's SQL.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Areas
{
    /// <summary>The ImportMaster import through the running site, as a signed-in user.</summary>
    [Collection("site")]
    public class ImportMasterS4m5Tests
    {
        readonly SiteHost host;
        public ImportMasterS4m5Tests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Import_of_a_perks_sheet_reads_the_sheets_import_columns()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/ImportMaster/Import/Index");
                Assert.True(page.Status == 200, page.ToString());

                // The slice starts before both calls, so the field-master read and the module's
                // name may have been logged by either request.
                int before = host.SqlLogText.Length;
                // The module is chosen first (kept for the next request), then its columns are read.
                client.Get("/ImportMaster/Import/GetTableFormat?ModuleName=expenseOthers&impParameter=3");
                client.Get("/ImportMaster/Import/GetTableStructure");
                string sql = host.SqlLogText.Substring(before);
                Assert.Contains("FROM UA_PageFieldMaster", sql);
                Assert.Contains("@TabName1 = 'expenseOthers'", sql);
            }
        }

        [Fact]
        public void Import_error_logs_are_read_under_the_import_error_action()
        {
            using (var client = host.Client("asha"))
            {
                int before = host.SqlLogText.Length;
                var answer = client.Post("/ImportMaster/Import/GetErrorLogFiles", new Dictionary<string, string> { ["pageTitle"] = "Perks-Others" });
                string sql = host.SqlLogText.Substring(before);
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("ViewUserLogList", answer.Body);
                Assert.Contains("From VW_UserLog", sql);
                Assert.Contains("@ModuleId = 'Perks-Others'", sql);
                // Only the module comes from the posted page title; the action and the remark
                // pattern are supplied by the site, and the log quotes every value, numbers
                // included.
                Assert.Contains("@ActionId = '10'", sql);
                Assert.Contains("@Remarks = '%Error:%'", sql);
            }
        }
    }
}
