// Written for the build: the employee-detail screens an administrator can hide (ConfirmationSettings.aspx,
// StdSetting.aspx); the pages name each through PayslipUserSetUp.PMSEmpDetails by the same number.
namespace HRUserSetup
{
    public partial class WebSetUp
    {
        public enum ADMEmpDetails
        {
            Employment_Info, Contact_Info, Attendence, Leave, Qualifications, Skills, Languages, CTC_Report, Offence,
            Achivements, Sickness, Comments, PMS_Indicators, Monthly_Comparision_Report, Previous_Years_Score,
            Candidate_Information, Driving_Licenses, Passport_And_Visa, Training_List
        }
    }
}
