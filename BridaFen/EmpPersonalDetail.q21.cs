// Written for the build (BridaFen was not shipped): the authorization of the employees' milestone documents
// (EMPMILESTONE over MileStoneMast) for AuthorizeOtherDetails.aspx, from its callers.
using System;
using System.Data.OleDb;
using System.Web.UI.WebControls;

namespace BridaFen
{
    public partial class EmpPersonalDetail
    {
        /// <summary>True when the authorization is made from the code-of-conduct flow (no intimation e-mail then).</summary>
        public bool IsCOC { get; set; }

        /// <summary>
        /// Points the data source at the employees' milestone documents awaiting authorization; pFilter is further
        /// " AND ..." conditions on empinfo, pUploadedOnly keeps the rows with a document, pEmpCode (when not 0) one employee.
        /// </summary>
        public void GetEmpMileStoneAuthorizeList(ref SqlDataSource mSqlDataSource1, string pFilter, bool pUploadedOnly, int pEmpCode)
        {
            objDB.GetSqlDataSource(ref mSqlDataSource1);
            mSqlDataSource1.SelectParameters.Clear();
            string sql = " Select MileStoneMast.MM_ID, empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, empinfo.br_code, MileStoneMast.MM_NAME," +
                         " EMPMILESTONE.ME_DOCNAME, MileStoneMast.MM_DOCFLAG, EMPMILESTONE.SubDt, EMPMILESTONE.ME_COMPLETED, EMPMILESTONE.ApproverRemark" +
                         " From EMPMILESTONE Inner Join MileStoneMast On MileStoneMast.MM_ID = EMPMILESTONE.MM_ID" +
                         " Inner Join empinfo On empinfo.emp_code = EMPMILESTONE.emp_code Where 1 = 1 " + pFilter;
            if (pUploadedOnly)
                sql += " And IsNull(EMPMILESTONE.ME_DOCNAME, '') <> '' ";
            if (pEmpCode != 0)
            {
                sql += " And empinfo.emp_code = ? ";
                mSqlDataSource1.SelectParameters.Add("@emp_code", TypeCode.Int32, pEmpCode.ToString());
            }
            mSqlDataSource1.SelectCommand = sql + " Order By empinfo.emp_name, MileStoneMast.MM_NAME ";
        }

        /// <summary>Records the authorization (Y/N/D) and the approver's remark of one employee's milestone; false when no row changed.</summary>
        public bool UpdateEmpMileStoneAuthorizeStatus(int pMM_ID, int pEmpCode, string pStatus, string pMailMsg, string pRemark)
        {
            OleDbCommand cmd = null;
            WebConnection.SpineGlobal.GetCommand(ref cmd);
            cmd.CommandText = " Update EMPMILESTONE Set ME_COMPLETED = ?, ApproverRemark = ? Where MM_ID = ? And emp_code = ? ";
            cmd.Parameters.Add("@ME_COMPLETED", OleDbType.VarChar).Value = pStatus;
            cmd.Parameters.Add("@ApproverRemark", OleDbType.VarChar).Value = pRemark;
            cmd.Parameters.Add("@MM_ID", OleDbType.Integer).Value = pMM_ID;
            cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
            return objDB.ExecNonQuery(cmd.CommandText, cmd.Parameters) > 0;
        }
    }
}
