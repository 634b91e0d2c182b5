// Written for the build (BridaFen was not shipped): the employee's own milestone documents (MileStoneMast with the
// employee's EMPMILESTONE rows), for fdmMgr.aspx ("mydoc" check) and otherdetails.aspx, from their callers.
using System;
using System.Web.UI.WebControls;

namespace BridaFen
{
    public partial class EmpPersonalDetail
    {
        /// <summary>
        /// Points the data source at every milestone with the employee's document (ME_DOCNAME), authorization
        /// (ME_COMPLETED) and approver's remark, in milestone name order.
        /// </summary>
        public void CallFill_EmpMileStone(ref SqlDataSource mSqlDataSource1, int pEmpCode)
        {
            objDB.GetSqlDataSource(ref mSqlDataSource1);
            mSqlDataSource1.SelectParameters.Clear();
            mSqlDataSource1.SelectCommand = " Select MileStoneMast.MM_ID, EMPMILESTONE.ME_DOCNAME, MileStoneMast.MM_NAME, MileStoneMast.MM_DOCFLAG," +
                                            " EMPMILESTONE.ME_COMPLETED, EMPMILESTONE.ApproverRemark" +
                                            " From MileStoneMast Left Join EMPMILESTONE On EMPMILESTONE.MM_ID = MileStoneMast.MM_ID And EMPMILESTONE.emp_code = ?" +
                                            " Order By MileStoneMast.MM_NAME ";
            mSqlDataSource1.SelectParameters.Add("@emp_code", TypeCode.Int32, pEmpCode.ToString());
        }
    }
}
