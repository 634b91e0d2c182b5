/*
 * Reads vacancy records from the VacancyMaster table, together with lookups for requester,
 * designation, HR recruiter, budget and candidate counts. One method loads a single vacancy into
 * the instance's fields. The other three build SELECT statements and hand them to an ASP.NET
 * SqlDataSource for lists and grids. Every query is assembled in a StringBuilder and uses OleDb
 * positional ? placeholders, with parameters added in the same order as their placeholders. Text
 * and number expressions are chosen by switching on WebConnection.SpineGlobal.GDatabaseType. The
 * instance methods share the class's sb, objDB and mProvider fields, while the static
 * FillVacancylist creates its own database object from the provider string it is given.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Web.UI.WebControls;
using System.Text;
using SpineDBCommon;
using SpineCommon;
using Microsoft.VisualBasic;
using System.Web;

namespace CyleZa
{
    public partial class VacancyMaster
    {
        /// <summary>
        /// Copies the columns of one vacancy into the instance's fields. Errors are not thrown to
        /// the caller; they are stored in ex, so callers must check ex after the call. When no row
        /// matches, no field is changed.
        /// </summary>
        public void CallFillVacancyMaster(int VacancyId)
        {
            // Declared outside the try block so the finally block can still close it when an
            // exception interrupts the read.
            DbDataReader mDataReader11 = null;

            try
            {
                // Starts a new query in the shared sb field, discarding whatever an earlier call
                // left in it.
                sb = new StringBuilder();

                // mCmd1 only holds the command text and parameter collection, which are then
                // passed to objDB.ExecReader.
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);

                // The names ReportEmp_name, ReplaceEmp_name and HRemp_name alias the same emp_name
                // column taken from three separate empinfo joins.
                sb.Append(" Select DatePosted, NoPost, VacancyMaster.Location, Quali, JobHead, ");
                sb.Append(" JobDesc, ExpYear, Skills, ReqEmp_code, empinfo.emp_name ReportEmp_name, VisibleOnDesk, ");

                sb.Append(" FilledPost, DateofLastfilled, VacancyMaster.Remark, VacancyType,VacancyMaster.VacancyReason, ");
                sb.Append(" Apr_remark, VacancyMaster.IsApproved, VacancyMaster.DesigID, DesigMaster.DesigName, ");

                sb.Append(" JobCode, JobDept, JobArea, CurrJobStength, ReqComment, ");
                sb.Append(" ReqNature, VacNature, VacRemark, ReportEmp_code, ");
                sb.Append(" ReqDirectReportNo, VacAddQuli, VacSpecificQuli, JobSalary, ");
                sb.Append(" VacFillDays, VacResp, ISPCReq, IsDeskAvailable, IsPhoneReq, ");
                sb.Append(" IsEditable, VacancyMaster.GroupId, VacancyMaster.UnitId, VacancyMaster.CategoryId, ");
                sb.Append(" VacancyMaster.DivisionId, VacancyMaster.gr_code, VacancyMaster.Br_code, ");
                sb.Append(" VacancyMaster.Dept, SubmitToHod, ReplaceEmp_code, ReplaceEmpinfo.emp_name ReplaceEmp_name, ");
                sb.Append(" HRempinfo.emp_name HRemp_name, HRempinfo.emp_t_code HRemp_t_code, VacancyMaster.BudgetId, EmpRecrBudget.BudgetDate, ");
                sb.Append(" ReqExpMonth, ReqExpYears ");
                sb.Append(" ,VacancyStatusRemark ");
                sb.Append(" ,VacancyDoc1,VacancyDoc2,VacancyDoc3,VacancyDoc4,VacancyDoc5, ");
                sb.Append(" VacancyMaster.CompId,User_Info.Com_Name,User_Info.CompCode,VacancyMaster.IsDesktop,VacancyMaster.IsLandline, ");
                sb.Append(" VacancyMaster.JD_ID, JDMaster.JDName ");
                sb.Append(" , VacancyMaster.CanHireType ");
                sb.Append(" , VacancyMaster.AppliedByExistingEmp ");
                // The candidate counts come from left-joined views, so a vacancy with no entry in
                // a view gets null there. Each CASE turns that null into 0.
                sb.Append(" ,case when AppliedCandidateCount is null then 0 else AppliedCandidateCount end AppliedCandidateCount, ");
                sb.Append(" case when SortListedCandidateByHR is null then 0 else SortListedCandidateByHR end SortListedCandidateByHR, ");
                sb.Append(" case when SortListedCandidateByReq is null then 0 else SortListedCandidateByReq end SortListedCandidateByReq, ");
                sb.Append(" case when selectedCandiadte is null then 0 else selectedCandiadte end selectedCandiadte, ");
                sb.Append(" case when JoinedCandidate is null then 0 else JoinedCandidate end JoinedCandidate ");

                // The requester and designation are inner joins, so a vacancy whose ReqEmp_code or
                // DesigId has no match returns no row at all. Every other lookup is a left join
                // and yields nulls instead.
                sb.Append(" from VacancyMaster inner join empinfo Reqempinfo ");
                sb.Append(" on VacancyMaster.ReqEmp_code = Reqempinfo.emp_code Inner Join DesigMaster ");
                sb.Append(" On VacancyMaster.DesigId = DesigMaster.DesigId LEFT JOIN User_Info  On VacancyMaster.CompId = User_Info.compId Left Join empinfo ");
                // The unaliased empinfo join is the reporting employee, ReplaceEmpinfo is the
                // replaced employee, and HRempinfo is the employee in emp_CodeHR.
                sb.Append(" On empinfo.emp_code = VacancyMaster.ReportEmp_code LEFT JOIN empinfo ReplaceEmpinfo ");
                sb.Append(" ON ReplaceEmpinfo.emp_code = VacancyMaster.ReplaceEmp_code LEFT JOIN empinfo HRempinfo ");
                sb.Append(" ON VacancyMaster.emp_CodeHR = HRempinfo.emp_code LEFT JOIN EmpRecrBudget ");
                sb.Append(" ON VacancyMaster.BudgetId = EmpRecrBudget.BudgetId LEFT JOIN JDMaster ");
                sb.Append(" ON vacancymaster.JD_ID=JDMaster.JDId ");
                sb.Append(" left join AppliedCandidateView ON VacancyMaster.VacancyId = AppliedCandidateView.VacancyId left join SortListedByHRView ");
                sb.Append(" ON VacancyMaster.VacancyId = SortListedByHRView.VacancyId left join SortListedByRequesterView ");
                sb.Append(" ON VacancyMaster.VacancyId = SortListedByRequesterView.VacancyId left join SelectedCandiadteView ");
                sb.Append(" ON VacancyMaster.VacancyId = SelectedCandiadteView.VacancyId left join JoinedCandidateView ");
                sb.Append(" ON VacancyMaster.VacancyId = JoinedCandidateView.VacancyId  ");
                // This single ? is bound by position to the @VacancyId parameter added below;
                // OleDb does not match parameters by name.
                sb.Append(" Where VacancyMaster.VacancyId = ? ");
                
                // Passes the requester alias Reqempinfo, so the employee-checker condition
                // appended here is expressed against the requester join.
                sb.Append(GlobalFunctions.SetEmpCheckerFilter("Reqempinfo"));
                
                mCmd1.CommandText = sb.ToString();
                // Clearing first stops parameters left on mCmd1 by an earlier use from shifting
                // the positional binding.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@VacancyId", OleDbType.Integer).Value = VacancyId;

                mDataReader11 = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                // Only the first row is read. With no rows, every field keeps the value it had
                // before the call.
                if (mDataReader11.HasRows == true)
                {
                    mDataReader11.Read();

                    // DatePosted is converted without a null check, so a null value raises an
                    // exception. That exception lands in ex and leaves the later fields
                    // unassigned.
                    DatePosted =Convert.ToDateTime(mDataReader11["DatePosted"]);
                    // Conversion.Val(string.Concat(...)) tolerates nulls. DBNull concatenates to
                    // an empty string and Val returns 0 for it. Val also reads a leading number
                    // from text, so "12abc" gives 12.
                    NoPost = Convert.ToInt32(Conversion.Val(string.Concat(mDataReader11["NoPost"])));
                    Location = Convert.ToString(mDataReader11["Location"]);
                    Quali = Convert.ToString(mDataReader11["Quali"]);
                    JobHead = Convert.ToString(mDataReader11["JobHead"]);
                    JobDesc = Convert.ToString(mDataReader11["JobDesc"]);
                    Skills = Convert.ToString(mDataReader11["Skills"]);
                    ReqEmp_code = Convert.ToInt32(Conversion.Val(string.Concat(mDataReader11["ReqEmp_code"])));
                    // The byte flags use the same pattern, so a null becomes 0. A value above 255
                    // makes Convert.ToByte throw, and that exception goes to ex.
                    VisibleOnDesk = Convert.ToByte(Conversion.Val(string.Concat(mDataReader11["VisibleOnDesk"])));
                    Remark = Convert.ToString(mDataReader11["Remark"]);
                    VacancyType = Convert.ToInt32(Conversion.Val(string.Concat(mDataReader11["VacancyType"])));
                    VacancyReason = Convert.ToString(mDataReader11["VacancyReason"]);
                    Apr_remark = Convert.ToString(mDataReader11["Apr_remark"]);
                    IsApproved = Convert.ToInt32(Conversion.Val(string.Concat(mDataReader11["IsApproved"])));

                    FilledPost = Convert.ToInt32(Conversion.Val(string.Concat(mDataReader11["FilledPost"])));
                    // DateofLastfilled keeps null for a vacancy that has never been filled,
                    // instead of throwing as the DatePosted conversion would.
                    if (mDataReader11["DateofLastfilled"] == DBNull.Value)
                    {
                        DateofLastfilled = null;
                    }
                    else
                    {
                        DateofLastfilled = Convert.ToDateTime(mDataReader11["DateofLastfilled"]);
                    }

                    DesigID = Convert.ToInt32(Conversion.Val(string.Concat(mDataReader11["DesigID"])));
                    DesigName = Convert.ToString(mDataReader11["DesigName"]);

                    JobCode = Convert.ToString(mDataReader11["JobCode"]);
                    JobDept = Convert.ToString(mDataReader11["JobDept"]);
                    JobArea = Convert.ToString(mDataReader11["JobArea"]);
                    CurrJobStength = Convert.ToInt32(Conversion.Val(string.Concat(mDataReader11["CurrJobStength"])));
                    ReqComment = Convert.ToString(mDataReader11["ReqComment"]);
                    ReqNature = Convert.ToByte(Conversion.Val(string.Concat(mDataReader11["ReqNature"])));
                    VacNature = Convert.ToByte(Conversion.Val(string.Concat(mDataReader11["VacNature"])));
                    VacRemark = Convert.ToString(mDataReader11["VacRemark"]);
                    ReportEmp_code = Convert.ToInt32(Conversion.Val(string.Concat(mDataReader11["ReportEmp_code"])));
                    ReportEmp_Name = Convert.ToString(mDataReader11["ReportEmp_name"]);
                    ReqDirectReportNo = Convert.ToInt32(Conversion.Val(string.Concat(mDataReader11["ReqDirectReportNo"])));

                    VacAddQuli = Convert.ToString(mDataReader11["VacAddQuli"]);
                    VacSpecificQuli = Convert.ToString(mDataReader11["VacSpecificQuli"]);
                    JobSalary = Convert.ToString(mDataReader11["JobSalary"]);
                    VacFillDays = Convert.ToString(mDataReader11["VacFillDays"]);
                    VacResp = Convert.ToString(mDataReader11["VacResp"]);
                    ISPCReq = Convert.ToByte(Conversion.Val(string.Concat(mDataReader11["ISPCReq"])));
                    IsDeskAvailable = Convert.ToByte(Conversion.Val(string.Concat(mDataReader11["IsDeskAvailable"])));
                    IsPhoneReq = Convert.ToByte(Conversion.Val(string.Concat(mDataReader11["IsPhoneReq"])));

                    IsEditable = Convert.ToString(mDataReader11["IsEditable"]);

                    GroupId = Convert.ToInt32(Conversion.Val(string.Concat(mDataReader11["GroupId"])));
                    UnitId = Convert.ToInt32(Conversion.Val(string.Concat(mDataReader11["UnitId"])));
                    CategoryId = Convert.ToInt32(Conversion.Val(string.Concat(mDataReader11["CategoryId"])));
                    DivisionId = Convert.ToInt32(Conversion.Val(string.Concat(mDataReader11["DivisionId"])));
                    gr_code = Convert.ToString(mDataReader11["gr_code"]);
                    Br_code = Convert.ToString(mDataReader11["Br_code"]);
                    EmpDept = Convert.ToString(mDataReader11["Dept"]);
                    SubmitToHod = Convert.ToByte(Conversion.Val(string.Concat(mDataReader11["SubmitToHod"])));

                    // ReplaceEmp_code stays null when there is no replaced employee, unlike the
                    // other codes, which become 0 through the Val pattern.
                    if (mDataReader11["ReplaceEmp_code"] != DBNull.Value)
                    {
                        ReplaceEmp_code = Convert.ToInt32(Conversion.Val(string.Concat(mDataReader11["ReplaceEmp_code"])));
                    }
                    else
                    {
                        ReplaceEmp_code = null;
                    }
                    // Convert.ToString gives an empty string for DBNull, so a vacancy with no
                    // replaced employee gets "" here.
                    ReplaceEmp_Name = Convert.ToString(mDataReader11["ReplaceEmp_name"]);
                    // HRemp_name is only assigned when an HR employee name exists. For example,
                    // name N with code H01 gives "N - H01". Otherwise the field keeps its previous
                    // value.
                    if (Convert.ToString(mDataReader11["HRemp_name"]).Trim() != string.Empty)
                    {
                        HRemp_name = Convert.ToString(mDataReader11["HRemp_name"]) + " - " + Convert.ToString(mDataReader11["HRemp_t_code"]);
                    }

                    // BudgetId, BudgetDate, ReqExpMonth and ReqExpYears are assigned only for
                    // non-null columns; otherwise they keep their previous values. The two
                    // experience columns are converted directly, without Val.
                    if (mDataReader11["BudgetId"] != DBNull.Value) { BudgetId = Convert.ToInt32(Conversion.Val(string.Concat(mDataReader11["BudgetId"]))); }
                    if (mDataReader11["BudgetDate"] != DBNull.Value) { BudgetDate = Convert.ToDateTime(mDataReader11["BudgetDate"]); }

                    if (mDataReader11["ReqExpMonth"] != DBNull.Value) { ReqExpMonth = Convert.ToInt32(mDataReader11["ReqExpMonth"]); }
                    if (mDataReader11["ReqExpYears"] != DBNull.Value) { ReqExpYears = Convert.ToInt32(mDataReader11["ReqExpYears"]); }

                    VacancyStatusRemark = Convert.ToString(mDataReader11["VacancyStatusRemark"]);

                    VacancyDoc1 = Convert.ToString(mDataReader11["VacancyDoc1"]);
                    VacancyDoc2 = Convert.ToString(mDataReader11["VacancyDoc2"]);
                    VacancyDoc3 = Convert.ToString(mDataReader11["VacancyDoc3"]);
                    VacancyDoc4 = Convert.ToString(mDataReader11["VacancyDoc4"]);
                    VacancyDoc5 = Convert.ToString(mDataReader11["VacancyDoc5"]);

                    CompId = Convert.ToInt32(Conversion.Val(string.Concat(mDataReader11["CompId"])));
                    CompName = Convert.ToString(mDataReader11["Com_Name"]);
                    CompCode = Convert.ToString(mDataReader11["CompCode"]);
                    CanHireType = Convert.ToByte(Conversion.Val(string.Concat(mDataReader11["CanHireType"])));
                    IsDesktop = Convert.ToByte(Conversion.Val(string.Concat(mDataReader11["IsDesktop"])));
                    IsLandline = Convert.ToByte(Conversion.Val(string.Concat(mDataReader11["IsLandline"])));

                    JD_ID = Convert.ToInt32(Conversion.Val(string.Concat(mDataReader11["JD_ID"])));
                    VacancyJDName = Convert.ToString(mDataReader11["JDName"]);
                    AppliedByExistingEmp = Convert.ToByte(Conversion.Val(string.Concat(mDataReader11["AppliedByExistingEmp"])));

                    // These columns are already 0 rather than null because of the CASE expressions
                    // in the query.
                    AppliedCandidateCount = Convert.ToInt32(Conversion.Val(string.Concat(mDataReader11["AppliedCandidateCount"])));
                    SortListedCandidateByHR = Convert.ToInt32(Conversion.Val(string.Concat(mDataReader11["SortListedCandidateByHR"])));
                    SortListedCandidateByReq = Convert.ToInt32(Conversion.Val(string.Concat(mDataReader11["SortListedCandidateByReq"])));
                    selectedCandiadte = Convert.ToInt32(Conversion.Val(string.Concat(mDataReader11["selectedCandiadte"])));
                    JoinedCandidate = Convert.ToInt32(Conversion.Val(string.Concat(mDataReader11["JoinedCandidate"])));
                }
                // Closes the reader on the normal path; the finally block covers the exception
                // path.
                mDataReader11.Close();
            }
            catch (Exception e1)
            {
                // The exception is kept in the ex field rather than rethrown, so fields read
                // before the failure keep their new values.
                ex = e1;
            }
            finally
            {
                // The reader is null if ExecReader itself failed, and already closed after a
                // normal run, so both cases are checked before closing.
                if (mDataReader11 != null)
                {
                    if (!mDataReader11.IsClosed)
                        mDataReader11.Close();
                }
            }
        }

        /// <summary>
        /// Points mSqlDataSource1 at a vacancy list, newest first. The list can be limited to one
        /// requester (when mEmpCode is non-zero), an approval state, an open or closed status, the
        /// caller's mFilterCond text and a configured posting-date cut-off.
        /// </summary>
        public void FillVacancyMaster(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource1, int mEmpCode, string mReportType, string mVacancyStatus,string mFilterCond)
        {
            string Date90Days = "";
            HRUserSetup.PayslipUserSetUp objPaySetUp = new HRUserSetup.PayslipUserSetUp();
            // Reads the configured recruitment date cut-off; an empty string means no date
            // condition is added.
            Date90Days = objPaySetUp.getWebDataFilter("RecruitmentWebDataFilter", "RecruitmentDtFilter");
            

            sb = new StringBuilder();

            // The whole query is wrapped in a derived table t, so the ORDER BY at the end sorts
            // the wrapped result.
            sb.Append(" select * from ( ");
            sb.Append(" Select DatePosted, AprDt, NoPost");
            sb.Append(" ,Location, JobHead, JobDesc, ");

            // Builds the ExpYear text with each database's concatenation syntax. With SQL Server,
            // 2 years and 3 months give "2 Year(s) 3 Month(s)", 0 years and 6 months give " 6
            // Month(s)" with a leading space, and both zero give "". An unlisted database type
            // appends no ExpYear.
            switch (WebConnection.SpineGlobal.GDatabaseType)
            {
                case (int)WebConnection.SpineGlobal.DatabaseType.MsAccess:
                    sb.Append(" CASE when ReqExpYears <> 0 THEN to_char(ReqExpYears ) || ' Year(s)' ELSE '' END || ");
                    sb.Append(" CASE when ReqExpMonth <> 0 THEN ' '|| to_char(ReqExpMonth ) || ' Month(s)' ELSE '' END as ExpYear , ");
                    break;
                case (int)WebConnection.SpineGlobal.DatabaseType.Sql:
                    sb.Append(" CASE when ReqExpYears <> 0 THEN CAST(ReqExpYears AS nvarchar) + ' Year(s)' ELSE '' END + CASE ");
                    sb.Append(" when ReqExpMonth <> 0 THEN ' '+ CAST(ReqExpMonth AS nvarchar) + ' Month(s)' ELSE '' END ExpYear , ");
                    break;
                case (int)WebConnection.SpineGlobal.DatabaseType.MySql:
                    sb.Append(" concat( CASE when ReqExpYears <> 0 THEN CONCAT(ReqExpYears , ' Year(s) ' ) ELSE '' END  , ");
                    sb.Append(" CASE when ReqExpMonth <> 0 THEN CONCAT(ReqExpMonth , ' Month(s) ' ) ELSE '' END ) ExpYear , "); break;

            }

            sb.Append(" EmpInfo.Emp_name, VisibleOnDesk, DesigMaster.DesigName, ");

            sb.Append(" ReqEmp_code,VacancyId,VacancyMaster.DesigID , VacancyMaster.Remark, ");
            sb.Append(" Apr_remark, IsApproved ,VacancyStatus, SubmitToHod, empinfo.emp_t_code, ");
            sb.Append(" emp_CodeHR, HREmpInfo.Emp_name Emp_NameHR, ");
            sb.Append(" HREmpInfo.emp_t_code Emp_T_CodeHR, HRAssignDate , VacancyMaster.JobCode  ");
            sb.Append(" ,VacancyMaster.VacFillDays, VacancyMaster.AppliedByExistingEmp ");
            sb.Append(" ,ReqExpMonth, ReqExpYears ");
            // On SQL Server, CONCAT(2,'.',3) gives '2.3', which is cast to the float 2.3. The
            // MsAccess branch leaves the value as text, and MySql adds no TotExp column.
            switch (WebConnection.SpineGlobal.GDatabaseType)
            {
                case (int)WebConnection.SpineGlobal.DatabaseType.Sql:
                    sb.Append(" ,CAST(CONCAT(ReqExpYears,'.',ReqExpMonth) as float) as TotExp ");
                    break;
                case (int)WebConnection.SpineGlobal.DatabaseType.MsAccess:
                    sb.Append(" ,(ReqExpYears ||'.'|| ReqExpMonth) as TotExp ");
                    break;
            }

            sb.Append(" from VacancyMaster INNER JOIN EmpInfo ");
            sb.Append(" ON VacancyMaster.ReqEmp_code = EmpInfo.emp_code INNER JOIN DesigMaster ");
            sb.Append(" ON VacancyMaster.DesigId = DesigMaster.DesigId LEFT JOIN EmpInfo HREmpInfo ");
            sb.Append(" ON VacancyMaster.emp_CodeHR = HREmpInfo.emp_code ");
            // WHERE 1=1 lets each optional condition that follows begin with "and".
            sb.Append(" WHERE 1=1 ");

            // Parameters are cleared before the conditions are appended, so their order follows
            // the placeholders: @emp_code first when present, then @FilterFromDate.
            mSqlDataSource1.SelectParameters.Clear();
            if (mEmpCode != 0)
            {
                sb.Append(" and VacancyMaster.ReqEmp_code= ? ");
                mSqlDataSource1.SelectParameters.Add("@emp_code", System.TypeCode.Int32, mEmpCode.ToString());
            }
            // "In process", "Approved" and "Rejected" map to IsApproved 0, 1 and 2. Any other
            // value adds no approval condition.
            if (mReportType == "In process")
            {
                sb.Append(" and IsApproved=0");
            }
            else if (mReportType == "Approved")
            {
                sb.Append(" and IsApproved=1");
            }
            else if (mReportType == "Rejected")
            {
                sb.Append(" and IsApproved=2");
            }

            // "Open" maps to VacancyStatus 0 and "Closed" to 1. Any other value lists both.
            if (mVacancyStatus == "Open")
            {
                sb.Append(" and VacancyStatus=0 ");
            }
            else if (mVacancyStatus == "Closed")
            {
                sb.Append(" and VacancyStatus=1 ");
            }
            // mFilterCond is appended as given and has no parameters of its own. Because binding
            // is by position, a ? inside it would take the value meant for @FilterFromDate.
            sb.Append(mFilterCond);

            if (Date90Days != "")
            {
                sb.Append(" And DatePosted >= ? ");
                // The cut-off string is passed as a Date-typed parameter and bound to the
                // preceding "DatePosted >= ?".
                mSqlDataSource1.SelectParameters.Add("@FilterFromDate", DbType.Date, Date90Days);

            }
            // The alias empinfo here refers to the requester join, EmpInfo, inside the derived
            // table.
            sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo")); // Code given for Employee Checker

            // Closes the derived table before the ordering is applied.
            sb.Append(" )t ");
            sb.Append(" order by DatePosted desc ");

            mSqlDataSource1.SelectCommand = sb.ToString();
            // The data source uses the OleDb provider and the class's mProvider connection string
            // before objDB.GetSqlDataSource receives it.
            mSqlDataSource1.ProviderName = "System.Data.OleDb";
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }

        /// <summary>
        /// Lists vacancies that appear in WorkFlow_Log for the Recruitment module, optionally only
        /// those logged for one approver (when mApprEmp_Code is non-zero). The result is filtered
        /// by the log's action state, vacancy status, mFilterCond and the date cut-off. This method
        /// adds no employee-checker condition.
        /// </summary>
        public void FillVacancyMasterAdminList(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource1, int mApprEmp_Code, string mReportType, string mVacancyStatus,string mFilterCond)
        {
            string Date90Days = "";
            HRUserSetup.PayslipUserSetUp objPaySetUp = new HRUserSetup.PayslipUserSetUp();
            Date90Days = objPaySetUp.getWebDataFilter("RecruitmentWebDataFilter", "RecruitmentDtFilter");

            sb = new StringBuilder();

            sb.Append(" Select DatePosted, AprDt, NoPost");
            sb.Append(" ,Location, JobHead, JobDesc, ");

            switch (WebConnection.SpineGlobal.GDatabaseType)
            {
                case (int)WebConnection.SpineGlobal.DatabaseType.MsAccess:
                    sb.Append(" CASE when ReqExpYears <> 0 THEN to_char(ReqExpYears ) || ' Year(s)' ELSE '' END || ");
                    sb.Append(" CASE when ReqExpMonth <> 0 THEN ' '|| to_char(ReqExpMonth ) || ' Month(s)' ELSE '' END as ExpYear , ");
                    break;
                case (int)WebConnection.SpineGlobal.DatabaseType.Sql:
                    sb.Append(" CASE WHEN ReqExpYears <> 0 THEN CAST(ReqExpYears AS nvarchar) + ' Year(s)' ELSE '' END + CASE ");
                    sb.Append(" WHEN ReqExpMonth <> 0 THEN ' '+ CAST(ReqExpMonth AS nvarchar) + ' Month(s)' ELSE '' END ExpYear , ");
                    break;
                case (int)WebConnection.SpineGlobal.DatabaseType.MySql:
                    sb.Append(" CONCAT( CASE WHEN ReqExpYears <> 0 THEN CONCAT(ReqExpYears , ' Year(s) ' ) ELSE '' END  , ");
                    sb.Append(" CASE WHEN ReqExpMonth <> 0 THEN CONCAT(ReqExpMonth , ' Month(s) ' ) ELSE '' END ) ExpYear , "); break;

            }

            sb.Append(" EmpInfo.Emp_name, VisibleOnDesk, DesigMaster.DesigName, ");

            sb.Append(" ReqEmp_code,VacancyId,VacancyMaster.DesigID , VacancyMaster.Remark, ");
            sb.Append(" Apr_remark, Action_ID ,VacancyStatus, SubmitToHod , VacancyMaster.JobCode ");
            sb.Append(" , VacancyMaster.VacFillDays, VacancyMaster.AppliedByExistingEmp ");
            sb.Append(" ,ReqExpYears, ReqExpMonth ");

            switch (WebConnection.SpineGlobal.GDatabaseType)
            {
                case (int)WebConnection.SpineGlobal.DatabaseType.Sql:
                    sb.Append(" ,CAST(CONCAT(ReqExpYears,'.',ReqExpMonth) as float) as TotExp ");
                    break;
                case (int)WebConnection.SpineGlobal.DatabaseType.MsAccess:
                    sb.Append(" ,(ReqExpYears ||'.'|| ReqExpMonth) as TotExp ");
                    break;
            }
            // The comma joins, with their conditions in the WHERE clause, behave as inner joins.
            // Each matching WorkFlow_Log row produces a result row, so a vacancy with several
            // matching log entries appears once per entry.
            sb.Append(" from VacancyMaster, EmpInfo, DesigMaster, WorkFlow_Log ");
            sb.Append(" Where VacancyMaster.ReqEmp_code=EmpInfo.emp_code ");
            sb.Append(" And VacancyMaster.DesigId = DesigMaster.DesigId ");
            sb.Append(" And WorkFlow_Log.App_ID = VacancyMaster.VacancyId ");
            // The first placeholder receives the Recruitment module id, added first in the
            // parameter list below.
            sb.Append(" And WorkFlow_Log.WorkModule_ID = ? ");

            if (mApprEmp_Code != 0)
            {
                sb.Append(" And WorkFlow_Log.Apr_Emp_Code = ? ");
            }

            // The log's Action_ID codes differ from the IsApproved codes used by
            // FillVacancyMaster: 0 is in process, 2 approved and 3 rejected. Any other value adds
            // no condition.
            if (mReportType == "In process") //In process
            {
                sb.Append(" and WorkFlow_Log.Action_ID = 0");
            }
            else if (mReportType == "Approved") // Approved
            {
                sb.Append(" and WorkFlow_Log.Action_ID = 2");
            }
            else if (mReportType == "Rejected") // Rejected
            {
                sb.Append(" and WorkFlow_Log.Action_ID = 3");
            }

            if (mVacancyStatus == "Open")
            {
                sb.Append(" and VacancyStatus=0 ");
            }
            else if (mVacancyStatus == "Closed")
            {
                sb.Append(" and VacancyStatus=1 ");
            }
            // Appended as given, after the status condition and before the date placeholder.
            sb.Append(mFilterCond);

            if (Date90Days != "")
            {
                sb.Append(" And DatePosted >= ? ");

            }

            sb.Append(" order by DatePosted desc ");


            // Parameters are added after the SQL is built, but in placeholder order: module,
            // approver when non-zero, then date when set. Reordering the appends above requires
            // the same change here.
            mSqlDataSource1.SelectParameters.Clear();
            mSqlDataSource1.SelectParameters.Add("@WorkModule_ID", DbType.Int32, Convert.ToString((int)SpineWorkFlow.WorkFlowRules.Modules.Recruitment));

            if (mApprEmp_Code != 0)
            {
                mSqlDataSource1.SelectParameters.Add("@Apr_Emp_Code", System.TypeCode.Int32, mApprEmp_Code.ToString());
            }
            if (Date90Days != "")
                mSqlDataSource1.SelectParameters.Add("@FilterFromDate", DbType.Date, Date90Days);

            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = "System.Data.OleDb";
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }

        /// <summary>
        /// Static version that builds a vacancy list with recruiter columns, newest first. Colpos
        /// is reset to 0, and mProvider serves both to create the database object and as the
        /// connection string.
        /// </summary>
        public static void FillVacancylist(ref int Colpos, ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource1, string mProvider, string mEmpCode, string mViewFor, bool IsVacancyLstReport, string mHREmpCode)
        {
            SpineDBCommon.Interface.IDatabase objDB = null;
            // A static method cannot use the instance objDB, so a database object is created from
            // the provider string.
            objDB = (SpineDBCommon.Interface.IDatabase)SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider);
            Colpos = 0;

            // The Page instance is used only to reach Session for the restriction filters further
            // down.
            System.Web.UI.Page objPage = new System.Web.UI.Page();
            StringBuilder sb = new StringBuilder();

            // VacancyId is returned as Vacancy_Id, so anything binding to this list must use that
            // name.
            sb.Append(" Select JobHead, VacancyId as Vacancy_Id, JobCode, DatePosted, NoPost, ");

            // The experience column is named TotalExp under MsAccess but 'Total Exp.' under SQL
            // Server and MySql. Binding by column name therefore sees a different name depending
            // on the database type.
            switch (WebConnection.SpineGlobal.GDatabaseType)
            {

                case (int)WebConnection.SpineGlobal.DatabaseType.MsAccess:
                    sb.Append(" CASE when ReqExpYears <> 0 THEN to_char(ReqExpYears ) || ' Year(s)' ELSE '' END || ");
                    sb.Append(" CASE when ReqExpMonth <> 0 THEN ' '|| to_char(ReqExpMonth ) || ' Month(s)' ELSE '' END as TotalExp , ");
                    break;
                case (int)WebConnection.SpineGlobal.DatabaseType.Sql:
                    sb.Append(" CASE when ReqExpYears <> 0 THEN CAST(ReqExpYears AS nvarchar) + ' Year(s)' ELSE '' END + CASE ");
                    sb.Append(" when ReqExpMonth <> 0 THEN ' '+ CAST(ReqExpMonth AS nvarchar) + ' Month(s)' ELSE '' END 'Total Exp.' , ");
                    break;
                case (int)WebConnection.SpineGlobal.DatabaseType.MySql:
                    sb.Append(" concat( CASE when ReqExpYears <> 0 THEN CONCAT(ReqExpYears , ' Year(s) ' ) ELSE '' END  , ");
                    sb.Append(" CASE when ReqExpMonth <> 0 THEN CONCAT(ReqExpMonth , ' Month(s) ' ) ELSE '' END ) 'Total Exp.' , "); break;

            }
            sb.Append(" Location, DesigMaster.DesigName,VisibleOnDesk, ");
            sb.Append(" HRempinfo.emp_name Recruiter, HRempinfo.emp_t_code RecruiterCode ");

            sb.Append(" from VacancyMaster INNER JOIN EmpInfo ");
            sb.Append(" ON VacancyMaster.ReqEmp_code=EmpInfo.emp_code INNER JOIN DesigMaster");
            sb.Append(" ON VacancyMaster.DesigId = DesigMaster.DesigId ");
            sb.Append(" LEFT JOIN empinfo HRempinfo ");
            sb.Append(" ON VacancyMaster.emp_CodeHR = HRempinfo.emp_code ");
            sb.Append(" Where 1=1 ");



            // Any mViewFor other than "Report" limits the list to open vacancies (VacancyStatus
            // 0).
            if (mViewFor != "Report")
            {
                sb.Append(" And VacancyMaster.VacancyStatus=0");
            }

            mSqlDataSource1.SelectParameters.Clear();
            // An empty mEmpCode lists every requester. Otherwise the string is bound as an Int32
            // parameter to this placeholder.
            if (mEmpCode != "")
            {
                sb.Append(" And VacancyMaster.ReqEmp_code=? ");
                mSqlDataSource1.SelectParameters.Add("@ReqEmp_code", System.TypeCode.Int32, mEmpCode);
            }

            // Outside the vacancy list report, only approved vacancies (IsApproved 1) are listed.
            if (IsVacancyLstReport == false)
            {
                sb.Append(" And VacancyMaster.IsApproved=1 ");
            }

            // Both "0" and "" mean no recruiter condition. When both employee conditions apply,
            // @ReqEmp_code is added before @HREmpCode, matching their placeholders.
            if (!(mHREmpCode == "0" || mHREmpCode == ""))
            {
                sb.Append( " And VacancyMaster.Emp_CodeHR=? ");
                mSqlDataSource1.SelectParameters.Add("@HREmpCode", System.TypeCode.Int32, mHREmpCode);
            }

            //---------------Session Check
            if (isEmployee == 0)
            {
                // The restriction clauses are added only when isEmployee is 0 and both session
                // values are present; each is joined with And.
                if (objPage.Session["RestrictALL"] != null && objPage.Session["AllowALL"] != null)
                {
                    sb.Append(" And ");
                    // The br_code replacement must come first, so "empinfo.br_code = 'B1'" becomes
                    // "VacancyMaster.Location = 'B1'" rather than "VacancyMaster.br_code". Any
                    // remaining prefix is then remapped, so "empinfo.gr_code" becomes
                    // "VacancyMaster.gr_code". String.Replace is case-sensitive, so
                    // "EmpInfo.br_code" is left untouched.
                    sb.Append(Convert.ToString(objPage.Session["RestrictALL"]).Replace("empinfo.br_code", "VacancyMaster.Location").Replace("empinfo", "VacancyMaster"));
                    sb.Append(" And ");
                    sb.Append(Convert.ToString(objPage.Session["AllowALL"]).Replace("empinfo.br_code", "VacancyMaster.Location").Replace("empinfo", "VacancyMaster"));
                }
            }
            //-----------------End Session Check------
            sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo")); // Code given for Employee Checker  

            // The ORDER BY comes after every condition, including the employee-checker text, so it
            // ends the statement.
            sb.Append(" order by DatePosted desc ");

            // The data source is configured the same way as in the instance methods, except that
            // the connection string is the mProvider parameter.
            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = "System.Data.OleDb";
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }

       

    }


}
