/*
 * Opens the report-writer settings pop-up in admin mode and deletes a saved setting by posting its
 * name in a hidden field with the delete button. Opening must read a value from Utilities. The
 * delete must call the admin delete procedure with that name, and afterwards the grid must report
 * no records.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Saved report-writer settings pop-up (199_Atten, ~/Atten/AttenReportWriterSettingsGrid.aspx).</summary>
    [Collection("site")]
    public class AttenReportWriterSettingsGridTests
    {
        /// <summary>
        /// The query value calledFrom=Admin is part of the path, so the GET and the postback both
        /// carry it.
        /// </summary>
        const string Path = "/Atten/AttenReportWriterSettingsGrid.aspx?calledFrom=Admin";
        readonly SiteHost host;
        public AttenReportWriterSettingsGridTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_and_deleting_a_setting_sends_its_name_to_the_admin_delete_procedure()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("btnSettingDelete", page.Body);
                Assert.Contains("SELECT UtilValue FROM Utilities WHERE UtilKey = @UtilKey", host.SqlLogText);

                var answer = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    ["hdnSettingName"] = "Monthly OT layout",
                    ["btnSettingDelete"] = "Delete",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("SP_DELETE_REPORT_WRITER_ADMIN_SETTINGS", host.SqlLogText);
                Assert.Contains("Monthly OT layout", host.SqlLogText);
                Assert.Contains("No Records", answer.Body);
            }
        }
    }
}
