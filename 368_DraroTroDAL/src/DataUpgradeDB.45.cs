/*
 * Sends the given user two progress updates for an upgrade: a starting step at 0 of 10, then a
 * completion message naming the product and upgraded version.
 */
using SpineCommonLib.Util;
using SpineDBHelper;
using System.Data.SqlClient;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        public void TestScripts(string userName)
        {
                SpineCommonLib.Util.Functions.SendProgress(userName,                    GetProgressText("", 0, 10), 0, 10);

                // Jumps straight from 0 to 10 of 10, with no intermediate progress steps sent.
                SpineCommonLib.Util.Functions.SendProgress(userName,                    "Congratulations, " + SpinePayFilters.ProductName + "-" + SpinePayFilters.ProductSuffixName + " upgraded to " + SpinePayFilters.UpgradedNo + " version.", 10, 10);
        }
    }
}
