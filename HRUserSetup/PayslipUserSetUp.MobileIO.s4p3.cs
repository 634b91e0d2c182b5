// Written for the build (HRUserSetup was not shipped): the mobile in / out settings the mobile swipe pages read after
// GetAttenSett (UserSetup rows ShowCovid, SaveEmpImgMobile: "Y" on); each is read from UserSetup when first asked for.
namespace HRUserSetup
{
    public partial class PayslipUserSetUp
    {
        private string mShowCovid, mSaveEmpImgMobile;
        private bool mShowCovidRead, mSaveEmpImgMobileRead;

        /// <summary>The mobile swipe list shows the health declaration columns ("Y").</summary>
        public string ShowCovid
        {
            get { if (!mShowCovidRead) { mShowCovidRead = true; Load("ShowCovid"); } return mShowCovid; }
            set { mShowCovid = value; mShowCovidRead = true; }
        }

        /// <summary>The mobile swipe keeps the employee's photo ("Y").</summary>
        public string SaveEmpImgMobile
        {
            get { if (!mSaveEmpImgMobileRead) { mSaveEmpImgMobileRead = true; Load("SaveEmpImgMobile"); } return mSaveEmpImgMobile; }
            set { mSaveEmpImgMobile = value; mSaveEmpImgMobileRead = true; }
        }
    }
}
