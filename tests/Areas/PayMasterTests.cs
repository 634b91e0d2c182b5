/*
 * Checks the bank add form in the PayMaster area with and without a signed-in user: the signed-in
 * user gets the form with its own post target and an anti-forgery token, the anonymous one a
 * redirect to the login page.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Areas
{
    /// <summary>The PayMaster area through the running site, as a signed-in user.</summary>
    [Collection("site")]
    public class PayMasterTests
    {
        readonly SiteHost host;
        public PayMasterTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_bank_form_opens_for_a_user_with_the_right_to_add_banks()
        {
            using (var client = host.Client("asha"))
            {
                var form = client.Get("/PayMaster/Bank/Add");

                Assert.Equal(200, form.Status);
                Assert.Contains("action=\"/PayMaster/Bank/Add\"", form.Body);
                Assert.Contains("__RequestVerificationToken", form.Body);
            }
        }

        [Fact]
        public void The_bank_form_is_refused_without_a_sign_in()
        {
            using (var client = host.Client())
            {
                var answer = client.Get("/PayMaster/Bank/Add");

                // The refusal is a redirect to sign in, not an error status.
                Assert.Equal(302, answer.Status);
                Assert.Contains("/Login", answer.Location);
            }
        }
    }
}
