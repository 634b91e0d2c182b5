using Tests.Harness;
using Xunit;

namespace Tests.AppCode
{
    /// <summary>
    /// FileHandler (mapped to *.pdf): a pay slip (a file under a "payslip" folder, named ...-SP-EMPCODE^...) is given
    /// only to the employee whose code its name carries. (Paths under UserData/ and of three segments or fewer are
    /// taken by the MVC routes first.)
    /// </summary>
    [Collection("site")]
    public class FileHandlerTests
    {
        readonly SiteHost host;
        public FileHandlerTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void A_pay_slip_of_another_employee_is_refused()
        {
            using (var client = host.Client("asha"))
            {
                var answer = client.Get("/PaySlip/C001/202404/Slip-SP-ZZ9999^202404.pdf");

                Assert.Equal(200, answer.Status);
                Assert.Contains("Your are trying to access unauthorized file.", answer.Body);
            }
        }
    }
}
