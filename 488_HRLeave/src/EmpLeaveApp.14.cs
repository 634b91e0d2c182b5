/*
 * Builds the parameterized leave-application queries for an employee's leave screens and for an HR
 * listing, writing one SELECT per database dialect (Access, SQL Server/MySQL, Oracle) over
 * LeaveTrans and then appending filter clauses. The two grid methods fill a caller-owned
 * SqlDataSource with command text, select parameters, provider and connection string, then pass it
 * to objDB.GetSqlDataSource. The HR method runs its query through objDB.ExecDataSet and returns a
 * DataSet. All three use positional "?" placeholders, so each parameter must be added in the same
 * order as its placeholder. They share the instance members mEmpCode, mProvider and objDB, and the
 * grids also read the month filter in ESSDataFilter.LeaveMnthYear.
 */
using System;
using System.Web.UI.WebControls;
using System.Data;
using Microsoft.VisualBasic;
using SpineCommon;
using SpineDBCommon;
using BridaFen;
using System.Text;
using System.Data.OleDb;





namespace HRLeave
{
    public partial class EmpLeaveApp
    {
        /// <summary>
        /// Fills mSqlDataSource with the employee's own original applications, meaning rows with no
        /// RefTransNo, for mEmpCode, newest FromDate first. reportType picks a status filter, and
        /// any text other than the five titles handled below adds none, so every status is listed.
        /// leaveAppType filters on LeaveType, and OTtype narrows AppType only when leaveAppType is
        /// "O". IsCallFromMobile adds the substitute approver's name and code, but only in the SQL
        /// Server/MySQL and Oracle dialects.
        /// </summary>
        public void GetEmpSql(ref SqlDataSource mSqlDataSource, string reportType, string leaveAppType, string OTtype = "",bool IsCallFromMobile = false)
        {
            // Stays empty when no month filter is set, and an empty value later skips the FromDate
            // lower bound.
            string FilterFromDate = "";
            // LeaveMnthYear is read as digits whose first four are the year and last two the
            // month, so the string built is month/01/year, the first day of that month.
            if (ESSDataFilter.LeaveMnthYear != 0)
                FilterFromDate = Strings.Right(ESSDataFilter.LeaveMnthYear.ToString(), 2) +"/01/"+ Strings.Left(ESSDataFilter.LeaveMnthYear.ToString(), 4);
            StringBuilder sqlstr = new StringBuilder();
            string AppStatus = "";
            // The three dialects decode the status letter with the same labels, except that Access
            // calls 'C' "Approved/Cancelled" while the others call it "Cancelled". The CASE and
            // DECODE forms yield null for any letter not listed.
            switch (WebConnection.SpineGlobal.GDatabaseType)
            {
                case (int)WebConnection.SpineGlobal.DatabaseType.MSAccess:

                    sqlstr.Append("SELECT LeaveTrans.Transno, FromDate as From_Date, ToDate as To_Date, AppDay * SLmode as App_Days, Remarks,");
                    sqlstr.Append("iif(AppStatus='I','In Process',iif(AppStatus='O','On Hold',");
                    sqlstr.Append("iif(AppStatus='R','Rejected',iif(AppStatus='A','Approved',");
                    sqlstr.Append("iif(AppStatus='L','Lapsed',iif(AppStatus='C','Approved/Cancelled')))))) AS AppStatus,");
                    sqlstr.Append(" halftype1,halftype2 ");
                    sqlstr.Append(",UserAppType as LeaveType, adminfeedback ");
                    // The Access query has no joins, so it returns none of the HOD, category,
                    // SandGrace or mobile-only columns that the other dialects return.
                    sqlstr.Append(" FROM LeaveTrans WHERE Emp_Code = ? ");

                    // RefTransNo is null keeps original applications and drops rows that point to
                    // another transaction; ApprovedLeaveList lists those rows separately.
                    sqlstr.Append(" and (RefTransNo is null ) ");

                    break;
                case (int)WebConnection.SpineGlobal.DatabaseType.MSSql:
                case (int)WebConnection.SpineGlobal.DatabaseType.MySql:

                    sqlstr.Append(" SELECT LeaveTrans.Transno, FromDate as From_Date, ToDate as To_Date, AppDay * SLmode as App_Days, LeaveTrans.Remarks,");
                    sqlstr.Append(" CASE AppStatus ");
                    sqlstr.Append(" WHEN 'I' THEN 'In Process' ");
                    sqlstr.Append(" WHEN 'O' THEN 'On Hold' ");
                    sqlstr.Append(" WHEN 'R' THEN 'Rejected'");
                    sqlstr.Append(" WHEN 'A' THEN 'Approved'");
                    sqlstr.Append(" WHEN 'L' THEN 'Lapsed'");
                    sqlstr.Append(" WHEN 'C' THEN 'Cancelled' END as appstatus, ");
                    sqlstr.Append(" halftype1,halftype2 ");
                    sqlstr.Append(",UserAppType as LeaveType, adminfeedback, SandGrace, ");
                    // Because HODEmpCode uses a left join, an application with no matching
                    // head-of-department row still appears, with null HODCode and HODName.
                    sqlstr.Append(" EmpInfo.Emp_T_Code HODCode, EmpInfo.Emp_Name HODName");
                    sqlstr.Append(" ,LeaveReasons.Remark as LeaveCategory");
                    if (IsCallFromMobile)
                        sqlstr.Append(" ,AprSubstitute.emp_name SubAprName ,AprSubstitute.emp_t_code SubAprCode");
                    sqlstr.Append(" FROM LeaveTrans Left Join EmpInfo ON LeaveTrans.HODEmpCode=EmpInfo.Emp_Code");
                    // This inner join, aliased Emp_EmpInfo, is the applicant's own employee row,
                    // and the checker filter appended near the end is given this alias.
                    sqlstr.Append(" Inner Join EmpInfo as Emp_EmpInfo on LeaveTrans.Emp_Code = Emp_EmpInfo.Emp_Code ");
                    sqlstr.Append(" Left join LeaveReasons  on LeaveReasons.ReasonId = LeaveTrans.ReasonId ");
                    if (IsCallFromMobile)
                        sqlstr.Append(" Left join EmpInfo AprSubstitute on AprSubstitute.emp_code = LeaveTrans.AltEmp_code ");
                        
                    // This is the first placeholder in the statement, so @Emp_Code must be the
                    // first parameter added.
                    sqlstr.Append(" WHERE LeaveTrans.Emp_Code = ? ");

                    sqlstr.Append(" and RefTransNo is null ");



                    break;
                case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
                    sqlstr.Append(" SELECT LeaveTrans.Transno, FromDate as From_Date, ToDate as To_Date, AppDay * SLmode as App_Days, LeaveTrans.Remarks,");
                    sqlstr.Append(" DECODE (AppStatus, ");
                    sqlstr.Append(" 'I','In Process', ");
                    sqlstr.Append(" 'O','On Hold',");
                    sqlstr.Append(" 'R','Rejected',");
                    sqlstr.Append(" 'A','Approved',");
                    sqlstr.Append(" 'L','Lapsed','C','Cancelled') AS AppStatus, ");
                    sqlstr.Append(" halftype1,halftype2 ");
                    sqlstr.Append(",UserAppType as LeaveType, adminfeedback, SandGrace, ");
                    sqlstr.Append(" EmpInfo.Emp_T_Code HODCode, EmpInfo.Emp_Name HODName ");
                    sqlstr.Append(" , LeaveReasons.Remark as LeaveCategory");
                    if (IsCallFromMobile)
                        sqlstr.Append(" ,AprSubstitute.emp_name SubAprName ,AprSubstitute.emp_t_code SubAprCode");
                    sqlstr.Append(" FROM LeaveTrans Left Join EmpInfo ON LeaveTrans.HODEmpCode=EmpInfo.Emp_Code");
                    // Oracle does not accept AS before a table alias, so this join omits the
                    // keyword that the SQL Server/MySQL version uses.
                    sqlstr.Append(" Inner Join EmpInfo Emp_EmpInfo on LeaveTrans.Emp_Code = Emp_EmpInfo.Emp_Code ");
                    sqlstr.Append(" Left join LeaveReasons  on LeaveReasons.ReasonId = LeaveTrans.ReasonId ");
                    if (IsCallFromMobile)
                        sqlstr.Append(" Left join EmpInfo AprSubstitute on AprSubstitute.emp_code = LeaveTrans.AltEmp_code ");
                    sqlstr.Append(" WHERE LeaveTrans.Emp_Code = ? ");

                    sqlstr.Append(" and RefTransNo is null ");



                    break;

                default:
                    break;
            }

            // Clearing discards parameters left from any earlier use of the data source, so the
            // positional list starts with @Emp_Code.
            mSqlDataSource.SelectParameters.Clear();
            // mEmpCode is bound as Int32 from its string form and matches the "Emp_Code = ?"
            // placeholder appended above.
            mSqlDataSource.SelectParameters.Add("@Emp_Code", TypeCode.Int32, mEmpCode.ToString());



            // Each branch appends its status placeholder and adds the matching parameter together,
            // which keeps the text and the parameter list in step.
            if (reportType == "Recent Applications")
            {

                AppStatus = "I";
                sqlstr.Append(" and AppStatus=?  ");
                mSqlDataSource.SelectParameters.Add("@AppStatus", TypeCode.String, AppStatus.ToString());
            }
            else if (reportType == "Approved Applications")
            {


                // Approved applications here include cancelled ones: the parenthesized OR accepts
                // 'A' or 'C', and the two parameters are bound in that order under separate names.
                sqlstr.Append(" and (AppStatus=? ");
                AppStatus = "A";
                mSqlDataSource.SelectParameters.Add("@AppStatus", TypeCode.String, AppStatus);
                sqlstr.Append(" or AppStatus=?) ");
                AppStatus = "C";
                mSqlDataSource.SelectParameters.Add("@AppStatus1", TypeCode.String, AppStatus);

            }
            else if (reportType == "Rejected Applications")
            {
                sqlstr.Append(" and AppStatus=? ");
                AppStatus = "R";
                mSqlDataSource.SelectParameters.Add("@AppStatus", TypeCode.String, AppStatus.ToString());
            }
            else if (reportType == "Lapsed Applications")
            {
                sqlstr.Append(" and AppStatus=? ");
                AppStatus = "L";
                mSqlDataSource.SelectParameters.Add("@AppStatus", TypeCode.String, AppStatus.ToString());
            }
            else if (reportType == "Cancelled Applications")
            {
                sqlstr.Append(" and AppStatus=? ");
                AppStatus = "C";
                mSqlDataSource.SelectParameters.Add("@AppStatus", TypeCode.String, AppStatus.ToString());
            }


            // An empty leaveAppType means every leave type.
            if (leaveAppType != "")
            {

                sqlstr.Append(" And LeaveType = ?  ");
                mSqlDataSource.SelectParameters.Add("@LeaveType", TypeCode.String, leaveAppType);
            }

            // For "O", an empty OTtype selects rows whose AppType is blank or null through a
            // literal condition with no parameter; any other OTtype is bound and must match
            // AppType exactly.
            if (leaveAppType == "O")
            {
                if (OTtype == "")
                    sqlstr.Append(" And (AppType ='' or AppType is null) ");
                else
                {
                    sqlstr.Append(" And AppType = ?  ");
                    mSqlDataSource.SelectParameters.Add("@AppType", TypeCode.String, OTtype);
                }

            }

            if (FilterFromDate != "")
            {
                sqlstr.Append(" And FromDate >= ? ");
                // The lower bound is inclusive, so applications starting on the first day of the
                // chosen month or later are kept.
                mSqlDataSource.SelectParameters.Add("@FilterFromDate", DbType.Date, FilterFromDate);
            }


            // This is a literal condition with no placeholder, so it does not shift the bindings;
            // combined with "Approved Applications" it leaves only 'A' rows.
            if (HideApprCancelRecords == "Y")
                sqlstr.Append(" AND AppStatus <> 'C' ");

            // The text returned by SetEmpCheckerFilter is appended as is, after every
            // parameterized condition, and refers to the Emp_EmpInfo alias.
            sqlstr.Append(GlobalFunctions.SetEmpCheckerFilter("Emp_EmpInfo"));

            // ORDER BY must stay last, after every appended condition.
            sqlstr.Append(" order by FromDate desc");
            mSqlDataSource.SelectCommand = sqlstr.ToString();
            mSqlDataSource.ProviderName = objDB.ProviderName;
            mSqlDataSource.ConnectionString = mProvider;

            // Runs only once the command text, parameters, provider and connection string are all
            // set on the data source.
            objDB.GetSqlDataSource(ref mSqlDataSource);


        }

