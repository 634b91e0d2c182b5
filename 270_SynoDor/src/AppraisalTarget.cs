/*
 * Builds and runs the SQL for employee goal targets. A target header lives in AppraisalTargetMast,
 * its goals in GoalMast and AppraisalMast, and dated achievement entries in GoalAchieveList. Grid
 * methods set a SqlDataSource's query, positional parameters, provider and connection, then pass
 * it to objDB.GetSqlDataSource; report methods return a DataTable or DataSet. saveAppraisalMast
 * writes the header, calls SaveAppraisalTrans to sync goals from mAppTransGrid inside one
 * transaction, then drives the workflow and sends notifications. The public properties are shared
 * state: callers fill them before saves, and FillAppraisalTargetMast and ShowGoalDetails fill them
 * from the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic;
using WebConnection;
using SpineCommon;
using SynoDor;
using SpineDBCommon;
using SpineDBCommon.Interface;
using SpineDBCommon.Factory;
namespace SynoDor
{

    public class AppraisalTarget
    {
        //Define all cmmon objects that are used is General Module
        #region Common Data Elements
        private OleDbCommand mCmd1;
        private OleDbConnection mCon;
        /// <summary>
        /// This one string does several jobs. It is the key passed to
        /// SpineDatabaseFactory.CreateFactory and the ConnectionString of every SqlDataSource
        /// configured here. It is also passed to DbCommon.GetMaxID and to the helper objects built
        /// in saveAppraisalMast and GetWorkFlowAppDetails, so all of them rely on it for connection
        /// details.
        /// </summary>
        private string mProvider = "";
        /// <summary>
        /// Most query methods replace this shared builder with a new instance before appending.
        /// saveAppraisalMast calls GetPMSCategory, GetMaxGoalPrintOrder and SaveAppraisalTrans, and
        /// each of those resets the field. A method must therefore finish with its own text before
        /// calling another query method.
        /// </summary>
        private StringBuilder sb = null;
        /// <summary>
        /// GetGoalHeadCategoryName, GetPMSCategory, CheckSelfAppraisalDone and
        /// ValidateAppraisalEntry share this reader. Each of them closes it in its finally block if
        /// it is still open.
        /// </summary>
        private DbDataReader mdr;


        //for taking dataadapter
        private OleDbDataAdapter da1;
        /// <summary>
        /// Holds the last table built by the report methods and is overwritten on every call.
        /// Several of them set it to null on failure, so use their return value rather than this
        /// field.
        /// </summary>
        private DataTable dt;
        //Workflow class object to access workflow methods
        private SpineWorkFlow.WorkFlowRules objWorkflow;


        /// <summary>
        /// Set in saveAppraisalMast. GetPMSSettings supplies DefaultWtgValue for new goals.
        /// GetPMSGoalsSett is called later on the same object, before its SendPMSGoal flags decide
        /// which email and SMS messages go out.
        /// </summary>
        private HRUserSetup.PayslipUserSetUp objUserSetUp = null;

        /// <summary>
        /// Only the parameterless constructor fills this, from the CompanyCode session value. The
        /// provider-string constructor leaves it empty.
        /// </summary>
        private string compcode = "";
        #endregion

        //Property Members
        #region Property
        private IDatabase objDB = null;

        #endregion

        /// <summary>
        /// Fields of table GoalMast 
        /// </summary>
        #region Table Fields

        public int GoalId { get; set; }
        public string GoalDef { get; set; }
        /// <summary>
        /// SaveAppraisalTrans writes GoalType 2 for every goal it saves. getGoalList reads template
        /// goals of type 0 and 1 and labels them KRA or KSA.
        /// </summary>
        public int GoalType { get; set; }
        public int PMSCategoryId { get; set; }

        /// <summary>
        /// Fields of table AppraisalMast 
        /// </summary>
        #region Table Fields
        public int AppId { get; set; }
        /// <summary>
        /// saveAppraisalMast and SaveAppraisalTrans write it to the header and to every goal row.
        /// GetWorkFlowAppDetails uses it to look up the period alias, and FillAppraisalTargetMast
        /// sets it from a stored header.
        /// </summary>
        public int PeriodId { get; set; }
        public Double? CompValue { get; set; }
        public int IsActive { get; set; }
        public int emp_code { get; set; }
        /// <summary>
        /// Nullable so that saveAppraisalMast can write NULL when no code is set.
        /// FillAppraisalTargetMast converts a NULL column through Conversion.Val, so after a fill
        /// this holds 0, not null.
        /// </summary>
        public int? hod_empCode { get; set; }
        /// <summary>
        /// SaveGoalAchieveList stores this as the EmpValue of one achievement entry.
        /// ShowGoalDetails fills it from AppraisalMast.empValue only when that column is not NULL.
        /// </summary>
        public Double empValue { get; set; }
        public DateTime? targetDt { get; set; }
        public string Remark { get; set; }
        public DateTime? Appr_Date { get; set; }
        /// <summary>
        /// DefaultValue is only metadata for designers and serializers and does not initialise the
        /// property. Appr_feedback therefore starts as null until it is assigned or ResetFields
        /// runs.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        public string Appr_feedback { get; set; }
        /// <summary>
        /// Key of the AppraisalTargetMast header. Only FillAppraisalTargetMast and ResetFields set
        /// it; saveAppraisalMast works from its own mTargetTransNo argument instead.
        /// </summary>
        public int TargetTransNo { get; set; }

        /// <summary>
        /// Fields of table AppraisalSubmit 
        /// </summary>
        /// 
        #region Table Fields
        public string submissionDt { get; set; }
        /// <summary>
        /// A value of 1 sends a save on to the workflow and notification steps; any other value
        /// just commits. A header saved with AppStatus R is stored with submitToHod 0 whatever this
        /// holds. submissionDt is kept as text: saveAppraisalMast stores an empty string as NULL
        /// and otherwise converts it to a date, and the notification steps convert it as well.
        /// </summary>
        public int submitToHod { get; set; }
        /// <summary>
        /// Holds a status letter. getAppraisal maps In Process to I, Approved to A, Rejected to R
        /// and Lapsed to L. saveAppraisalMast also accepts O and turns I, O, A, R and L into
        /// workflow stages 0 to 4.
        /// </summary>
        public string AppStatus { get; set; }
        /// <summary>
        /// saveAppraisalMast sets this to Y on each save that is not lapsed. The stored header is
        /// changed to N when its workflow completes.
        /// </summary>
        public string IsEditable { get; set; }
        /// <summary>
        /// ValidateAppraisalEntry sets this to a message when a grid goal already belongs to
        /// another target of the same period. It sets an empty string when the validation query
        /// throws.
        /// </summary>
        public string ErrMsg { get; set; }
        /// <summary>
        /// SaveAppraisalTrans and ValidateAppraisalEntry read this grid through fixed cell indexes
        /// and named controls such as lblGoalId, lblAppId and txtempValue. It must be assigned
        /// before a save that is not lapsed, or SaveAppraisalTrans throws and the save returns
        /// false.
        /// </summary>
        public GridView mAppTransGrid { get; set; }
        #endregion
        #endregion

        /// <summary>
        /// Fields of table GoalAchieveList 
        /// </summary>
        /// 
        #region Table Fields
        public int SrNo { get; set; }
        /// <summary>
        /// The AppId of the AppraisalMast goal that an achievement entry belongs to.
        /// SaveGoalAchieveList writes it; checkGoalAchieveList and GetGoalAchieveList look entries
        /// up by the same value.
        /// </summary>
        public int AppraisalAppId { get; set; }
        public string GARemark { get; set; }
        public DateTime CompDt { get; set; }
        public DateTime EntryDt { get; set; }
        public byte EntryType { get; set; }
        #endregion
        #endregion

        /// <summary>
        /// Fields for GoalMastLib
        /// </summary>
        /// 
        #region Table Fields
        public string GoalDesc { get; set; }
        /// <summary>
        /// Only ShowGoalDetails fills this, from GoalMast.WtgValue. Goals saved by
        /// SaveAppraisalTrans get the settings default instead of this property.
        /// </summary>
        public double WtgValue { get; set; }
        public string GoalCategoryName { get; set; }
        public string MeasureVal { get; set; }
        public string MeasureFreq { get; set; }

        /// <summary>
        /// Filled by ShowGoalDetails. SaveAppraisalTrans writes GoalMast.CompWtgValue from each
        /// row's txtWtgValue box instead of from this property.
        /// </summary>
        public double CompWtgValue { get; set; }
        #endregion
        /// <summary>
        /// Stored as text with each entry by SaveGoalAchieveList and returned by
        /// GetGoalAchieveList.
        /// </summary>
        public string GoalAchieveDoc { get; set; }

        /// <summary>
        /// When true, saveAppraisalMast skips reading Session["ModuleKey"] for the ESS key check
        /// and sends no WhatsApp messages. Email and SMS still follow the settings flags.
        /// </summary>
        public bool IsCallfromUtility = false;

        #region Default Constructor
        /// <summary>
        /// The same string selects the database implementation through the factory and is later
        /// used as the connection string for data sources and id lookups.
        /// </summary>
        public AppraisalTarget(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDatabaseFactory.CreateFactory(mProvider);
        }

        /// <summary>
        /// Reads Provider and CompanyCode from session through a throwaway Page, so it depends on
        /// the current request having session state. Convert.ToString turns an absent session entry
        /// into an empty string.
        /// </summary>
        public AppraisalTarget()
        {
            Page lPage = new Page();
            mProvider = Convert.ToString(lPage.Session["Provider"]);
            compcode = Convert.ToString(lPage.Session["CompanyCode"]);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider);
        }
        #endregion


        /// <summary>
        /// This procdure will fill the grid for given Emp Code
        /// </summary>
        /// <param name="mSqlDataSource1"></param>
        /// <param name="mEmp_Code"></param>
        /// 
        public void getAppraisal(ref SqlDataSource mSqlDataSource1, string reportType, string mEmp_Code)
        {
            // Binds one employee's target headers with their period alias, newest submission
            // first. Only the exact strings In Process, Approved, Rejected and Lapsed add a status
            // filter; any other reportType lists every status. Exceptions are stored in
            // GlobalFunctions.gException instead of being thrown.
            sb = new StringBuilder();
            try
            {
                sb.Append("SELECT empinfo.emp_code, TargetTransNo, AppraisalTargetMast.PeriodId, ");
                sb.Append(" empinfo.emp_t_code, empinfo.emp_name, PeriodAlias,");
                sb.Append(" submissionDt, submitToHod,  Remark, Appr_remark, AppStatus, IsEditable, ");
                sb.Append(" AppraisalTargetMast.Appr_Date, AppraisalTargetMast.hod_empCode ");
                sb.Append(" FROM AppraisalTargetMast, empinfo, AppraisalPeriod ");
                sb.Append(" where AppraisalTargetMast.PeriodId = AppraisalPeriod.PeriodId and");
                sb.Append(" empinfo.emp_code=AppraisalTargetMast.emp_code and AppraisalTargetMast.emp_code=? ");

                if (reportType == "In Process")
                {
                    sb.Append(" and AppStatus='I'");
                }
                else if (reportType == "Approved")
                {                                  
                    sb.Append(" and AppStatus='A'");
                }
                else if (reportType == "Rejected")
                {
                    sb.Append(" and AppStatus='R'");
                }
                else if (reportType == "Lapsed")
                {
                    sb.Append(" and AppStatus='L'");
                }
                // Periods whose IsActive is 4 are excluded, as they are in GetAdminSql and
                // GetNonRestrictedAppraisalTargetIds.
                sb.Append(" AND AppraisalPeriod.IsActive <> 4 ");
                sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                sb.Append(" order by submissionDt desc");
                mSqlDataSource1.SelectCommand = sb.ToString();
                mSqlDataSource1.SelectParameters.Clear();
                // Clearing first stops parameters from an earlier binding of the same data source
                // from shifting the positional values. The name is only a label, because each ?
                // binds by position.
                mSqlDataSource1.SelectParameters.Add("@emp_code", TypeCode.Int32, mEmp_Code);

                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception ex)
            {                     
                GlobalFunctions.gException = ex;
            }
        }


        /// <summary>
        /// This procdure will fill the grid for goal details date wise
        /// </summary>
        /// <param name="mSqlDataSource1"></param>
        /// <param name="mEmp_Code"></param>
        /// 
        public void getGoalList(ref SqlDataSource mSqlDataSource1, string mTargetTransNo, string mPeriodId, ref string mPeriodAlias, string mEmp_Code, ref string mMaxAppId, bool CallfromTarget = false, string EmpPmsCategoryId = "")
        {
            // Binds the goal grid for one employee and returns two values by reference: the period
            // label and the highest AppId in AppraisalMast. Without CallfromTarget it lists the
            // employee's own goals that are tied to a target. With CallfromTarget, a three-part
            // UNION adds goals assigned by HR or a manager and the period's template goals, each
            // tagged in a GoalFrom column. A blank mTargetTransNo, mPeriodId or EmpPmsCategoryId
            // drops that filter.
            SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();

            DbDataReader sdr = null;
            DbDataReader sdr2 = null;

            try
            {
                sb.Append(" SELECT GoalMast.GoalId, GoalDef, GoalDesc, AppId, empValue, AprValue, ");
                sb.Append(" CompValue, Appr_feedback, targetDt, IsActive, GoalMast.GoalCategoryId, GoalCategoryName , GoalMast.MeasureVal, GoalMast.MeasureFreq, ");
                sb.Append(" GoalLibId, GoalCode ");
                if (CallfromTarget)
                {
                    // These two columns exist only in the UNION form, so that the first SELECT has
                    // the same column count and order as the two parts that follow. A column added
                    // to one part must be added to all three.
                    sb.Append(",'Goal-Self' as GoalFrom,GoalType ");
                }
                sb.Append(" from GoalMast, AppraisalMast, GoalCategory where GoalMast.GoalId=AppraisalMast.GoalId ");
                sb.Append(" and GoalMast.GoalCategoryId=GoalCategory.GoalCategoryId and AppraisalMast.TargetTransNo IS NOT NULL ");
                // Parameters are added in the order their ? marks appear: employee, optional
                // target, optional period, then the employee, period, period and category values
                // of the UNION parts.
                sb.Append(" and AppraisalMast.emp_code=?");

                mSqlDataSource1.SelectParameters.Clear();
                mSqlDataSource1.SelectParameters.Add("@emp_code", TypeCode.Int32, mEmp_Code);
                if (mTargetTransNo != "")
                {
                    sb.Append(" and TargetTransNo=? ");
                    mSqlDataSource1.SelectParameters.Add("@TargetTransNo", TypeCode.Int32, mTargetTransNo);
                }
                if (mPeriodId != "")
                {
                    sb.Append(" and PeriodId=? ");
                    mSqlDataSource1.SelectParameters.Add("@PeriodId", TypeCode.Int32, mPeriodId);
                }
                if (CallfromTarget)
                {
                    sb.Append(" UNION ");
                    // The second part selects goals assigned to this employee that have no target
                    // header (TargetTransNo NULL) and GoalType 2. It keeps only goals whose
                    // PMSCategoryId matches the employee's own.
                    sb.Append(" SELECT GoalMast.GoalId, ");
                    // Goals marked ForHODOnly keep their rows but show Confidential instead of the
                    // definition and an empty description.
                    sb.Append(" CASE WHEN GoalMast.ForHODOnly = 1 Then 'Confidential' Else GoalDef end as GoalDef, ");
                    sb.Append(" CASE WHEN GoalMast.ForHODOnly = 1 Then '' Else GoalDesc end as GoalDesc, ");
                    sb.Append(" AppId, empValue, AprValue,  CompValue, Appr_feedback, targetDt, AppraisalMast.IsActive, ");
                    sb.Append(" GoalMast.GoalCategoryId, GoalCategoryName , GoalMast.MeasureVal, GoalMast.MeasureFreq,  GoalLibId, GoalCode,'Goal-HR/Manager' as GoalFrom ");
                    sb.Append(" ,GoalType ");
                    sb.Append(" FROM GoalMast ");
                    sb.Append(" INNER JOIN PMSCategory ON PMSCategory.PMSCategoryId = GoalMast.PMSCategoryId ");
                    sb.Append(" INNER JOIN GoalCategory ON GoalCategory.GoalCategoryId = GoalMast.GoalCategoryId ");
                    sb.Append(" INNER JOIN AppraisalMast ON AppraisalMast.GoalId = GoalMast.GoalId ");
                    sb.Append(" INNER JOIN AppraisalPeriod ON AppraisalMast.PeriodId = AppraisalPeriod.PeriodId ");
                    sb.Append(" INNER JOIN Empinfo ON AppraisalMast.emp_code = empinfo.emp_code And GoalMast.PMSCategoryId = empinfo.PMSCategoryId ");
                    sb.Append(" WHERE AppraisalMast.emp_code = ? ");
                    // A second copy of the employee code is needed because each ? consumes its own
                    // parameter.
                    mSqlDataSource1.SelectParameters.Add("@emp_code1", TypeCode.Int32, mEmp_Code);
                    sb.Append(" And AppraisalMast.TargetTransNo IS NULL And GoalMast.GoalType = 2 ");
                    if (mPeriodId != "")
                    {
                        sb.Append(" AND AppraisalMast.PeriodId = ? ");
                        mSqlDataSource1.SelectParameters.Add("@PeriodId1", TypeCode.Int32, mPeriodId);
                    }
                    sb.Append(" UNION ");
                    // The third part selects template goals stored under emp_code 0 with no target
                    // and GoalType 0 or 1. The CASE labels type 0 as KRA and type 1 as KSA.
                    sb.Append(" SELECT GoalMast.GoalId, ");
                    sb.Append(" CASE WHEN GoalMast.ForHODOnly = 1 Then 'Confidential' Else GoalDef end as GoalDef, ");
                    sb.Append(" CASE WHEN GoalMast.ForHODOnly = 1 Then '' Else GoalDesc end as GoalDesc, ");
                    sb.Append(" AppId, empValue, AprValue,  CompValue, Appr_feedback, targetDt, AppraisalMast.IsActive, ");
                    sb.Append(" GoalMast.GoalCategoryId, GoalCategoryName , GoalMast.MeasureVal, GoalMast.MeasureFreq,  GoalLibId, GoalCode, ");
                    sb.Append(" CASE WHEN GoalMast.GoalType = 0 THEN 'KRA' ELSE 'KSA' End as GoalFrom ");
                    sb.Append(" ,GoalType ");
                    sb.Append(" FROM AppraisalMast ");
                    sb.Append(" INNER JOIN GoalMast ON AppraisalMast.GoalId = GoalMast.GoalId ");
                    sb.Append(" INNER JOIN AppraisalPeriod ON AppraisalMast.PeriodId = AppraisalPeriod.PeriodId ");
                    sb.Append(" INNER JOIN GoalCategory ON GoalCategory.GoalCategoryId = GoalMast.GoalCategoryId ");
                    sb.Append(" WHERE AppraisalMast.emp_code = 0 ");
                    sb.Append(" AND AppraisalMast.TargetTransNo IS NULL ");
                    sb.Append(" AND GoalMast.GoalType IN (0, 1) ");

                    if (mPeriodId != "")
                    {
                        sb.Append(" AND AppraisalMast.PeriodId = ? ");
                        mSqlDataSource1.SelectParameters.Add("@PeriodId2", TypeCode.Int32, mPeriodId);
                    }
                    if (EmpPmsCategoryId != "")
                    {
                        sb.Append(" AND GoalMast.PmscategoryId = ? ");
                        mSqlDataSource1.SelectParameters.Add("@PmscategoryId", TypeCode.Int32, EmpPmsCategoryId);
                    }
                    // Placed after the last UNION part, this sorts the combined rows with the
                    // highest GoalType first, so type 2 rows come before the type 1 and type 0
                    // templates. Within each type, rows are ordered by CompValue.
                    sb.Append(" ORDER BY GoalType DESC,CompValue ");
                }

                mSqlDataSource1.SelectCommand = sb.ToString();

                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource1);

                // The alias is looked up only when a period is given, and the last matching row
                // wins. Alias H1 with period 7 yields H1-7. With no period, mPeriodAlias keeps the
                // value the caller passed in.
                if (mPeriodId != "")
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("Select PeriodAlias from AppraisalPeriod where PeriodId=?");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                    mCmd1.Parameters["@PeriodId"].Value = Convert.ToInt32(mPeriodId);
                    sdr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (sdr.HasRows)
                    {
                        while (sdr.Read())
                        {
                            mPeriodAlias = sdr["PeriodAlias"].ToString() + "-" + mPeriodId;
                        }
                    }
                    sdr.Close();
                }

                // MAX runs over the whole AppraisalMast table, not just this employee. An empty
                // table returns one NULL row, which ToString turns into an empty mMaxAppId.
                sb.Remove(0, sb.Length);
                sb.Append("Select MAX(AppId) from AppraisalMast");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                sdr2 = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (sdr2.HasRows)
                {
                    while (sdr2.Read())
                    {
                        mMaxAppId = sdr2[0].ToString();
                    }
                }
                sdr2.Close();
            }
            catch (Exception ex)
            {
                SpineCommon.GlobalFunctions.gException = ex;
            }
            finally
            {
                // Closing the readers here as well means an exception between opening a reader and
                // its explicit Close does not leave it open.
                if (sdr != null)
                {
                    if (!sdr.IsClosed)
                    {
                        sdr.Close();
                    }
                }
                if (sdr2 != null)
                {
                    if (!sdr2.IsClosed)
                    {
                        sdr2.Close();
                    }
                }
            }
        }

        /// <summary>
        /// This procdure will fill the grid for goal details period wise having achive details 
        /// </summary>
        /// <param name="mSqlDataSource1"></param>
        /// <param name="mEmp_Code"></param>
        /// 
        public void getGoalList(ref SqlDataSource mSqlDataSource1, string mPeriodId, string mEmp_Code, bool isCallbyHR = true)
        {
            // Binds the achievement grid for one employee. Each goal row carries the sum of its
            // GoalAchieveList EmpValue entries as Achieved and the target minus that sum as
            // variance. For a target of 100 with entries of 30 and 45, Achieved is 75 and variance
            // is 25; with no entries both are NULL. Only goals with a non-zero target that belong
            // to an approved target or to no target are listed. When isCallbyHR is false,
            // ForHODOnly definitions are masked.
            SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            try
            {                         
                string gdef = "GoalDef,";
                if (!isCallbyHR)
                {
                    gdef = "Case When GoalMast.ForHODOnly  = 1 THEN 'Confidential' ELSE GoalDef END AS GoalDef, ";
                }
                sb.Append(" SELECT GoalMast.GoalId, ");
                sb.Append(gdef);
                sb.Append(" AppraisalMast.AppId, AppraisalMast.empValue,  ");
                sb.Append(" WtgValue, Appr_feedback, targetDt, IsActive, ");
                sb.Append(" GoalMast.GoalCategoryId, GoalCategoryName, GoalMast.MeasureVal, GoalMast.MeasureFreq ");
                sb.Append(" ,SUM(GoalAchieveList.EmpValue) AS Achieved, (AppraisalMast.empValue - SUM(GoalAchieveList.EmpValue)) AS variance ");
                sb.Append(" , GoalMast.GoalDesc ,GoalMast.CompWtgValue ");

                sb.Append(" FROM AppraisalMast Inner Join GoalMast ");
                sb.Append(" On AppraisalMast.GoalId = GoalMast.GoalId Inner Join GoalCategory ");
                sb.Append(" On GoalMast.GoalCategoryId = GoalCategory.GoalCategoryId Left Join AppraisalTargetMast ");

                sb.Append(" On AppraisalMast.TargetTransNo = AppraisalTargetMast.TargetTransNo ");

                sb.Append(" LEFT JOIN GoalAchieveList ");
                sb.Append(" ON AppraisalMast.AppId = GoalAchieveList.AppraisalAppId ");

                // The LEFT JOIN to AppraisalTargetMast lets goals with no header, where
                // TargetTransNo is NULL, pass the second half of this OR.
                sb.Append(" Where (AppraisalTargetMast.AppStatus = 'A' OR AppraisalMast.TargetTransNo is null) ");
                sb.Append(" and AppraisalMast.empValue <> 0 and AppraisalMast.empValue is not null ");

                sb.Append(" and AppraisalMast.emp_code = ? ");

                mSqlDataSource1.SelectParameters.Clear();
                mSqlDataSource1.SelectParameters.Add("@emp_code", TypeCode.Int32, mEmp_Code);

                if (mPeriodId != "")
                {
                    sb.Append(" and AppraisalMast.PeriodId = ? ");
                    mSqlDataSource1.SelectParameters.Add("@PeriodId", TypeCode.Int32, mPeriodId);
                }
                // Every non-aggregated column must be listed here. GoalPrintOrder is included so
                // that ORDER BY can use it, and ForHODOnly is added when the CASE expression reads
                // it.
                sb.Append(" GROUP BY ");
                sb.Append(" GoalMast.GoalId, GoalDef, AppraisalMast.AppId, AppraisalMast.empValue, ");
                sb.Append(" WtgValue, Appr_feedback, targetDt, IsActive, ");
                sb.Append(" GoalMast.GoalCategoryId, GoalCategoryName, GoalMast.MeasureVal, GoalMast.MeasureFreq ");
                sb.Append(" , GoalMast.GoalDesc ,GoalMast.CompWtgValue ");
                sb.Append(" ,GoalMast.GoalPrintOrder "); 
                if (!isCallbyHR)
                {
                    sb.Append(" ,GoalMast.ForHODOnly ");
                }
                sb.Append(" ORDER BY GoalMast.GoalPrintOrder ");
                mSqlDataSource1.SelectCommand = sb.ToString();

                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception ex)
            {
                SpineCommon.GlobalFunctions.gException = ex;
            }
        }
        /// <summary>
        /// This procdure will fill the grid for goal achieve list  
        /// </summary>
        /// <param name="mSqlDataSource1"></param>
        /// <param name="mEmp_Code"></param>
        /// 
        public void GetGoalAchieveList(ref SqlDataSource mSqlDataSource1, string mAppId)
        {
            // Binds the achievement entries of one goal, newest entry date first. The LEFT JOIN
            // matches Hod_EmpCode to empinfo, so Emp_Name is that person's name and is NULL when
            // no empinfo row matches.
            SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            try
            {
                sb.Append("SELECT SrNo, AppraisalAppId, GoalAchieveList.Emp_code, Remark, Emp_Name, EmpValue,");
                sb.Append(" Hod_EmpCode, CompDt, EntryType , EntryDt, GoalAchieveDoc FROM GoalAchieveList left join empinfo ");
                sb.Append(" on GoalAchieveList.Hod_EmpCode = empinfo.Emp_Code ");
                sb.Append(" where AppraisalAppId=? ");

                mSqlDataSource1.SelectParameters.Clear();
                mSqlDataSource1.SelectParameters.Add("@AppraisalAppId", TypeCode.Int32, mAppId);

                sb.Append(" Order by EntryDt desc ");
                mSqlDataSource1.SelectCommand = sb.ToString();

                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource1);


            }
            catch (Exception ex)
            {
                SpineCommon.GlobalFunctions.gException = ex;
            }
        }
        /// <summary>
        /// Function to get goal achievement summary for all 3 reports
        /// </summary>
        /// <param name="periodId"></param>
        /// <param name="strEmp"></param>
        /// <param name="showPeriod"></param>
        /// <param name="strManagerEmpCode"></param>
        /// <returns></returns>
        public DataTable GetGoalAchievementSummary(string strPeriodId, string strEmp, bool showPeriod, string strManagerEmpCode, string strFilterCondi)
        {
            // Totals target and achieved values per library goal code across the selected periods
            // and employees, optionally split by period. Rows come from active goals with a
            // positive target whose header is approved or absent, joined to GoalAchieveListSummary
            // on period, employee and goal code. strPeriodId and strEmp are comma-separated
            // integer lists, and strManagerEmpCode limits rows to employees under that approver.
            // Any error returns null.
            sb = new StringBuilder();
            dt = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb.Append(" SELECT ");
                // showPeriod adds PeriodAlias and PeriodId to the select list, GROUP BY and ORDER
                // BY together. All three places must change in step, or the selected columns no
                // longer match the grouping.
                sb.Append(showPeriod ? "PeriodAlias," : " ");
                sb.Append(" GoalMastLib.GoalCode, GoalMastLib.GoalDef,GoalCategoryName,Sum (AppraisalMast.empValue) as empValue, ");
                // variance is total target minus total achieved. Targets 50 and 70 with achieved
                // 40 and 20 give 120, 60 and 60. When no summary rows join, the achieved sum is
                // NULL and so is variance.
                sb.Append(" SUM( GoalAchieveListSummary.Achieved) AS Achieved, (Sum( AppraisalMast.empValue) - SUM(GoalAchieveListSummary.Achieved)) AS variance ");
                sb.Append(showPeriod ? ", AppraisalMast.PeriodId" : " ");
                sb.Append(" FROM AppraisalMast  ");
                sb.Append(" Inner Join GoalMast  On AppraisalMast.GoalId = GoalMast.GoalId ");
                sb.Append(" Inner Join GoalCategory  On GoalMast.GoalCategoryId = GoalCategory.GoalCategoryId ");
                sb.Append(" Inner Join GoalMastLib ON GoalMastLib.GoalCode = GoalMast.GoalCode ");
                sb.Append(" Inner Join AppraisalPeriod ON AppraisalPeriod.PeriodId = AppraisalMast.PeriodId ");
                sb.Append(" Inner Join EmpInfo on EmpInfo.Emp_code = AppraisalMast.emp_code ");
                sb.Append(" Left join GoalAchieveListSummary ON AppraisalMast.PeriodId = GoalAchieveListSummary.PeriodId ");
                sb.Append(" and AppraisalMast.Emp_code = GoalAchieveListSummary.Emp_code And  GoalMast.GoalCode = GoalAchieveListSummary.GoalCode ");
                sb.Append(" Left JOIN  AppraisalTargetMast on AppraisalTargetMast.TargetTransno = AppraisalMast.TargetTransno ");
                sb.Append(" Where 1=1 AND AppraisalMast.empValue > 0 And AppraisalMast.IsActive=1 ");
                sb.Append(" and (AppraisalTargetMast.AppStatus='A' or AppraisalTargetMast.AppStatus is null)  ");


                // Parameters are appended in the order their placeholders appear: period list,
                // employee list, then approver code.
                if (strPeriodId != string.Empty)
                {
                    sb.Append(" AND AppraisalMast.PeriodId in ( ");
                    AppendIntegerList(sb, mCmd1, "@PeriodIdList", strPeriodId);
                    sb.Append(" ) ");
                }
                // Filter For Owner
                if (strEmp != string.Empty)
                {
                    sb.Append(" AND AppraisalMast.EMP_CODE in ( ");
                    AppendIntegerList(sb, mCmd1, "@EmpCodeList", strEmp);
                    sb.Append(" ) ");
                }
                // Filter For Manager
                if (strManagerEmpCode != "")
                {
                    // The subquery keeps employees whose workflow approver is strManagerEmpCode at
                    // an approval level above 1, for WorkModule_ID 9.
                    sb.Append(" AND AppraisalMast.emp_code ");
                    sb.Append(" in (SELECT WorkFlow_EmpInfo.emp_code ");
                    sb.Append(" FROM WorkFlow_EmpInfo INNER JOIN WorkFlow_Rule ");
                    sb.Append(" ON WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id  ");
                    sb.Append(" Where WorkFlow_Rule.WorkModule_ID = ");
                    sb.Append(9);
                    sb.Append(" And WorkFlow_EmpInfo.Apr_Emp_Code = ? ");
                    sb.Append(" and WorkFlow_EmpInfo.Apr_Level_Id > 1 ) ");
                    mCmd1.Parameters.Add("@Apr_Emp_Code", OleDbType.Integer);
                    mCmd1.Parameters["@Apr_Emp_Code"].Value = strManagerEmpCode;
                }
                // strFilterCondi is inserted as SQL text just before GROUP BY, so it must be empty
                // or start with a connector such as AND. No parameters are added for it.
                sb.Append(strFilterCondi);
                sb.Append(" Group by ");
                sb.Append(showPeriod ? " PeriodAlias, " : " ");
                sb.Append(" GoalMastLib.GoalCode, GoalMastLib.GoalDef, GoalCategoryName ");
                sb.Append(showPeriod ? " , AppraisalMast.PeriodId " : " ");
                sb.Append(" Order by ");
                sb.Append(showPeriod ? " PeriodAlias, " : " ");
                sb.Append(" GoalMastLib.GoalCode ");
                mCmd1.CommandText = sb.ToString();
                dt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception ex)
            {
                return null;
            }
            finally
            {

            }
        }
        /// <summary>
        /// Function to get Achievement Details
        /// </summary>
        /// <param name="isPeriod"></param>
        /// <param name="strPeriod"></param>
        /// <param name="strGoalCode"></param>
        /// <param name="strEmpCode"></param>
        /// <param name="strManagerEmpCode"></param>
        /// <returns></returns>
        public DataTable GetAchievementDetails(bool isPeriod, string strPeriod, string strGoalCode, string strEmpCode, string strManagerEmpCode, string strFilterCondi)
        {
            // Lists, for one library goal code, each employee's target, achieved total and
            // variance, ordered by employee code and then achieved value. With isPeriod true,
            // strPeriod is a single period id; otherwise it is a comma-separated list expanded by
            // AppendIntegerList. Optional employee-list and approver filters work as in
            // GetGoalAchievementSummary. Any error returns null.
            sb = new StringBuilder();
            dt = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb.Append(" SELECT PeriodAlias, GoalMastLib.GoalCode, GoalMastLib.GoalDef, GoalCategoryName, ");
                sb.Append(" empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, ");
                sb.Append(" AppraisalMast.empValue as TargetVal, GoalAchieveListSummary.Achieved, ");
                sb.Append(" (AppraisalMast.empValue - GoalAchieveListSummary.Achieved) AS variance ");
                sb.Append(" FROM AppraisalMast INNER JOIN GoalMast ");
                sb.Append(" ON AppraisalMast.GoalId = GoalMast.GoalId INNER JOIN GoalCategory ");
                sb.Append(" ON GoalMast.GoalCategoryId = GoalCategory.GoalCategoryId INNER JOIN GoalMastLib ");
                sb.Append(" ON GoalMastLib.GoalCode = GoalMast.GoalCode INNER JOIN AppraisalPeriod ");
                sb.Append(" ON AppraisalPeriod.PeriodId = AppraisalMast.PeriodId INNER JOIN empinfo ");
                sb.Append(" ON AppraisalMast.Emp_code = empinfo.emp_code LEFT JOIN GoalAchieveListSummary ");
                sb.Append(" ON AppraisalMast.PeriodId = GoalAchieveListSummary.PeriodId ");
                sb.Append(" AND AppraisalMast.Emp_code = GoalAchieveListSummary.Emp_code  ");
                sb.Append(" AND GoalMast.GoalCode = GoalAchieveListSummary.GoalCode ");
                sb.Append(" Left JOIN  AppraisalTargetMast on AppraisalTargetMast.TargetTransno = AppraisalMast.TargetTransno ");
                sb.Append(" WHERE 1=1 AND AppraisalMast.empValue > 0 ");
                sb.Append(" and (AppraisalTargetMast.AppStatus='A' or AppraisalTargetMast.AppStatus is null)  ");
                // The goal code is bound first because its ? is the first placeholder. The period,
                // employee-list and approver parameters follow in the order their placeholders
                // appear.
                sb.Append(" AND GoalMastLib.GoalCode = ? ");
                mCmd1.Parameters.Add("@GoalCode", OleDbType.VarChar);
                mCmd1.Parameters["@GoalCode"].Value = strGoalCode;
                if (isPeriod)
                {
                    sb.Append(" AND AppraisalMast.PeriodId = ? ");
                    mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                    mCmd1.Parameters["@PeriodId"].Value = strPeriod;
                }
                else
                {
                    sb.Append(" AND AppraisalMast.PeriodId in (");
                    AppendIntegerList(sb, mCmd1, "@PeriodIdList", strPeriod);
                    sb.Append(") ");
                }
                if (strEmpCode != "")
                {
                    sb.Append(" AND AppraisalMast.EMP_CODE in ( ");
                    AppendIntegerList(sb, mCmd1, "@EmpCodeList", strEmpCode);
                    sb.Append(" ) ");
                }
                if (strManagerEmpCode != "")
                {
                    sb.Append(" AND AppraisalMast.emp_code ");
                    sb.Append(" in (SELECT WorkFlow_EmpInfo.emp_code ");
                    sb.Append(" FROM WorkFlow_EmpInfo INNER JOIN WorkFlow_Rule ");
                    sb.Append(" ON WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id  ");
                    sb.Append(" Where WorkFlow_Rule.WorkModule_ID = ");
                    sb.Append(9);
                    sb.Append(" And WorkFlow_EmpInfo.Apr_Emp_Code = ? ");
                    sb.Append(" and WorkFlow_EmpInfo.Apr_Level_Id > 1 ) ");
                    mCmd1.Parameters.Add("@Apr_Emp_Code", OleDbType.Integer);
                    mCmd1.Parameters["@Apr_Emp_Code"].Value = strManagerEmpCode;
                }
                sb.Append(strFilterCondi);
                // Grouping on every plain selected column, including the target and achieved
                // values, produces one row per distinct combination rather than a sum.
                sb.Append(" Group By PeriodAlias, GoalMastLib.GoalCode, GoalMastLib.GoalDef,GoalCategoryName, ");
                sb.Append(" empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name,AppraisalMast.empValue,GoalAchieveListSummary.Achieved ");
                sb.Append(" Order by empinfo.emp_t_code, GoalAchieveListSummary.Achieved ");
                mCmd1.CommandText = sb.ToString();
                dt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception ex)
            {
                dt = null;
                return null;
            }
            finally
            {

            }
        }
        /// <summary>
        /// Turns a comma-separated list into ? placeholders and integer parameters, so callers can
        /// write IN (...) without putting the values in the SQL text. Empty entries are dropped,
        /// and spaces and single quotes are trimmed before Convert.ToInt32. For example, '3', 5,,7
        /// appends ?,?,? and adds name0=3, name1=5 and name2=7. A non-numeric part throws
        /// FormatException into the caller's catch, and a list with no entries adds no placeholder.
        /// </summary>
        private void AppendIntegerList(StringBuilder sql, OleDbCommand cmd, string name, string values)
        {
            string[] parts = values.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < parts.Length; i++)
            {
                sql.Append(i == 0 ? "?" : ",?");
                cmd.Parameters.Add(name + i, OleDbType.Integer).Value = Convert.ToInt32(parts[i].Trim().Trim('\'').Trim());
            }
        }

        /// <summary>
        /// Delete From GoalAchieveList when Imp Del button Clicked
        /// </summary>
        /// <param name="mSrNo"></param>
        /// <returns></returns>
        public bool DeleteGoalAchieveList(int mSrNo)
        {
            // Deletes one achievement entry by SrNo. It returns true whenever the statement runs
            // without an exception, including when no row matched; a failure is stored in
            // GlobalFunctions.gException and returns false.
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append("Delete from GoalAchieveList where SrNo=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);
                mCmd1.Parameters["@SrNo"].Value = mSrNo;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
                return false;
            }
            finally
            {
            }
        }
        /// <summary>
        /// This procedure for Save Data in GoalAchieveList.
        /// </summary>
        /// <returns></returns>
        public bool SaveGoalAchieveList()
        {
            // Inserts one achievement entry from the object's properties, with EntryDt taken from
            // GlobalFunctions.getDateTimeNow. SrNo comes from DbCommon.GetMaxID just before the
            // insert and stays in the property, so the caller can read the new entry's number
            // afterwards.
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append("Insert into GoalAchieveList(AppraisalAppId, Emp_code, Remark, ");
                sb.Append(" EmpValue, Hod_EmpCode, CompDt, EntryDt, EntryType, SrNo ");
                sb.Append(", GoalAchieveDoc)");
                sb.Append(" values (?,?,?,?,?,?,?,?,?,?)");

                SrNo = WebConnection.DbCommon.GetMaxID("GoalAchieveList", "SrNo", mProvider);

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                // The order of these Add calls must match the column list, because the ten ? marks
                // bind by position.
                mCmd1.Parameters.Add("@AppraisalAppId", OleDbType.Integer);
                mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@Remark", OleDbType.VarChar);
                mCmd1.Parameters.Add("@EmpValue", OleDbType.Double);
                mCmd1.Parameters.Add("@Hod_EmpCode", OleDbType.Integer);
                mCmd1.Parameters.Add("@CompDt", OleDbType.DBDate);
                mCmd1.Parameters.Add("@EntryDt", OleDbType.DBTimeStamp);
                mCmd1.Parameters.Add("@EntryType", OleDbType.Integer);
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);
                mCmd1.Parameters.Add("@GoalAchieveDoc", OleDbType.VarChar);

                mCmd1.Parameters["@AppraisalAppId"].Value = AppraisalAppId;
                mCmd1.Parameters["@Emp_code"].Value = emp_code;
                mCmd1.Parameters["@Remark"].Value = GARemark;
                mCmd1.Parameters["@EmpValue"].Value = empValue;
                mCmd1.Parameters["@Hod_EmpCode"].Value = hod_empCode;
                mCmd1.Parameters["@CompDt"].Value = CompDt;
                mCmd1.Parameters["@EntryDt"].Value = GlobalFunctions.getDateTimeNow();
                mCmd1.Parameters["@EntryType"].Value = EntryType;
                mCmd1.Parameters["@SrNo"].Value = SrNo;
                mCmd1.Parameters["@GoalAchieveDoc"].Value = GoalAchieveDoc;

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                return true;
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// This procedure for Save Data in AppraisalMast
        /// </summary>
        /// <returns></returns>
        public bool saveAppraisalMast(int mTargetTransNo, string mCallFrm, bool IsLapsed = false, bool HRFinalAction = false)
        {
            SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();

            int mWorkflowMaxStage = 0;
            int mStage = 0;
            double defaultWtgValue = 0;

            bool flag = false;

            if (AppStatus == "I")
            {
                mStage = 0;
            }
            else if (AppStatus == "O")
            {
                mStage = 1;
            }
            else if (AppStatus == "A")
            {
                mStage = 2;
            }
            else if (AppStatus == "R")
            {
                mStage = 3;
            }
            else if (AppStatus == "L")
            {
                mStage = 4;
            }

            try
            {
                // These settings and lookups run before BeginTrans. They supply DefaultWtgValue
                // for new goals, the employee's PMS category and the next GoalPrintOrder.
                // GetMaxGoalPrintOrder returns 0 on error, which Convert.ToInt32 accepts.
                objUserSetUp = new HRUserSetup.PayslipUserSetUp(mProvider);
                objUserSetUp.GetPMSSettings();
                defaultWtgValue = objUserSetUp.DefaultWtgValue;
                string pmscategoty = GetPMSCategory(emp_code);

                int gOrder = 0; gOrder = Convert.ToInt32(GetMaxGoalPrintOrder());

                if (IsLapsed)
                {

                }
                else
                {
                    sb.Remove(0, sb.Length);
                    if (mTargetTransNo == 0)
                    {
                        sb.Append("INSERT into AppraisalTargetMast( PeriodId, emp_code, submissionDt, ");
                        sb.Append(" submitToHod, AppStatus, IsEditable, Appr_remark, Appr_Date, ");
                        sb.Append(" hod_empCode, Remark, TargetTransNo) values(?,?,?,?,?,?,?,?,?,?,?) ");
                        // The new number is fetched before the transaction starts and written as
                        // an explicit key. The same value is passed to SaveAppraisalTrans, so the
                        // goal rows point at this header.
                        mTargetTransNo = WebConnection.DbCommon.GetMaxID("AppraisalTargetMast", "TargetTransNo", mProvider);
                    }
                    else
                    {
                        sb.Append("UPDATE AppraisalTargetMast set PeriodId=?, emp_code=?, submissionDt=?, ");
                        sb.Append(" submitToHod=?, AppStatus=?, IsEditable=?, Appr_remark=?, Appr_Date=?, ");
                        sb.Append(" hod_empCode=?, Remark=? where TargetTransNo=? ");
                    }
                    mCmd1.CommandText = sb.ToString();
                    // The INSERT and UPDATE share one parameter list in one order, and OleDb binds
                    // each ? by position. The UPDATE's last ? is the WHERE key, which lines up
                    // with the INSERT's last column, TargetTransNo.
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                    mCmd1.Parameters.Add("@submissionDt", OleDbType.Date);
                    mCmd1.Parameters["@submissionDt"].IsNullable = true;
                    mCmd1.Parameters.Add("@submitToHod", OleDbType.TinyInt);
                    mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@IsEditable", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@Appr_remark", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@Appr_Date", OleDbType.Date);
                    mCmd1.Parameters["@Appr_Date"].IsNullable = true;
                    mCmd1.Parameters.Add("@hod_empCode", OleDbType.Integer);
                    mCmd1.Parameters["@hod_empCode"].IsNullable = true;
                    mCmd1.Parameters.Add("@Remark", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@TargetTransNo", OleDbType.Integer);
                    mCmd1.Parameters["@PeriodId"].Value = PeriodId;
                    mCmd1.Parameters["@emp_code"].Value = emp_code;
                    // An empty submissionDt is stored as NULL. Any other text goes through
                    // Convert.ToDateTime, and an unparsable value throws into the catch, which
                    // rolls back and returns false.
                    if (submissionDt == "")
                    {
                        mCmd1.Parameters["@submissionDt"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@submissionDt"].Value = Convert.ToDateTime(submissionDt);
                    }
                    // A rejected header is stored as not submitted, whatever the submitToHod
                    // property holds.
                    if (AppStatus == "R")
                    {
                        mCmd1.Parameters["@submitToHod"].Value = 0;
                    }
                    else
                    {
                        mCmd1.Parameters["@submitToHod"].Value = submitToHod;
                    }
                    if (mCallFrm == "appr") {
                        mCmd1.Parameters["@AppStatus"].Value = "I";
                    } else { 
                        mCmd1.Parameters["@AppStatus"].Value = AppStatus;
                    }
                    // The property is set to Y as well, so the object matches the stored value
                    // after the save.
                    IsEditable = "Y";
                    mCmd1.Parameters["@IsEditable"].Value = IsEditable;
                    mCmd1.Parameters["@Appr_remark"].Value = Appr_feedback;
                    if (!Appr_Date.HasValue)
                    {
                        mCmd1.Parameters["@Appr_Date"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@Appr_Date"].Value = Appr_Date;
                    }
                    if (!hod_empCode.HasValue)
                    {
                        mCmd1.Parameters["@hod_empCode"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@hod_empCode"].Value = hod_empCode;
                    }
                    mCmd1.Parameters["@Remark"].Value = Remark;
                    mCmd1.Parameters["@TargetTransNo"].Value = mTargetTransNo;
                }

                // From here on, every write goes through ExecTrans on objDB until CommitTrans or
                // RollbackTrans is called.
                objDB.BeginTrans();
                if (IsLapsed)
                {

                }
                else
                {
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    // SaveAppraisalTrans takes mCmd1 by reference and replaces its text and
                    // parameters, so anything needed from the header command must be used before
                    // this call.
                    flag = SaveAppraisalTrans(mTargetTransNo, ref mCmd1, AppStatus, pmscategoty, gOrder, defaultWtgValue);
                }
                // A lapsed call wrote nothing above, so it continues to the workflow step as a
                // success.
                if (IsLapsed)
                {
                    flag = true;
                }
                if (flag == true)
                {
                    // Without submitToHod 1, the header and goals are simply committed and the
                    // method reaches the final return true.
                    if (submitToHod == 1)
                    {
                        string mUserEmail, mUserName, mSubject, mMobileNo;
                        string mEmpName = "";
                        string mUserMsg = "";
                        string mUserIntro = "";
                        string mEmailBody = string.Empty;
                        string mUrl = string.Empty;
                        HRUserSetup.PayslipUserSetUp objSetUp = new HRUserSetup.PayslipUserSetUp(mProvider);
                        objSetUp.WebUserSetup();
                        objSetUp.GetOtherWebUserSetup();
                        objUserSetUp.GetPMSGoalsSett();
                        mUrl = objSetUp.MailUrl;

                        // On the rejection path, the header is reset to not submitted with a NULL
                        // submissionDt, kept editable, stamped with today's date and committed.
                        // The employee is then emailed. Only the send is wrapped in its own try,
                        // so a failed email does not reach the outer catch.
                        if (AppStatus == "R")
                        {
                            mCmd1.CommandText = "Update AppraisalTargetMast Set submitToHod = ?, submissionDt = ?, AppStatus=?, IsEditable=?, hod_empCode=?, Appr_remark=?, Appr_Date=? Where TargetTransNo=?";
                            mCmd1.Parameters.Clear();
                            mCmd1.Parameters.Add("@submitToHod", OleDbType.TinyInt);
                            mCmd1.Parameters.Add("@submissionDt", OleDbType.Date);
                            mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar);
                            mCmd1.Parameters.Add("@IsEditable", OleDbType.VarChar);
                            mCmd1.Parameters.Add("@hod_empCode", OleDbType.Integer);
                            mCmd1.Parameters.Add("@Appr_remark", OleDbType.VarChar);
                            mCmd1.Parameters.Add("@Appr_Date", OleDbType.Date);
                            mCmd1.Parameters.Add("@TargetTransNo", OleDbType.Integer);
                            mCmd1.Parameters["@submitToHod"].Value = 0;
                            mCmd1.Parameters["@submissionDt"].Value = DBNull.Value;
                            mCmd1.Parameters["@AppStatus"].Value = AppStatus;
                            mCmd1.Parameters["@IsEditable"].Value = "Y";
                            mCmd1.Parameters["@hod_empCode"].Value = hod_empCode;
                            mCmd1.Parameters["@Appr_remark"].Value = Appr_feedback;
                            mCmd1.Parameters["@Appr_Date"].Value = System.DateTime.Now.Date;
                            mCmd1.Parameters["@TargetTransNo"].Value = mTargetTransNo;

                            objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                            objDB.CommitTrans(true);

                            BridaFen.EmpInfo objEmpInfo = new BridaFen.EmpInfo(mProvider);
                            objEmpInfo.CallFill_EmpInfo(emp_code);

                            mEmailBody = "Your Goal for the submission date " + GlobalFunctions.FormatDate(Convert.ToDateTime(submissionDt), 6) + " has been Rejected.";
                            mUserEmail = GlobalFunctions.GetEmailTemplate("Goal Submission", "", mEmailBody, mUrl, "", "", mUserIntro, "FinalApp_Status");
                            try
                            {
                                bool flag1 = true;
                                GlobalFunctions.SendEMail(objSetUp.AdminEmailAdd, objEmpInfo.EmailAdd, "Re : Goal submission status " + (IsLapsed == true && HRFinalAction == false ? " [Auto escalated] " : ""), mUserEmail, flag1);
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                        else
                        {

                            // On the workflow path, the approver, module and feedback are set on a
                            // new WorkFlowRules built on the same objDB before its log entry is
                            // written.
                            objWorkflow = new SpineWorkFlow.WorkFlowRules(objDB, mProvider);
                            objWorkflow.ActualApproverCode = hod_empCode;
                            objWorkflow.WorkModule_ID = (int)SpineWorkFlow.WorkFlowRules.Modules.PMS;
                            objWorkflow.Feedback_Apr = Appr_feedback;

                            //To find the maximum stage number of the application
                            mWorkflowMaxStage = objWorkflow.GetMaxStage(objWorkflow.WorkModule_ID, mTargetTransNo, "Workflow_Log", "", 0);

                            // When GetMaxStage returns 0, it is raised to 1, so AddWorkflowLog
                            // always receives at least 1.
                            if (mWorkflowMaxStage == 0)
                            {
                                mWorkflowMaxStage = 1;
                            }

                            Dictionary<string, string> dFilter = null;
                            // Arguments are evaluated left to right, so GetWorkFlowAppDetails
                            // fills dFilter by reference before dFilter is read as the second
                            // argument.
                            objWorkflow.App_Details = GlobalFunctions.FormatWorkFlowAppDetails(GetWorkFlowAppDetails(ref dFilter), dFilter);

                            // If AddWorkflowLog returns false, everything written so far is rolled
                            // back, including the header and the goals saved by
                            // SaveAppraisalTrans.
                            if (objWorkflow.AddWorkflowLog(mTargetTransNo, emp_code, objWorkflow.WorkModule_ID, mStage, Convert.ToDateTime(submissionDt), mWorkflowMaxStage, HRFinalAction: HRFinalAction))
                            {
                                // When the workflow completes, the header receives the final
                                // AppStatus, becomes non-editable with IsEditable N, and takes
                                // today's date as Appr_Date.
                                if (objWorkflow.WorkflowCompleted)
                                {
                                    mCmd1.CommandText = "Update AppraisalTargetMast Set AppStatus=?, IsEditable=?, hod_empCode=?, Appr_remark=?, Appr_Date=? Where TargetTransNo=?";
                                    mCmd1.Parameters.Clear();
                                    mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar);
                                    mCmd1.Parameters.Add("@IsEditable", OleDbType.VarChar);
                                    mCmd1.Parameters.Add("@hod_empCode", OleDbType.Integer);
                                    mCmd1.Parameters.Add("@Appr_remark", OleDbType.VarChar);
                                    mCmd1.Parameters.Add("@Appr_Date", OleDbType.Date);
                                    mCmd1.Parameters.Add("@TargetTransNo", OleDbType.Integer);
                                    mCmd1.Parameters["@AppStatus"].Value = AppStatus;
                                    mCmd1.Parameters["@IsEditable"].Value = "N";
                                    mCmd1.Parameters["@hod_empCode"].Value = hod_empCode;
                                    mCmd1.Parameters["@Appr_remark"].Value = Appr_feedback;
                                    mCmd1.Parameters["@Appr_Date"].Value = System.DateTime.Now.Date;
                                    mCmd1.Parameters["@TargetTransNo"].Value = mTargetTransNo;
                                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);


                                    // For lapsed targets, the goal rows are settled here. Approval
                                    // activates them and copies empValue into AprValue; rejection
                                    // deactivates them and sets AprValue to 0.
                                    if (IsLapsed)
                                    {
                                        if (AppStatus == "A")
                                        {
                                            mCmd1.CommandText = "UPDATE AppraisalMast SET IsActive = 1, Appr_feedback = ?, AprValue = empValue WHERE TargetTransNo = ?";
                                        }
                                        else if (AppStatus == "R")
                                        {
                                            mCmd1.CommandText = "UPDATE AppraisalMast SET IsActive = 0, Appr_feedback = ?, AprValue = 0 WHERE TargetTransNo = ?";
                                        }
                                        mCmd1.Parameters.Clear();
                                        mCmd1.Parameters.Add("@Appr_feedback", OleDbType.VarChar);
                                        mCmd1.Parameters.Add("@TargetTransNo", OleDbType.Integer);
                                        mCmd1.Parameters["@Appr_feedback"].Value = Appr_feedback;
                                        mCmd1.Parameters["@TargetTransNo"].Value = mTargetTransNo;
                                        objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                                    }
                                }

                                // The commit happens before any message is built, so the saved
                                // state is committed before notifications run.
                                objDB.CommitTrans(true);

                                string mEmpAppStatus = string.Empty;
                                BridaFen.EmpInfo objEmpInfo = new BridaFen.EmpInfo(mProvider);
                                string mWhatsAppEmailBody = string.Empty;
                                string mBuildNewline = "%0a";
                                string mWhatsAppMessageBody = "";
                                // The Page is used only to read ModuleKey from session for
                                // ValidateEssKey, and that read is skipped when IsCallfromUtility
                                // is true.
                                Page lPage = new Page();
                                SpineEssData.SpineEssData objess = new SpineEssData.SpineEssData();
                                if (IsCallfromUtility == false)
                                {
                                    objess.ValidateEssKey(Convert.ToString(lPage.Session["ModuleKey"]));
                                }


                                // While the workflow is still open, the next approver
                                // (ApproverEmpID) is notified. Email and SMS each depend on a
                                // settings flag. WhatsApp is nested inside the SMS branch and also
                                // needs objess.isSaasClient and EnableWhatsAPP.
                                if (!objWorkflow.WorkflowCompleted)
                                {
                                    bool flag1 = true;
                                    // objEmpInfo is filled twice: first with the approver for the
                                    // email address, name and mobile number, then with the
                                    // submitting employee for the name and code shown in the
                                    // message.
                                    objEmpInfo.CallFill_EmpInfo(objWorkflow.ApproverEmpID);
                                    mUserEmail = objEmpInfo.EmailAdd;
                                    mUserName = objEmpInfo.EmpName;
                                    mMobileNo = objEmpInfo.Mobile;
                                    objEmpInfo.CallFill_EmpInfo(emp_code);

                                    // Only statuses I, A and R produce a message here; O and L
                                    // send nothing at this stage.
                                    if (AppStatus == "I" || AppStatus == "A" || AppStatus == "R")
                                    {
                                        mEmailBody = " has submitted goals on the date " + GlobalFunctions.FormatDate(Convert.ToDateTime(submissionDt), 6);
                                        mWhatsAppMessageBody = mEmailBody;
                                        mEmpName = objEmpInfo.EmpName + " - " + objEmpInfo.EmpTCode;
                                        mUserMsg = GlobalFunctions.GetEmailTemplate("Goal Submission", mEmpName, mEmailBody, mUrl, "", "", mUserIntro, "");
                                        try
                                        {
                                            // The ?? "" stops a null setting from throwing, and
                                            // only the exact value Y enables a channel.
                                            if (Convert.ToString(objUserSetUp.SendPMSGoalEmailtoApprover ?? "") == "Y")
                                            {
                                                GlobalFunctions.SendEMail(objSetUp.AdminEmailAdd, mUserEmail, "Goal Submission : " + mEmpName + (IsLapsed == true && HRFinalAction == false ? " [Auto escalated] " : ""), mUserMsg, flag1);
                                            }
                                            if (Convert.ToString(objUserSetUp.SendPMSGoalSMStoApprover ?? "") == "Y")
                                            {
                                                // mEmailBody is overwritten with the SMS text. The
                                                // WhatsApp text uses the earlier copy kept in
                                                // mWhatsAppMessageBody.
                                                mEmailBody = GlobalFunctions.GetSMSTemplate(mUrl, mEmpName + " " + mEmailBody);
                                                GlobalFunctions.SendSMS(objSetUp.SMSUrl, objSetUp.SMSSender, objSetUp.SMSUserId, objSetUp.SMSPassword, mMobileNo, mEmailBody);
                                                try
                                                {
                                                    if (IsCallfromUtility == false)
                                                    {
                                                        if (objess.isSaasClient == true)
                                                        {
                                                            if (objess.EnableWhatsAPP == true)
                                                            {
                                                                // %0a in mBuildNewline is a URL-encoded line feed,
                                                                // which gives two line breaks before the link.
                                                                mWhatsAppEmailBody = mEmpName + mWhatsAppMessageBody
                                                                               + mBuildNewline + mBuildNewline + "Please do login with this link" + mUrl;
                                                                objess.SendWhatsAPP(mWhatsAppEmailBody, mMobileNo, "WHATSAPP_SENDER_ID");
                                                            }
                                                        }
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                        }
                                    }
                                }
                                else if (objWorkflow.WorkflowCompleted)
                                {
                                    // When the workflow has finished, the employee is told the
                                    // outcome. AppStatus A reads Approved, R reads Rejected and
                                    // any other value reads Lapsed; mEmpAppStatus stays empty for
                                    // the lapsed wording.
                                    bool flag1 = true;
                                    objEmpInfo.CallFill_EmpInfo(emp_code);

                                    mEmailBody = "Your Goal for the submission date " + GlobalFunctions.FormatDate(Convert.ToDateTime(submissionDt), 6) + " has been ";

                                    if (AppStatus == "A")
                                    {
                                        mEmailBody = mEmailBody + "Approved. ";
                                        mEmpAppStatus = "Approved";
                                    }
                                    else if (AppStatus == "R")
                                    {
                                        mEmailBody = mEmailBody + "Rejected. ";
                                        mEmpAppStatus = "Rejected";
                                    }
                                    else
                                    {
                                        mEmailBody = mEmailBody + "Lapsed. ";
                                    }
                                    mWhatsAppMessageBody = mEmailBody;

                                    mUserMsg = GlobalFunctions.GetEmailTemplate("Goal Submission", "", mEmailBody, mUrl, "", "", mUserIntro, "FinalApp_Status");
                                    // mMobileNo is reused here to hold a second message body. It
                                    // names the employee, has Your removed, and is passed to
                                    // SendMailAllHODFinalAppStatus.
                                    mMobileNo = GlobalFunctions.GetEmailTemplate("Goal Submission", objEmpInfo.EmpName + " - " + objEmpInfo.EmpTCode, mEmailBody.Replace("Your", ""), mUrl, "", "", mUserIntro, "FinalApp_Status");

                                    mSubject = "Final Approval " + mEmpAppStatus + " " + objEmpInfo.EmpName + " - " + objEmpInfo.EmpTCode + " Goal submission";
                                    try
                                    {
                                        if (Convert.ToString(objUserSetUp.SendPMSGoalEmailtoEmployee ?? "") == "Y")
                                        {
                                            GlobalFunctions.SendEMail(objSetUp.AdminEmailAdd, objEmpInfo.EmailAdd, "Re : Goal submission " + mEmpAppStatus + " " + (IsLapsed == true && HRFinalAction == false ? " [Auto escalated] " : ""), mUserMsg, flag1);
                                        }
                                        if (Convert.ToString(objUserSetUp.SendPMSGoalSMStoEmployee ?? "") == "Y")
                                        {
                                            mEmailBody = GlobalFunctions.GetSMSTemplate(mUrl, mEmailBody);
                                            GlobalFunctions.SendSMS(objSetUp.SMSUrl, objSetUp.SMSSender, objSetUp.SMSUserId, objSetUp.SMSPassword, objEmpInfo.Mobile, mEmailBody);
                                            try
                                            {
                                                if (IsCallfromUtility == false)
                                                {
                                                    if (objess.isSaasClient == true)
                                                    {
                                                        if (objess.EnableWhatsAPP == true)
                                                        {
                                                            mWhatsAppEmailBody = mWhatsAppMessageBody
                                                               + mBuildNewline + mBuildNewline + "Please do login with this link" + mUrl;
                                                            objess.SendWhatsAPP(mWhatsAppEmailBody, objEmpInfo.Mobile, "WHATSAPP_SENDER_ID");
                                                        }
                                                    }
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                    }

                                    objWorkflow.SendMailAllHODFinalAppStatus(objSetUp.AdminEmailAdd,
                                                          mMobileNo, mSubject + (IsLapsed == true && HRFinalAction == false ? " [Auto escalated] " : ""), objWorkflow.WorkModule_ID, emp_code, "", "N");
                                }

                                // The workflow path returns here. The final return true at the end
                                // of the method is reached only by the rejection path and by saves
                                // without submitToHod 1.
                                return true;
                            }
                            else
                            {
                                objDB.RollbackTrans(true);
                                return false;
                            }
                        }
                    }
                    else
                    {
                        objDB.CommitTrans(true);
                    }
                }
                else
                {
                    // SaveAppraisalTrans reported failure, so the header write is rolled back as
                    // well.
                    objDB.RollbackTrans(true);
                    return false;
                }
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
                objDB.RollbackTrans(true);
                return false;
            }
            finally
            {
            }

            return true;
        }

        /// <summary>
        /// This procedure for Delete Appraisal Entry from GoalMast, AppraisalMast and AppraisalTargetMast table. 
        /// </summary>
        /// <returns></returns>
        public bool DeleteAppriasalEntry(int mTargetTransNo, string isSubmit, ref string mMsg)
        {
            // Removes a target and all its goals. It collects the AppraisalMast AppIds and GoalIds
            // of the header and refuses, with a message in mMsg, when any of those goals has
            // achievement entries. Otherwise it deletes the GoalMast, AppraisalMast and
            // AppraisalTargetMast rows in one transaction. When isSubmit is Yes, the PMS workflow
            // log of the header is deleted too, and the commit happens only if that delete
            // succeeds.
            sb = new StringBuilder();
            DbDataReader sdr = null;

            string mAppGoalIDs = "";
            string mAppGoalMastIDs = "";
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = "Select AppId, GoalId from AppraisalMast where TargetTransNo=?";
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TargetTransNo", OleDbType.Integer);
                mCmd1.Parameters["@TargetTransNo"].Value = mTargetTransNo;
                sdr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // The ids are collected as comma-separated text, for example AppIds 31,32 and
                // GoalIds 108,109, which are later placed inside the IN lists.
                while (sdr.Read())
                {
                    if (mAppGoalIDs == "")
                    {
                        mAppGoalIDs = sdr["AppId"].ToString();
                    }
                    else
                    {
                        mAppGoalIDs = mAppGoalIDs + "," + sdr["AppId"].ToString();
                    }
                    if (mAppGoalMastIDs == "")
                    {
                        mAppGoalMastIDs = sdr["GoalId"].ToString();
                    }
                    else
                    {
                        mAppGoalMastIDs = mAppGoalMastIDs + "," + sdr["GoalId"].ToString();
                    }
                }
                sdr.Close();

                if (mAppGoalIDs != "")
                {
                    // Each goal is checked in turn, and the first one with entries stops the
                    // method before any delete runs.
                    string[] strIds = mAppGoalIDs.Split(Convert.ToChar(","));
                    foreach (string mSpr in strIds)
                    {
                        if (checkGoalAchieveList(Convert.ToInt32(mSpr)))
                        {
                            mMsg = "* Cannot delete, Record Exits in Goal Achieve List";
                            return false;
                        }
                    }
                }

                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = "Delete from GoalMast where GoalId IN (" + mAppGoalMastIDs + ")";
                mCmd1.Parameters.Clear();

                // The three deletes share one transaction, so an exception in any of them reaches
                // the catch, which rolls back all of them.
                objDB.BeginTrans();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                mCmd1.CommandText = "Delete from AppraisalMast where AppId IN (" + mAppGoalIDs + ")";
                mCmd1.Parameters.Clear();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                mCmd1.CommandText = "Delete from AppraisalTargetMast Where TargetTransNo =? ";
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TargetTransNo", OleDbType.Integer);
                mCmd1.Parameters["@TargetTransNo"].Value = mTargetTransNo;
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                if (isSubmit == "Yes")
                {
                    objWorkflow = new SpineWorkFlow.WorkFlowRules(objDB, mProvider);
                    if (objWorkflow.DeleteWorkFlowLog((int)SpineWorkFlow.WorkFlowRules.Modules.PMS,
                                       mTargetTransNo))
                    {
                        objDB.CommitTrans(true);
                    }
                    else
                    {
                        objDB.RollbackTrans(true);
                    }
                }
                else
                {
                    objDB.CommitTrans(true);
                }

                return true;
            }
            catch (Exception ex)
            {
                objDB.RollbackTrans(true);
                GlobalFunctions.gException = ex;
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Binds an approver's list of target headers from the WorkFlow_Log entries with
        /// WorkModule_ID 15 whose Apr_Emp_Code is empCode. reportType picks an Action_ID: Recent
        /// Applications 0, Approved Applications 2, Rejected Applications 3 and Lapsed Applications
        /// 4. History applies no action filter. Recent also excludes headers with status R, while
        /// Rejected also includes them.
        /// </summary>
        public void GetAdminSql(SqlDataSource mSqlDataSource, string reportType, string empCode)
        {
            string mAction = "";
            // This local builder hides the shared sb field, which stays untouched.
            StringBuilder sb = new StringBuilder();

            sb.Remove(0, sb.Length);
            if (reportType == "Recent Applications")
            {
                mAction = "0";
            }
            else if (reportType == "Approved Applications")
            {
                mAction = "2";
            }
            else if (reportType == "Rejected Applications")
            {
                mAction = "3";
            }
            else if (reportType == "Lapsed Applications")
            {
                mAction = "4";
            }
            switch (SpineGlobal.GDatabaseType)
            {
                // Access, SQL Server and MySQL use nested INNER JOINs with the inner pair in
                // parentheses, while Oracle uses comma joins with the conditions in WHERE. Both
                // forms select the same columns and end with the approver ?, so the conditions
                // added later can start with And.
                case (int)WebConnection.SpineGlobal.DatabaseType.Access:
                case (int)WebConnection.SpineGlobal.DatabaseType.MSSQL:
                case (int)WebConnection.SpineGlobal.DatabaseType.MySQL:
                    sb.Append("SELECT empinfo.emp_code, TargetTransNo, AppraisalTargetMast.PeriodId,");
                    sb.Append(" empinfo.emp_t_code, empinfo.emp_name, PeriodAlias,");
                    sb.Append(" AppraisalTargetMast.submissionDt, submitToHod, Remark, Appr_remark, Action_ID, IsEditable, ");
                    sb.Append(" AppraisalTargetMast.Appr_Date, AppraisalTargetMast.hod_empCode ");
                    sb.Append(" FROM empinfo INNER JOIN");
                    sb.Append(" (AppraisalTargetMast INNER JOIN WorkFlow_Log");
                    sb.Append(" ON (AppraisalTargetMast.TargetTransNo = WorkFlow_Log.App_ID))");
                    sb.Append(" ON empinfo.emp_code = AppraisalTargetMast.Emp_code INNER JOIN AppraisalPeriod");
                    sb.Append(" ON AppraisalTargetMast.PeriodId = AppraisalPeriod.PeriodId WHERE ");
                    sb.Append(" WorkFlow_Log.WorkModule_ID=15 AND");
                    sb.Append(" WorkFlow_Log.Apr_Emp_Code=? ");
                    break;
                case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
                    sb.Append("SELECT empinfo.emp_code, TargetTransNo, AppraisalTargetMast.PeriodId,");
                    sb.Append(" empinfo.emp_t_code, empinfo.emp_name, PeriodAlias,");
                    sb.Append(" AppraisalTargetMast.submissionDt, submitToHod, Remark, Appr_remark, Action_ID, IsEditable, ");
                    sb.Append(" AppraisalTargetMast.Appr_Date, AppraisalTargetMast.hod_empCode ");
                    sb.Append(" FROM empinfo, AppraisalTargetMast, WorkFlow_Log, AppraisalPeriod");
                    sb.Append(" where AppraisalTargetMast.TargetTransNo = WorkFlow_Log.App_ID and ");
                    sb.Append(" empinfo.emp_code = AppraisalTargetMast.Emp_code ");
                    sb.Append(" and AppraisalTargetMast.PeriodId = AppraisalPeriod.PeriodId ");
                    sb.Append(" and WorkFlow_Log.WorkModule_ID=15 AND");
                    sb.Append(" WorkFlow_Log.Apr_Emp_Code=? ");
                    break;
            }

            mSqlDataSource.SelectParameters.Clear();
            mSqlDataSource.SelectParameters.Add("@EmpCode", TypeCode.Int32, empCode);
            // The approver code is the first parameter and Action_ID, when used, the second,
            // matching the order of the placeholders.
            if (reportType != "History")
            {
                if (mAction == "3")
                {
                    sb.Append(" And (Action_ID=? OR AppraisalTargetMast.AppStatus='R') ");
                }
                else if (mAction == "0")
                {
                    sb.Append(" And (Action_ID=? And AppraisalTargetMast.AppStatus<>'R') ");
                }
                else
                {
                    sb.Append(" And (Action_ID=? ) ");
                }
                mSqlDataSource.SelectParameters.Add("@Action_ID", TypeCode.Int32, mAction);
            }
            sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));
            //for hide period
            sb.Append(" AND AppraisalPeriod.IsActive <> 4 ");

            sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));
            sb.Append(" Order by AppraisalTargetMast.submissionDt desc,");
            sb.Append(" AppraisalTargetMast.TargetTransNo desc");
            mSqlDataSource.SelectCommand = sb.ToString();
            mSqlDataSource.ProviderName = objDB.ProviderName;
            mSqlDataSource.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource);
        }

        /// <summary>
        /// Syncs the employee's self goals with GoalMast and AppraisalMast for one target, inside
        /// the transaction that saveAppraisalMast opened; self goals are grid rows whose GoalFrom
        /// column reads Goal-Self. Stored goals of this target that are not on a self row are
        /// deleted first. Each self row is then inserted when its lblGoalId is 0, or updated by
        /// GoalId and AppId otherwise. New goals take print orders counting up from mMaxGoalOrder.
        /// Any exception returns false, and rollback is left to the caller.
        /// </summary>
        public bool SaveAppraisalTrans(int mTargetTransNo, ref OleDbCommand mCmd1, string mAppStatus, string mPMSCat, int mMaxGoalOrder, double mdfltWtgValue)
        {
            sb = new StringBuilder();
            // Both lists start with 0, so each DELETE always has at least one IN value. If stored
            // goals 108 and 109 with AppIds 31 and 32 are not on the grid, the lists become
            // 0,108,109 and 0,31,32.
            string mAppIds = "0", mGoalIds = "0";
            string mDate = "";
            string mTargetDt = "";
            string mIsActive = "";
            // Fixed cell indexes into each grid row. limit holds the target date, WtgStart the
            // goal definition, WtgAchieve the description, mPMSlimit and mPMSMeasure MeasureVal
            // and MeasureFreq, and DelSerial the GoalFrom label. They must follow the grid's
            // column layout.
            int limit = 8;
            int WtgStart = 10;
            int WtgAchieve = 11;

            int mPMSlimit = 15, mPMSMeasure = 16;
            int DelSerial = 19;

            string strGoalFrom = "Goal-Self";
            bool flag = false;

            Label mGoalId, mAppId, lblGoalCategoryId, lblGoalLibId, lblGoalCode;

            TextBox mEmpVal, mCompVal, mWtgValue, mApprFeedback;
            DropDownList drpIsActive;
            DbDataReader sdr = null;

            

            try
            {
                mCmd1.CommandText = "Select AppId, GoalId from AppraisalMast where TargetTransNo=?";
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TargetTransNo", OleDbType.Integer);
                mCmd1.Parameters["@TargetTransNo"].Value = mTargetTransNo;

                sdr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                while (sdr.Read())
                {
                    flag = false;
                    for (int i = 0; i < mAppTransGrid.Rows.Count; i++)
                    {
                        // Only rows labelled Goal-Self count as kept, so a stored goal of this
                        // target that appears only on another kind of row is deleted below.
                        if (mAppTransGrid.Rows[i].Cells[DelSerial].Text == strGoalFrom)
                        {
                            mGoalId = (Label)mAppTransGrid.Rows[i].FindControl("lblGoalId");
                            // New rows with GoalId 0 cannot match a stored goal, so they are
                            // skipped in this comparison.
                            if (mGoalId.Text != "0")
                            {
                                if (Convert.ToString(sdr["GoalId"]) == mGoalId.Text)
                                {
                                    flag = true;
                                    break;
                                }
                            }
                        }
                    }
                    if (flag == false)
                    {
                        if (mGoalIds == "")
                        {
                            mGoalIds = Convert.ToString(sdr["GoalId"]);
                        }
                        else
                        {
                            mGoalIds = mGoalIds + "," + Convert.ToString(sdr["GoalId"]);
                        }
                        if (mAppIds == "")
                        {
                            mAppIds = Convert.ToString(sdr["AppId"]);
                        }
                        else
                        {
                            mAppIds = mAppIds + "," + Convert.ToString(sdr["AppId"]);
                        }
                    }
                }
                sdr.Close();

                sb.Remove(0, sb.Length);
                // The AppraisalMast rows are deleted before the GoalMast rows they reference.
                sb.Append("Delete from AppraisalMast where AppId in (");
                sb.Append(mAppIds);
                sb.Append(")");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                sb.Remove(0, sb.Length);
                sb.Append("Delete from GoalMast where GoalId in (");
                sb.Append(mGoalIds);
                sb.Append(")");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                for (int i = 0; i < mAppTransGrid.Rows.Count; i++)
                {
                    if (mAppTransGrid.Rows[i].Cells[DelSerial].Text == strGoalFrom)
                    {
                        mGoalId = (Label)mAppTransGrid.Rows[i].FindControl("lblGoalId");
                        int mStrStart = 0;
                        // The definition cell may contain a line break followed by more text, and
                        // only the part before the first <br /> is saved. For Increase sales<br
                        // />by region, the saved GoalDef is Increase sales. When IndexOf returns 0
                        // or -1, the whole text is kept.
                        mStrStart = mAppTransGrid.Rows[i].Cells[WtgStart].Text.IndexOf("<br />");
                        if (mStrStart > 0)
                        {
                            mDate = mAppTransGrid.Rows[i].Cells[WtgStart].Text.Remove(mStrStart);
                        }
                        else
                        {
                            mDate = mAppTransGrid.Rows[i].Cells[WtgStart].Text;
                        }
                        mAppId = (Label)mAppTransGrid.Rows[i].FindControl("lblAppId");
                        mEmpVal = (TextBox)mAppTransGrid.Rows[i].FindControl("txtempValue");
                        mCompVal = (TextBox)mAppTransGrid.Rows[i].FindControl("txtCompValue");
                        mWtgValue = (TextBox)mAppTransGrid.Rows[i].FindControl("txtWtgValue");
                        mApprFeedback = (TextBox)mAppTransGrid.Rows[i].FindControl("txtApprfeedback");
                        mTargetDt = mAppTransGrid.Rows[i].Cells[limit].Text;
                        lblGoalCategoryId = (Label)mAppTransGrid.Rows[i].FindControl("lblGoalCategoryId");
                       
                        lblGoalLibId = (Label)mAppTransGrid.Rows[i].FindControl("lblGoalLibId");
                        lblGoalCode = (Label)mAppTransGrid.Rows[i].FindControl("lblGoalCode");

                        // An approval makes every saved goal active; otherwise the row's
                        // drpIsActive choice is stored.
                        if (mAppStatus == "A")
                        {
                            mIsActive = "1";
                        }
                        else
                        {
                            drpIsActive = (DropDownList)mAppTransGrid.Rows[i].FindControl("drpIsActive");
                            mIsActive = drpIsActive.SelectedValue;
                        }
                        if (mGoalId.Text == "0")
                        {
                            sb.Remove(0, sb.Length);
                            sb.Append("Insert into GoalMast(GoalDef, GoalDesc, GoalType, PMSCategoryId, CompWtgValue, GoalCategoryId,");
                            sb.Append(" GoalPrintOrder, WtgValue, MeasureVal, MeasureFreq,GoalLibId,GoalCode, GoalId)");
                                                                                                                                
                            sb.Append(" values(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?) ");
                            // The new GoalId from GetMaxID is kept in the GoalId property and
                            // reused below as the goal key of the AppraisalMast row.
                            GoalId = WebConnection.DbCommon.GetMaxID("GoalMast", "GoalId", mProvider);
                        }
                        else
                        {
                            sb.Remove(0, sb.Length);
                            sb.Append("Update GoalMast set GoalDef=?, GoalDesc=?, GoalType=?, PMSCategoryId=?, CompWtgValue=?,");
                            sb.Append(" GoalCategoryId=?, WtgValue=?, MeasureVal=?, MeasureFreq=?, GoalLibId=?, GoalCode=? where GoalId=? ");
                            GoalId = Convert.ToInt32(mGoalId.Text);                         
                        }
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@GoalDef", OleDbType.VarChar);
                        mCmd1.Parameters.Add("@GoalDesc", OleDbType.VarChar);
                        mCmd1.Parameters.Add("@GoalType", OleDbType.Integer);
                        mCmd1.Parameters.Add("@PMSCategoryId", OleDbType.Integer);
                        mCmd1.Parameters.Add("@CompWtgValue", OleDbType.Double);
                        mCmd1.Parameters.Add("@GoalCategoryId", OleDbType.Integer);
                        // Only the INSERT has a GoalPrintOrder column, so its parameter is added
                        // between GoalCategoryId and WtgValue, exactly where its ? falls. In the
                        // UPDATE, the last ? is the GoalId key.
                        if (mGoalId.Text == "0")
                        {
                            mCmd1.Parameters.Add("@GoalPrintOrder", OleDbType.Integer);
                            mCmd1.Parameters["@GoalPrintOrder"].Value = mMaxGoalOrder;
                        }
                        mCmd1.Parameters.Add("@WtgValue", OleDbType.Double);
                        mCmd1.Parameters.Add("@MeasureVal", OleDbType.VarChar);
                        mCmd1.Parameters.Add("@MeasureFreq", OleDbType.VarChar);
                        mCmd1.Parameters.Add("@GoalLibId", OleDbType.Integer);
                        mCmd1.Parameters.Add("@GoalCode", OleDbType.VarChar);
                        mCmd1.Parameters.Add("@GoalId", OleDbType.Integer);
                        // GridView cell text is HTML-encoded, so it is decoded before it is
                        // stored.
                        mCmd1.Parameters["@GoalDef"].Value = HttpUtility.HtmlDecode(mDate);
                        mCmd1.Parameters["@GoalDesc"].Value = HttpUtility.HtmlDecode(mAppTransGrid.Rows[i].Cells[WtgAchieve].Text).Trim();
                        // Each goal saved through this path gets GoalType 2, the type that
                        // getGoalList's second UNION part selects for goals with no target.
                        mCmd1.Parameters["@GoalType"].Value = 2;
                        if (mPMSCat == "")
                        {
                            mCmd1.Parameters["@PMSCategoryId"].Value = DBNull.Value;
                        }
                        else
                        {
                            mCmd1.Parameters["@PMSCategoryId"].Value = Convert.ToInt32(mPMSCat);
                        }
                        // The txtWtgValue box feeds both GoalMast.CompWtgValue and
                        // AppraisalMast.CompValue, while GoalMast.WtgValue gets the settings
                        // default passed in as mdfltWtgValue.
                        mCmd1.Parameters["@CompWtgValue"].Value = Convert.ToDouble(mWtgValue.Text);
                        mCmd1.Parameters["@WtgValue"].Value = mdfltWtgValue;

                        mCmd1.Parameters["@GoalCategoryId"].Value =  lblGoalCategoryId.Text == "" ? 0 : Convert.ToInt32(lblGoalCategoryId.Text);
                        mCmd1.Parameters["@MeasureVal"].Value = HttpUtility.HtmlDecode(mAppTransGrid.Rows[i].Cells[mPMSlimit].Text);
                        mCmd1.Parameters["@MeasureFreq"].Value = HttpUtility.HtmlDecode(mAppTransGrid.Rows[i].Cells[mPMSMeasure].Text);
                        mCmd1.Parameters["@GoalLibId"].IsNullable = true;
                        // Conversion.Val reads the leading number of the label text and returns 0
                        // for empty or non-numeric text. A result of 0 is stored as NULL.
                        if (Conversion.Val(lblGoalLibId.Text ?? "") == 0)
                        {
                            mCmd1.Parameters["@GoalLibId"].Value = DBNull.Value;
                        }
                        else
                        {
                            mCmd1.Parameters["@GoalLibId"].Value = Conversion.Val(lblGoalLibId.Text);
                        }
                        mCmd1.Parameters["@GoalCode"].IsNullable = true;
                        // The code is checked after HTML-decoding, so a cell holding only "&nbsp;"
                        // counts as blank and stores NULL.
                        if (HttpContext.Current.Server.HtmlDecode(lblGoalCode.Text).Trim() != "")
                        {
                            mCmd1.Parameters["@GoalCode"].Value = lblGoalCode.Text;
                        }
                        else
                        {
                            mCmd1.Parameters["@GoalCode"].Value = DBNull.Value;
                        }
                        mCmd1.Parameters["@GoalId"].Value = GoalId;

                        objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                        // AppraisalMast uses the same insert-or-update split: existing rows are
                        // keyed by lblAppId, and new rows get an AppId from GetMaxID.
                        if (mGoalId.Text == "0")
                        {
                            sb.Remove(0, sb.Length);
                            sb.Append("Insert into AppraisalMast(PeriodId, GoalId, CompValue, ");
                            sb.Append(" IsActive, emp_code, empValue, AprValue, targetDt, Appr_feedback, TargetTransNo, AppId  ) values ");
                            sb.Append(" (?,?,?,?,?,?,?,?,?,?,?)");
                            AppId = WebConnection.DbCommon.GetMaxID("AppraisalMast", "AppId", mProvider);
                        }
                        else
                        {
                            sb.Remove(0, sb.Length);
                            sb.Append("Update AppraisalMast set PeriodId=?, GoalId=?, CompValue=?, ");
                            sb.Append(" IsActive=?, emp_code=?, empValue=?, AprValue=?, targetDt=?,");
                            sb.Append(" Appr_feedback=?, TargetTransNo=?  where AppId=? ");
                            AppId = Convert.ToInt32(mAppId.Text);
                        }
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                        mCmd1.Parameters.Add("@GoalId", OleDbType.Integer);
                        mCmd1.Parameters.Add("@CompValue", OleDbType.Double);
                        mCmd1.Parameters.Add("@IsActive", OleDbType.Integer);
                        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                        mCmd1.Parameters.Add("@empValue", OleDbType.Double);
                        mCmd1.Parameters.Add("@AprValue", OleDbType.Double);
                        mCmd1.Parameters.Add("@targetDt", OleDbType.Date);
                        mCmd1.Parameters.Add("@Appr_feedback", OleDbType.VarChar);
                        mCmd1.Parameters.Add("@TargetTransNo", OleDbType.Integer);
                        mCmd1.Parameters.Add("@AppId", OleDbType.Integer);
                        mCmd1.Parameters["@PeriodId"].Value = PeriodId;
                        mCmd1.Parameters["@GoalId"].Value = GoalId;
                        mCmd1.Parameters["@CompValue"].Value = Convert.ToDouble(mWtgValue.Text);
                        mCmd1.Parameters["@IsActive"].Value = Convert.ToInt32(mIsActive);
                        mCmd1.Parameters["@emp_code"].Value = emp_code;
                        // A blank target box or approver-value box is stored as NULL. Any other
                        // text must parse as a double, or the exception fails the whole save.
                        if (mEmpVal.Text.Trim() == "")
                        {
                            mCmd1.Parameters["@empValue"].IsNullable = true;
                            mCmd1.Parameters["@empValue"].Value = DBNull.Value;
                        }
                        else
                        {
                            mCmd1.Parameters["@empValue"].Value = Convert.ToDouble(mEmpVal.Text);
                        }
                        if (mCompVal.Text == "")
                        {
                            mCmd1.Parameters["@AprValue"].IsNullable = true;
                            mCmd1.Parameters["@AprValue"].Value = DBNull.Value;
                        }
                        else
                        {
                            mCmd1.Parameters["@AprValue"].Value = Convert.ToDouble(mCompVal.Text);
                        }
                        // GridView renders an empty cell as "&nbsp;". That value, like an empty
                        // string, is stored as a NULL target date.
                        if (mTargetDt == "" || mTargetDt == "&nbsp;")
                        {
                            mCmd1.Parameters["@targetDt"].IsNullable = true;
                            mCmd1.Parameters["@targetDt"].Value = DBNull.Value;
                        }
                        else
                        {
                            mCmd1.Parameters["@targetDt"].Value = Convert.ToDateTime(mTargetDt);
                        }
                        mCmd1.Parameters["@Appr_feedback"].Value = HttpUtility.HtmlDecode(mApprFeedback.Text);
                        mCmd1.Parameters["@TargetTransNo"].Value = mTargetTransNo;
                        mCmd1.Parameters["@AppId"].Value = AppId;
                        objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                        // Only inserts advance the print order, so two new goals starting from
                        // order 42 get 42 and 43.
                        if (mGoalId.Text == "0")
                        {
                            mMaxGoalOrder = mMaxGoalOrder + 1;
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                SpineCommon.GlobalFunctions.gException = ex;
                return false;
            }
            finally
            {
                if (sdr != null)
                {
                    if (!sdr.IsClosed)
                    {
                        sdr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the next free GoalPrintOrder as text: one more than the largest value in the
        /// whole of GoalMast. A maximum of 41 gives 42, a table with no values gives 1, and an
        /// error gives 0.
        /// </summary>
        public string GetMaxGoalPrintOrder()
        {
            string mMaxGoalOrder = "";
            DbDataReader sdr = null;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = "Select MAX(GoalPrintOrder) from GoalMast";
                sdr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (sdr.Read())
                {
                    // sdr[0] is NULL when GoalMast has no print orders, and Convert.ToString turns
                    // that into empty text.
                    if (Convert.ToString(sdr[0]) != "")
                    {
                        mMaxGoalOrder = (Convert.ToInt32(Convert.ToString(sdr[0])) + 1).ToString();
                    }
                    else
                    {
                        mMaxGoalOrder = "1";
                    }
                }
                sdr.Close();
                if (mMaxGoalOrder == "")
                {
                    mMaxGoalOrder = "1";
                }
                return mMaxGoalOrder;
            }
            catch (Exception ex)
            {
                return mMaxGoalOrder = "0";
            }
            finally
            {
                if (sdr != null)
                {
                    if (!sdr.IsClosed)
                    {
                        sdr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// To get Goal Category and stored into Dataset
        /// </summary>
        /// <param name="strcallfor">Default : Blank | "Add" if call for Add</param>
        public DataTable GetGoalCategory(string strcallfor = "")
        {
            // Returns goal categories sorted by CatPrintOrder and then by name. With strcallfor
            // Add, retired categories are left out, and isnull treats a NULL IsRetire as 0. Any
            // error returns null.
            sb = new StringBuilder();
            dt = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append("Select GoalCategoryId, GoalCategoryName from GoalCategory");
                if (strcallfor == "Add")
                {
                    sb.Append(" where isnull(IsRetire,0)=0  ");
                }                                                  
                sb.Append(" order by CatPrintOrder, GoalCategoryName");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                dt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception ex)
            {
                dt = null;
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Returns the head category name of a goal category. The integer argument is matched
        /// against GoalCategory.GoalCategoryId. Because of the LEFT JOIN, a category with no head
        /// gives an empty string, as do an unknown id and an error.
        /// </summary>
        public string GetGoalHeadCategoryName(int mEmp_Code)
        {
            sb = new StringBuilder();
            try
            {
                string mPmsCategory = "";
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append("Select GoalHeadCategory.GoalHeadCategoryName");
                sb.Append(" from GoalCategory");
                sb.Append(" left join GoalHeadCategory on GoalHeadCategory.GoalHeadCategoryId = GoalCategory.GoalHeadCategoryId");
                sb.Append(" where GoalCategoryId= ?");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@GoalCategoryId", OleDbType.Integer);
                mCmd1.Parameters["@GoalCategoryId"].Value = mEmp_Code;
                mdr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (mdr.Read())
                {
                    mPmsCategory = mdr[0].ToString();
                }
                mdr.Close();
                return mPmsCategory;
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
                return "";
            }
            finally
            {
                if (mdr != null)
                {
                    if (!mdr.IsClosed)
                    {
                        mdr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Returns one table with the name and id (as PMSCategory_Id) of the PMS category on the
        /// employee's empinfo row. An unknown employee, or one with no category, gives an empty
        /// table; an error gives null.
        /// </summary>
        public DataTable GetEmpPmsCategoryId(string strEmpCode)
        {
            sb = new StringBuilder();
            dt = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" SELECT PMSCategoryName, PMSCategoryId as PMSCategory_Id  FROM PMSCategory ");
                sb.Append(" where PMSCategoryId = (Select PMSCategoryId from empinfo where emp_code = ?) ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = strEmpCode;
                dt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception ex)
            {
                dt = null;
                return null;
            }
        }
        /// <summary>
        /// Returns the employee's PMSCategoryID as text. No row, a NULL value or an error all give
        /// an empty string, which SaveAppraisalTrans stores as a NULL category.
        /// </summary>
        public string GetPMSCategory(int mEmp_Code)
        {
            sb = new StringBuilder();
            try
            {
                string mPmsCategory = "";
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append("Select PMSCategoryID from empinfo ");
                sb.Append(" where emp_code=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = mEmp_Code;
                mdr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (mdr.Read())
                {
                    mPmsCategory = mdr[0].ToString();
                }
                mdr.Close();
                return mPmsCategory;
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
                return "";
            }
            finally
            {
                if (mdr != null)
                {
                    if (!mdr.IsClosed)
                    {
                        mdr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when any AppraisalSubmit row for this employee and period has
        /// SubmitHODFlag1 equal to 1. No such row, other flag values or an error all give false.
        /// </summary>
        public bool CheckSelfAppraisalDone(int mEmp_Code, int mPeriodId)
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                bool flag = false;
                sb.Append("Select * from AppraisalSubmit where emp_code=? and PeriodId=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = mEmp_Code;
                mCmd1.Parameters["@PeriodId"].Value = mPeriodId;
                mdr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (mdr.HasRows)
                {
                    while (mdr.Read())
                    {
                        if (Convert.ToString(mdr["SubmitHODFlag1"]) == "1")
                        {
                            flag = true;
                        }
                    }

                }
                mdr.Close();
                if (flag)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                if (mdr != null)
                {
                    if (!mdr.IsClosed)
                    {
                        mdr.Close();
                    }
                }

            }
        }

        /// <summary>
        /// Returns true when at least one achievement entry references the given AppId.
        /// DeleteAppriasalEntry uses it to stop deleting goals that have entries. An error returns
        /// false.
        /// </summary>
        public bool checkGoalAchieveList(int mAppId)
        {
            bool flag = false;
            DbDataReader sdr = null;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append("Select * from GoalAchieveList where AppraisalAppId=?");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Add("@AppraisalAppId", OleDbType.Integer);
                mCmd1.Parameters["@AppraisalAppId"].Value = mAppId;
                sdr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (sdr.HasRows == true)
                {
                    flag = true;
                }
                sdr.Close();
                return flag;
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                if (sdr != null)
                {
                    if (!sdr.IsClosed)
                    {
                        sdr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Returns false and sets ErrMsg when a GoalId shown in mAppTransGrid already belongs to
        /// another target of the same employee and period. For example, if goal 108 is under target
        /// 5 and the grid for target 6 in the same period shows lblGoalId 108, validation fails. It
        /// returns true otherwise, including when the grid is null; errors return false with an
        /// empty ErrMsg.
        /// </summary>
        public bool ValidateAppraisalEntry(int mTargetTransNo, int mPeriodId, int mEmp_Code)
        {
            sb = new StringBuilder();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append("Select GoalId from AppraisalMast");
                sb.Append(" where PeriodId=? and TargetTransNo!=? and emp_code=?");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                mCmd1.Parameters.Add("@TargetTransNo", OleDbType.Integer);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters["@PeriodId"].Value = mPeriodId;
                mCmd1.Parameters["@TargetTransNo"].Value = mTargetTransNo;
                mCmd1.Parameters["@emp_code"].Value = mEmp_Code;
                mdr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                while (mdr.Read())
                {
                    if (mAppTransGrid != null)
                    {
                        Label mGoalGridId;
                        foreach (GridViewRow PrevRow in mAppTransGrid.Rows)
                        {
                            mGoalGridId = (Label)PrevRow.FindControl("lblGoalId");
                            if (mGoalGridId.Text == mdr["GoalId"].ToString())
                            {
                                ErrMsg = "* Appraisal for this period is already added";
                                return false;
                            }

                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = "";
                return false;
            }
            finally
            {
                if (mdr != null)
                {
                    if (!mdr.IsClosed)
                    {
                        mdr.Close();
                    }
                }
            }
        }

        public DataTable GetAppraisalTargetMastReport(int periodId, string mStatus, string mFilter, string firstDate, string lastDate, string strEmpStatus)
        {
            sb = new StringBuilder();
            dt = new DataTable();
            StringBuilder strOrgQry1 = new StringBuilder();
            StringBuilder strOrgQry2 = new StringBuilder();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                // These are shared fragments: strOrgQry1 adds the grade, branch, department,
                // designation, category, division, unit and group columns, and strOrgQry2 adds the
                // matching LEFT JOINs. Where no row matches, those columns come back NULL.
                strOrgQry1.Append(",empinfo.gr_code as grade, empinfo.br_code as branch, empinfo.dept as deptName, DesigMaster.DesigName, ");
                strOrgQry1.Append(" EmpCategory.CategoryName, DivisionMaster.DivisionName,EmpUnit.UnitName, EmpGroup.GroupName ");

                strOrgQry2.Append(" LEFT JOIN DivisionMaster ");
                strOrgQry2.Append(" ON empinfo.DivisionId = DivisionMaster.DivisionId LEFT JOIN EmpGroup ");
                strOrgQry2.Append(" ON empinfo.GroupId = EmpGroup.GroupID LEFT JOIN EmpCategory ");
                strOrgQry2.Append(" ON empinfo.CategoryID = EmpCategory.CategoryID LEFT JOIN EmpUnit ");
                strOrgQry2.Append(" ON empinfo.UnitID = EmpUnit.UnitID LEFT JOIN DesigMaster ");

                strOrgQry2.Append(" ON empinfo.DesigId = DesigMaster.DesigId  ");


                if (mStatus == "Approved")
                {
                    sb.Append("Select emp_name, emp_t_code ");
                    sb.Append(strOrgQry1);
                    sb.Append("from EmpInfo ");

                    sb.Append("inner join  AppraisalTargetMast  on EmpInfo.emp_code=AppraisalTargetMast.emp_code ");
                    sb.Append(strOrgQry2);
                    sb.Append(" where EmpInfo.emp_code=AppraisalTargetMast.emp_code  and empinfo.EmpStatus='A' ");
                    sb.Append(" and AppraisalTargetMast.PeriodId=? ");
                    sb.Append(" and AppraisalTargetMast.AppStatus ='A'");
                }
                else if (mStatus == "AddedButNotSubmitted")
                {
                    sb.Append("Select emp_name, emp_t_code ");
                    sb.Append(strOrgQry1);
                    sb.Append("from EmpInfo ");

                    sb.Append("inner join  AppraisalTargetMast  on EmpInfo.emp_code=AppraisalTargetMast.emp_code ");
                    sb.Append(strOrgQry2);
                    sb.Append(" where EmpInfo.emp_code=AppraisalTargetMast.emp_code  and empinfo.EmpStatus='A' ");
                    sb.Append(" and AppraisalTargetMast.PeriodId=? ");
                    sb.Append(" and AppraisalTargetMast.AppStatus = 'I' AND submittohod=0 ");
                }
                else if (mStatus == "SubmittedButNotYetApproved")
                {
                    sb.Append("Select emp_name, emp_t_code ");
                    sb.Append(strOrgQry1);
                    sb.Append("from EmpInfo ");

                    sb.Append("inner join  AppraisalTargetMast  on EmpInfo.emp_code=AppraisalTargetMast.emp_code ");
                    sb.Append(strOrgQry2);
                    sb.Append(" where EmpInfo.emp_code=AppraisalTargetMast.emp_code  and empinfo.EmpStatus='A' ");
                    sb.Append(" and AppraisalTargetMast.PeriodId=? ");
                    sb.Append(" and AppraisalTargetMast.AppStatus <> 'A' AND submittohod=1 ");
                }
                else if (mStatus == "Not Started")
                {
                    sb.Append("Select emp_name, emp_t_code ");
                    sb.Append(strOrgQry1);
                    
                    sb.Append(" from EmpInfo ");
                    sb.Append(strOrgQry2);
                    
                    sb.Append("  Where EmpStatus='A' And emp_code not in (");
                    sb.Append(" Select emp_code from AppraisalTargetMast ");
                    sb.Append(" Where AppraisalTargetMast.PeriodId=?) ");
                }
                else if (mStatus == "Goal Not Defined")
                {
                    sb.Append("Select emp_name, emp_t_code ");
                    sb.Append(strOrgQry1);
                    sb.Append(" from EmpInfo ");
                    sb.Append(strOrgQry2);
                    
                    sb.Append(" Where EmpStatus='A' And emp_code not in (");
                    sb.Append(" Select emp_code from AppraisalMast ");
                    sb.Append(" Where AppraisalMast.PeriodId=?) ");
                }
                // Each variant has exactly one ? for the period, so its parameter is added before
                // mFilter and SetEmployeeStatus, which can add text and parameters after it.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                mCmd1.Parameters["@PeriodId"].Value = periodId;
                sb.Append(mFilter);

                GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");
                sb.Append(" order by emp_t_code asc ");
                mCmd1.CommandText = sb.ToString();
                dt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception ex)
            {
                dt = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Loads one AppraisalTargetMast header into the object's properties. Conversion.Val turns
        /// NULL or non-numeric values into 0, so a NULL hod_empCode ends up as 0 rather than null.
        /// A NULL Appr_Date, or no header row at all, leaves the properties unchanged, so running
        /// ResetFields first clears values from an earlier load. Errors are swallowed.
        /// </summary>
        public void FillAppraisalTargetMast(int pTargetTransNo)
        {
            SpineGlobal.GetCommand(ref mCmd1);
            DbDataReader sdr = null;
            sb = new StringBuilder();
            try
            {
                sb.Append(" SELECT TargetTransNo, PeriodId, emp_code, submissionDt, submitToHod, AppStatus, ");
                sb.Append(" IsEditable, Appr_remark, Appr_Date, hod_empCode, Remark ");
                sb.Append(" FROM AppraisalTargetMast WHERE TargetTransNo = ? ");
                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TargetTransNo", OleDbType.Integer);
                mCmd1.Parameters["@TargetTransNo"].Value = pTargetTransNo;

                sdr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (sdr.HasRows)
                {
                    if (sdr.Read())
                    {
                        TargetTransNo = Convert.ToInt32(Conversion.Val(Convert.ToString(sdr["TargetTransNo"])));
                        PeriodId = Convert.ToInt32(Conversion.Val(Convert.ToString(sdr["PeriodId"])));
                        emp_code = Convert.ToInt32(Conversion.Val(Convert.ToString(sdr["emp_code"])));
                        submissionDt = Convert.ToString(sdr["submissionDt"]);
                        submitToHod = Convert.ToInt32(Conversion.Val(Convert.ToString(sdr["submitToHod"])));
                        AppStatus = Convert.ToString(sdr["AppStatus"]);
                        IsEditable = Convert.ToString(sdr["IsEditable"]);
                        Appr_feedback = Convert.ToString(sdr["Appr_remark"]);
                        if (!(sdr["Appr_Date"] == DBNull.Value))
                        {
                            Appr_Date = Convert.ToDateTime(sdr["Appr_Date"]);
                        }
                        hod_empCode = Convert.ToInt32(Conversion.Val(Convert.ToString(sdr["hod_empCode"])));
                        Remark = Convert.ToString(sdr["Remark"]);
                    }
                }
                sdr.Close();
            }
            catch (Exception ex)
            {
            }
            finally
            {
                if (sdr != null)
                {
                    if (!sdr.IsClosed)
                    {
                        sdr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Clears the header fields used by saveAppraisalMast and FillAppraisalTargetMast. Goal and
        /// achievement properties such as GoalId, AppId and empValue keep their values.
        /// </summary>
        public void ResetFields()
        {
            TargetTransNo = 0;
            PeriodId = 0;
            emp_code = 0;
            submissionDt = string.Empty;
            submitToHod = 0;
            AppStatus = string.Empty;
            IsEditable = string.Empty;
            Appr_feedback = string.Empty;
            Appr_Date = null;
            hod_empCode = null;
            Remark = string.Empty;
        }


        /// <summary>
        /// Report with one row per achievement entry, joined to its goal, its employee, the name
        /// behind Hod_EmpCode (as Hod_Name) and the goal head category. The INNER JOIN to
        /// GoalAchieveList drops goals without entries. Only goals with a non-zero target that
        /// belong to an approved target or to no target qualify. Zero or empty filter arguments are
        /// skipped, pFilter is appended as SQL text, and rows are sorted by target date. Errors
        /// return null.
        /// </summary>
        public DataTable GetGoalAchievementRpt(int pPeriodId, int pPMSCategoryId, string pFilter, string strEmpStatus, string pGoalHeadCategoryNameID, string pGoalCategoryNameID)
        {
            try
            {
                DataTable dt = new DataTable();
                SpineGlobal.GetCommand(ref mCmd1);

                sb = new StringBuilder();

                sb.Append(" SELECT empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, ");
                sb.Append(" GoalMast.GoalId, GoalDef, AppraisalMast.AppId, AppraisalMast.empValue, ");
                sb.Append(" WtgValue, Appr_feedback, targetDt, IsActive, ");
                sb.Append(" GoalMast.GoalCategoryId, GoalCategoryName, GoalMast.MeasureVal, ");
                sb.Append(" GoalMast.MeasureFreq, GoalAchieveList.SrNo, GoalAchieveList.AppraisalAppId, ");
                sb.Append(" GoalAchieveList.Emp_code, GoalAchieveList.Remark, Hod_empinfo.Emp_Name AS Hod_Name, ");
                sb.Append(" GoalAchieveList.EmpValue AS GoalAchieveValue, GoalAchieveList.Hod_EmpCode, ");
                sb.Append(" GoalAchieveList.CompDt, GoalAchieveList.EntryType, GoalAchieveList.EntryDt ");
                sb.Append(" ,GoalHeadCategory.GoalHeadCategoryName");
                sb.Append(" from AppraisalMast INNER JOIN empinfo ");
                sb.Append(" ON AppraisalMast.emp_code = empinfo.emp_code Inner Join GoalMast ");

                sb.Append(" On AppraisalMast.GoalId = GoalMast.GoalId Inner Join GoalCategory ");

                sb.Append(" On GoalMast.GoalCategoryId = GoalCategory.GoalCategoryId Left Join AppraisalTargetMast ");

                sb.Append(" On AppraisalMast.TargetTransNo = AppraisalTargetMast.TargetTransNo INNER JOIN GoalAchieveList ");

                sb.Append(" On AppraisalMast.AppId = GoalAchieveList.AppraisalAppId left join empinfo Hod_empinfo ");

                sb.Append(" on GoalAchieveList.Hod_EmpCode = Hod_empinfo.Emp_Code ");
                sb.Append(" INNER JOIN GoalHeadCategory on GoalCategory.GoalHeadCategoryID=GoalHeadCategory.GoalHeadCategoryID");

                sb.Append(" Where (AppraisalTargetMast.AppStatus = 'A' OR AppraisalMast.TargetTransNo is null) ");
                sb.Append(" and AppraisalMast.empValue <> 0 and AppraisalMast.empValue is not null ");

                mCmd1.Parameters.Clear();
                if (pPeriodId != 0)
                {
                    sb.Append(" and AppraisalMast.PeriodId = ? ");
                    mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer).Value = pPeriodId;
                }

                if (pPMSCategoryId != 0)
                {
                    sb.Append(" and GoalMast.PMSCategoryId = ? ");
                    mCmd1.Parameters.Add("@PMSCategoryId", OleDbType.Integer).Value = pPMSCategoryId;
                }

                if (pGoalHeadCategoryNameID != "")
                {
                    sb.Append(" and goalcategory.GoalHeadCategoryId=?");
                    mCmd1.Parameters.Add("@GoalHeadCategoryId", OleDbType.Integer).Value = pGoalHeadCategoryNameID;
                }
                if (pGoalCategoryNameID != "")
                {
                    sb.Append(" and goalcategory.GoalCategoryId=?");
                    mCmd1.Parameters.Add("@GoalCategoryId", OleDbType.Integer).Value = pGoalCategoryNameID;
                }

                sb.Append(pFilter);


                GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");

                sb.Append(" Order by targetDt ");

                mCmd1.CommandText = sb.ToString();

                dt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception ex)
            {
                return null;
            }
        }


        /// <summary>
        /// Returns submitted target headers (submitToHod 1) with employee and period details.
        /// HRFilterCond is appended as SQL text only when isHR is true. A date range applies only
        /// when both of its ends are non-empty, and both ends are inclusive. A non-empty AppStatus
        /// filters on that exact letter. Errors return null.
        /// </summary>
        public DataSet GetHRSql_AppraisalTarget(bool isHR, string HRFilterCond, string appFromDate, string appToDate, string ApproveFromDate, string ApproveToDate, string AppStatus)
        {
            DataSet ds2;

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                ds2 = new DataSet();

                sb.Append(" SELECT  empinfo.emp_t_code,empinfo.emp_name,TargetTransNo, AppraisalTargetMast.PeriodId, ");
                sb.Append(" empinfo.emp_t_code, empinfo.emp_name, PeriodAlias,");
                sb.Append(" submissionDt, submitToHod,  Remark, Appr_remark, AppStatus, IsEditable");
                sb.Append(" FROM AppraisalTargetMast, empinfo, AppraisalPeriod ");
                sb.Append(" where AppraisalTargetMast.PeriodId = AppraisalPeriod.PeriodId and");
                sb.Append(" empinfo.emp_code=AppraisalTargetMast.emp_code  ");
                sb.Append(" AND submitToHod = 1 ");

                if (isHR)
                {
                    sb.Append(HRFilterCond);
                }
                if (appFromDate != "" && appToDate != "")
                {
                    sb.Append(" And AppraisalTargetMast.submissionDt >= ? And AppraisalTargetMast.submissionDt <= ? ");
                    mCmd1.Parameters.Add("@appFromDate", OleDbType.Date).Value = Convert.ToDateTime(appFromDate);
                    mCmd1.Parameters.Add("@appToDate", OleDbType.Date).Value = Convert.ToDateTime(appToDate);
                }
                if (ApproveFromDate != "" && ApproveToDate != "")
                {
                    sb.Append(" And AppraisalTargetMast.Appr_Date >= ? And AppraisalTargetMast.Appr_Date <= ? ");
                    mCmd1.Parameters.Add("@ApproveFromDate", OleDbType.Date).Value = Convert.ToDateTime(ApproveFromDate);
                    mCmd1.Parameters.Add("@ApproveToDate", OleDbType.Date).Value = Convert.ToDateTime(ApproveToDate);
                }
                if (AppStatus != "")
                {
                    sb.Append(" and AppStatus = ? ");
                    mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar).Value = AppStatus;
                }

                mCmd1.CommandText = sb.ToString();
                ds2 = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return ds2;
            }
            catch (Exception ex)
            {
                return null;
            }
            finally
            {

            }
        }
      
        /// <summary>
        /// Returns the target numbers of all headers whose period IsActive is not 4, as one
        /// comma-separated string such as 12,15,20. No rows or an error give an empty string. The
        /// period condition sits in the INNER JOIN's ON clause, which filters the same way a WHERE
        /// would.
        /// </summary>
        public string GetNonRestrictedAppraisalTargetIds()
        {
            DbDataReader sdr = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                string mData = string.Empty;
                sb = new StringBuilder();
                sb.Append(" select AppraisalTargetMast.TargetTransNo from  AppraisalTargetMast INNER JOIN AppraisalPeriod ");
                sb.Append(" ON AppraisalTargetMast.PeriodId = AppraisalPeriod.PeriodId ");
                // for to hide period
                sb.Append(" AND AppraisalPeriod.IsActive <> 4 ");

                mCmd1.Parameters.Clear();
                mCmd1.CommandText = sb.ToString();

                sdr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (sdr != null)
                {
                    if (sdr.HasRows)
                    {
                        while (sdr.Read())
                        {
                            if (mData == string.Empty)
                            {
                                mData = Convert.ToString(sdr["TargetTransNo"]);
                            }
                            else
                            {
                                mData = mData + "," + Convert.ToString(sdr["TargetTransNo"]);
                            }
                        }
                    }
                    sdr.Close();
                }
                return mData;
            }
            catch (Exception exc)
            {
                return string.Empty;
            }
            finally
            {
                if (sdr != null)
                {
                    if (!sdr.IsClosed)
                    {
                        sdr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Loads one goal by AppId into the object's properties, with its GoalMast and category
        /// data. A NULL empValue, targetDt, WtgValue or CompWtgValue leaves the previous property
        /// value in place. It returns true whether or not a row was found, and false only when an
        /// exception occurs.
        /// </summary>
        public bool ShowGoalDetails(int pAppid)
        {
            DbDataReader sdr = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT GoalMast.GoalId, GoalDef,GoalMast.GoalDesc,AppraisalMast.empValue, ");
                sb.Append(" WtgValue, Appr_feedback, targetDt, IsActive, ");
                sb.Append(" GoalMast.GoalCategoryId, GoalCategoryName, GoalMast.MeasureVal, GoalMast.MeasureFreq ,GoalMast.CompWtgValue ");
                sb.Append(" FROM AppraisalMast INNER JOIN GoalMast   ");
                sb.Append(" ON AppraisalMast.GoalId = GoalMast.GoalId INNER JOIN GoalCategory   ");
                sb.Append(" ON GoalMast.GoalCategoryId = GoalCategory.GoalCategoryId  ");
                sb.Append(" WHERE  AppraisalMast.Appid=? ");

                mCmd1.Parameters.Clear();
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Add("@Appid", OleDbType.Integer).Value = pAppid;

                sdr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (sdr != null)
                {
                    if (sdr.HasRows)
                    {
                        while (sdr.Read())
                        {
                            GoalId = Convert.ToInt32(sdr["GoalId"]);
                            GoalDef = Convert.ToString(sdr["GoalDef"]);
                            GoalDesc = Convert.ToString(sdr["GoalDesc"]);
                            GoalCategoryName = Convert.ToString(sdr["GoalCategoryName"]);
                            if (sdr["empValue"] != null && sdr["empValue"] != DBNull.Value)
                            {
                                empValue = Convert.ToDouble(sdr["empValue"]);
                            }
                            if (sdr["targetDt"] != null && sdr["targetDt"] != DBNull.Value)
                            {
                                targetDt = Convert.ToDateTime(sdr["targetDt"]);
                            }
                            if (sdr["WtgValue"] != null && sdr["WtgValue"] != DBNull.Value)
                            {
                                WtgValue = Convert.ToDouble(sdr["WtgValue"]);
                            }
                            if (sdr["CompWtgValue"] != null && sdr["CompWtgValue"] != DBNull.Value)
                            {
                                CompWtgValue = Convert.ToDouble(sdr["CompWtgValue"]);
                            }
                            MeasureVal = Convert.ToString(sdr["MeasureVal"]);
                            MeasureFreq = Convert.ToString(sdr["MeasureFreq"]);
                            Appr_feedback = Convert.ToString(sdr["Appr_feedback"]);

                        }
                    }
                    sdr.Close();
                }
                return true;
            }
            catch (Exception exc)
            {
                return false;
            }
            finally
            {
                if (sdr != null)
                {
                    if (!sdr.IsClosed)
                    {
                        sdr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Builds the label-to-value pairs shown with a workflow entry: the period alias from
        /// AppraisalPeriod.fillAppraisalPeriod, the submission date formatted by FormatDate with
        /// format code 6, and Remark. dFilter is replaced by a map from Submission Date to the key
        /// Frdt for FormatWorkFlowAppDetails. On error, null is returned and dFilter can stay null.
        /// </summary>
        private Dictionary<string, string> GetWorkFlowAppDetails(ref Dictionary<string, string> dFilter)
        {
            try
            {
                AppraisalPeriod lAppraisal = null;

                lAppraisal = new AppraisalPeriod(mProvider);
                lAppraisal.fillAppraisalPeriod(PeriodId);


                Dictionary<string, string> dWApp = new Dictionary<string, string>();

                dWApp.Add(Convert.ToString("Appraisal Period"), Convert.ToString(lAppraisal.PeriodAlias ?? ""));
                dWApp.Add("Submission Date", GlobalFunctions.FormatDate(submissionDt, 6));
                dWApp.Add("Remark", Convert.ToString(Remark ?? ""));

                dFilter = new Dictionary<string, string>();
                dFilter.Add("Submission Date", "Frdt");

                return dWApp;
            }
            catch (Exception exc)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the distinct codes of employees who report to the given approver in the PMS
        /// workflow at a level other than 1. Each must have checker Y and EmpStatus A, with do_join
        /// and do_left dates that include today. Values that do not parse become 0 through
        /// Conversion.Val. Errors return null rather than an empty list.
        /// </summary>
        public List<int> GetAppraisalEmpListForHOD(int pAprEmpCode)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                DataSet ds = null;
                DataTable dt = null;
                List<int> lstEmpInfo = new List<int>();
                sb = new StringBuilder();
                sb.Append(" SELECT Distinct empinfo.emp_code ");
                sb.Append(" FROM empinfo INNER JOIN WorkFlow_EmpInfo  ");
                sb.Append(" ON empinfo.emp_code = WorkFlow_EmpInfo.Emp_Code INNER JOIN WorkFlow_Rule");
                sb.Append(" ON WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                sb.Append(" WHERE empinfo.checker='Y'  and empinfo.EmpStatus='A' ");
                sb.Append(" AND WorkFlow_Rule.WorkModule_ID = ? ");
                sb.Append(" And WorkFlow_EmpInfo.Apr_Emp_Code = ? ");
                sb.Append(" And empinfo.do_left >= ? And empinfo.do_join <= ?  And WorkFlow_EmpInfo.Apr_level_id <> 1 ");
                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                // The four parameters follow the placeholder order: module, approver, then today's
                // date for do_left and again for do_join.
                mCmd1.Parameters.Add("@mWorkModule_ID", OleDbType.Integer).Value = (int)SpineWorkFlow.WorkFlowRules.Modules.PMS;
                mCmd1.Parameters.Add("@mApr_Emp_Code", OleDbType.Integer).Value = pAprEmpCode;
                mCmd1.Parameters.Add("@doleft", OleDbType.Date).Value = DateTime.Now.Date;
                mCmd1.Parameters.Add("@dojoin", OleDbType.Date).Value = DateTime.Now.Date;

                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                dt = GlobalFunctions.getDataTable(ds);

                if (dt != null)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        lstEmpInfo.Add(Convert.ToInt32(Conversion.Val(Convert.ToString(dt.Rows[i]["emp_code"]))));
                    }
                }
                return lstEmpInfo;
            }
            catch (Exception exc)
            {
                return null;
            }
        }


        //This procedure is used to fetch emp pms category details
        public int GetEmpPMSCategoryID(int mEmpCode)
        {            
            // Returns the employee's PMSCategoryID as an integer. No row, a NULL value or an error
            // give 0, and if several rows match, the last one read wins.
            DbDataReader sdr = null;
            try
            {
                int returnVal = 0;
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();                                                     
                sb.Append(" SELECT EmpInfo.PMSCategoryID ");
                sb.Append(" FROM EmpInfo  ");
                sb.Append(" WHERE Emp_Code=? ");

                mCmd1.Parameters.Clear();
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer).Value = mEmpCode;

                sdr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (sdr != null)
                {
                    if (sdr.HasRows)
                    {
                        while (sdr.Read())
                        {
                            returnVal = Convert.ToInt32(Conversion.Val(Convert.ToString(sdr["PMSCategoryID"])));
                        }
                    }
                    sdr.Close();
                }
                return returnVal;
            }
            catch (Exception exc)
            {
                return 0;
            }
            finally
            {
                if (sdr != null)
                {
                    if (!sdr.IsClosed)
                    {
                        sdr.Close();
                    }
                }
            }
        }
       
        /// <summary>
        /// Reads the first AppraisalSubmit row for the employee and period and returns true when
        /// any of its six SubmitHODFlag columns equals 1. No row or an error gives false.
        /// </summary>
        public bool CheckGoalPeriodSubmitted(int PeriodID, int EmpCode)
        {
            SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            DbDataReader sdr;
            bool RetVal = false;

            try
            {
                sb.Append(" SELECT SubmitHODFlag,SubmitHODflag1,SubmitHODflag2,SubmitHODFlag3,SubmitHODFlag4,SubmitHODFlag5 ");
                sb.Append(" FROM AppraisalSubmit ");
                sb.Append(" WHERE emp_code = ? AND periodID = ? ");

                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@EmpCode", OleDbType.Integer).Value = EmpCode;
                mCmd1.Parameters.Add("@PeriodID", OleDbType.Integer).Value = PeriodID;

                sdr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (sdr.HasRows)
                {
                    // Only the first row is examined, even if more rows match.
                    sdr.Read();

                    if (Convert.ToString(sdr["SubmitHODFlag"]) == "1")
                    {
                        RetVal = true;
                    }
                    if (Convert.ToString(sdr["SubmitHODflag1"]) == "1")
                    {
                        RetVal = true;
                    }
                    if (Convert.ToString(sdr["SubmitHODflag2"]) == "1")
                    {
                        RetVal = true;
                    }
                    if (Convert.ToString(sdr["SubmitHODFlag3"]) == "1")
                    {
                        RetVal = true;
                    }
                    if (Convert.ToString(sdr["SubmitHODFlag4"]) == "1")
                    {
                        RetVal = true;
                    }
                    if (Convert.ToString(sdr["SubmitHODFlag5"]) == "1")
                    {
                        RetVal = true;
                    }
                }
                return RetVal;
            }
            catch (Exception exc)
            {
                return RetVal;
            }
        }

        /// <summary>
        /// Returns the FromDt and ToDt of one period as a DataSet. If the query throws, null is
        /// returned because objRetDS has not been assigned yet.
        /// </summary>
        public DataSet GetAppraisalPeriodDate(int PeriodId)
        {
            DataSet objRetDS = null;
            SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();

            try
            {
                sb.Append(" SELECT FromDt,ToDt FROM AppraisalPeriod WHERE periodID = ? ");
                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@periodID", OleDbType.Integer);
                mCmd1.Parameters["@periodID"].Value = PeriodId;

                objRetDS = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                return objRetDS;
            }
            catch (Exception exc)
            {
                return objRetDS;
            }
        }

        /// <summary>
        /// Report version of the achievement grid across employees. Per goal it sums
        /// GoalAchieveList.EmpValue as Achieved and returns the target minus that sum as variance,
        /// adding department, head category and the approver who acted at the last workflow stage.
        /// Zero ids skip their filters, and StdFilter and GrpFilter are appended as SQL text.
        /// Errors set GlobalFunctions.gException and return null.
        /// </summary>
        public DataSet getGoalListForReport(int mPeriodId, string StdFilter, string GrpFilter, string strEmpStatus, int pGoalHeadCategoryID, int pGoalCategoryID)
        {
            DataSet ds = null;
            SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            try
            {
                sb.Append(" SELECT GoalMast.GoalId,empinfo.emp_code,empinfo.emp_t_code,empinfo.emp_name, GoalDef, AppraisalMast.AppId, AppraisalMast.empValue, ");
                sb.Append(" WtgValue, Appr_feedback, targetDt, IsActive, ");
                sb.Append(" GoalMast.GoalCategoryId, GoalCategoryName, GoalMast.MeasureVal, GoalMast.MeasureFreq ");
                sb.Append(" ,SUM(GoalAchieveList.EmpValue) AS Achieved, (AppraisalMast.empValue - SUM(GoalAchieveList.EmpValue)) AS variance ");
                sb.Append(" , GoalMast.GoalDesc ,GoalMast.CompWtgValue ");
                sb.Append(" ,goalheadcategoryname");
                sb.Append(" , empinfo.dept, EmpinfoApprover.emp_name AprName, EmpinfoApprover.emp_t_code AprCode  ");
                sb.Append(" FROM AppraisalMast Inner Join GoalMast ");
                sb.Append(" On AppraisalMast.GoalId = GoalMast.GoalId Inner Join GoalCategory ");
                sb.Append(" On GoalMast.GoalCategoryId = GoalCategory.GoalCategoryId");
                sb.Append(" Left Join AppraisalTargetMast ");
                sb.Append(" On AppraisalMast.TargetTransNo = AppraisalTargetMast.TargetTransNo ");
                sb.Append(" LEFT JOIN GoalAchieveList ");
                sb.Append(" ON AppraisalMast.AppId = GoalAchieveList.AppraisalAppId ");
                sb.Append(" inner join goalheadcategory on goalheadcategory.goalheadcategoryID = GoalCategory.goalheadcategoryID");
                sb.Append(" LEFT JOIN empinfo ON empinfo.emp_code = AppraisalMast.emp_code" );
                
                // workflowmaxstagelist gives each PMS target its maxstage. The workflow_log row at
                // that stage supplies Apr_Emp_Code_Actual, whose empinfo row provides AprName and
                // AprCode; each join is a LEFT JOIN, so a target without a log row still appears.
                sb.Append(" LEFT JOIN workflowmaxstagelist ON workflowmaxstagelist.app_id=AppraisalTargetMast.TargetTransNo ");
                sb.Append(" AND workflowmaxstagelist.workmodule_id = ");
                sb.Append((int)SpineWorkFlow.WorkFlowRules.Modules.PMS);
                sb.Append(" LEFT JOIN workflow_log ON workflow_log.app_id=workflowmaxstagelist.app_id AND maxstage=w_stage  ");
                sb.Append("     and workflow_log.workmodule_id=workflowmaxstagelist.workmodule_id  ");
                sb.Append(" LEFT JOIN empinfo EmpinfoApprover ON EmpinfoApprover.emp_code=workflow_log.Apr_Emp_Code_Actual ");


                sb.Append(" Where (AppraisalTargetMast.AppStatus = 'A' OR AppraisalMast.TargetTransNo is null) ");
                sb.Append(" and AppraisalMast.empValue <> 0 and AppraisalMast.empValue is not null ");

                if (mPeriodId != 0)
                {
                    sb.Append(" And AppraisalMast.PeriodId = ? ");
                    mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                    mCmd1.Parameters["@PeriodId"].Value = mPeriodId;
                }
                if (pGoalHeadCategoryID != 0)
                {
                    sb.Append(" AND GoalCategory.GoalHeadCategoryId = ? ");
                    mCmd1.Parameters.Add("@GoalHeadCategoryId", OleDbType.Integer);
                    mCmd1.Parameters["@GoalHeadCategoryId"].Value = pGoalHeadCategoryID;
                }
                if (pGoalCategoryID != 0)
                {
                    sb.Append(" AND GoalCategory.GoalCategoryId = ? ");
                    mCmd1.Parameters.Add("@GoalCategoryId", OleDbType.Integer);
                    mCmd1.Parameters["@GoalCategoryId"].Value = pGoalCategoryID;
                }
                sb.Append(StdFilter);
                sb.Append(GrpFilter);
                GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");
                // Every non-aggregated column is listed here, including the approver name and
                // code, so each goal stays one group and its achievement entries are summed.
                sb.Append(" GROUP BY ");
                sb.Append(" GoalMast.GoalId, empinfo.emp_code,empinfo.emp_t_code,empinfo.Emp_Name,GoalDef, AppraisalMast.AppId, AppraisalMast.empValue, ");
                sb.Append(" WtgValue, Appr_feedback, targetDt, IsActive, ");
                sb.Append(" GoalMast.GoalCategoryId, GoalCategoryName, GoalMast.MeasureVal, GoalMast.MeasureFreq ");
                sb.Append(" , GoalMast.GoalDesc ,GoalMast.CompWtgValue,empinfo.emp_t_code,empinfo.emp_name ");

                sb.Append(" ,goalheadcategoryname");

                sb.Append(" , empinfo.dept, EmpinfoApprover.emp_name, EmpinfoApprover.emp_t_code");
                sb.Append(" ORDER BY targetDt ");
                mCmd1.CommandText = sb.ToString();

                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return ds;
            }
            catch (Exception exc)
            {
                GlobalFunctions.gException = exc;
                ds = null;
                return null;
            }
        }
    }
}
