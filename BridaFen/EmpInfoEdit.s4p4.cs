// Written for the build (s4p4): the onboarding dashboard's figures, from its page (363_ASP ADM/OnboardDashboard.aspx):
// the new joinees in onboarding (EmpInfo_Onboard) without an onboarding HR (the open positions), and the assigned ones
// with their Onboard_Status (1 not started, 2 initiated, 3 submitted, 4 closed), limited to one HR when Apr_Emp_code is set.
using System;
using System.Data;
using System.Data.OleDb;

namespace BridaFen
{
    public partial class EmpInfoEdit
    {
        /// <summary>
        /// Table 0: one row, one column, the number of joinees in onboarding without an onboarding HR.
        /// Table 1: the assigned joinees (emp_code, HR_Onboard_EmpCode, Onboard_Status), of the HR Apr_Emp_code when it is not 0.
        /// </summary>
        public DataSet GetDashBoardDetails()
        {
            SpineDBCommon.Interface.IDatabase db = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider);
            DataSet result = new DataSet();

            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT COUNT(*) FROM EmpInfo_Onboard WHERE IsNull(EmpInfo_Onboard.HR_Onboard_EmpCode, 0) = 0 ";
            DataSet ds = db.ExecDataSet(cmd.CommandText, cmd.Parameters);
            DataTable open = new DataTable("OpenPositions");
            open.Columns.Add("OpenPositions", typeof(int));
            int count = 0;
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                count = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(ds.Tables[0].Rows[0][0])));
            open.Rows.Add(count);
            result.Tables.Add(open);

            cmd = new OleDbCommand();
            cmd.CommandText = " SELECT EmpInfo_Onboard.emp_code, EmpInfo_Onboard.HR_Onboard_EmpCode, EmpInfo_Onboard.Onboard_Status FROM EmpInfo_Onboard WHERE IsNull(EmpInfo_Onboard.HR_Onboard_EmpCode, 0) <> 0 ";
            if (Apr_Emp_code != 0)
            {
                cmd.CommandText += " AND EmpInfo_Onboard.HR_Onboard_EmpCode = ? ";
                cmd.Parameters.Add("@HR_Onboard_EmpCode", OleDbType.Integer).Value = Apr_Emp_code;
            }
            ds = db.ExecDataSet(cmd.CommandText, cmd.Parameters);
            DataTable assigned = ds != null && ds.Tables.Count > 0 ? ds.Tables[0].Copy() : new DataTable();
            assigned.TableName = "Assigned";
            if (!assigned.Columns.Contains("Onboard_Status")) assigned.Columns.Add("Onboard_Status", typeof(int));
            result.Tables.Add(assigned);
            return result;
        }
    }
}
