/*
 * Builds SQL text for leave reporting and runs it through objDB, or hands it to a SqlDataSource.
 * One method adds up 'PL' days recorded after an employee's leave-year window. The others list
 * 'CO+' attendance days not yet adjusted, approved leave, and CO adjustment rows. The query
 * builders share the instance fields sb and mCmd1: each public method creates a new sb, and the
 * private helpers append to whichever builder is current, so they must run after it is set and in
 * the same order as the SQL text. Every method catches its own exceptions, and the value-returning
 * ones then return 0 or null.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using WebConnection;
using System.Web.Security;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using SpineDBCommon.Interface;
using SpineCommon;

namespace HRLeave
{
    public partial class EmpLeaveApp
    {
        /// <summary>
        /// Returns the 'PL' days recorded after the end of the employee's leave-year window, and
        /// also stores the sum in the field LeaveVirtualConsumedBalance_PL. mFromPeriod and
        /// mToPeriod are yyyyMM integers, for example 202404, which Substring splits into month
        /// "04" and year "2024". A period that is not six digits makes Substring throw, and the
        /// catch then returns 0. EditTransId leaves one LeaveTrans transaction out of the sum. With
        /// its default of 0, only a TransNo of 0 is excluded.
        /// </summary>
        public double LeaveVirtualConsumedBalance(int mFromPeriod, int mToPeriod, int mEmpCode, int EditTransId = 0)
        {
            OleDbCommand cmdYearPattern = null;
            double functionReturnValue = 0;
            System.Data.Common.DbDataReader myReader = default(System.Data.Common.DbDataReader);
            StringBuilder mStr;
            DateTime mFromDate, mToDate;
            int mTransFromYear, mTransToYear;

            try
            {
                // The field is reset first because both later queries build on it. If an exception
                // occurs partway, the method returns 0 but the field keeps whatever partial sum it
                // had reached.
                LeaveVirtualConsumedBalance_PL = 0;
                mFromDate = Conversions.ToDate(mFromPeriod.ToString().Substring(4, 2) + "/01/" + mFromPeriod.ToString().Substring(0, 4));
                // These defaults hold only when no leave_mast row matches. In that case mToDate
                // stays at the last day of mToPeriod's month, for example 30 Apr 2024 for 202404.
                mToDate = SpineCommon.GlobalFunctions.GetLastDateOfMonth(Convert.ToInt32(mToPeriod.ToString().Substring(4, 2)), Convert.ToInt32(mToPeriod.ToString().Substring(0, 4)));
                mTransFromYear = 0;
                mTransToYear = 0;
                DateTime mDate = mFromDate;

                SpineGlobal.GetCommand(ref cmdYearPattern);

                mStr = new StringBuilder();
                mStr.Append(" SELECT leave_mast.sk_leave, leave_mast.cas_leave,leave_mast.priv_leave,");
                mStr.Append(" leave_mast.compen_leave, leave_mast.OthLeave,");
                mStr.Append(" leave_mast.bal_sk_leave, leave_mast.bal_cas_leave, ");
                mStr.Append(" leave_mast.bal_priv_leave, leave_mast.bal_compen_leave,");
                mStr.Append(" leave_mast.bal_Oth_leave, leave_mast.bal_compen_leave,year1,year2, ");
                mStr.Append(" leave_mast.L1_leave,leave_mast.L2_leave,leave_mast.L3_leave, leave_mast.L4_leave, leave_mast.L5_leave,");
                mStr.Append(" leave_mast.bal_L1_leave,leave_mast.bal_L2_leave,leave_mast.bal_L3_leave, leave_mast.bal_L4_leave, leave_mast.bal_L5_leave ");
                mStr.Append(" FROM leave_mast where emp_code=? ");
                // Selects the leave_mast row whose Year1..year2 span covers the requested periods:
                // Year1 must be on or before mFromPeriod and year2 on or after mToPeriod.
                mStr.Append(" and Year1<=? and year2>=? ");

                cmdYearPattern.CommandText = mStr.ToString();
                // The placeholders are positional '?' marks, so the parameters are added in the
                // same order as the marks. The names serve only to look the parameters up before
                // assigning values.
                cmdYearPattern.Parameters.Clear();
                cmdYearPattern.Parameters.Add("@emp_code", OleDbType.Integer);
                cmdYearPattern.Parameters.Add("@year1", OleDbType.Integer);
                cmdYearPattern.Parameters.Add("@year2", OleDbType.Integer);

                cmdYearPattern.Parameters["@emp_code"].Value = mEmpCode;
                cmdYearPattern.Parameters["@year1"].Value = mFromPeriod;
                cmdYearPattern.Parameters["@year2"].Value = mToPeriod;

                myReader = objDB.ExecReader(cmdYearPattern.CommandText, cmdYearPattern.Parameters);
                if (myReader != null)
                {
                    if (myReader.HasRows)
                    {
                        // Only the first matching row is read. Its year2 replaces mToDate with the
                        // last day of that month, which moves the cutoff used by both later
                        // queries to the end of the leave year.
                        myReader.Read();
                        mDate = Conversions.ToDate(Conversion.Val(myReader["year1"] + "").ToString().Substring(4, 2) + "/01/" + Conversion.Val(myReader["year1"] + "").ToString().Substring(0, 4));
                        mFromDate = Convert.ToDateTime(Convert.ToString(myReader["year1"]).Substring(4, 2) + "/01/" + Convert.ToString(myReader["year1"]).Substring(0, 4));
                        mToDate = SpineCommon.GlobalFunctions.GetLastDateOfMonth(Convert.ToInt32(Convert.ToString(myReader["year2"]).Substring(4, 2)), Convert.ToInt32(Convert.ToString(myReader["year2"]).Substring(0, 4)));
                        mTransFromYear = Convert.ToInt32(myReader["year1"]);
                        mTransToYear = Convert.ToInt32(myReader["year2"]);
                    }
                    myReader.Close();
                }

                mStr.Remove(0, mStr.Length);
                mStr.Clear();
                mStr.Append(" SELECT Sum(AppDay*Slmode) as tolAppDay, ");
                mStr.Append(" emp_code, AppStatus,AppType FROM LeaveTrans ");
                // FromDate > ? is a strict comparison, so leave starting on the cutoff day itself
                // is not counted.
                mStr.Append(" Where emp_code=? And FromDate>? ");
                mStr.Append(" and (AppStatus='I') and RefTransNo is null ");
                mStr.Append(" AND AppType = 'PL' ");
                mStr.Append(" AND TransNo <> ");
                // EditTransId is an int and is written straight into the text rather than bound as
                // a parameter. This keeps the placeholder count at two, matching the two
                // parameters added below.
                mStr.Append(EditTransId);
                // Every grouped column is fixed by the WHERE clause, so this query returns at most
                // one row. That is why the loop below assigns the value instead of adding to it.
                mStr.Append(" group by emp_code, AppStatus,AppType ");

                cmdYearPattern.CommandText = mStr.ToString();

                cmdYearPattern.Parameters.Clear();
                cmdYearPattern.Parameters.Add("@emp_code", OleDbType.Integer);
                cmdYearPattern.Parameters.Add("@FromDate", OleDbType.DBDate);

                cmdYearPattern.Parameters["@emp_code"].Value = mEmpCode;
                cmdYearPattern.Parameters["@FromDate"].Value = mToDate;

                myReader = objDB.ExecReader(cmdYearPattern.CommandText, cmdYearPattern.Parameters);
                if (myReader != null)
                {
                    if (myReader.HasRows)
                    {
                        // Appending an empty string before Conversion.Val turns a DBNull sum into
                        // "", which Val reads as 0.
                        while (myReader.Read())
                            if (Convert.ToString(myReader["AppType"]) == "PL")
                                LeaveVirtualConsumedBalance_PL = (float)Conversion.Val(myReader["tolAppDay"] + "");
                    }
                    myReader.Close();
                }

                #region --- From Daily Atten
                // Attendance rows can carry two day types split by Portion. For DAType1 the 'PL'
                // share is Portion, and for DAType2 it is 1 - Portion. UNION ALL keeps both sums,
                // even when they are equal.
                mStr.Clear();
                mStr.Append(" SELECT DailyAtten.DAType1 as AppType, SUM(DailyAtten.Portion) as tolAppDay, 'MUSTER' AS TYPE  ");
                mStr.Append(" FROM DailyAtten ");
                mStr.Append(" WHERE DailyAtten.emp_code = ? AND DailyAtten.Dt > ? ");
                mStr.Append(" AND DailyAtten.DAType1 <> '---' ");
                mStr.Append(" AND DailyAtten.DAType1 = 'PL' ");
                mStr.Append(" GROUP BY DailyAtten.DAType1 ");
                mStr.Append(" UNION ALL ");
                mStr.Append(" SELECT DailyAtten.DAType2 as AppType,SUM(1- DailyAtten.Portion) as tolAppDay, 'MUSTER' AS TYPE  ");
                mStr.Append(" FROM DailyAtten ");
                mStr.Append(" WHERE DailyAtten.emp_code = ? AND DailyAtten.Dt > ? ");
                mStr.Append(" AND DailyAtten.DAType2 <> '---' ");
                mStr.Append(" AND DailyAtten.DAType2 = 'PL' ");
                mStr.Append(" GROUP BY DailyAtten.DAType2 ");

                cmdYearPattern.CommandText = mStr.ToString();

                cmdYearPattern.Parameters.Clear();
                // Each half of the UNION has its own employee and date marks, so the same two
                // values are bound twice, in the order the marks appear.
                cmdYearPattern.Parameters.Add("@emp_code1", OleDbType.Integer).Value = mEmpCode;
                cmdYearPattern.Parameters.Add("@frmDt1", OleDbType.Date).Value = mToDate;
                cmdYearPattern.Parameters.Add("@emp_code2", OleDbType.Integer).Value = mEmpCode;
                cmdYearPattern.Parameters.Add("@frmDt2", OleDbType.Date).Value = mToDate;

                myReader = objDB.ExecReader(cmdYearPattern.CommandText, cmdYearPattern.Parameters);
                if (myReader != null)
                {
                    if (myReader.HasRows)
                    {
                        // Worked example: LeaveTrans gives 3. DAType1 rows with Portion 1 and 0.5
                        // give 1.5, and a DAType2 row with Portion 0.5 gives 0.5. The total is 3 +
                        // 1.5 + 0.5 = 5.0, rounded to 2 decimals.
                        while (myReader.Read())
                            if (Convert.ToString(myReader["AppType"]) == "PL")
                                LeaveVirtualConsumedBalance_PL = (float)Math.Round(LeaveVirtualConsumedBalance_PL + Conversion.Val(myReader["tolAppDay"] + ""), 2);
                    }
                    myReader.Close();
                }
                #endregion

                functionReturnValue = LeaveVirtualConsumedBalance_PL;
            }
            catch (Exception ex)
            {
                // Any failure while parsing or querying makes the method return 0 rather than
                // throw.
                ProjectData.SetProjectError(ex);
                Exception ex1 = ex;
                functionReturnValue = 0;
                ProjectData.ClearProjectError();
            }
            finally
            {
                // The finally block closes the reader when an exception skipped the normal Close
                // calls. A reader that is already closed is left alone.
                if (myReader != null)
                    if (!myReader.IsClosed)
                        myReader.Close();
            }
            return functionReturnValue;
        }
        /// <summary>
        /// Configures mSqlDataSource1 to list DailyAtten days marked 'CO+' with a full or half
        /// Portion. From these it removes the days already referenced by an approved LeaveAdjTrans
        /// CO row through COPlusOriDate, and the days already used by an open LeaveTrans CO
        /// application through COAdjDate. The three SELECTs have identical column lists from
        /// StrCOutliSelect, which the set operator needs. Exceptions are caught and discarded, so
        /// on failure the data source is left as far as it had been set up.
        /// </summary>
        public void GetCOAdjDateForUtility(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource1, string pInnerFilter, string pFromDate, string pToDate, string strEmpStatus)
        {
            string udate;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                // Parameters are added as each SELECT is built, so clearing first keeps the
                // parameter order the same as the '?' order across all three parts.
                mSqlDataSource1.SelectParameters.Clear();
                // Chooses the set-difference keyword placed between the SELECTs. Only the MSAccess
                // setting uses MINUS; every other value uses EXCEPT.
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
                    case (int)WebConnection.SpineGlobal.DatabaseType.Sql:
                    case (int)WebConnection.SpineGlobal.DatabaseType.MySql:
                        udate = "EXCEPT"; break;
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSAccess:
                        udate = "MINUS"; break;
                    default:
                        udate = "EXCEPT"; break;
                }
                StrCOutliSelect();
                sb.Append(" FROM DailyAtten ");
                sb.Append(" INNER JOIN EmpInfo ON DailyAtten.Emp_code = empinfo.emp_code ");
                sb.Append(" WHERE 1=1 AND (Datype1 ='CO+' or Datype2 = 'CO+')  AND (Portion = 1 or Portion = 0.50) ");
                // The date range is applied only when both strings are non-empty. It includes
                // pFromDate and excludes pToDate. The same check repeats in each part, so the
                // three parts stay filtered alike.
                if (pFromDate != "" & pToDate != "")
                {
                    sb.Append(" AND dt >= ? AND dt < ? ");
                    mSqlDataSource1.SelectParameters.Add("@FromDate1", TypeCode.DateTime, pFromDate);
                    mSqlDataSource1.SelectParameters.Add("@ToDate1", TypeCode.DateTime, pToDate);
                }
                sb.Append(pInnerFilter);
                // The suffix 1, 2 or 3 keeps the parameter names unique across the three SELECTs.
                setempstatus(mSqlDataSource1, strEmpStatus, Convert.ToString(1));

                sb.Append(udate);
                StrCOutliSelect();
                sb.Append(" FROM LeaveAdjTrans ");
                sb.Append(" INNER JOIN DailyAtten on DailyAtten.emp_code = leaveadjTrans.emp_code AND DailyAtten.dt = LeaveAdjTrans.COPlusOriDate ");
                sb.Append(" INNER JOIN EmpInfo ON leaveadjTrans.Emp_code = empinfo.emp_code ");
                sb.Append(" WHERE AppType = 'CO' AND AppStatus='A' AND COPlusOriDate IS NOT NULL ");
                if (pFromDate != "" & pToDate != "")
                {
                    sb.Append(" AND dt >= ? AND dt < ? ");
                    mSqlDataSource1.SelectParameters.Add("@FromDate2", TypeCode.DateTime, pFromDate);
                    mSqlDataSource1.SelectParameters.Add("@ToDate2", TypeCode.DateTime, pToDate);
                }
                sb.Append(pInnerFilter);
                setempstatus(mSqlDataSource1, strEmpStatus, Convert.ToString(2));

                sb.Append(udate);
                StrCOutliSelect();
                sb.Append(" FROM LeaveTrans ");
                sb.Append(" INNER JOIN DailyAtten on DailyAtten.emp_code = LeaveTrans.emp_code AND DailyAtten.dt = LeaveTrans.COAdjDate ");
                sb.Append(" INNER JOIN EmpInfo ON LeaveTrans.Emp_code = empinfo.emp_code ");
                // Applications with AppStatus 'R', 'L' or 'C' are not removed, so their CO+ days
                // still appear as unadjusted.
                sb.Append(" WHERE RefTransNo IS NULL AND AppStatus<>'R' AND AppStatus<>'L' AND AppStatus<>'C' ");
                sb.Append(" AND LeaveType = '---'  AND AppType = 'CO' AND COAdjDate IS NOT NULL  AND ((AppDay * SLmode) = 1 OR (AppDay * SLmode) = 0.5) ");
                if (pFromDate != "" & pToDate != "")
                {
                    sb.Append(" AND dt >= ? AND dt < ? ");
                    mSqlDataSource1.SelectParameters.Add("@FromDate3", TypeCode.DateTime, pFromDate);
                    mSqlDataSource1.SelectParameters.Add("@ToDate3", TypeCode.DateTime, pToDate);
                }
                sb.Append(pInnerFilter);
                setempstatus(mSqlDataSource1, strEmpStatus, Convert.ToString(3));

                // This ORDER BY comes after the last SELECT and sorts the combined result.
                sb.Append(" ORDER BY dt ASC ");
                mSqlDataSource1.SelectCommand = sb.ToString();
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception mex = ex;
                object Str = mex.Message;
                ProjectData.ClearProjectError();
            }
        }
        /// <summary>
        /// Appends the shared column list to the current sb. Each part of the set difference calls
        /// it, so changing it changes all three parts at once.
        /// </summary>
        private void StrCOutliSelect()
        {
            sb.Append(" SELECT empinfo.emp_code,empinfo.emp_t_code,empinfo.emp_name,dt,DailyAtten.Portion,DailyAtten.Remarks ");
        }

        /// <summary>
        /// Appends an employee-status condition to sb and adds the matching parameters, named with
        /// strNum as a suffix. "1" keeps employees who joined on or before today and resign on or
        /// after today. "2" keeps those whose resign date is on or before today. Any value other
        /// than "1", "2" or "3" adds nothing. The dates are passed as DateTime.Today text, typed as
        /// DateTime.
        /// </summary>
        private void setempstatus(System.Web.UI.WebControls.SqlDataSource mSqlDataSource1, string strEmpStatus, string strNum)
        {
            if (strEmpStatus == "1")
            {
                sb.Append(" and empinfo.Do_resign >= ? ");
                sb.Append(" and empinfo.do_join <= ? ");
                mSqlDataSource1.SelectParameters.Add("@Do_resign" + strNum, TypeCode.DateTime, DateTime.Today.ToString());
                mSqlDataSource1.SelectParameters.Add("@do_join" + strNum, TypeCode.DateTime, DateTime.Today.ToString());
            }
            else if (strEmpStatus == "2")
            {
                sb.Append(" and empinfo.Do_resign <= ? ");
                mSqlDataSource1.SelectParameters.Add("@Do_resign" + strNum, TypeCode.DateTime, DateTime.Today.ToString());
            }
            else if (strEmpStatus == "3")     //active
            {
                sb.Append(" and empinfo.EmpStatus='A' ");
            }
        }

        /// <summary>
        /// Returns approved, non-'LWP' LeaveTrans rows with no RefTransNo whose FromDate lies
        /// between pfromDate and ptoDate inclusive, along with employee and designation details. On
        /// any exception it returns null.
        /// </summary>
        public DataTable ApprovedLeaveDetails(DateTime pfromDate, DateTime ptoDate, string pFilter, string strEmpStatus, string IsHod, string mApproverEmpCode)
        {
            DataTable functionReturnValue;
            try
            {
                DataTable dt1 = new DataTable();

                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Clear();
                mCmd1.Parameters.Clear();
                sb.Append(" SELECT Empinfo.emp_code,emp_name,DesigName,emp_t_code,FromDate,ToDate, ");
                // A blank AppType is reported as 'OD'.
                sb.Append(" CASE WHEN Apptype = '' THEN 'OD' ELSE AppType END As AppType, ");
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
                    case (int)WebConnection.SpineGlobal.DatabaseType.Sql:
                    case (int)WebConnection.SpineGlobal.DatabaseType.MySql:
                        // CONVERT style 106 gives "dd mon yyyy", and REPLACE turns the spaces into
                        // dashes. For example, 5 Mar 2024 becomes "05-Mar-2024". A single-day
                        // leave shows one date, and a longer leave shows "From To To".
                        sb.Append(" CASE WHEN Fromdate = ToDate THEN REPLACE(CONVERT(VARCHAR(50),Fromdate,106),' ','-') ");
                        sb.Append(" ELSE CONCAT(REPLACE(CONVERT(VARCHAR(50),Fromdate,106),' ','-') , ' To ' ,REPLACE(CONVERT(VARCHAR(50),ToDate,106),' ','-')) END AS LeaveDate ");
                        break;
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSAccess:
                        sb.Append(" CASE WHEN Fromdate = ToDate THEN TO_CHAR(Fromdate, 'dd-Mon-yyyy') ");
                        sb.Append(" ELSE CONCAT(CONCAT(TO_CHAR(Fromdate, 'dd-Mon-yyyy'), ' To '),TO_CHAR(ToDate, 'dd-Mon-yyyy')) END AS LeaveDate ");
                        break;
                }
                sb.Append(" FROM LeaveTrans ");
                sb.Append(" INNER JOIN Empinfo ON Empinfo.emp_code = leaveTrans.emp_code ");
                sb.Append(" INNER JOIN DesigMaster ON empinfo.DesigId = DesigMaster.DesigId ");
                sb.Append(" WHERE appstatus = 'A' AND Apptype <> 'LWP' ");
                sb.Append(" AND RefTransNo IS NULL ");
                sb.Append(" AND FromDate >= ? AND FromDate <= ? ");
                mCmd1.Parameters.Add("@FromDate1", OleDbType.Date).Value = pfromDate;
                mCmd1.Parameters.Add("@ToDate1", OleDbType.Date).Value = ptoDate;
                sb.Append(pFilter);
                // SetEmployeeStatus receives both the command and the builder by reference, so any
                // condition it adds lands at this point in the text.
                GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");
                // With IsHod "Y", only employees for whom mApproverEmpCode is an approver above
                // level 1 in workflow module 1 are kept. The approver parameter is added last, to
                // match its '?' position.
                if (IsHod == "Y")
                {
                    sb.Append(" and LeaveTrans.emp_code in (");
                    sb.Append(" SELECT WorkFlowEmpInfo.emp_code ");
                    sb.Append(" FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                    sb.Append(" Where WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                    sb.Append(" And WorkFlow_Rule.WorkModule_ID = 1 ");
                    sb.Append(" And WorkFlowEmpInfo.Apr_Emp_Code = ? ");
                    mCmd1.Parameters.Add("@AprEmpCode", OleDbType.VarChar).Value = mApproverEmpCode;
                    sb.Append(" and WorkFlowEmpInfo.Apr_Level_Id > 1 )");
                }
                // Grouping on every selected column collapses rows that are exact duplicates.
                sb.Append(" GROUP BY Empinfo.emp_code,emp_name,DesigName,emp_t_code,Apptype,FromDate,ToDate ");
                sb.Append(" ORDER BY Emp_Name ");
                mCmd1.CommandText = sb.ToString();
                dt1 = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                functionReturnValue = dt1;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception mex = ex;
                string Str = mex.Message;
                functionReturnValue = null;
                ProjectData.ClearProjectError();
            }
            return functionReturnValue;
        }
        /// <summary>
        /// Returns approved CO adjustments with AdjType 2 that have a COPlusOriDate or one of the
        /// two remark texts, newest COPlusOriDate first. Returns null on any exception, including
        /// date strings that Convert.ToDateTime cannot parse.
        /// </summary>
        public System.Data.DataSet GetCOLapsedRecords(string pfromDate, string ptoDate, string pFilter, string strEmpStatus, string IsHod, int mApproverEmpCode = 0)
        {
            
            DataSet functionReturnValue;
            try
            {
                DataSet ds1 = new DataSet();
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();
                sb.Append(" SELECT LeaveAdjTrans.TransNo, empinfo.emp_name, empinfo.emp_t_code, COPlusOriDate, Remark ");
                sb.Append(" FROM LeaveAdjTrans inner join empinfo on LeaveAdjTrans.emp_code=empinfo.emp_code ");
                sb.Append(" WHERE AppType='CO' And AdjType=2 And AppStatus='A' ");
                sb.Append(" and (COPlusOriDate is Not Null or Remark Like '%Using R13 Utility%' or Remark Like '%Leave Lapse Utility%') ");
                sb.Append(pFilter);
                // Applies the range only when both strings are non-empty. Both ends are inclusive
                // on COPlusOriDate.
                if (pfromDate != "" & ptoDate != "")
                {
                    sb.Append(" And COPlusOriDate >=? and COPlusOriDate <=? ");
                    mCmd1.Parameters.Add("@FromDate1", OleDbType.Date).Value = Convert.ToDateTime(pfromDate);
                    mCmd1.Parameters.Add("@ToDate1", OleDbType.Date).Value = Convert.ToDateTime(ptoDate);
                }
                GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");
                if (IsHod == "Y")
                {
                    sb.Append(" and LeaveAdjTrans.emp_code in (");
                    sb.Append(" SELECT WorkFlowEmpInfo.emp_code ");
                    sb.Append(" FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                    sb.Append(" Where WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                    // The module id and approver code are written into the text as numbers rather
                    // than bound as parameters. As a result, with the default mApproverEmpCode of
                    // 0 the filter matches approver code 0.
                    sb.Append(" And WorkFlow_Rule.WorkModule_ID =");
                    sb.Append((int)SpineWorkFlow.WorkFlowRules.Modules.LeaveApplication);
                    sb.Append(" And WorkFlowEmpInfo.Apr_Emp_Code = ");
                    sb.Append(mApproverEmpCode);
                    sb.Append(" and WorkFlowEmpInfo.Apr_Level_Id > 1 )");
                }
                sb.Append(" order by COPlusOriDate desc, empinfo.emp_name ");
                mCmd1.CommandText = sb.ToString();
                ds1 = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                functionReturnValue = ds1;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception mex = ex;
                string Str = mex.Message;
                functionReturnValue = null;
                ProjectData.ClearProjectError();
            }
            return functionReturnValue;
        }
        /// <summary>
        /// Year-pattern codes with explicit values. 8 is not assigned and May is 9, so stored
        /// numbers must be matched by value, not by position in the list.
        /// </summary>
        private enum YearPatternType
        {
            Financial = 0,
            Calendar = 1,
            June = 2,
            November = 3,
            July = 4,
            August = 5,
            September = 6,
            October = 7,
            May = 9
        }

    }
}
