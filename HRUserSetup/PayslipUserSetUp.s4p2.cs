// Written for the build: the onboarding settings (the standard settings page saves them as UserSetup rows:
// OnboardImpDate and the <Section>_COCMandatory switches) that ApproveEmpUserLogin.aspx reads after
// GetOtherWebUserSetup. They are read from UserSetup together, the first time one of them is asked for.
namespace HRUserSetup
{
    public partial class PayslipUserSetUp
    {
        private bool mOnboardSetupRead;
        private string mOnboardImpDate, mPersonal_COC, mContact_COC, mImmigration_COC, mDriving_COC, mFamily_COC,
            mNominee_COC, mSkills_COC, mLanguages_COC, mMyDocuments_COC;

        private void ReadOnboardSetup()
        {
            if (mOnboardSetupRead) return;
            mOnboardSetupRead = true;
            Load("OnboardImpDate", "Personal_COCMandatory", "Contact_COCMandatory", "Immigration_COCMandatory", "Driving_COCMandatory",
                "Family_COCMandatory", "Nominee_COCMandatory", "Skills_COCMandatory", "Languages_COCMandatory", "MyDocuments_COCMandatory");
        }

        /// <summary>The date from which new joinees go through onboarding.</summary>
        public string OnboardImpDate { get { ReadOnboardSetup(); return mOnboardImpDate; } set { mOnboardImpDate = value; } }
        public string Personal_COCMandatory { get { ReadOnboardSetup(); return mPersonal_COC; } set { mPersonal_COC = value; } }
        public string Contact_COCMandatory { get { ReadOnboardSetup(); return mContact_COC; } set { mContact_COC = value; } }
        public string Immigration_COCMandatory { get { ReadOnboardSetup(); return mImmigration_COC; } set { mImmigration_COC = value; } }
        public string Driving_COCMandatory { get { ReadOnboardSetup(); return mDriving_COC; } set { mDriving_COC = value; } }
        public string Family_COCMandatory { get { ReadOnboardSetup(); return mFamily_COC; } set { mFamily_COC = value; } }
        public string Nominee_COCMandatory { get { ReadOnboardSetup(); return mNominee_COC; } set { mNominee_COC = value; } }
        public string Skills_COCMandatory { get { ReadOnboardSetup(); return mSkills_COC; } set { mSkills_COC = value; } }
        public string Languages_COCMandatory { get { ReadOnboardSetup(); return mLanguages_COC; } set { mLanguages_COC = value; } }
        public string MyDocuments_COCMandatory { get { ReadOnboardSetup(); return mMyDocuments_COC; } set { mMyDocuments_COC = value; } }
    }
}
