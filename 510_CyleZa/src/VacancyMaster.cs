using System;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Web.UI.WebControls;
using System.Web.UI;
using WebConnection;
using SpineDBCommon.Interface;
using SpineDBCommon;
using SpineDBCommon.Factory;
using SpineCommon;

namespace CyleZa
{
    public partial class VacancyMaster
    {
        private OleDbConnection mCon;
        private OleDbCommand mCmd1;
        private StringBuilder sb;
        private SpineWorkFlow.WorkFlowRules objWorkflow = null;
        private BridaFen.EmpInfo objEmpInfo = null;
        private string mStr = "";
        public Exception ex = null;
        private string mProvider = "";
        private IDatabase objDB = null;
        /// <summary>
        /// This field is public and mutable, with no default other than false.
        /// </summary>
        public Boolean ReqByHOD = false;
        /// <summary>
        /// Constructor for VacancyMaster
        /// </summary>
        /// <param name="mProvider"></param>
        public VacancyMaster(string mProvider)
        {
            this.mProvider = mProvider;
            // objDB is created once from the provider string, and every query in this class goes
            // through it.
            objDB = SpineDatabaseFactory.CreateFactory(this.mProvider);
        }
        /// <summary>
        /// Gets or sets a value of vacancy id.
        /// </summary>
        public Int32 VacancyId { get; set; }
        /// <summary>
        /// Gets or sets a value of date posted.
        /// </summary>
        public DateTime DatePosted { get; set; }
        /// <summary>
        /// Gets or sets a value of number of posts.
        /// </summary>
        public int NoPost { get; set; }
        /// <summary>
        /// Gets or sets a value of location.
        /// </summary>
        public string Location { get; set; }
        /// <summary>
        /// Gets or sets a value of qualification.
        /// </summary>
        public string Quali { get; set; }
        /// <summary>
        /// Gets or sets a value of job head.
        /// </summary>
        public string JobHead { get; set; }
        /// <summary>
        /// Gets or sets a value of job desc.
        /// </summary>
        public string JobDesc { get; set; }
        /// <summary>
        /// Gets or sets a value of experience year.
        /// </summary>
        public int ExpYear { get; set; }
        /// <summary>
        /// Gets or sets a value of skills.
        /// </summary>
        public string Skills { get; set; }
        /// <summary>
        /// Gets or sets a value of request employee code.
        /// </summary>
        public Int32 ReqEmp_code { get; set; }
        /// <summary>
        /// Gets or sets a value of visible on desk.
        /// </summary>
        public byte VisibleOnDesk { get; set; }
        /// <summary>
        /// Gets or sets a value of filled post.
        /// </summary>
        public int FilledPost { get; set; }
        /// <summary>
        /// Gets or sets a value of date of last filled.
        /// </summary>
        public DateTime? DateofLastfilled { get; set; }
        /// <summary>
        /// Gets or sets a value of desig id.
        /// </summary>
        public Int32 DesigID { get; set; }
        /// <summary>
        /// Gets or sets a value of desig name.
        /// </summary>
        public string DesigName { get; set; }
        /// <summary>
        /// Gets or sets a value of remark.
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// Gets or sets a value of APR remark.
        /// </summary>
        public string Apr_remark { get; set; }
        /// <summary>
        /// Gets or sets a value of approve.
        /// </summary>
        public Int32? IsApproved { get; set; }
        /// <summary>
        /// Gets or sets a value of APR employee code.
        /// </summary>
        public Int32? Apr_emp_code { get; set; }
        /// <summary>
        /// Gets or sets a value of apr date.
        /// </summary>
        public DateTime? AprDt { get; set; }
        /// <summary>
        /// Gets or sets a value of vacancy type.
        /// </summary>
        public int VacancyType { get; set; }
        /// <summary>
        /// Gets or sets a value of comp id.
        /// </summary>
        public int CompId { get; set; }
        /// <summary>
        /// Gets or sets a value of comp name.
        /// </summary>
        public string CompName { get; set; }
        /// <summary>
        /// Gets or sets a value of comp code.
        /// </summary>
        public string CompCode { get; set; }
        /// <summary>
        /// Gets or sets a value of can hire type.
        /// </summary>
        public byte CanHireType { get; set; }
        /// <summary>
        /// Gets or sets a value of whether vacancy is approved or not.
        /// </summary>
        public Boolean isVacancyAppr { get; set; }
        /// <summary>
        /// Gets or sets a value of vacancy status.
        /// </summary>
        public int VacancyStatus { get; set; }
        /// <summary>
        /// Gets or sets a value of vacancy reason.
        /// </summary>
        public string VacancyReason { get; set; }
        /// <summary>
        /// Gets or sets a value of required experience month.
        /// </summary>
        public int ReqExpMonth { get; set; }
        /// <summary>
        /// Gets or sets a value of required experience years.
        /// </summary>
        public int ReqExpYears { get; set; }
        /// <summary>
        /// Gets or sets a value of applied by existing employee.
        /// </summary>
        public byte AppliedByExistingEmp { get; set; }
        /// <summary>
        /// Gets or sets a value of is employee.
        /// </summary>
        public static byte isEmployee { get; set; }
        /// <summary>
        /// Gets or sets a value of approval status.
        /// </summary>
        public string AppStatus { get; set; }
        /// <summary>
        /// Gets or sets a value of job code.
        /// </summary>
        public string JobCode { get; set; }
        /// <summary>
        /// Gets or sets a value of job function.
        /// </summary>
        public string JobFunc { get; set; }
        /// <summary>
        /// Gets or sets a value of job department.
        /// </summary>
        public string JobDept { get; set; }
        /// <summary>
        /// Gets or sets a value of job area.
        /// </summary>
        public string JobArea { get; set; }
        /// <summary>
        /// Gets or sets a value of current job strength.
        /// </summary>
        public int CurrJobStength { get; set; }
        /// <summary>
        /// Gets or sets a value of request comment.
        /// </summary>
        public string ReqComment { get; set; }
        /// <summary>
        /// Gets or sets a value of request nature.
        /// </summary>
        public byte ReqNature { get; set; }
        /// <summary>
        /// Gets or sets a value of vacancy nature.
        /// </summary>
        public byte VacNature { get; set; }
        /// <summary>
        /// Gets or sets a value of vacancy remark.
        /// </summary>
        public string VacRemark { get; set; }
        /// <summary>
        /// Gets or sets a value of report employee code.
        /// </summary>
        public Int32? ReportEmp_code { get; set; }
        /// <summary>
        /// Gets or sets a value of report employee name.
        /// </summary>
        public string ReportEmp_Name { get; set; }
        /// <summary>
        /// Gets or sets a value of request direct report.
        /// </summary>
        public Int32? ReqDirectReportNo { get; set; }
        /// <summary>
        /// Gets or sets a value of vacancy min qualification.
        /// </summary>
        public string VacMinQuli { get; set; }
        /// <summary>
        /// Gets or sets a value of vacancy add qualification 
        /// </summary>
        public string VacAddQuli { get; set; }
        /// <summary>
        /// Gets or sets a value of specific vacancy qualification.
        /// </summary>
        public string VacSpecificQuli { get; set; }
        /// <summary>
        /// Gets or sets a value of vacancy minimum exp.
        /// </summary>
        public string MinExp { get; set; }
        /// <summary>
        /// Gets or sets a value of vacancy job salary.
        /// </summary>
        public string JobSalary { get; set; }
        /// <summary>
        /// Gets or sets a value of vacancy fill days.
        /// </summary>
        public string VacFillDays { get; set; }
        /// <summary>
        /// Gets or sets a value of vacancy responsibility. 
        /// </summary>
        public string VacResp { get; set; }
        /// <summary>
        /// Gets or sets a value of ispc required.
        /// </summary>
        public byte ISPCReq { get; set; }
        /// <summary>
        /// Gets or sets a value of is desk available.
        /// </summary>
        public byte IsDeskAvailable { get; set; }
        /// <summary>
        /// Gets or sets a value of is desktop.
        /// </summary>
        public byte IsDesktop { get; set; }

