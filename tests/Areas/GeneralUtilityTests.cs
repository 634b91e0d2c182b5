/*
 * Calls three StandardFilters endpoints as the signed-in user. GetSortByText maps a grid column
 * key and a master to the column to sort by. GethdnCtrls reads the filter controls from
 * UA_PageFieldMaster. GetNamesByIdForJqueryDataTable looks up the names of chosen IDs.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Areas
{
    /// <summary>The GeneralUtility area (standard filters) through the running site, as a signed-in user.</summary>
    [Collection("site")]
    public class GeneralUtilityTests
    {
        readonly SiteHost host;
        public GeneralUtilityTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Grid_column_keys_are_mapped_to_the_columns_the_filters_sort_by()
        {
            using (var client = host.Client("asha"))
            {
                // For the key Name the answer depends on the master: Department gives dept and
                // EMPLOYEE gives emp_name.
                Assert.Equal("dept", client.Get("/GeneralUtility/StandardFilters/GetSortByText?sortColumn=Name&masterName=Department").Body.Trim());
                Assert.Equal("emp_name", client.Get("/GeneralUtility/StandardFilters/GetSortByText?sortColumn=Name&masterName=EMPLOYEE").Body.Trim());
                // For grade the keys map to column positions returned as plain text: CheckBox
                // gives 2 and ID gives 1.
                Assert.Equal("2", client.Get("/GeneralUtility/StandardFilters/GetSortByText?sortColumn=CheckBox&masterName=grade").Body.Trim());
                Assert.Equal("1", client.Get("/GeneralUtility/StandardFilters/GetSortByText?sortColumn=ID&masterName=grade").Body.Trim());
                // a master not listed keeps "Name"
                Assert.Equal("Name", client.Get("/GeneralUtility/StandardFilters/GetSortByText?sortColumn=Name&masterName=vendor").Body.Trim());
            }
        }

        [Fact]
        public void The_filter_controls_are_read_from_the_page_fields_of_the_master_tables()
        {
            using (var client = host.Client("asha"))
            {
                var answer = client.Get("/GeneralUtility/StandardFilters/GethdnCtrls?isCompMandatory=false");
                Assert.Equal(200, answer.Status);
                Assert.Contains("\"success\":true", answer.Body);
                var sql = host.SqlLogText;
                Assert.Contains("FROM UA_PageFieldMaster", sql);
                // The table and column names appear as quoted literals, so the page fields of both
                // empgrade and com_name are read.
                Assert.Contains("'empgrade'", sql);
                Assert.Contains("'com_name'", sql);
            }
        }

        [Fact]
        public void The_names_of_chosen_ids_are_looked_up_on_a_post()
        {
            using (var client = host.Client("asha"))
            {
                // Only the status is checked: the name lookup for grade ID 3 must answer without
                // an error.
                var answer = client.Post("/GeneralUtility/StandardFilters/GetNamesByIdForJqueryDataTable",
                    new Dictionary<string, string> { ["IDs"] = "3", ["masterName"] = "grade" });
                Assert.Equal(200, answer.Status);
            }
        }
    }
}
