// Written for the build (BridaFen was not shipped): the self-service lists of social details and insurance
// policies, from their callers (EmpOtherDetails.aspx, PolicyDetails.aspx).
using System;
using System.Data;
using System.Data.OleDb;
using System.Web.UI.WebControls;

namespace BridaFen
{
    public partial class EmpPersonalDetail
    {
        /// <summary>The last error a list call met; the pages show a message and clear it.</summary>
        public Exception ex = null;

        /// <summary>
        /// Points the data source at the employee's social details (SocialDetail, one row a membership). The caller
        /// adds the @emp_code select parameter; the list's columns and captions come from Call_FillList("Social Details").
        /// </summary>
        public void CallFill_Social(ref SqlDataSource mSqlDataSource1)
        {
            objDB.GetSqlDataSource(ref mSqlDataSource1);
            mSqlDataSource1.SelectCommand = " Select * From SocialDetail Where Emp_Code = ? Order By SrNo ";
        }

        /// <summary>The employee's insurance policies (PolicyDetail), in entry order; an empty table when there are none.</summary>
        public DataTable CallFill_Policy(int pEmpCode)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " Select * From PolicyDetail Where Emp_Code = ? Order By SrNo ";
            cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
            DataSet ds = objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
            if (ds == null || ds.Tables.Count == 0)
                return new DataTable();
            return ds.Tables[0];
        }
    }
}