        /// <summary>
        /// Gets or sets a value of is landline.
        /// </summary>
        public byte IsLandline { get; set; }
        /// <summary>
        /// Gets or sets a value of is phone required
        /// </summary>
        public byte IsPhoneReq { get; set; }
        /// <summary>
        /// Gets or sets a value of is editable.
        /// </summary>
        public string IsEditable { get; set; }
        /// <summary>
        /// Gets or sets a value of group id.
        /// </summary>
        public int? GroupId { get; set; }
        /// <summary>
        /// Gets or sets a value of unit id.
        /// </summary>
        public int? UnitId { get; set; }
        /// <summary>
        /// Gets or sets a value of category id.
        /// </summary>
        public int? CategoryId { get; set; }
        /// <summary>
        /// Gets or sets a value of division id.
        /// </summary>
        public int? DivisionId { get; set; }
        /// <summary>
        /// Gets or sets a value of gr code
        /// </summary>
        public string gr_code { get; set; }
        /// <summary>
        /// Gets or sets a value of br code.
        /// </summary>
        public string Br_code { get; set; }
        /// <summary>
        /// Gets or sets a value of emp dept.
        /// </summary>
        public string EmpDept { get; set; }
        /// <summary>
        /// Gets or sets a value of submit to hod.
        /// </summary>
        public byte SubmitToHod { get; set; }
        /// <summary>
        /// Gets or sets a value of replace employee code.
        /// </summary>
        public Int32? ReplaceEmp_code { get; set; }
        /// <summary>
        /// Gets or sets a value of replace employee name.
        /// </summary>
        public string ReplaceEmp_Name { get; set; }
        /// <summary>
        /// Gets or sets a value of HR employee name.
        /// </summary>
        public string HRemp_name { get; set; }
        /// <summary>
        /// Gets or sets a value of desig job desc desig id.
        /// </summary>
        public int DesigJobDesc_DesigId { get; set; }
        /// <summary>
        /// Gets or sets a value of job purpose.
        /// </summary>
        public string JobPurpose { get; set; }
        /// <summary>
        /// Gets or sets a value of imm report.
        /// </summary>
        public string ImmReport { get; set; }
        /// <summary>
        /// Gets or sets a value of next report.
        /// </summary>
        public string NextLevelReport { get; set; }
        /// <summary>
        /// Gets or sets a value of sub level report.
        /// </summary>
        public string subLevelReport { get; set; }
        /// <summary>
        /// Gets or sets a value of job responsibility.
        /// </summary>
        public string JobResp { get; set; }
        /// <summary>
        /// Gets or sets a value of job challenge.
        /// </summary>
        public string JobChallenge { get; set; }
        /// <summary>
        /// Gets or sets a value of deci expected.
        /// </summary>
        public string DeciExpected { get; set; }
        /// <summary>
        /// Gets or sets a value of reco expected.
        /// </summary>
        public string RecoExpected { get; set; }
        /// <summary>
        /// Gets or sets a value of job knowledge.
        /// </summary>
        public string jobKnow { get; set; }
        /// <summary>
        /// Gets or sets a value of job skills required.
        /// </summary>
        public string JobSkillsReq { get; set; }
        /// <summary>
        /// Gets or sets a value of job abilities.
        /// </summary>
        public string JobAbilities { get; set; }
        /// <summary>
        /// Gets or sets a value of job training requirements.
        /// </summary>
        public string jobTrainingReq { get; set; }

