/*
 * Adds mDays to an employee's compensatory leave balance in each Leave_Mast row whose Year1 is at
 * or before the from-date's period key and whose year2 is at or after the to-date's, using a
 * positional-parameter update run through objDB.
 */
using System;
using SpineCommon;
using System.Data.OleDb;
using SpineDBCommon.Interface;

namespace HRLeave
{
    public partial class EmpLeaveApp 
    {

        #region  METHODS

        public void UpdateCOBalances(System.DateTime mFromDate, System.DateTime mToDate, int mEmpCode, double mDays,
            ref OleDbCommand mCmd1)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            int xYear1 = 0;
            int xYear2 = 0;
            // Period keys join the year's digits with GetMonthID's text for the month, then parse
            // the result as an int.
            xYear1 = Convert.ToInt32(mFromDate.Year.ToString() + GlobalFunctions.GetMonthID(mFromDate.Month));
            xYear2 = Convert.ToInt32(mToDate.Year.ToString() + GlobalFunctions.GetMonthID(mToDate.Month));
            try
            {
                sb.Append("Update Leave_Mast set bal_compen_leave = bal_compen_leave + ? ");
                sb.Append(" where emp_code=? ");
                sb.Append(" and Year1<=? and year2>=? ");
                mCmd1.CommandText = sb.ToString();
                // OleDb binds ? by position, so parameters must be added in SQL order.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@days", OleDbType.Double);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@year1", OleDbType.Integer);
                mCmd1.Parameters.Add("@year2", OleDbType.Integer);
                mCmd1.Parameters["@days"].Value = mDays;
                mCmd1.Parameters["@emp_code"].Value = mEmpCode;
                mCmd1.Parameters["@year1"].Value = xYear1;
                mCmd1.Parameters["@year2"].Value = xYear2;
                // Any exception is caught and dropped; the caller gets no result.
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception)
            {
            }
            finally
            {
            }
        }

        #endregion

    }
}
