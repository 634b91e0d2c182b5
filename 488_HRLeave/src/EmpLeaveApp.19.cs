/*
 * Decides whether an employee's shift on a given date blocks half-day leave, and passes that
 * shift's code back through the ref parameter. It first looks for the employee's ShiftTrans row on
 * that exact date. If there is none, it takes the highest ShiftId among ShiftTrans rows on the
 * employee's latest assignment date on or before that date. The resulting id is looked up in
 * Shifts, where a positive RestrictHalfDayLeave gives true. The shared sb, mCmd1 and objDB fields
 * are reused for every query, so the text and parameters are rebuilt each time.
 */
using System;
using System.Data.Common;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

using Microsoft.VisualBasic;
using SpineDBCommon;
using System.Data.OleDb;
using WebConnection;


namespace HRLeave
{
    public partial class EmpLeaveApp
    {
        /// <summary>
        /// ShiftCode is only assigned when a Shifts row is found; otherwise it keeps the caller's
        /// value.
        /// </summary>
        public bool RestrictHalfDayShiftsLeave(String txtDate, int EmpCode, [Optional, DefaultParameterValue("")] ref String ShiftCode)
        {
            sb = new StringBuilder();
            SpineGlobal.GetCommand(ref mCmd1);
            DbDataReader rdrData = null;
            
            try
            {
                int ShiftID=0,RestrictHalfDayLeave=0;

                sb.Append(" SELECT ShiftId, Dt, SaturdayShiftId ");
                sb.Append(" FROM ShiftTrans ");
                sb.Append(" WHERE emp_code = ? AND Dt = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Empcode", OleDbType.Integer);
                mCmd1.Parameters.Add("@Date", OleDbType.Date);

                mCmd1.Parameters["@Empcode"].Value = EmpCode;
                // An unparsable txtDate makes Convert.ToDateTime throw, and the catch turns that
                // into false.
                mCmd1.Parameters["@Date"].Value =Convert.ToDateTime(txtDate);

                rdrData = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (rdrData.HasRows)
                {
                    rdrData.Read();
                    // Concatenating with "" lets Val turn a DBNull into 0, so a null ShiftId later
                    // skips the Shifts lookup.
                    ShiftID = Convert.ToInt32(Conversion.Val(rdrData["ShiftId"] + ""));
                }
                else
                {
                    sb = new StringBuilder();
                    // An aggregate query returns one row even when nothing matches, so HasRows is
                    // true and a null ShiftId becomes 0.
                    sb.Append(" SELECT MAX(ShiftId) ShiftId FROM ShiftTrans WHERE dt = (SELECT MAX(dt) FROM ShiftTrans WHERE Emp_Code = ? AND dt <= ? ) ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@Empcode", OleDbType.Integer);
                    mCmd1.Parameters.Add("@Date", OleDbType.Date);

                    mCmd1.Parameters["@Empcode"].Value = EmpCode;
                    mCmd1.Parameters["@Date"].Value = Convert.ToDateTime(txtDate);

                    rdrData = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                    if (rdrData.HasRows)
                    {
                        rdrData.Read();
                        ShiftID = Convert.ToInt32(Conversion.Val(rdrData["ShiftId"] + ""));
                    }

                }

                rdrData.Close();


                // Zero means no shift was resolved, so the result stays false.
                if (ShiftID > 0)
                {
                    sb = new StringBuilder();
                    sb.Append(" SELECT RestrictHalfDayLeave,ShiftCode FROM Shifts WHERE ShiftID = ? ");

                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@ShiftId", OleDbType.Integer);
                    mCmd1.Parameters["@ShiftId"].Value = ShiftID;
                    rdrData = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                    if (rdrData.HasRows)
                    {
                        rdrData.Read();
                        RestrictHalfDayLeave = Convert.ToInt32(Conversion.Val(rdrData["RestrictHalfDayLeave"] + ""));
                        ShiftCode = Convert.ToString(rdrData["ShiftCode"]);
                    }
                }

                // For example, a RestrictHalfDayLeave of 1 returns true, while 0 or null returns
                // false.
                if (RestrictHalfDayLeave > 0)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                return false;

            }
            finally
            {
                // Closes the reader when an exception skipped the earlier Close call.
                if (rdrData != null && !rdrData.IsClosed) rdrData.Close();
            }

           


        }

    }
}