        public string DesigJobDesc_RecordMode { get; set; }
        public int BudgetId { get; set; }
        public DateTime BudgetDate { get; set; }
        public string BudgetRemark { get; set; }
        public int BudgetDesigId { get; set; }
        public string BudgetDesigName { get; set; }
        public int BudgetEmpCount { get; set; }
        public double BudgetAmt { get; set; }
        public string Budgetgr_code { get; set; }
        public string Budgetbr_code { get; set; }
        public string Budgetdept { get; set; }
        public int BudgetGroupId { get; set; }
        public int BudgetUnitId { get; set; }
        public int BudgetCategoryId { get; set; }
        public int BudgetDivisionId { get; set; }
        public string VacancyStatusRemark { get; set; }
        public string VacancyDoc1 { get; set; }
        public string VacancyDoc2 { get; set; }
        public string VacancyDoc3 { get; set; }
        public string VacancyDoc4 { get; set; }
        public string VacancyDoc5 { get; set; }

        public int JD_ID { get; set; }
        public string VacancyJDName { get; set; }

        public int JobRoleId { get; set; }
        public string JobRoleName { get; set; }
        public string JobRoleDesc { get; set; }

        public int JDId { get; set; }
        public string JDCode { get; set; }
        public string JDName { get; set; }
        public string JDDesc { get; set; }
        public string JDRoles_JobRoleId { get; set; }

