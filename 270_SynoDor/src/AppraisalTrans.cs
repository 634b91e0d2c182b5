/*
 * Builds the SQL that lists appraisal goals and their recorded scores for an employee and period,
 * and carries one appraisal record's values in plain properties. The constructor takes a provider
 * string that picks the IDatabase implementation and also serves as the connection string.
 * SelfAppraisalList and the first AppraisalValueList fill a caller's SqlDataSource and store any
 * exception in ex instead of throwing. The second AppraisalValueList runs its query through objDB
 * and returns a DataTable, or null on failure. Every query uses positional ? placeholders, so
 * parameters are added in the exact order the placeholders appear in the text.
 */
using System;
using System.Data.OleDb;
using System.Text;
using TorriTix;
using PelriZa.Factory;
using PelriZa.Interface;
using System.Data;
using WebConnection;


namespace SynoDor
{
    public partial class AppraisalTrans
    {
        #region Variable Declarations
        #region PFClasses
        /// <summary>
        /// Holds the last exception caught by SelfAppraisalList or the SqlDataSource overload of
        /// AppraisalValueList; those methods never rethrow, so a caller checks this after the call.
        /// It is not cleared at the start of a call, so a value from an earlier failure stays until
        /// it is overwritten.
        /// </summary>
        public System.Exception ex = null;
        private OleDbConnection mCon;
        /// <summary>
        /// Command object that the DataTable overload of AppraisalValueList obtains from
        /// SpineGlobal.GetCommand; its parameter list is cleared and refilled on each call.
        /// </summary>
        private OleDbCommand mCmd1;
        private OleDbDataAdapter da;
        #endregion

        #region Class Specific Variables

        /// <summary>
        /// Provider string given to the constructor; it chooses the IDatabase implementation and is
        /// also assigned as the SqlDataSource connection string.
        /// </summary>
        private string mProvider = "";
        /// <summary>
        /// Query text builder, replaced with a new instance at the start of every query-building
        /// method.
        /// </summary>
        StringBuilder sb = null;
        private string _SelfDesc = "";
        private double _SelfValue = 0;
        private string _HeadDesc = "";
        private double _HeadValue = 0;
        private string _HRDesc = "";
        private double _HRValue = 0;
        private int _AppId = 0;
        private int _EmpCode = 0;
        private int _PeriodId = 0;
        private byte _SubmitHODFlag = 0;
        private byte _SubmitHRFlag = 0;
        private byte _CompletedByHRFlag = 0;
        private double _FinalScoreVal = 0;
        private double _FinalScorePer = 0;
        private float _GoalBaseVal = 0;
        private byte _ForHODOnly = 0;
        private float _GoalGraceVal = 0;
        private string _docName = "";
        private int _multiStageApproverCount = 0;
        private double _NormVal = 0;
        private double _NormPer = 0;
        public string DocName
        {
            get { return _docName; }
            set { _docName = value; }
        }
        public byte ForHODOnly
        {
            get { return _ForHODOnly; }
            set { _ForHODOnly = value; }
        }
        public float GoalBaseVal
        {
            get { return _GoalBaseVal; }
            set { _GoalBaseVal = value; }
        }
        public float GoalGraceVal
        {
            get { return _GoalGraceVal; }
            set { _GoalGraceVal = value; }
        }
        private int _HeadEmp_Code = 0;
        private int _HREmp_Code = 0;
        /// <summary>
        /// Per-stage submit flags and approver codes, numbered 1 to 5 like the HeadDescN/HeadValueN
        /// column pairs that the queries below select for each approver stage.
        /// </summary>
        private int _SubmitHODFlag1 = 0;
        private int _SubmitHODFlag2 = 0;
        private int _SubmitHODFlag3 = 0;
        private int _SubmitHODFlag4 = 0;
        private int _SubmitHODFlag5 = 0;
        private int _HeadEmp_Code1 = 0;
        private int _HeadEmp_Code2 = 0;
        private int _HeadEmp_Code3 = 0;
        private int _HeadEmp_Code4 = 0;
        private int _HeadEmp_Code5 = 0;
        private byte _SignOffByEmp = 0;
        HRUserSetup.PayslipUserSetUp objsetup = null;
        /// <summary>
        /// Database access object built by the factory in the constructor and set nowhere else; it
        /// supplies the provider name for each SqlDataSource and runs the DataTable query.
        /// </summary>
        private IDatabase objDB = null;
        public int MultiStageApproverCount
        {
            get { return _multiStageApproverCount; }
            set { _multiStageApproverCount = value; }
        }

        public double NormVal
        {
            get { return _NormVal; }
            set { _NormVal = value; }
        }

        public double NormPer
        {
            get { return _NormPer; }
            set { _NormPer = value; }
        }

