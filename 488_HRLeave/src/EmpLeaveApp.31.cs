/*
 * Data-access helpers for leave applications, pay columns, leave calendars and custom leave rules,
 * most of which build SQL in the shared StringBuilder sb, bind values to the shared command mCmd1
 * and run it through objDB. Queries use OleDb positional ? placeholders, so values must be added
 * in the same order their placeholders appear in the text. Results come back as a DataSet, a
 * DataTable or a scalar, or are bound into a caller's SqlDataSource. Most methods catch exceptions
 * and return null, false, -1 or an empty string instead. Some results come through fields:
 * GetLeavePeriodForCrossYear fills mYearCount, mYear1 and mYear2, and CallFillCustomLeaveRules
 * loads the rule properties that SaveCustomRules writes back.
 */
using System;
using System.Diagnostics;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.Text.RegularExpressions;
using System.Data.OleDb;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using SpineDBCommon;
using SpineCommon;
using WebConnection;
using BridaFen;
namespace HRLeave
{
    #region Employee Leave Application
    public partial class EmpLeaveApp
    {
        /// <summary>
        /// Returns workflow rows for leave applications joined to employee names, ordered by
        /// transaction, application date and stage. Each non-empty argument adds one condition, and
        /// an empty string skips it. Any failure, including a date string Convert.ToDateTime cannot
        /// parse, returns null rather than throwing.
        /// </summary>
        public System.Data.DataSet GetLeaveApplicationworkFlow(string pLeavevType, string pFromDate, string pTodate, string pFilter, string pAppType )
        {
            try
            {

                System.Data.DataTable mDataTable = new System.Data.DataTable();
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Clear();
                mCmd1.Parameters.Clear();
                sb.Append(" SELECT Transno,empinfo.emp_T_Code,empinfo.emp_Name,AppDate,FromDate,ToDate,LeaveTrans_WorkFlow.Remarks, ");
                sb.Append(" AppDay,UserAppType,Appstatus,Stage,Apr_Emp_T_Code,Apr_Emp_Name, ");
                sb.Append(" App_date,Action_ID,Feedback_apr,WorkLogDate,WorkLogTime,LeaveTrans_WorkFlow.emp_Code, ");
                sb.Append(" type1,halftype1,type2,halftype2,RefTransNo ");
                sb.Append(" FROM LeaveTrans_WorkFlow ");
                sb.Append(" INNER JOIN empinfo ON  empinfo.emp_code = LeaveTrans_WorkFlow.emp_code ");
                // The 1=1 lets every optional condition below start with AND. Only rows whose
                // AltStatus is 2 or null are kept.
                sb.Append(" WHERE 1=1 AND (AltStatus = 2 or AltStatus is null) ");

                if (pLeavevType != "")
                {
                    sb.Append(" AND UserAppType = ? ");
                    mCmd1.Parameters.Add("@leaveType", OleDbType.VarChar).Value = pLeavevType;
                }  
                // Both dates must be non-empty for the range to apply; if only one is given, no
                // date condition is added. The range keeps applications that lie wholly inside it.
                if (pFromDate != "" & pTodate != "")
                {
                    sb.Append(" AND FromDate >= ? AND ToDate <= ? ");          
                    mCmd1.Parameters.Add("@fromdate", OleDbType.Date).Value = Convert.ToDateTime(pFromDate);
                    mCmd1.Parameters.Add("@Todate", OleDbType.Date).Value = Convert.ToDateTime(pTodate);
                }
              
                // pFilter is appended to the SQL as given. It must begin with its own AND and
                // carry no ? placeholders, because no parameter is added for it and the parameters
                // that follow would shift position.
                if (pFilter != "") 
                    sb.Append(pFilter);
                // Added after pFilter so the Appstatus value is the last positional parameter,
                // matching its placeholder.
                if (pAppType != "")
                {
                    sb.Append(" AND ( Appstatus =  ? ) ");
                    mCmd1.Parameters.Add("@appType", OleDbType.VarChar).Value = pAppType;
                }

                sb.Append(" ORDER BY transno,Appdate,stage ");
                mCmd1.CommandText = sb.ToString();

                System.Data.DataSet mDataSet= new System.Data.DataSet ();
                // The DataSet is returned as produced by ExecDataSet. The table extraction below
                // does not change what the caller receives.
                mDataSet = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (!(mDataSet == null))
                    if (mDataSet.Tables.Count > 0)
                        mDataTable = mDataSet.Tables [0];

                return mDataSet;
            }
            catch (Exception Ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Configures the caller's SqlDataSource to list applications whose HOD is pHODEmpCode,
        /// excluding rows with a RefTransNo. reportType picks the status filter, leaveAppType and
        /// OTtype narrow the type, and ESSDataFilter.LeaveMnthYear sets a start-date floor. There
        /// is no try/catch, so errors reach the caller.
        /// </summary>
        public void GetEmpSqlForHOD(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource, string reportType, string leaveAppType, string OTtype,  int pHODEmpCode)
        {
            
                string filterFromDate = "";
                // LeaveMnthYear is read as digits in year-then-month form. For 202403, Right 2
                // gives 03 and Left 4 gives 2024, so the filter date becomes 03/01/2024
                // (month/day/year). Zero means no date filter.
                if (ESSDataFilter.LeaveMnthYear != 0)
                    filterFromDate = Strings.Right(Conversions.ToString(ESSDataFilter.LeaveMnthYear), 2) + "/01/" + Strings.Left(Conversions.ToString(ESSDataFilter.LeaveMnthYear),4);

                StringBuilder sb = new StringBuilder();
                string lAppStatus = "";

                sb.Append(" SELECT LeaveTrans.TransNo, EmpInfo.Emp_Code,EmpInfo.Emp_T_Code,EmpInfo.Emp_Name, FromDate as From_Date, ");
                // App_Days multiplies AppDay by SLmode from the row.
                sb.Append(" ToDate as To_Date, AppDay * SLmode as App_Days, LeaveTrans.Remarks,");
                // The CASE turns single-letter status codes into display text. Any other code
                // yields null in the appstatus column.
                sb.Append(" CASE AppStatus ");
                sb.Append(" WHEN 'I' THEN 'In Process' ");
                sb.Append(" WHEN 'O' THEN 'On Hold' ");
                sb.Append(" WHEN 'R' THEN 'Rejected'");
                sb.Append(" WHEN 'A' THEN 'Approved'");
                sb.Append(" WHEN 'L' THEN 'Lapsed'");
                sb.Append(" WHEN 'C' THEN 'Cancelled' END as appstatus, ");
                sb.Append(" halftype1,halftype2 ");
                sb.Append(" ,UserAppType as LeaveType, adminfeedback, SandGrace ");
                sb.Append(" FROM LeaveTrans INNER JOIN EmpInfo ");
                sb.Append(" ON LeaveTrans.Emp_Code = EmpInfo.Emp_Code ");
                sb.Append(" WHERE LeaveTrans.HODEmpCode = ? ");
                sb.Append(" and RefTransNo is null ");
                mSqlDataSource.SelectParameters.Clear();
                mSqlDataSource.SelectParameters.Add("@HODEmpCode", System.TypeCode.Int32, pHODEmpCode.ToString());

                // Each recognised reportType adds one status condition. Approved Applications
                // matches both A and C. An unrecognised reportType adds none, so every status for
                // the HOD is listed.
                if (reportType == "Recent Applications")
                {
                    lAppStatus = "I";
                    sb.Append(" and AppStatus=?  ");
                    mSqlDataSource.SelectParameters.Add("@AppStatus", System.TypeCode.String, lAppStatus.ToString());
                }
                else if (reportType == "Approved Applications")
                {
                    sb.Append(" and (AppStatus=? ");
                    lAppStatus = "A";
                    mSqlDataSource.SelectParameters.Add("@AppStatus", System.TypeCode.String, lAppStatus);
                    sb.Append(" or AppStatus=?) ");
                    lAppStatus = "C";
                    mSqlDataSource.SelectParameters.Add("@AppStatus1", System.TypeCode.String, lAppStatus);
                }
                else if (reportType == "Rejected Applications")
                {
                    sb.Append(" and AppStatus=? ");
                    lAppStatus = "R";
                    mSqlDataSource.SelectParameters.Add("@AppStatus", System.TypeCode.String, lAppStatus.ToString());
                }
                else if (reportType == "Lapsed Applications")
                {
                    sb.Append(" and AppStatus=? ");
                    lAppStatus = "L";
                    mSqlDataSource.SelectParameters.Add("@AppStatus", System.TypeCode.String, lAppStatus.ToString());
                }
                else if (reportType == "Cancelled Applications")
                {
                    sb.Append(" and AppStatus=? ");
                    lAppStatus = "C";
                    mSqlDataSource.SelectParameters.Add("@AppStatus", System.TypeCode.String, lAppStatus.ToString());
                }
                if (leaveAppType != "")
                {
                    sb.Append(" And LeaveType = ?  ");
                    mSqlDataSource.SelectParameters.Add("@LeaveType", System.TypeCode.String, leaveAppType);
                }

                // For leaveAppType O the OTtype also filters on AppType. An empty OTtype matches
                // rows where AppType is empty or null, not all rows.
                if (leaveAppType == "O")
                {
                    if (OTtype == "")
                        sb.Append(" And (AppType ='' or AppType is null) ");
                    else
                    {
                        sb.Append(" And AppType = ?  ");
                        mSqlDataSource.SelectParameters.Add("@AppType", System.TypeCode.String, OTtype);
                    }
                }

                // This parameter is typed DbType.Date and receives the month/day/year string built
                // above.
                if (filterFromDate != "")
                {
                    sb.Append(" And FromDate >= ? ");
                    mSqlDataSource.SelectParameters.Add("@FilterFromDate", System.Data.DbType.Date, filterFromDate);
                }
                // When HideApprCancelRecords is Y, cancelled rows are dropped even from Approved
                // Applications, which then shows only status A.
                if (HideApprCancelRecords == "Y")
                    sb.Append(" AND AppStatus <> 'C' ");
                sb.Append(" order by FromDate desc");

                mSqlDataSource.SelectCommand = sb.ToString();
                mSqlDataSource.ProviderName = objDB.ProviderName;
                mSqlDataSource.ConnectionString = mProvider;
                // Provider and connection string are set before handing the source to
                // objDB.GetSqlDataSource.
                objDB.GetSqlDataSource(ref mSqlDataSource);
        }

        /// <summary>
        /// Returns a table for one employee that unions two sources. The first is daily attendance
        /// rows from the last 365 days whose date is not the FromDate of an in-process SL
        /// application. The second is the in-process SL applications themselves, with no RefTransNo
        /// and no date limit. Attendance rows carry null fromdate/todate, which tells them apart
        /// from application rows. Errors return null.
        /// </summary>
        public DataTable GetAllSLLeave(int pEmp_code) 
        {
            try
            {
               
                DataTable dt =null;

                OleDbCommand cmd1 = null;
                WebConnection.SpineGlobal.GetCommand(ref cmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT dt, DAType1, DAType2, portion,null fromdate,null todate ");
                sb.Append(" FROM dailyatten WHERE dt NOT IN ( SELECT fromdate FROM leavetrans WHERE ");
                sb.Append(" apptype='SL' AND appstatus='I' AND emp_code= ");
                // The employee code is an int concatenated into the SQL text. Only the date below
                // is a bound parameter.
                sb.Append(pEmp_code );
                sb.Append(" ) AND dailyatten.emp_code= ");
                sb.Append(pEmp_code);
                // This is the only ? in the statement, so @dt is the only parameter. It limits the
                // attendance half of the union only.
                sb.Append("  AND dt >= ?  ");
                sb.Append(" UNION ");
                // Column names in the union result come from the first SELECT. Here fromdate
                // appears under dt, Apptype under DAType1 and appday under portion.
                sb.Append(" SELECT fromdate, Apptype,null DAType2, appday, fromdate, todate ");
                sb.Append(" FROM leavetrans WHERE apptype='SL' AND appstatus='I' ");
                sb.Append(" AND emp_code=  ");
                sb.Append(pEmp_code);
                sb.Append(" AND RefTransNo is null ");
                // The ORDER BY applies to the whole union, mixing attendance and application rows
                // by date.
                sb.Append(" ORDER BY dt ");

                cmd1.CommandText = sb.ToString();
                cmd1.Parameters.Clear();
                cmd1.Parameters.Add("@dt", OleDbType.DBDate);
                // The cut-off is 365 days before today's date, with no time part.
                cmd1.Parameters["@dt"].Value = DateTime.Now.Date.AddDays(-365);

                dt = SpineCommon.GlobalFunctions.getDataTable  (objDB.ExecDataSet(cmd1.CommandText, cmd1.Parameters));

                return dt;
            }
            catch (Exception ex)
            {
                return null;
            }

        }
        /// <summary>
        /// Renders approval stages as an HTML table string. It has one header row, using HODCaption
        /// for the code and name captions, and one row per DataRow, read from columns w_stage,
        /// ApproverCode and ApproverName. A null or empty table returns an empty string, because sb
        /// is reset first. A missing column throws inside the loop and also returns an empty
        /// string.
        /// </summary>
        private string GetApprovarName(DataTable dt)
        {
            sb = new StringBuilder();
            try
            {
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        sb.Append(" <table border='1' width='40%' cellspacing='0' cellpadding='0' bordercolordark='#FFFFFF'> ");
                        sb.Append(" <tr style='color:White;height:30px;background-color:#938f8f;'> ");
                        sb.Append(" <td width='3%' style='font-weight:bold;padding-left: 5px;font-size:12px;'> Stage</td>");
                        sb.Append(" <td width='10%' style='font-weight:bold;padding-left: 5px;font-size:12px;'> " + SpineCommon.GlobalFunctions.HODCaption + " Code</td>");
                        sb.Append(" <td width='25%' style='font-weight:bold;padding-left: 5px;font-size:12px;'> " + SpineCommon.GlobalFunctions.HODCaption + " Name</td>");
                        sb.Append(" </tr> ");
                        // Cell values are appended as their ToString text without HTML encoding.
                        for (int i = 0; i <= dt.Rows.Count - 1; i++)
                        {
                            sb.Append(" <tr style='color:White;height:30px;'> ");
                            sb.Append(" <td width='3%' style='color:#6a7077;padding-left: 5px;font-size:12px;'>");
                            sb.Append(dt.Rows[i]["w_stage"].ToString());
                            sb.Append("</td> ");
                            sb.Append(" <td width='10%' style='color:#6a7077;padding-left: 5px;font-size:12px;' > ");
                            sb.Append(dt.Rows[i]["ApproverCode"].ToString());
                            sb.Append(" </td> ");
                            sb.Append(" <td width='25%' style='color:#6a7077;padding-left: 5px;font-size:12px;' > ");
                            sb.Append(dt.Rows[i]["ApproverName"].ToString());
                            sb.Append(" </td> ");
                            sb.Append(" </tr> ");
                        }
                        sb.Append(" </table> ");
                    }

                }
                return sb.ToString();
            }
            catch (Exception ex)
            {
                return "";
            }

        }

        /// <summary>
        /// Gets all so-named Payment Columns in Pay Components. The column names are all of form v100000 etc. 
        /// </summary>
        /// <returns></returns>
        public DataTable GetEmpPayColumnCode()
        {
            // Returns the distinct pay-column codes in Col_mast with F_slab = 'P' that start with
            // v, sorted by first letter and then by the rest of the code. SQL dialect is chosen by
            // GDatabaseType. Errors return null.
            DataTable dTable, vTable;
            OleDbCommand OCmd = null;
            try
            {
                vTable = null;
                WebConnection.SpineGlobal.GetCommand(ref OCmd);
                sb = new System.Text.StringBuilder();
                // Types 2 and 3 convert the part after the first letter to a number, so v2 sorts
                // before v10. Type 4 sorts that part as returned by SUBSTRING, with no conversion.
                // For any other type no case matches and the command text stays empty.
                switch (WebConnection.SpineGlobal.GDatabaseType)
                {
                    case 2:
                        // The sort expressions are also selected because DISTINCT queries on this
                        // dialect expect ORDER BY items to appear in the select list. The returned
                        // table therefore has two unnamed extra columns after col_code.
                        sb.Append(" SELECT DISTINCT col_code,LEFT(col_code, 1), CONVERT(REAL, SUBSTRING(col_code, 2, LEN(col_code) - 1)) FROM Col_mast WHERE F_slab = 'P' AND col_code like 'v%' ");
                        sb.Append(" ORDER BY LEFT(col_code, 1), CONVERT(REAL, SUBSTRING(col_code, 2, LEN(col_code) - 1)) ");
                        break;
                    case 4:
                        sb.Append(" SELECT DISTINCT col_code,LEFT(col_code, 1), SUBSTRING(col_code, 2, LENGTH(col_code) - 1) FROM Col_mast WHERE F_slab = 'P' AND col_code like 'v%' ");
                        sb.Append(" ORDER BY LEFT(col_code, 1), SUBSTRING(col_code, 2, LENGTH(col_code) - 1) ");
                        break;
                    case 3:
                        sb.Append(" SELECT DISTINCT col_code,SUBSTR(col_code,1,1), TO_NUMBER(SUBSTR(col_code,2,length(col_code)-1)) FROM Col_mast WHERE F_slab = 'P' AND col_code like 'v%' ");
                        sb.Append(" ORDER BY SUBSTR(col_code,1,1), TO_NUMBER(SUBSTR(col_code,2,length(col_code)-1)) ");
                        break;
                }
                OCmd.CommandText = sb.ToString();
                OCmd.Parameters.Clear();
                dTable = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(OCmd.CommandText, OCmd.Parameters));
                vTable = dTable;
                return vTable;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Updates a Column Value in EmpPay. Only one column can be updated at a time. Tpyically used upon 
        /// utilization of SL, CL and the like.
        /// </summary>
        /// <param name="ColCode"></param>
        /// <param name="ClosingBal"></param>
        /// <param name="Empcode"></param>
        /// <returns></returns>
        public bool UpdateEmpPayValue(string ColCode, double ClosingBal, int Empcode)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new System.Text.StringBuilder();
                // The column name cannot be a bound parameter and is concatenated into the SQL. It
                // is accepted only if it is a plain identifier: letters, digits and underscores,
                // not starting with a digit. Null or anything else returns false before any SQL is
                // built.
                if (ColCode == null || !Regex.IsMatch(ColCode, "^[A-Za-z_][A-Za-z0-9_]*$"))
                    return false;
                sb.Append(" UPDATE EmpPay SET ");
                sb.Append(ColCode + " = ? ");
                sb.Append(" WHERE emp_code = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // The parameters are added value first, then employee code, matching the SET ?
                // then WHERE ? order.
                mCmd1.Parameters.Add("@ColBal", OleDbType.Double);
                mCmd1.Parameters.Add("@Empcode", OleDbType.Integer);
                mCmd1.Parameters["@ColBal"].Value = ClosingBal;
                mCmd1.Parameters["@Empcode"].Value = Empcode;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;

            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Gets calendar no for a given LGCode
        /// </summary>
        /// <param name="gr_code"></param>
        /// <returns></returns>
        public int GetCalNo(string gr_code)
        {
            System.Data.Common.DbDataReader rsLocalGrp;
            rsLocalGrp = null;
            sb = new StringBuilder();
            var CalNo = default(int);
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                if (gr_code != "")
                {
                    sb.Append(" SELECT cal FROM leave_info WHERE gr_code=? ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@gr_code", OleDbType.VarChar).Value = gr_code;
                    rsLocalGrp = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (rsLocalGrp != null)
                    {
                        if (rsLocalGrp.HasRows)
                        {
                            rsLocalGrp.Read();
                            // Calendar type 
                            CalNo = Conversions.ToInteger(rsLocalGrp["cal"]);
                        }
                    }
                }

                return CalNo;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        /// <summary>
        /// Works out the fiscal period containing FromDate as two yyyyMM integers returned through
        /// FromYear and toYear. col picks the calendar, and yr is the year the period is tested
        /// against. Codes 0 to 7 and 9 are handled. For any other code both outputs keep the
        /// caller's values.
        /// </summary>
        public void ReturnPeriod(int col, int yr, DateTime FromDate, ref int FromYear, ref int toYear)
        {
            DateTime fis_Year1 = default(DateTime);
            // fis_Year1 is midnight on the last day of the period's final month in yr. Col 1
            // (calendar year) and unlisted codes leave it as DateTime.MinValue.
            if (col == 0) //--Indian Fiscal Year
                fis_Year1 = new DateTime(yr, 3, 31, 0, 0, 0);
            else if (col == 2) //--Dubai Fiscal Year
                fis_Year1 = new DateTime(yr, 5, 31, 0, 0, 0);
            else if (col == 3) //--Sri Lanka Year
                fis_Year1 = new DateTime(yr, 10, 31, 0, 0, 0);
            else if (col == 4) //--Canda Fiscal Year
                fis_Year1 = new DateTime(yr, 6, 30, 0, 0, 0);
            else if (col == 5) //--UK Fiscal Year
                fis_Year1 = new DateTime(yr, 7, 31, 0, 0, 0);
            else if (col == 6) //--USA Fiscal Year
                fis_Year1 = new DateTime(yr, 8, 31, 0, 0, 0);
            else if (col == 7) //--Australia Fiscal Year
                fis_Year1 = new DateTime(yr, 9, 30, 0, 0, 0);
            else if (col == 9) //--France Fiscal Year
                fis_Year1 = new DateTime(yr, 4, 30, 0, 0, 0);
            // Cal Year is checked through switch statement below.
            if (!(col == 1) & DateTime.Compare(FromDate, fis_Year1) <= 0) //--It means Calendar Year or Date is Less then fiscal Year. so Yr should be 1 Year before.
                yr = yr - 1;

            switch (col)
            {
                case 0: //India
                    // Each output joins the year with a two-digit month string and parses it. yr
                    // 2023 with 04 gives 202304.
                    FromYear = Convert.ToInt32(yr.ToString() + "04");
                    toYear = Convert.ToInt32((yr + 1).ToString() + "03");
                    break;
                case 1: //ComarCode Calendar Year e.g. for Saudi Arabia
                    // For the calendar year, yr is never adjusted, so the period is January to
                    // December of yr.
                    FromYear = Convert.ToInt32(yr.ToString() + "01");
                    toYear = Convert.ToInt32(yr.ToString() + "12");
                    break;
                case 2: //Dubai Fiscal Year
                    FromYear = Convert.ToInt32(yr.ToString() + "06");
                    toYear = Convert.ToInt32((yr + 1).ToString() + "05");
                    break;
                case 3: //Sri Lanka
                    FromYear = Convert.ToInt32(yr.ToString() + "11");
                    toYear = Convert.ToInt32((yr + 1).ToString() + "10");
                    break;
                case 4: //Canada
                    FromYear = Convert.ToInt32(yr.ToString() + "07");
                    toYear = Convert.ToInt32((yr + 1).ToString() + "06");
                    break;
                case 5: //UK
                    FromYear = Convert.ToInt32(yr.ToString() + "08");
                    toYear = Convert.ToInt32((yr + 1).ToString() + "07");
                    break;
                case 6: //US $ - $ not Usa
                    FromYear = Convert.ToInt32(yr.ToString() + "09");
                    toYear = Convert.ToInt32((yr + 1).ToString() + "08");
                    break;
                case 7: //Australia
                    FromYear = Convert.ToInt32(yr.ToString() + "10");
                    toYear = Convert.ToInt32((yr + 1).ToString() + "09");
                    break;
                case 9: //France
                    FromYear = Convert.ToInt32(yr.ToString() + "05");
                    toYear = Convert.ToInt32((yr + 1).ToString() + "04");
                    break;
            }
        }
        /// <summary>
        /// Used to capture actual leave period in case of insufficient leave. The output can be either e.g. 1/4-31/3 or 1/1-31/12 or 1/7-30/6, used 
        /// depending on employee's fiscal calendar. Output accessed through mYear1, mYear2 variables.
        /// </summary>
        /// <param name="ForYear"></param>
        /// <param name="EmpCode"></param>
        public void GetLeavePeriodForCrossYear(string ForYear,int EmpCode)
        {
            System.Data.DataSet mDataSet;
            mDataSet = null;
            sb = new StringBuilder();
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                if (ForYear != "")
                {
                    sb.Append(" SELECT year1, year2 FROM  leave_mast WHERE emp_code = ? AND Year1 <= ? AND year2 >= ? ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@empcode", OleDbType.Integer).Value =EmpCode;
                    // ForYear is bound as VarChar for both bounds, so the comparison follows the
                    // column type. It must be in the same form as year1 and year2, as used by the
                    // caller.
                    mCmd1.Parameters.Add("@year1", OleDbType.VarChar).Value = ForYear;
                    mCmd1.Parameters.Add("@year2", OleDbType.VarChar).Value = ForYear;
                    mDataSet = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                    if (mDataSet.Tables[0].Rows.Count > 0)
                    {
                        mYearCount = Convert.ToString (mDataSet.Tables[0].Rows.Count);
                        // Appending an empty string turns DBNull into an empty string instead of
                        // throwing.
                        mYear1 = Convert.ToString( mDataSet.Tables[0].Rows[0]["year1"] + "");// we hardcode 0 row as if multiple leaves are applied, all year period should be the same.
                        mYear2 = Convert.ToString (mDataSet.Tables[0].Rows[0]["year2"] + "");
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        #region Save Custom Leave Rules

        /// <summary>
        /// Inserts a new custom leave rule when mRuleId is 0, otherwise updates the existing one.
        /// It returns false with ErrMsg set if the rule name or order number clashes with another
        /// record. Any exception returns false and is kept in the ex field.
        /// </summary>
        public bool SaveCustomRules(ref string ErrMsg)
        {
            
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                StringBuilder sbMsg = new StringBuilder();
                bool isNew = false;
                // Despite its name, isDuplicate stays true only when neither check finds a clash.
                // Each clash sets it to false.
                bool isDuplicate = true;

                // Each duplicate check passes the Id column and RuleId along with the value being
                // tested.
                if (DbCommon.CheckDuplicateRecord("CustomLeaveRules", "RuleName", RuleName, objDB, ref ErrMsg, "Id", RuleId))
                {
                    sbMsg.Append("Rule Name already exist.");
                    isDuplicate = false;
                }
                if (DbCommon.CheckDuplicateRecord("CustomLeaveRules", "OrderNo", Conversions.ToString(OrderNo), objDB, ref ErrMsg, "Id", RuleId))
                {
                    if (sbMsg.ToString().Length > 0)
                    {
                        // When both checks fail, the two messages are separated by an HTML
                        // line-break tag.
                        sbMsg.Append("<" + "/" + "br" + ">");
                    }
                    sbMsg.Append("Order No. already exist.");
                    isDuplicate = false;
                }

                if (isDuplicate == false)
                {
                    
                    ErrMsg = sbMsg.ToString();
                    return false;
                }
                // A new Id is taken from GetMaxID before the insert runs. Because it is stored in
                // mRuleId, a later call on the same object takes the update branch.
                if (mRuleId == 0)
                {
                    sb.Append(" INSERT INTO  CustomLeaveRules ");
                    sb.Append(" ( SpineLeaveType , UserLeaveType , RuleName , RuleDesc , RuleCondition , ");
                    sb.Append(" RuleMsgUser , AllowLeave , SelLeaveType, OrderNo, RuleCriteria, Id ) ");
                    sb.Append(" VALUES( ?, ?, ?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ?, ?, ? ) ");                  

                    mRuleId = WebConnection.DbCommon.GetMaxID("CustomLeaveRules", "Id", mProvider);
                    isNew = true;
                }
                else
                {
                    // The update changes only the description, condition, user message,
                    // AllowLeave, order and criteria. Leave types, rule name and SelLeaveType stay
                    // as first saved.
                    sb.Append(" Update CustomLeaveRules Set  RuleDesc=?, RuleCondition=?, RuleMsgUser=?, ");
                    sb.Append(" AllowLeave=?, OrderNo=?, RuleCriteria=? where Id=?  ");
                }

                mCmd1.Parameters.Clear();
                // Insert-only values are added only for a new rule, so the shared list lines up
                // with either statement. The insert has 11 placeholders and the update has 7, each
                // ending with Id.
                if (isNew)
                {
                    mCmd1.Parameters.Add("@SpineLeaveType", OleDbType.VarChar).Value = mSpineLeaveType;
                    mCmd1.Parameters.Add("@UserLeaveType", OleDbType.VarChar).Value = mUserLeaveType;
                    mCmd1.Parameters.Add("@RuleName", OleDbType.VarChar).Value = mRuleName;
                }

                mCmd1.Parameters.Add("@RuleDesc", OleDbType.VarChar).Value = mRuleDesc;
                mCmd1.Parameters.Add("@RuleCondition", OleDbType.VarChar).Value = mRuleCondition;
                mCmd1.Parameters.Add("@RuleMsgUser", OleDbType.VarChar).Value = mRuleMsgUser;
                mCmd1.Parameters.Add("@AllowLeave", OleDbType.Integer).Value = mAllowLeave;

                if (isNew)
                    mCmd1.Parameters.Add("@SelLeaveType", OleDbType.Integer).Value = mSelLeaveType;

                mCmd1.Parameters.Add("@OrderNo", OleDbType.Integer).Value = mOrderNo;
                mCmd1.Parameters.Add("@RuleCriteria", OleDbType.VarChar).Value = mRuleCriteria;

                mCmd1.Parameters.Add("@Id", OleDbType.Integer).Value =mRuleId;
                mCmd1.CommandText = sb.ToString();
       
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;

            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
        }

        /// <summary>
        /// Binds the caller's SqlDataSource to every custom leave rule. There are no parameters and
        /// no ORDER BY.
        /// </summary>
        public void GetCustomLeaveRules(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource)
        {
                    
            StringBuilder sb = new StringBuilder();
            sb.Append(" Select Id, RuleName, SpineLeaveType, UserLeaveType,");
            sb.Append(" RuleDesc, AllowLeave, OrderNo From CustomLeaveRules ");

            mSqlDataSource.SelectCommand = sb.ToString();
            mSqlDataSource.ProviderName = objDB.ProviderName;
            mSqlDataSource.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource);
                   
        }

        /// <summary>
        /// Loads the rule whose Id equals RuleId into the rule properties. If no row matches, the
        /// properties keep their current values. Errors are swallowed and the reader is closed in
        /// finally.
        /// </summary>
        public void CallFillCustomLeaveRules()
        {
            System.Data.Common.DbDataReader rsLeaveRules = null;
            try
            {
                StringBuilder sb = new StringBuilder();
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                

                sb.Append(" Select Id, SpineLeaveType, UserLeaveType, RuleName,");
                sb.Append(" RuleDesc, RuleCondition, RuleMsgUser, AllowLeave, RuleCriteria, SelLeaveType, OrderNo From CustomLeaveRules ");
                sb.Append(" Where Id=? " );

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Id", OleDbType.Integer).Value = RuleId;

                rsLeaveRules = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (rsLeaveRules != null)
                    if (rsLeaveRules.HasRows)
                    {
                        while (rsLeaveRules.Read())
                        {
                            // Conversion.Val on value plus an empty string turns null or
                            // non-numeric numeric columns into 0 instead of throwing.
                            RuleId = Convert.ToInt32(Conversion.Val(rsLeaveRules["Id"] + ""));
                            SpineLeaveType = Convert.ToString(rsLeaveRules["SpineLeaveType"] + "");
                            UserLeaveType = Convert.ToString(rsLeaveRules["UserLeaveType"] + "");
                            RuleName = Convert.ToString(rsLeaveRules["RuleName"] + "");
                            RuleDesc = Convert.ToString(rsLeaveRules["RuleDesc"] + "");
                            RuleCondition = Convert.ToString(rsLeaveRules["RuleCondition"] + "");
                            RuleMsgUser = Convert.ToString(rsLeaveRules["RuleMsgUser"] + "");
                            AllowLeave = Convert.ToInt16(Conversion.Val(rsLeaveRules["AllowLeave"] + ""));
                            SelLeaveType = Convert.ToInt16(Conversion.Val(rsLeaveRules["SelLeaveType"] + ""));
                            OrderNo = Convert.ToInt32(Conversion.Val(rsLeaveRules["OrderNo"] + ""));
                            RuleCriteria = Convert.ToString(rsLeaveRules["RuleCriteria"] + "");
                        }
                        rsLeaveRules.Close();
                    }
                
            }
            catch (Exception ex)
            {
            }
            finally
            {
                // Closes the reader only if the code above did not, such as when an exception
                // occurred while reading.
                if (rsLeaveRules != null)
                    if (!(rsLeaveRules.IsClosed))
                        rsLeaveRules.Close();
            }
        }
        #endregion
    }
    #endregion
}
