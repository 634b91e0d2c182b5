/*
 * Builds and runs leave statistics queries, and adds, edits, checks and deletes rows in
 * LeaveReasons. Every method writes its SQL into the shared StringBuilder sb and, except for the
 * SqlDataSource list, runs it through the shared command mCmd1 and objDB. The SQL uses positional
 * ? placeholders, so parameters must be added in the order their markers appear in the final text.
 * Caller filter strings are pasted into that text as they are. The leave-reason methods share
 * state through mLeaveReasonId, mLeaveReason, mLeaveReasonWorkModule_ID and mLeaveReasonType:
 * GetLeaveReasonsDetail fills them and SaveLeaveReasons reads them.
 */
using HRLeave;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Text;
using System.Web.UI.WebControls;
using SpineDBCommon;
using System.Runtime.CompilerServices;
using SpineCommon;
using BridaFen;
using WebConnection;

namespace HRLeave
{
    public partial class EmpLeaveApp
    {
        /// <summary>
        /// Sums the Portion of each leave-type DAType over one leave year and returns one row per
        /// type. The year comes from the employee's grade: the cal value in leave_info picks a
        /// calendar year when non-zero, and an April-to-March year otherwise. strFilter is placed
        /// before GROUP BY, so it must begin with its own AND. Returns null when the query fails,
        /// with the exception kept in this.ex.
        /// </summary>
        public DataTable GetLeavesByLeaveTypeCount(string strFilter, DateTime pRequestDate, int pEmpCode)
        {
            DataTable dtData = null;
            sb = new StringBuilder();
            DataSet DtSet = new DataSet();
            DbDataReader dr = null;
            int leaveCal = 0;
            DateTime sDate, eDate;
            EmpInfo EmpInfoClassObj = new EmpInfo(mProvider);
            // The employee record is loaded before the try block, so any error from this lookup
            // reaches the caller instead of being stored in this.ex.
            EmpInfoClassObj.CallFill_EmpInfo(pEmpCode);
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = "select cal from leave_info where gr_code=?";
                mCmd1.Parameters.Add("@gr_code", OleDbType.VarChar).Value = EmpInfoClassObj.Grade;
                // The grade lookup runs first and its reader is closed before mCmd1 is reused,
                // because the same command object later carries the statistics query.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                    if (dr.Read())
                        leaveCal = Convert.ToInt32(Math.Round(Conversion.Val(RuntimeHelpers.GetObjectValue(dr["cal"]))));
                if (!dr.IsClosed) dr.Close();
                if (leaveCal == 0)
                {
                    // Months April to December belong to the year that starts in April of the same
                    // year. For example, a request in June of year Y covers 1 April Y to 31 March
                    // Y+1.
                    if (pRequestDate.Month >= 4 & pRequestDate.Month <= 12)
                    {
                        sDate = DateAndTime.DateSerial(pRequestDate.Year, 4, 1);
                        eDate = DateAndTime.DateSerial(pRequestDate.Year + 1, 3, 31);
                    }
                    else
                    {
                        // Months January to March belong to the year that started the April
                        // before. For example, a request in February of year Y covers 1 April Y-1
                        // to 31 March Y.
                        sDate = DateAndTime.DateSerial(pRequestDate.Year - 1, 4, 1);
                        eDate = DateAndTime.DateSerial(pRequestDate.Year, 3, 31);
                    }
                }
                else
                {
                    // A non-zero cal switches to the calendar year of the request date.
                    sDate = DateAndTime.DateSerial(pRequestDate.Year, 1, 1);
                    eDate = DateAndTime.DateSerial(pRequestDate.Year, 12, 31);
                }
                sb.Append(" select SUM(DailyAttenView.Portion) as LeaveTypeCnt, DailyAttenView.DAType from DailyAttenView , empinfo");
                sb.Append(" where empinfo.emp_code= DailyAttenView.emp_code");
                sb.Append(" and ( Dt >= ? and Dt <= ? ) ");
                sb.Append(" and DAType in ('PL','CL','SL','CO-','OL', 'L1', 'L2', 'L3', 'L4', 'L5', 'LWP')");
                sb.Append(strFilter);
                sb.Append(" group by DailyAttenView.DAType");
                mCmd1.CommandText = sb.ToString();
                // The grade parameter from the first query is still in the collection and must be
                // removed, or it would bind to the first date marker.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@fromDate", OleDbType.Date).Value = sDate;
                mCmd1.Parameters.Add("@toDate", OleDbType.Date).Value = eDate;
                DtSet = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (!(DtSet == null))
                {
                    if (DtSet.Tables.Count > 0)
                    {
                        dtData = DtSet.Tables[0];
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception e = ex;
                this.ex = e;
                dtData = null;
                ProjectData.ClearProjectError();
            }
            finally
            {
                if (dr != null) if (!dr.IsClosed) dr.Close();
            }
            return dtData;
        }
        /// <summary>
        /// Returns total leave Portion per month between fromDate and toDate, ordered by year and
        /// month, with a readable label in MonthNm. The date functions in the SQL depend on
        /// SpineGlobal.GDatabaseType: value 3 uses to_char, and values 2 and 4 use month() and
        /// year(). Returns null on failure, with the exception kept in this.ex.
        /// </summary>
        public DataTable GetLast12MnthLeaveStatistics(string strFilter, DateTime fromDate, DateTime toDate)
        {
            sb = new StringBuilder();
            DataTable dtData;
            DataSet DtSet = new DataSet();
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                switch (SpineGlobal.GDatabaseType)
                {
                    case 3:
                        {
                            // MonthNm is selected as an empty literal only to create the column.
                            // The loop after the query fills it in.
                            sb.Append(" select SUM(DailyAttenView.Portion) as MonthlyLeave, to_char(dt,'MM') as mnth,'' as MonthNm, ");
                            sb.Append(" to_char(dt,'yyyy') as yr from DailyAttenView, empinfo ");
                            sb.Append(" where empinfo.emp_code= DailyAttenView.emp_code and ( Dt >= ? and Dt <= ? )");
                            sb.Append(" and DAType in ('PL','CL','SL','CO-','OL', 'L1', 'L2', 'L3', 'L4', 'L5', 'LWP') ");
                            sb.Append(strFilter);
                            // The employee-checker filter is appended after the caller's strFilter
                            // and before GROUP BY, so both must be plain AND clauses.
                            sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                            sb.Append(" group by to_char(dt,'MM'),to_char(dt,'yyyy') ");
                            sb.Append(" order by to_char(dt,'yyyy'),to_char(dt,'MM') ");
                            break;
                        }

                    case 2:
                    case 4:
                        {
                            sb.Append(" select SUM(DailyAttenView.Portion) as MonthlyLeave, month(dt) as mnth,'' as MonthNm,year(dt) as yr from DailyAttenView, empinfo ");
                            sb.Append(" where empinfo.emp_code= DailyAttenView.emp_code and ( Dt >= ? and Dt <= ? )");
                            sb.Append(" and DAType in ('PL','CL','SL','CO-','OL', 'L1', 'L2', 'L3', 'L4', 'L5', 'LWP') ");
                            sb.Append(strFilter);
                            sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                            sb.Append(" group by month(dt),year(dt) ");
                            sb.Append(" order by year(dt),month(dt) ");
                            break;
                        }
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@fromDate", OleDbType.Date).Value = fromDate;
                mCmd1.Parameters.Add("@toDate", OleDbType.Date).Value = toDate;
                DtSet = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                // Labels are built as the first three letters of the month name, a hyphen and the
                // last two digits of the year. For example, mnth 3 and yr 2030 give Mar-30 in an
                // English culture. An empty result gives k2 = -1 and the loop is skipped.
                int k2 = checked(DtSet.Tables[0].Rows.Count - 1);
                for (int j = 0; j <= k2; j = checked(j + 1))
                    DtSet.Tables[0].Rows[j]["MonthNm"] = DateAndTime.MonthName(System.Convert.ToInt32(DtSet.Tables[0].Rows[j]["mnth"].ToString()), false).Substring(0, 3) + "-" + DtSet.Tables[0].Rows[j]["yr"].ToString().Substring(2, 2);
                dtData = DtSet.Tables[0];
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception e = ex;
                this.ex = e;
                dtData = null;
                ProjectData.ClearProjectError();
            }
            return dtData;
        }
        /// <summary>
        /// Returns, per year, leave days as a percentage of all attendance rows. It first sums
        /// leave Portion per year and multiplies by 100, then counts DailyAtten rows per year, then
        /// divides the two for each year. hodFltrDailyAttenView and hodFltrDailyAtten are separate
        /// because the two queries use different source tables. Returns null on failure, with the
        /// exception kept in this.ex.
        /// </summary>
        public DataTable GetLast5YrsLeaveStatistics(string strFilter, DateTime fromDate, DateTime toDate, string hodFltrDailyAttenView, string hodFltrDailyAtten)
        {
            sb = new StringBuilder();
            DataTable dtData;
            DataSet DtSet = new DataSet();
            DataView dvLeaveCntInfo = new DataView();
            DataView dvTotCntInfo = new DataView();
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                switch (SpineGlobal.GDatabaseType)
                {
                    case 3:
                        {
                            sb.Append(" select (SUM(DailyAttenView.Portion)*100) as LeavePerc, ");
                            sb.Append(" to_char(dt,'yyyy') as yr from DailyAttenView, empinfo where empinfo.emp_code= DailyAttenView.emp_code ");
                            sb.Append(" and ( Dt >= ? and Dt <= ? ) ");
                            sb.Append(" and DAType in ('PL','CL','SL','CO-','OL', 'L1', 'L2', 'L3', 'L4', 'L5', 'LWP') ");
                            sb.Append(strFilter);
                            sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                            sb.Append(hodFltrDailyAttenView);
                            sb.Append(" group by  to_char(dt,'yyyy') ");
                            sb.Append(" order by  to_char(dt,'yyyy')");
                            break;
                        }

                    case 2:
                    case 4:
                        {
                            sb.Append(" select (SUM(DailyAttenView.Portion)*100) as LeavePerc, ");
                            sb.Append(" year(dt) as yr from DailyAttenView, empinfo where empinfo.emp_code= DailyAttenView.emp_code ");
                            sb.Append(" and ( Dt >= ? and Dt <= ? ) ");
                            sb.Append(" and DAType in ('PL','CL','SL','CO-','OL', 'L1', 'L2', 'L3', 'L4', 'L5', 'LWP') ");
                            sb.Append(strFilter);
                            sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                            sb.Append(hodFltrDailyAttenView);
                            sb.Append(" group by  year(dt) ");
                            sb.Append(" order by  year(dt)");
                            break;
                        }
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@fromDate1", OleDbType.Date).Value = fromDate;
                mCmd1.Parameters.Add("@toDate1", OleDbType.Date).Value = toDate;
                DtSet = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                // The first result is copied before DtSet is replaced, so the leave view keeps its
                // own table while the second query runs.
                dvLeaveCntInfo = DtSet.Copy().Tables[0].DefaultView;
                sb.Clear();
                DtSet = new DataSet();
                switch (SpineGlobal.GDatabaseType)
                {
                    case 3:
                        {
                            // This second query reads the DailyAtten table rather than the view
                            // and has no DAType filter, so TotCnt is the number of attendance rows
                            // for each year.
                            sb.Append(" select count(*) as TotCnt,to_char(DailyAtten.Dt,'yyyy') as Yr ");
                            sb.Append(" from DailyAtten  ");
                            sb.Append(" , empinfo where empinfo.emp_code= DailyAtten.emp_code and ( Dt >= ? and Dt <= ? ) ");
                            sb.Append(strFilter);
                            sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                            sb.Append(hodFltrDailyAtten);
                            sb.Append(" group by to_char(DailyAtten.Dt,'yyyy') ");
                            break;
                        }

                    case 2:
                    case 4:
                        {
                            sb.Append(" select count(*) as TotCnt,year(DailyAtten.Dt) as Yr from DailyAtten  ");
                            sb.Append(" , empinfo where empinfo.emp_code= DailyAtten.emp_code and ( Dt >= ? and Dt <= ? ) ");
                            sb.Append(strFilter);
                            sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                            sb.Append(hodFltrDailyAtten);
                            sb.Append(" group by year(DailyAtten.Dt) ");
                            break;
                        }
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Both queries take the same fromDate and toDate range, so the leave sums and the
                // totals cover the same days.
                mCmd1.Parameters.Add("@fromDate2", OleDbType.Date).Value = fromDate;
                mCmd1.Parameters.Add("@toDate2", OleDbType.Date).Value = toDate;
                DtSet = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                dvTotCntInfo = DtSet.Tables[0].DefaultView;
                int k1 = checked(dvLeaveCntInfo.Count - 1);
                for (int j = 0; j <= k1; j = checked(j + 1))
                {
                    // The totals view is filtered to the year of the current leave row. A year
                    // with no matching totals row keeps its raw summed-times-100 value.
                    dvTotCntInfo.RowFilter = "Yr=" + System.Convert.ToString(Operators.ConcatenateObject(dvLeaveCntInfo[j]["yr"], ""));
                    if (dvTotCntInfo.Count > 0)
                    {
                        // Example: leave Portions summing to 12.5 give LeavePerc 1250. With TotCnt
                        // 250, that becomes 1250 / 250 = 5.00, rounded to two places.
                        if (System.Convert.ToInt32(RuntimeHelpers.GetObjectValue(dvTotCntInfo[0]["TotCnt"])) > 0)
                            dvLeaveCntInfo[j]["LeavePerc"] = Math.Round(System.Convert.ToDecimal(RuntimeHelpers.GetObjectValue(dvLeaveCntInfo[j]["LeavePerc"])) / System.Convert.ToDecimal(RuntimeHelpers.GetObjectValue(dvTotCntInfo[0]["TotCnt"])), 2);
                        else
                        {
                            dvLeaveCntInfo[j]["LeavePerc"] = 0;
                        }
                    }
                }
                // The DataView's underlying table is returned, holding the percentages written
                // through the view rows.
                dtData = dvLeaveCntInfo.Table;

            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception e = ex;
                this.ex = e;
                dtData = null;
                ProjectData.ClearProjectError();
            }
            return dtData;
        }
        /// <summary>
        /// Returns one DataSet with four rows of CntType and Cnt joined by UNION ALL: all
        /// in-process applications, in-process applications this month, in-process applications
        /// last month, and all applications last month. strFilter is pasted into each of the four
        /// SELECTs. Returns null on failure, with the exception kept in this.ex.
        /// </summary>
        public DataSet LeaveStatisticsForDashboard(string strFilter)
        {
            DataSet output = default;
            sb = new StringBuilder();
            DataSet DtSet = new DataSet();
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                // Overall In-Proces Count
                sb.Append(" select 'OverAllInProcessCnt' as CntType, count(AppDay) as Cnt");
                sb.Append(" from leavetrans,empinfo where leavetrans.emp_code=empinfo.emp_code and AppStatus='I' ");
                sb.Append(" " + strFilter + " ");

                sb.Append(" Union All ");

                // Current Month In-Proces Count
                sb.Append(" select 'CurrMnthInProcessCnt' as CntType,count(AppDay) as Cnt");
                sb.Append(" from leavetrans ,empinfo where leavetrans.emp_code=empinfo.emp_code and  AppStatus='I' and");
                sb.Append(" AppDate>= ? and AppDate<=? ");
                sb.Append(" " + strFilter + " ");
                sb.Append(" Union All ");

                // Past Month In-Proces Count
                sb.Append(" select 'PastMnthInProcessCnt' as CntType,count(AppDay) as Cnt");
                sb.Append(" from leavetrans ,empinfo where leavetrans.emp_code=empinfo.emp_code and  AppStatus='I' and");
                sb.Append(" ( AppDate>= ? and AppDate<=? ) ");
                sb.Append(" " + strFilter + " ");
                sb.Append(" Union All ");

                // Past Month Leave Approved Count
                sb.Append(" select 'PastMnthLeaveApp' as CntType,count(AppDay) as Cnt");
                sb.Append(" from leavetrans ,empinfo where leavetrans.emp_code=empinfo.emp_code and  (AppDate>= ? and AppDate<=? ) ");
                sb.Append(" " + strFilter + " ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // The six date parameters fill the six markers in order, two for each dated
                // SELECT. The first SELECT has no marker.
                mCmd1.Parameters.Add("@AppDate1", OleDbType.Date).Value = DateAndTime.DateSerial(System.DateTime.Now.Year, System.DateTime.Now.Month, 1);
                // The current month runs from its first day to the day before the next month's
                // first day. For example, in March this gives 1 March to 31 March.
                mCmd1.Parameters.Add("@AppDate2", OleDbType.Date).Value = DateAndTime.DateSerial(System.DateTime.Now.Year, System.DateTime.Now.Month, 1).AddMonths(1).AddDays(-1);

                // The previous month runs from the first of last month to the day before this
                // month's first. For example, in March this gives 1 February to the last day of
                // February.
                mCmd1.Parameters.Add("@AppDate3", OleDbType.Date).Value = DateAndTime.DateSerial(System.DateTime.Now.Year, System.DateTime.Now.Month, 1).AddMonths(-1);
                mCmd1.Parameters.Add("@AppDate4", OleDbType.Date).Value = DateAndTime.DateSerial(System.DateTime.Now.Year, System.DateTime.Now.Month, 1).AddDays(-1);

                // The fourth SELECT repeats the previous-month range and needs its own pair of
                // values, because positional markers cannot be shared.
                mCmd1.Parameters.Add("@AppDate5", OleDbType.Date).Value = DateAndTime.DateSerial(System.DateTime.Now.Year, System.DateTime.Now.Month, 1).AddMonths(-1);
                mCmd1.Parameters.Add("@AppDate6", OleDbType.Date).Value = DateAndTime.DateSerial(System.DateTime.Now.Year, System.DateTime.Now.Month, 1).AddDays(-1);

                DtSet = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (!(Information.IsNothing(DtSet)))
                {
                    output = DtSet;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception e = ex;
                this.ex = e;
                output = null;
                ProjectData.ClearProjectError();
            }
            return output;
        }
        /// <summary>
        /// Returns employees ranked by total leave Portion in the date range, highest first, with
        /// ties ordered by name. Rows with a zero total are dropped by HAVING. Only employees with
        /// do_resign on or after today and do_join on or before today are included. The SQL applies
        /// no row limit. Returns null on failure, with the exception kept in this.ex.
        /// </summary>
        public DataTable GetTop10LeaveTakerStatistics(string strFilter, DateTime fromDate, DateTime toDate)
        {
            DataTable output = default;
            sb = new StringBuilder();
            DataSet DtSet = new DataSet();
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                // The rows are grouped by emp_code only, so name, code and photo are taken with
                // Max() to make them legal in the select list.
                sb.Append(" select sum(DailyAttenView.Portion) as LeaveCount,Max(empinfo.emp_name) as emp_name,");
                sb.Append(" Max(empinfo.emp_t_code) as emp_t_code, Max(empinfo.photo) as photo from DailyAttenView, empinfo");
                sb.Append(" where (EmpInfo.emp_code = DailyAttenView.emp_code) ");
                sb.Append(" and ( Dt >= ? and Dt <= ? ) ");
                sb.Append(" and DAType in ('PL','CL','SL','CO-','OL', 'L1', 'L2', 'L3', 'L4', 'L5', 'LWP') ");
                sb.Append(strFilter);
                // This clause comes after strFilter and holds the third and fourth markers, so the
                // today values are added after the two range dates.
                sb.Append(" and empinfo.do_resign >= ? and empinfo.do_join <= ? ");
                sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                sb.Append(" group by empinfo.emp_code");
                sb.Append(" having sum(DailyAttenView.Portion)<>0 ");
                sb.Append(" order by sum(DailyAttenView.Portion) desc,Max(empinfo.emp_name)");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@fromDate", OleDbType.Date).Value = fromDate;
                mCmd1.Parameters.Add("@toDate", OleDbType.Date).Value = toDate;
                mCmd1.Parameters.Add("@do_resign", OleDbType.Date).Value = System.DateTime.Now.Date;
                mCmd1.Parameters.Add("@do_join", OleDbType.Date).Value = System.DateTime.Now.Date;
                DtSet = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (!(Information.IsNothing(DtSet)))
                {
                    if (DtSet.Tables.Count > 0)
                    {
                        output = DtSet.Tables[0];
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception e = ex;
                this.ex = e;
                output = null;
                ProjectData.ClearProjectError();
            }
            return output;
        }

        /// <summary>
        /// Inserts a LeaveReasons row when mLeaveReasonId is 0, and otherwise updates the row with
        /// that id, using the values in the member fields. One positional parameter list serves
        /// both statements, because the INSERT column order and the UPDATE SET-then-WHERE order are
        /// both Remark, WorkModule_ID, Type, ReasonId. Returns false on any exception without
        /// storing it in this.ex.
        /// </summary>
        public bool SaveLeaveReasons()
        {
            bool functionReturnValue;
            try
            {

                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                if (mLeaveReasonId == 0)
                {
                    // This is save mode
                    sb.Append(" INSERT INTO LeaveReasons(Remark, WorkModule_ID, Type , ReasonId) ");
                    sb.Append(" VALUES(?, ?, ?, ?) ");

                    // The new id is written back into mLeaveReasonId before it is bound as the
                    // fourth parameter, so a later save on the same object takes the update branch
                    // unless GetMaxID returned 0.
                    mLeaveReasonId = WebConnection.DbCommon.GetMaxID("LeaveReasons", "ReasonId", mProvider);
                }
                else
                {
                    // This is edit mode
                    sb.Append(" UPDATE LeaveReasons SET Remark = ?, WorkModule_ID = ? , Type=? ");
                    sb.Append(" WHERE ReasonId = ? ");
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Remark", OleDbType.VarChar);
                mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer);
                mCmd1.Parameters.Add("@LeaveReasonType", OleDbType.VarChar);
                mCmd1.Parameters["@LeaveReasonType"].IsNullable = true;
                mCmd1.Parameters.Add("@ReasonId", OleDbType.Integer);

                mCmd1.Parameters["@Remark"].Value = mLeaveReason;
                mCmd1.Parameters["@WorkModule_ID"].Value = mLeaveReasonWorkModule_ID;

                // An empty type is stored as database NULL rather than as an empty string. That is
                // why the parameter is marked nullable.
                if (Operators.CompareString(mLeaveReasonType, "", false) != 0)
                    mCmd1.Parameters["@LeaveReasonType"].Value = mLeaveReasonType;
                else
                {
                    mCmd1.Parameters["@LeaveReasonType"].Value = System.DBNull.Value;
                }

                mCmd1.Parameters["@ReasonId"].Value = mLeaveReasonId;

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                functionReturnValue = true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception exc = ex;
                functionReturnValue = false;
                ProjectData.ClearProjectError();
            }
            finally
            {
            }
            return functionReturnValue;
        }
        /// <summary>
        /// Returns true when no LeaveReasons row has the same Remark and WorkModule_ID under the
        /// extra mFilterCond. It returns false both when such a row exists and when the query
        /// fails, so callers cannot tell a duplicate from an error without checking this.ex.
        /// </summary>
        public bool ValidateLeaveReason(string mCheckReason, int mWorkModule_ID, string mFilterCond)
        {
            bool functionReturnValue;
            DbDataReader dtrReader = null;
            bool mResult = true;

            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT ReasonId, Remark FROM LeaveReasons ");
                sb.Append(" WHERE Remark=? AND WorkModule_ID=? ");
                // mFilterCond follows the WHERE clause directly and must start with AND. For an
                // edit, it can be used to exclude the row being edited.
                sb.Append(mFilterCond);
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Remark", OleDbType.VarChar);
                mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer);
                mCmd1.Parameters["@Remark"].Value = mCheckReason;
                mCmd1.Parameters["@WorkModule_ID"].Value = mWorkModule_ID;
                dtrReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dtrReader.HasRows)
                    mResult = false;

                dtrReader.Close();
                functionReturnValue = mResult;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception exc = ex;
                this.ex = exc;
                functionReturnValue = false;
                ProjectData.ClearProjectError();
            }
            finally
            {
                if (dtrReader != null) if (!dtrReader.IsClosed) dtrReader.Close();
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Sets up the caller's SqlDataSource to list one module's reasons ordered by Remark, and
        /// runs nothing itself. The module id is added as a select parameter of type Int32,
        /// converted from its string form. The connection settings come from objDB.ProviderName and
        /// mProvider before objDB.GetSqlDataSource adjusts the source.
        /// </summary>
        public void GetLeaveReasonsList(ref SqlDataSource mSqlDataSource, int mWorkModule_ID, string mFilterCond = "")
        {
            sb = new StringBuilder();
            sb.Append(" SELECT ReasonId, Remark, WorkModule_ID, Type FROM LeaveReasons ");
            sb.Append(" WHERE WorkModule_ID = ? ");
            sb.Append(mFilterCond);
            sb.Append(" ORDER BY Remark ");

            mSqlDataSource.SelectParameters.Clear();
            mSqlDataSource.SelectParameters.Add("@WorkModule_ID", System.TypeCode.Int32, mWorkModule_ID.ToString());

            mSqlDataSource.SelectCommand = sb.ToString();
            mSqlDataSource.ProviderName = objDB.ProviderName;
            mSqlDataSource.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource);
        }

        /// <summary>
        /// Loads one LeaveReasons row into the shared reason fields, which SaveLeaveReasons then
        /// uses for an update. If no row matches, the fields keep their previous values. Exceptions
        /// are cleared without being stored, so a failed load looks the same as a missing row.
        /// </summary>
        public void GetLeaveReasonsDetail(int mID, string mFilterCond = "")
        {
            DbDataReader dtrReader = null;

            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT ReasonId, Remark, WorkModule_ID, Type FROM LeaveReasons ");
                sb.Append(" WHERE ReasonId = ? ");
                sb.Append(mFilterCond);
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@ReasonId", OleDbType.Integer);
                mCmd1.Parameters["@ReasonId"].Value = mID;
                dtrReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dtrReader.HasRows)
                {
                    dtrReader.Read();
                    mLeaveReasonId = Convert.ToInt32(Math.Round(Conversion.Val(RuntimeHelpers.GetObjectValue(dtrReader["ReasonId"]))));
                    // Concatenating with an empty string turns a database NULL remark into an
                    // empty string instead of failing.
                    mLeaveReason = System.Convert.ToString(Operators.AddObject(dtrReader["Remark"], ""));
                    mLeaveReasonWorkModule_ID = Convert.ToInt32(Math.Round(Conversion.Val(RuntimeHelpers.GetObjectValue(dtrReader["WorkModule_ID"]))));
                    mLeaveReasonType = Conversions.ToString(dtrReader["Type"]);
                }
                dtrReader.Close();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception exc = ex;
                ProjectData.ClearProjectError();
            }
            finally
            {
                if (dtrReader != null) if (!dtrReader.IsClosed) dtrReader.Close();
            }
        }
        /// <summary>
        /// Deletes a reason only when nothing refers to it. Which table is checked depends on the
        /// module: 17 checks otapproval.OTCategoryId, 1 checks LeaveTrans, 3 checks
        /// TravelExpenseMast, and 7 checks EmpExitReq, the last three by ReasonId. Returns true
        /// after a delete. Returns false with a message when a reference exists, false with an
        /// empty message for id 0, and false on any exception.
        /// </summary>
        public bool DeleteLeaveReasons(int mID, ref string mMsg, int mWorkModule_ID)
        {
            bool functionReturnValue;
            bool mResult = true;

            DbDataReader dtrReader = null;

            try
            {
                // The message is cleared first, so callers can treat a non-empty mMsg as a
                // reference conflict.
                mMsg = string.Empty;

                if (mID == 0)
                {
                    // implies parent has not been saved yet
                    mResult = false;
                }
                else
                {
                    WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                    sb = new StringBuilder();

                    if (mWorkModule_ID == 17)
                    {
                        sb.Append(" SELECT OTCategoryId  FROM otapproval ");
                        sb.Append(" WHERE OTCategoryId= ? ");

                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@OTCategoryId", OleDbType.Integer);
                        mCmd1.Parameters["@OTCategoryId"].Value = mID;
                    }
                    else
                    {
                        if (mWorkModule_ID == 1)
                            sb.Append(" SELECT Transno FROM LeaveTrans ");
                        else if (mWorkModule_ID == 3)
                            sb.Append(" SELECT VouchNo FROM TravelExpenseMast ");
                        else if (mWorkModule_ID == 7)
                            sb.Append(" SELECT SrNo FROM EmpExitReq ");

                        sb.Append(" WHERE ReasonId = ? ");
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@ReasonId", OleDbType.Integer);
                        mCmd1.Parameters["@ReasonId"].Value = mID;
                    }

                    dtrReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                    if (dtrReader.HasRows)
                    {

                        // The reader is closed before any message is set or another command runs,
                        // because objDB may not allow a second command on a connection with an
                        // open reader.
                        mResult = false;
                        dtrReader.Close();

                        mMsg = "Record can not be deleted as it has reference with another entry";
                    }
                    else
                    {
                        dtrReader.Close();

                        sb.Clear();

                        sb.Append(" DELETE FROM LeaveReasons ");
                        sb.Append(" WHERE ReasonId = ? ");

                        mCmd1.CommandText = sb.ToString();
                        // The DELETE reuses the parameter collection from the reference check. It
                        // holds exactly one integer set to mID, which fills the single ReasonId
                        // marker whatever its name.
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                        mResult = true;
                    }
                }
                functionReturnValue = mResult;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception exc = ex;
                functionReturnValue = false;
                ProjectData.ClearProjectError();
            }
            finally
            {
                if (dtrReader != null) if (!dtrReader.IsClosed) dtrReader.Close();
            }
            return functionReturnValue;
        }
    }
}
