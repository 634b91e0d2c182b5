using System.Web.UI.WebControls;

namespace BridaFen
{
    public static partial class SearchData
    {
        /// <summary>The manager desk modules (sr_id, Module_Name) for the module list of the manager desk.</summary>
        public static void MangerDeskList(ref int iRetCode, ref SqlDataSource SqlDataSource1, string mProvider)
        {
            Fill(ref iRetCode, ref SqlDataSource1, mProvider, "Select sr_id, Module_Name From MgrDeskModules", "", "sr_id");
        }
    }
}