        public byte SignOffByEmp
        {
            get { return _SignOffByEmp; }
            set { _SignOffByEmp = value; }
        }
        public string SelfDesc
        {
            get { return _SelfDesc; }
            set { _SelfDesc = value; }
        }
        public double SelfValue
        {
            get { return _SelfValue; }
            set { _SelfValue = value; }
        }
        public string HeadDesc
        {
            get { return _HeadDesc; }
            set { _HeadDesc = value; }
        }
        public double HeadValue
        {
            get { return _HeadValue; }
            set { _HeadValue = value; }
        }
        public string HRDesc
        {
            get { return _HRDesc; }
            set { _HRDesc = value; }
        }
        public double HRValue
        {
            get { return _HRValue; }
            set { _HRValue = value; }
        }
        public int AppId
        {
            get { return _AppId; }
            set { _AppId = value; }
        }
        public int EmpCode
        {
            get { return _EmpCode; }
            set { _EmpCode = value; }
        }
        public int PeriodId
        {
            get { return _PeriodId; }
            set { _PeriodId = value; }
        }
        public byte SubmitHODFlag
        {
            get { return _SubmitHODFlag; }
            set { _SubmitHODFlag = value; }
        }
        public byte SubmitHRFlag
        {
            get { return _SubmitHRFlag; }
            set { _SubmitHRFlag = value; }
        }
        public byte CompletedByHRFlag
        {
            get { return _CompletedByHRFlag; }
            set { _CompletedByHRFlag = value; }
        }
        public double FinalScoreVal
        {
            get { return _FinalScoreVal; }
            set { _FinalScoreVal = value; }
        }
        public double FinalScorePer
        {
            get { return _FinalScorePer; }
            set { _FinalScorePer = value; }
        }
        public int HeadEmp_Code
        {
            get { return _HeadEmp_Code; }
            set { _HeadEmp_Code = value; }
        }
        public int HREmp_Code
        {
            get { return _HREmp_Code; }
            set { _HREmp_Code = value; }
        }
        public int SubmitHODFlag1
        {
            get { return _SubmitHODFlag1; }
            set { _SubmitHODFlag1 = value; }
        }
        public int SubmitHODFlag2
        {
            get { return _SubmitHODFlag2; }
            set { _SubmitHODFlag2 = value; }
        }
        public int SubmitHODFlag3
        {
            get { return _SubmitHODFlag3; }
            set { _SubmitHODFlag3 = value; }
        }
        public int SubmitHODFlag4
        {
            get { return _SubmitHODFlag4; }
            set { _SubmitHODFlag4 = value; }
        }
        public int SubmitHODFlag5
        {
            get { return _SubmitHODFlag5; }
            set { _SubmitHODFlag5 = value; }
        }
        public int HeadEmp_Code1
        {
            get { return _HeadEmp_Code1; }
            set { _HeadEmp_Code1 = value; }
        }
        public int HeadEmp_Code2
        {
            get { return _HeadEmp_Code2; }
            set { _HeadEmp_Code2 = value; }
        }
        public int HeadEmp_Code3
        {
            get { return _HeadEmp_Code3; }
            set { _HeadEmp_Code3 = value; }
        }
        public int HeadEmp_Code4
        {
            get { return _HeadEmp_Code4; }
            set { _HeadEmp_Code4 = value; }
        }
        public int HeadEmp_Code5
        {
            get { return _HeadEmp_Code5; }
            set { _HeadEmp_Code5 = value; }
        }
        /// <summary>
        /// Five per-stage description/value pairs; the grid positions gHeadDesc1 to gHeadValue5 lay
        /// these out as alternating description and value columns.
        /// </summary>
        public String HeadDesc1 { get; set; }
        public String HeadDesc2 { get; set; }
        public String HeadDesc3 { get; set; }
        public String HeadDesc4 { get; set; }
        public String HeadDesc5 { get; set; }
        public double HeadValue1 { get; set; }
        public double HeadValue2 { get; set; }
        public double HeadValue3 { get; set; }
        public double HeadValue4 { get; set; }
        public double HeadValue5 { get; set; }

        public int Max_w_stage { get; set; }
        public byte PromoFlag { get; set; }
        public string PromoRemark { get; set; }
        /// <summary>
        /// Nullable so a promotion field can hold no value as distinct from zero.
        /// </summary>
        public int? PromoHODEmp_Code { get; set; }
        public int PromoEmp_Code { get; set; }
        public string PromoEmp_Name { get; set; }
        public string PromoApr_level_Name { get; set; }
        public byte? PromoIsKeyEmp { get; set; }
        public string PromoGr_code_new { get; set; }
        public int? PromoEmp_code_sucr { get; set; }

        public string PromoBr_code_new { get; set; }

        public string PromoDept_new { get; set; }

