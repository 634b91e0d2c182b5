// Written for the build (HRUserSetup was not shipped): the timesheet settings (UserSetup rows) the timesheet pages read.
namespace HRUserSetup
{
    public partial class PayslipUserSetUp
    {
        /// <summary>Timesheets are filled against the system time ("Y"), so they can not be re-initialised.</summary>
        public string TSSysTimeForFilling { get; set; } = "";

        /// <summary>Loads the timesheet settings.</summary>
        public void GetTimeSheetSett()
        {
            Load("TSSysTimeForFilling");
        }
    }
}
