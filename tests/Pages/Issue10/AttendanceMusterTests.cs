using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Attendance muster entry (168_part, ~/Atten/AttendanceMuster.aspx).</summary>
    [Collection("site")]
    public class AttendanceMusterTests
    {
        const string Path = "/Atten/AttendanceMuster.aspx";
        readonly SiteHost host;
        public AttendanceMusterTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Opening_reads_the_attendance_types_for_the_type_filter()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                // the empty database stand-in answers without columns, so the type list cannot be built and the
                // page goes to the error page after asking for the types
                Assert.True(page.Status == 200 || page.Location == "/ErrorPage.aspx", page.ToString());
                Assert.Contains("SELECT UserAttenType, SpineType, TypeDesc FROM AttenTypeMaster", host.SqlLogText);
            }
        }
    }
}
