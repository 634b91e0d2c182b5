// Written for the build (SpineAttendance was not shipped): the look-ups the attendance import pages make for each
// uploaded row: the employee behind a ticket code (empinfo: emp_code, emp_t_code, Do_join, Do_resign).
using System;
using System.Data;
using System.Data.OleDb;
using SpineDBCommon.Interface;

namespace SpineAttendance
{
    public class UploadAttenData
    {
        private OleDbCommand mCmd1 = null;
        public Exception ex = null;
        private readonly string mProvider = "";
        private IDatabase objDB = null;

        public UploadAttenData(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        /// <summary>
        /// The employee code of the ticket code (0 when no employee of the condition, " AND EmpInfo...", has it); his
        /// joining date and left date (DateTime.MinValue when none) come back through pJoinDate and pLeftDate.
        /// </summary>
        public int GetEmpCode(string pTicketCode, ref DateTime pJoinDate, ref DateTime pLeftDate, string pCondition)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = " SELECT EmpInfo.emp_code, EmpInfo.Do_join, EmpInfo.Do_resign FROM EmpInfo WHERE EmpInfo.emp_t_code = ? " + (pCondition ?? "");
                mCmd1.Parameters.Add("@emp_t_code", OleDbType.VarChar).Value = (pTicketCode ?? "").Trim();
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                    return 0;
                DataRow dr = ds.Tables[0].Rows[0];
                pJoinDate = dr["Do_join"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(dr["Do_join"]);
                pLeftDate = dr["Do_resign"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(dr["Do_resign"]);
                return Convert.ToInt32(dr["emp_code"]);
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return 0;
            }
        }
    }
}