        public int? PromoDesigId_New { get; set; }
        public int? PromoDivisionId_New { get; set; }
        public int? PromoGroupId_New { get; set; }
        public int? PromoUnitId_New { get; set; }
        public int? PromoCategoryId_New { get; set; }
        public string PromoDispDesigId_New { get; set; }
        public string PromoDispDivisionId_New { get; set; }
        public string PromoDispGroupId_New { get; set; }
        public string PromoDispUnitId_New { get; set; }
        public string PromoDispCategoryId_New { get; set; }
        public string ImproveMsr { get; set; }
        public DateTime? ImporveTargetDt { get; set; }
        public byte ImproveStatus { get; set; }
        public int ImprApr_Emp_code { get; set; }

        public string HODDoc1 { get; set; }
        public string HODDoc2 { get; set; }
        public string HODDoc3 { get; set; }
        public string HODDoc4 { get; set; }
        public string HODDoc5 { get; set; }
        public string ErrorMsg { get; set; }
        public string strYear { get; set; }
        public string CTCMonth { get; set; }
        public string CTCYear { get; set; }
        public string PreVal { get; set; }
        public string RatingVal { get; set; }
        public string IsPromot { get; set; }
        public string ReviewerComment { get; set; }
        public string MgmtComment { get; set; }
        public string Comment { get; set; }
        public bool IsDeleted { get; set; }
        public string No_Of_Year { get; set; }
        public string CalCorrFactorforKRAHOD1 { get; set; }
        public string CalCorrFactorforKRAHOD2 { get; set; }
        public string CalCorrFactorforKRAHOD3 { get; set; }
        public string CalCorrFactorforKRAHOD4 { get; set; }
        public string CalCorrFactorforKRAHOD5 { get; set; }
        public string CalCorrFactorforGoalHOD1 { get; set; }
        public string CalCorrFactorforGoalHOD2 { get; set; }
        public string CalCorrFactorforGoalHOD3 { get; set; }
        public string CalCorrFactorforGoalHOD4 { get; set; }
        public string CalCorrFactorforGoalHOD5 { get; set; }

        public string mHODRatingFormulaHOD1 { get; set; }
        public string mHODRatingFormulaHOD2 { get; set; }
        public string mHODRatingFormulaHOD3 { get; set; }
        public string mHODRatingFormulaHOD4 { get; set; }
        public string mHODRatingFormulaHOD5 { get; set; }

        public string strApproverRemark { get; set; }
        public string strApproverRating { get; set; }
        public int decimalPlace { get; set; }
        public string RecordType { get; set; }


        #endregion
        #endregion


        #region View Serial No Declaration
        /// <summary>
        /// Fixed column positions. The temp* values 0 to 7 come first and the g* values 8 to 42
        /// follow consecutively, with the five approver stages as description/value pairs at 33 to
        /// 42 (stage 1 at 33/34, stage 5 at 41/42). Inserting a position means renumbering every
        /// later constant.
        /// </summary>
        public const byte tempchkItem = 0;
        public const byte tempSelCol = 1;
        public const byte tempgoaldef = 2;
        public const byte tempgoaldesc = 3;
        public const byte temptxtSelfDesc = 4;
        public const byte temptxtSelfVal = 5;
        public const byte temptxtHeadVal = 6;
        public const byte temptxtHRVal = 7;
        public const byte gAppId = 8;
        public const byte gEmpCode = 9;
        public const byte gSelfDesc = 10;
        public const byte gSelfValue = 11;
        public const byte gHeadDesc = 12;
        public const byte gHeadValue = 13;
        public const byte gHRDesc = 14;
        public const byte gHRValue = 15;
        public const byte gGoalDef = 16;
        public const byte gGoalDesc = 17;
        public const byte gGoalId = 18;
        public const byte gRecordType = 19;
        public const byte gGoalBaseVal = 20;
        public const byte gForHODOnly = 21;
        public const byte gGoalGraceVal = 22;
        public const byte gCompWtgValue = 23;
        public const byte gGoalCategoryId = 24;
        public const byte gGoalCategoryName = 25;
        public const byte gCatPrintOrder = 26;
        public const byte gTargetTransNo = 27;
        public const byte gGoalType = 28;
        public const byte gAvlbHODlist = 29;
        public const byte gGoalPrintOrder = 30;
        public const byte gMeasureVal = 31;
        public const byte gMeasureFreq = 32;
        public const byte gHeadDesc1 = 33;
        public const byte gHeadValue1 = 34;
        public const byte gHeadDesc2 = 35;
        public const byte gHeadValue2 = 36;
        public const byte gHeadDesc3 = 37;
        public const byte gHeadValue3 = 38;
        public const byte gHeadDesc4 = 39;
        public const byte gHeadValue4 = 40;
        public const byte gHeadDesc5 = 41;
        public const byte gHeadValue5 = 42;
        #endregion

        #region Constructor
        /// <summary>
        /// Stores the provider string and creates the database object from it through the factory;
        /// every query method uses objDB, which is set only here.
        /// </summary>
        public AppraisalTrans(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = PelriZa.Factory.GalroNor.CreateFactory(this.mProvider);
        }
        #endregion
        #region  SelfAppraisalList