        public int JobSkill_JobRoleId { get; set; }
        public int JobSkill_SkillId { get; set; }
        public string JobSkill_JobRoleName { get; set; }
        public string JobSkill_SkillName { get; set; }
        public int JobSkill_ExpInYrs { get; set; }
        public int JobSkill_ExpInMnth { get; set; }
        public byte JobSkill_Rating { get; set; }

        public int CandidateStatusID { get; set; }
        public string CandidateStatus { get; set; }

        public int CandidateSkills_CandidateID { get; set; }
        public int CandidateSkills_SkillId { get; set; }
        public int CandidateSkills_ExpYears { get; set; }
        public int CandidateSkills_ExpMonths { get; set; }
        public string CandidateSkills_Competency { get; set; }
        public string CandidateSkills_Docs { get; set; }
        public string CandidateSkills_Remarks { get; set; }
        public string CandidateSkills_CanName { get; set; }
        public string CandidateSkills_CanMiddleName { get; set; }
        public string CandidateSkills_CanLastName { get; set; }
        public string CandidateSkills_SkillName { get; set; }

        public int CandidateLang_CandidateID { get; set; }
        public int CandidateLang_Lang_ID { get; set; }
        public int CandidateLang_IsRead { get; set; }
        public string CandidateLang_ReadCompetency { get; set; }
        public int CandidateLang_IsWrite { get; set; }
        public string CandidateLang_WriteCompetency { get; set; }
        public int CandidateLang_IsSpeak { get; set; }
        public string CandidateLang_SpeakCompetency { get; set; }
        public string CandidateLang_Remarks { get; set; }
        public string CandidateLang_CanName { get; set; }
        public string CandidateLang_CanMiddleName { get; set; }
        public string CandidateLang_CanLastName { get; set; }
        public string CandidateLang_LangName { get; set; }
        public int AppliedCandidateCount { get; set; }
        public int SortListedCandidateByHR { get; set; }
        public int SortListedCandidateByReq { get; set; }
        public int selectedCandiadte { get; set; }
        public int JoinedCandidate { get; set; }
        /// <summary>
        /// Saving desig job description
        /// </summary>
        /// <returns>True/False</returns>
        public Boolean SaveDesigJobDesc()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // The mode is compared case-insensitively, so "Add", "ADD" and "add" all insert. A
                // null mode throws here, and the catch turns that into false. Any mode other than
                // add or edit leaves the command text empty.
                if (DesigJobDesc_RecordMode.ToLower() == "add")
                {
                    sb.Append("Insert into DesigJobDesc(JobPurpose, ImmReport, NextLevelReport, subLevelReport, ");
                    sb.Append(" JobResp, JobChallenge, DeciExpected, RecoExpected, jobKnow, JobSkillsReq, ");
                    sb.Append(" JobAbilities, jobTrainingReq, DesigId) ");
                    // OLE DB binds placeholders by position, not by name. The thirteen question
                    // marks here and in the update must follow the same order as the parameters
                    // added below, with DesigId last in both statements.
                    sb.Append(" Values(?, ?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ?, ?, ?, ");
                    sb.Append(" ?, ?, ?) ");
                }
                else if (DesigJobDesc_RecordMode.ToLower() == "edit")
                {
                    sb.Append("Update DesigJobDesc Set JobPurpose=?, ImmReport=?, NextLevelReport=?, subLevelReport=?, ");
                    sb.Append(" JobResp=?, JobChallenge=?, DeciExpected=?, RecoExpected=?, jobKnow=?, JobSkillsReq=?, ");
                    // In edit mode DesigId is the filter, not a changed column. The description is
                    // keyed by designation, so one designation has at most one row that an edit
                    // updates.
                    sb.Append(" JobAbilities=?, jobTrainingReq=? Where DesigId=? ");
                }
                mCmd1.CommandText = sb.ToString();
                // The command is shared and refilled, so the parameters are cleared to stop values
                // left over from an earlier call from shifting the positional binding.
                mCmd1.Parameters.Clear();

