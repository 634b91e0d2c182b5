/*
 * Exercises MasterCreator as the signed-in user in three tests. The first is a round trip of the
 * form, where the fetched page is handed to PostBack along with the new field values. The second
 * is the validation endpoint, which answers 200 with a JSON Status and Message rather than an
 * error code. The third checks that the field types offered change with the control type.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Areas
{
    /// <summary>The DesignFirst area (master creator) through the running site, as a signed-in user.</summary>
    [Collection("site")]
    public class DesignFirstTests
    {
        readonly SiteHost host;
        public DesignFirstTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_master_creator_form_opens_and_a_posted_field_comes_back_on_it()
        {
            using (var client = host.Client("asha"))
            {
                var form = client.Get("/DesignFirst/MasterCreator/Index");
                Assert.Equal(200, form.Status);
                // The form's action has no /Index, while the test posts back to /Index; both have
                // to reach the same action.
                Assert.Contains("action=\"/DesignFirst/MasterCreator\"", form.Body);
                Assert.Contains("name=\"FieldName\"", form.Body);

                var answer = client.PostBack("/DesignFirst/MasterCreator/Index", form, new Dictionary<string, string>
                {
                    ["FieldName"] = "VendorCode",
                    ["LabelName"] = "Vendor code",
                    ["ControlType"] = "text",
                });
                Assert.Equal(200, answer.Status);
                // The posted values are rendered back into the inputs, which shows that the model
                // was bound from the post.
                Assert.Contains("value=\"VendorCode\"", answer.Body);
                Assert.Contains("value=\"Vendor code\"", answer.Body);
            }
        }

        [Fact]
        public void A_field_without_a_name_is_refused_with_a_message()
        {
            using (var client = host.Client("asha"))
            {
                var answer = client.Post("/DesignFirst/MasterCreator/CheckFieldValidation", new Dictionary<string, string>
                {
                    ["FieldName"] = "",
                    ["LabelName"] = "Vendor code",
                    ["ControlType"] = "text",
                });
                Assert.Equal(200, answer.Status);
                Assert.Contains("\"Status\":false", answer.Body);
                // Only the start of the message is fixed, so rewording after "Field Name " does
                // not break the test.
                Assert.Contains("\"Message\":\"Field Name ", answer.Body);
            }
        }

        [Fact]
        public void The_field_types_offered_follow_the_control_type()
        {
            using (var client = host.Client("asha"))
            {
                var money = client.Post("/DesignFirst/MasterCreator/GetFieldType", new Dictionary<string, string> { ["controlType"] = "Money" }).Body;
                Assert.Contains("\"Value\":\"money\"", money);
                Assert.Contains("\"relationType\":null", money);
                var number = client.Post("/DesignFirst/MasterCreator/GetFieldType", new Dictionary<string, string> { ["controlType"] = "number" }).Body;
                Assert.Contains("\"Value\":\"int\"", number);
                // number offers int and not money, so the list of types really depends on the
                // control type and is not one fixed list.
                Assert.DoesNotContain("\"Value\":\"money\"", number);
                // The list page only has to open.
                Assert.Equal(200, client.Get("/DesignFirst/MasterCreator/List").Status);
            }
        }
    }
}
