/*
 * Opens the ESS page setup, checks for the module name box, then posts a module value with the Ok
 * button. It expects the field read to reach ControlMast.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>ADM/EssmPageSetup.aspx (031_part) through the running site.</summary>
    [Collection("site")]
    public class EssmPageSetupTests
    {
        const string Path = "/ADM/EssmPageSetup.aspx";
        const string P = "ctl00$BodyContentPlaceHolder$";
        readonly SiteHost host;
        public EssmPageSetupTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_and_choosing_a_module_reads_its_fields_from_the_database()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("txtModuleName", page.Body);

                // The module value ends in a dash and a number. The check below expects that
                // number, 23, in the logged SQL.
                var answer = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    [P + "txtModuleName"] = "Personal Details-23",
                    [P + "btnOk"] = "Ok",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                var sql = host.SqlLogText;
                // Both terms are searched across the whole log. On failure the answer and the log
                // are printed together.
                Assert.True(sql.Contains("ControlMast") && sql.Contains("23"), answer + "\n--- sql:\n" + sql);
            }
        }
    }
}
