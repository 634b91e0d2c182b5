/*
 * Records HR help-desk queries and their replies in HRQueryMast. The first row of a thread has
 * HRQueryId equal to HeadQueryId, and every later row carries that head key in HeadQueryId.
 * Callers fill the public properties and call SaveQuery to insert or update one row; SaveQuery
 * then emails either the category's workflow approvers or the employee who raised the thread.
 * CallfillEmpQuery and CallFillHRQueryMast read a row back into the same properties, the Fill
 * methods compose provider-specific SELECT text for web SqlDataSource controls, and the report
 * methods return DataTables. Most methods reuse the mCmd1 command and sb builder fields, so one
 * instance must not run two calls at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Common;
using WebConnection;
using SpineDBCommon;
using SpineCommon;

namespace BrasaRo
{
    /// <summary>
    /// One instance holds a single HRQueryMast row in its fields, together with the command,
    /// builder and database object that the query methods reuse. The CallFill methods overwrite
    /// those fields from the database, and SaveQuery writes them out.
    /// </summary>
    public class EmpQuery
    {
        //For data connectivity
        OleDbCommand mCmd1;
        OleDbConnection mCon;
        /// <summary>
        /// Shared SQL text builder. Each method that composes SQL replaces it with a new instance
        /// first. SaveQuery also empties it after its statement has run and reuses it to build the
        /// email body.
        /// </summary>
        StringBuilder sb;

        /// <summary>
        /// Holds the exception caught by SaveQuery, UpdateFlag, UpdateFlagClosed or
        /// CallfillEmpQuery. None of these methods sets it back to null on success, so a value here
        /// may come from an earlier call.
        /// </summary>
        public Exception ex = null;
        /// <summary>
        /// Passed unchanged to the database factory, to DbCommon.GetMaxID and to the setup objects.
        /// It is also assigned as the ConnectionString of every SqlDataSource this class binds.
        /// </summary>
        string mProvider = "";
        /// <summary>
        /// Key of the current row. SaveQuery stores the key it inserted or updated here, so after
        /// an insert the caller reads the new key through HRQueryId.
        /// </summary>
        int _HRQueryId = 0;
        /// <summary>
        /// Employee who wrote the row. For a reply, SaveQuery compares it with the thread's raiser
        /// to decide whether the approvers or the raiser are emailed.
        /// </summary>
        int _Emp_Code = 0;
        string _QueryText = "";
        DateTime _QueryDate;
        /// <summary>
        /// Head key of the row's thread; a null value is written to the database as DBNull.
        /// SaveQuery overwrites it with the row's own key when IsNewQuery is true. A reply must
        /// therefore have it set to the head row's key before SaveQuery is called.
        /// </summary>
        int? _HeadQueryId = 0;
        /// <summary>
        /// Per-row flag. The list queries count reply rows by other employees whose value is 1 as
        /// NoOfUnReadReplies. The Access branches also show an image path for rows with value 1.
        /// </summary>
        Byte _IsEditMode = 0;
        string _EmpName = "";

        /// <summary>
        /// Category of the query. Besides being stored, SaveQuery matches it against
        /// WorkFlow_Rule.AppType to find the approvers who are emailed.
        /// </summary>
        int _QueHRCategoryId = 0;

        public int QueHRCategoryId
        {
            get { return _QueHRCategoryId; }
            set { _QueHRCategoryId = value; }
        }

        public int HRQueryId
        {
            get { return _HRQueryId; }
            set { _HRQueryId = value; }
        }

        /// <summary>
        /// An unset value is DateTime.MinValue. SaveQuery writes whatever value is here and also
        /// prints it in the email body.
        /// </summary>
        public DateTime QueryDate
        {
            get { return _QueryDate; }
            set { _QueryDate = value; }
        }

        public int Emp_Code
        {
            get { return _Emp_Code; }
            set { _Emp_Code = value; }
        }

        public string QueryText
        {
            get { return _QueryText; }
            set { _QueryText = value; }
        }

        /// <summary>
        /// Nullable head key. CallfillEmpQuery and CallFillHRQueryMast set it to null when the
        /// HeadQueryId column holds DBNull.
        /// </summary>
        public int? HeadQueryId
        {
            get { return _HeadQueryId; }
            set { _HeadQueryId = value; }
        }

        public Byte IsEditMode
        {
            get { return _IsEditMode; }
            set { _IsEditMode = value; }
        }

        public string EmpName
        {
            get { return _EmpName; }
            set { _EmpName = value; }
        }

        /// <summary>
        /// Filled only by CallFillHRQueryMast; SaveQuery does not write it.
        /// </summary>
        public string emp_t_code { get; set; }
        /// <summary>
        /// Subject stored with the row. CallFillHRQueryMast reads a null column back as an empty
        /// string, because Convert.ToString turns DBNull into "".
        /// </summary>
        public string QuerySub { get; set; }
        /// <summary>
        /// Priority code. The emails render 1 as Very Low, 2 Low, 3 Normal and 4 High, and any
        /// other value as Very High. The byte default of 0, left when the caller never sets it,
        /// therefore prints as Very High.
        /// </summary>
        public Byte QuePriority { get; set; }
        /// <summary>
        /// Attachment reference. SaveQuery writes null as DBNull, but CallFillHRQueryMast loads a
        /// null column as "". A row that is loaded and saved again therefore stores an empty string
        /// instead of NULL.
        /// </summary>
        public string QueAttachFile { get; set; }
        /// <summary>
        /// 1 marks a closed row. UpdateFlagClosed and CloseQueryByHR set it to 1, and
        /// CloseQueryByHR treats 0, NULL and an empty string as open.
        /// </summary>
        public Byte IsClosed { get; set; }
        /// <summary>
        /// Closing remark. Like QueAttachFile, null is saved as DBNull, and a null column is loaded
        /// by CallFillHRQueryMast as "".
        /// </summary>
        public string CloseRemark { get; set; }
        /// <summary>
        /// Close date; null is saved as DBNull. CallFillHRQueryMast does not read this column, so
        /// after a load the property keeps whatever value it had before.
        /// </summary>
        public DateTime? CloseDt { get; set; }
        /// <summary>
        /// Subcategory. FillHRQueries and both report methods join it to QueryHRSubCategory with
        /// inner joins, so rows whose id has no match there are left out of those results.
        /// </summary>
        public int QueryHRSubCategoryId { get; set; }
        /// <summary>
        /// The empinfo.br_code of the row's employee. Only CallFillHRQueryMast sets it.
        /// </summary>
        public string br_code { get; set; }

        /// <summary>
        /// Database access object built once in the constructor. Every statement in this class runs
        /// through its ExecNonQuery, ExecDataSet, ExecReader or GetSqlDataSource.
        /// </summary>
        SpineDBCommon.Interface.IDatabase objDB = null;

        /// <summary>
        /// The factory picks the IDatabase implementation from the provider string once, and every
        /// later call on this instance uses that object.
        /// </summary>
        public EmpQuery(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        /// <summary>
        /// Saves the row held in the fields, then sends notification emails. The parameter
        /// _HRQueryId hides the field of the same name. IsNewQuery true makes the row the head of a
        /// new thread. The method returns false only when something before the email sending fails.
        /// </summary>
        public bool SaveQuery(int _HRQueryId, bool IsNewQuery)
        {
            // First holds the raiser lookup made for replies. When approvers are emailed it is
            // replaced by the approver list. The reply email reads row 0 of the raiser lookup.
            DataSet mDsQueryInitializer = null;

            sb = new StringBuilder();
            SpineGlobal.GetCommand(ref mCmd1);
            // Becomes true only when a saved reply was written by someone other than the thread
            // raiser. It switches the email from the approvers to the raiser.
            bool blnemail = false;

            try
            {
                // The parameter decides the statement: 0 inserts a new row with a fresh key, and
                // any other value updates the row with that key.
                if (_HRQueryId == 0)
                {
                    // The insert's column list ends with HRQueryId, and the update ends with Where
                    // HRQueryId = ?. The single parameter list added below, in this exact order,
                    // therefore fits both statements. OleDb binds ? markers by position, not by
                    // name.
                    sb.Append(" Insert into HRQueryMast (QueryDate, Emp_Code, QueryText, ");
                    sb.Append(" HeadQueryId, IsEditMode, QueHRCategoryId, QueryHRSubCategoryId, ");
                    sb.Append(" QuerySub, QuePriority, QueAttachFile, ");
                    sb.Append(" IsClosed, CloseRemark, CloseDt, HRQueryId) ");
                    sb.Append(" Values (?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ?)");

                    // The new row's key comes from DbCommon.GetMaxID over HRQueryMast.HRQueryId.
                    // The insert supplies HRQueryId explicitly and does not leave it to the
                    // database.
                    _HRQueryId = DbCommon.GetMaxID("HRQueryMast", "HRQueryId", mProvider);
                }
                else
                {
                    sb.Append(" Update HRQueryMast Set QueryDate = ?, Emp_Code = ?, QueryText = ?, ");
                    sb.Append(" HeadQueryId = ?, IsEditMode = ?, QueHRCategoryId = ?, QueryHRSubCategoryId = ?, ");
                    sb.Append(" QuerySub = ?, QuePriority = ?, QueAttachFile = ?, ");
                    sb.Append(" IsClosed = ?, CloseRemark = ?, CloseDt = ? ");
                    sb.Append(" Where HRQueryId = ? ");
                }

                // A new thread points at itself. With a new key of 57, HeadQueryId also becomes
                // 57, which is the HRQueryId = HeadQueryId test the list and report queries use to
                // find thread heads.
                if (IsNewQuery)
                {
                    _HeadQueryId = Convert.ToInt32(_HRQueryId);
                }

                // Copies the key, new or given, back to the field so the caller can read it
                // through HRQueryId after the call.
                this._HRQueryId = _HRQueryId;

                mCmd1.CommandText = sb.ToString();
                // Drops parameters left on the shared command by an earlier statement before the
                // fourteen below are added, one per ? marker.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@QueryDate", SpineGlobal.OleDbDateTime());
                mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer);
                mCmd1.Parameters.Add("@QueryText", OleDbType.VarChar);
                mCmd1.Parameters.Add("@HeadQueryId", OleDbType.Integer);
                mCmd1.Parameters.Add("@IsEditMode", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@QueHRCategoryId", OleDbType.Integer);
                mCmd1.Parameters.Add("@QueryHRSubCategoryId", OleDbType.Integer);
                mCmd1.Parameters.Add("@QuerySub", OleDbType.VarChar);
                mCmd1.Parameters.Add("@QuePriority", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@QueAttachFile", OleDbType.VarChar); mCmd1.Parameters["@QueAttachFile"].IsNullable = true;

                mCmd1.Parameters.Add("@IsClosed", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@CloseRemark", OleDbType.VarChar); mCmd1.Parameters["@CloseRemark"].IsNullable = true;
                mCmd1.Parameters.Add("@CloseDt", SpineGlobal.OleDbDateTime()); mCmd1.Parameters["@CloseDt"].IsNullable = true;

                mCmd1.Parameters.Add("@HRQueryId", OleDbType.Integer);

                mCmd1.Parameters["@QueryDate"].Value = _QueryDate;
                mCmd1.Parameters["@Emp_Code"].Value = _Emp_Code;
                mCmd1.Parameters["@QueryText"].Value = _QueryText;
                // Lets the head key parameter carry DBNull, which is sent when HeadQueryId is
                // null.
                mCmd1.Parameters["@HeadQueryId"].IsNullable = true;

                if (_HeadQueryId.HasValue)
                {
                    mCmd1.Parameters["@HeadQueryId"].Value = _HeadQueryId;
                }
                else
                {
                    mCmd1.Parameters["@HeadQueryId"].Value = System.DBNull.Value;
                }

                mCmd1.Parameters["@IsEditMode"].Value = _IsEditMode;
                mCmd1.Parameters["@QueHRCategoryId"].Value = _QueHRCategoryId;
                mCmd1.Parameters["@QueryHRSubCategoryId"].Value = QueryHRSubCategoryId;
                mCmd1.Parameters["@QuerySub"].Value = QuerySub;
                mCmd1.Parameters["@QuePriority"].Value = QuePriority;

                // A null attachment is sent as DBNull, while an empty string is stored as an empty
                // string.
                if (QueAttachFile == null)
                {
                    mCmd1.Parameters["@QueAttachFile"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@QueAttachFile"].Value = QueAttachFile;
                }

                mCmd1.Parameters["@IsClosed"].Value = IsClosed;
                if (CloseRemark == null)
                {
                    mCmd1.Parameters["@CloseRemark"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CloseRemark"].Value = CloseRemark;
                }

                // A missing close date is sent as DBNull, so an open row keeps CloseDt empty.
                if (CloseDt.HasValue == false)
                {
                    mCmd1.Parameters["@CloseDt"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CloseDt"].Value = CloseDt;
                }

                // Bound last to match the final ? of either statement: the HRQueryId insert column
                // or the update's Where clause.
                mCmd1.Parameters["@HRQueryId"].Value = _HRQueryId;

                // The row is written before any lookup or email work. No transaction is shown, so
                // a later failure does not undo the write.
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                // Only saves that are not new threads check who raised the thread. A new thread
                // always reaches the approver branch, because blnemail stays false.
                if (IsNewQuery == false)
                {
                    // Looks up the employee who raised the head row of this thread; the head key
                    // comes from the HeadQueryId field.
                    mDsQueryInitializer = GetQueryInitializer(Convert.ToInt32(_HeadQueryId));
                    // A null result from a failed lookup leaves blnemail false, so the approvers
                    // are emailed.
                    if (mDsQueryInitializer != null)
                    {
                        // Raiser 10 with saver 20 gives a reply email to the raiser; raiser and
                        // saver both 10 emails the approvers again. If the lookup returns a table
                        // with no rows, Rows[0] throws. The outer catch then stores that exception
                        // and SaveQuery returns false, though the row was already written.
                        if (_Emp_Code != Convert.ToInt32(mDsQueryInitializer.Tables[0].Rows[0]["emp_code"]))
                        {
                            blnemail = true;
                        }
                        else
                        {
                            blnemail = false;
                        }
                    }
                }

                // EmailSubject stays empty throughout and is passed to GetEmailTemplate as it is.
                string AdminEmailAdd = "";
                string EmailSubject = "";
                string EmailBody = "";
                string strQuePriority;
                string ReplyEmpCode = string.Empty;

                HRUserSetup.PayslipUserSetUp objUserSetUp = new HRUserSetup.PayslipUserSetUp(mProvider);
                SpineWorkFlow.WorkFlowRules objWorkFlowRules = new SpineWorkFlow.WorkFlowRules(mProvider);

                //UserSetUp - Web Setting                
                objUserSetUp.WebUserSetup();
                objUserSetUp.GetOtherWebUserSetup();
                // AdminEmailAdd stays empty unless the web user setup supplies one. It is passed
                // as the first address argument of every SendEMail call below.
                if (objUserSetUp.AdminEmailAdd != "")
                {
                    AdminEmailAdd = objUserSetUp.AdminEmailAdd;
                }

                //Fetching Email details from WorkFlow of Query for Approvers            

                if (blnemail == false)
                { //common email method call for query raise                    
                    // Approvers are matched by the saved category and the saving employee. A
                    // raiser adding to their own thread therefore reaches the same approvers as
                    // the first message did.
                    mDsQueryInitializer = GetQueryApproverList(_QueHRCategoryId, _Emp_Code);

                    // A failed lookup returns null, so no approver email is sent; an empty table
                    // sends none either.
                    if (mDsQueryInitializer != null)
                    {
                        // Sends one email per approver row. Each row repeats the raiser's details
                        // next to one approver's name, email and mobile, so the body is rebuilt
                        // for every row although only the recipient changes.
                        for (int i = 0; i < mDsQueryInitializer.Tables[0].Rows.Count; i++)
                        {
                            // Empties the builder, which still holds the SQL text on the first
                            // pass and the previous approver's body on later passes.
                            sb.Remove(0, sb.Length);
                            sb.Append(" has raised following query dated ");
                            sb.Append(SpineCommon.GlobalFunctions.FormatDate(_QueryDate, 6));
                            sb.Append("<br/><br/>");
                            // A null _HeadQueryId concatenates as an empty string, so the label
                            // then appears with no number after it.
                            sb.Append(@"<span style='font-weight: bold'>Request ID -</span> " + _HeadQueryId + "" ?? "");
                            sb.Append("<br/><br/>");
                            sb.Append(_QueryText);

                            // Example: QuePriority 3 gives Normal. Values 0, 5 and anything above
                            // 4 all fall through to Very High.
                            strQuePriority = (QuePriority == 1) ? "Very Low" : (QuePriority == 2) ? "Low" : (QuePriority == 3) ? "Normal" : (QuePriority == 4) ? "High" : "Very High";

                            sb.Append("<br/><br/>");
                            sb.Append(" <b>Priority : </b> ");
                            sb.Append(strQuePriority);
                            // Raiser label for the template, built from the row's emp_name and
                            // emp_t_code; emp_name X with emp_t_code E01 gives "X - E01".
                            ReplyEmpCode = Convert.ToString(mDsQueryInitializer.Tables[0].Rows[i]["emp_name"]) + " - " + Convert.ToString(mDsQueryInitializer.Tables[0].Rows[i]["emp_t_code"]) + "";
                            EmailBody = SpineCommon.GlobalFunctions.GetEmailTemplate("Query Request", ReplyEmpCode, sb.ToString(), "", "", "", EmailSubject, "");

                            // Each send has its own catch. A failed address only stores ex, and
                            // the loop goes on to the next approver.
                            try
                            {
                                //common functionality for mail                               
                                SpineCommon.GlobalFunctions.SendEMail(AdminEmailAdd, Convert.ToString(mDsQueryInitializer.Tables[0].Rows[i]["ApproverEmail"]), "Query : " + Convert.ToString(mDsQueryInitializer.Tables[0].Rows[i]["emp_name"]) + "", EmailBody, true);
                            }
                            catch (Exception ex)
                            {
                                this.ex = ex;
                            }
                        }
                    }
                }
                else
                {
                    // Reply branch: a single email goes to the raiser. The template gets no raiser
                    // label here, and the address comes from the email column of row 0 of the
                    // raiser lookup.
                    sb.Remove(0, sb.Length);
                    sb.Append(" Reply of your query as follows : ");
                    sb.Append(SpineCommon.GlobalFunctions.FormatDate(_QueryDate, 6));
                    sb.Append("<br/><br/>");
                    sb.Append(@"<span style='font-weight: bold'>Request ID -</span> " + _HeadQueryId + "" ?? "");
                    sb.Append("<br/><br/>");
                    sb.Append(_QueryText);
                    strQuePriority = (QuePriority == 1) ? "Very Low" : (QuePriority == 2) ? "Low" : (QuePriority == 3) ? "Normal" : (QuePriority == 4) ? "High" : "Very High";
                    sb.Append("<br/><br/>");
                    sb.Append(" <b>Priority : </b> ");
                    sb.Append(strQuePriority);
                    EmailBody = SpineCommon.GlobalFunctions.GetEmailTemplate("Query Request", "", sb.ToString(), "", "", "", EmailSubject, "");
                    try
                    {   //common functionality for mail                                                      
                        // The recipient is taken from the raiser lookup made above, and the
                        // subject is the fixed text "Query Reply : ".
                        SpineCommon.GlobalFunctions.SendEMail(AdminEmailAdd, Convert.ToString(mDsQueryInitializer.Tables[0].Rows[0]["Email"]), "Query Reply : ", EmailBody, true);
                    }
                    catch (Exception ex)
                    {
                        this.ex = ex;
                    }
                }

                // Returns true once the row is saved, even if an email failed. Callers check ex to
                // see an email error.
                return true;

            }
            catch (Exception ex)
            {
                // Any failure outside the per-email catches, including the insert or update
                // itself, is stored here and reported as false.
                this.ex = ex;
                return false;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Returns the approvers for one category and one raising employee. It joins WorkFlow_Rule
        /// to WorkFlow_EmpInfo by approval level and reads empinfo twice: emp is the raiser and apr
        /// is the approver. Each result row pairs the raiser's details with one approver's name,
        /// Email and mobile.
        /// </summary>
        public DataSet GetQueryApproverList(int mCategoryId, int mEmpCode)
        {
            DataSet ds = null;

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                // Branches 1, 2 and 4 write table aliases with AS, while branch 3 writes them
                // without; the joins and columns are the same.
                switch (SpineGlobal.GDatabaseType)
                {
                    case 1: //Microsoft Access
                    case 2:
                    case 4: //Oracle
                        sb.Append(" SELECT emp.emp_name, emp.Email, emp.mob_tel, emp.emp_t_code, ");
                        sb.Append(" apr.emp_name as ApproverName, apr.Email  as ApproverEmail,  ");
                        sb.Append(" apr.mob_tel as ApproverMobile ");
                        sb.Append(" FROM WorkFlow_Rule, WorkFlow_EmpInfo, empinfo as emp, empinfo as apr ");
                        sb.Append(" Where WorkFlow_Rule.Apr_level_Id = WorkFlow_EmpInfo.Apr_Level_Id ");
                        sb.Append(" And WorkFlow_EmpInfo.Apr_Emp_Code = apr.emp_code ");
                        sb.Append(" And WorkFlow_EmpInfo.Emp_Code = emp.emp_code ");
                        break;
                    case 3: //Sql Server
                        sb.Append(" SELECT emp.emp_name, emp.Email, emp.mob_tel, emp.emp_t_code,  ");
                        sb.Append(" apr.emp_name as ApproverName, apr.Email  as ApproverEmail,  ");
                        sb.Append(" apr.mob_tel as ApproverMobile ");
                        sb.Append(" FROM WorkFlow_Rule, WorkFlow_EmpInfo, empinfo emp, empinfo apr ");
                        sb.Append(" Where WorkFlow_Rule.Apr_level_Id = WorkFlow_EmpInfo.Apr_Level_Id ");
                        sb.Append(" And WorkFlow_EmpInfo.Apr_Emp_Code = apr.emp_code ");
                        sb.Append(" And WorkFlow_EmpInfo.Emp_Code = emp.emp_code ");
                        break;
                }

                // The module id is fixed at 8 in the text. The category and employee arrive
                // through the two positional parameters added below, in the same order as their ?
                // markers.
                sb.Append(" And WorkFlow_Rule.WorkModule_ID = 8 ");
                sb.Append(" And Workflow_Rule.AppType = ? ");
                sb.Append(" And emp.emp_code = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@AppType", OleDbType.Integer);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);

                mCmd1.Parameters["@AppType"].Value = mCategoryId;
                mCmd1.Parameters["@emp_code"].Value = mEmpCode;

                ds = new DataSet();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return ds;
            }
            catch (Exception)
            {
                // Any exception yields null, which SaveQuery treats as no approvers to email.
                ds = null;
                return null;
            }
        }

        /// <summary>
        /// Returns the empinfo row of the employee who raised the given thread. SaveQuery uses its
        /// emp_code to tell replies by the raiser from replies by others, and its email column as
        /// the reply recipient.
        /// </summary>
        private DataSet GetQueryInitializer(int mHeadQueryId)
        {
            DataSet ds = null;

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" select emp_code, emp_t_code, emp_name, email, mob_tel ");
                sb.Append(" from empinfo Where emp_code in  ");
                // The inner select keeps only the head row (HRQueryId = HeadQueryId) of the
                // thread, so the outer row is the raiser. Passing a reply's own key instead of the
                // head key finds no head row and returns an empty table.
                sb.Append(" (select empinfo.emp_code from empinfo, HRQueryMast ");
                sb.Append(" where HRQueryMast.emp_code=empinfo.emp_code  ");
                sb.Append(" and HRQueryMast.HRQueryId=HRQueryMast.HeadQueryId  ");
                sb.Append(" and HRQueryMast.HeadQueryId = ?)  ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@mHeadQueryId", OleDbType.Integer);

                mCmd1.Parameters["@mHeadQueryId"].Value = mHeadQueryId;

                ds = new DataSet();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return ds;
            }
            catch (Exception)
            {
                ds = null;
                // Any exception yields null, which SaveQuery treats as no raiser found.
                return null;
            }
        }

        #region --- Additional APIs ---


        /// <summary>
        /// Writes mFlagVal into IsEditMode in one of two modes. With mFlagRead true it updates
        /// every row of the thread not written by mEmp_Code; with false it updates only the row
        /// whose key is _HRQueryId. Errors are stored in ex, not thrown.
        /// </summary>
        public void UpdateFlag(int _HRQueryId, byte mFlagVal, int mEmp_Code, bool mFlagRead)
        {
            sb = new StringBuilder();
            OleDbCommand mCmd = null;
            SpineGlobal.GetCommand(ref mCmd);

            try
            {
                sb.Append(" Update HRQueryMast Set IsEditMode = ? ");
                sb.Append(" Where ");
                // Example: with mFlagRead true, key 57 and employee 10, every row of thread 57
                // written by someone other than employee 10 gets the new value, including the head
                // row when someone else raised it. With mFlagRead false, only row 57 changes.
                if (mFlagRead)
                {
                    sb.Append(" HeadQueryId = ? And Emp_Code <> ? ");
                }
                else
                {
                    sb.Append(" HRQueryId = ? ");
                }

                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@IsEditMode", OleDbType.TinyInt);
                // Named @HeadQueryId in both modes, but bound by position to the first key marker,
                // which is HRQueryId in single-row mode.
                mCmd.Parameters.Add("@HeadQueryId", OleDbType.Integer);
                mCmd.Parameters["@IsEditMode"].Value = mFlagVal;
                mCmd.Parameters["@HeadQueryId"].Value = _HRQueryId;
                // The employee parameter is added only in thread mode, matching the extra ? that
                // mode appends to the Where clause.
                if (mFlagRead)
                {
                    mCmd.Parameters.Add("@Emp_Code", OleDbType.Integer);
                    mCmd.Parameters["@Emp_Code"].Value = mEmp_Code;

                }

                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
            finally
            {

            }
        }

        /// <summary>
        /// To update Query(HeadQueryId)
        /// <para> Flag - IsClosed </para>
        /// </summary>
        /// <param name="_HRQueryId"></param>
        public void UpdateFlagClosed(int _HRQueryId)
        {
            sb = new StringBuilder();
            OleDbCommand mCmd = null;
            SpineGlobal.GetCommand(ref mCmd);

            try
            {
                // Sets IsClosed to 1 on every row whose HeadQueryId equals the given key, so the
                // head and all replies of the thread close together. Passing a reply's own key
                // matches no head and closes nothing.
                sb.Append(" Update HRQueryMast Set IsClosed = 1 ");
                sb.Append(" Where HeadQueryId = ? ");

                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@HeadQueryId", OleDbType.Integer);
                mCmd.Parameters["@HeadQueryId"].Value = _HRQueryId;

                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
            finally
            {
            }
        }

        //To Find Query Of The Selected
        public void CallfillEmpQuery(int _HRQueryId)
        {
            // Reads one row by key into the fields along with the employee name. Unlike
            // CallFillHRQueryMast, it leaves subject, priority, attachment, close fields and
            // subcategory unchanged.
            System.Data.Common.DbDataReader dr = null;
            SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();

            try
            {
                // The implicit inner joins to EmpInfo and QueryHRCategory mean that a row whose
                // employee or category has no match returns nothing.
                sb.Append(" Select QueryDate,");
                sb.Append(" HRQueryMast.Emp_Code,QueryText,HeadQueryId,IsEditMode,");
                sb.Append(" HRQueryId,emp_name, QueHRCategoryName,HRQueryMast.QueHRCategoryId ");
                sb.Append(" from HRQueryMast,QueryHRCategory, EmpInfo ");
                sb.Append(" Where HRQueryMast.Emp_Code=empinfo.Emp_Code ");
                sb.Append(" And HRQueryMast.QueHRCategoryId=QueryHRCategory.QueHRCategoryId ");
                sb.Append(" And HRQueryId=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@HRQueryId", OleDbType.Integer);
                mCmd1.Parameters["@HRQueryId"].Value = _HRQueryId;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // A key with no matching row leaves every field as it was and records no error.
                if (dr.HasRows)
                {
                    dr.Read();

                    // Convert.ToInt32, ToDateTime and ToByte throw on DBNull. The catch stores
                    // that exception in ex, and fields assigned before the failing column keep
                    // their new values.
                    _Emp_Code = Convert.ToInt32(dr["emp_code"]);
                    _EmpName = dr["Emp_name"].ToString();
                    _QueryText = dr["QueryText"].ToString();
                    _QueryDate = Convert.ToDateTime(dr["QueryDate"]);
                    _IsEditMode = Convert.ToByte(dr["IsEditMode"]);
                    _QueHRCategoryId = Convert.ToInt32(dr["QueHRCategoryId"]);

                    if (dr["HeadQueryId"] != System.DBNull.Value)
                    {
                        _HeadQueryId = Convert.ToInt32(dr["HeadQueryId"]);
                    }
                    else
                    {
                        _HeadQueryId = null;
                    }
                }

                // Closed here on success. The finally block closes the reader again only when an
                // exception left it open.
                dr.Close();
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }

        }

        


        /// <summary>
        /// Binds SqlDataSource1 to the thread heads raised by _Emp_code, one row per thread, with
        /// reply counts and the latest activity date. Optional filters are IsClosed (skipped for
        /// All), a setup date filter, the raw Filter text and the employee status condition.
        /// </summary>
        public void FillHRQueries(System.Web.UI.WebControls.SqlDataSource SqlDataSource1, int _Emp_code, string _IsClosed, string Filter = "", string strEmpStatus = "")
        {


            string strFilterDate = "";
            HRUserSetup.PayslipUserSetUp objPayslipUserSetUp = new HRUserSetup.PayslipUserSetUp();
            // Date filter from the help-desk web setup. When it is not empty it is bound below as
            // a Date parameter, so it must be text that a date conversion accepts.
            strFilterDate = objPayslipUserSetUp.getWebDataFilter("HelpDeskWebDataFilter", "QueryMgmtDtFilter");
            sb = new StringBuilder();

            switch (SpineGlobal.GDatabaseType)
            {
                case 1: //Microsoft Access
                    sb.Append(" Select HRQueryId, QueryDate,");
                    sb.Append(" HRQueryMast.Emp_Code,QueryText,HeadQueryId,IsEditMode,");
                    sb.Append(" emp_name,'' as Rquery,iif(IsEditMode=1,'Images/download.gif','') as mImagePath, QueHRCategoryName,HRQueryMast.QueHRCategoryId  from HRQueryMast, QueryHRCategory, EmpInfo ");
                    sb.Append(" Where HRQueryMast.Emp_Code=empinfo.Emp_Code ");
                    sb.Append(" And HRQueryMast.HRQueryId=HRQueryMast.HeadQueryId ");
                    sb.Append(" And HRQueryMast.QueHRCategoryId=QueryHRCategory.QueHRCategoryId ");
                    sb.Append(" And HRQueryMast.Emp_Code =? ");
                    // Filter is appended as raw SQL right after the Emp_Code condition. It must
                    // begin with a connector such as And, use these table names, and contain no ?
                    // markers, since no parameters are added for it.
                    if (Filter != "")
                    {
                        sb.Append(Filter);
                    }
                    break;
                case 2: //Oledb                     
                case 4: //Oracle

                    sb.Append(" Select HRQueryMast.HRQueryId, HRQueryMast.QueryDate, HRQueryMast.Emp_Code, ");
                    sb.Append(" HRQueryMast.QueryText, HRQueryMast.HeadQueryId, HRQueryMast.IsEditMode, ");
                    sb.Append(" emp_t_code, emp_name, QueHRCategoryName, HRQueryMast.QueHRCategoryId, ");
                    sb.Append(" HRQueryMast.QuerySub, HRQueryMast.QuePriority, HRQueryMast.QueAttachFile, ");
                    sb.Append(" HRQueryMast.IsClosed, HRQueryMast.CloseRemark, HRQueryMast.CloseDt, ");
                    sb.Append(" HRQueryMast.QueryHRSubCategoryId, QueryHRSubCategoryName, ");
                    // Aggregates over all rows of the thread. Example: head by employee 10,
                    // replies by 20 (IsEditMode 1), 10, and 20 (IsEditMode 0). NoOfReplies is 2,
                    // NoOfUnReadReplies is 1 and TotalQueryCount is 4, because the head counts in
                    // the total.
                    sb.Append(" SUM(CASE WHEN R.HRQueryId <> HRQueryMast.HeadQueryId AND R.Emp_Code <> ");
                    // The employee code is placed into the text directly. It is an int, so only
                    // its digits go in.
                    sb.Append(_Emp_code);
                    sb.Append(" THEN 1 ELSE 0 END) \"NoOfReplies\",");
                    sb.Append(" SUM(CASE WHEN R.Emp_Code <> ");
                    sb.Append(_Emp_code);
                    sb.Append(" THEN (CASE WHEN R.IsEditMode = 1 THEN 1 ELSE 0 END) ELSE 0 END) \"NoOfUnReadReplies\", ");
                    sb.Append(" MAX(R.QueryDate) \"PendingDt\", EmpInfo.photo, MAX(R.CloseRemark) \"IsCloseRemark\", ");
                    sb.Append(" COUNT(R.HRQueryId) \"TotalQueryCount\" ");
                    sb.Append(" Checker_DisplayData ");
                    // R is a second copy of HRQueryMast holding every row of each thread, head
                    // included, and the aggregates summarise it per head row.
                    sb.Append(" From HRQueryMast, QueryHRCategory, EmpInfo, QueryHRSubCategory, HRQueryMast R ");
                    sb.Append(" Where HRQueryMast.Emp_Code = empinfo.Emp_Code ");
                    sb.Append(" And HRQueryMast.HRQueryId = HRQueryMast.HeadQueryId ");
                    sb.Append(" And HRQueryMast.HRQueryId = R.HeadQueryId ");
                    sb.Append(" And HRQueryMast.QueHRCategoryId = QueryHRCategory.QueHRCategoryId ");
                    sb.Append(" And HRQueryMast.QueryHRSubCategoryId = QueryHRSubCategory.QueryHRSubCategoryId ");
                    sb.Append(" And HRQueryMast.Emp_Code = ? ");
                    if (Filter != "")
                    {
                        sb.Append(Filter);
                    }
                    break;

                case 3: //Sql Server
                    sb.Append(" Select HRQueryMast.HRQueryId, HRQueryMast.QueryDate, HRQueryMast.Emp_Code, ");
                    sb.Append(" HRQueryMast.QueryText, HRQueryMast.HeadQueryId, HRQueryMast.IsEditMode, ");
                    sb.Append(" emp_t_code, emp_name, QueHRCategoryName, HRQueryMast.QueHRCategoryId, ");
                    sb.Append(" HRQueryMast.QuerySub, HRQueryMast.QuePriority, HRQueryMast.QueAttachFile, ");
                    sb.Append(" HRQueryMast.IsClosed, HRQueryMast.CloseRemark, HRQueryMast.CloseDt, ");
                    sb.Append(" HRQueryMast.QueryHRSubCategoryId, QueryHRSubCategoryName, ");
                    sb.Append(" SUM(CASE WHEN R.HRQueryId <> HRQueryMast.HeadQueryId AND R.Emp_Code <> ");
                    sb.Append(_Emp_code);
                    sb.Append(" THEN 1 ELSE 0 END) \"NoOfReplies\",");
                    sb.Append(" SUM(CASE WHEN R.Emp_Code <> ");
                    sb.Append(_Emp_code);
                    sb.Append(" THEN (CASE WHEN R.IsEditMode = 1 THEN 1 ELSE 0 END) ELSE 0 END) \"NoOfUnReadReplies\", ");
                    sb.Append(" MAX(R.QueryDate) \"PendingDt\", EmpInfo.photo, MAX(R.CloseRemark) \"IsCloseRemark\", ");
                    sb.Append(" COUNT(R.HRQueryId) \"TotalQueryCount\" ");
                    sb.Append(" Checker_DisplayData ");
                    sb.Append(" From HRQueryMast, QueryHRCategory, EmpInfo, QueryHRSubCategory, HRQueryMast R ");
                    sb.Append(" Where HRQueryMast.Emp_Code = empinfo.Emp_Code ");
                    sb.Append(" And HRQueryMast.HRQueryId = HRQueryMast.HeadQueryId ");
                    sb.Append(" And HRQueryMast.HRQueryId = R.HeadQueryId ");
                    sb.Append(" And HRQueryMast.QueHRCategoryId = QueryHRCategory.QueHRCategoryId ");
                    sb.Append(" And HRQueryMast.QueryHRSubCategoryId = QueryHRSubCategory.QueryHRSubCategoryId ");
                    sb.Append(" And HRQueryMast.Emp_Code = ? ");
                    if (Filter != "")
                    {
                        sb.Append(Filter);
                    }

                    break;
            }

            // SelectParameters must be added in the same order as the ? markers appear in the
            // text. Each optional condition below therefore adds its parameter right when it
            // appends its marker.
            SqlDataSource1.SelectParameters.Clear();
            SqlDataSource1.SelectParameters.Add("@Emp_Code", System.TypeCode.Int32, _Emp_code.ToString());

            // Any value other than All is bound as a Byte, so it must be numeric text such as 0 or
            // 1.
            if (_IsClosed != "All")
            {
                sb.Append(" And HRQueryMast.IsClosed = ? ");
                SqlDataSource1.SelectParameters.Add("@IsClosed", System.Data.DbType.Byte, _IsClosed);
            }

            if (strFilterDate != "")
            {
                sb.Append(" And HRQueryMast.QueryDate >= ? ");
                SqlDataSource1.SelectParameters.Add("@FilterFromDate", System.Data.DbType.Date, strFilterDate);
            }

            // Runs after the local conditions and before GROUP BY, so any condition it appends to
            // sb becomes part of the Where clause.
            SpineCommon.GlobalFunctions.SetEmployeeStatus(ref SqlDataSource1, ref sb, strEmpStatus, "empinfo");
            sb.Append(SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo"));

            #region GroupBY & OrderBy
            // Every non-aggregated column selected above must be listed here for the SUM, MAX and
            // COUNT over R to be valid.
            sb.Append(" GROUP BY HRQueryMast.HRQueryId, HRQueryMast.QueryDate, HRQueryMast.Emp_Code, ");
            sb.Append(" HRQueryMast.QueryText, HRQueryMast.HeadQueryId, HRQueryMast.IsEditMode, ");
            sb.Append(" emp_t_code, emp_name, QueHRCategoryName, HRQueryMast.QueHRCategoryId, ");
            sb.Append(" HRQueryMast.QuerySub, HRQueryMast.QuePriority, HRQueryMast.QueAttachFile, ");
            sb.Append(" HRQueryMast.IsClosed, HRQueryMast.CloseRemark, HRQueryMast.CloseDt, ");
            sb.Append(" HRQueryMast.QueryHRSubCategoryId, QueryHRSubCategoryName, EmpInfo.photo ");
            sb.Append(" Checker_DisplayData ");
            // Latest thread activity comes first, and equal dates are broken by priority, highest
            // first. Two threads with the same latest reply and priorities 2 and 4 list the
            // priority 4 thread first.
            sb.Append(" Order by MAX(R.QueryDate) desc, HRQueryMast.QuePriority desc"); 
            #endregion



            // The finished text, provider name and connection string are set on the control, and
            // objDB.GetSqlDataSource then takes the control by reference.
            SqlDataSource1.SelectCommand = sb.ToString();
            SqlDataSource1.ProviderName = objDB.ProviderName;
            SqlDataSource1.ConnectionString = this.mProvider;

            objDB.GetSqlDataSource(ref SqlDataSource1);

        }



        /// <summary>
        /// Binds SqlDataSource1 to thread heads for a handling user. With ishr true it lists every
        /// thread. With ishr false it lists only threads whose raiser has a workflow entry naming
        /// _HeadEmp as approver, for the HR query module and a rule whose AppType equals the
        /// thread's category. Aggregates match FillHRQueries, counted against _HeadEmp.
        /// </summary>
        public void FillAdminQueryList(System.Web.UI.WebControls.SqlDataSource SqlDataSource1, int _HeadEmp, bool ishr, string _IsClosed, string Filter = "", string strEmpStatus = "")
        {
            sb = new StringBuilder();
            SqlDataSource1.SelectParameters.Clear();

            // HR mode adds no key parameters. Any IsClosed or status parameters then start the
            // positional list.
            if (ishr)
            {
                switch (SpineGlobal.GDatabaseType)
                {
                    case 1: //Microsoft Access
                        sb.Append(" SELECT HRQueryMast.HRQueryId, HRQueryMast.QueryDate,");
                        sb.Append(" HRQueryMast.Emp_Code, HRQueryMast.QueryText, HRQueryMast.HeadQueryId,");
                        sb.Append(" HRQueryMast.IsEditMode, EmpInfo.emp_name, '' AS Rquery,");
                        sb.Append(" IIf(IsEditMode=1,'Images/download.gif','') AS mImagePath, ");
                        sb.Append(" HRQueryMast.QueHRCategoryId, QueHRCategoryName ");
                        sb.Append(" FROM  HRQueryMast LEFT OUTER JOIN empinfo ");
                        sb.Append(" ON HRQueryMast.Emp_Code = empinfo.emp_code left join QueryHRCategory ");
                        sb.Append(" ON HRQueryMast.QueHRCategoryId=QueryHRCategory.QueHRCategoryId ");
                        sb.Append(" WHERE (HRQueryMast.HRQueryId = HRQueryMast.HeadQueryId) ");
                        if (Filter != "")
                        {
                            sb.Append(Filter);
                        }
                        break;
                    case 2: //Oledb
                    case 4: //Oracle

                        sb.Append(" SELECT HRQueryMast.HRQueryId, HRQueryMast.QueryDate, ");
                        sb.Append(" HRQueryMast.Emp_Code, HRQueryMast.QueryText, HRQueryMast.HeadQueryId, ");
                        sb.Append(" HRQueryMast.IsEditMode, EmpInfo.emp_t_code, EmpInfo.emp_name, ");
                        sb.Append(" QueHRCategoryName, HRQueryMast.QueHRCategoryId, HRQueryMast.QuerySub, HRQueryMast.QuePriority, ");
                        sb.Append(" HRQueryMast.QueAttachFile, HRQueryMast.IsClosed, HRQueryMast.CloseRemark, HRQueryMast.CloseDt, ");
                        sb.Append(" HRQueryMast.QueryHRSubCategoryId, ");
                        sb.Append(" QueryHRSubCategory.QueryHRSubCategoryName, ");
                        sb.Append(" SUM(CASE WHEN R.HRQueryId <> HRQueryMast.HeadQueryId AND R.Emp_Code <> ");
                        sb.Append(_HeadEmp);
                        sb.Append(" THEN 1 ELSE 0 END) \"NoOfReplies\",");
                        sb.Append(" SUM(CASE WHEN R.Emp_Code <> ");
                        sb.Append(_HeadEmp);
                        sb.Append(" THEN (CASE WHEN R.IsEditMode = 1 THEN 1 ELSE 0 END) ELSE 0 END) \"NoOfUnReadReplies\", ");
                        sb.Append(" MAX(R.QueryDate) \"PendingDt\", EmpInfo.photo, MAX(R.CloseRemark) \"IsCloseRemark\", ");
                        sb.Append(" COUNT(R.HRQueryId) \"TotalQueryCount\" ");
                        sb.Append(" Checker_DisplayData ");
                        // Inner joins to empinfo and R keep only threads with a known raiser. The
                        // left joins keep threads whose category or subcategory is missing, and
                        // those show null names.
                        sb.Append(" FROM  HRQueryMast INNER JOIN empinfo ");
                        sb.Append(" ON HRQueryMast.Emp_Code = empinfo.emp_code INNER JOIN HRQueryMast R ");
                        sb.Append(" ON HRQueryMast.HRQueryId = R.HeadQueryId LEFT JOIN QueryHRCategory ");
                        sb.Append(" ON HRQueryMast.QueHRCategoryId = QueryHRCategory.QueHRCategoryId LEFT JOIN QueryHRSubCategory ");
                        sb.Append(" ON HRQueryMast.QueryHRSubCategoryId = QueryHRSubCategory.QueryHRSubCategoryId ");
                        sb.Append(" WHERE (HRQueryMast.HRQueryId = HRQueryMast.HeadQueryId) ");
                        if (Filter != "")
                        {
                            sb.Append(Filter);
                        }
                        break;

                    case 3: //Sql Server
                        sb.Append(" SELECT HRQueryMast.HRQueryId, HRQueryMast.QueryDate, ");
                        sb.Append(" HRQueryMast.Emp_Code, HRQueryMast.QueryText, HRQueryMast.HeadQueryId, ");
                        sb.Append(" HRQueryMast.IsEditMode, EmpInfo.emp_t_code, EmpInfo.emp_name, ");
                        sb.Append(" QueHRCategoryName, HRQueryMast.QueHRCategoryId, HRQueryMast.QuerySub, HRQueryMast.QuePriority, ");
                        sb.Append(" HRQueryMast.QueAttachFile, HRQueryMast.IsClosed, HRQueryMast.CloseRemark, HRQueryMast.CloseDt, ");
                        sb.Append(" HRQueryMast.QueryHRSubCategoryId, ");
                        sb.Append(" QueryHRSubCategory.QueryHRSubCategoryName, ");
                        sb.Append(" SUM(CASE WHEN R.HRQueryId <> HRQueryMast.HeadQueryId AND R.Emp_Code <> ");
                        sb.Append(_HeadEmp);
                        sb.Append(" THEN 1 ELSE 0 END) \"NoOfReplies\",");
                        sb.Append(" SUM(CASE WHEN R.Emp_Code <> ");
                        sb.Append(_HeadEmp);
                        sb.Append(" THEN (CASE WHEN R.IsEditMode = 1 THEN 1 ELSE 0 END) ELSE 0 END) \"NoOfUnReadReplies\", ");
                        sb.Append(" MAX(R.QueryDate) \"PendingDt\", EmpInfo.photo, MAX(R.CloseRemark) \"IsCloseRemark\", ");
                        sb.Append(" COUNT(R.HRQueryId) \"TotalQueryCount\" ");
                        sb.Append(" Checker_DisplayData ");
                        sb.Append(" FROM  HRQueryMast INNER JOIN empinfo ");
                        sb.Append(" ON HRQueryMast.Emp_Code = empinfo.emp_code INNER JOIN HRQueryMast R ");
                        sb.Append(" ON HRQueryMast.HRQueryId = R.HeadQueryId LEFT JOIN QueryHRCategory ");
                        sb.Append(" ON HRQueryMast.QueHRCategoryId = QueryHRCategory.QueHRCategoryId LEFT JOIN QueryHRSubCategory ");
                        sb.Append(" ON HRQueryMast.QueryHRSubCategoryId = QueryHRSubCategory.QueryHRSubCategoryId ");
                        sb.Append(" WHERE (HRQueryMast.HRQueryId = HRQueryMast.HeadQueryId) ");
                        if (Filter != "")
                        {
                            sb.Append(Filter);
                        }
                        break;
                }
            }
            else
            {
                switch (SpineGlobal.GDatabaseType)
                {
                    case 1: //Microsoft Access
                        sb.Append(" SELECT HRQueryMast.HRQueryId, HRQueryMast.QueryDate,");
                        sb.Append(" HRQueryMast.Emp_Code, HRQueryMast.QueryText, HRQueryMast.HeadQueryId,");
                        sb.Append(" HRQueryMast.IsEditMode, EmpInfo.emp_name, '' AS Rquery,");
                        sb.Append(" IIf(IsEditMode=1,'Images/download.gif','') AS mImagePath, ");
                        sb.Append(" HRQueryMast.QueHRCategoryId, QueHRCategoryName ");
                        // The inner joins to WorkFlow_EmpInfo and WorkFlow_Rule keep only threads
                        // whose raiser has an approval entry. Their two ? markers take the module
                        // id and approver code that are added after the switch.
                        sb.Append(" FROM (HRQueryMast INNER JOIN (WorkFlow_EmpInfo INNER JOIN WorkFlow_Rule ");
                        sb.Append(" ON WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id) ");
                        sb.Append(" ON HRQueryMast.Emp_Code = WorkFlow_EmpInfo.Emp_Code) LEFT JOIN EmpInfo ");
                        sb.Append(" ON HRQueryMast.Emp_Code = EmpInfo.emp_code left join QueryHRCategory ");
                        sb.Append(" ON HRQueryMast.QueHRCategoryId = QueryHRCategory.QueHRCategoryId ");
                        sb.Append(" Where HRQueryMast.HRQueryId = HRQueryMast.HeadQueryId ");
                        sb.Append(" And WorkFlow_Rule.WorkModule_ID = ? ");
                        sb.Append(" And WorkFlow_EmpInfo.Apr_Emp_Code = ? ");
                        // Filter lands after both ? markers but gets no parameters of its own. It
                        // must start with a connector and contain no ? markers.
                        if (Filter != "")
                        {
                            sb.Append(Filter);
                        }
                        break;
                    case 2: //Oledb
                    case 4: //Oracle

                        sb.Append(" SELECT HRQueryMast.HRQueryId, HRQueryMast.QueryDate, ");
                        sb.Append(" HRQueryMast.Emp_Code, HRQueryMast.QueryText, HRQueryMast.HeadQueryId, ");
                        sb.Append(" HRQueryMast.IsEditMode, empinfo.emp_t_code, empinfo.emp_name, ");
                        sb.Append(" QueHRCategoryName, HRQueryMast.QueHRCategoryId, HRQueryMast.QuerySub, HRQueryMast.QuePriority, ");
                        sb.Append(" HRQueryMast.QueAttachFile, HRQueryMast.IsClosed, HRQueryMast.CloseRemark, HRQueryMast.CloseDt, ");
                        sb.Append(" HRQueryMast.QueryHRSubCategoryId, QueryHRSubCategory.QueryHRSubCategoryName, ");
                        sb.Append(" SUM(CASE WHEN R.HRQueryId <> HRQueryMast.HeadQueryId AND R.Emp_Code <> ");
                        sb.Append(_HeadEmp);
                        sb.Append(" THEN 1 ELSE 0 END) \"NoOfReplies\",");
                        sb.Append(" SUM(CASE WHEN R.Emp_Code <> ");
                        sb.Append(_HeadEmp);
                        sb.Append(" THEN (CASE WHEN R.IsEditMode = 1 THEN 1 ELSE 0 END) ELSE 0 END) \"NoOfUnReadReplies\", ");
                        sb.Append(" MAX(R.QueryDate) \"PendingDt\", EmpInfo.photo, MAX(R.CloseRemark) \"IsCloseRemark\", ");
                        sb.Append(" COUNT(R.HRQueryId) \"TotalQueryCount\" ");
                        sb.Append(" Checker_DisplayData ");
                        sb.Append(" FROM (HRQueryMast INNER JOIN HRQueryMast R ");
                        sb.Append(" ON HRQueryMast.HRQueryId = R.HeadQueryId INNER JOIN (WorkFlow_EmpInfo INNER JOIN WorkFlow_Rule ");
                        sb.Append(" ON WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id) ");
                        sb.Append(" ON HRQueryMast.Emp_Code = WorkFlow_EmpInfo.Emp_Code) LEFT JOIN EmpInfo ");
                        sb.Append(" ON HRQueryMast.Emp_Code = EmpInfo.emp_code  left join QueryHRCategory ");
                        sb.Append(" ON HRQueryMast.QueHRCategoryId=QueryHRCategory.QueHRCategoryId Left Join QueryHRSubCategory ");
                        sb.Append(" ON HRQueryMast.QueryHRSubCategoryId = QueryHRSubCategory.QueryHRSubCategoryId ");
                        sb.Append(" Where HRQueryMast.HRQueryId = HRQueryMast.HeadQueryId ");
                        sb.Append(" AND WorkFlow_Rule.WorkModule_ID = ? ");
                        sb.Append(" AND WorkFlow_EmpInfo.Apr_Emp_Code = ? ");

                        if (Filter != "")
                        {
                            sb.Append(Filter);
                        }
                        break;

                    case 3: //Sql Server
                        sb.Append(" SELECT HRQueryMast.HRQueryId, HRQueryMast.QueryDate, ");
                        sb.Append(" HRQueryMast.Emp_Code, HRQueryMast.QueryText, HRQueryMast.HeadQueryId,  ");
                        sb.Append(" HRQueryMast.IsEditMode, empinfo.emp_t_code, empinfo.emp_name, ");
                        sb.Append(" QueHRCategoryName, HRQueryMast.QueHRCategoryId, HRQueryMast.QuerySub, HRQueryMast.QuePriority, ");
                        sb.Append(" HRQueryMast.QueAttachFile, HRQueryMast.IsClosed, HRQueryMast.CloseRemark, HRQueryMast.CloseDt, ");
                        sb.Append(" HRQueryMast.QueryHRSubCategoryId, QueryHRSubCategory.QueryHRSubCategoryName, ");
                        sb.Append(" SUM(CASE WHEN R.HRQueryId <> HRQueryMast.HeadQueryId AND R.Emp_Code <> ");
                        sb.Append(_HeadEmp);
                        sb.Append(" THEN 1 ELSE 0 END) \"NoOfReplies\",");
                        sb.Append(" SUM(CASE WHEN R.Emp_Code <> ");
                        sb.Append(_HeadEmp);
                        sb.Append(" THEN (CASE WHEN R.IsEditMode = 1 THEN 1 ELSE 0 END) ELSE 0 END) \"NoOfUnReadReplies\", ");
                        sb.Append(" MAX(R.QueryDate) \"PendingDt\", EmpInfo.photo, MAX(R.CloseRemark) \"IsCloseRemark\", ");
                        sb.Append(" COUNT(R.HRQueryId) \"TotalQueryCount\" ");
                        sb.Append(" Checker_DisplayData ");
                        sb.Append(" FROM (HRQueryMast INNER JOIN HRQueryMast R ");
                        sb.Append(" ON HRQueryMast.HRQueryId = R.HeadQueryId INNER JOIN (WorkFlow_EmpInfo INNER JOIN WorkFlow_Rule ");
                        sb.Append(" ON WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id) ");
                        sb.Append(" ON HRQueryMast.Emp_Code = WorkFlow_EmpInfo.Emp_Code) LEFT JOIN EmpInfo ");
                        sb.Append(" ON HRQueryMast.Emp_Code = EmpInfo.emp_code  left join QueryHRCategory ");
                        sb.Append(" ON HRQueryMast.QueHRCategoryId=QueryHRCategory.QueHRCategoryId Left Join QueryHRSubCategory ");
                        sb.Append(" ON HRQueryMast.QueryHRSubCategoryId = QueryHRSubCategory.QueryHRSubCategoryId ");
                        sb.Append(" Where HRQueryMast.HRQueryId = HRQueryMast.HeadQueryId ");
                        sb.Append(" AND WorkFlow_Rule.WorkModule_ID = ? ");
                        sb.Append(" AND WorkFlow_EmpInfo.Apr_Emp_Code = ? ");

                        if (Filter != "")
                        {
                            sb.Append(Filter);
                        }
                        break;
                }

                // Ties the workflow rule to the thread's category, so an approver sees only the
                // categories their rule covers. It is appended after Filter and has no parameter.
                sb.Append(" AND WorkFlow_Rule.AppType = HRQueryMast.QueHRCategoryId ");

                // Module id from the WorkFlowRules.Modules.HRQueryMast enum value, then the
                // approver code. The order matches the two markers in the text.
                SqlDataSource1.SelectParameters.Add("@WorkModule_ID", System.TypeCode.Int32, Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.HRQueryMast).ToString());
                SqlDataSource1.SelectParameters.Add("@Emp_Code", System.TypeCode.Int32, _HeadEmp.ToString());

            }

            // Parameters for these later conditions follow the workflow ones in the list, matching
            // their position in the text.
            if (_IsClosed != "All")
            {
                sb.Append(" And HRQueryMast.IsClosed = ? ");
                SqlDataSource1.SelectParameters.Add("@IsClosed", System.Data.DbType.Byte, _IsClosed);
            }


            SpineCommon.GlobalFunctions.SetEmployeeStatus(ref SqlDataSource1, ref sb, strEmpStatus, "empinfo");
            sb.Append(SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo"));

            #region GroupBY & OrderBy
            sb.Append(" GROUP BY HRQueryMast.HRQueryId, HRQueryMast.QueryDate, HRQueryMast.Emp_Code, ");
            sb.Append(" HRQueryMast.QueryText, HRQueryMast.HeadQueryId, HRQueryMast.IsEditMode, ");
            sb.Append(" emp_t_code, emp_name, QueHRCategoryName, HRQueryMast.QueHRCategoryId, ");
            sb.Append(" HRQueryMast.QuerySub, HRQueryMast.QuePriority, HRQueryMast.QueAttachFile, ");
            sb.Append(" HRQueryMast.IsClosed, HRQueryMast.CloseRemark, HRQueryMast.CloseDt, ");
            sb.Append(" HRQueryMast.QueryHRSubCategoryId, QueryHRSubCategoryName, EmpInfo.photo ");
            sb.Append(" Checker_DisplayData ");
            sb.Append(" ORDER BY MAX(R.QueryDate) DESC, HRQueryMast.QuePriority DESC"); 
            #endregion




            SqlDataSource1.SelectCommand = sb.ToString();
            SqlDataSource1.ProviderName = objDB.ProviderName;
            SqlDataSource1.ConnectionString = this.mProvider;

            objDB.GetSqlDataSource(ref SqlDataSource1);

        }



        /// <summary>
        /// Appends a "Last Reply" date to each row of an already bound grid. It reads the latest
        /// QueryDate per thread from the whole table, then matches each grid row by the head key in
        /// cell 3. Any exception is swallowed, so rows handled before a failure keep their added
        /// text.
        /// </summary>
        public void FillMaxDate(ref System.Web.UI.WebControls.GridView GridView1)
        {
            try
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                System.Data.DataView dv = new System.Data.DataView();

                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // The max column is unnamed, so it is read below by position as dv[0][0].
                sb.Append(" Select Max(QueryDate),HeadQueryId From HRQueryMast ");
                sb.Append(" Group by HeadQueryId ");
                mCmd1.CommandText = sb.ToString();

                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                dv.Table = ds.Tables[0];

                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    // Cell 3 must hold the numeric head key. Empty or non-numeric text makes the
                    // filter expression fail, which ends the loop silently.
                    dv.RowFilter = "HeadQueryId=" + GridView1.Rows[i].Cells[3].Text;
                    dv.RowStateFilter = DataViewRowState.CurrentRows;
                    if (dv.Count > 0)
                    {
                        // Cell 9 keeps its text, and the formatted latest date is added after a
                        // line break.
                        GridView1.Rows[i].Cells[9].Text = GridView1.Rows[i].Cells[9].Text + "<br>Last Reply " + SpineCommon.GlobalFunctions.FormatDate(dv[0][0].ToString(),6);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Binds SqlDataSource1 to the replies of one thread, leaving out the head row itself, for
        /// display under the question.
        /// </summary>
        public void FillHRReplys(System.Web.UI.WebControls.SqlDataSource SqlDataSource1, int _HeadQueryId)
        {
            sb = new StringBuilder();

            switch (SpineGlobal.GDatabaseType)
            {
                case 1: //Microsoft Access
                    sb.Append(" Select HRQueryId, QueryDate,");
                    sb.Append(" HRQueryMast.Emp_Code,QueryText,HeadQueryId,IsEditMode,");
                    sb.Append(" emp_name,'' as Rquery,iif(IsEditMode=1,'Images/download.gif','') as mImagePath,HRQueryMast.QueHRCategoryId from HRQueryMast, EmpInfo ");
                    sb.Append(" Where HRQueryMast.Emp_Code=empinfo.Emp_Code ");
                    sb.Append(" And HRQueryMast.HRQueryId <> HRQueryMast.HeadQueryId ");
                    sb.Append(" And HRQueryMast.HeadQueryId =? ");
                    // Sorts by QueryDate ascending; only replies with identical dates fall back to
                    // HRQueryId descending.
                    sb.Append(" Order by QueryDate,HRQueryId desc ");
                    break;
                case 2: //Oledb
                case 4: //Oracle

                    sb.Append(" Select HRQueryId, QueryDate,");
                    sb.Append(" HRQueryMast.Emp_Code, empinfo.emp_t_code, empinfo.emp_name, ");
                    sb.Append(" QueryHRCategory.QueHRCategoryName, QueryHRSubCategory.QueryHRSubCategoryName, ");
                    sb.Append(" QueryText, QuerySub, HeadQueryId, IsEditMode, HRQueryMast.QueAttachFile, ");
                    sb.Append(" HRQueryMast.QuePriority, HRQueryMast.IsClosed, HRQueryMast.CloseDt, HRQueryMast.CloseRemark ");
                    // The inner join to QueryHRCategory drops replies whose category has no match.
                    // The left join keeps replies with no subcategory, which show a null name.
                    sb.Append(" from HRQueryMast Inner Join EmpInfo ");
                    sb.Append(" On HRQueryMast.Emp_Code = empinfo.Emp_Code Inner Join QueryHRCategory ");
                    sb.Append(" On HRQueryMast.QueHRCategoryId = QueryHRCategory.QueHRCategoryId Left Join QueryHRSubCategory ");
                    sb.Append(" On HRQueryMast.QueryHRSubCategoryId = QueryHRSubCategory.QueryHRSubCategoryId");
                    sb.Append(" Where HRQueryMast.HRQueryId <> HRQueryMast.HeadQueryId ");
                    sb.Append(" And HRQueryMast.HeadQueryId = ? ");
                    sb.Append(" Order by QueryDate,HRQueryId desc ");
                    break;
                case 3: //Sql Server
                    sb.Append(" Select HRQueryId, QueryDate,");
                    sb.Append(" HRQueryMast.Emp_Code, empinfo.emp_t_code, empinfo.emp_name, ");
                    sb.Append(" QueryHRCategory.QueHRCategoryName, QueryHRSubCategory.QueryHRSubCategoryName, ");
                    sb.Append(" QueryText, QuerySub, HeadQueryId, IsEditMode, HRQueryMast.QueAttachFile, ");
                    sb.Append(" HRQueryMast.QuePriority, HRQueryMast.IsClosed, HRQueryMast.CloseDt, HRQueryMast.CloseRemark ");
                    sb.Append(" from HRQueryMast Inner Join EmpInfo ");
                    sb.Append(" On HRQueryMast.Emp_Code = empinfo.Emp_Code Inner Join QueryHRCategory ");
                    sb.Append(" On HRQueryMast.QueHRCategoryId = QueryHRCategory.QueHRCategoryId Left Join QueryHRSubCategory ");
                    sb.Append(" On HRQueryMast.QueryHRSubCategoryId = QueryHRSubCategory.QueryHRSubCategoryId");
                    sb.Append(" Where HRQueryMast.HRQueryId <> HRQueryMast.HeadQueryId ");
                    sb.Append(" And HRQueryMast.HeadQueryId = ? ");
                    sb.Append(" Order by QueryDate,HRQueryId desc ");

                    break;
            }

            SqlDataSource1.SelectParameters.Clear();
            SqlDataSource1.SelectParameters.Add("@HeadQueryId", System.TypeCode.Int32, _HeadQueryId.ToString());
            SqlDataSource1.SelectCommand = sb.ToString();
            SqlDataSource1.ProviderName = objDB.ProviderName;
            SqlDataSource1.ConnectionString = this.mProvider;

            objDB.GetSqlDataSource(ref SqlDataSource1);

        }
        /// <summary>
        /// Loads every field of one row, plus the employee's emp_t_code, name and br_code, into
        /// this instance, usually before SaveQuery updates it. Every exception is swallowed without
        /// touching ex. Fields assigned before a failing column keep their new values and later
        /// ones keep their old values.
        /// </summary>
        public void CallFillHRQueryMast(int HRQueryId)
        {
            System.Data.Common.DbDataReader dr = null;

            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                // An implicit inner join to empinfo, so a row whose employee is missing returns
                // nothing and the fields stay unchanged.
                sb.Append("SELECT HRQueryId, QueryDate, HRQueryMast.Emp_Code, empinfo.emp_t_code, ");
                sb.Append(" empinfo.emp_name, QueryText, HeadQueryId, ");
                sb.Append(" IsEditMode, QueHRCategoryId, QuerySub, QuePriority, QueAttachFile, ");
                sb.Append(" IsClosed, CloseRemark, CloseDt, QueryHRSubCategoryId ");
                sb.Append(" ,  empinfo.br_code ");
                sb.Append(" FROM HRQueryMast, empinfo ");
                sb.Append(" WHERE HRQueryMast.Emp_Code=empinfo.emp_code AND HRQueryId = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@HRQueryId", OleDbType.Integer);
                mCmd1.Parameters["@HRQueryId"].Value = HRQueryId;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    dr.Read();
                    _Emp_Code = Convert.ToInt32(dr["emp_code"]);
                    emp_t_code = Convert.ToString(dr["emp_t_code"]);
                    _EmpName = Convert.ToString(dr["emp_name"]);
                    QuerySub = Convert.ToString(dr["QuerySub"]);
                    _QueryText = Convert.ToString(dr["QueryText"]);
                    _QueryDate = Convert.ToDateTime(dr["QueryDate"]);
                    // Val turns the column text into a number, so a DBNull column, read as "",
                    // becomes 0 instead of throwing. A NULL IsEditMode therefore loads as 0.
                    _IsEditMode = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["IsEditMode"])));

                    QuePriority = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["QuePriority"])));
                    // A NULL attachment or remark comes back as an empty string, not null.
                    QueAttachFile = Convert.ToString(dr["QueAttachFile"]);
                    IsClosed = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["IsClosed"])));
                    CloseRemark = Convert.ToString(dr["CloseRemark"]);

                    // Converted directly, so a NULL category throws. The exception is swallowed,
                    // leaving the subcategory, head key, HRQueryId and br_code unchanged.
                    _QueHRCategoryId = Convert.ToInt32(dr["QueHRCategoryId"]);
                    QueryHRSubCategoryId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["QueryHRSubCategoryId"])));
                    if (dr["HeadQueryId"] != System.DBNull.Value)
                    {
                        _HeadQueryId = Convert.ToInt32(dr["HeadQueryId"]);
                    }
                    else
                    {
                        _HeadQueryId = null;
                    }

                    // Set through the property from the row read, so the field matches the loaded
                    // key.
                    this.HRQueryId = Convert.ToInt32(dr["HRQueryId"]);
                    this.br_code = Convert.ToString(dr["br_code"]);
                }

                dr.Close();
            }
            catch (Exception)
            {
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes a row only when no reply points to it as head. It returns false when replies
        /// exist or on any error, storing errors in GlobalFunctions.gException instead of this.ex.
        /// </summary>
        public bool DeleteQuery(int _HRQueryId)
        {
            System.Data.Common.DbDataReader dr = null;
            bool IsHavingData = false;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                // Counts rows other than the head that name this key as their head; any count
                // above 0 blocks the delete.
                sb.Append(" Select count(HeadQueryId) from HRQueryMast ");
                sb.Append(" Where HRQueryMast.HeadQueryId <> HRQueryMast.HRQueryId And HeadQueryId = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@HeadQueryId", OleDbType.Integer);
                mCmd1.Parameters["@HeadQueryId"].Value = _HRQueryId;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    dr.Read();
                    if (Convert.ToInt32(dr[0]) > 0)
                    {
                        IsHavingData = true;
                    }
                }
                dr.Close();

                if(IsHavingData==false)
                {
                    sb.Remove(0, sb.Length);
                    // The delete reuses the parameter list of the count query. Its single
                    // parameter, holding the key, binds by position to this statement's only ?
                    // marker.
                    sb.Append(" delete from HRQueryMast Where HRQueryId = ? ");
                    mCmd1.CommandText = sb.ToString();

                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                    // The affected-row count is not read, so a key with no row also returns true.
                    return true;
                }
                else
                {
                    return false;
                }
                
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
                return false;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }

        #endregion

        #region
        /// <summary>
        /// Closes every open row dated on or before pQueryDate, heads and replies alike, stamping
        /// the current time as CloseDt. pRecords receives the number of rows updated. On failure
        /// the method returns false and pRecords keeps its old value.
        /// </summary>
        public bool CloseQueryByHR(DateTime pQueryDate, ref int pRecords)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                sb = new StringBuilder();

                sb.Append(" UPDATE HrQueryMast set IsClosed=1, CloseDt= ?");
                // A row counts as open when IsClosed is 0, NULL or an empty string; already closed
                // rows keep their CloseDt.
                sb.Append(" WHERE (IsClosed='' OR IsClosed IS NULL OR IsClosed=0) AND QueryDate <= ? ");
             
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                // Added in the order of the markers: close date first, then the date cutoff.
                mCmd1.Parameters.Add("@CloseDt", OleDbType.Date).Value =GlobalFunctions.getDateTimeNow();
                mCmd1.Parameters.Add("@QueryDate", OleDbType.Date).Value = pQueryDate;
                
                pRecords = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception)
            {               
                return false;
            }
            finally
            {
                if (mCon != null)
                {
                }
            }
        }
        #endregion

        #region "Query Report"
        /// <summary>
        /// Builds a report table with one row per thread head. It pairs each head with a reply row
        /// from the reply query and the time taken to that reply or to its close date. When no
        /// reply, reply date or closing filter is set, unreplied heads are also listed, timed up to
        /// now.
        /// </summary>
        public DataTable QueryReportData(string mFilter, string QueryFromDt, string QueryToDt, string ClosingFromDt, string ClosingtoDt, string Category, string IsClosed, string Priority,
            string ReplyFromDt, string ReplyToDt, string SubCategory, string ReplyEmp, string strEmpStatus)
        {
            DataTable dtQueryDataTable = new DataTable();
            dtQueryDataTable.TableName = "QueryDataTable";

            // Columns added by name only hold strings, so the dates and numbers put in are kept as
            // text and reformatted at the end.
            dtQueryDataTable.Columns.Add("HRQueryId");
            dtQueryDataTable.Columns.Add("HeadQueryId");
            dtQueryDataTable.Columns.Add("QueryDate");
            dtQueryDataTable.Columns.Add("emp_t_code");
            dtQueryDataTable.Columns.Add("emp_name");
            dtQueryDataTable.Columns.Add("QueHRCategoryName");
            dtQueryDataTable.Columns.Add("QueryHRSubCategoryName");
            dtQueryDataTable.Columns.Add("QuerySub");
            dtQueryDataTable.Columns.Add("QuePriority");
            dtQueryDataTable.Columns.Add("ReplyDt");
            dtQueryDataTable.Columns.Add("ReplyEmpCode");
            dtQueryDataTable.Columns.Add("ReplyEmpName");
            dtQueryDataTable.Columns.Add("IsClosed");
            dtQueryDataTable.Columns.Add("CloseDt");
            dtQueryDataTable.Columns.Add("CloseRemark");
            dtQueryDataTable.Columns.Add("QueryCode");
            dtQueryDataTable.Columns.Add("LastReply");
            dtQueryDataTable.Columns.Add("TimeTaken");
            dtQueryDataTable.Columns.Add("TimeTakenDays");
            dtQueryDataTable.Columns.Add("TimeSpn");

            DataRow drQuery; DataRow drReply;
            DataTable dtQuery = null;
            DataTable dtReply = null;
            DataSet dsQuery;
            DataSet dsReply = null;

            int mrow = 0;
            string TotalTime = string.Empty;
            TimeSpan mSpn = new TimeSpan();
            int TotalDays = 0;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                #region "Query"
                // Selects thread heads (HeadQueryId = HRQueryId). The inner joins to categories
                // and to HRQueryMastView drop heads without a match in any of them.
                sb.Append(" select HRQueryMast.HRQueryId, HRQueryMast.HeadQueryId, QueryDate, emp_t_code, emp_name, QueHRCategoryName, QueryHRSubCategoryName, ");
                sb.Append(" QuerySub, QuePriority , HRQueryMast.HRQueryId as QueryCode, HRQueryMastView.LastReply ");
                sb.Append(" from HRQueryMast inner join empinfo on empinfo.emp_code = HRQueryMast.Emp_Code ");
                sb.Append(" inner join QueryHRCategory on QueryHRCategory.QueHRCategoryId = HRQueryMast.QueHRCategoryId ");
                sb.Append(" inner join QueryHRSubCategory on QueryHRSubCategory.QueryHRSubCategoryId = HRQueryMast.QueryHRSubCategoryId ");
                sb.Append(" inner join  HRQueryMastView on  HRQueryMastView.HeadQueryID = HRQueryMast.HRQueryId ");
                sb.Append(" where HRQueryMast.HeadQueryId = HRQueryMast.HRQueryId And 1=1 ");

                // mFilter is appended as raw SQL after the fixed conditions. It must start with a
                // connector and contain no ? markers.
                if (mFilter.Trim() != string.Empty)
                {
                    sb.Append(mFilter.Trim());
                }
                // Each non-empty text filter adds its condition and its parameter together,
                // keeping parameters in marker order. Dates and numbers are converted here, so
                // text that cannot be converted throws and the method returns null.
                if (QueryFromDt.Trim() != string.Empty)
                {
                    sb.Append(" AND QueryDate >= ? ");
                    mCmd1.Parameters.Add("@QueryDate", SpineGlobal.OleDbDateTime());
                    mCmd1.Parameters["@QueryDate"].Value = Convert.ToDateTime(QueryFromDt.Trim());
                }
                if (QueryToDt.Trim() != string.Empty)
                {
                    sb.Append(" AND QueryDate <= ? ");
                    mCmd1.Parameters.Add("@QueryDate2", SpineGlobal.OleDbDateTime());
                    mCmd1.Parameters["@QueryDate2"].Value = Convert.ToDateTime(QueryToDt.Trim());
                }
                if (Priority.Trim() != string.Empty)
                {
                    sb.Append(" And QuePriority = ? ");
                    mCmd1.Parameters.Add("@Priority", OleDbType.Integer);
                    mCmd1.Parameters["@Priority"].Value = Convert.ToInt32(Priority.Trim());
                }
                if (Category.Trim() != string.Empty)
                {
                    sb.Append(" And HRQueryMast.QueHRCategoryId = ? ");
                    mCmd1.Parameters.Add("@QueHRCategoryId", OleDbType.Integer);
                    mCmd1.Parameters["@QueHRCategoryId"].Value = Convert.ToInt32(Category.Trim());
                }
                if (SubCategory.Trim() != string.Empty)
                {
                    sb.Append(" And HRQueryMast.QueryHRSubCategoryId = ? ");
                    mCmd1.Parameters.Add("@QueryHRSubCategoryId", OleDbType.Integer);
                    mCmd1.Parameters["@QueryHRSubCategoryId"].Value = Convert.ToInt32(SubCategory.Trim());
                }
                if (IsClosed.Trim() != string.Empty)
                {
                    sb.Append(" And HRQueryMast.IsClosed = ? ");
                    mCmd1.Parameters.Add("@IsClosed", OleDbType.Integer);
                    mCmd1.Parameters["@IsClosed"].Value = Convert.ToInt32(IsClosed.Trim());
                }

                // Runs last so any condition it appends to sb sits after the filters above and
                // before ORDER BY.
                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref this.mCmd1, ref sb, strEmpStatus, "empinfo");

                sb.Append(" order by HRQueryId desc ");
                mCmd1.CommandText = sb.ToString();
                dsQuery = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (dsQuery != null)
                {
                    if (dsQuery.Tables.Count > 0)
                    {
                        dtQuery = dsQuery.Tables[0];
                    }
                }

                #endregion

                #region "GetReplyTable"
                // Reply query. It takes rows that are not heads, joined to HRQueryMast_MaxDate on
                // both key and date, so only reply rows listed there are returned.
                sb = new StringBuilder();
                sb.Append(" Select QueryDate as ReplyDt, emp_t_code as ReplyEmpCode, ");
                sb.Append(" emp_name as ReplyEmpName, IsClosed, CloseDt, CloseRemark, HRQueryMast.HeadQueryId ");
                sb.Append(" ,HRQueryMast.HRQueryId as QueryCode, HRQueryMastView.LastReply ");
                sb.Append(" from HRQueryMast Inner join HRQueryMast_MaxDate on ");
                sb.Append(" HRQueryMast.HRQueryId = HRQueryMast_MaxDate.HRQueryId_max and HRQueryMast.QueryDate = HRQueryMast_MaxDate.QueryDate_Max ");
                sb.Append(" inner join empinfo on HRQueryMast.Emp_Code = empinfo.emp_code ");
                sb.Append(" inner join  HRQueryMastView on  HRQueryMastView.HRQueryId = HRQueryMast.HRQueryId ");
                sb.Append(" WHERE HRQueryMast.HRQueryId <> HRQueryMast.HeadQueryId ");

                // The head query has already run, so its parameters are dropped before the reply
                // filters add their own.
                mCmd1.Parameters.Clear();
                if (ReplyEmp.Trim() != string.Empty)
                {
                    // A comma list such as "10, 20" becomes "in ( ?, ?)" with parameters 10 and
                    // 20. An empty or non-numeric entry, as after a trailing comma, throws, and
                    // the method returns null.
                    string[] mReplyEmps = ReplyEmp.Trim().Split(',');
                    sb.Append(" and empinfo.emp_Code in ( ");
                    for (int n = 0; n < mReplyEmps.Length; n++)
                    {
                        sb.Append(n == 0 ? "?" : ", ?");
                        mCmd1.Parameters.Add("@ReplyEmp" + n, OleDbType.Integer);
                        mCmd1.Parameters["@ReplyEmp" + n].Value = Convert.ToInt32(mReplyEmps[n].Trim());
                    }
                    sb.Append(")");
                }

                if (ReplyFromDt.Trim() != string.Empty)
                {
                    sb.Append(" AND QueryDate >= ? ");
                    mCmd1.Parameters.Add("@ReplyDate", SpineGlobal.OleDbDateTime());
                    mCmd1.Parameters["@ReplyDate"].Value = Convert.ToDateTime(ReplyFromDt.Trim());
                }
                if (ReplyToDt.Trim() != string.Empty)
                {
                    sb.Append(" AND QueryDate <= ? ");
                    mCmd1.Parameters.Add("@ReplyDate2", SpineGlobal.OleDbDateTime());
                    mCmd1.Parameters["@ReplyDate2"].Value = Convert.ToDateTime(ReplyToDt.Trim());
                }
                if (ClosingFromDt.Trim() != string.Empty)
                {
                    sb.Append(" AND CloseDt >= ? ");
                    mCmd1.Parameters.Add("@ClosingDate", SpineGlobal.OleDbDateTime());
                    mCmd1.Parameters["@ClosingDate"].Value = Convert.ToDateTime(ClosingFromDt.Trim());
                }
                if (ClosingtoDt.Trim() != string.Empty)
                {
                    sb.Append(" AND CloseDt <= ? ");
                    mCmd1.Parameters.Add("@ClosingDate2", SpineGlobal.OleDbDateTime());
                    mCmd1.Parameters["@ClosingDate2"].Value = Convert.ToDateTime(ClosingtoDt.Trim());
                }

                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref this.mCmd1, ref sb, strEmpStatus, "empinfo");

                sb.Append(" Order by HRQueryMast.HRQueryId desc  ");
                mCmd1.CommandText = sb.ToString();
                dsReply = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (dsReply != null)
                {
                    if (dsReply.Tables.Count > 0)
                    {
                        dtReply = dsReply.Tables[0];
                    }
                }
                #endregion

                // The merge runs only when both queries returned a table; otherwise the empty
                // report table is returned.
                if (dtQuery != null && dtReply != null)
                {
                    dtReply.TableName = "tblReply";
                    for (int i = 0; i < dtQuery.Rows.Count; i++)
                    {
                        TotalTime = string.Empty;

                        drQuery = dtQuery.Rows[i];

                        DataView dv = new DataView();
                        dv.Table = dtReply;
                        // Keeps the reply rows of this head. HeadQueryId is a number, so the
                        // filter compares numerically, for example HeadQueryId = 57.
                        dv.RowFilter = "HeadQueryId = " + dtQuery.Rows[i]["HRQueryId"];

                        if (dv.ToTable().Rows.Count > 0)
                        {
                            // Time is measured to the reply date, or to the close date when the
                            // reply date is empty. When both are empty, TotalDays and mSpn keep
                            // the values from the previous head.
                            if (Convert.ToString(dv.ToTable().Rows[mrow]["ReplyDt"]) != string.Empty)
                            {
                                TotalTime = CalculateTotalTime(Convert.ToString(dtQuery.Rows[i]["QueryDate"]), Convert.ToString(dv.ToTable().Rows[mrow]["ReplyDt"]), ref TotalDays, ref mSpn);
                            }
                            else if (Convert.ToString(dv.ToTable().Rows[mrow]["CloseDt"]) != string.Empty)
                            {
                                TotalTime = CalculateTotalTime(Convert.ToString(dtQuery.Rows[i]["QueryDate"]), Convert.ToString(dv.ToTable().Rows[mrow]["CloseDt"]), ref TotalDays, ref mSpn);
                            }

                            // Uses the reply at index mrow, which stays 0, so the first matching
                            // reply row in the reply query's order fills the reply columns.
                            drReply = dv.ToTable().Rows[mrow];
                            dtQueryDataTable.Rows.Add(new object[] { drQuery["HRQueryId"], drQuery["HeadQueryId"], drQuery["QueryDate"], drQuery["emp_t_code"], drQuery["emp_name"],
                                                                     drQuery["QueHRCategoryName"], drQuery["QueryHRSubCategoryName"], drQuery["QuerySub"], drQuery["QuePriority"],(drReply["ReplyDt"]),
                                                                    drReply["ReplyEmpCode"], drReply["ReplyEmpName"], drReply["IsClosed"], drReply["CloseDt"], drReply["CloseRemark"],drQuery["QueryCode"],drQuery["LastReply"],TotalTime,TotalDays,mSpn});
                        }
                        else
                        {
                            if (ReplyEmp == string.Empty && ReplyFromDt == string.Empty && ReplyToDt == string.Empty && ClosingFromDt == string.Empty && ClosingtoDt == string.Empty)
                            {
                                // Unreplied heads are timed to the current moment, so the figure
                                // grows each time the report runs.
                                TotalTime = CalculateTotalTime(Convert.ToString(dtQuery.Rows[i]["QueryDate"]), Convert.ToString(DateTime.Now), ref TotalDays, ref mSpn);
                                dtQueryDataTable.Rows.Add(new object[] { drQuery["HRQueryId"], drQuery["HeadQueryId"], drQuery["QueryDate"], drQuery["emp_t_code"], drQuery["emp_name"],
                                                                     drQuery["QueHRCategoryName"], drQuery["QueryHRSubCategoryName"], drQuery["QuerySub"], drQuery["QuePriority"],null,
                                                                    "", "", "", null, "",drQuery["QueryCode"],drQuery["LastReply"],TotalTime,TotalDays,mSpn});
                            }
                        }
                    }
                }

                // Dates are rewritten as 12-hour text such as "05-Mar-24 02:30:00 PM" style (day,
                // month abbreviation, two-digit year); empty cells are left as they are.
                for (int i = 0; i < dtQueryDataTable.Rows.Count; i++)
                {
                    DataRow drQueryDataTable = dtQueryDataTable.Rows[i];
                    if (Convert.ToString(drQueryDataTable["QueryDate"]) != "")
                    {
                        drQueryDataTable["QueryDate"] = Convert.ToDateTime(drQueryDataTable["QueryDate"]).ToString("dd-MMM-yy hh:mm:ss tt");
                    }
                    if (Convert.ToString(drQueryDataTable["ReplyDt"]) != "")
                    {
                        drQueryDataTable["ReplyDt"] = Convert.ToDateTime(drQueryDataTable["ReplyDt"]).ToString("dd-MMM-yy hh:mm:ss tt");
                    }
                    if (Convert.ToString(drQueryDataTable["CloseDt"]) != "")
                    {
                        drQueryDataTable["CloseDt"] = Convert.ToDateTime(drQueryDataTable["CloseDt"]).ToString("dd-MMM-yy hh:mm:ss tt");
                    }
                }

                return dtQueryDataTable;
            }
            catch (Exception)
            {
                // Any failure, including a bad filter value, returns null.
                dtQueryDataTable = null;
                return null;
            }
        }

        /// <summary>
        /// Returns the raw rows used for a list report: one row per thread row, head included,
        /// since the head also names itself as HeadQueryId. The reply and closing date filters and
        /// ReplyEmp are accepted but not applied here.
        /// </summary>
        public DataTable QueryReportDataForList(string mFilter, string QueryFromDt, string QueryToDt, string ClosingFromDt, string ClosingtoDt, string Category, string IsClosed, string Priority,
            string ReplyFromDt, string ReplyToDt, string SubCategory, string ReplyEmp, string strEmpStatus)
        {
            DataTable dtQueryDataTable = new DataTable();

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                #region "Query"


                // Column aliases are kept as they stand: ReplyEmpCode holds Reply.Hrqueryid, and
                // TimeSpn holds Reply.QueryText. Consumers reading these names receive those
                // values.
                sb.Append(" SELECT empinfo.emp_code, empinfo.emp_name,empinfo.emp_t_code,Query.Hrqueryid, Reply.Hrqueryid ReplyEmpCode, Reply.QueryDate, ");
                sb.Append(" Query.QuerySub, Reply.QuerySub ReplySub , Reply.QueryText TimeSpn ,Query.IsClosed ");
                sb.Append(" , QueryHRCategory.QueHRCategoryName , QueryHRSubCategory.QueryHRSubCategoryName ");
                // Takes the remark from the thread's closed row that has one. The subquery must
                // return at most one row; otherwise the statement fails and the catch returns the
                // empty table.
                sb.Append(" , (select CloseRemark from HRQueryMast where HeadQueryId = Query.HeadQueryId and isclosed = 1 and closeremark is not null ) CloseRemark ");
                sb.Append(" FROM HRQueryMast Query  ");
                sb.Append(" INNER JOIN HRQueryMast Reply ON Query.Hrqueryid = Reply.HeadQueryId ");
                sb.Append(" INNER JOIN QueryHRCategory ON Query.QueHRCategoryId = QueryHRCategory.QueHRCategoryId ");
                sb.Append(" INNER JOIN QueryHRSubCategory ON Query.QueryHRSubCategoryId = QueryHRSubCategory.QueryHRSubCategoryId ");
                // Employee columns describe the author of each row in Reply, not the thread
                // raiser.
                sb.Append(" INNER JOIN empinfo ON empinfo.emp_code = Reply.Emp_Code ");
                sb.Append(" WHERE 1 = 1 ");

                if (mFilter.Trim() != string.Empty)
                {
                    sb.Append(mFilter.Trim());
                }
                if (QueryFromDt.Trim() != string.Empty)
                {
                    sb.Append(" AND Query.QueryDate >= ? ");
                    mCmd1.Parameters.Add("@QueryDate", SpineGlobal.OleDbDateTime());
                    mCmd1.Parameters["@QueryDate"].Value = Convert.ToDateTime(QueryFromDt.Trim());
                }
                if (QueryToDt.Trim() != string.Empty)
                {
                    sb.Append(" AND Query.QueryDate <= ? ");
                    mCmd1.Parameters.Add("@QueryDate2", SpineGlobal.OleDbDateTime());
                    mCmd1.Parameters["@QueryDate2"].Value = Convert.ToDateTime(QueryToDt.Trim());
                }
                if (Priority.Trim() != string.Empty)
                {
                    sb.Append(" And Query.QuePriority = ? ");
                    mCmd1.Parameters.Add("@Priority", OleDbType.Integer);
                    mCmd1.Parameters["@Priority"].Value = Convert.ToInt32(Priority.Trim());
                }
                if (Category.Trim() != string.Empty)
                {
                    sb.Append(" And Query.QueHRCategoryId = ? ");
                    mCmd1.Parameters.Add("@QueHRCategoryId", OleDbType.Integer);
                    mCmd1.Parameters["@QueHRCategoryId"].Value = Convert.ToInt32(Category.Trim());
                }
                if (SubCategory.Trim() != string.Empty)
                {
                    sb.Append(" And Query.QueryHRSubCategoryId = ? ");
                    mCmd1.Parameters.Add("@QueryHRSubCategoryId", OleDbType.Integer);
                    mCmd1.Parameters["@QueryHRSubCategoryId"].Value = Convert.ToInt32(SubCategory.Trim());
                }
                if (IsClosed.Trim() != string.Empty)
                {
                    sb.Append(" And Query.IsClosed = ? ");
                    mCmd1.Parameters.Add("@IsClosed", OleDbType.Integer);
                    mCmd1.Parameters["@IsClosed"].Value = Convert.ToInt32(IsClosed.Trim());
                }

                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref this.mCmd1, ref sb, strEmpStatus, "empinfo");

                sb.Append(" ORDER by Query.Hrqueryid,Reply.Hrqueryid ");

                mCmd1.CommandText = sb.ToString();
                // Reads Tables[0] directly, so a null or empty result throws. The catch then
                // returns the table as it stood.
                dtQueryDataTable = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters).Tables[0];
                #endregion

                return dtQueryDataTable;
            }
            catch (Exception)
            {
                // Failures give back the table created at the start, empty unless the query had
                // already succeeded, rather than null as QueryReportData does.
                return dtQueryDataTable;
            }
        }

        /// <summary>
        /// Formats the span from frmdt to todt as text in the largest fitting unit, and writes the
        /// whole days and the span into the ref arguments. Empty or unparsable input returns "" and
        /// leaves both ref arguments unchanged.
        /// </summary>
        private string CalculateTotalTime(string frmdt, string todt, ref int TotalDays, ref TimeSpan tymSpn)
        {
            string mTotalTime = "";
            DateTime frmDtVal, toDtVal;
            int mTotalYear = 0;
            try
            {
                if (frmdt.Trim() != "" && todt.Trim() != "")
                {
                    if (DateTime.TryParse(frmdt, out frmDtVal) && DateTime.TryParse(todt, out toDtVal))
                    {
                        TimeSpan tymSpn1 = toDtVal - frmDtVal;
                        // Examples: 10:00 to 10:45 gives 45 mins, 10:00 to 10:00:40 gives 40 sec,
                        // and 10:00 to 13:20 gives 3 hrs, because minutes are dropped. A negative
                        // span under a day still lands here, for example as -30 mins.
                        if (tymSpn1.Days == 0) //Today's difference - Hrs, Mins
                        {
                            if (tymSpn1.TotalMinutes < 60) //Below 1Hr
                            {
                                if (tymSpn1.Minutes == 0)
                                    mTotalTime = tymSpn1.Seconds + " sec";
                                else
                                    mTotalTime = tymSpn1.Minutes + ((tymSpn1.Minutes == 1) ? " min" : " mins");
                            }
                            else
                            {
                                mTotalTime = tymSpn1.Hours + ((tymSpn1.Hours == 1) ? " hr" : " hrs");
                            }
                        }
                        else if (tymSpn1.Days < 365)
                        {
                            // Spans of 1 to 364 whole days print the day count, so 3 days and 5
                            // hours gives 3 days.
                            mTotalTime = tymSpn1.Days + ((tymSpn1.Days == 1) ? " day" : " days");
                        }
                        else
                        {
                            // Years count calendar years, not days divided by 365. A 400-day span
                            // starting late in one year can end two calendar years later and show
                            // 2 years.
                            mTotalYear = toDtVal.Year - frmDtVal.Year;
                            mTotalTime = mTotalYear + ((mTotalYear == 1) ? " year" : " years");
                        }
                        // Set only after both dates parse, so callers that share these variables
                        // across rows see the last successful values when a pair fails.
                        TotalDays = tymSpn1.Days;
                        tymSpn = tymSpn1;
                    }
                }
                return mTotalTime;
            }
            catch (Exception)
            {
                return mTotalTime = "";
            }
        }

        /// <summary>
        /// Whole days from frmdt to todt, truncated toward zero: 3 days and 23 hours gives 3. Empty
        /// or unparsable input returns 0.
        /// </summary>
        private int CalculateDays(string frmdt, string todt)
        {

            DateTime frmDtVal, toDtVal;
            try
            {
                if (frmdt.Trim() != "" && todt.Trim() != "")
                {
                    if (DateTime.TryParse(frmdt, out frmDtVal) && DateTime.TryParse(todt, out toDtVal))
                    {
                        TimeSpan tymSpn1 = toDtVal - frmDtVal;

                        return tymSpn1.Days;
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion
    }
}
