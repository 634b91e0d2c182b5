/*
 * Opens the ReportWriter detail report with rwtr=detailed and checks GetMultiBatchMnthYear through
 * a signed-in client. For batch 5 the action reads BatchMast by BatchId and returns a mnthYear
 * field. For an empty batch list it answers mnthYear 0 without querying BatchMast.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Areas
{
    /// <summary>The ReportWriter detail report through the running site, as a signed-in user.</summary>
    [Collection("site")]
    public class ReportWriterS4m3Tests
    {
        readonly SiteHost host;
        public ReportWriterS4m3Tests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Detail_report_opens_and_reads_the_month_of_the_chosen_batches()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/ReportWriter/Detail/Index?rwtr=detailed");
                Assert.Equal(200, page.Status);
                Assert.Contains("<form", page.Body);

                // The log is sliced from here so that only this request's statements are checked.
                int before = host.SqlLogText.Length;
                var answer = client.Get("/ReportWriter/Detail/GetMultiBatchMnthYear?rwtr=detailed&batchIds=5");
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("\"mnthYear\"", answer.Body);
                string sql = host.SqlLogText.Substring(before);
                Assert.Contains("FROM BatchMast WHERE BatchId = ?", sql);
                Assert.Contains("@BatchId = '5'", sql);

                // The offset is taken again, so the next slice covers only the empty-list request.
                before = host.SqlLogText.Length;
                var none = client.Get("/ReportWriter/Detail/GetMultiBatchMnthYear?rwtr=detailed&batchIds=");
                // An empty batchIds gives mnthYear 0, and no BatchMast query appears.
                Assert.Contains("\"mnthYear\":0", none.Body);
                Assert.DoesNotContain("FROM BatchMast", host.SqlLogText.Substring(before));
            }
        }
    }
}