                // The names only serve the lookups by name below. Their order of addition is what
                // decides which placeholder each value fills.
                mCmd1.Parameters.Add("@JobPurpose", OleDbType.VarChar);
                mCmd1.Parameters.Add("@ImmReport", OleDbType.VarChar);
                mCmd1.Parameters.Add("@NextLevelReport", OleDbType.VarChar);
                mCmd1.Parameters.Add("@subLevelReport", OleDbType.VarChar);
                mCmd1.Parameters.Add("@JobResp", OleDbType.VarChar);
                mCmd1.Parameters.Add("@JobChallenge", OleDbType.VarChar);
                mCmd1.Parameters.Add("@DeciExpected", OleDbType.VarChar);
                mCmd1.Parameters.Add("@RecoExpected", OleDbType.VarChar);
                mCmd1.Parameters.Add("@jobKnow", OleDbType.VarChar);
                mCmd1.Parameters.Add("@JobSkillsReq", OleDbType.VarChar);
                mCmd1.Parameters.Add("@JobAbilities", OleDbType.VarChar);
                mCmd1.Parameters.Add("@jobTrainingReq", OleDbType.VarChar);
                mCmd1.Parameters.Add("@DesigId", OleDbType.Integer);
              
                mCmd1.Parameters["@JobPurpose"].Value = JobPurpose;
                mCmd1.Parameters["@ImmReport"].Value = ImmReport;
                mCmd1.Parameters["@NextLevelReport"].Value = NextLevelReport;
                mCmd1.Parameters["@subLevelReport"].Value = subLevelReport;
                mCmd1.Parameters["@JobResp"].Value = JobResp;
                mCmd1.Parameters["@JobChallenge"].Value = JobChallenge;
                mCmd1.Parameters["@DeciExpected"].Value = DeciExpected;
                mCmd1.Parameters["@RecoExpected"].Value = RecoExpected;
                mCmd1.Parameters["@jobKnow"].Value = jobKnow;
                mCmd1.Parameters["@JobSkillsReq"].Value = JobSkillsReq;
                mCmd1.Parameters["@JobAbilities"].Value = JobAbilities;
                mCmd1.Parameters["@jobTrainingReq"].Value = jobTrainingReq;
                // The designation id comes from DesigJobDesc_DesigId, not from DesigID, which the
                // other vacancy members use.
                mCmd1.Parameters["@DesigId"].Value = DesigJobDesc_DesigId; 
                
                // No row count is checked. An edit that matches no designation still returns true.
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                // Every error, including an unknown mode that leaves the command empty, is reduced
                // to false. The exception is not kept in the public ex field.
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// For getting desig job description details
        /// </summary>
        /// <param name="mDesigId"></param>
        /// <returns>Datatable</returns>
        public DataTable GetDesigJobDescDetails(int mDesigId)
        {
            DataTable dt = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append("Select DesigJobDesc.DesigId, DesigMaster.DesigName, JobPurpose, ImmReport, ");
                sb.Append(" NextLevelReport, subLevelReport, JobResp, JobChallenge, DeciExpected, ");
                sb.Append(" RecoExpected, jobKnow, JobSkillsReq, JobAbilities, jobTrainingReq ");
                sb.Append(" FROM DesigJobDesc, DesigMaster ");
                // This is an inner join, so a description whose designation is missing from
                // DesigMaster is not returned. An unknown id gives an empty table, while null is
                // kept for errors.
                sb.Append(" Where DesigJobDesc.DesigId = DesigMaster.DesigId And DesigJobDesc.DesigId = ? ");
                mCmd1.CommandText = sb.ToString();

                // Parameters are not cleared before this add, unlike the other methods. The
                // command comes from GetCommand, and the id is the only parameter the single
                // placeholder expects.
                mCmd1.Parameters.Add("@DesigId", OleDbType.Integer);
                mCmd1.Parameters["@DesigId"].Value = mDesigId;

                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception ex)
            {
                // Null, not an empty table, signals a failure, so callers must test for null
                // before reading rows.
                dt = null;
                return null;
            }
        }

