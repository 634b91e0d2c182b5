/*
 * Reads and writes question-module records and builds question-and-answer report data through an
 * IDatabase object chosen by provider name. Every method first passes the shared mCmd1 to
 * SpineGlobal.GetCommand. It then builds SQL in the shared StringBuilder, with DbCommon.SQLBT
 * around identifiers, binds positional ? parameters, and hands only the command text and parameter
 * collection to objDB. SaveQuestionModule and CallFillQuestionModule work through the QueModuleId
 * and QueModuleName properties. DeleteQuestionModule takes a comma-separated id list, and
 * FillQuestionModule binds a SqlDataSource. GetQASReportsModuleWise assembles a module-specific
 * join and returns two tables, while the three record methods store caught exceptions in ex
 * instead of throwing.
 */
using System;
using System.Web.UI.WebControls;
using System.Data;
using System.Text;
using SpineDBCommon;
using SpineCommon;
using WebConnection;
using SpineDBCommon.Factory;


namespace SpineWorkFlow
{
    /// <summary>
    /// Holds one question-module record plus the report queries. Because the command and builder
    /// are instance fields reused by every method, calls on the same instance must not overlap.
    /// </summary>
    public class QuestionModule
    {
        private System.Data.OleDb.OleDbConnection mCon;
        /// <summary>
        /// Used only as a holder for CommandText and Parameters. Each method passes it by ref to
        /// SpineGlobal.GetCommand before use, and the text and parameters are then handed to objDB
        /// rather than executed on this command.
        /// </summary>
        private System.Data.OleDb.OleDbCommand mCmd1;
        /// <summary>
        /// Reassigned or cleared at the start of each method, so nothing built in one call survives
        /// into the next.
        /// </summary>
        private StringBuilder sb;
        /// <summary>
        /// Receives the exception caught by SaveQuestionModule, DeleteQuestionModule or
        /// CallFillQuestionModule, which do not rethrow. Nothing in the class sets it back to null,
        /// so a value can remain from an earlier call.
        /// </summary>
        public Exception ex = null;
        /// <summary>
        /// Provider name taken by the constructor. It creates objDB and is passed again to
        /// DbCommon.GetMaxID when a new id is needed.
        /// </summary>
        readonly string mProvider = "";
        /// <summary>
        /// Every statement in the class runs through this object, so the provider fixed at
        /// construction decides where all reads and writes go.
        /// </summary>
        private SpineDBCommon.Interface.IDatabase objDB = null;
        /// <summary>
        /// The database object is created once here, so one instance never switches providers.
        /// </summary>
        public QuestionModule(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        /// <summary>
        /// Module ids compared against WorkModule_ID values. GetQASReportsModuleWise mixes these
        /// members with bare literals such as 1, 5, 11, 19 and 22 for the same column.
        /// </summary>
        public enum QuestionModules
        {            
            ExitRoute = 7,
            Training = 2,
            Survey = 3000
        }

        /// <summary>
        /// Zero marks a record not yet stored. SaveQuestionModule inserts when it is 0 and updates
        /// otherwise, and the insert path writes the new id back here.
        /// </summary>
        public int QueModuleId { get; set; }
        public string QueModuleName { get; set; }

        /// <summary>
        /// Chooses insert or update from QueModuleId. Both statements bind the same two parameters,
        /// so one parameter block serves either path.
        /// </summary>
        public void SaveQuestionModule()
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                if (QueModuleId == 0)
                {
                    sb.Append(" Insert into " + DbCommon.SQLBT + "QuestionModule" + DbCommon.SQLBT + " (" + DbCommon.SQLBT + "QueModuleName" + DbCommon.SQLBT + "," + DbCommon.SQLBT + "QueModuleId" + DbCommon.SQLBT + ")");
                    // Both statements put QueModuleName's ? before QueModuleId's, which is the
                    // order the parameters are added below. OleDb binds ? by position, so the add
                    // order must stay in step with the SQL text.
                    sb.Append("  Values (?, ?) ");
                    // The id comes from DbCommon.GetMaxID for QuestionModule.QueModuleId and is
                    // stored on the property before binding. After a successful insert the object
                    // carries its key, so calling Save again updates that row instead of inserting
                    // another.
                    QueModuleId = DbCommon.GetMaxID("QuestionModule", "QueModuleId", mProvider);
                }
                else
                {
                    sb.Append(" Update " + DbCommon.SQLBT + "QuestionModule" + DbCommon.SQLBT + " Set " + DbCommon.SQLBT + "QueModuleName" + DbCommon.SQLBT + "=? ");
                    sb.Append(" Where " + DbCommon.SQLBT + "QueModuleId" + DbCommon.SQLBT + "=? ");
                }
                mCmd1.CommandText = sb.ToString();

                // Cleared because mCmd1 can still carry parameters from whichever method used it
                // last.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@QueModuleName", System.Data.OleDb.OleDbType.VarChar);
                mCmd1.Parameters.Add("@QueModuleId", System.Data.OleDb.OleDbType.Integer);

                mCmd1.Parameters["@QueModuleName"].Value = QueModuleName;
                mCmd1.Parameters["@QueModuleId"].Value = QueModuleId;

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                // Stored rather than thrown, so the caller learns of a failed save only by
                // checking ex.
                this.ex = ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Splits mIDs on commas with empty entries dropped, so "3,,5," handles ids 3 and 5 and an
        /// empty string deletes nothing and returns true. Nothing wraps the deletes in a
        /// transaction, so ids handled before the first refusal stay deleted. A non-numeric entry
        /// makes Convert.ToInt32 throw, which is caught into ex and returns false.
        /// </summary>
        public bool DeleteQuestionModule(String mIDs, ref string returnMsg)
        {
            System.Data.Common.DbDataReader dr = null;

            try
            {
                sb = new StringBuilder();
                string[] mSeparator = { "," };
                string[] xQues;
                bool IsReferenced = false;
                xQues = mIDs.Split(mSeparator, StringSplitOptions.RemoveEmptyEntries);

                SpineGlobal.GetCommand(ref mCmd1);

                // The lookup checks whether any QuestionSheet row uses the id.
                string mSelectQuery = " Select " + DbCommon.SQLBT + "QueModuleId" + DbCommon.SQLBT + " from " + DbCommon.SQLBT + "QuestionSheet" + DbCommon.SQLBT + " Where " + DbCommon.SQLBT + "QueModuleId" + DbCommon.SQLBT + "=? ";
                mCmd1.CommandText = mSelectQuery;
                mCmd1.Parameters.Clear();
                // Only one parameter is ever added. Its value is set per id and shared by the
                // select and the delete below.
                mCmd1.Parameters.Add("@QueModuleId", System.Data.OleDb.OleDbType.Integer);

                foreach (string x in xQues)
                {
                    mCmd1.CommandText = mSelectQuery;
                    mCmd1.Parameters["@QueModuleId"].Value = Convert.ToInt32(x);

                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    // The flag turns true only when the lookup finds no QuestionSheet rows, and a
                    // true value is what lets the delete run. For example, an id with no sheets is
                    // deleted, while an id with sheets stops the loop with returnMsg set.
                    if (!dr.HasRows)
                    {
                        IsReferenced = true;
                    }
                    // The reader is closed before the delete executes on objDB. The finally block
                    // closes it again only if an exception left it open.
                    dr.Close();

                    if (IsReferenced)
                    {
                        // Reuses the @QueModuleId parameter already holding this id, so the delete
                        // needs no parameter of its own.
                        mCmd1.CommandText = " Delete from " + DbCommon.SQLBT + "QuestionModule" + DbCommon.SQLBT + " Where " + DbCommon.SQLBT + "QueModuleId" + DbCommon.SQLBT + " = ? ";
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        // Reset so the next id starts from false, since the flag is declared
                        // outside the loop.
                        IsReferenced = false;
                    }
                    else
                    {
                        returnMsg = "* Can not delete data, as it is reference to another entry.";
                        return false;
                    }

                }
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
            finally
            {
                if (dr != null)
                    if (!dr.IsClosed) dr.Close();
            }
        }

        /// <summary>
        /// Lists WorkModule_Mast rows flagged IsQAS=1, renaming WorkModule_Name and WorkModule_ID
        /// to QueModuleName and QueModuleId so bound controls see the same field names as the
        /// QuestionModule record. Exceptions are not caught here.
        /// </summary>
        public void FillQuestionModule(ref SqlDataSource mSqlDataSource1, string mProvider, string mFilter = "")
        {

            sb = new StringBuilder();

            sb.Append(" SELECT " + DbCommon.SQLBT + "WorkModule_Name" + DbCommon.SQLBT + " as " + DbCommon.SQLBT + "QueModuleName" + DbCommon.SQLBT + "," + DbCommon.SQLBT + "WorkModule_ID" + DbCommon.SQLBT + " as " + DbCommon.SQLBT + "QueModuleId" + DbCommon.SQLBT + " ");
            sb.Append(" FROM " + DbCommon.SQLBT + "WorkModule_Mast" + DbCommon.SQLBT + " ");
            sb.Append(" Where " + DbCommon.SQLBT + "IsQAS" + DbCommon.SQLBT + "=1 ");
            // Inserted verbatim between the IsQAS condition and ORDER BY, so a non-empty filter
            // must begin with a connector such as " AND ".
            sb.Append(mFilter);
            sb.Append(" ORDER BY " + DbCommon.SQLBT + "WorkModule_Name" + DbCommon.SQLBT + " ");

            mSqlDataSource1.SelectCommand = sb.ToString();
            // SelectCommand is set first because objDB.GetSqlDataSource receives the data source
            // by ref after the text is in place.
            objDB.GetSqlDataSource(ref mSqlDataSource1);

        }

        /// <summary>
        /// Loads QueModuleName for the given id; when no row matches, QueModuleName keeps its
        /// previous value. The parameter shadows the QueModuleId property, so the property itself
        /// is not changed by this call.
        /// </summary>
        public void CallFillQuestionModule(int QueModuleId)
        {
            System.Data.Common.DbDataReader dr = null;

            int mLevel = 0;

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = "Select " + DbCommon.SQLBT + "QueModuleName" + DbCommon.SQLBT + ", " + DbCommon.SQLBT + "QueModuleId" + DbCommon.SQLBT + " from " + DbCommon.SQLBT + "QuestionModule" + DbCommon.SQLBT + " where " + DbCommon.SQLBT + "QueModuleId" + DbCommon.SQLBT + " = ?";

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@QueModuleId", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters["@QueModuleId"].Value = QueModuleId;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    // Only the first matching row is read; the id column selected alongside the
                    // name is not used.
                    dr.Read();
                    QueModuleName = dr["QueModuleName"].ToString();
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
            finally
            {
                if (dr != null)
                    if (!dr.IsClosed) dr.Close();
            }
        }

        #region QASReports
        /// <summary>
        /// Builds and runs a question-and-answer query for one module, stored as table QASDtails,
        /// then a second employee listing stored as EmpDtails, and returns both in one DataSet.
        /// RefFor "emp" joins the module's own transaction table on employee and application id,
        /// while "apr" joins WorkFlow_Log on the approver. Any exception returns null without
        /// touching ex.
        /// </summary>
        public DataSet GetQASReportsModuleWise(int pWorkModule_ID, int pEmp_code, int pApr_Emp_code, string RefFor, int pApp_Id, int pSheet_Id, DateTime? DtAppfrom, DateTime? DtAppto, DateTime? DtLstwrkngfrom, DateTime? DtLstwrkngto, bool IsCallForFeedback = false, String Filter = "", string status = "", string strQsheet = "")
        {
            DataTable dt = new DataTable();
            DataSet ds = new DataSet();
            const string QSheetColumnName = "Qsheet_id";
            string mQSheetColumnName = QSheetColumnName;
            // Switches the exit join to PostQsheet_id only for a feedback call on module exactly
            // 7. This runs before 22 is folded into 7 further down, so a feedback call for 22
            // still joins on Qsheet_id.
            if (IsCallForFeedback && pWorkModule_ID == 7)
            {
                mQSheetColumnName = "PostQsheet_id";
            }
            const string AppIdColumnName = "App_id";
            string mAppIdColumnName = AppIdColumnName;

            // Empty input defaults to QSheet_id before the module check below decides the final
            // columns.
            if (strQsheet == "")
            {
                strQsheet = "QSheet_id";
            }

            // For Training, only "PreApp_id" changes anything: it makes EmpAnswer.PreApp_id the
            // app-id column and TrainingTrans.PreQsheet_id the sheet column. Any other input, and
            // every other module, ends as QSheet_id. For example, module 2 with "PreApp_id"
            // selects EmpAnswer.PreApp_id as App_Id and matches it to TrainingTrans.TT_ID.
            if (pWorkModule_ID == (int)QuestionModule.QuestionModules.Training)
            {
                if (strQsheet == "PreApp_id")
                {
                    mAppIdColumnName = "PreApp_id";
                    strQsheet = "PreQsheet_id";
                }
                else
                {
                    strQsheet = "QSheet_id";
                }
            }
            else
            {
                strQsheet = "QSheet_id";
            }
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                // Cleared up front because the apr branch adds @Apr_Emp_Code while the SQL is
                // still being written, ahead of every other parameter.
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();


                // DISTINCT over one row per sheet, question, possible answer and employee answer.
                // The LEFT JOIN to AnswerMast gives a row for each possible answer, even one the
                // employee did not pick, and EmpAns_id shows which was chosen.
                sb.Append(" SELECT DISTINCT EmpAnswer." + mAppIdColumnName + " App_Id, QuestionSheet.Qsheet_id, QuestionSheet.Qtitle, QuestionSheet.QSheetDate, ");
                sb.Append(" QuestionSheet.QSheetTime, QuestionSheet.PreparedBy, QuestionSheet.IsActive, ");
                sb.Append(" QuestionSheet.Qdesc, QuestionSheet.WorkModule_ID, QuestionSheetDef.OrderNo, ");
                sb.Append(" QuestionBank.Question, QuestionSheetDef.Que_id,  AnswerMast.Ans_id, ");
                sb.Append(" EmpAnswer.Ans_id AS EmpAns_id, ");
                // An Ans_Id of 0 marks a free-text answer, so PossibleAns shows
                // EmpAnswer.OtherValue instead of the master answer text.
                sb.Append(" Case When EmpAnswer.Ans_Id = 0 Then EmpAnswer.OtherValue Else AnswerMast.PossibleAns End PossibleAns, ");
                sb.Append(" AnswerMast.AnsOrderNo, AnswerMast.Others, QuestionCategory.QueCategoryName, ");
                sb.Append(" QuestionCategory.QueCategoryId, EmpAnswer.AnsDate, ");
                sb.Append(" EmpAnswer.AnsTime, EmpAnswer.OtherValue, EmpAnswer.Emp_code, ");
                sb.Append(" empinfo.emp_name, empinfo.emp_t_code ");
                // Each branch adds a DispForDate column from that module's own date field, written
                // in the syntax of the database type in SpineGlobal.GDatabaseType. RefFor "emp"
                // with an unlisted module, or any RefFor other than "emp" and "apr", gets an
                // empty-string DispForDate.
                if (pWorkModule_ID == 19 && RefFor == "emp")
                {
                    sb.Append(" ," + DbCommon.SQLBT + "ConfRequestTrans" + DbCommon.SQLBT + "." + DbCommon.SQLBT + "TransNo" + DbCommon.SQLBT + ", ");
                    switch (SpineGlobal.GDatabaseType)
                    {
                        case (int)DbCommon.DbType.MSSQL:
                            sb.Append(" CONVERT(DATE, ConfRequestTrans.AppDate, 103) ");
                            break;
                        case (int)DbCommon.DbType.MySQL:
                            sb.Append(" date_format(ConfRequestTrans.AppDate, '%d-%b-%y') ");
                            break;
                        case (int)DbCommon.DbType.Oracle:
                            sb.Append(" TO_DATE(ConfRequestTrans.AppDate, 'dd-mon-yyy') ");
                            break;
                    }
                    sb.Append(" AS DispForDate ");
                }
                else if ((pWorkModule_ID == 7 || pWorkModule_ID == 22) && RefFor == "emp")
                {
                    sb.Append(" ," + DbCommon.SQLBT + "EmpExitReq" + DbCommon.SQLBT + "." + DbCommon.SQLBT + "SrNo" + DbCommon.SQLBT + ", ");
                    switch (SpineGlobal.GDatabaseType)
                    {
                        case (int)DbCommon.DbType.MSSQL:
                            sb.Append(" CONVERT(DATE, EmpExitReq.ResigPropDt, 103) ");
                            break;
                        case (int)DbCommon.DbType.MySQL:
                            sb.Append(" date_format( EmpExitReq.ResigPropDt, '%d-%b-%y') ");
                            break;
                        case (int)DbCommon.DbType.Oracle:
                            sb.Append(" TO_DATE(EmpExitReq.ResigPropDt, 'dd-mon-yyy') ");
                            break;
                    }
                    sb.Append(" AS DispForDate ");
                }
                else if (pWorkModule_ID == 2 && RefFor == "emp")
                {
                    sb.Append(" , ");
                    switch (SpineGlobal.GDatabaseType)
                    {
                        case (int)DbCommon.DbType.MSSQL:
                            sb.Append(" CONVERT(DATE, TRAININGTRANS.TT_REMARKDT, 103) ");
                            break;
                        case (int)DbCommon.DbType.MySQL:
                            sb.Append(" date_format( TRAININGTRANS.TT_REMARKDT, '%d-%b-%y') ");
                            break;
                        case (int)DbCommon.DbType.Oracle:
                            sb.Append(" TO_DATE(TRAININGTRANS.TT_REMARKDT, 'dd-mon-yyy') ");
                            break;
                    }
                    sb.Append(" AS DispForDate ");
                }
                else if (pWorkModule_ID == 1 && RefFor == "emp")
                {
                    sb.Append(" ," + DbCommon.SQLBT + "LeaveTrans" + DbCommon.SQLBT + ".Transno, ");
                    switch (SpineGlobal.GDatabaseType)
                    {
                        case (int)DbCommon.DbType.MSSQL:
                            sb.Append(" CONVERT(DATE, LeaveTrans.Appdate, 103) ");
                            break;
                        case (int)DbCommon.DbType.MySQL:
                            sb.Append(" date_format(LeaveTrans.Appdate, '%d-%b-%y') ");
                            break;
                        case (int)DbCommon.DbType.Oracle:
                            sb.Append(" TO_DATE(LeaveTrans.Appdate, 'dd-mon-yyy') ");
                            break;
                    }
                    sb.Append(" AS DispForDate ");
                }
                else if ((pWorkModule_ID == (int)QuestionModule.QuestionModules.Survey || pWorkModule_ID == 5 || pWorkModule_ID == 11) && RefFor == "emp")
                {
                    sb.Append(" , ");
                    switch (SpineGlobal.GDatabaseType)
                    {
                        case (int)DbCommon.DbType.MSSQL:
                            sb.Append(" CONVERT(DATE, EmpAnswer.Ansdate, 103) ");
                            break;
                        case (int)DbCommon.DbType.MySQL:
                            sb.Append(" date_format(EmpAnswer.Ansdate, '%d-%b-%y') ");
                            break;
                        case (int)DbCommon.DbType.Oracle:
                            sb.Append(" TO_DATE(EmpAnswer.Ansdate, 'dd-mon-yyy') ");
                            break;
                    }
                    sb.Append(" AS DispForDate ");
                }
                else if (RefFor == "apr")
                {
                    sb.Append(" ," + DbCommon.SQLBT + "WorkFlow_Log" + DbCommon.SQLBT + "." + DbCommon.SQLBT + "App_ID" + DbCommon.SQLBT + ", ");
                    switch (SpineGlobal.GDatabaseType)
                    {
                        // Cases 2, 4 and 3 emit the same CONVERT, date_format and TO_DATE forms as
                        // the enum-based branches above.
                        case 2:
                            sb.Append(" CONVERT(DATE, WorkFlow_Log.WorkLogDate, 103) ");
                            break;
                        case 4:
                            sb.Append(" date_format(WorkFlow_Log.WorkLogDate,'%d-%b-%y' ) ");
                            break;
                        case 3:
                            sb.Append(" TO_DATE(WorkFlow_Log.WorkLogDate, 'dd-mon-yyy') ");
                            break;
                    }
                    sb.Append(" AS DispForDate ");
                }
                else
                    sb.Append(" ,'' AS DispForDate ");


                sb.Append(" ,do_join, empinfo.dept, DesigMaster.designame ");
                // Module 11 selects candidate and vacancy columns. Every other module selects
                // NULLs under the same aliases, so QASDtails keeps one column set whatever the
                // module.
                if (pWorkModule_ID == 11)
                {
                    sb.Append(" ,CandidateMaster.CanName,CandidateMaster.CanCode,VacancyMaster.jobhead,VacancyMaster.JobCode,InterviewMaster.VacancyId ");
                }
                else
                {
                    sb.Append(" , NULL AS CanName, NULL AS CanCode,NULL AS jobhead,NULL AS JobCode,NULL AS VacancyId ");
                }

                // Each table name carries the DbCommon.SpineEssDBLinkServer prefix inside the
                // SQLBT quoting; empinfo is joined without it.
                sb.Append(" FROM " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "QuestionSheet" + DbCommon.SQLBT + " INNER JOIN " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "QuestionSheetDef" + DbCommon.SQLBT + " ");
                sb.Append(" ON QuestionSheet.Qsheet_id = QuestionSheetDef.Qsheet_id INNER JOIN " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "QuestionBank" + DbCommon.SQLBT + " ");
                sb.Append(" ON QuestionSheetDef.Que_id = QuestionBank.Que_id INNER JOIN " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "QuestionCategory" + DbCommon.SQLBT + " ");
                sb.Append(" ON QuestionBank.QueCategoryId = QuestionCategory.QueCategoryId LEFT JOIN " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "AnswerMast" + DbCommon.SQLBT + " ");
                sb.Append(" ON QuestionBank.Que_id = AnswerMast.Que_id INNER JOIN " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "EmpAnswer" + DbCommon.SQLBT + " ");
                sb.Append(" ON QuestionSheetDef.Qsheet_id = EmpAnswer.Qsheet_id AND QuestionSheetDef.Que_id = EmpAnswer.Que_id ");
                sb.Append(" INNER JOIN empinfo ON " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "EmpAnswer" + DbCommon.SQLBT + ".Emp_code = empinfo.emp_code ");
                sb.Append(" Left join " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "DesigMaster" + DbCommon.SQLBT + " on empinfo.DesigId = DesigMaster.DesigId ");
                // In the "emp" branch, Training, 19, 7/22, 1 and 11 inner-join a transaction table
                // on sheet, employee and EmpAnswer's app id against that table's key, so only
                // answers tied to a real transaction remain. Survey and 5 add no join and filter
                // EmpAnswer directly. Most cases open with WHERE 1=1 so every later condition can
                // start with AND.
                switch (RefFor)
                {
                    case "emp":
                        switch (pWorkModule_ID)
                        {
                            case (int)QuestionModule.QuestionModules.Training:
                                sb.Append(" INNER JOIN " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "TrainingTrans" + DbCommon.SQLBT + " ");
                                // strQsheet and mAppIdColumnName, resolved above, pick plain or
                                // pre-training columns for this join.
                                sb.Append(" ON QuestionSheet.Qsheet_id = TrainingTrans." + strQsheet);
                                sb.Append(" AND EmpAnswer.Emp_code = TrainingTrans.Emp_code ");
                                sb.Append(" AND EmpAnswer." + mAppIdColumnName + " = TrainingTrans.TT_ID ");
                                sb.Append(" WHERE 1=1 ");
                                if (pEmp_code != 0)
                                    sb.Append(" AND TrainingTrans.Emp_code = ? ");
                                break;
                            case 19:
                                sb.Append(" INNER JOIN " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "ConfRequestTrans" + DbCommon.SQLBT + " ");
                                sb.Append(" ON " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "QuestionSheet" + DbCommon.SQLBT + ".Qsheet_id = " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "ConfRequestTrans" + DbCommon.SQLBT + ".Qsheet_id ");
                                sb.Append(" AND " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "EmpAnswer" + DbCommon.SQLBT + ".Emp_code = " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "ConfRequestTrans" + DbCommon.SQLBT + ".Emp_code ");
                                sb.Append(" AND " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "EmpAnswer" + DbCommon.SQLBT + ".App_Id = " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "ConfRequestTrans" + DbCommon.SQLBT + ".transno ");
                                sb.Append(" WHERE  1=1 ");
                                if (pEmp_code != 0)
                                    sb.Append(" AND " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "ConfRequestTrans" + DbCommon.SQLBT + ".Emp_code = ? ");
                                break;
                            case 7:
                            case 22:
                                sb.Append(" INNER JOIN " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "EmpExitReq" + DbCommon.SQLBT + " ");
                                sb.Append(" ON " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "QuestionSheet" + DbCommon.SQLBT + ".Qsheet_id = " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "EmpExitReq" + DbCommon.SQLBT + ".");
                                // Uses PostQsheet_id or Qsheet_id as resolved at the top of the
                                // method.
                                sb.Append(mQSheetColumnName);
                                sb.Append(" AND " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "EmpAnswer" + DbCommon.SQLBT + "." + DbCommon.SQLBT + "Emp_code" + DbCommon.SQLBT + " = " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "EmpExitReq" + DbCommon.SQLBT + "." + DbCommon.SQLBT + "Emp_code" + DbCommon.SQLBT + " ");
                                sb.Append(" AND " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "EmpAnswer" + DbCommon.SQLBT + ".App_Id = " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "EmpExitReq" + DbCommon.SQLBT + ".SrNo ");
                                sb.Append(" WHERE  1=1 ");
                                if (pEmp_code != 0)
                                    sb.Append(" AND " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "EmpExitReq" + DbCommon.SQLBT + ".Emp_code = ? ");
                                // Folds 22 into 7, so the later WorkModule_ID parameter binds 7.
                                // The Filter and employee-status step, which tests for ExitRoute,
                                // then also runs for 22.
                                pWorkModule_ID = 7;
                                break;
                            case 1:
                                sb.Append(" INNER JOIN " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "LeaveTrans" + DbCommon.SQLBT + " ");
                                sb.Append(" ON " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "QuestionSheet" + DbCommon.SQLBT + ".Qsheet_id = " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "LeaveTrans" + DbCommon.SQLBT + ".Qsheet_id ");
                                sb.Append(" AND " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "EmpAnswer" + DbCommon.SQLBT + ".Emp_code = " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "LeaveTrans" + DbCommon.SQLBT + ".emp_code ");
                                sb.Append(" AND " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "EmpAnswer" + DbCommon.SQLBT + ".App_Id = " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "LeaveTrans" + DbCommon.SQLBT + ".Transno ");
                                sb.Append(" WHERE  1=1 ");
                                if (pEmp_code != 0)
                                    sb.Append(" AND " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "LeaveTrans" + DbCommon.SQLBT + ".emp_code = ? ");
                                break;
                            case (int)QuestionModule.QuestionModules.Survey:
                            case 5:
                                sb.Append(" WHERE  1=1 ");
                                if (pEmp_code != 0)
                                    sb.Append(" AND " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "EmpAnswer" + DbCommon.SQLBT + ".emp_code = ? ");
                                break;
                            case 11:
                                sb.Append(" INNER JOIN " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "InterviewRoundTrans" + DbCommon.SQLBT + "  ON " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "QuestionSheet" + DbCommon.SQLBT + ".Qsheet_id = " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "InterviewRoundTrans" + DbCommon.SQLBT + ".Qsheet_id  ");
                                sb.Append(" AND " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "EmpAnswer" + DbCommon.SQLBT + ".Emp_code = " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "InterviewRoundTrans" + DbCommon.SQLBT + ".emp_code AND " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "EmpAnswer" + DbCommon.SQLBT + ".App_Id = " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "InterviewRoundTrans" + DbCommon.SQLBT + ".Transid  ");
                                sb.Append(" INNER JOIN " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "InterviewMaster" + DbCommon.SQLBT + " ON " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "InterviewRoundTrans" + DbCommon.SQLBT + ".InterviewID = " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "InterviewMaster" + DbCommon.SQLBT + ".InterviewID ");
                                sb.Append(" INNER JOIN " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "CandidateMaster" + DbCommon.SQLBT + " ON CandidateMaster.CandidateID = InterviewMaster.CandidateID ");
                                sb.Append(" INNER JOIN " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "VacancyMaster" + DbCommon.SQLBT + " ON " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "InterviewMaster" + DbCommon.SQLBT + ".VacancyId = VacancyMaster.VacancyId ");
                                if (pEmp_code != 0)
                                    sb.Append("  WHERE  1=1 AND " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "InterviewRoundTrans" + DbCommon.SQLBT + ".Emp_code = ? ");
                                break;
                        }
                        break;
                    // Joins WorkFlow_Log on module, sheet and App_ID, with the actual approver
                    // equal to EmpAnswer.Emp_code, so the rows are answers given by the approver.
                    case "apr":
                        sb.Append(" INNER JOIN " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "WorkFlow_Log" + DbCommon.SQLBT + " ");
                        sb.Append(" ON " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "QuestionSheet" + DbCommon.SQLBT + ".WorkModule_ID = " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "WorkFlow_Log" + DbCommon.SQLBT + ".WorkModule_ID ");
                        sb.Append(" AND " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "QuestionSheet" + DbCommon.SQLBT + ".Qsheet_id = " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "WorkFlow_Log" + DbCommon.SQLBT + ".Qsheet_Id ");
                        sb.Append(" AND " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "EmpAnswer" + DbCommon.SQLBT + ".Emp_code = " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "WorkFlow_Log" + DbCommon.SQLBT + ".Apr_Emp_Code_Actual ");
                        sb.Append(" AND " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "EmpAnswer" + DbCommon.SQLBT + ".App_Id = " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "WorkFlow_Log" + DbCommon.SQLBT + ".App_ID ");
                        sb.Append(" WHERE");
                        if (pApr_Emp_code != 0)
                        {
                            sb.Append(" " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "WorkFlow_Log" + DbCommon.SQLBT + ".Apr_Emp_Code_Actual = ? AND");
                            // The approver ? and its parameter are added together here, before
                            // every other parameter, matching its place as the first ? in the
                            // statement.
                            mCmd1.Parameters.Add("@Apr_Emp_Code", System.Data.OleDb.OleDbType.Integer);
                            mCmd1.Parameters["@Apr_Emp_Code"].Value = pApr_Emp_code;
                        }
                        sb.Append(" " + DbCommon.SQLBT + DbCommon.SpineEssDBLinkServer + "WorkFlow_Log" + DbCommon.SQLBT + ".emp_code = ? ");
                        break;
                }

                // Applies only when both app and sheet ids are non-zero. The IS NULL alternative
                // keeps answers recorded without an app id.
                if (pApp_Id != 0 && pSheet_Id != 0)
                {
                    sb.Append(" AND (EmpAnswer." + mAppIdColumnName + " = ? OR EmpAnswer." + mAppIdColumnName + " IS NULL) AND EmpAnswer.Qsheet_id = ? ");
                }

                // For Survey and 5, the sheet filter is also added on its own. When pApp_Id is
                // non-zero too, the sheet condition appears twice, and so does its parameter
                // below, so positions still line up.
                if ((pWorkModule_ID == (int)QuestionModule.QuestionModules.Survey || pWorkModule_ID == 5) && pSheet_Id != 0)
                {
                    sb.Append(" AND EmpAnswer.Qsheet_id = ? ");
                }

                if (RefFor == "apr" && (pWorkModule_ID == 7 || pWorkModule_ID == 22))
                {
                    // Narrows exit approvals to the employee's latest EmpExitReq SrNo. pEmp_code
                    // is written into the text as an integer, so this adds no ? and shifts no
                    // parameter position; pEmp_code 0 yields "emp_code = 0".
                    sb.Append(" AND Workflow_Log.App_Id in (SELECT MAX(SrNo) FROM EmpExitReq WHERE EmpExitReq.emp_code = ");
                    sb.Append(pEmp_code);
                    sb.Append(")");
                }

                // Each date bound adds its condition here and its parameter later in the same
                // order: proposal from, proposal to, last-working from, last-working to.
                if (DtAppfrom.HasValue)
                {
                    sb.Append(" and EmpExitReq.ResigPropDt >= ?");
                }
                if (DtAppto.HasValue)
                {
                    sb.Append(" and EmpExitReq.ResigPropDt <= ?");
                }
                if (DtLstwrkngfrom.HasValue)
                {
                    sb.Append(" and EmpExitReq.LastWorkingDt >= ?");
                }
                if (DtLstwrkngto.HasValue)
                {
                    sb.Append(" and EmpExitReq.LastWorkingDt <= ?");
                }

                // Parameters are added in the order their ? marks appear: employee code, the
                // app/sheet pair, the survey sheet, the four dates, then WorkModule_ID. @Emp_code
                // gets its value further down by name; only the add position matters for binding.
                if (pEmp_code != 0)
                    mCmd1.Parameters.Add("@Emp_code", System.Data.OleDb.OleDbType.Integer);
                if (pApp_Id != 0 && pSheet_Id != 0)
                {
                    mCmd1.Parameters.Add("@App_Id", System.Data.OleDb.OleDbType.Integer).Value = pApp_Id;
                    mCmd1.Parameters.Add("@Qsheet_id", System.Data.OleDb.OleDbType.Integer).Value = pSheet_Id;
                }
                if ((pWorkModule_ID == (int)QuestionModule.QuestionModules.Survey || pWorkModule_ID == 5) && pSheet_Id != 0)
                {
                    mCmd1.Parameters.Add("@Qsheet_id", System.Data.OleDb.OleDbType.Integer).Value = pSheet_Id;
                }

                if (pEmp_code != 0)
                    mCmd1.Parameters["@Emp_code"].Value = pEmp_code;
                if (DtAppfrom.HasValue)
                {
                    mCmd1.Parameters.Add("@ResigPropFromDt", System.Data.OleDb.OleDbType.Date).Value = DtAppfrom;
                }
                if (DtAppto.HasValue)
                {
                    mCmd1.Parameters.Add("@ResigPropToDt", System.Data.OleDb.OleDbType.Date).Value = DtAppto;
                }
                if (DtLstwrkngfrom.HasValue)
                {
                    mCmd1.Parameters.Add("@LastWorkinFromgDt", System.Data.OleDb.OleDbType.Date).Value = DtLstwrkngfrom;
                }
                if (DtLstwrkngto.HasValue)
                {
                    mCmd1.Parameters.Add("@LastWorkingToDt", System.Data.OleDb.OleDbType.Date).Value = DtLstwrkngto;
                }
                // The WorkModule_ID ? is appended after the date conditions to match its
                // parameter's place. A pWorkModule_ID of 0 leaves the query unfiltered by module.
                if (pWorkModule_ID != 0)
                {
                    mCmd1.Parameters.Add("@WorkModule_ID", System.Data.OleDb.OleDbType.Integer);
                    mCmd1.Parameters["@WorkModule_ID"].Value = pWorkModule_ID;
                    sb.Append(" And  QuestionSheet.WorkModule_ID = ? ");
                }

                // Filter text and SetEmployeeStatus apply only to ExitRoute and Training, which
                // after the fold also covers 22. SetEmployeeStatus receives the command and
                // builder by ref and appends after the WorkModule_ID condition.
                if (pWorkModule_ID == (int)QuestionModule.QuestionModules.ExitRoute || pWorkModule_ID == (int)QuestionModule.QuestionModules.Training)
                {
                    
                    sb.Append(Filter);
                    GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, status, "empinfo");
                }

                // Orders rows so each sheet's questions, and each question's possible answers,
                // come out grouped in their configured order.
                sb.Append(" ORDER BY QuestionSheet.Qsheet_id, QuestionSheetDef.Que_id, AnswerMast.AnsOrderNo, AnswerMast.Ans_id ");

                mCmd1.CommandText = sb.ToString();
                // The first result is stored as QASDtails.
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                dt.TableName = "QASDtails";
                ds.Tables.Add(dt);

                // Module 19 lists confirmation-request transactions with employee code and name;
                // every other module lists exit requests.
                if (pWorkModule_ID == 19) //ConfReq
                {
                    sb.Clear();
                    sb.Append(" select TransNo,Emp_t_code, Emp_Name from ConfRequestTrans INNER JOIN empinfo ");
                    sb.Append(" ON ConfRequestTrans.emp_code=empinfo.emp_code ");
                    if (pEmp_code != 0)
                        sb.Append(" where ConfRequestTrans.emp_code = ? ");
                }
                else
                {
                    sb.Clear();
                    sb.Append(" SELECT SrNo, Emp_t_code, Emp_Name, ResigPropDt, LastWorkingDt, ");
                    // AppStatus example: ApproveFlag 1 with IsRevoke 0 gives Approved, IsRevoke 1
                    // with ApproveFlag 0 or 1 gives Revoked, and anything else, such as
                    // ApproveFlag 0 with IsRevoke 0, gives In Process.
                    sb.Append(" case when (ApproveFlag=1 and IsRevoke=0) then 'Approved' when ((ApproveFlag=0 or ApproveFlag=1) and IsRevoke=1) ");
                    sb.Append(" then 'Revoked' else 'In Process' end AppStatus ");
                    sb.Append(" FROM EmpExitReq INNER JOIN empinfo ");
                    sb.Append(" ON EmpExitReq.emp_code=empinfo.emp_code ");
                    if (pEmp_code != 0)
                        sb.Append(" WHERE EmpExitReq.emp_code=? ");


                    // The date conditions are appended for every non-19 module, using the same
                    // four bounds as the first query.
                    if (DtAppfrom.HasValue)
                    {
                        sb.Append(" and ResigPropDt >= ?");
                    }
                    if (DtAppto.HasValue)
                    {
                        sb.Append(" and ResigPropDt <= ?");
                    }
                    if (DtLstwrkngfrom.HasValue)
                    {
                        sb.Append(" and LastWorkingDt >= ?");
                    }
                    if (DtLstwrkngto.HasValue)
                    {
                        sb.Append(" and LastWorkingDt <= ?");
                    }

                    
                }


                // The first query's parameters no longer match. They are rebuilt in this
                // statement's ? order: employee code first, then the four dates.
                mCmd1.Parameters.Clear();

                if (pEmp_code != 0)
                {
                    mCmd1.Parameters.Add("@emp_code", System.Data.OleDb.OleDbType.Integer);
                    mCmd1.Parameters["@emp_code"].Value = pEmp_code;
                }
                if (DtAppfrom.HasValue)
                {
                    mCmd1.Parameters.Add("@ResigPropFromDt", System.Data.OleDb.OleDbType.Date).Value = DtAppfrom;
                }
                if (DtAppto.HasValue)
                {
                    mCmd1.Parameters.Add("@ResigPropToDt", System.Data.OleDb.OleDbType.Date).Value = DtAppto;
                }
                if (DtLstwrkngfrom.HasValue)
                {
                    mCmd1.Parameters.Add("@LastWorkinFromgDt", System.Data.OleDb.OleDbType.Date).Value = DtLstwrkngfrom;
                }
                if (DtLstwrkngto.HasValue)
                {
                    mCmd1.Parameters.Add("@LastWorkingToDt", System.Data.OleDb.OleDbType.Date).Value = DtLstwrkngto;
                }
                // Filter and the employee-status step are appended again under the same module
                // test, so Filter text must be valid for both queries; both join empinfo.
                if (pWorkModule_ID == (int)QuestionModule.QuestionModules.ExitRoute || pWorkModule_ID == (int)QuestionModule.QuestionModules.Training)
                {
                    
                    sb.Append(Filter);
                    GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, status, "empinfo");
                }
                // Only the exit listing is ordered, newest SrNo first.
                if (pWorkModule_ID != 19)
                { sb.Append(" order by SrNo desc "); }

                mCmd1.CommandText = sb.ToString();
                dt = new DataTable();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                // The second result is stored as EmpDtails.
                dt.TableName = "EmpDtails";
                ds.Tables.Add(dt);

                return ds;
            }
            catch (Exception)
            {
                // Returns null on any failure and does not set ex, so callers detect errors only
                // by checking for null.
                ds = null;
                return null;
            }
        }

        #endregion


    }
}
