// Written for the build (q12): the members of BridaFen.HomePageComp that the org chart card setup page
// (148_part ADM/OrgChartEmpInfoSetup.aspx) calls. A module's fields stand in ControlMast; the org chart card
// columns of a field are SpnOrgCaption (its caption), IsOrgChartCard (shown on the card: 1/0) and OrgOrder.
using System;
using System.Data;
using System.Data.OleDb;
using System.Web.UI.WebControls;
using WebConnection;
using SpineCommon;

namespace BridaFen
{
    public partial class HomePageComp
    {
        /// <summary>Points the page's data source at the module's fields with their org chart card settings.</summary>
        public void FillControlOrgChartList(ref SqlDataSource mSqlDataSource1, int mModuleId)
        {
            try
            {
                mSqlDataSource1.SelectCommand = "Select ControlID, ModuleID, ControlName, DisplayName, DataTypeID, OrderNo, SpnOrgCaption, IsOrgChartCard, OrgOrder From ControlMast Where ModuleID=? Order By OrgOrder, OrderNo ";
                mSqlDataSource1.SelectParameters.Clear();
                mSqlDataSource1.SelectParameters.Add("@Module_ID", TypeCode.Int32, mModuleId.ToString());
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
            }
        }

        /// <summary>
        /// Saves the card settings of the fields (rows: ControlId, ModuleId, DisplayName, OrgChartCard, OrgOrder) in one
        /// transaction; false (with ex set) when it could not.
        /// </summary>
        public bool UpdateControlOrgChartListMast(DataTable pTable)
        {
            this.ex = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                objDB.BeginTrans();
                foreach (DataRow row in pTable.Rows)
                {
                    mCmd1.Parameters.Clear();
                    mCmd1.CommandText = "Update ControlMast Set DisplayName=?, IsOrgChartCard=?, OrgOrder=? Where ModuleID=? And ControlID=? ";
                    mCmd1.Parameters.Add("@DisplayName", OleDbType.VarChar).Value = row["DisplayName"] == DBNull.Value ? (object)DBNull.Value : Convert.ToString(row["DisplayName"]);
                    mCmd1.Parameters.Add("@IsOrgChartCard", OleDbType.Integer).Value = Convert.ToInt32(row["OrgChartCard"]);
                    mCmd1.Parameters.Add("@OrgOrder", OleDbType.Integer).Value = Convert.ToInt32(row["OrgOrder"]);
                    mCmd1.Parameters.Add("@ModuleID", OleDbType.Integer).Value = Convert.ToInt32(row["ModuleId"]);
                    mCmd1.Parameters.Add("@ControlID", OleDbType.Integer).Value = Convert.ToInt32(row["ControlId"]);
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }
                objDB.CommitTrans();
                return true;
            }
            catch (Exception ex)
            {
                try { objDB.RollbackTrans(); } catch (Exception) { }
                this.ex = ex;
                return false;
            }
        }
    }
}