        /// <summary>
        /// Fills mSqlDataSource for the employee in one of two modes. With reportType "For
        /// Cancellation" it lists approved original applications from roughly the last six months
        /// that no other row references yet. Otherwise it lists rows that reference another
        /// transaction (RefTransNo set), optionally filtered by status. Here _appType "OD" does
        /// what an empty OTtype does in GetEmpSql.
        /// </summary>
        public void ApprovedLeaveList(ref SqlDataSource mSqlDataSource, string reportType, string leaveAppType, string _appType)
        {
            string FilterFromDate = "";
            if (ESSDataFilter.LeaveMnthYear != 0)
                FilterFromDate = Strings.Right(ESSDataFilter.LeaveMnthYear.ToString(), 2) + "/01/" + Strings.Left(ESSDataFilter.LeaveMnthYear.ToString(), 4);
            StringBuilder sqlstr = new StringBuilder();
            sqlstr.Remove(0, sqlstr.Length);
            string AppStatus = "";
            // reportType maps to a status code. "Cancelled Approved Applications" gives 'A', which
            // the referencing rows below label "Cancelled Approved". "History" and any
            // unrecognised title leave AppStatus empty, so no status filter is applied.
            if (reportType == "For Cancellation")
                AppStatus = "F";
            else if (reportType == "Recent Applications")
                AppStatus = "I";

            else if (reportType == "Cancelled Approved Applications")
                AppStatus = "A";
            else if (reportType == "Rejected Applications")
                AppStatus = "R";
            else if (reportType == "Lapsed Applications")
                AppStatus = "L";
            else if (reportType == "History")
                AppStatus = "";


            mSqlDataSource.SelectParameters.Clear();
            // 'F' only selects this mode and is never bound; the query below fixes AppStatus = 'A'
            // as a literal.
            if (AppStatus == "F")
            {
                switch (WebConnection.SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSAccess:
                        sqlstr.Append(" SELECT LeaveTrans.TransNo, FromDate as From_Date, ToDate as To_Date, AppDay * SLmode as App_Days,Remarks, AdminFeedback,");
                        sqlstr.Append(" iif(AppStatus='I','In Process',iif(AppStatus='O','On Hold',");
                        sqlstr.Append(" iif(AppStatus='R','Rejected',iif(AppStatus='A','Approved',");
                        sqlstr.Append(" iif(AppStatus='L','Lapsed'))))) AS AppState,");
                        sqlstr.Append(" halftype1, halftype2,ApprovedDate,");
                        sqlstr.Append(" UserAppType as LeaveType, RefTransNo ");
                        // FromDate > ? is strict, so leave that starts exactly on the cutoff day
                        // is excluded.
                        sqlstr.Append(" FROM LeaveTrans WHERE Emp_Code=? and FromDate>? and (RefTransNo is null ) ");
                        sqlstr.Append(" and AppStatus = 'A' ");
                        break;
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSql:
                    case (int)WebConnection.SpineGlobal.DatabaseType.MySql:

                        sqlstr.Append("SELECT TransNo, FromDate as From_Date, ToDate as To_Date, AppDay * SLmode as App_Days,Remarks, AdminFeedback,");
                        sqlstr.Append(" CASE AppStatus ");
                        sqlstr.Append(" WHEN 'I' THEN 'In Process' ");
                        sqlstr.Append(" WHEN 'O' THEN 'On Hold' ");
                        sqlstr.Append(" WHEN 'R' THEN 'Rejected'");
                        sqlstr.Append(" WHEN 'A' THEN 'Approved'");
                        sqlstr.Append(" WHEN 'L' THEN 'Lapsed' END   as AppState, ");
                        sqlstr.Append(" halftype1, halftype2,ApprovedDate,");
                        sqlstr.Append(" UserAppType as LeaveType, RefTransNo ");
                        sqlstr.Append(" FROM LeaveTrans WHERE  Emp_Code=? and FromDate>?  and RefTransNo is null");
                        sqlstr.Append(" and AppStatus = 'A' ");
                        break;
                    case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
                        sqlstr.Append("SELECT TransNo, FromDate as From_Date, ToDate as To_Date, AppDay * SLmode as App_Days,Remarks, AdminFeedback,");
                        sqlstr.Append(" DECODE (AppStatus, ");
                        sqlstr.Append(" 'I','In Process', ");
                        sqlstr.Append(" 'O','On Hold',");
                        sqlstr.Append(" 'R','Rejected',");
                        sqlstr.Append(" 'A','Approved',");
                        sqlstr.Append(" 'L','Lapsed') AS AppState, ");
                        sqlstr.Append(" halftype1, halftype2,ApprovedDate,");
                        sqlstr.Append(" UserAppType as LeaveType, RefTransNo ");
                        sqlstr.Append(" FROM LeaveTrans WHERE Emp_Code=? and FromDate>? and RefTransNo is null ");
                        sqlstr.Append(" and AppStatus = 'A' ");
                        break;
                }
                // Drops originals that some LeaveTrans row already references, so an application
                // with a linked transaction is not listed again. The subquery excludes nulls
                // because NOT IN against a set containing NULL matches no rows.
                sqlstr.Append(" and transno not in (Select reftransno from leaveTrans where reftransno is not null)");

                // Parameters follow the placeholder order: employee, cutoff date, then the
                // optional leave type, AppType and month filter.
                mSqlDataSource.SelectParameters.Add("@Emp_Code", TypeCode.Int32, mEmpCode.ToString());
                // The cutoff is today minus six calendar months, passed as text and typed
                // DateTime. AddMonths clamps to the target month's last day, so the 31st moved
                // into a 30-day month becomes the 30th.
                mSqlDataSource.SelectParameters.Add("@From_Date", TypeCode.DateTime, DateTime.Today.Date.AddMonths(-6).ToString());


                if (leaveAppType != "")
                {

                    sqlstr.Append(" And LeaveType = ?  ");
                    mSqlDataSource.SelectParameters.Add("@LeaveType", TypeCode.String, leaveAppType);
                }

                if (leaveAppType == "O")
                {
                    // "OD" selects blank or null AppType without binding anything; any other
                    // _appType is matched exactly, so an empty value matches blank AppType only,
                    // not null.
                    if (_appType == "OD")
                        sqlstr.Append(" And (AppType ='' or AppType is null) ");
                    else
                    {
                        sqlstr.Append(" And AppType = ? ");
                        mSqlDataSource.SelectParameters.Add("@AppType", TypeCode.String, _appType);
                    }

                }



                if (FilterFromDate != "")
                {
                    sqlstr.Append(" And FromDate >= ? ");
                    mSqlDataSource.SelectParameters.Add("@FilterFromDate", DbType.Date, FilterFromDate);
                }

                sqlstr.Append(" order by FromDate desc");
            }
            else
            {
                // These rows reference another transaction, which is why 'A' is labelled
                // "Cancelled Approved" rather than "Approved".
                switch (WebConnection.SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSAccess:
                        sqlstr.Append(" SELECT TransNo, FromDate as From_Date, ToDate as To_Date, AppDay * SLmode as App_Days,Remarks, AdminFeedback,");
                        sqlstr.Append(" iif(AppStatus='I','In Process',iif(AppStatus='O','On Hold',");
                        sqlstr.Append(" iif(AppStatus='R','Rejected',iif(AppStatus='A','Cancelled Approved',");
                        sqlstr.Append(" iif(AppStatus='L','Lapsed',iif(AppStatus='C','Cancelled')))))) AS AppState,");
                        sqlstr.Append(" halftype1, halftype2,ApprovedDate,");
                        sqlstr.Append(" UserAppType as LeaveType, RefTransNo ");
                        // Neither the six-month cutoff nor the NOT IN check applies in this mode.
                        sqlstr.Append(" FROM LeaveTrans WHERE Emp_Code=?  and RefTransNo Is Not Null ");
                        break;
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSql:
                    case (int)WebConnection.SpineGlobal.DatabaseType.MySql:
                        sqlstr.Append(" SELECT TransNo, FromDate as From_Date, ToDate as To_Date, AppDay * SLmode as App_Days,Remarks, AdminFeedback,");
                        sqlstr.Append(" CASE AppStatus ");
                        sqlstr.Append(" WHEN 'I' THEN 'In Process' ");
                        sqlstr.Append(" WHEN 'O' THEN 'On Hold' ");
                        sqlstr.Append(" WHEN 'R' THEN 'Rejected'");
                        sqlstr.Append(" WHEN 'A' THEN 'Cancelled Approved'");
                        sqlstr.Append(" WHEN 'L' THEN 'Lapsed' WHEN 'C' THEN 'Cancelled' END   as AppState, ");
                        sqlstr.Append(" halftype1, halftype2,ApprovedDate,");
                        sqlstr.Append(" UserAppType as LeaveType, RefTransNo ");
                        sqlstr.Append(" FROM LeaveTrans WHERE  Emp_Code=?  and RefTransNo  Is Not Null ");
                        break;
                    case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
                        sqlstr.Append(" SELECT TransNo, FromDate as From_Date, ToDate as To_Date, AppDay * SLmode as App_Days,Remarks, AdminFeedback,");
                        sqlstr.Append(" DECODE (AppStatus, ");
                        sqlstr.Append(" 'I','In Process', ");
                        sqlstr.Append(" 'O','On Hold',");
                        sqlstr.Append(" 'R','Rejected',");
                        sqlstr.Append(" 'A','Cancelled Approved',");
                        sqlstr.Append(" 'L','Lapsed','C','Cancelled') AS AppState, ");
                        sqlstr.Append(" halftype1, halftype2,ApprovedDate,");
                        sqlstr.Append(" UserAppType as LeaveType, RefTransNo ");
                        sqlstr.Append(" FROM LeaveTrans WHERE  Emp_Code = ?  and RefTransNo  Is Not Null ");
                        break;
                }


                mSqlDataSource.SelectParameters.Add("@Emp_Code", TypeCode.Int32, mEmpCode.ToString());

                if (leaveAppType != "")
                {

                    sqlstr.Append(" And LeaveType = ?  ");
                    mSqlDataSource.SelectParameters.Add("@LeaveType", TypeCode.String, leaveAppType);
                }

                if (leaveAppType == "O")
                {
                    if (_appType == "OD")
                        sqlstr.Append(" And (AppType ='' or AppType is null) ");
                    else
                    {
                        sqlstr.Append(" And AppType = ? ");
                        mSqlDataSource.SelectParameters.Add("@AppType", TypeCode.String, _appType);
                    }

                }
                // The status condition follows the leave-type and AppType conditions, so its
                // parameter has to be added after theirs.
                if (AppStatus != "")
                {
                    sqlstr.Append(" and AppStatus = ? ");
                    mSqlDataSource.SelectParameters.Add("@AppStatus", TypeCode.String, AppStatus);
                }




                // Same month filter as in GetEmpSql, inclusive of the first day of the chosen
                // month.
                if (FilterFromDate != "")
                {
                    sqlstr.Append(" And FromDate >= ? ");
                    mSqlDataSource.SelectParameters.Add("@FilterFromDate", DbType.Date, FilterFromDate);
                }

                sqlstr.Append(" order by FromDate desc");

            }


            // Unlike GetEmpSql, this method appends no employee-checker filter and no
            // HideApprCancelRecords condition.
            mSqlDataSource.SelectCommand = sqlstr.ToString();
            mSqlDataSource.ProviderName = objDB.ProviderName;
            mSqlDataSource.ConnectionString = mProvider;

            objDB.GetSqlDataSource(ref mSqlDataSource);
        }
        /// <summary>
        /// Returns a leave-application listing across employees, with LeaveTrans joined to empinfo
        /// on emp_code in the WHERE clause. HRFilterCond is raw SQL appended only when isHR is true
        /// and the text is not blank, and it is concatenated directly after the join condition.
        /// Each date range is applied only when both of its ends are non-empty.
        /// </summary>
        public DataSet GetHRSql(bool isHR, string HRFilterCond, string appFromDate, string appToDate,
            string ApproveFromDate, string ApproveToDate, string AppStatus, string leaveType, string OTtype)
        {
            DataSet ds;

            StringBuilder sqlstr = new StringBuilder();
            // custCMD only collects the parameters; its CommandText and Parameters are passed
            // together to objDB.ExecDataSet.
            OleDbCommand custCMD = default(OleDbCommand);

            // Created before the try block, so this empty DataSet is what the method returns when
            // anything inside the try throws.
            DataSet custDS = new DataSet();

            WebConnection.SpineGlobal.GetCommand(ref custCMD);

            try
            {

                sqlstr.Append(" SELECT empinfo.emp_t_code, empinfo.emp_name, LeaveTrans.Appdate, LeaveTrans.AppDay, LeaveTrans.LeaveType, ");
                sqlstr.Append(" LeaveTrans.FromDate, LeaveTrans.ToDate, LeaveTrans.Remarks, LeaveTrans.AppFlag, LeaveTrans.type1, ");
                sqlstr.Append(" LeaveTrans.halftype1, LeaveTrans.type2, LeaveTrans.halftype2, LeaveTrans.AppStatus, LeaveTrans.IsEditable, ");
                sqlstr.Append(" LeaveTrans.Adminfeedback, LeaveTrans.ApprovedDate, LeaveTrans.AppType, LeaveTrans.UserAppType, LeaveTrans.emp_code, ");
                sqlstr.Append(" LeaveTrans.Transno, adminid1, SLmode ");
                sqlstr.Append(" FROM LeaveTrans, empinfo Where LeaveTrans.emp_code = empinfo.emp_code ");

                custCMD.Parameters.Clear();

                if (isHR)
                    if (HRFilterCond.Trim() != "")
                        sqlstr.Append(HRFilterCond);

                // With only one end supplied, no application-date filter is added. Both bounds are
                // inclusive, and text that Convert.ToDateTime cannot parse throws and ends in the
                // catch below.
                if (appFromDate != "" & appToDate != "")
                {
                    sqlstr.Append(" And LeaveTrans.Appdate >= ? And LeaveTrans.Appdate <= ? ");
                    custCMD.Parameters.Add("@appFromDate", OleDbType.Date).Value = Convert.ToDateTime(appFromDate);
                    custCMD.Parameters.Add("@appToDate", OleDbType.Date).Value = Convert.ToDateTime(appToDate);
                }

                // Works the same way for ApprovedDate; its two parameters come after the
                // application-date pair, matching the placeholder order.
                if (ApproveFromDate != "" & ApproveToDate != "")
                {

                    sqlstr.Append(" And LeaveTrans.ApprovedDate >= ? And LeaveTrans.ApprovedDate <= ? ");
                    custCMD.Parameters.Add("@ApproveFromDate", OleDbType.Date).Value = Convert.ToDateTime(ApproveFromDate);
                    custCMD.Parameters.Add("@ApproveToDate", OleDbType.Date).Value = Convert.ToDateTime(ApproveToDate);
                }

                // Bound as VarChar after any date parameters, which keeps the positional order.
                if (AppStatus != "")
                {
                    sqlstr.Append(" and AppStatus=? ");
                    custCMD.Parameters.Add("@AppStatus", OleDbType.VarChar).Value = AppStatus;
                }
                // leaveType and OTtype only choose among fixed AppType conditions and are never
                // bound. "O" with an empty OTtype gives blank or null AppType, "O" with any other
                // OTtype gives 'CO+', and any other non-empty leaveType gives '---'. An empty
                // leaveType adds nothing.
                if (leaveType != "")
                    if (leaveType == "O")
                        if (OTtype == "")
                            sqlstr.Append(" And (AppType ='' or AppType is null) ");
                        else
                            sqlstr.Append(" And AppType = 'CO+'  ");
                    else
                        sqlstr.Append(" And AppType = '---'  ");

                custCMD.CommandText = sqlstr.ToString();

                // No ORDER BY is appended, so the database decides the row order.
                custDS = objDB.ExecDataSet(custCMD.CommandText, custCMD.Parameters);

            }
            catch (Exception)
            {
                ds = null;
            }
            // Runs after the try/catch in both cases, so a failure returns the initial empty
            // DataSet rather than null.
            ds = custDS;

            return ds;
        }

    }




}