        /// <summary>
        /// Points mSqlDataSource1 at a query for goals of type 4 in the period. Each appraisal
        /// master row is left-joined to any saved values, so goals with nothing entered still
        /// appear with null value columns. mEmpWStage is the approver stage and is used only when
        /// mCallFrm is "head"; mEmpCode 0 lists every employee.
        /// </summary>
        public void SelfAppraisalList(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource1, int mEmpCode, int mPeriodId, int mEmpWStage, string mCallFrm)
        {
            try
            {
                sb = new StringBuilder();
                sb.Append("Select AppraisalValues.AppId as AVAppId, AppraisalMast.AppId as AMAppId, ");
                sb.Append(" AppraisalMast.emp_code, GoalMast.GoalDef, GoalMast.GoalDesc, AppraisalValues.SelfDesc, ");
                sb.Append(" GoalCategory.GoalCategoryId , GoalCategoryName, GoalMast.GoalId , ");
                sb.Append(" GoalMast.ForHODOnly, GoalMast.AvlbHODlist, AppraisalValues.HeadDesc1, AppraisalValues.HeadDesc2, ");
                sb.Append(" AppraisalValues.HeadDesc3, AppraisalValues.HeadDesc4, AppraisalValues.HeadDesc5 ");
                sb.Append(" from GoalMast, GoalCategory, AppraisalMast LEFT JOIN AppraisalValues ");
                sb.Append(" on AppraisalValues.AppId=AppraisalMast.AppId ");
                sb.Append(" where GoalMast.GoalId=AppraisalMast.GoalId and GoalMast.GoalType=4 ");
                sb.Append(" and GoalMast.GoalCategoryId=GoalCategory.GoalCategoryId ");
                sb.Append(" and AppraisalMast.PeriodId=? ");
                // A nonzero employee narrows the result to that employee and to goals in the
                // employee's PMS category; each filter adds a placeholder, matched by the two
                // emp_code parameters added below.
                if (mEmpCode != 0)
                {
                    sb.Append(" and AppraisalMast.emp_code=? ");
                    sb.Append(" and GoalMast.PmsCategoryId in (Select PMSCategoryId from EmpInfo WHERE emp_code =? ");
                    sb.Append(" ) ");
                }
                // The comparison ignores case. "self" hides goals marked ForHODOnly; "head" also
                // shows ForHODOnly goals whose AvlbHODlist text contains the stage number, e.g.
                // stage 2 with AvlbHODlist "1,2" passes LIKE '%2%'. Any other value adds no
                // ForHODOnly filter, and a null value throws inside the try and ends up in ex.
                if (mCallFrm.ToLower() == "self")
                { sb.Append(" and GoalMast.ForHODOnly = 0"); }
                else if (mCallFrm.ToLower() == "head")
                {
                    sb.Append(" and (GoalMast.ForHODOnly = 0 OR ");
                    sb.Append(" (GoalMast.ForHODOnly = 1 and GoalMast.AvlbHODlist like '%");
                    // The stage is an int, so only digits and a sign can reach the LIKE pattern.
                    sb.Append(mEmpWStage);
                    sb.Append("%'))");
                }
                sb.Append(" Order by GoalCategory.CatPrintOrder, GoalMast.GoalPrintOrder");
                // Parameters are cleared first because the same SqlDataSource may be reused. They
                // are bound by position: for mEmpCode 0 only PeriodId is added and the query has
                // one placeholder, while a nonzero code gives three, in the order PeriodId,
                // emp_code, emp_code.
                mSqlDataSource1.SelectParameters.Clear();
                mSqlDataSource1.SelectParameters.Add("@PeriodId", System.TypeCode.Int32, mPeriodId.ToString());
                if (mEmpCode != 0)
                {
                    mSqlDataSource1.SelectParameters.Add("@emp_code", System.TypeCode.Int32, mEmpCode.ToString());
                    mSqlDataSource1.SelectParameters.Add("@emp_code1", System.TypeCode.Int32, mEmpCode.ToString());
                }
                // The provider name comes from objDB and the connection string is mProvider
                // itself; GetSqlDataSource then receives the configured source by reference.
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                mSqlDataSource1.SelectCommand = sb.ToString();
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }

            catch (Exception ex)
            {

                // Any error, including one from GetSqlDataSource, ends here, and the data source
                // may be left with only some of its properties set.
                this.ex = ex;
            }
        }
        #endregion

        #region AppraisalValueList

        /// <summary>
        /// Keeps only digits and commas from the trimmed goal-type list so it can be placed in an
        /// IN clause; for example " 1, 2 " becomes "1,2" and "1,x3" becomes "1,3".
        /// </summary>
        private static string SafeGoalTypes(string pGoalTypes)
        {
            StringBuilder safe = new StringBuilder();
            foreach (char c in pGoalTypes.Trim())
            {
                if ((c >= '0' && c <= '9') || c == ',')
                {
                    safe.Append(c);
                }
            }
            return safe.ToString();
        }

