/*
 * Builds SELECT statements over leave transactions with positional ? markers and loads them into a
 * caller-supplied SqlDataSource. Each method first clears the data source's select parameters. It
 * then appends SQL fragments to a StringBuilder and adds one Parameter for each ? in the same
 * order. Finally it sets SelectCommand, ProviderName and ConnectionString and passes the data
 * source by reference to objDB.GetSqlDataSource. Depending on the method, the query reads instance
 * fields such as mEmpCode, mFromDate, mToDate and mProvider, so these must be set before the call.
 * Optional filters, caller-supplied WHERE fragments and ordering choices are layered on after the
 * fixed joins.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace HRLeave
{
    public partial class EmpLeaveApp
    {
        /// <summary>
        /// Lists leave applications with employee name and code, optionally narrowed by
        /// approval-date range, application-date range and status. A raw WHERE fragment and one of
        /// four orderings can be added. Unlike the other methods, the connection string comes from
        /// the mProvider argument.
        /// </summary>
        public void EmpLeaveApplicationReport(  ref SqlDataSource mSqlDataSource1,
                                                string mProvider, 
                                                Int32 mApproverEmpCode = 0,
                                                string mFilter = "",
                                                string approveFromDt = "",
                                                string approvetoDt = "",
                                                string appFromDt = "",
                                                string apptoDt = "" ,
                                                string appStatus = "",
                                                string mOrderby = "" )
        {
            StringBuilder lStr = new StringBuilder();

            try
            {
                lStr.Append(" SELECT LeaveTrans.Emp_Code, empinfo.emp_name, empinfo.emp_t_code, LeaveTrans.Appdate, ");
                lStr.Append(" LeaveTrans.FromDate, LeaveTrans.ToDate, LeaveTrans.AppDay * SLMode as AppDay, LeaveTrans.Remarks,");
                lStr.Append(" LeaveTrans.AppStatus, LeaveTrans.Adminfeedback, LeaveTrans.ApprovedDate,halftype1,halftype2 ");
                lStr.Append(" From LeaveTrans, empinfo ");
                // The comma join ties each transaction to its employee row. Rows whose LeaveType
                // is 'O' are always excluded here, whatever the other arguments are.
                lStr.Append(" Where LeaveTrans.emp_code =  empinfo.emp_code ");
                lStr.Append(" And LeaveType<>'O' ");


                // Clearing first means only the parameters added below are bound. Any left over
                // from an earlier query on this data source would otherwise be matched to the ?
                // markers by position.
                mSqlDataSource1.SelectParameters.Clear();

                // The range applies only when both ends are non-empty; if either end is blank, no
                // approval-date condition is added at all. The single & evaluates both comparisons
                // but gives the same result as &&. The strings are typed as DateTime parameters,
                // so they must be parseable as dates.
                if (approveFromDt != "" & approvetoDt != "") 
                {                     
                    lStr.Append(" And LeaveTrans.ApprovedDate >= ? ");
                    lStr.Append(" And LeaveTrans.ApprovedDate <= ? ");

                    // The markers are ? rather than named, so binding follows the order in which
                    // parameters are added. These two must stay in the order of the two
                    // ApprovedDate markers above.
                    mSqlDataSource1.SelectParameters.Add(new Parameter("@fromDt", TypeCode.DateTime, approveFromDt));
                    mSqlDataSource1.SelectParameters.Add(new Parameter("@toDt", TypeCode.DateTime, approvetoDt));
                }

                 // Same both-ends rule as the approval range. These parameters are added after the
                 // approval-date ones, which matches the order their markers appear in the SQL.
                 if (appFromDt != "" & apptoDt != "") 
                {
                    lStr.Append(" And LeaveTrans.Appdate >= ? ");
                    lStr.Append(" And LeaveTrans.Appdate <= ? ");

                    mSqlDataSource1.SelectParameters.Add(new Parameter("@afromDt", TypeCode.DateTime, appFromDt));
                    mSqlDataSource1.SelectParameters.Add(new Parameter("@atoDt", TypeCode.DateTime, apptoDt));
                }

                 if (appStatus != "")
                 {
                     lStr.Append(" And LeaveTrans.AppStatus = ? ");
                     // Only the first character of appStatus is compared. For example, a value of
                     // "Approved" is sent as "A".
                     mSqlDataSource1.SelectParameters.Add(new Parameter("@AppStatus", TypeCode.String, Strings.Left(appStatus, 1)));                     
                 }

                 // mFilter is appended as-is after all parameterised conditions. It must continue
                 // the WHERE clause (starting with And or Or). No parameter is added for it, so
                 // any ? inside it would be bound to nothing.
                 if (mFilter != "") lStr.Append(mFilter);

                 // With an empty mOrderby, the newest applications come first and TransNo breaks
                 // ties. Any value other than the three listed names appends no ORDER BY clause.
                 if (mOrderby == "") lStr.Append(" Order by LeaveTrans.Appdate desc,LeaveTrans.TransNo desc");
                 else if (mOrderby == "Employee Code") lStr.Append(" Order by LeaveTrans.Emp_Code,LeaveTrans.Appdate ");
                 else if (mOrderby == "Employee Name") lStr.Append(" Order by empinfo.emp_name,LeaveTrans.Appdate ");
                 else if (mOrderby == "Approved Date") lStr.Append(" Order by LeaveTrans.ApprovedDate desc,LeaveTrans.Appdate ");   


                mSqlDataSource1.SelectCommand = lStr.ToString();
                
                // ProviderName comes from objDB, while the connection string is the mProvider
                // argument. Both are set before GetSqlDataSource receives the configured data
                // source.
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// For Other Type of Leave
        /// </summary>
        public void GetLeaveHistoryOther(ref SqlDataSource mSqlDataSource,
                                         Int32 pAprEmpCode,
                                         string LeaveAppType,
                                         string OtType,
                                         string pFilterCond)
        {

            // Lists leave for employees whose WorkFlow_EmpInfo row names pAprEmpCode as approver
            // at any level other than 1. Only leave whose dates overlap the mFromDate..mToDate
            // window is included, further narrowed by pFilterCond, LeaveAppType and OtType.
            StringBuilder lStr = new StringBuilder();


            // DISTINCT collapses repeated rows that the join to WorkFlow_EmpInfo can produce when
            // one employee has several matching approver rows.
            lStr.Append(" SELECT DISTINCT empinfo.emp_t_code AS Emp_Code, empinfo.emp_name AS Emp_Name,");
            lStr.Append(" DesigMaster.DesigName, ");
            lStr.Append(" LeaveTrans.Appdate as Apply_Date,LeaveTrans.FromDate AS From_Date,");
            lStr.Append(" LeaveTrans.ToDate AS To_Date,LeaveTrans.Remarks,LeaveTrans.AppDay *SLmode AS Days,");
            lStr.Append(" LeaveTrans.TransNo,halftype1,halftype2,'1' as Iseditable,RefTransNo ");
            lStr.Append(",UserAppType as LeaveType,LeaveTrans.Emp_Code AS Empid,type1,type2 , AppStatus ");
            lStr.Append(" FROM empinfo INNER JOIN LeaveTrans   ");
            lStr.Append(" ON empinfo.emp_code = LeaveTrans.Emp_Code  INNER JOIN WorkFlow_EmpInfo ");
            lStr.Append(" ON LeaveTrans.Emp_Code=WorkFlow_EmpInfo.Emp_Code ");
            // The LEFT JOIN keeps employees that have no designation; for them DesigName is null.
            lStr.Append(" LEFT JOIN DesigMaster ON empinfo.DesigId = DesigMaster.DesigId ");

            lStr.Append(" where WorkFlow_EmpInfo.Apr_Emp_Code=? AND WorkFlow_EmpInfo.Apr_Level_Id<>1  ");

            // Leave is kept if it starts inside the window, ends inside it, or spans all of it.
            // For a window from the 10th to the 20th, leave from the 5th to the 25th passes only
            // the third test.
            lStr.Append(" And ( (FromDate >=? And FromDate<=?) OR (ToDate >=? And ToDate<= ?) OR (FromDate<=? AND Todate>=?) ) ");
            
            mSqlDataSource.SelectParameters.Clear();
            // Seven parameters follow, in marker order: the approver code, then three from/to
            // pairs for the three overlap tests. All pairs carry the same mFromDate and mToDate
            // values.
            mSqlDataSource.SelectParameters.Add(new Parameter("@Apr_Emp_Code", TypeCode.Int32, pAprEmpCode.ToString()));
            mSqlDataSource.SelectParameters.Add(new Parameter("@FromDate1", TypeCode.DateTime, mFromDate.ToString()));
            mSqlDataSource.SelectParameters.Add(new Parameter("@ToDate1", TypeCode.DateTime, mToDate.ToString()));

            mSqlDataSource.SelectParameters.Add(new Parameter("@FromDate2", TypeCode.DateTime, mFromDate.ToString()));
            mSqlDataSource.SelectParameters.Add(new Parameter("@ToDate2", TypeCode.DateTime, mToDate.ToString()));
            mSqlDataSource.SelectParameters.Add(new Parameter("@FromDate3", TypeCode.DateTime, mFromDate.ToString()));
            mSqlDataSource.SelectParameters.Add(new Parameter("@ToDate3", TypeCode.DateTime, mToDate.ToString()));

            // pFilterCond is appended raw between the date test and the LeaveType marker. It gets
            // no parameter of its own, so a ? inside it would shift the binding of every later
            // parameter.
            lStr.Append(pFilterCond);

            if (LeaveAppType != "")
            {
                lStr.Append(" And LeaveType = ? ");
                mSqlDataSource.SelectParameters.Add(new Parameter("@LeaveType", TypeCode.String, LeaveAppType));
            }

            // When LeaveAppType is "O", the LeaveType = ? condition above already binds "O". An
            // empty OtType then matches rows with a blank or null AppType, and any other OtType
            // matches exactly.
            if (LeaveAppType == "O")
            {
                if (OtType == "") lStr.Append(" And (AppType ='' or AppType is null) ");
                else
                {
                    lStr.Append(" And AppType = ?  ");
                    mSqlDataSource.SelectParameters.Add(new Parameter("@AppType", TypeCode.String, OtType));
                }
            }

            // TransNo descending comes first, so the most recently numbered transactions lead the
            // list.
            lStr.Append(" Order by LeaveTrans.TransNo desc, LeaveTrans.Appdate desc ");


            mSqlDataSource.SelectCommand = lStr.ToString();
            // Here mProvider is the instance field, not a parameter, and it supplies the
            // connection string.
            mSqlDataSource.ProviderName = objDB.ProviderName;
            mSqlDataSource.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource);
        } 
                


        /// <summary>
        /// For Normal Leave Type
        /// </summary>
        public void GetAdminSqlNew(ref SqlDataSource mSqlDataSource,
                                    string reportType , 
                                    Int32 ParaNo=0, 
                                    string LeaveAppType="", 
                                    string OtType="",
                                    string pFilterCond = "", 
                                    string IsCallFromMobile = "" )
        {
            // Builds the approver's list for reportType. "Recent Applications" builds only the
            // first SELECT and "History" unions both SELECTs. Any other value builds only the
            // second SELECT, filtered by the action code in Nr. The filters appended after the
            // second block attach to whichever SELECT was built last.
            string mFilterFromDate = string.Empty;
            // LeaveMnthYear is read as a six-digit number. Its last two digits become the month
            // and its first four the year, giving "MM/01/YYYY" with the day fixed at 01. When
            // LeaveMnthYear is 0, no month filter is added.
            if (BridaFen.ESSDataFilter.LeaveMnthYear != 0)
                mFilterFromDate = Strings.Right(Conversions.ToString(BridaFen.ESSDataFilter.LeaveMnthYear), 2) + "/01/" + Strings.Left(BridaFen.ESSDataFilter.LeaveMnthYear.ToString(), 4);
            byte Nr = 0;
           

            // Nr maps the four report names to action codes 0, 2, 3 and 4. Any other reportType,
            // "History" included, leaves Nr at 0.
            if (reportType == "Recent Applications") Nr = 0;
            if (reportType == "Approved Applications") Nr = 2;
            if (reportType == "Rejected Applications") Nr = 3;
            if (reportType == "Lapsed Applications") Nr = 4;
            StringBuilder lStr = new StringBuilder();


            mSqlDataSource.SelectParameters.Clear();

            // The first SELECT reaches applications through the workflow log and the approver
            // level the rule defines for each stage. It covers both "Recent Applications" and
            // "History".
            if (reportType == "Recent Applications" | reportType == "History")
            {
            lStr.Append(" SELECT LeaveTrans.TransNo, empinfo.emp_t_code AS Emp_Code, empinfo.emp_name AS Emp_Name,  ");
            lStr.Append(" LeaveTrans.Appdate as Apply_Date,LeaveTrans.FromDate AS From_Date,  ");
            lStr.Append(" LeaveTrans.ToDate AS To_Date,LeaveTrans.Remarks,LeaveTrans.AppDay*SLmode AS Days,  ");
            lStr.Append(" halftype1,halftype2,'1' AS Iseditable,RefTransNo, ");
            lStr.Append(" UserAppType AS LeaveType,LeaveTrans.Emp_Code AS Empid,type1,type2, WorkFlow_Log.Action_ID,  ");
                    lStr.Append(" WorkFlow_Log.Feedback_Apr ,  ");
            lStr.Append(" SA.Emp_T_code AS SAEmpTCode,SA.Emp_Name AS SAName ");
                    lStr.Append(" ,AprEmpinfo.emp_t_code HODCode, AprEmpinfo.emp_name HODName ");
            // The extra columns are added only when IsCallFromMobile is non-empty. They need the
            // LeaveReasons join added under the same test below. In "History", the second SELECT
            // checks the same flag, so both halves of the UNION keep the same column count.
            if (IsCallFromMobile != "")
            {
                lStr.Append(" ,LeaveTrans.ReasonId,LeaveReasons.[Type], LeaveReasons.Remark ");
                lStr.Append(" ,LeaveTrans.COAdjDate ");
                lStr.Append(" ,LeaveTrans.AppType ");
                        lStr.Append(" ,LeaveTrans.AppStatus ");
            }
            lStr.Append(" FROM empinfo INNER JOIN LeaveTrans  ");
            lStr.Append(" ON empinfo.emp_code = LeaveTrans.Emp_Code INNER JOIN WorkFlow_Log ");
            lStr.Append(" ON LeaveTrans.TransNo = WorkFlow_Log.App_ID  INNER JOIN workflowempinfo ");
            lStr.Append(" ON workflowempinfo.emp_code = WorkFlow_Log.Emp_Code INNER JOIN  WorkFlow_Rule ");
            lStr.Append(" ON WorkFlow_Rule.w_Stage = WorkFlow_Log.w_Stage   ");
            lStr.Append(" AND  WorkFlow_Log.WorkModule_ID = WorkFlow_Rule.WorkModule_ID  ");
            // A log row is matched only when its stage and module have a rule whose approver level
            // equals the level held in workflowempinfo.
            lStr.Append(" AND WorkFlow_Rule.Apr_level_Id = workflowempinfo.Apr_Level_Id  LEFT JOIN empinfo SA ");
            lStr.Append(" ON LeaveTrans.AltEmp_code = SA.Emp_Code ");
                    lStr.Append(" left join empinfo AprEmpinfo  ON AprEmpinfo.Emp_Code = LeaveTrans.HODEMPCODE ");
                    if (IsCallFromMobile != "")
                        lStr.Append(" LEFT join LeaveReasons on LeaveReasons.ReasonId = LeaveTrans.ReasonId ");

            lStr.Append(" Where WorkFlow_Log.WorkModule_ID = ? ");
            lStr.Append(" And WorkflowEmpinfo.Apr_Emp_Code = ? ");
                    // AvlbApproverList is searched for the code wrapped in commas. For code 45 the
                    // pattern is '%,45,%', which matches a list ",12,45," but not one holding only
                    // 145 or 4. The code is written into the SQL text, so no parameter is added
                    // for it.
                    lStr.Append(" and WorkFlow_Log.AvlbApproverList ");
                    lStr.Append(" like " );
                    lStr.Append(" '%," );
                    lStr.Append( mEmpCode.ToString() );
                    lStr.Append(",%' " );

            // In "History", this half keeps rows whose Action_ID is 0. The second half keeps codes
            // 2, 3 and 4.
            if (reportType == "History")
                lStr.Append(" AND WorkFlow_Log.Action_ID = 0 ");

            // The module ID is fixed at 1 and the approver is mEmpCode. These are added right
            // after the clear so they bind to the first two markers.
            mSqlDataSource.SelectParameters.Add(new Parameter("@WorkModule_ID", TypeCode.Int32, 1.ToString()));
            mSqlDataSource.SelectParameters.Add(new Parameter("@Apr_Emp_Code", TypeCode.Int32, mEmpCode.ToString()));
            
 
            if (reportType == "History")
            {                
                // ParaNo 2 limits leave to about mFromDate ±10 days. If mFromDate is the 15th,
                // leave must start on or after the 5th and end on or before the 25th. In
                // "History", the same filters are added again after the second SELECT, each time
                // with their own parameters.
                if (ParaNo == 2)
                {
                    lStr.Append(" AND FromDate>=? AND ToDate<=?  ");
                        mSqlDataSource.SelectParameters.Add(new Parameter("@FromDate10", TypeCode.DateTime, DateAndTime.DateAdd(DateInterval.Day, -10, mFromDate).ToString()));
                        mSqlDataSource.SelectParameters.Add(new Parameter("@FromDate20", TypeCode.DateTime, DateAndTime.DateAdd(DateInterval.Day, 10, mFromDate).ToString()));
                }
                lStr.Append( pFilterCond );
                if (LeaveAppType != "")
                {
                    lStr.Append(" AND LeaveType = ? ");
                    mSqlDataSource.SelectParameters.Add(new Parameter("@LeaveType1", TypeCode.String, LeaveAppType));
                }

                if (LeaveAppType == "O")
                {
                    if (OtType == "") lStr.Append(" AND (LeaveTrans.AppType = '' OR LeaveTrans.AppType IS NULL) ");
                    else
                    {
                        lStr.Append(" AND LeaveTrans.AppType = ?  ");
                        mSqlDataSource.SelectParameters.Add(new Parameter("@AppType1", TypeCode.String, OtType));
                    }
                }

                if (mFilterFromDate != "")
                {
                    lStr.Append(" AND LeaveTrans.FromDate >= ? ");
                    mSqlDataSource.SelectParameters.Add(new Parameter("@FilterFromDate1", DbType.Date, mFilterFromDate));
                }
            }
            // The fragment returned by SetEmpCheckerFilter is applied to the empinfo alias of this
            // SELECT. No parameter is added alongside it.
            lStr.Append(SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo"));

            }

            // The second SELECT matches the log directly on the approver code or the actual
            // approver code, without the rule and level join. Its column list mirrors the first
            // one so that the UNION lines up column by column.
            if (reportType != "Recent Applications")
            {
                // UNION without ALL also removes rows that appear identically in both halves.
                if (reportType == "History") lStr.Append(" UNION ");
                    lStr.Append(" SELECT LeaveTrans.TransNo, empinfo.emp_t_code AS Emp_Code, empinfo.emp_name AS Emp_Name,  ");
                    lStr.Append(" LeaveTrans.Appdate as Apply_Date,LeaveTrans.FromDate AS From_Date, ");
                    lStr.Append(" LeaveTrans.ToDate AS To_Date,LeaveTrans.Remarks,LeaveTrans.AppDay*SLmode AS Days,  ");
                    lStr.Append(" halftype1,halftype2,'1' as Iseditable,RefTransNo , ");
                    lStr.Append(" UserAppType as LeaveType,LeaveTrans.Emp_Code AS Empid,type1,type2,  ");
                    lStr.Append(" WorkFlow_Log.Action_ID ,WorkFlow_Log.Feedback_Apr, ");
                    lStr.Append(" SA.Emp_T_code AS SAEmpTCode,SA.Emp_Name AS SAName ");
                    lStr.Append(" ,AprEmpinfo.emp_t_code HODCode, AprEmpinfo.emp_name HODName");
                    if (IsCallFromMobile != "")
                    {
                        lStr.Append(" ,LeaveTrans.ReasonId,LeaveReasons.[Type], LeaveReasons.Remark ");
                        lStr.Append(" ,LeaveTrans.COAdjDate ");
                        lStr.Append(" ,LeaveTrans.AppType ");
                        lStr.Append(" ,LeaveTrans.AppStatus ");
                    }
                    lStr.Append(" FROM LeaveTrans INNER JOIN empinfo  ");
                    lStr.Append(" ON LeaveTrans.Emp_Code = empinfo.emp_code  INNER JOIN WorkFlow_Log  ");
                    lStr.Append(" ON LeaveTrans.TransNo = WorkFlow_Log.App_ID  LEFT JOIN empinfo SA ");
                    lStr.Append(" ON LeaveTrans.AltEmp_code = SA.Emp_Code  ");
                    lStr.Append(" left join empinfo AprEmpinfo  ON AprEmpinfo.Emp_Code = LeaveTrans.HODEMPCODE ");
                    if (IsCallFromMobile != "")                        
                        lStr.Append(" LEFT join LeaveReasons on LeaveReasons.ReasonId = LeaveTrans.ReasonId ");
                    lStr.Append(" Where WorkFlow_Log.WorkModule_ID=?  ");
                    // Both approver columns are compared to mEmpCode, which is why two approver
                    // parameters are added at the end of this block.
                    lStr.Append(" And (WorkFlow_Log.Apr_Emp_Code=? or WorkFlow_Log.Apr_Emp_Code_actual=?) ");
                    if (reportType == "History")
                    {
                        lStr.Append(" AND (WorkFlow_Log.Action_ID = 2 OR WorkFlow_Log.Action_ID = 3 OR WorkFlow_Log.Action_ID = 4) ");
                    }

                    lStr.Append(SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                    mSqlDataSource.SelectParameters.Add(new Parameter("@WorkModule_ID_his", TypeCode.Int32, 1.ToString()));
                    mSqlDataSource.SelectParameters.Add(new Parameter("@Apr_Emp_Code_his", TypeCode.Int32, mEmpCode.ToString()));
                    mSqlDataSource.SelectParameters.Add(new Parameter("@Apr_Emp_Code_Actual_his", TypeCode.Int32, mEmpCode.ToString()));
            }
 
            
              // Outside "History", exactly one SELECT exists, so this Action_ID test, bound to Nr,
              // lands in it.
              if (reportType != "History")
              {
                  lStr.Append(" AND WorkFlow_Log.Action_ID = ? ");
                mSqlDataSource.SelectParameters.Add(new Parameter("@Action_ID", TypeCode.Int32, Nr.ToString()));
              }

 
            // These filters attach to the last SELECT built. For "History" that is the second
            // half; for "Recent Applications" it is the first.
            if (ParaNo == 2)
            {
                lStr.Append(" AND FromDate>=? AND ToDate<=?  ");
                mSqlDataSource.SelectParameters.Add(new Parameter("@FromDate1", TypeCode.DateTime, DateAndTime.DateAdd(DateInterval.Day, -10, mFromDate).ToString()));
                mSqlDataSource.SelectParameters.Add(new Parameter("@FromDate2", TypeCode.DateTime, DateAndTime.DateAdd(DateInterval.Day, 10, mFromDate).ToString()));
            }


            // For "History", pFilterCond therefore applies to both halves, because it was also
            // appended inside the first block.
            lStr.Append( pFilterCond );
            if (LeaveAppType != "")
            {
                lStr.Append(" AND LeaveType = ? ");
                mSqlDataSource.SelectParameters.Add(new Parameter("@LeaveType", TypeCode.String, LeaveAppType));
            }

            if (LeaveAppType == "O")
            {
                if (OtType == "") lStr.Append(" AND (LeaveTrans.AppType = '' OR LeaveTrans.AppType IS NULL) ");
                else
                {
                    lStr.Append(" AND LeaveTrans.AppType = ?  ");
                    mSqlDataSource.SelectParameters.Add(new Parameter("@AppType", TypeCode.String, OtType));
                }
            }


            if (mFilterFromDate != "")
            {
                lStr.Append(" AND LeaveTrans.FromDate >= ? ");
                mSqlDataSource.SelectParameters.Add(new Parameter("@FilterFromDate", DbType.Date, mFilterFromDate));
            }

            // TransNo and Apply_Date are result column names, which is what an ORDER BY after a
            // UNION must refer to.
            lStr.Append(" ORDER BY TransNo DESC, Apply_Date DESC ");


            mSqlDataSource.SelectCommand = lStr.ToString();
            // As in the other methods, ProviderName comes from objDB and the connection string
            // from the mProvider field.
            mSqlDataSource.ProviderName = objDB.ProviderName;
            mSqlDataSource.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource);
        }


        /// <summary>
        /// For HR Mobile
        /// </summary>
        public void GetAdminSqlForHRMobi(ref SqlDataSource mSqlDataSource,
                                    string reportType,
                                    Int32 ParaNo = 0,
                                    string LeaveAppType = "",
                                    string OtType = "")
        { 
            // A simpler approver list that matches only WorkFlow_Log.Apr_Emp_Code, with SQL chosen
            // per database type. The month filter string is built the same way as in
            // GetAdminSqlNew.
            string mFilterFromDate = "";
            if (BridaFen.ESSDataFilter.LeaveMnthYear != 0) mFilterFromDate = Strings.Right(Conversions.ToString(BridaFen.ESSDataFilter.LeaveMnthYear), 2) + "/01/" + Strings.Left(BridaFen.ESSDataFilter.LeaveMnthYear.ToString(), 4);

            byte Nr = 0;
            Parameter fromdt1;
            Parameter todt1;

            // Same mapping as GetAdminSqlNew: 0, 2, 3 or 4, with any other reportType leaving 0.
            if (reportType == "Recent Applications") Nr = 0;
            if (reportType == "Approved Applications") Nr = 2;
            if (reportType == "Rejected Applications") Nr = 3;
            if (reportType == "Lapsed Applications") Nr = 4;

            fromdt1 = new Parameter();
            todt1 = new Parameter();

            StringBuilder lStr = new StringBuilder();

            // Each supported database type gets its own SELECT. Every branch ends with the same
            // two ? markers, so the parameters added after the switch bind identically.
            switch (WebConnection.SpineGlobal.GDatabaseType)
            {
                // The OLEDB form nests the first join in parentheses and returns no Feedback_Apr
                // column.
                case (int)WebConnection.SpineGlobal.DatabaseType.OLEDB:

                    lStr.Append(" SELECT empinfo.emp_t_code AS Emp_Code, empinfo.emp_name AS Emp_Name,");
                    lStr.Append(" LeaveTrans.Appdate as Apply_Date,LeaveTrans.FromDate AS From_Date,");
                    lStr.Append(" LeaveTrans.ToDate AS To_Date,LeaveTrans.Remarks,LeaveTrans.AppDay *SLmode AS Days,");
                    lStr.Append(" LeaveTrans.TransNo,halftype1,halftype2,'1' as Iseditable,RefTransNo ");
                    lStr.Append(",UserAppType as LeaveType,LeaveTrans.Emp_Code AS Empid,type1,type2 ");
                    lStr.Append(" FROM (empinfo INNER JOIN LeaveTrans ");
                    lStr.Append(" ON empinfo.emp_code = LeaveTrans.Emp_Code) INNER JOIN WorkFlow_Log ");
                    lStr.Append(" ON LeaveTrans.TransNo = WorkFlow_Log.App_ID ");

                    lStr.Append(" where WorkFlow_Log.WorkModule_ID=? ");
                    lStr.Append(" And WorkFlow_Log.Apr_Emp_Code=?  ");
                    break;

                // MySQL and PostgreSQL share one text: the same parenthesised joins plus the
                // Feedback_Apr column.
                case (int)WebConnection.SpineGlobal.DatabaseType.MySql:
                case (int)WebConnection.SpineGlobal.DatabaseType.PostgreSQL:
                    lStr.Append(" SELECT empinfo.emp_t_code AS Emp_Code, empinfo.emp_name AS Emp_Name,");
                    lStr.Append(" LeaveTrans.Appdate as Apply_Date,LeaveTrans.FromDate AS From_Date,");
                    lStr.Append(" LeaveTrans.ToDate AS To_Date,LeaveTrans.Remarks,LeaveTrans.AppDay*SLmode AS Days,");
                    lStr.Append(" LeaveTrans.TransNo,halftype1,halftype2,'1' as Iseditable,RefTransNo ");
                    lStr.Append(",UserAppType as LeaveType,LeaveTrans.Emp_Code AS Empid,type1,type2, WorkFlow_Log.Feedback_Apr");
                    lStr.Append(" FROM (empinfo INNER JOIN LeaveTrans ");
                    lStr.Append(" ON empinfo.emp_code = LeaveTrans.Emp_Code) INNER JOIN WorkFlow_Log ");
                    lStr.Append(" ON LeaveTrans.TransNo = WorkFlow_Log.App_ID ");

                    lStr.Append(" where WorkFlow_Log.WorkModule_ID=? ");
                    lStr.Append(" And WorkFlow_Log.Apr_Emp_Code=?  ");
                    break;

                // Oracle uses comma joins with the join conditions in the WHERE clause, and
                // includes Feedback_Apr.
                case (int)WebConnection.SpineGlobal.DatabaseType.ORACLE:
                    lStr.Append(" SELECT empinfo.emp_t_code AS Emp_Code, empinfo.emp_name AS Emp_Name,");
                    lStr.Append(" LeaveTrans.Appdate as Apply_Date,LeaveTrans.FromDate AS From_Date,");
                    lStr.Append(" LeaveTrans.ToDate AS To_Date,LeaveTrans.Remarks,LeaveTrans.AppDay*SLmode AS Days,");
                    lStr.Append(" LeaveTrans.TransNo,halftype1,halftype2,'1' as Iseditable,RefTransNo ");
                    lStr.Append(",UserAppType as LeaveType,LeaveTrans.Emp_Code AS Empid,type1,type2, WorkFlow_Log.Feedback_Apr ");
                    lStr.Append(" FROM LeaveTrans,empinfo,WorkFlow_Log ");
                    lStr.Append(" Where LeaveTrans.Emp_Code = empinfo.emp_code ");
                    lStr.Append(" And LeaveTrans.TransNo = WorkFlow_Log.App_ID ");
                    lStr.Append(" And WorkFlow_Log.WorkModule_ID=? ");
                    lStr.Append(" And WorkFlow_Log.Apr_Emp_Code=? ");
                    break;
            }

            // Parameters are cleared only after the SQL text is built. That ordering is harmless
            // because the SQL text holds no parameters.
            mSqlDataSource.SelectParameters.Clear();

            mSqlDataSource.SelectParameters.Add(new Parameter("@WorkModule_ID", TypeCode.Int32, 1.ToString()));
            mSqlDataSource.SelectParameters.Add(new Parameter("@Apr_Emp_Code", TypeCode.Int32, mEmpCode.ToString()));

            // "History" adds no action filter, so every action of this approver is returned. Other
            // report types bind Nr.
            if (reportType != "History")
            {
                lStr.Append(" And Action_ID=? ");
                mSqlDataSource.SelectParameters.Add(new Parameter("@Action_ID", TypeCode.Int32, Nr.ToString()));
            }


            // Same ±10-day window around mFromDate as in GetAdminSqlNew.
            if (ParaNo == 2)
            {
                lStr.Append(" And FromDate>=? AND ToDate<=?  ");
                fromdt1 = new Parameter("@FromDate1", TypeCode.DateTime, DateAndTime.DateAdd(DateInterval.Day, -10, mFromDate).ToString());
                todt1 = new Parameter("@FromDate2", TypeCode.DateTime, DateAndTime.DateAdd(DateInterval.Day, 10, mFromDate).ToString());
                mSqlDataSource.SelectParameters.Add(fromdt1);
                mSqlDataSource.SelectParameters.Add(todt1);
            }

            if (LeaveAppType != "")
            {
                lStr.Append(" And LeaveType = ? ");
                mSqlDataSource.SelectParameters.Add(new Parameter("@LeaveType", TypeCode.String, LeaveAppType));
            }

            // As in the other methods, "O" also filters on AppType: blank or null when OtType is
            // empty, otherwise an exact match.
            if (LeaveAppType == "O")
            {
                if (OtType == "") lStr.Append(" And (AppType ='' or AppType is null) ");
                else
                {
                    lStr.Append(" And AppType = ?  ");
                    mSqlDataSource.SelectParameters.Add(new Parameter("@AppType", TypeCode.String, OtType));
                }
            }

            // This is added last, so its parameter comes after any LeaveType or AppType parameter,
            // matching the marker order.
            if (mFilterFromDate != "")
            {
                lStr.Append(" And LeaveTrans.FromDate >= ? ");
                mSqlDataSource.SelectParameters.Add(new Parameter("@FilterFromDate", DbType.Date, mFilterFromDate));
            }

            // Newest transaction numbers first, then newest application date.
            lStr.Append(" Order by LeaveTrans.TransNo desc, LeaveTrans.Appdate desc ");


            mSqlDataSource.SelectCommand = lStr.ToString();
            // The connection string comes from the mProvider field and the provider name from
            // objDB.
            mSqlDataSource.ProviderName = objDB.ProviderName;
            mSqlDataSource.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource);
        }


    }
}
