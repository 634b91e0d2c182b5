/*
 * Gets GetQuestions as the signed-in user and expects a plain JSON array, here empty and with no
 * "d" wrapper. It also expects that the site ran the ChatAppQA query ordered by QID.
 */
using Tests.Harness;
using Xunit;

namespace Tests.AppCode
{
    /// <summary>SpineStarService.asmx (class GarsaLinService, piece SpineStarService.asmx.cs), called over HTTP through the running site.</summary>
    [Collection("site")]
    public class SpineStarServiceTests
    {
        readonly SiteHost host;
        public SpineStarServiceTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_chat_questions_are_read_from_the_database_and_answered_as_json()
        {
            using (var client = host.Client("asha"))
            {
                var answer = client.Get("/SpineStarService.asmx/GetQuestions");

                Assert.Equal(200, answer.Status);
                Assert.Equal("[]", answer.Body.Trim());
                Assert.Contains("from ChatAppQA Order By QID", host.SqlLogText);
            }
        }
    }
}