        /// <summary>
        /// Points mSqlDataSource1 at a two-part query. The first part returns rows already saved in
        /// AppraisalValues for the employee and period, tagged RecordType 'U'. Unless
        /// pShowOnlySubmitted is nonzero, a UNION adds goals with no saved values yet, tagged 'I',
        /// with blank or zero scores and the goal's default weights. EmpWStage picks which approver
        /// stage's columns are shown, and pGoalTypes overrides the default goal types 0, 1 and 2.
        /// </summary>
        public void AppraisalValueList(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource1, int mEmpCode, int mPeriodId, int EmpWStage, string pGoalTypes = "", int pShowOnlySubmitted = 0)
        {
            try
            {
                sb = new StringBuilder();
                sb.Append(" SELECT AppraisalValues.AppId, AppraisalValues.emp_code, AppraisalValues.SelfDesc, ");
                sb.Append(" AppraisalValues.SelfValue");
                // Columns 5 and 6 of every row are the current stage's HeadDesc/HeadValue pair, or
                // for stage 0 an empty description and zero value under the stage-1 names. The
                // second SELECT always has a pair in this position too, which keeps the UNION
                // aligned; UNION matches columns by position and takes their names from this first
                // SELECT.
                if (EmpWStage != 0)
                {
                    sb.Append(", AppraisalValues.HeadDesc");
                    sb.Append(EmpWStage);
                    sb.Append(", AppraisalValues.HeadValue");
                    sb.Append(EmpWStage);
                }
                else
                {
                    sb.Append(",'' as HeadDesc1,0 as HeadValue1");
                }
                sb.Append(", AppraisalValues.HRDesc, AppraisalValues.HRValue, GoalMast.GoalDef, ");
                sb.Append(" GoalMast.GoalDesc, GoalMast.GoalId,'U' as RecordType, AppraisalValues.GoalBaseVal,");
                sb.Append(" AppraisalValues.ForHODOnly, AppraisalValues.GoalGraceVal,");
                sb.Append(" AppraisalMast.CompValue as CompWtgValue, GoalMast.GoalCategoryId, ");
                sb.Append(" GoalCategory.GoalCategoryName , GoalCategory.CatPrintOrder , ");
                sb.Append(" AppraisalMast.TargetTransNo ,GoalMast.GoalType , GoalMast.AvlbHODlist,GoalMast.GoalPrintOrder, ");
                sb.Append(" GoalMast.MeasureVal, GoalMast.MeasureFreq ");

                // Every stage from 1 up to EmpWStage then adds its own pair, so stage 3 adds
                // HeadDesc1, HeadValue1 through HeadDesc3, HeadValue3. The inserted SELECT repeats
                // the same loop with blanks so both halves stay the same width: 30 columns each
                // for stage 2 (25 fixed, 4 from the loop, and DocSelfAppr).
                if (EmpWStage > 0)
                {
                    for (int i = 1; i <= EmpWStage; i++)
                    {
                        sb.Append(", AppraisalValues.HeadDesc");
                        sb.Append(i);
                        sb.Append(", AppraisalValues.HeadValue");
                        sb.Append(i);
                    }
                }
                sb.Append(",AppraisalValues.DocSelfAppr");
                sb.Append(" FROM AppraisalValues,AppraisalMast,GoalMast ,AppraisalPeriod, GoalCategory ");
                sb.Append(" Where AppraisalValues.AppId = AppraisalMast.AppId  ");
                sb.Append(" And AppraisalMast.GoalId = GoalMast.GoalId ");
                sb.Append(" And AppraisalMast.PeriodId = AppraisalPeriod.PeriodId ");
                sb.Append(" And GoalMast.GoalCategoryId=GoalCategory.GoalCategoryId");
                // An empty or blank pGoalTypes keeps the default types; anything else goes through
                // SafeGoalTypes before it is placed in the IN list. The same choice is repeated
                // for the inserted rows so both halves cover the same types.
                if (pGoalTypes.Trim() == string.Empty)
                {
                    sb.Append(" and GoalMast.GoalType in (0,1,2) ");
                }
                else
                {
                    sb.Append(" and GoalMast.GoalType in (");
                    sb.Append(SafeGoalTypes(pGoalTypes));
                    sb.Append(") ");
                }
                // These two placeholders are the first in the text, so emp_code1 and PeriodId1
                // must be added first.
                sb.Append(" And AppraisalValues.emp_code = ? and AppraisalMast.PeriodId = ? ");
                mSqlDataSource1.SelectParameters.Clear();
                mSqlDataSource1.SelectParameters.Add("@emp_code1", System.TypeCode.Int32, mEmpCode.ToString());
                mSqlDataSource1.SelectParameters.Add("@PeriodId1", System.TypeCode.Int32, mPeriodId.ToString());
                // A nonzero pShowOnlySubmitted skips the UNION, leaving only saved rows and
                // exactly two parameters.
                if (pShowOnlySubmitted == 0)
                {
                    // UNION rather than UNION ALL also drops rows that are identical across the
                    // two halves.
                    sb.Append(" Union ");
                    sb.Append(" SELECT AppraisalMast.AppId,");
                    sb.Append(" 0 as emp_code, '' as SelfDesc,");
                    // This blank HeadDesc1/HeadValue1 pair fills the stage-column position of the
                    // first SELECT whatever EmpWStage is.
                    sb.Append(" 0 as SelfValue, '' as HeadDesc1, 0 as HeadValue1, ");
                    sb.Append(" '' as HRDesc, 0 as HRValue, GoalMast.GoalDef, GoalMast.GoalDesc, GoalMast.GoalId,");
                    // Inserted rows take their base and grace weights from GoalMast.WtgValue and
                    // GraceWtgValue, in the positions where saved rows carry
                    // AppraisalValues.GoalBaseVal and GoalGraceVal.
                    sb.Append(" 'I' as RecordType,GoalMast.WtgValue,GoalMast.ForHODOnly,GoalMast.GraceWtgValue,");
                    sb.Append(" AppraisalMast.CompValue as CompWtgValue, GoalMast.GoalCategoryId, ");
                    sb.Append(" GoalCategory.GoalCategoryName, GoalCategory.CatPrintOrder , ");
                    sb.Append(" AppraisalMast.TargetTransNo ,GoalMast.GoalType , GoalMast.AvlbHODlist,GoalMast.GoalPrintOrder, ");
                    sb.Append(" GoalMast.MeasureVal, GoalMast.MeasureFreq ");

                    if (EmpWStage > 0)
                    {
                        for (int i = 1; i <= EmpWStage; i++)
                        {
                            sb.Append(", '' as HeadDesc");
                            sb.Append(i);
                            sb.Append(", 0 as HeadValue");
                            sb.Append(i);
                        }
                    }
                    sb.Append(" ,'' as DocSelfAppr ");

                    sb.Append(" FROM GoalMast INNER JOIN GoalCategory ");
                    sb.Append(" ON  GoalMast.GoalCategoryId = GoalCategory.GoalCategoryId INNER JOIN AppraisalMast ");
                    sb.Append(" ON AppraisalMast.GoalId = GoalMast.GoalId LEFT JOIN AppraisalTargetMast ");
                    sb.Append(" ON AppraisalMast.targettransno=AppraisalTargetMast.targettransno ");
                    // Inserted rows must meet all of these: the goal is in the employee's PMS
                    // category and its AppId has no saved values for the employee. Its target
                    // transaction has status 'A' or is absent, since the LEFT JOIN leaves
                    // AppStatus null. It belongs to the period and is set up either for emp_code 0
                    // or for this employee.
                    sb.Append(" WHERE PMSCategoryId In (Select PMSCategoryId from EmpInfo ");
                    sb.Append(" WHERE emp_code = ?) ");
                    sb.Append(" AND AppraisalMast.AppId not in (Select AppraisalValues.AppId  from AppraisalValues ");
                    sb.Append(" WHERE emp_code = ?) ");
                    sb.Append(" AND (AppraisalTargetMast.AppStatus='A' OR AppraisalTargetMast.AppStatus is null) ");
                    sb.Append(" AND AppraisalMast.PeriodId =? ");
                    sb.Append(" AND (AppraisalMast.emp_code =? OR AppraisalMast.emp_code = ?) ");
                    if (pGoalTypes.Trim() == string.Empty)
                    {
                        sb.Append(" and GoalMast.GoalType in (0,1,2) ");
                    }
                    else
                    {
                        sb.Append(" and GoalMast.GoalType in (");
                        sb.Append(SafeGoalTypes(pGoalTypes));
                        sb.Append(") ");
                    }
                    // Five more parameters follow in placeholder order: the employee for the PMS
                    // subquery, the employee for the NOT IN subquery, the period, the literal 0,
                    // then the employee again.
                    mSqlDataSource1.SelectParameters.Add("@emp_code2", System.TypeCode.Int32, mEmpCode.ToString());
                    mSqlDataSource1.SelectParameters.Add("@emp_code3", System.TypeCode.Int32, mEmpCode.ToString());
                    mSqlDataSource1.SelectParameters.Add("@PeriodId2", System.TypeCode.Int32, mPeriodId.ToString());
                    mSqlDataSource1.SelectParameters.Add("@emp_code4", System.TypeCode.Int32, "0");
                    mSqlDataSource1.SelectParameters.Add("@emp_code5", System.TypeCode.Int32, mEmpCode.ToString());
                }
                // As in SelfAppraisalList, the source is configured from objDB and mProvider
                // before GetSqlDataSource receives it.
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                mSqlDataSource1.SelectCommand = sb.ToString();
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }

            catch (Exception ex)
            {

                // Errors are stored rather than thrown, so a caller learns of a failure only by
                // checking ex.
                this.ex = ex;
            }
        }