        /// <summary>
        /// For getting desig job description list
        /// </summary>
        /// <param name="SqlDataSource1"></param>
        public void GetDesigJobDescList(ref SqlDataSource SqlDataSource1)
        {
            try
            {
                sb = new StringBuilder();
                sb.Append("Select DesigJobDesc.DesigId, DesigMaster.DesigName, JobPurpose, ImmReport, ");
                sb.Append(" NextLevelReport, subLevelReport, JobResp, JobChallenge, DeciExpected, ");
                sb.Append(" RecoExpected, jobKnow, JobSkillsReq, JobAbilities, jobTrainingReq ");
                // The list has no filter and no parameters, and uses the same inner join as the
                // details query.
                sb.Append(" FROM DesigJobDesc, DesigMaster Where DesigJobDesc.DesigId = DesigMaster.DesigId");

                // Old select parameters are cleared so none from an earlier binding are sent with
                // this parameterless query.
                SqlDataSource1.SelectParameters.Clear();
                SqlDataSource1.SelectCommand = sb.ToString();
                SqlDataSource1.ProviderName = "System.Data.OleDb";
                // mProvider is used here as the connection string. The same value is also passed
                // to the database factory in the constructor.
                SqlDataSource1.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref SqlDataSource1);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// For Deleting DesigJobDesc
        /// </summary>
        /// <param name="mDesigId"></param>
        /// <param name="mDelMsg"></param>
        /// <returns>True/False</returns>
        public Boolean deleteDesigJobDesc(int mDesigId, ref string mDelMsg)
        {
            try
            {
                DbDataReader dr = null;
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Remove(0, sb.Length);
                // Any row in VacancyMaster with this DesigId blocks the delete. Only the presence
                // of rows matters, so the selected column is never read.
                sb.Append("Select DesigId from VacancyMaster Where DesigId = ? ");
                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@DesigId", OleDbType.Integer);
                mCmd1.Parameters["@DesigId"].Value = mDesigId;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // The description is deleted only when no vacancy references the designation.
                // Otherwise mDelMsg explains the refusal and nothing is removed.
                if (!dr.HasRows)
                {
                    // The reader is closed before the delete runs on the same command. Closing it
                    // again further down is harmless on a closed reader.
                    dr.Close();
                    sb.Remove(0, sb.Length);
                    sb.Append("Delete from DesigJobDesc Where DesigId = ? ");
                    mCmd1.CommandText = sb.ToString();
                    // This reuses the parameter collection built for the check. The single DesigId
                    // value still matches the single placeholder in the delete.
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                else
                {
                    mDelMsg = "Record not deleted as it is referenced to another entry.";
                }
                dr.Close();
                // True means the checks and statements ran without an exception, not that a row
                // was removed. Callers must look at mDelMsg to tell a refused delete apart, and
                // mDelMsg is left untouched when the delete goes ahead.
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, including a failed reader or a failed delete, is reported only as
                // false, with no message set.
                return false;
            }
        }

        public bool checkDuplicateJobCode(ref string ErrorMsg)
        {
            try
            {
                ErrorMsg = string.Empty;
                bool res=false;
                // The job code is converted to upper case before the lookup. VacancyId is passed
                // with its column name, which lets the check tell the vacancy being edited apart
                // from others.
                if (DbCommon.CheckDuplicateRecord("vacancyMaster", "JobCode", SpineGlobal.ConvertUpperCase(JobCode), objDB, ref ErrorMsg, "VacancyId", VacancyId))
                {
                    // True means the code cannot be used. This covers a code that already exists
                    // and any error message that CheckDuplicateRecord returns through ErrorMsg.
                    ErrorMsg = "Job Code already exist. ";
                    res=true;
                }
                else if (ErrorMsg != string.Empty)
                {
                    // A non-empty message with no duplicate found still counts as a failed check,
                    // so that message is returned and res is set.
                    res=true;
                }
                return res;
            }
            catch (Exception)
            {
                // An exception returns false, the same result as a code that is free, so callers
                // must also check ErrorMsg to catch a failed validation.
                ErrorMsg = "Can not validate Job code";
                return false;
            }
        }
    }
}
