/*
 * Leave-application checks for EmpLeaveApp. RestrictleaveforDP and ValidateCancelDates query the
 * database through the shared instance members sb, mCmd1 and objDB, so each rebuilds the query
 * text and parameter list before it runs. ValidateCancelDates takes the request being checked from
 * the instance fields mRefTransNo, mTransNo, mFromDate, mToDate, mhalftype1 and mhalftype2, so
 * these must be set before it is called. The remaining methods need no database and compare signed
 * day offsets against configured limits, or parse a configuration string.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data.Common;
using SpineDBCommon;
using SpineDBCommon.Interface;

namespace HRLeave
{
    public partial class EmpLeaveApp
    {
        #region Function

        #region Leave Changes

        /// <summary>
        /// Returns true when the employee already has any attendance row marked DP between fromdate
        /// and todate. That can be a full DP day, or a half day whose DP sits in the column chosen
        /// from the two leave halves. Any exception, including one from the query itself, returns
        /// false.
        /// </summary>
        public bool RestrictleaveforDP(int emp_code, DateTime fromdate, DateTime todate,string strType1,string strType2 , string strHalfDaysType1, string strHalfDaysType2)
        {
            DbDataReader datareader = null; // Set object for DataReader		

            bool bexistingDP = false;
            string halfCondition = "";

            try
            {
            
                sb = new System.Text.StringBuilder();
                // Picks which attendance column holds the DP mark for a half day. The strType2
                // checks run second and override the first result when they match. For example,
                // strType1 "H" with strHalfDaysType1 "S" gives datype2, but strType2 "F" with
                // strHalfDaysType2 "F" then resets it to datype1.
                if ((strType1.Contains("H")) & strHalfDaysType1.Contains("F"))
                    halfCondition = "datype1";
                else if ((strType1.Contains("H")) & strHalfDaysType1.Contains("S"))
                    halfCondition ="datype2";
                else if ((strType1.Contains("F")))
                    halfCondition = "datype1";

                if ((strType2.Contains("H")) & strHalfDaysType2.Contains("F"))
                    halfCondition = "datype1";
                else if ((strType2.Contains("F"))& strHalfDaysType2.Contains("F"))
                    halfCondition = "datype1";


                 WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                // Counts rows that are either a whole DP day (portion 1, second half "---") or a
                // half day (portion 0.5) with DP in the selected column.
                sb.Append(" select count(srno) As Daypresent from dailyatten where emp_code=? and dt>=? and dt<=? and ((datype1='DP' and datype2='---' and portion=1  ) ");

                // halfCondition is a column name, not a value, so it is joined into the SQL text
                // rather than bound as a parameter.
                sb.Append(" or ("+ halfCondition  +"='DP'   and portion=0.5 ))");

                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();

                // The placeholders are positional "?" marks, so these parameters must be added in
                // the same order as they appear in the SQL: employee, start date, end date.
                mCmd1.Parameters.Add("@emp_code", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@FromDate", System.Data.OleDb.OleDbType.DBDate);
                mCmd1.Parameters.Add("@todate", System.Data.OleDb.OleDbType.DBDate);
              

                mCmd1.Parameters["@emp_code"].Value = emp_code;
                mCmd1.Parameters["@FromDate"].Value = fromdate;
                mCmd1.Parameters["@todate"].Value = todate;

                datareader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                // The query is a COUNT, so it returns one row; the result is true only when that
                // count is above zero.
                if (datareader.HasRows)
                {
                    bexistingDP = false;

                    while (datareader.Read())
                    {
                        if (!Information.IsDBNull(datareader["Daypresent"]))
                        {
                            if (Conversions.ToInteger(datareader["Daypresent"]) > 0)
                                bexistingDP = true;
                        }
                    }
                }
                else
                {
                    bexistingDP = false;
                }

                datareader.Close();
                
                if (bexistingDP == true)
                    return true;
                else
                    return false;

            }

            catch (Exception e)
            {
                return false;
            }
            finally
            {
                if (datareader != null)
                {
                    if (!datareader.IsClosed)
                        datareader.Close();
                }
            }

        }

       

        /// <summary>
        /// Reads a configuration string of leave-type and flag pairs and reports whether the given
        /// leave type is flagged "WO/PH". For example, "CL^WO/PH;SL^NO" splits into CL, WO/PH, SL,
        /// NO; "CL" gives true and "SL" gives false. An empty string, or a type that is not listed,
        /// gives false.
        /// </summary>
        public bool CheckExcludeWeeklyOff(string hdnExcWeeklyOffPH, string dpLeaveType)
        {
            bool functionReturnValue = default;
            bool IsExclude = false;

            if (hdnExcWeeklyOffPH.Length > 0)
            {
                string[] arrExclude = hdnExcWeeklyOffPH.Split(new string[] { ";", "^" }, StringSplitOptions.None);

                var loopTo = (int)(arrExclude.Length - 1);
                // Steps by two because even positions hold leave types and odd positions hold
                // their flags. Only the first matching leave type is used.
                for (int index = 0;
                    index <= loopTo;
                    index = index + 2)
                {
                    // CompareString with textCompare false is a case-sensitive binary comparison.
                    if (Operators.CompareString(arrExclude[index], dpLeaveType, false) == 0)
                    {
                        if (Operators.CompareString(arrExclude[index + 1], "WO/PH", false) == 0)
                            IsExclude = true;
                        break;
                    }
                }

                functionReturnValue = IsExclude;
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Returns true when no other transaction under the same reference clashes with the request
        /// held in the instance fields. Any error also returns false, so a failed query blocks the
        /// action.
        /// </summary>
        public bool ValidateCancelDates(DateTime mValidateDate)
        {
     
            DbDataReader datareader = null; // Set object for DataReader		


            bool bexisting = false;

            try
            {
                sb = new System.Text.StringBuilder();

                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" Select TransNo,type1,type2,halftype1,halftype2,LeaveType,AppDay, ");
                sb.Append(" FromDate,ToDate from LeaveTrans ");
                // Finds other rows sharing mRefTransNo, excluding the current mTransNo. A row
                // matches when it spans mValidateDate or lies wholly inside mFromDate..mToDate.
                sb.Append(" Where RefTransNo=? and transno<>? ");
                sb.Append(" and ((FromDate<=? and ToDate>=?) or (FromDate>=? and Todate<=? ))");


    

                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@RefTransNo", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@TransNo", System.Data.OleDb.OleDbType.Integer);
                // Parameter order follows the placeholders: FromDate<=mValidateDate,
                // ToDate>=mValidateDate, FromDate>=mFromDate, Todate<=mToDate.
                mCmd1.Parameters.Add("@FromDate", System.Data.OleDb.OleDbType.DBDate);
                mCmd1.Parameters.Add("@FromDate1", System.Data.OleDb.OleDbType.DBDate);
                mCmd1.Parameters.Add("@FromDate2", System.Data.OleDb.OleDbType.DBDate);
                mCmd1.Parameters.Add("@toDate", System.Data.OleDb.OleDbType.DBDate);

                mCmd1.Parameters["@RefTransNo"].Value = mRefTransNo;
                mCmd1.Parameters["@TransNo"].Value = mTransNo;
                mCmd1.Parameters["@FromDate"].Value = mValidateDate;
     
                mCmd1.Parameters["@FromDate1"].Value = mValidateDate;
                mCmd1.Parameters["@FromDate2"].Value = mFromDate;
                mCmd1.Parameters["@toDate"].Value = mToDate;

                mCmd1.CommandTimeout = 300;

                datareader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (datareader.HasRows)
                {
                    // Any returned row starts as a clash. Each row's checks then overwrite the
                    // flag, so the last row read, and its halftype2 check after its halftype1
                    // check, decide the result.
                    bexisting = true;

                    while (datareader.Read())
                    {
                        if (!Information.IsDBNull(datareader["halftype1"]))
                        {
                            // A full-day request (both half types empty) always clashes. A
                            // half-day request clashes on the row's start date only if one of its
                            // half types equals the row's halftype1. If the row's start date is
                            // neither request edge, it counts as a clash.
                            if (Operators.CompareString(mhalftype1, "", false) == 0 & Operators.CompareString(mhalftype2, "", false) == 0)
                                bexisting = true; // With full days 
                            else if (DateTime.Compare(mFromDate, Conversions.ToDate(datareader["FromDate"])) == 0 | DateTime.Compare(mToDate, Conversions.ToDate(datareader["FromDate"])) == 0)
                            {
                                if (Operators.CompareString(mhalftype1, Conversions.ToString(datareader["halftype1"]), false) == 0 | Operators.CompareString(mhalftype2, Conversions.ToString(datareader["halftype1"]), false) == 0)
                                    bexisting = true;
                                else
                                {
                                    bexisting = false;
                                }
                            }

                            else
                            {
                                bexisting = true;
                            }
                        }

                        if (!Information.IsDBNull(datareader["halftype2"]))
                        {
                            // Same rule as above for the row's second half, compared against the
                            // row's ToDate.
                            if (Operators.CompareString(mhalftype1, "", false) == 0 & Operators.CompareString(mhalftype2, "", false) == 0) // With full days 
                                bexisting = true;
                            else if (DateTime.Compare(mFromDate, Conversions.ToDate(datareader["ToDate"])) == 0 | DateTime.Compare(mToDate, Conversions.ToDate(datareader["ToDate"])) == 0)
                            {
                                if (Operators.CompareString(mhalftype1, Conversions.ToString(datareader["halftype2"]), false) == 0 | Operators.CompareString(mhalftype2, Conversions.ToString(datareader["halftype2"]), false) == 0)
                                    bexisting = true;
                                else
                                {
                                    bexisting = false;
                                }
                            }

                            else
                            {
                                bexisting = true;
                            }
                        }

                    }


                }
                else
                {
                    bexisting = false;
                }

                datareader.Close();

                // bexisting means a clash was found, so the result is inverted: true means the
                // dates are valid.
                if (bexisting == true)
                    return false;
                else
                    return true;

            }

            catch (Exception e)
            {
                return false;
            }
            finally
            {
                if (datareader != null)
                {
                    if (!datareader.IsClosed)
                        datareader.Close();
                }
            }
        }

        #endregion

        /// <summary>
        /// Combines the intimation check and the future-days check below. For example,
        /// AdvIntimationDays 2, LeaveInAdvDays 5 and FutDays 3 passes intimation (5&gt;=2) but
        /// fails the future limit (5&gt;3), giving false.
        /// </summary>
        private bool LeaveDaysValidation(int AdvIntimationDays, int LeaveInAdvDays, int FutDays)
        {
            bool bVal = false;

            // Math.Abs lets a negative offset (a past date) meet the intimation rule by size. A
            // zero AdvIntimationDays means no notice is required.
            if ((Math.Abs(LeaveInAdvDays) >= AdvIntimationDays) | AdvIntimationDays == 0)
                bVal = true;
            else
            {
                bVal = false;
            }

            if (bVal)
            {
                if (FutDays > 0)
                {
                    // A FutDays of zero or less means there is no upper limit on how far ahead
                    // leave can be taken.
                    if ((LeaveInAdvDays > FutDays) == false)
                        bVal = true;
                    else
                    {
                        bVal = false;
                    }
                }
            }

            return bVal;
        }


        /// <summary>
        /// Notice-period check alone: passes when the offset's size reaches AdvIntimationDays, or
        /// when AdvIntimationDays is 0.
        /// </summary>
        private bool LeaveDaysValidation_Intimation(int AdvIntimationDays, int LeaveInAdvDays)
        {
            bool bVal = false;

            if ((Math.Abs(LeaveInAdvDays) >= AdvIntimationDays) | AdvIntimationDays == 0)
                bVal = true;
            else
            {
                bVal = false;
            }

           
            return bVal;
        }


        /// <summary>
        /// Future-limit check alone: it starts true, so a FutDays of zero or less always passes.
        /// </summary>
        private bool LeaveDaysValidation_FutureDays( int LeaveInAdvDays, int FutDays)
        {
            bool bVal = true;
           if (FutDays > 0)
                {
                    if ((LeaveInAdvDays > FutDays) == false)
                        bVal = true;
                    else
                    {
                        bVal = false;
                    }
                }
           
            return bVal;
        }



        /// <summary>
        /// Decides whether a backdated entry is allowed. A PastProcessDt of "Y" (in any case)
        /// allows it outright. Otherwise two windows are checked: how far back the intimation was
        /// made (PastInAdvDays against PastDays), and how far back the leave itself lies
        /// (LeaveInAdvDays against PastDays1).
        /// </summary>
        private bool LeavePastDaysValidation(int AdvIntimationDays, int LeaveInAdvDays, int PastDays, string PastProcessDt,int PastInAdvDays, int PastDays1)
        {
            bool bVal = false;
            bool bIntiPastDay = false;
            bool bLeavePastDay = false;

            if (Strings.UCase(PastProcessDt) != "Y")
            {
                // The intimation window holds only when PastInAdvDays is negative and its size is
                // within PastDays. For example, -2 with PastDays 3 passes.
                if (PastDays >= 0 )
                    if (PastInAdvDays < 0)
                    if ((Math.Abs(PastInAdvDays) <= PastDays))
                        bIntiPastDay = true;
                    else
                        bIntiPastDay = false;

                // The leave window also accepts an offset of 0 (today), as long as its size is
                // within PastDays1.
                if (PastDays1 >= 0)
                     if (LeaveInAdvDays <= 0)
                    if ((Math.Abs(LeaveInAdvDays) <= PastDays1) )
                        bLeavePastDay = true;
                    else
                        bLeavePastDay = false;


                // When both limits are positive, both windows must hold. Otherwise either one is
                // enough. For example, PastDays 3, PastInAdvDays -2, PastDays1 0 and
                // LeaveInAdvDays -1 gives true from the intimation window alone.
                if ((PastDays > 0 & PastDays1 > 0))
                    if (bIntiPastDay & bLeavePastDay)
                        bVal = true;
                    else
                        bVal = false;
                else if ((bIntiPastDay |bLeavePastDay))
                    bVal = true;
                else
                    bVal = false;
            }
            else
            {
                     bVal = true;
            }



            return bVal;
        }



        

        #endregion
    }
}