        /// <summary>
        /// Runs a query of the same two-part shape as the other overload and returns it as a
        /// DataTable, without the DocSelfAppr column and with GoalType 4 included alongside 0, 1
        /// and 2. mEmpCode 0 lists every employee, and mPMSCategoryId restricts both halves to one
        /// PMS category. mFilterCond is raw SQL appended to both WHERE clauses. Any exception
        /// yields null and leaves ex untouched.
        /// </summary>
        public DataTable AppraisalValueList(int mEmpCode, int mPeriodId, int EmpWStage, int mPMSCategoryId, string mFilterCond)
        {
            DataTable DT = new DataTable();
            try
            {
                // Fills mCmd1 through SpineGlobal; the command serves here as a holder for the
                // text and parameters, which are then passed to objDB.ExecDataSet.
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT AppraisalValues.AppId, AppraisalValues.emp_code, AppraisalValues.SelfDesc, ");
                sb.Append(" AppraisalValues.SelfValue");
                if (EmpWStage != 0)
                {
                    sb.Append(", AppraisalValues.HeadDesc");
                    sb.Append(EmpWStage);
                    sb.Append(", AppraisalValues.HeadValue");
                    sb.Append(EmpWStage);
                }
                else
                {
                    sb.Append(",'' as HeadDesc1,0 as HeadValue1");
                }
                sb.Append(", AppraisalValues.HRDesc, AppraisalValues.HRValue, GoalMast.GoalDef, ");
                sb.Append(" GoalMast.GoalDesc, GoalMast.GoalId,'U' as RecordType, AppraisalValues.GoalBaseVal,");
                sb.Append(" AppraisalValues.ForHODOnly, AppraisalValues.GoalGraceVal,");
                sb.Append(" AppraisalMast.CompValue as CompWtgValue, GoalMast.GoalCategoryId, ");
                sb.Append(" GoalCategory.GoalCategoryName , GoalCategory.CatPrintOrder , ");
                sb.Append(" AppraisalMast.TargetTransNo ,GoalMast.GoalType , GoalMast.AvlbHODlist,GoalMast.GoalPrintOrder, ");
                sb.Append(" GoalMast.MeasureVal, GoalMast.MeasureFreq ");

                if (EmpWStage > 0)
                {
                    for (int i = 1; i <= EmpWStage; i++)
                    {
                        sb.Append(", AppraisalValues.HeadDesc");
                        sb.Append(i);
                        sb.Append(", AppraisalValues.HeadValue");
                        sb.Append(i);
                    }
                }
                // empinfo is joined in both halves so that mFilterCond can refer to its columns.
                sb.Append(" FROM AppraisalValues,AppraisalMast,GoalMast ,AppraisalPeriod, GoalCategory, empinfo ");
                sb.Append(" Where AppraisalValues.AppId = AppraisalMast.AppId  ");
                sb.Append(" And AppraisalMast.GoalId = GoalMast.GoalId ");
                sb.Append(" And AppraisalMast.PeriodId = AppraisalPeriod.PeriodId ");
                sb.Append(" And GoalMast.GoalCategoryId=GoalCategory.GoalCategoryId");
                sb.Append(" AND AppraisalValues.emp_code = empinfo.emp_code ");
                // mFilterCond is inserted as written, so it must be empty or start with a
                // connector such as AND. It must not contain ? placeholders, because no parameter
                // is added for them and the positional order below would shift.
                sb.Append(mFilterCond);
                sb.Append(" and GoalMast.GoalType in (0,1,2,4) ");
                // With mEmpCode 0 the employee filter is left out, and saved rows for all
                // employees match.
                if (mEmpCode != 0)
                {
                    sb.Append(" And AppraisalValues.emp_code = ? ");
                }
                sb.Append(" and AppraisalMast.PeriodId = ? AND GoalMast.PMSCategoryId = ? ");
                sb.Append(" Union ");
                // Unlike the other overload, inserted rows keep AppraisalMast.emp_code, because
                // with mEmpCode 0 they can belong to many employees.
                sb.Append(" SELECT AppraisalMast.AppId,");
                sb.Append(" AppraisalMast.emp_code, '' as SelfDesc,");
                sb.Append(" 0 as SelfValue, '' as HeadDesc1, 0 as HeadValue1, ");
                sb.Append(" '' as HRDesc, 0 as HRValue, GoalMast.GoalDef, GoalMast.GoalDesc, GoalMast.GoalId,");
                sb.Append(" 'I' as RecordType,GoalMast.WtgValue,GoalMast.ForHODOnly,GoalMast.GraceWtgValue,");
                sb.Append(" AppraisalMast.CompValue as CompWtgValue, GoalMast.GoalCategoryId, ");
                sb.Append(" GoalCategory.GoalCategoryName, GoalCategory.CatPrintOrder , ");
                sb.Append(" AppraisalMast.TargetTransNo ,GoalMast.GoalType , GoalMast.AvlbHODlist,GoalMast.GoalPrintOrder, ");
                sb.Append(" GoalMast.MeasureVal, GoalMast.MeasureFreq ");

                if (EmpWStage > 0)
                {
                    for (int i = 1; i <= EmpWStage; i++)
                    {
                        sb.Append(", '' as HeadDesc");
                        sb.Append(i);
                        sb.Append(", 0 as HeadValue");
                        sb.Append(i);
                    }
                }
                sb.Append(" FROM GoalMast INNER JOIN GoalCategory ");
                sb.Append(" ON  GoalMast.GoalCategoryId = GoalCategory.GoalCategoryId INNER JOIN AppraisalMast ");
                sb.Append(" ON AppraisalMast.GoalId = GoalMast.GoalId LEFT JOIN empinfo ");
                sb.Append(" ON AppraisalMast.emp_code = empinfo.emp_code LEFT JOIN AppraisalTargetMast ");
                sb.Append(" ON AppraisalMast.targettransno=AppraisalTargetMast.targettransno ");
                // WHERE 1=1 gives mFilterCond, which starts with a connector, a clause to attach
                // to.
                sb.Append(" WHERE 1=1 ");
                sb.Append(mFilterCond);
                // Only a nonzero employee applies the PMS-category subquery, the exclusion of
                // goals already saved for the employee and the emp_code 0-or-employee test. With
                // mEmpCode 0, every master row in the period and category whose target is approved
                // or absent is listed as inserted.
                if (mEmpCode != 0)
                {
                    sb.Append(" AND PMSCategoryId In (Select PMSCategoryId from EmpInfo ");
                    sb.Append(" WHERE emp_code = ?) ");
                    sb.Append(" AND AppraisalMast.AppId not in (Select AppraisalValues.AppId  from AppraisalValues ");
                    sb.Append(" WHERE emp_code = ?) ");
                }
                sb.Append(" AND (AppraisalTargetMast.AppStatus='A' OR AppraisalTargetMast.AppStatus is null) ");
                sb.Append(" AND AppraisalMast.PeriodId =?  AND GoalMast.PMSCategoryId = ? ");
                if (mEmpCode != 0)
                {
                    sb.Append(" AND (AppraisalMast.emp_code =? OR AppraisalMast.emp_code = ?) ");
                }
                sb.Append(" AND GoalMast.GoalType in (0,1,2,4) ");
                // Parameters are added in placeholder order. A nonzero employee gives nine
                // (employee, period, category, employee, employee, period, category, 0, employee);
                // mEmpCode 0 gives four (period, category, period, category). The @ names are
                // labels only, since OleDb binds ? placeholders by position.
                mCmd1.Parameters.Clear();
                if (mEmpCode != 0)
                {
                    mCmd1.Parameters.Add("@emp_code1", OleDbType.Integer);
                    mCmd1.Parameters["@emp_code1"].Value = mEmpCode;
                }
                mCmd1.Parameters.Add("@PeriodId1", OleDbType.Integer);
                mCmd1.Parameters["@PeriodId1"].Value = mPeriodId;
                mCmd1.Parameters.Add("@PMSCategoryId1", OleDbType.Integer);
                mCmd1.Parameters["@PMSCategoryId1"].Value = mPMSCategoryId;
                if (mEmpCode != 0)
                {
                    mCmd1.Parameters.Add("@emp_code2", OleDbType.Integer);
                    mCmd1.Parameters["@emp_code2"].Value = mEmpCode;
                    mCmd1.Parameters.Add("@emp_code3", OleDbType.Integer);
                    mCmd1.Parameters["@emp_code3"].Value = mEmpCode;
                }
                mCmd1.Parameters.Add("@PeriodId2", OleDbType.Integer);
                mCmd1.Parameters["@PeriodId2"].Value = mPeriodId;
                mCmd1.Parameters.Add("@PMSCategoryId2", OleDbType.Integer);
                mCmd1.Parameters["@PMSCategoryId2"].Value = mPMSCategoryId;
                if (mEmpCode != 0)
                {
                    mCmd1.Parameters.Add("@emp_code4", OleDbType.Integer);
                    mCmd1.Parameters["@emp_code4"].Value = 0;
                    mCmd1.Parameters.Add("@emp_code5", OleDbType.Integer);
                    mCmd1.Parameters["@emp_code5"].Value = mEmpCode;
                }
                mCmd1.CommandText = sb.ToString();

                // objDB executes the text with mCmd1's parameters, and the result of ExecDataSet
                // is passed through getDataTable to produce the returned table.
                DT = TorriTix.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return DT;

            }

            catch (Exception)
            {
                // Failure is reported only by the null return, so callers check for null before
                // reading rows.
                DT = null;
                return null;
            }
        }
        #endregion
    }
}
