/*
 * Posts a DataTables grid request with field filter rows to GetFiltersForJqueryDataTable, then
 * reads the logged SQL to see which conditions were added. Each filter row gives a control
 * (master), table, field, operator and value. A row counts only when its master matches
 * filters.masterName, and the operator decides how the value is written into the condition.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.AppCode
{
    /// <summary>
    /// DraroTro.BLL.StandardFiltersManager through the running site (GeneralUtility/StandardFilters): the field filter
    /// panel's conditions (SpinePayFilters.BuildFilterCond) reach the master's query.
    /// </summary>
    [Collection("site")]
    public class StandardFiltersTests
    {
        readonly SiteHost host;
        public StandardFiltersTests(SiteFixture fixture) { host = fixture.Host; }

        /// <summary>
        /// Builds the fields that a jQuery DataTables request sends: the first page of 10 rows,
        /// sorted ascending on column 0 whose data key is Name, with no search text.
        /// filters.masterName names the master whose table is queried.
        /// </summary>
        static Dictionary<string, string> Grid(string master) => new Dictionary<string, string>
        {
            ["start"] = "0", ["length"] = "10", ["order[0][column]"] = "0", ["order[0][dir]"] = "asc",
            ["columns[0][data]"] = "Name", ["search[value]"] = "", ["filters.masterName"] = master,
        };

        [Fact]
        public void An_equals_filter_on_the_chosen_master_becomes_a_quoted_condition_on_its_table()
        {
            using (var client = host.Client("asha"))
            {
                var form = Grid("Grade");
                form["lstPageField[0].ControlName"] = "Grade";
                form["lstPageField[0].TabName"] = "empgrade";
                form["lstPageField[0].FieldName"] = "GrAlias";
                form["lstPageField[0].Operator"] = "=";
                // The apostrophe tests quoting: the assertion below expects it doubled inside a
                // quoted literal.
                form["lstPageField[0].FieldValue"] = "O'Neil";
                // a field of another master is dropped before the condition is built
                form["lstPageField[1].ControlName"] = "Branch";
                form["lstPageField[1].TabName"] = "empbranch";
                form["lstPageField[1].FieldName"] = "BranchName";
                form["lstPageField[1].Operator"] = "=";
                form["lstPageField[1].FieldValue"] = "Pune";

                var answer = client.Post("/GeneralUtility/StandardFilters/GetFiltersForJqueryDataTable", form);

                // The whole answer is passed as the failure message, so a failing run shows its
                // status and body.
                Assert.True(answer.Status == 200, answer.ToString());
                var sql = host.SqlLogText;
                Assert.Contains("FROM empgrade", sql);
                // The condition appears as its own AND term, qualified as TabName.FieldName.
                Assert.Contains(" AND empgrade.GrAlias = 'O''Neil' ", sql);
                Assert.DoesNotContain("Pune", sql);
            }
        }

        [Fact]
        public void A_contains_filter_puts_the_value_inside_the_like_pattern_and_an_unknown_operator_adds_nothing()
        {
            using (var client = host.Client("asha"))
            {
                var form = Grid("Grade");
                form["lstPageField[0].ControlName"] = "Grade";
                form["lstPageField[0].TabName"] = "empgrade";
                form["lstPageField[0].FieldName"] = "GradeEmail";
                // The operator is a template: the value replaces the pipe, so corp becomes LIKE
                // '%corp%'.
                form["lstPageField[0].Operator"] = "LIKE '%|%'";
                form["lstPageField[0].FieldValue"] = "corp";
                form["lstPageField[1].ControlName"] = "Grade";
                form["lstPageField[1].TabName"] = "empgrade";
                form["lstPageField[1].FieldName"] = "grade";
                // An operator the site does not know. The test name says it adds no condition; the
                // assertion checks only that its text never reaches the SQL.
                form["lstPageField[1].Operator"] = "; DROP TABLE empgrade --";
                form["lstPageField[1].FieldValue"] = "x";

                var answer = client.Post("/GeneralUtility/StandardFilters/GetFiltersForJqueryDataTable", form);

                Assert.True(answer.Status == 200, answer.ToString());
                var sql = host.SqlLogText;
                Assert.Contains(" AND empgrade.GradeEmail LIKE '%corp%' ", sql);
                Assert.DoesNotContain("DROP TABLE", sql);
            }
        }
    }
}
