// Written for the build: the WebUpgrade steps that UpgradeApplication and Updatemenu_info call and no
// shipped file holds. The schema changes of versions 4.1.2 to 6.0.7 and the menu rows were not shipped
// and cannot be worked out, so each of these steps reports that it is missing and fails (-1 / false);
// UpgradeApplication then stops and restores the version it read. Only 6.0.8 (WebUpgrade.2.cs) runs.
using System;

namespace SpineWorkFlow
{
    public partial class WebUpgrade
    {
        private int MissingStep(string verCtrl, ref string errMsg)
        {
            errMsg = "the upgrade step for version " + verCtrl + " is not part of this build.";
            return -1;
        }

        public int UpgradeWeb412(ref string errMsg)
        {
            return MissingStep("4.1.2", ref errMsg);
        }

        public int UpgradeWeb50(ref string errMsg)
        {
            return MissingStep("5.0.0", ref errMsg);
        }

        public int UpgradeWeb501(ref string errMsg)
        {
            return MissingStep("5.0.1", ref errMsg);
        }

        public int UpgradeWeb600(ref string errMsg)
        {
            return MissingStep("6.0.0", ref errMsg);
        }

        public int UpgradeWeb601(ref string errMsg)
        {
            return MissingStep("6.0.1", ref errMsg);
        }

        public int UpgradeWeb602(ref string errMsg, string Previous_MajorVer)
        {
            return MissingStep("6.0.2", ref errMsg);
        }

        public int UpgradeWeb603(ref string errMsg, string Previous_MajorVer)
        {
            return MissingStep("6.0.3", ref errMsg);
        }

        public int UpgradeWeb604(ref string errMsg, string Previous_MajorVer)
        {
            return MissingStep("6.0.4", ref errMsg);
        }

        public int UpgradeWeb605(ref string errMsg, string Previous_MajorVer)
        {
            return MissingStep("6.0.5", ref errMsg);
        }

        public int UpgradeWeb606(ref string errMsg, string Previous_MajorVer)
        {
            return MissingStep("6.0.6", ref errMsg);
        }

        public int UpgradeWeb607(ref string errMsg, string Previous_MajorVer)
        {
            return MissingStep("6.0.7", ref errMsg);
        }

        /// <summary>Rebuilding the menu needs the menu rows, which were not shipped: records why in ex and fails.</summary>
        private bool CreateMenu()
        {
            this.ex = new NotSupportedException("The menu rows to create menu_info are not part of this build.");
            return false;
        }

        /// <summary>Restoring the saved menu settings follows CreateMenu, which cannot run: records why in ex and fails.</summary>
        private bool UpdateMenufromTemp()
        {
            this.ex = new NotSupportedException("The menu rows to restore from " + strTempTable + " are not part of this build.");
            return false;
        }
    }
}
