// Written for the build: the employee-detail screens that the confirmation, PMS and standard settings pages list
// (ConfirmationSettings.aspx, PMSStdSett.aspx, StdSetting.aspx). Each name, with "_" read as a space, is a key of
// the pages' screen-to-module lists; the numbers are stored in the saved settings (order of those lists, from 0).
namespace HRUserSetup
{
    public partial class PayslipUserSetUp
    {
        public enum PMSEmpDetails
        {
            Employment_Info, Contact_Info, Attendence, Leave, Qualifications, Skills, Languages, CTC_Report, Offence,
            Achivements, Sickness, Comments, PMS_Indicators, Monthly_Comparision_Report, Previous_Years_Score,
            Candidate_Information, Driving_Licenses, Passport_And_Visa, Training_List
        }
    }
}
