/*
 * Exercises the UAE gratuity-slab screens in the running site as the test user: the entry form,
 * its save action, the list and the report. The save test posts one slab row under the form's
 * indexed names (lstSlabMast[0].FromDays and so on). It then looks for the insert and its
 * parameters in the host's SQL log. A post without col_code is expected back as a JSON refusal
 * with status 200, not as an HTTP error.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Areas
{
    /// <summary>The UAE area (gratuity slabs) through the running site, as a signed-in user.</summary>
    [Collection("site")]
    public class UAETests
    {
        readonly SiteHost host;
        public UAETests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void A_posted_gratuity_slab_set_is_saved_with_its_rows()
        {
            using (var client = host.Client("asha"))
            {
                var form = client.Get("/UAE/Gratuity/Index");
                Assert.Equal(200, form.Status);
                Assert.Contains("action=\"/UAE/Gratuity/Save\"", form.Body);
                // Checking this indexed name ties the lstSlabMast[0] fields posted below to what
                // the form really renders.
                Assert.Contains("name=\"lstSlabMast[0].FromDays\"", form.Body);

                // SlabID 0 goes with the INSERT INTO check below: a slab set posted with this id
                // is expected to be inserted, not updated.
                var answer = client.Post("/UAE/Gratuity/Save", new Dictionary<string, string>
                {
                    ["SlabID"] = "0",
                    ["col_code"] = "GRAT",
                    ["GradeId"] = "3",
                    ["ContractType"] = "1",
                    ["ExitType"] = "2",
                    ["CountryId"] = "971",
                    ["lstSlabMast[0].FromDays"] = "365",
                    ["lstSlabMast[0].ToDays"] = "1825",
                    ["lstSlabMast[0].Graduity"] = "21",
                });
                Assert.Equal(200, answer.Status);
                Assert.Contains("\"success\":true", answer.Body);
                var sql = host.SqlLogText;
                Assert.Contains("INSERT INTO GratuitySlab_UAE", sql);
                Assert.Contains("@col_code = 'GRAT'", sql);
                Assert.Contains("@CountryId = '971'", sql);
                Assert.Contains("@ToDays = '1825'", sql);
                // The row's Graduity field is logged under the parameter name @GratuityDays, so
                // the posted name and the SQL parameter name differ.
                Assert.Contains("@GratuityDays = '21'", sql);
            }
        }

        [Fact]
        public void A_slab_set_without_a_column_is_refused_with_a_message()
        {
            using (var client = host.Client("asha"))
            {
                // Only GradeId is sent; the missing col_code is what is expected to draw the
                // message.
                var answer = client.Post("/UAE/Gratuity/Save", new Dictionary<string, string> { ["GradeId"] = "3" });
                Assert.Equal(200, answer.Status);
                Assert.Contains("\"result\":false", answer.Body);
                Assert.Contains("Please select the column.", answer.Body);
            }
        }

        [Fact]
        public void The_slab_list_and_the_report_open()
        {
            using (var client = host.Client("asha"))
            {
                Assert.Equal(200, client.Get("/UAE/Gratuity/List").Status);
                var report = client.Get("/UAE/Gratuity/Report");
                Assert.Equal(200, report.Status);
                Assert.Contains("action=\"/UAE/Gratuity/GetGratuity\"", report.Body);
                // The report form must offer "new_basic+a1" as an option value, checked exactly as
                // written.
                Assert.Contains("value=\"new_basic+a1\"", report.Body);
            }
        }
    }
}
