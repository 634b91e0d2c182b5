// Written for the build: the "My approver" switches (WebSetUp rows ShowAllPrimaryAppr, ShowAllSecondaryAppr: "Y" lists
// every primary / secondary approver) that MyApprover.aspx reads after ReturnWebSetup; read the first time asked for.
namespace HRUserSetup
{
    public partial class WebSetUp
    {
        private bool mApprSetupRead;
        private string mShowAllPrimaryAppr, mShowAllSecondaryAppr;

        private void ReadApprSetup()
        {
            if (mApprSetupRead) return;
            mApprSetupRead = true;
            try
            {
                SetupReader.ReadSetupRows(objDB, "WebSetUp", this, "ShowAllPrimaryAppr", "ShowAllSecondaryAppr");
            }
            catch (System.Exception e)
            {
                this.ex = e;
            }
        }

        public string ShowAllPrimaryAppr { get { ReadApprSetup(); return mShowAllPrimaryAppr; } set { mShowAllPrimaryAppr = value; } }
        public string ShowAllSecondaryAppr { get { ReadApprSetup(); return mShowAllSecondaryAppr; } set { mShowAllSecondaryAppr = value; } }
    }
}
