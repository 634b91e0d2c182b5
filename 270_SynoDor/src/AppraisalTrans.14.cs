/*
 * Builds and runs report and lookup queries over appraisal, workflow and training data. Each
 * method uses the shared command mCmd1, the shared StringBuilder sb and the objDB executor, and
 * binds values as positional OLE DB '?' parameters whose Add order must match their order in the
 * SQL text. Most methods rebuild sb, fetch a command through SpineGlobal.GetCommand, clear its
 * parameters, run the text and return a DataTable or DataSet, or null on an exception (some also
 * keep it in ex). EvalPMSNormForm turns short formula codes into column references, which
 * GoalCategoryWiseSummary_CFReport places inside a grouped SUM and then pivots into one row per
 * employee with one column per goal category. GetEmpPayColumns reads only the emppay schema to
 * list pay columns whose names start with 'v'.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;
using SpineDBCommon;
using SpineDBCommon.Interface;
using WebConnection;

namespace SynoDor
{
    public partial class AppraisalTrans
    {
        /// <summary>
        /// Lists training code, training name and topic for one employee and period, newest start
        /// date first; a failed query returns null and leaves the exception in ex.
        /// </summary>
        public DataTable EmpTraingList(int pEmp_Code, int PeriodID)
        {
            DataTable dt = null;

            try
            {
                // A fresh builder replaces the shared sb so no text from an earlier query on this
                // instance is carried into this one.
                sb = new StringBuilder();
                sb.Append("  Select TrainingCode, TR_NAME, TopicName ");
                sb.Append(" from TRAININGMAST  ,TRAININGTRANS   , TrainingTopics ,TrainingRequest ");
                sb.Append(" WHERE TRAININGMAST.TR_ID=TRAININGTRANS.TT_TR_ID  AND TRAININGMAST.TopicId=TrainingTopics.TopicId ");
                // The two '?' markers are positional: emp_code is bound first and PeriodId second,
                // so the Add calls below must stay in this order.
                sb.Append(" AND TRAININGTRANS.EMP_CODE = ?  and TrainingRequest.PeriodId= ?");
                sb.Append(" Order by TR_STARTDATE desc ");
                
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = sb.ToString();
                // Parameters are cleared because the command object may still carry values from an
                // earlier call.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmp_Code;
                mCmd1.Parameters.Add("@PeriodID", OleDbType.Integer).Value = PeriodID;

                dt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                return dt;
            }
            catch (Exception om)
            {
                // The exception is stored in the shared ex field and null is returned, so callers
                // must check for null before reading rows.
                ex = om;
                return null;
            }
        }

        /// <summary>
        /// Returns the approval level name for an employee at one workflow stage; an empty string
        /// means no row matched and null means the query threw.
        /// </summary>
        public string FillApprover(int pEmp_Code,int stage)
        {
            string varApprover = "";
            DataTable dt = null;
            try
            {
                sb = new StringBuilder();
                sb.Append("SELECT Aprlevel_Mast.Apr_level_Name  ");
                sb.Append("  FROM WorkFlowEmpInfo, WorkFlow_Rule, empinfo,Aprlevel_Mast ");
                sb.Append("  Where WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id  And WorkFlowEmpInfo.Apr_Emp_Code = empinfo.emp_code ");
                sb.Append("  and Aprlevel_Mast.Apr_level_Id= WorkFlowEmpInfo.apr_level_id ");
                // Level 1 is excluded and the rule must belong to workflow module 9; employee code
                // is bound before stage to match the marker order.
                sb.Append(" And WorkFlowEmpInfo.Apr_Level_Id <> 1 And WorkFlow_Rule.WorkModule_ID = 9  And WorkFlowEmpInfo.emp_code =? and WorkFlow_Rule.w_stage = ? ");

                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmp_Code;
                mCmd1.Parameters.Add("@stage", OleDbType.Integer).Value = stage;
                dt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                // When several approvers match, only row 0 is read, and which row that is is not
                // fixed because the query has no ORDER BY.
                if (dt.Rows.Count > 0)
                {
                    varApprover = Convert.ToString(dt.Rows[0]["Apr_level_Name"]);
                }
                return varApprover;
            }
            catch (Exception om)
            {
                ex = om;
                return null;
            }
        }

        /// <summary>
        /// Returns every approver above level 1 configured for the employee in module 9, with level
        /// name, approver name and stage, rather than one name for one stage as FillApprover does.
        /// </summary>
        public DataTable FillApprover_Name(int pEmp_Code)
        {
            string varApprover = "";
            DataTable dt = null;
            try
            {
                sb = new StringBuilder();
                sb.Append("SELECT Aprlevel_Mast.Apr_level_Name,empinfo.emp_name as ApproverName,WorkFlow_Rule.w_stage  ");
                sb.Append("  FROM WorkFlowEmpInfo, WorkFlow_Rule, empinfo,Aprlevel_Mast ");
                sb.Append("  Where WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id  And WorkFlowEmpInfo.Apr_Emp_Code = empinfo.emp_code ");
                sb.Append("  and Aprlevel_Mast.Apr_level_Id= WorkFlowEmpInfo.apr_level_id ");
                sb.Append(" And WorkFlowEmpInfo.Apr_Level_Id <> 1 And WorkFlow_Rule.WorkModule_ID = 9  And WorkFlowEmpInfo.emp_code =? ");

                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmp_Code;
                dt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
              
                return dt;
            }
            catch (Exception om)
            {
                ex = om;
                return null;
            }
        }

        /// <summary>
        /// Expands a correction-factor formula written with short codes into SQL column references
        /// for GoalCategoryWiseSummary_CFReport; blank input gives an empty string, and any
        /// exception, such as a null input failing on Trim, also gives an empty string.
        /// </summary>
        public string EvalPMSNormForm(string pNormForm)
        {
            try
            {
                if (pNormForm.Trim() == string.Empty)
                {
                    return string.Empty;
                }

                //Converting to uppercase to avoid error on Case Sensitivity.
                pNormForm = pNormForm.ToUpper();

                // Each code maps to a column of a table that GoalCategoryWiseSummary_CFReport
                // joins, so a new code only works if its table is also in that query's FROM list.
                Dictionary<string, string> dicNormFormFunction = new Dictionary<string, string>();
                dicNormFormFunction.Add("RA", "GoalMast.WtgValue");
                dicNormFormFunction.Add("GR", "GoalMast.GraceWtgValue");
                dicNormFormFunction.Add("WE", "GoalMast.CompWtgValue");

                dicNormFormFunction.Add("SE", "AppraisalValues.SelfValue");
                dicNormFormFunction.Add("H1", "AppraisalValues.HeadValue1");
                dicNormFormFunction.Add("H2", "AppraisalValues.HeadValue2");
                dicNormFormFunction.Add("H3", "AppraisalValues.HeadValue3");
                dicNormFormFunction.Add("H4", "AppraisalValues.HeadValue4");
                dicNormFormFunction.Add("H5", "AppraisalValues.HeadValue5");
                dicNormFormFunction.Add("HR", "AppraisalValues.HRValue");
                dicNormFormFunction.Add("HC", "PMSApproverCount.PMSAprCount");

   
                dicNormFormFunction.Add("HGP", "GoalHeadCategory.WtgPer");

                // Every occurrence of each key is replaced in the uppercased text; for example
                // 'ra*h1' becomes 'RA*H1' and then 'GoalMast.WtgValue*AppraisalValues.HeadValue1',
                // whose mixed-case names are not matched again by the later uppercase keys.
                foreach (var item in dicNormFormFunction.Keys)
                {
                    if (pNormForm.Contains(item))
                    {
                        pNormForm = pNormForm.Replace(item, dicNormFormFunction[item]);
                    }
                }

                // Text that matches no key, such as numbers, brackets and operators, passes
                // through unchanged into the SQL expression.
                return pNormForm;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        //CF:CorrectionFactor
        public DataTable GoalCategoryWiseSummary_CFReport(int mPeriodId, int pmsCateogryId, string mFitler, int decimalPlaces, string Correctionfactorprocessing, string mEmpPayCol, string strEmpStatus)
        {
            // Produces one row per employee for a period, with one double column per goal category
            // holding the summed correction-factor value, plus TotalScore and CurrentCTC; the SQL
            // groups values by employee and category, and the loops below pivot them.
            DataTable dtRaw, dtRes;
            List<int> intEmpCodeList;
            List<decimal> decEmpCodeList;
            List<long> longEmpCodeList;
            List<string> goalCategoryList;

            DataRow dr;
            DataColumn dc;
            DataRow[] tmpEmpRow, tmpGoalCategoryRow;
            double TotalAmount;

            try
            {
                dtRaw = new DataTable();
                dtRes = new DataTable();

                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();

                // mEmpPayCol is spliced into SELECT and GROUP BY as a bare column name, so a value
                // that is not a plain identifier (letter or underscore, then letters, digits or
                // underscores) is dropped and CurrentCTC falls back to the constant 0.
                if (mEmpPayCol.Trim() != string.Empty && !Regex.IsMatch(mEmpPayCol.Trim(), "^[A-Za-z_][A-Za-z0-9_]*$"))
                {
                    mEmpPayCol = string.Empty;
                }

                sb.Append(" SELECT empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, ");
                sb.Append(" empinfo.dept, empinfo.DesigId, DesigMaster.DesigName, ");
                sb.Append(" empinfo.gr_code, empinfo.do_join, empinfo.date_cm, ");
                sb.Append(" AppraisalMast.PeriodId, AppraisalPeriod.PeriodAlias, AppraisalPeriod.ToDt, ");
                sb.Append(" GoalCategory.GoalCategoryId, GoalCategory.GoalCategoryName ");

                if (mEmpPayCol.Trim() != string.Empty)
                {
                    sb.Append(", emppay.");
                    sb.Append(mEmpPayCol);
                    sb.Append(" CurrentCTC ");
                }
                else
                {
                    //To add and retrieve the default cloumn;
                    sb.Append(", 0 CurrentCTC ");
                }

                // With a formula, each employee-category value is the sum of the expression
                // rounded per row; for 'RA*H1' and 2 places this appends '
                // ,SUM(round((GoalMast.WtgValue*AppraisalValues.HeadValue1),2)) NormFormVal'.
                // Without one, every NormFormVal is 0.
                if (Correctionfactorprocessing.Trim() != string.Empty)
                {
                    sb.Append(" ,SUM(round((");
                    sb.Append(EvalPMSNormForm(Correctionfactorprocessing));
                    sb.Append("),");
                    sb.Append(decimalPlaces);
                    sb.Append(")) NormFormVal ");
                }
                else
                {
                    //To add and retrieve the default cloumn;
                    sb.Append(" ,0 NormFormVal ");
                }


                sb.Append(" FROM AppraisalMast INNER JOIN AppraisalPeriod ");
                sb.Append(" ON AppraisalMast.PeriodId = AppraisalPeriod.PeriodId INNER JOIN GoalMast ");
                sb.Append(" ON AppraisalMast.GoalId = GoalMast.GoalId INNER JOIN GoalCategory ");
                sb.Append(" ON GoalMast.GoalCategoryId = GoalCategory.GoalCategoryId INNER JOIN AppraisalValues ");
                sb.Append(" ON AppraisalMast.AppId = AppraisalValues.AppId INNER JOIN empinfo ");
                sb.Append(" ON AppraisalValues.Emp_Code = empinfo.emp_code INNER JOIN PMSCategory ");
                sb.Append(" ON empinfo.PMSCategoryId = PMSCategory.PMSCategoryId LEFT JOIN DesigMaster ");
                sb.Append(" ON empinfo.DesigId = DesigMaster.DesigId ");

                if (mEmpPayCol.Trim() != string.Empty)
                {
                    sb.Append(" LEFT JOIN emppay ");
                    sb.Append(" ON empinfo.emp_code = emppay.emp_code ");
                }

                // PMSApproverCount and GoalHeadCategory are always inner-joined so the HC and HGP
                // formula codes resolve; as inner joins they also drop employees or categories
                // with no matching row in those tables.
                sb.Append(" INNER JOIN PMSApproverCount ON PMSApproverCount.Emp_Code=AppraisalValues.Emp_Code ");

                sb.Append(" INNER JOIN GoalHeadCategory ON GoalCategory.GoalHeadCategoryId=GoalHeadCategory.GoalHeadCategoryId ");

                sb.Append(" WHERE 1 = 1 ");

                // Marker order is PeriodId, then the optional PMSCategoryId, then whatever
                // SetEmployeeStatus adds, and parameters are added in that same sequence; mFilter
                // goes in as SQL text with no parameter of its own.
                sb.Append(" AND AppraisalMast.PeriodId = ? ");
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer).Value = mPeriodId;

                // A category id of 0 means no category restriction.
                if (pmsCateogryId != 0)
                {
                    sb.Append(" AND empinfo.PMSCategoryId = ? ");
                    mCmd1.Parameters.Add("@PMSCategoryId", OleDbType.Integer).Value = pmsCateogryId;
                }

                if (mFitler.Trim() != string.Empty)
                {
                    sb.Append(mFitler);
                }

                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");

                // The GROUP BY lists the same non-aggregated columns as the SELECT, including the
                // optional emppay column, so the query stays valid whether or not that column is
                // added.
                sb.Append(" GROUP BY empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, ");
                sb.Append(" empinfo.dept, empinfo.DesigId, DesigMaster.DesigName, ");
                sb.Append(" empinfo.gr_code, empinfo.do_join, empinfo.date_cm, ");
                sb.Append(" AppraisalMast.PeriodId, AppraisalPeriod.PeriodAlias, AppraisalPeriod.ToDt, ");
                sb.Append(" GoalCategory.GoalCategoryId, GoalCategory.GoalCategoryName ");

                if (mEmpPayCol.Trim() != string.Empty)
                {
                    sb.Append(", emppay.");
                    sb.Append(mEmpPayCol);
                }

                sb.Append(" ORDER BY empinfo.emp_t_code, GoalCategory.GoalCategoryId ");

                mCmd1.CommandText = sb.ToString();
                dtRaw = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                if (dtRaw != null)
                {
                    intEmpCodeList = new List<int>();
                    decEmpCodeList = new List<decimal>();
                    longEmpCodeList = new List<long>();

                    // emp_code arrives as int, long or decimal depending on the database type, so
                    // Field<T> must use the matching type before the codes are converted to int;
                    // for any other type the list stays empty.
                    switch (SpineGlobal.GDatabaseType)
                    {
                        case 2: //MS-Access
                            intEmpCodeList = dtRaw.AsEnumerable().Select(x => x.Field<int>("emp_code")).Distinct().ToList();
                            break;
                        case 4: //PostgreSQL
                            // Convert.ToInt32 throws on a code outside the int range, and the
                            // catch then returns null for the whole report.
                            longEmpCodeList = dtRaw.AsEnumerable().Select(x => x.Field<long>("emp_code")).Distinct().ToList();
                            intEmpCodeList = longEmpCodeList.Select(x => Convert.ToInt32(x)).ToList();
                            break;
                        case 3: //MS-SQL
                            decEmpCodeList = dtRaw.AsEnumerable().Select(x => x.Field<decimal>("emp_code")).Distinct().ToList();
                            intEmpCodeList = decEmpCodeList.Select(x => Convert.ToInt32(x)).ToList();
                            break;
                    }

                    goalCategoryList = new List<string>();
                    // Distinct category names become the pivot columns, in the order they first
                    // appear in the raw rows, which are sorted by employee code and category id.
                    goalCategoryList = dtRaw.AsEnumerable().Select(x => x.Field<string>("GoalCategoryName")).Distinct().ToList();

                    if ((intEmpCodeList != null) && (goalCategoryList != null))
                    {
                        if (intEmpCodeList.Count > 0 && goalCategoryList.Count > 0)
                        {
                            #region[Creation of Result Table]
                            dr = null;
                            dc = null;

                            tmpEmpRow = null;
                            tmpGoalCategoryRow = null;

                            TotalAmount = 0;

                            // Fixed descriptive columns are added first; a goal category named
                            // like one of them makes Columns.Add throw, and the catch then returns
                            // null.
                            dc = new DataColumn();
                            dc.ColumnName = "emp_t_code";
                            dc.DataType = typeof(string);
                            dtRes.Columns.Add(dc);

                            dc = new DataColumn();
                            dc.ColumnName = "emp_name";
                            dc.DataType = typeof(string);
                            dtRes.Columns.Add(dc);

                            dc = new DataColumn();
                            dc.ColumnName = "dept";
                            dc.DataType = typeof(string);
                            dtRes.Columns.Add(dc);

                            dc = new DataColumn();
                            dc.ColumnName = "DesigName";
                            dc.DataType = typeof(string);
                            dtRes.Columns.Add(dc);

                            dc = new DataColumn();
                            dc.ColumnName = "gr_code";
                            dc.DataType = typeof(string);
                            dtRes.Columns.Add(dc);

                            dc = new DataColumn();
                            dc.ColumnName = "do_join";
                            dc.DataType = typeof(DateTime);
                            dtRes.Columns.Add(dc);

                            dc = new DataColumn();
                            dc.ColumnName = "date_cm";
                            dc.DataType = typeof(DateTime);
                            dtRes.Columns.Add(dc);

                            dc = new DataColumn();
                            dc.ColumnName = "ToDt";
                            dc.DataType = typeof(DateTime);
                            dtRes.Columns.Add(dc);

                            foreach (string category in goalCategoryList)
                            {
                                dc = new DataColumn();
                                dc.ColumnName = category;
                                dc.DataType = typeof(double);
                                // DefaultValue 0 makes a category the employee has no row for show
                                // 0 instead of DBNull.
                                dc.DefaultValue = 0;
                                dtRes.Columns.Add(dc);
                            }

                            //To add and retrieve the default cloumn;
                            dc = new DataColumn();
                            dc.ColumnName = "TotalScore";
                            dc.DataType = typeof(double);
                            dc.DefaultValue = 0;
                            dtRes.Columns.Add(dc);

                            //To add and retrieve the default cloumn;
                            dc = new DataColumn();
                            dc.ColumnName = "CurrentCTC";
                            dc.DataType = typeof(double);
                            dc.DefaultValue = 0;
                            dtRes.Columns.Add(dc);

                            #endregion

                            #region[Retrieve Amount from DataTable]
                            foreach (int empCode in intEmpCodeList)
                            {
                                tmpEmpRow = null;

                                // emp_code is numeric, so it goes unquoted into the DataTable
                                // filter expression.
                                tmpEmpRow = dtRaw.Select("emp_code = " + empCode);
                                if (tmpEmpRow != null)
                                {
                                    if (tmpEmpRow.Length > 0)
                                    {
                                        // Descriptive fields and CurrentCTC are copied from the
                                        // first raw row found for the employee.
                                        dr = dtRes.NewRow();
                                        TotalAmount = 0;

                                        dr["emp_t_code"] = tmpEmpRow[0]["emp_t_code"];
                                        dr["emp_name"] = tmpEmpRow[0]["emp_name"];
                                        dr["dept"] = tmpEmpRow[0]["dept"];
                                        dr["DesigName"] = tmpEmpRow[0]["DesigName"];
                                        dr["gr_code"] = tmpEmpRow[0]["gr_code"];
                                        dr["do_join"] = tmpEmpRow[0]["do_join"];
                                        dr["date_cm"] = tmpEmpRow[0]["date_cm"];
                                        dr["ToDt"] = tmpEmpRow[0]["ToDt"];
                                        dr["CurrentCTC"] = tmpEmpRow[0]["CurrentCTC"];

                                        foreach (string category in goalCategoryList)
                                        {
                                            tmpGoalCategoryRow = null;

                                            // Single quotes in the name are doubled so a name such
                                            // as Client's KPI stays a valid literal in the filter.
                                            tmpGoalCategoryRow = dtRaw.Select("GoalCategoryName ='" + category.Replace("'", "''") + "'" + " AND emp_code = " + empCode);
                                            if (tmpGoalCategoryRow != null)
                                            {
                                                if (tmpGoalCategoryRow.Length > 0)
                                                {
                                                    dr[category] = tmpGoalCategoryRow[0]["NormFormVal"];
                                                    // Conversion.Val turns a DBNull NormFormVal, which
                                                    // becomes an empty string, into 0; categories worth
                                                    // 3.5 and 1.25 give a TotalScore of 4.75.
                                                    TotalAmount = TotalAmount + Conversion.Val(Convert.ToString(tmpGoalCategoryRow[0]["NormFormVal"]));
                                                }
                                            }
                                        }

                                        dr["TotalScore"] = TotalAmount;

                                        dtRes.Rows.Add(dr);
                                    }
                                }
                            }
                            #endregion[Retrieve Amount from DataTable]

                        }
                    }
                }

                // dtRes is returned even when nothing qualifies; it then has no columns, because
                // columns are created only when both the employee and the category lists are
                // non-empty.
                return dtRes;
            }
            catch (Exception om)
            {
                ex = om;
                return null;
            }
        }

        /// <summary>
        /// Lists emppay column names starting with 'v' in any case, using FillSchema so only the
        /// schema is loaded; returns an empty list when no schema comes back and null on failure.
        /// </summary>
        public List<string> GetEmpPayColumns()
        {
            List<string> dtCol;
            DataTable dtEmpPay;

            List<string> res;

            try
            {
                dtCol = new List<string>();
                SpineGlobal.GetCommand(ref mCmd1);

                dtEmpPay = new DataTable();

                sb = new StringBuilder();
                sb.Append(" SELECT * FROM emppay ");

                mCmd1.Parameters.Clear();
                mCmd1.CommandText = sb.ToString();
                dtEmpPay = objDB.FillSchema(mCmd1.CommandText, mCmd1.Parameters);

                if (dtEmpPay != null)
                {
                    dtCol = dtEmpPay.Columns.Cast<DataColumn>()
                        .Where(col => col.ColumnName.ToLower().StartsWith("v"))
                        .Select(col => col.ColumnName)
                        .ToList();
                }
                res = dtCol;
            }
            catch (Exception)
            {
                res = null;
            }

            return res;
        }

        /// <summary>
        /// Reports goal submissions in three UNIONed states: not yet submitted (SubmitToHod 0,
        /// AppStatus 'I'), submitted and pending (SubmitToHod 1, AppStatus 'I'), and resubmission
        /// pending (SubmitToHod 0, AppStatus 'R', approval date set).
        /// </summary>
        public DataSet SelfGoalPendingReport(String mFilter,String mAprPeriod, string strEmpStatus)
        {
            sb = new StringBuilder();
            var ds = new DataSet();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();

                sb.Append(" Select 'Not Yet Submitted' as  Status, AppraisalPeriod.PeriodId,AppraisalPeriod.PeriodAlias,AppraisalPeriod.FromDt,AppraisalPeriod.ToDt, ");
                // Null columns keep this branch's column count and order equal to the approver
                // columns of the other two branches, as UNION requires.
                sb.Append(" SubmissionDt,EmpInfo.Emp_T_Code, EmpInfo.Emp_Name,Null AprCode, Null ApproverName, Null AS Stage ");
                sb.Append(" From AppraisalPeriod INNER JOIN AppraisalTargetMast  ");
                sb.Append(" ON AppraisalPeriod.PeriodId = AppraisalTargetMast.PeriodId INNER JOIN EmpInfo  ");
                sb.Append(" ON AppraisalTargetMast.Emp_Code=EmpInfo.Emp_Code ");
                sb.Append(" Where SubmitToHod=0 And AppStatus='I' ");
                // mFilter is appended to each of the three branches, so its text must be valid in
                // all of them.
                sb.Append(mFilter);

                if (mAprPeriod.Trim() != string.Empty)
                {
                    sb.Append(" AND AppraisalPeriod.PeriodId = ? ");
                    // Conversion.Val reads the leading number of the text, so '12' gives 12; each
                    // branch binds its own copy because OLE DB markers are positional.
                    mCmd1.Parameters.Add("@PeriodId1", OleDbType.Integer).Value = Convert.ToInt32(Conversion.Val(mAprPeriod));
                }

                // Only this first branch uses SetEmployeeStatus; the next two branches add their
                // date filters inline.
                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");

                sb.Append(" Union ");

                sb.Append(" Select 'Submitted and Pending' as  Status, AppraisalPeriod.PeriodId,AppraisalPeriod.PeriodAlias,AppraisalPeriod.FromDt,AppraisalPeriod.ToDt, ");
                sb.Append(" SubmissionDt,Empinfo.Emp_T_Code, Empinfo.Emp_Name,Approver.Emp_T_Code AprCode,Approver.Emp_Name ApproverName,WorkFlow_Log.W_Stage ");
                sb.Append(" From AppraisalPeriod INNER JOIN AppraisalTargetMast  ");
                sb.Append(" ON AppraisalPeriod.PeriodId = AppraisalTargetMast.PeriodId INNER JOIN WorkFlow_Log ");
                // Joining WorkflowMaxStageList on module, application and MaxStage keeps only the
                // log row at each application's highest stage, and only when its Action_ID is 0.
                sb.Append(" ON WorkFlow_Log.App_ID=AppraisalTargetMast.TargetTransNo INNER JOIN WorkflowMaxStageList  ");
                sb.Append(" ON WorkFlow_Log.WorkModule_ID=WorkflowMaxStageList.WorkModule_ID  ");
                sb.Append(" AND WorkFlow_Log.App_ID=WorkflowMaxStageList.App_ID ");
                sb.Append(" AND WorkFlow_Log.W_Stage=WorkflowMaxStageList.MaxStage ");
                sb.Append(" And WorkFlow_Log.Action_ID=0 INNER JOIN EmpInfo Approver ");
                sb.Append(" ON Approver.Emp_Code=WorkFlow_Log.Apr_Emp_Code INNER JOIN Empinfo ");
                sb.Append(" ON Empinfo.Emp_Code=WorkFlow_Log.Emp_code ");
                sb.Append(" Where SubmitToHod=1 And AppStatus='I' AND WorkFlow_Log.WorkModule_ID=15 ");
                sb.Append(mFilter);

                if (mAprPeriod.Trim() != string.Empty)
                {
                    sb.Append(" AND AppraisalPeriod.PeriodId = ? ");
                    mCmd1.Parameters.Add("@PeriodId2", OleDbType.Integer).Value = Convert.ToInt32(Conversion.Val(mAprPeriod));
                }

                // Status '1' keeps employees whose resignation date is today or later and whose
                // joining date is today or earlier; '2' keeps those whose resignation date is
                // today or earlier; any other value adds no date filter here.
                if (strEmpStatus == "1")
                {
                    sb.Append(" and ").Append("empinfo").Append(".Do_resign >= ?");
                    sb.Append(" and ").Append("empinfo").Append(".do_join <= ?");

                    // The parameter names are only labels; values bind in Add order to the markers
                    // just appended.
                    mCmd1.Parameters.Add("@Do_resign1", OleDbType.DBDate).Value = DateTime.Today.Date;
                    mCmd1.Parameters.Add("@Do_Join1", OleDbType.DBDate).Value = DateTime.Today.Date;
                }
                else if (strEmpStatus == "2")
                {
                    sb.Append(" and ").Append("empinfo").Append(".Do_resign <= ? ");

                    mCmd1.Parameters.Add("@Do_resign1", OleDbType.DBDate).Value = DateTime.Today.Date;
                }

                sb.Append(" Union ");
                sb.Append(" Select 'ReSubmission Pending'  Status, AppraisalPeriod.PeriodId,AppraisalPeriod.PeriodAlias,AppraisalPeriod.FromDt,AppraisalPeriod.ToDt, ");
                sb.Append(" SubmissionDt,Empinfo.Emp_T_Code,Empinfo.Emp_Name,Approver.Emp_T_Code AprCode,Approver.Emp_Name ApproverName,WorkFlow_Log.W_Stage ");
                sb.Append(" From AppraisalPeriod INNER JOIN AppraisalTargetMast  ");
                sb.Append(" ON AppraisalPeriod.PeriodId = AppraisalTargetMast.PeriodId INNER JOIN WorkFlow_Log ");
                sb.Append(" ON WorkFlow_Log.App_ID=AppraisalTargetMast.TargetTransNo INNER JOIN WorkflowMaxStageList  ");
                sb.Append(" ON WorkFlow_Log.WorkModule_ID=WorkflowMaxStageList.WorkModule_ID  ");
                sb.Append(" AND WorkFlow_Log.App_ID=WorkflowMaxStageList.App_ID ");
                sb.Append(" AND WorkFlow_Log.W_Stage=WorkflowMaxStageList.MaxStage ");
                sb.Append(" And WorkFlow_Log.Action_ID=0 INNER JOIN EmpInfo Approver ");
                sb.Append(" ON Approver.Emp_Code=WorkFlow_Log.Apr_Emp_Code INNER JOIN Empinfo ");
                sb.Append(" ON Empinfo.Emp_Code=WorkFlow_Log.Emp_code ");
                sb.Append(" Where SubmitToHod=0 And AppStatus='R' AND WorkFlow_Log.WorkModule_ID=15 ");
                // Only this branch also requires a non-null Appr_Date.
                sb.Append(" AND Appr_Date IS NOT NULL ");
                sb.Append(mFilter);

                if (mAprPeriod.Trim() != string.Empty)
                {
                    sb.Append(" AND AppraisalPeriod.PeriodId = ? ");
                    mCmd1.Parameters.Add("@PeriodId3", OleDbType.Integer).Value = Convert.ToInt32(Conversion.Val(mAprPeriod));
                }

                if (strEmpStatus == "1")
                {
                    sb.Append(" and ").Append("empinfo").Append(".Do_resign >= ?");
                    sb.Append(" and ").Append("empinfo").Append(".do_join <= ?");

                    mCmd1.Parameters.Add("@Do_resign2", OleDbType.DBDate).Value = DateTime.Today.Date;
                    mCmd1.Parameters.Add("@Do_Join2", OleDbType.DBDate).Value = DateTime.Today.Date;
                }
                else if (strEmpStatus == "2")
                {
                    sb.Append(" and ").Append("empinfo").Append(".Do_resign <= ? ");

                    mCmd1.Parameters.Add("@Do_resign2", OleDbType.DBDate).Value = DateTime.Today.Date;
                }

                // In a UNION the ORDER BY applies to the combined result, sorting by period and
                // then employee code.
                sb.Append("  ORDER BY PeriodId,Emp_T_Code ");

                mCmd1.CommandText = sb.ToString();
                ds= objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                return ds;
            }
            catch (Exception)
            {
                ds = null;
                return null;
            }
        }

        /// <summary>
        /// Sums KRA, KSA, Goal, Objective and Feedback per employee for one period, ordered by
        /// name; returns null on failure.
        /// </summary>
        public DataSet PMSSummaryCountEmpWiseReport(string mFilter,string mAprPeriod,string strEmpStatus)
        {
            sb = new StringBuilder();
            var ds = new DataSet();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();

                sb.Append(" Select PMSSummaryCount.PeriodID,PMSSummaryCount.Emp_Code,PMSSummaryCount.Emp_T_Code,PMSSummaryCount.Emp_Name,  ");
                sb.Append(" Sum(KRA) KRA,Sum(KSA) KSA,Sum(Goal) Goal,Sum(Objective) Objective,Sum(Feedback) Feedback  ");
                sb.Append(" FROM PMSSummaryCount INNER JOIN EmpInfo ");
                sb.Append(" ON PMSSummaryCount.Emp_Code=EmpInfo.Emp_Code ");
                sb.Append(" WHERE PeriodID=? ");
                // A null or non-numeric period string becomes 0 through Conversion.Val, so the
                // query then filters on PeriodID 0; this parameter is added before those from
                // SetEmployeeStatus, matching the marker order.
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer).Value = Convert.ToInt32(Conversion.Val(mAprPeriod ?? ""));
                
                sb.Append(mFilter);

                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");

                sb.Append(" Group By PMSSummaryCount.PeriodID,PMSSummaryCount.Emp_Code,PMSSummaryCount.Emp_T_Code,PMSSummaryCount.Emp_Name  ");
                sb.Append(" Order by Emp_Name ");


                mCmd1.CommandText = sb.ToString();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                return ds;
            }
            catch (Exception)
            {
                ds = null;
                return null;
            }
        }
    }
}
