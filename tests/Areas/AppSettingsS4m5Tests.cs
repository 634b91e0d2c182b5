/*
 * Drives the TemplateSett controller as the signed-in user: Save with valid and invalid input, and
 * GetMacroList. Before each request the test notes the SQL log's length and then checks only the
 * text logged after it. The module is posted as a number but bound by name in the SQL, for example
 * 12 as Form12BA and 9 as XLBuilder.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Areas
{
    /// <summary>The AppSettings template settings through the running site, as a signed-in user.</summary>
    [Collection("site")]
    public class AppSettingsS4m5Tests
    {
        readonly SiteHost host;
        public AppSettingsS4m5Tests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Template_settings_save_the_chosen_template_under_the_module_name()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/AppSettings/TemplateSett/Index");
                Assert.True(page.Status == 200, page.ToString());

                // The log only grows, so Substring(before) leaves just this post's SQL and drops
                // the page load and earlier tests.
                int before = host.SqlLogText.Length;
                // The module is posted as its number: 12 is the Form 12BA template.
                var answer = client.Post("/AppSettings/TemplateSett/Save", new Dictionary<string, string>
                {
                    ["ModuleName"] = "12", ["DataTemplateName"] = "Form12BA_2025.html", ["EmailTemplate"] = "", ["PassPatt"] = "",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                string sql = host.SqlLogText.Substring(before);
                Assert.Contains("TemplateMaster", sql);
                // The posted number 12 arrives in the SQL as the module's name, so the translation
                // happens before the statement is built.
                Assert.Contains("@ModuleName = 'Form12BA'", sql);
                Assert.Contains("@DataTemplateName = 'Form12BA_2025.html'", sql);
            }
        }

        [Fact]
        public void Template_settings_save_nothing_without_a_template_or_with_a_required_password_left_blank()
        {
            using (var client = host.Client("asha"))
            {
                int before = host.SqlLogText.Length;
                // First refused case: no template name. The responses are not checked; only the
                // absence of writes proves that the save was refused.
                client.Post("/AppSettings/TemplateSett/Save", new Dictionary<string, string> { ["ModuleName"] = "0", ["DataTemplateName"] = "" });
                // Second refused case: IsPassReq is true while PassPatt is left blank.
                client.Post("/AppSettings/TemplateSett/Save", new Dictionary<string, string>
                {
                    ["ModuleName"] = "0", ["DataTemplateName"] = "Payslip.html", ["IsPassReq"] = "true", ["PassPatt"] = "",
                });
                string sql = host.SqlLogText.Substring(before);
                // Both INSERT and UPDATE are ruled out, so neither post may have written a
                // template in either form.
                Assert.DoesNotContain("INSERT INTO TemplateMaster", sql);
                Assert.DoesNotContain("UPDATE TemplateMaster", sql);
            }
        }

        [Fact]
        public void Xl_builder_macros_read_the_builder_macros_and_the_salary_columns_then_need_the_licence_data()
        {
            using (var client = host.Client("asha"))
            {
                int before = host.SqlLogText.Length;
                // 9 is the XL Builder template module; "D" the document macros.
                var answer = client.Post("/AppSettings/TemplateSett/GetMacroList", new Dictionary<string, string> { ["forModule"] = "9", ["type"] = "D" });
                Assert.True(answer.Status == 200, answer.ToString());
                string sql = host.SqlLogText.Substring(before);
                Assert.Contains("FROM MacroMaster", sql);
                Assert.Contains("@ModuleName = 'XLBuilder'", sql);
                // The salary columns come from col_mast within the same request, before the
                // licence check refuses the list.
                Assert.Contains("FROM col_mast", sql);
                // The edition check (UAE / international) reads the licence data, which these machines do not hold:
                // the list is refused after the macros are read.
                Assert.Contains("\"success\":false", answer.Body);
            }
        }
    }
}
