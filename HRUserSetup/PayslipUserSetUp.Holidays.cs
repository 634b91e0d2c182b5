// Written for the build (HRUserSetup was not shipped): the attendance setting the holiday calendar pages read.
namespace HRUserSetup
{
    public partial class PayslipUserSetUp
    {
        /// <summary>The most paid holidays an employee's calendar gives in a year (attendance settings; loaded by GetAttenSett).</summary>
        public string MaxPaidHolidays { get; set; }
    }
}
