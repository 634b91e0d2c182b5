/*
 * Reads and writes TrainingTrans rows, each tying one employee code to one training, and sends the
 * HTML emails that go with inviting, approving, announcing and asking for feedback. Callers set
 * the public properties, which are backed by the private fields, and then call an insert or update
 * method, or call CallFill_TrainingInfo to load those fields from the stored row. Each query
 * method rebuilds the shared sb and mCmd1 before use, so one instance serves one call at a time.
 * Most methods catch exceptions and report them through GlobalFunctions.gException, the ex field,
 * or a null or false result instead of throwing.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Text;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;
using SpineCommon;
using SpineDBCommon;
using SpineDBCommon.Interface;
using WebConnection;

namespace BrasaRo
{
    /// <summary>
    /// Class to serve all the front end functionality Regarding Training Inivitation
    /// Filling , Updating 
    /// </summary>
    public class TrainingInvitation
    {
        /// <summary>
        /// Variables Decleration related to the columns in the Table TrainingTrans
        /// </summary>
        #region Variables Decleration
        private int _TT_ID = 0;
        /// <summary>
        /// Maps to TrainingTrans.TT_TR_ID. Most public methods take the training id as a parameter
        /// of the same name, which hides this field, so setting TrainingID does not change which
        /// rows those methods touch.
        /// </summary>
        private int _TT_TR_ID = 0;
        private int _EMP_CODE = 0;
        /// <summary>
        /// Written to TT_ATTENDED on insert and update. UpdateViewFlag sets that column to 2, and
        /// the feedback and participant queries select only rows where it is 1.
        /// </summary>
        private byte _TT_ATTENDED = 0;
        /// <summary>
        /// RemoveInvitation deletes a row only while TT_STATUS is null or empty, and
        /// ApproveTraining writes S here, so any non-empty status keeps the row from being removed.
        /// </summary>
        private string _TT_STATUS = "";
        /// <summary>
        /// SendEmailForFedback treats a row whose TT_Remark is empty or null as one whose feedback
        /// is still due.
        /// </summary>
        private string _TT_REMARK = "";
        /// <summary>
        /// Passed to the database factory and to every helper object built in this class, and used
        /// directly as the SqlDataSource connection string in GetCancelTREmpListByHR.
        /// </summary>
        private string mProvider = "";
        /// <summary>
        /// When one of these nullable dates is null, the insert and update methods write
        /// DBNull.Value rather than a default DateTime.
        /// </summary>
        private DateTime? _TT_COMMITDT = null;
        private DateTime? _TT_DEDLINEDT = null;
        /// <summary>
        /// InviteForTraining writes this value as given, while ApproveTraining ignores it and
        /// stamps TT_INVDATE with the current time instead.
        /// </summary>
        private DateTime? _TT_INVDATE = null;
        private string _TT_COMMITNOTE = "";
        /// <summary>
        /// Inserted only when InviteForTraining runs with IscallfromOnline set. UpdateViewFlag
        /// stamps the column itself on the first view and never reads this field.
        /// </summary>
        private DateTime? _TT_VIEWDATE = null;
        /// <summary>
        /// The review fields map to differently named columns: the date to TT_HODReviewDt, the note
        /// to TT_HODReview and the status to TT_CommitStatus.
        /// </summary>
        private DateTime? _TT_REVIEWDT = null;
        private string _TT_REVIEWNOTE = "";
        /// <summary>
        /// Loaded as 0 when TT_CommitStatus is null, so a stored 0 and an unset status look the
        /// same after CallFill_TrainingInfo.
        /// </summary>
        private byte _TT_REVIEWSTATUS = 0;
        /// <summary>
        /// Written to TT_Reviewby by UpdateReview. CallFill_TrainingInfo does not read it back, so
        /// it keeps whatever the caller last set.
        /// </summary>
        private int _TT_REVIEWBY = 0;
        /// <summary>
        /// Values used in this class: null means no response yet, UpdateViewFlag sets 2 on first
        /// view, ApproveTraining picks its mail text for 3 and 4, CheckTrainingSeats counts 1 or 3
        /// as a taken seat, and the cancel list shows rows with 4.
        /// </summary>
        private byte? _TT_WILLING = null;
        /// <summary>
        /// Read from TT_REMARKDT by CallFill_TrainingInfo. UpdateTrainingInfo ignores this field
        /// and writes the current time to that column.
        /// </summary>
        private DateTime? _TT_REMARKDT = null;

        /// <summary>
        /// Database wrapper made by SpineDatabaseFactory. Every query here runs through its
        /// ExecReader, ExecNonQuery or ExecDataSet, using the text and parameters staged on mCmd1
        /// or mCmd2.
        /// </summary>
        private IDatabase objDB = null;
        /// <summary>
        /// Null means the employee has not answered. RemoveInvitation deletes only such rows, while
        /// ApproveTraining updates and mails only rows where it is not null.
        /// </summary>
        private byte? _TT_WILLING_EMP = null;
        private string _TT_Doc = "";
        private byte _QASCompleted = 0;
        /// <summary>
        /// Written to Qsheet_id by UpdateTrainingInfo and loaded back as 0 when the column is null.
        /// </summary>
        private int _QsheetId = 0;
        #endregion

        #region Global Variables
        /// <summary>
        /// Set only by CheckTrainingSeats. The other methods report errors through
        /// GlobalFunctions.gException or by returning null or false.
        /// </summary>
        public Exception ex = null;
        /// <summary>
        /// Shared command that carries text and parameters to objDB. Methods clear and refill its
        /// parameters, so each call discards whatever the previous call left on it.
        /// </summary>
        OleDbCommand mCmd1 = null;
        /// <summary>
        /// Used only by InviteForTraining for the duplicate-row lookup, so that its two parameters
        /// stay apart from the insert staged in mCmd1.
        /// </summary>
        OleDbCommand mCmd2 = null;
        OleDbConnection mCon = null;
        /// <summary>
        /// Shared builder for SQL text. Each method assigns a new instance or clears it before
        /// appending.
        /// </summary>
        StringBuilder sb;
        #endregion

        #region Properties
        /// <summary>
        /// The exam values are filled only by CallFill_TrainingInfo and never written back. ExamDt,
        /// TotalScore and ExamPer keep their earlier values when the column is null rather than
        /// being reset.
        /// </summary>
        public DateTime ExamDt { get; set; }

        public double TotalScore { get; set; }

        public double ExamPer { get; set; }

        public string ExamGrade { get; set; }

        public string ExamRemark { get; set; }

        public string TT_Doc
        {
            get { return _TT_Doc; }
            set { _TT_Doc = value; }
        }

        public int TT_REVIEWBY
        {
            get { return _TT_REVIEWBY; }
            set { _TT_REVIEWBY = value; }
        }

        public DateTime? TT_COMMITDT
        {
            get { return _TT_COMMITDT; }
            set { _TT_COMMITDT = value; }
        }

        public DateTime? TT_DEDLINEDT
        {
            get { return _TT_DEDLINEDT; }
            set { _TT_DEDLINEDT = value; }
        }

        public string TT_COMMITNOTE
        {
            get { return _TT_COMMITNOTE; }
            set { _TT_COMMITNOTE = value; }
        }

        public DateTime? TT_REVIEWDT
        {
            get { return _TT_REVIEWDT; }
            set { _TT_REVIEWDT = value; }
        }

        public string TT_REVIEWNOTE
        {
            get { return _TT_REVIEWNOTE; }
            set { _TT_REVIEWNOTE = value; }
        }

        public byte TT_REVIEWSTATUS
        {
            get { return _TT_REVIEWSTATUS; }
            set { _TT_REVIEWSTATUS = value; }
        }

        public DateTime? InvDate
        {
            get { return _TT_INVDATE; }
            set { _TT_INVDATE = value; }
        }

        public int TransID
        {
            get { return _TT_ID; }
            set { _TT_ID = value; }
        }

        public int TrainingID
        {
            get { return _TT_TR_ID; }
            set { _TT_TR_ID = value; }
        }

        public int EmpCode
        {
            get { return _EMP_CODE; }
            set { _EMP_CODE = value; }
        }

        public byte? WillingToAtten
        {
            get { return _TT_WILLING; }
            set { _TT_WILLING = value; }
        }

        public byte? WillingToAttenByEmp
        {
            get { return _TT_WILLING_EMP; }
            set { _TT_WILLING_EMP = value; }
        }

        public byte Attended
        {
            get { return _TT_ATTENDED; }
            set { _TT_ATTENDED = value; }
        }

        public string EmpTrainingStatus
        {
            get { return _TT_STATUS; }
            set { _TT_STATUS = value; }
        }

        public string Remark
        {
            get { return _TT_REMARK; }
            set { _TT_REMARK = value; }
        }

        public DateTime? InvitationViewDate
        {
            get { return _TT_VIEWDATE; }
            set { _TT_VIEWDATE = value; }
        }

        public DateTime? TrainingFeedbackDate
        {
            get { return _TT_REMARKDT; }
            set { _TT_REMARKDT = value; }
        }

        public byte QASCompleted
        {
            get { return _QASCompleted; }
            set { _QASCompleted = value; }
        }

        public int QsheetId
        {
            get { return _QsheetId; }
            set { _QsheetId = value; }
        }

        /// <summary>
        /// Written to PreQsheet_id by UpdateTrainingInfo and loaded from preQsheet_id, becoming 0
        /// when that column is null.
        /// </summary>
        public int PreQsheetId { get; set; }
        #endregion

        #region Default Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="mProvider"></param>
        public TrainingInvitation(string mProvider)
        {
            // The provider string is kept because the helper objects and the SqlDataSource built
            // later are created from it, not from objDB.
            this.mProvider = mProvider;
            //Creating Database Factory Object
            //which Internally create the database object as per the factory activator
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }
        #endregion

        #region Public Methods/Functions
        /// <summary>
        /// Function to Invite Employees For Training
        /// </summary>
        /// <param name="_TT_TR_ID">Int-Training ID</param>
        /// <param name="EmpCodes">String type EmpCodes separated By(,)</param>
        public void InviteForTraining(int _TT_TR_ID, string EmpCodes, bool IscallfromOnline = false)
        {
            // Declared outside the try block so that the finally block can close a reader that an
            // exception left open.
            DbDataReader dr = null;
            bool flagAdd = false;
            try
            {
                sb = new StringBuilder();
                // Empty entries are dropped, so "12,,15," gives the two codes 12 and 15. A code
                // that is not an integer makes Convert.ToInt32 throw inside the loop; the catch
                // records the error, and rows inserted before that code stay in place.
                string[] EmpCode = EmpCodes.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                // Both commands are set up before the loop: mCmd2 checks for an existing row and
                // mCmd1 inserts one, so each is prepared once and only its values change per
                // employee.
                SpineGlobal.GetCommand(ref mCmd1);
                SpineGlobal.GetCommand(ref mCmd2);

                // Nine columns are always inserted, and TT_VIEWDATE is added as a tenth only for
                // online calls.
                sb.Append(" Insert into TrainingTrans (TT_ID,TT_TR_ID,EMP_CODE,");
                sb.Append(" TT_WILLING,TT_ATTENDED,TT_STATUS,TT_REMARK,TT_INVDATE, TT_WILLING_EMP ");
                if (IscallfromOnline)
                {
                    sb.Append(", TT_VIEWDATE ");
                }
                sb.Append(" )");
                // Placeholders are anonymous: three here, one more for an online call, and six
                // below, giving 9 or 10 to match the column count. Where the extra ? sits does not
                // matter, because OleDb binds ? markers by the order in which parameters are
                // added, not by name.
                sb.Append(" Values (? , ? , ?,");
                if (IscallfromOnline)
                {
                    sb.Append("  ?, ");
                }
                sb.Append(" ? , ? , ? , ? , ?, ? )");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Parameters are added in column order, and TT_ViewDate comes last, matching the
                // tenth column of an online insert.
                mCmd1.Parameters.Add("@TT_ID", OleDbType.Integer);
                mCmd1.Parameters.Add("@TT_TR_ID", OleDbType.Integer);
                mCmd1.Parameters.Add("@EMP_CODE", OleDbType.Integer);
                mCmd1.Parameters.Add("@TT_WILLING", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@TT_ATTENDED", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@TT_STATUS", OleDbType.VarChar);
                mCmd1.Parameters.Add("@TT_REMARK", OleDbType.VarChar);
                mCmd1.Parameters.Add("@TT_INVDATE", OleDbType.Date);
                mCmd1.Parameters.Add("@TT_WILLING_EMP", OleDbType.TinyInt);
                if (IscallfromOnline)
                {
                    mCmd1.Parameters.Add("@TT_ViewDate", OleDbType.Date);
                }
                // Looks for an existing row for the same training and employee, so that a repeated
                // invitation does not create a second row for the pair.
                mCmd2.CommandText = "Select TT_TR_ID,EMP_CODE from TrainingTrans Where TT_TR_ID=? And EMP_CODE=?";
                mCmd2.Parameters.Clear();
                mCmd2.Parameters.Add("@TT_TR_ID", OleDbType.Integer);
                mCmd2.Parameters.Add("@EMP_CODE", OleDbType.Integer);

                // Each employee code is checked and, if new, inserted on its own; there is no
                // transaction, so a failure partway keeps the rows already written.
                foreach (string mEmpCode in EmpCode)
                {
                    mCmd2.Parameters["@TT_TR_ID"].Value = _TT_TR_ID;
                    mCmd2.Parameters["@EMP_CODE"].Value = Convert.ToInt32(mEmpCode);

                    dr = objDB.ExecReader(mCmd2.CommandText, mCmd2.Parameters);
                    // Any existing row for the pair means this employee is skipped; the values
                    // passed in are not written over the stored row.
                    if (dr.HasRows)
                    {
                        flagAdd = false;
                    }
                    else
                    {
                        flagAdd = true;
                    }
                    // The reader is closed before the next database call, because GetMaxID and the
                    // insert run on objDB while this reader would otherwise still be open.
                    dr.Close();

                    if (flagAdd)
                    {
                        // The id is looked up again for each insert rather than once before the
                        // loop. It also overwrites the _TT_ID field, so after the call TransID
                        // holds the id of the last row inserted.
                        _TT_ID = DbCommon.GetMaxID("TrainingTrans", "TT_ID", mProvider);

                        mCmd1.Parameters["@TT_ID"].Value = _TT_ID;
                        mCmd1.Parameters["@TT_TR_ID"].Value = _TT_TR_ID;
                        mCmd1.Parameters["@EMP_CODE"].Value = Convert.ToInt32(mEmpCode);
                        // Nullable fields become DBNull.Value when empty, so the column stores a
                        // database null and not a default value.
                        if (_TT_WILLING != null)
                        {
                            mCmd1.Parameters["@TT_WILLING"].Value = _TT_WILLING;
                        }
                        else
                        {
                            mCmd1.Parameters["@TT_WILLING"].Value = DBNull.Value;
                        }
                        mCmd1.Parameters["@TT_ATTENDED"].Value = _TT_ATTENDED;
                        mCmd1.Parameters["@TT_STATUS"].Value = _TT_STATUS;
                        mCmd1.Parameters["@TT_REMARK"].Value = _TT_REMARK;
                        if (_TT_INVDATE != null)
                        {
                            mCmd1.Parameters["@TT_INVDATE"].Value = _TT_INVDATE;
                        }
                        else
                        {
                            mCmd1.Parameters["@TT_INVDATE"].Value = DBNull.Value;
                        }
                        if (_TT_WILLING_EMP != null)
                        {
                            mCmd1.Parameters["@TT_WILLING_EMP"].Value = _TT_WILLING_EMP;
                        }
                        else
                        {
                            mCmd1.Parameters["@TT_WILLING_EMP"].Value = DBNull.Value;
                        }
                        if (IscallfromOnline)
                        {
                            mCmd1.Parameters["@TT_ViewDate"].Value = _TT_VIEWDATE;
                        }
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                }
                // The mail branch runs after the insert loop; it uses the same EmpCode array and
                // does not depend on which codes were inserted or skipped.
                if (IscallfromOnline)
                {
                    //no invitation mail for online requests
                }
                else
                {
                    BridaFen.EmpInfo EI = null;

                    HRUserSetup.PayslipUserSetUp pusu = null;
                    EmpTraining et = null;
                    System.Text.StringBuilder sbMessage = new System.Text.StringBuilder();
                    System.Text.StringBuilder sbSubject = new System.Text.StringBuilder();

                    string MessageBody = "";
                    string Subject = "";
                    string loginurl1 = "";
                    string ADMINEMAILADD = "";
                    string EmailSTR = "";
                    string SenderName = "";
                    string SenderMessage = "";
                    string SenderFirstLine = "";
                    string myemail = "";

                    pusu = new HRUserSetup.PayslipUserSetUp(mProvider);
                    EI = new BridaFen.EmpInfo(mProvider);
                    et = new EmpTraining(mProvider);

                    // These two calls fill pusu, whose MailUrl and AdminEmailAdd are read next as
                    // the login link and the sender address.
                    pusu.WebUserSetup();
                    pusu.GetOtherWebUserSetup();
                    loginurl1 = pusu.MailUrl;
                    myemail = pusu.AdminEmailAdd;

                    sbSubject.Append("Training Invitation");
                    // Loads the training so that its Title, StartDate, EndDate, TrainingTime and
                    // DocUrl can go into the message.
                    et.CallFill_Training(_TT_TR_ID);
                    // Despite its name, this variable holds the heading text "Training Invitation
                    // - " plus the title, and it is passed as the first argument of
                    // GetEmailTemplate, not used as an address.
                    ADMINEMAILADD = "Training Invitation - " + et.Title;

                    sbMessage.Append(" This is to communicate that there would be a training session on <b>");
                    sbMessage.Append(et.Title);
                    sbMessage.Append("</b> ");

                    // A one-day training shows a single date after "as on". When the dates differ,
                    // the text reads "From start to end". Both branches use FormatDate with format
                    // code 6.
                    if (et.StartDate == et.EndDate)
                    {
                        sbMessage.Append("as on ");
                        sbMessage.Append(GlobalFunctions.FormatDate(et.StartDate, 6));
                    }
                    else
                    {
                        sbMessage.Append("From ");
                        sbMessage.Append(GlobalFunctions.FormatDate(et.StartDate, 6));
                        sbMessage.Append(" to ");
                        sbMessage.Append(GlobalFunctions.FormatDate(et.EndDate, 6));
                    }

                    sbMessage.Append("<br/><br/>");
                    // The timing line is added only when TrainingTime is not an empty string.
                    if (et.TrainingTime != "")
                    {
                        sbMessage.Append("Timings of the programme are ");
                        sbMessage.Append(et.TrainingTime);
                        sbMessage.Append("<br/><br/>");
                    }
                    sbMessage.Append(" For more details please login in to HR Portal. <br/><br/>");
                    sbMessage.Append("Learning & Development is a continuous process which helps in enhancing the skill and knowledge level.");
                    sbMessage.Append(" In line with this objective, we have organised the above training programme.");
                    sbMessage.Append(" Please attend the programme and take the maximum advantage of this training.");
                    sbMessage.Append("<br/><br/>");
                    sbMessage.Append("To make necessary arrangements, we request you to give your acceptance to accommodate you in the training, ");
                    sbMessage.Append("To ACCEPT the training invitation please login to HR and go to menu Training -> Training List <br/> ");
                    // The link to the training document is added only when DocUrl is not an empty
                    // string; the URL is written into the href as it is stored.
                    if (et.DocUrl != "")
                    {
                        sbMessage.Append(" </br> ");
                        sbMessage.Append(" To know more about training program, ");
                        sbMessage.Append("<a id=loginurlTrnInv style='font-weight: bold; color: #2967a5; text-decoration: none' href='");
                        sbMessage.Append(et.DocUrl);
                        sbMessage.Append("'>Click Here</a>");
                    }

                    // The body is built once and sent unchanged to every recipient, so it holds no
                    // per-employee text.
                    MessageBody = SpineCommon.GlobalFunctions.GetEmailTemplate(ADMINEMAILADD, "", sbMessage.ToString(), loginurl1, "", "", SenderMessage, "Approve_Reject");

                    // Mail goes to every code in EmpCodes, including codes skipped above because
                    // they were already invited. Each address comes from EI.EmailAdd after
                    // CallFill_EmpInfo loads that employee.
                    foreach (string mEmployee in EmpCode)
                    {
                        EI.CallFill_EmpInfo(Convert.ToInt32(mEmployee));
                        SpineCommon.GlobalFunctions.SendEMail(myemail, EI.EmailAdd, sbSubject.ToString(), MessageBody, true);

                    }
                }


            }
            catch (Exception ex)
            {

                // The error is stored rather than thrown, so callers must check
                // GlobalFunctions.gException to learn that the call failed.
                GlobalFunctions.gException = ex;
            }
            finally
            {
                // Closes the duplicate-check reader if an exception was raised between ExecReader
                // and its normal Close.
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
        /// Function to Update Training Information
        /// </summary>
        /// <param name="_TT_TR_ID">Int-Training ID</param>
        /// <param name="_EMP_CODE">Int-Emp Code</param>
        public void UpdateTrainingInfo(int _TT_TR_ID, int _EMP_CODE)
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                // Every listed column is overwritten with the instance's current values. Unless
                // the fields were loaded first with CallFill_TrainingInfo, defaults such as 0,
                // null and empty strings are written over stored data.
                sb.Append(" Update TrainingTrans Set");
                sb.Append(" TT_WILLING=?,TT_ATTENDED=?,TT_STATUS=?,TT_REMARK=?, ");
                sb.Append(" TT_REMARKDT=?, Qsheet_id=?, QASCompleted=?, TT_WILLING_EMP=?, TT_Doc= ? ");
                sb.Append(" ,PreQsheet_id=? ");
                sb.Append(" Where TT_TR_ID=? And EMP_CODE=? ");

                // Twelve parameters are added in the same order as the twelve ? markers: ten SET
                // values followed by the two WHERE keys.
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TT_WILLING", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@TT_ATTENDED", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@TT_STATUS", OleDbType.VarChar);
                mCmd1.Parameters.Add("@TT_REMARK", OleDbType.VarChar);
                mCmd1.Parameters.Add("@TT_REMARKDT", OleDbType.Date);
                mCmd1.Parameters.Add("@Qsheet_id", OleDbType.Integer);
                mCmd1.Parameters.Add("@QASCompleted", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@TT_WILLING_EMP", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@TT_Doc", OleDbType.VarChar);
                mCmd1.Parameters.Add("@PreQsheet_id", OleDbType.Integer);
                mCmd1.Parameters.Add("@TT_TR_ID", OleDbType.Integer);
                mCmd1.Parameters.Add("@EMP_CODE", OleDbType.Integer);

                if (_TT_WILLING != null)
                {
                    mCmd1.Parameters["@TT_WILLING"].Value = _TT_WILLING;
                }
                else
                {
                    mCmd1.Parameters["@TT_WILLING"].Value = DBNull.Value;
                }
                mCmd1.Parameters["@TT_ATTENDED"].Value = _TT_ATTENDED;
                mCmd1.Parameters["@TT_STATUS"].Value = _TT_STATUS;
                mCmd1.Parameters["@TT_REMARK"].Value = _TT_REMARK;
                // The remark date is always the current time from getDateTimeNow, whatever
                // TrainingFeedbackDate holds.
                mCmd1.Parameters["@TT_REMARKDT"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
                if (_TT_WILLING_EMP != null)
                {
                    mCmd1.Parameters["@TT_WILLING_EMP"].Value = _TT_WILLING_EMP;
                }
                else
                {
                    mCmd1.Parameters["@TT_WILLING_EMP"].Value = DBNull.Value;
                }
                // An empty TT_Doc is written as an empty string, not as a database null.
                mCmd1.Parameters["@TT_Doc"].Value = _TT_Doc;

                mCmd1.Parameters["@Qsheet_id"].Value = _QsheetId;
                mCmd1.Parameters["@QASCompleted"].Value = _QASCompleted;

                mCmd1.Parameters["@PreQsheet_id"].Value = PreQsheetId;

                mCmd1.Parameters["@TT_TR_ID"].Value = _TT_TR_ID;
                mCmd1.Parameters["@EMP_CODE"].Value = _EMP_CODE;

                // If no row matches the training and employee pair, the update changes nothing and
                // no error is raised.
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);


            }
            catch (Exception ex)
            {
                // As in the other update methods, a failure leaves the row unchanged and is
                // reported only through GlobalFunctions.gException.
                GlobalFunctions.gException = ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Function to Update Training Commitment details
        /// </summary>
        /// <param name="_TT_TR_ID">Int-Training ID</param>
        /// <param name="_EMP_CODE">Int-Emp Code</param>
        public void UpdateCommitment(int _TT_TR_ID, int _EMP_CODE)
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                // Only the commitment note, commitment date and deadline are changed, so other
                // columns of the row keep their stored values.
                sb.Append(" Update TrainingTrans Set ");
                sb.Append(" TT_CommitNote=?,TT_CommitDt=?,TT_DeadlineDt=? ");
                sb.Append(" Where TT_TR_ID=? And EMP_CODE=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TT_CommitNote", OleDbType.VarChar);
                mCmd1.Parameters.Add("@TT_CommitDt", OleDbType.Date);
                mCmd1.Parameters.Add("@TT_DeadlineDt", OleDbType.Date);
                mCmd1.Parameters.Add("@TT_TR_ID", OleDbType.Integer);
                mCmd1.Parameters.Add("@EMP_CODE", OleDbType.Integer);

                // The note is written as given, while null dates become DBNull.Value.
                mCmd1.Parameters["@TT_CommitNote"].Value = _TT_COMMITNOTE;
                if (_TT_COMMITDT != null)
                {
                    mCmd1.Parameters["@TT_CommitDt"].Value = _TT_COMMITDT;
                }
                else
                {
                    mCmd1.Parameters["@TT_CommitDt"].Value = DBNull.Value;
                }
                if (_TT_DEDLINEDT != null)
                {
                    mCmd1.Parameters["@TT_DeadlineDt"].Value = _TT_DEDLINEDT;
                }
                else
                {
                    mCmd1.Parameters["@TT_DeadlineDt"].Value = DBNull.Value;
                }
                mCmd1.Parameters["@TT_TR_ID"].Value = _TT_TR_ID;
                mCmd1.Parameters["@EMP_CODE"].Value = _EMP_CODE;

                // Runs once for the single training and employee pair given by the parameters.
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);


            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Written by UpdateReview and loaded by CallFill_TrainingInfo. A null or empty value is
        /// stored as DBNull.Value.
        /// </summary>
        public string TT_Certificate { get; set; }

        /// <summary>
        /// Function to Update Training Review details
        /// </summary>
        /// <param name="_TT_TR_ID">Int-Training ID</param>
        /// <param name="_EMP_CODE">Int-Emp Code</param>
        public void UpdateReview(int _TT_TR_ID, int _EMP_CODE)
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                // Changes the review note, review date, status, reviewer and certificate, and
                // leaves the commitment columns alone.
                sb.Append(" Update TrainingTrans Set ");
                sb.Append(" TT_HODReview=?,TT_HODReviewDt=?,TT_CommitStatus=?, TT_Reviewby=?, ");
                sb.Append(" TT_Certificate=? ");

                sb.Append(" Where TT_TR_ID=? And EMP_CODE=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TT_HODReview", OleDbType.VarChar);
                mCmd1.Parameters.Add("@TT_HODReviewDt", OleDbType.Date);
                mCmd1.Parameters.Add("@TT_CommitStatus", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@TT_Reviewby", OleDbType.Integer);

                // The certificate parameter gets its value as it is added. It has to stay between
                // @TT_Reviewby and @TT_TR_ID, because the positional ? markers follow the order in
                // which parameters are added.
                if (!string.IsNullOrEmpty(TT_Certificate))
                {
                    mCmd1.Parameters.Add("@TT_Certificate", OleDbType.VarChar).Value = TT_Certificate;
                }
                else
                {
                    mCmd1.Parameters.Add("@TT_Certificate", OleDbType.VarChar).Value = DBNull.Value;
                }
                mCmd1.Parameters.Add("@TT_TR_ID", OleDbType.Integer);
                mCmd1.Parameters.Add("@EMP_CODE", OleDbType.Integer);

                mCmd1.Parameters["@TT_HODReview"].Value = _TT_REVIEWNOTE;
                if (_TT_REVIEWDT != null)
                {
                    mCmd1.Parameters["@TT_HODReviewDt"].Value = _TT_REVIEWDT;
                }
                else
                {
                    mCmd1.Parameters["@TT_HODReviewDt"].Value = DBNull.Value;
                }
                // The review status is stored in TT_CommitStatus, the same column that
                // CallFill_TrainingInfo reads back into TT_REVIEWSTATUS.
                mCmd1.Parameters["@TT_CommitStatus"].Value = _TT_REVIEWSTATUS;

                mCmd1.Parameters["@TT_Reviewby"].Value = _TT_REVIEWBY;
                mCmd1.Parameters["@TT_TR_ID"].Value = _TT_TR_ID;
                mCmd1.Parameters["@EMP_CODE"].Value = _EMP_CODE;

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);


            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Function to Call Training Information
        /// </summary>
        /// <param name="_TT_TR_ID">Int-Training ID</param>
        /// <param name="_EMP_CODE">Int-Emp Code</param>
        public void CallFill_TrainingInfo(int _TT_TR_ID, int _EMP_CODE)
        {
            DbDataReader dr = null;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                // Selects every column because the loader below reads many of them by name. A
                // missing column makes the indexer throw, which the catch records.
                sb.Append(" Select * from TrainingTrans ");
                sb.Append(" Where TT_TR_ID=? And EMP_CODE=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TT_TR_ID", OleDbType.Integer);
                mCmd1.Parameters.Add("@EMP_CODE", OleDbType.Integer);
                mCmd1.Parameters["@TT_TR_ID"].Value = _TT_TR_ID;
                mCmd1.Parameters["@EMP_CODE"].Value = _EMP_CODE;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                // When no row matches, every field keeps its earlier value, so a caller cannot
                // tell an empty result from old data without checking first.
                if (dr.HasRows)
                {
                    // Only the first matching row is read. The pair is kept unique by
                    // InviteForTraining's duplicate check.
                    dr.Read();
                    // TT_ATTENDED is converted without a null check. A null value throws here, the
                    // catch records the error, and none of the later fields are loaded.
                    _TT_ATTENDED = Convert.ToByte(dr["TT_ATTENDED"]);
                    if (!(dr["TT_WILLING"] == DBNull.Value))
                    {
                        _TT_WILLING = Convert.ToByte(dr["TT_WILLING"]);
                    }
                    else
                    {
                        _TT_WILLING = null;
                    }
                    _TT_STATUS = dr["TT_STATUS"].ToString();
                    // Convert.ToString of a DBNull gives an empty string, so text fields end up as
                    // "" rather than null.
                    _TT_REMARK = Convert.ToString(dr["TT_REMARK"]) + "";
                    if (!(dr["TT_VIEWDATE"] == DBNull.Value))
                    {
                        _TT_VIEWDATE = Convert.ToDateTime(dr["TT_VIEWDATE"]);
                    }
                    else
                    {
                        _TT_VIEWDATE = null;
                    }
                    if (!(dr["TT_REMARKDT"] == DBNull.Value))
                    {
                        _TT_REMARKDT = Convert.ToDateTime(dr["TT_REMARKDT"]);
                    }
                    else
                    {
                        _TT_REMARKDT = null;
                    }
                    if (!(dr["TT_WILLING_EMP"] == DBNull.Value))
                    {
                        _TT_WILLING_EMP = Convert.ToByte(dr["TT_WILLING_EMP"]);
                    }
                    else
                    {
                        _TT_WILLING_EMP = null;
                    }
                    if (!(dr["TT_COMMITDT"] == DBNull.Value))
                    {
                        _TT_COMMITDT = Convert.ToDateTime(dr["TT_COMMITDT"]);
                    }
                    else
                    {
                        _TT_COMMITDT = null;
                    }
                    if (!(dr["TT_DeadlineDt"] == DBNull.Value))
                    {
                        _TT_DEDLINEDT = Convert.ToDateTime(dr["TT_DeadlineDt"]);
                    }
                    else
                    {
                        _TT_DEDLINEDT = null;
                    }
                    if (!(dr["TT_HODReviewDt"] == DBNull.Value))
                    {
                        _TT_REVIEWDT = Convert.ToDateTime(dr["TT_HODReviewDt"]);
                    }
                    else
                    {
                        _TT_REVIEWDT = null;
                    }
                    _TT_REVIEWNOTE = Convert.ToString(dr["TT_HODReview"]) + "";
                    _TT_COMMITNOTE = Convert.ToString(dr["TT_COMMITNOTE"]) + "";
                    if (!(dr["TT_CommitStatus"] == DBNull.Value))
                    {
                        _TT_REVIEWSTATUS = Convert.ToByte(dr["TT_CommitStatus"]);
                    }
                    else
                    {
                        _TT_REVIEWSTATUS = 0;
                    }
                    // Exam values are assigned only when not null, so a null column leaves the
                    // property as it was before the call.
                    if (!(dr["ExamDt"] == DBNull.Value))
                    {
                        ExamDt = Convert.ToDateTime(dr["ExamDt"]);
                    }
                    if (!(dr["TotalScore"] == DBNull.Value))
                    {
                        TotalScore = Convert.ToDouble(dr["TotalScore"]);
                    }
                    if (!(dr["ExamPer"] == DBNull.Value))
                    {
                        ExamPer = Convert.ToDouble(dr["ExamPer"]);
                    }
                    ExamGrade = Convert.ToString(dr["ExamGrade"]);
                    ExamRemark = Convert.ToString(dr["ExamRemark"]);
                    _TT_Doc = Convert.ToString(dr["TT_Doc"]) + "";

                    TT_Certificate = Convert.ToString(dr["TT_Certificate"]) + "";
                    // The value is turned into text and parsed with Conversion.Val, so a null
                    // column becomes "" and then 0, and "57" becomes 57.
                    _TT_ID = Convert.ToInt32(Conversion.Val(dr["TT_ID"] + ""));
                    PreQsheetId = Convert.ToInt32(Conversion.Val(dr["preQsheet_id"] + ""));
                    _QsheetId = Convert.ToInt32(Conversion.Val(dr["Qsheet_id"] + ""));

                }
                // Closed here on success; the finally block closes the reader only when an
                // exception came before this line.
                dr.Close();
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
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
        /// Function to Remove Training Invitation not yet answered
        /// </summary>
        /// <param name="_TT_TR_ID">Int-Training ID</param>
        /// <param name="EmpCodes">String type EmpCodes separated By(,)</param>
        public void RemoveInvitation(int _TT_TR_ID, string EmpCodes)
        {
            try
            {
                sb = new StringBuilder();
                string[] EmpCode = EmpCodes.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" Delete from TrainingTrans ");
                // Only invitations nobody has answered are deleted: status null or empty and no
                // employee response. A row where the employee replied or a status was set stays.
                sb.Append(" Where (TT_STATUS is null or TT_STATUS='') and tt_willing_emp is null ");
                sb.Append(" And TT_TR_ID=? And EMP_CODE=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TT_TR_ID", OleDbType.Integer);
                mCmd1.Parameters.Add("@EMP_CODE", OleDbType.Integer);

                // Codes are deleted one by one, and a non-numeric code stops the loop with the
                // earlier deletions already done.
                foreach (string mEmpCode in EmpCode)
                {
                    mCmd1.Parameters["@TT_TR_ID"].Value = _TT_TR_ID;
                    mCmd1.Parameters["@EMP_CODE"].Value = Convert.ToInt32(mEmpCode);

                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Function to Delete Training Invitation
        /// </summary>
        /// <param name="_TT_TR_ID">Int-Training ID</param>
        /// <param name="EmpCodes">String type EmpCodes separated By(,)</param>
        public void ValidateInvitation(int _TT_TR_ID, string EmpCodes)
        {
            try
            {
                sb = new StringBuilder();
                string[] EmpCode = EmpCodes.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                SpineGlobal.GetCommand(ref mCmd1);
                // Deletes the pair whatever its status or response, unlike RemoveInvitation, which
                // keeps answered rows.
                sb.Append(" Delete from TrainingTrans Where TT_TR_ID=? And EMP_CODE=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TT_TR_ID", OleDbType.Integer);
                mCmd1.Parameters.Add("@EMP_CODE", OleDbType.Integer);

                foreach (string mEmpCode in EmpCode)
                {
                    mCmd1.Parameters["@TT_TR_ID"].Value = _TT_TR_ID;
                    mCmd1.Parameters["@EMP_CODE"].Value = Convert.ToInt32(mEmpCode);

                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Function to Call Training Information
        /// </summary>
        /// <param name="_TT_TR_ID">Int-Training ID</param>
        public DataSet CallFill_TrainingInvitation(int _TT_TR_ID)
        {
            OleDbDataAdapter da = new OleDbDataAdapter();
            DataSet ds = new DataSet();
            string qry = "";
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                // Returns one row per invited employee for the training, ordered by EMP_CODE, with
                // no other columns.
                qry = " Select TT_TR_ID,EMP_CODE from TrainingTrans Where TT_TR_ID=? order by EMP_CODE asc";

                mCmd1.CommandText = qry;
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TT_TR_ID", OleDbType.Integer);
                mCmd1.Parameters["@TT_TR_ID"].Value = _TT_TR_ID;

                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                return ds;
            }
            catch (Exception ex)
            {
                // A failure returns null instead of an empty DataSet, so callers must check for
                // null before reading tables.
                GlobalFunctions.gException = ex;
                ds = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reports whether the training still has a free seat by comparing its TrainingMast
        /// strength with the number of TrainingTrans rows whose TT_WILLING is 1 or 3.
        /// </summary>
        public bool CheckTrainingSeats(int mTrainingId)
        {
            sb = new StringBuilder();
            DbDataReader dr = null;
            int mStrength = 0, mStrength2 = 0;
            bool available = false;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                // The strength stays 0 when the training has no TrainingMast row, which makes the
                // result false.
                sb.Append("Select tr_strength from TrainingMast Where tr_id = ?");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@tr_id", OleDbType.Integer);
                mCmd1.Parameters["@tr_id"].Value = mTrainingId;

                mCmd1.CommandText = sb.ToString();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr.HasRows)
                {
                    dr.Read();
                    mStrength = Convert.ToInt32(dr["tr_strength"]);
                }
                dr.Close();

                // Clears the builder so that the count query replaces the strength query instead
                // of being appended to it.
                sb.Remove(0, sb.Length);

                sb.Append("Select count(*) as ReqTotal from TrainingTrans Where (tt_willing=1 or tt_willing=3) and tt_tr_id =? ");

                mCmd1.CommandText = sb.ToString();

                // The parameter collection from the first query is reused: its single parameter,
                // named @tr_id, holds mTrainingId and binds to the one ? of this count query by
                // position.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr.HasRows)
                {
                    dr.Read();
                    if (dr[0] != DBNull.Value)
                    {
                        mStrength2 = Convert.ToInt32(dr[0]);
                    }
                }
                dr.Close();
                // A seat is free only while the count is strictly below the strength: with a
                // strength of 20, 19 counted rows give true and 20 give false.
                if (mStrength2 < mStrength)
                {
                    available = true;
                }
                else
                {
                    available = false;
                }

                return available;
            }
            catch (Exception ex)
            {
                // Any error makes the result false, the same answer as "no seat", and the
                // exception is kept in the ex field.
                this.ex = ex;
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

        /// <summary>
        /// Function to update view of training Invitation for Ess
        /// </summary>
        /// <param name="_TT_TR_ID"></param>
        /// <param name="_EMP_CODE"></param>
        public void UpdateViewFlag(int _TT_TR_ID, int _EMP_CODE)
        {
            string qry = "";
            try
            {

                SpineGlobal.GetCommand(ref mCmd1);

                // The TT_WILLING is null condition makes this apply only to the first view. Later
                // calls match no row, so the view date is never overwritten and an existing
                // response is not replaced by 2.
                qry = "Update TrainingTrans set TT_WILLING= 2,TT_VIEWDATE=?, TT_ATTENDED = 2 Where TT_TR_ID=? And EMP_CODE=? AND TT_WILLING is null";

                mCmd1.CommandText = qry;
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TT_VIEWDATE", OleDbType.Date);
                mCmd1.Parameters.Add("@TT_TR_ID", OleDbType.Integer);
                mCmd1.Parameters.Add("@EMP_CODE", OleDbType.Integer);
                mCmd1.Parameters["@TT_VIEWDATE"].Value = GlobalFunctions.getDateTimeNow();
                mCmd1.Parameters["@TT_TR_ID"].Value = _TT_TR_ID;
                mCmd1.Parameters["@EMP_CODE"].Value = _EMP_CODE;

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Applies the TT_WILLING value held by the instance to each listed transaction id, then
        /// mails the employees on those rows. The value 3 gives approval text and 4 gives rejection
        /// text.
        /// </summary>
        public void ApproveTraining(string mTT_IDs)
        {
            string qry = "";
            try
            {

                SpineGlobal.GetCommand(ref mCmd1);

                // Ids are split on commas with empty entries dropped, so "7,9," gives the two ids
                // 7 and 9.
                string[] TransID = mTT_IDs.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                // Only rows where the employee has responded are updated. Ids whose TT_WILLING_EMP
                // is null are left as they are and also left out of the mail query below.
                qry = "Update TrainingTrans set TT_INVDATE=?, TT_WILLING=?, TT_STATUS=? Where TT_ID=? AND TT_WILLING_EMP is NOT null";

                mCmd1.CommandText = qry;
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TT_INVDATE", OleDbType.Date);
                mCmd1.Parameters.Add("@TT_WILLING", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@TT_STATUS", OleDbType.VarChar);
                mCmd1.Parameters.Add("@TT_ID", OleDbType.Integer);
                mCmd1.Parameters["@TT_INVDATE"].Value = GlobalFunctions.getDateTimeNow();
                // WillingToAtten must be set before the call; a null value is passed to the
                // parameter as it is, with no DBNull conversion as in the other methods.
                mCmd1.Parameters["@TT_WILLING"].Value = _TT_WILLING;
                // The status value is the character S, which the column stores as text.
                mCmd1.Parameters["@TT_STATUS"].Value = 'S';

                for (int i = 0; i < TransID.Length; i++)
                {
                    mCmd1.Parameters["@TT_ID"].Value = Convert.ToInt32(TransID[i]);

                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }

                #region "Email Send to participate"

                BridaFen.EmpInfo EI = null;

                HRUserSetup.PayslipUserSetUp pusu = null;
                EmpTraining et = null;
                System.Text.StringBuilder sbMessage = new System.Text.StringBuilder();
                System.Text.StringBuilder sbSubject = new System.Text.StringBuilder();
                DbDataReader mDr = null;
                string MessageBody = "";
                string Subject = "";
                string EmpCodeList = "";
                string loginurl1 = "";
                string ADMINEMAILADD = "";
                string EmailSTR = "";
                string SenderName = "";
                string SenderMessage = "";
                string SenderFirstLine = "";
                string myemail = "";

                pusu = new HRUserSetup.PayslipUserSetUp(mProvider);
                EI = new BridaFen.EmpInfo(mProvider);
                sb = new StringBuilder();
                // Builds one ? per id, so three ids give "IN (?,?,?)". Building it this way keeps
                // the ids as parameters instead of splicing them into the SQL.
                sb.Append(" SELECT emp_code from TRAININGTRANS WHERE TT_ID IN (");
                for (int i = 0; i < TransID.Length; i++)
                {
                    sb.Append(i == 0 ? "?" : ",?");
                }
                sb.Append(") AND TT_WILLING_EMP is NOT null ");

                mCmd1.CommandText = sb.ToString();
                // The update parameters are cleared here because this query needs a different set:
                // one numbered parameter per id.
                mCmd1.Parameters.Clear();
                for (int i = 0; i < TransID.Length; i++)
                {
                    // Each parameter gets a distinct name, @TT_ID0, @TT_ID1 and so on, so that
                    // adding them to the same collection does not reuse one name.
                    mCmd1.Parameters.Add("@TT_ID" + i, OleDbType.Integer).Value = Convert.ToInt32(TransID[i]);
                }

                mDr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (mDr != null)
                {
                    if (mDr.HasRows)
                    {
                        while (mDr.Read())
                        {
                            // Codes are joined with a trailing comma, and the split below drops
                            // the empty last entry, so "101,205," gives 101 and 205.
                            EmpCodeList = EmpCodeList + Convert.ToString(mDr["emp_code"]) + ",";
                        }
                        mDr.Close();
                    }
                }

                string[] arrEmpCodelList = EmpCodeList.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                pusu.WebUserSetup();
                pusu.GetOtherWebUserSetup();

                // For TT_WILLING values other than 3 and 4, the heading and subject stay empty and
                // the message carries only the shared text.
                if (_TT_WILLING == 3)
                {
                    ADMINEMAILADD = "Training Request Approved";
                }
                else if (_TT_WILLING == 4)
                {
                    ADMINEMAILADD = "Training Request Rejected";
                }
                loginurl1 = pusu.MailUrl;
                myemail = pusu.AdminEmailAdd;

                if (_TT_WILLING == 3)
                {
                    sbSubject.Append("Training Request Approved");
                }
                else if (_TT_WILLING == 4)
                {
                    sbSubject.Append("Training Request Rejected");
                }
                et = new EmpTraining(mProvider);

                et.CallFill_Training(_TT_TR_ID);

                // The training details come from the first id only, so every recipient gets the
                // details of that transaction's training even when the ids belong to different
                // trainings.
                DataTable mDtTrDetails = GetTrainingDetailsforMails(Convert.ToInt32(Conversion.Val(TransID[0])));

                sbMessage.Append("Dear All,<br/>");
                sbMessage.Append(" This has been to communicate to you that ");
                sbMessage.Append(" the request made by you for following Training Request ");
                if (_TT_WILLING == 3)
                {
                    sbMessage.Append(" is been Approved.<br/> ");
                }
                else if (_TT_WILLING == 4)
                {
                    sbMessage.Append(" is been Rejected.<br/> ");
                }

                // The code, title, topic and sub-topic block is added only when the detail query
                // returns a row. That query uses inner joins, so a training with no matching topic
                // or sub-topic gives no row and no block.
                if (mDtTrDetails != null && mDtTrDetails.Rows.Count > 0)
                {
                    sbMessage.Append("<br/> Training Code : ");
                    sbMessage.Append(Convert.ToString(mDtTrDetails.Rows[0]["TrainingCode"]));
                    sbMessage.Append("<br/> Program Title : ");
                    sbMessage.Append(Convert.ToString(mDtTrDetails.Rows[0]["TR_NAME"]));
                    sbMessage.Append("<br/> Training Topic : ");
                    sbMessage.Append(Convert.ToString(mDtTrDetails.Rows[0]["TopicName"]));
                    sbMessage.Append("<br/> Training Sub Topic : ");
                    sbMessage.Append(Convert.ToString(mDtTrDetails.Rows[0]["SubTopicName"]));
                }
                // Only an approval adds the attendance request; a rejection ends after the
                // details.
                if (_TT_WILLING == 3)
                {
                    sbMessage.Append(" <br/>");
                    sbMessage.Append(" <br/>");
                    sbMessage.Append(" We request you to be present for the training program on time. ");
                    sbMessage.Append(" <br/>");
                    sbMessage.Append(" We will appreciate, if you take the maximum advantage of the training. ");
                    sbMessage.Append(" more details about the training sessions can be viewed by login in HR Portal.");
                }

                MessageBody = SpineCommon.GlobalFunctions.GetEmailTemplate(ADMINEMAILADD, "", sbMessage.ToString(), loginurl1, "", "", SenderMessage, "Approve_Reject");

                // Each recipient's address comes from EmpInfo, looked up by the employee code the
                // query returned.
                foreach (string EmployeeId in arrEmpCodelList)
                {
                    EI.CallFill_EmpInfo(Convert.ToInt32(EmployeeId));
                    SpineCommon.GlobalFunctions.SendEMail(myemail, EI.EmailAdd, sbSubject.ToString(), MessageBody, true);
                }
                #endregion

            }
            catch (Exception ex)
            {
                // An error after the update loop still leaves the updated rows in place, even if
                // no mail was sent.
                GlobalFunctions.gException = ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Function To Get Training Commited Employee List for HR
        /// </summary>
        /// <param name="mTrId"></param>
        /// <param name="mDeadLineFrm"></param>
        /// <param name="mDeadLineTo"></param>
        /// <returns></returns>
        public DataSet TrainingCommitedEmployee(int mTrId, string mDeadLineFrm, string mDeadLineTo)
        {
            OleDbDataAdapter da = new OleDbDataAdapter();
            DataSet ds = null;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                // Picks join syntax by database type: types 1, 2 and 4 use LEFT JOIN, while type 3
                // uses the (+) outer-join markers in the WHERE clause.
                switch (SpineGlobal.GDatabaseType)
                {
                    case 1:
                    case 2:
                    case 4:
                        sb.Append("Select TrainingTrans.TT_TR_ID,TrainingTrans.Emp_Code, ");
                        sb.Append("Emp_t_Code,Emp_Name,TT_CommitDt,TT_DeadlineDt ");
                        sb.Append("From TrainingTrans Left Join TrainingMast ");
                        sb.Append("On TrainingTrans.TT_TR_ID=TrainingMast.TR_ID ");
                        sb.Append("Left Join EmpInfo ");
                        sb.Append("On TrainingTrans.Emp_Code=EmpInfo.Emp_Code ");
                        sb.Append("Where 1=1 And TrainingTrans.TT_TR_ID=? ");
                        break;
                    case 3:
                        sb.Append("Select TrainingTrans.TT_TR_ID,TrainingTrans.Emp_Code, ");
                        sb.Append("Emp_t_Code,Emp_Name,TT_CommitDt,TT_DeadlineDt ");
                        sb.Append("From TrainingTrans,TrainingMast,EmpInfo ");
                        sb.Append("Where TrainingTrans.TT_TR_ID=TrainingMast.TR_ID(+) ");
                        sb.Append("And TrainingTrans.Emp_Code=EmpInfo.Emp_Code(+) ");
                        sb.Append("And TrainingTrans.TT_TR_ID=? ");
                        break;
                }
                // Both branches end with a ? placeholder followed by a space, so this condition
                // and the optional deadline range can be appended the same way to either.
                sb.Append(" and TT_COMMITDT is not null ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TT_TR_ID", OleDbType.Integer);
                mCmd1.Parameters["@TT_TR_ID"].Value = mTrId;

                // The deadline range is applied only when both bounds are given; if only one is
                // set, no deadline filter is used at all.
                if (mDeadLineFrm != "" && mDeadLineTo != "")
                {
                    sb.Append(" And TrainingTrans.TT_DeadlineDt >= ? ");
                    sb.Append(" And TrainingTrans.TT_DeadlineDt <= ? ");

                    mCmd1.Parameters.Add("@TT_DeadlineFrmDt", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@TT_DeadlineToDt", OleDbType.DBDate);
                    // The bounds are parsed with Convert.ToDateTime under the current culture;
                    // text that does not parse throws, and the catch returns null.
                    mCmd1.Parameters["@TT_DeadlineFrmDt"].Value = Convert.ToDateTime(mDeadLineFrm);
                    mCmd1.Parameters["@TT_DeadlineToDt"].Value = Convert.ToDateTime(mDeadLineTo);

                }
                // Sorts by the employee's t_code from EmpInfo. A row with no matching EmpInfo row
                // still appears because of the outer join, with empty employee columns.
                sb.Append("Order By EmpInfo.Emp_t_code ");

                mCmd1.CommandText = sb.ToString();
                ds = new DataSet();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                return ds;
            }
            catch (Exception)
            {
                // The exception is dropped without being recorded, so null is the only sign of
                // failure.
                ds = null;
                return null;
            }
        }

        /// <summary>
        /// Gets Training Canceled Emp List
        /// </summary>
        /// <param name="mTT_TR_ID"></param>
        /// <param name="mReqType"></param>
        /// <returns></returns>
        public DataTable GetTrainingCancelEmpList(int mTT_TR_ID, string mReqType)
        {
            DataTable mDt = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                // "Request By Emp" reads from TrainingRequest; any other value reads from
                // TRAININGTRANS.
                if (mReqType == "Request By Emp")
                {
                    sb.Append(" SELECT DISTINCT empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, empinfo.Email ");
                    sb.Append(" FROM TrainingRequest INNER JOIN empinfo ");
                    sb.Append(" ON TrainingRequest.EMP_CODE = empinfo.emp_code ");
                    sb.Append(" WHERE TrainingRequest.TR_ID = ? ");
                }
                else
                {
                    sb.Append(" SELECT DISTINCT empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, empinfo.Email ");
                    sb.Append(" FROM TRAININGTRANS INNER JOIN empinfo ");
                    sb.Append(" ON TRAININGTRANS.EMP_CODE = empinfo.emp_code ");
                    sb.Append(" WHERE TRAININGTRANS.TT_TR_ID = ? ");
                }
                // These filters only apply on the TRAININGTRANS path, since "Request By Emp" can
                // never equal them. Any other request type lists every invited employee of the
                // training.
                if (mReqType == "Interested")
                {
                    sb.Append(" AND TT_WILLING=1 ");
                }
                else if (mReqType == "Pending")
                {
                    sb.Append(" AND TT_WILLING IS NULL ");
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TT_TR_ID", OleDbType.Integer);
                mCmd1.Parameters["@TT_TR_ID"].Value = mTT_TR_ID;

                // DISTINCT keeps each employee once even if the joined table holds several rows
                // for them.
                mDt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return mDt;
            }
            catch (Exception)
            {
                mDt = null;
                return null;
            }
        }


        #region <== Awarness Of the all Employee about Training Session During the Training Calender peroid. ==>
        /// <summary>
        /// Send mail to all to inform about training calender.
        /// </summary>
        /// <param name="pTR_ID"></param>
        public bool SendAwarnessMail(int pTR_ID)
        {
            try
            {
                bool flag = false;
                StringBuilder sb1 = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                DataTable dt = new DataTable();
                EmpTraining empTraining = null;

                //Finding the Training details for the mail message.  
                empTraining = new EmpTraining(mProvider);
                // Loads the training first, because its TrGroupIds are written into the recipient
                // query and its title, dates and times go into the message.
                empTraining.CallFill_Training(pTR_ID);

                //Finding Empinfo FROM the WF_EmpInfo where checker is y and apr_level_id is not 1.
                sb1.Append(" SELECT distinct empinfo.emp_name as Employee_Name,empinfo.emp_code, empinfo.ticket_no as Ticket_Num,");
                sb1.Append(" empinfo.emp_t_code as Employee_Code,empinfo.br_code as Branch,empinfo.dept as Department,");
                sb1.Append(" empinfo.gr_code as Grade, empinfo.email ");
                sb1.Append(" FROM empinfo,WorkFlow_EmpInfo ,WorkFlow_Rule, empUserLogin ");
                sb1.Append(" Where empinfo.emp_code = WorkFlow_EmpInfo.apr_Emp_Code ");
                sb1.Append(" And WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                sb1.Append(" And empinfo.Emp_Code = empUserLogin.Emp_Code ");
                sb1.Append(" And WorkFlow_Rule.WorkModule_ID = ? ");
                sb1.Append(" And empinfo.checker='Y' ");
                // Keeps employees whose resign date is today or later and whose join date is today
                // or earlier; both parameters below are set to today's date.
                sb1.Append(" And empinfo.Do_resign >= ?");
                sb1.Append(" And empinfo.do_join <= ?");
                sb1.Append(" And WorkFlow_EmpInfo.Apr_level_id <> 1 ");
                // TrGroupIds is put into the SQL text directly, not passed as a parameter, so it
                // has to be a ready comma-separated list that is valid inside IN.
                sb1.Append(" And empUserLogin.TrGroupId in (");
                sb1.Append(empTraining.TrGroupIds);
                sb1.Append(")");
                sb1.Append(" order by empinfo.emp_code asc");

                mCmd1.CommandText = sb1.ToString();
                // Three parameters are added in the order of the three ? markers: module id, then
                // today's date for the resign check and again for the join check.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@mWorkModule_ID", OleDbType.Integer).Value = 2; //For Training
                mCmd1.Parameters.Add("@Do_resign", OleDbType.Date).Value = DateTime.Now.Date;
                mCmd1.Parameters.Add("@dojoin", OleDbType.Date).Value = DateTime.Now.Date;
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                // Any non-null table, even one with zero rows, makes the method return true after
                // sending no mail.
                if (dt != null)
                {
                    BridaFen.EmpInfo EI = null;

                    HRUserSetup.PayslipUserSetUp pusu = null;

                    System.Text.StringBuilder sbMessage = new System.Text.StringBuilder();
                    System.Text.StringBuilder sbSubject = new System.Text.StringBuilder();

                    string MessageBody = "";
                    string Subject = "";
                    string loginurl1 = "";
                    string ADMINEMAILADD = "";
                    string EmailSTR = "";
                    string SenderName = "";
                    string SenderMessage = "";
                    string SenderFirstLine = "";
                    string myemail = "";

                    pusu = new HRUserSetup.PayslipUserSetUp(mProvider);
                    EI = new BridaFen.EmpInfo(mProvider);

                    pusu.WebUserSetup();
                    pusu.GetOtherWebUserSetup();
                    ADMINEMAILADD = "Training Awareness";
                    loginurl1 = pusu.MailUrl;
                    myemail = pusu.AdminEmailAdd;

                    sbSubject.Append("Training Awareness");

                    sbMessage.Append("Dear All,<br/><br/>");
                    sbMessage.Append(" This has been wrote to you for your awareness that, ");
                    sbMessage.Append(" We have added a training session in training calendar for <b>");
                    sbMessage.Append(empTraining.Title);
                    sbMessage.Append("</b> ");

                    // Same start and end date gives one date; otherwise the text shows a range.
                    // Both use FormatDate with format code 6.
                    if (empTraining.StartDate == empTraining.EndDate)
                    {
                        sbMessage.Append(" <br/><br/>It will be conducted on ");
                        sbMessage.Append(GlobalFunctions.FormatDate(empTraining.StartDate, 6));
                    }
                    else
                    {
                        sbMessage.Append(" <br/><br/>It will be conducted From  ");
                        sbMessage.Append(GlobalFunctions.FormatDate(empTraining.StartDate, 6));
                        sbMessage.Append(" till  ");
                        sbMessage.Append(GlobalFunctions.FormatDate(empTraining.EndDate, 6));

                    }
                    if (empTraining.TrainingTime != "")
                    {
                        sbMessage.Append("<br/>Timing for the same are ");
                        sbMessage.Append(empTraining.TrainingTime);
                    }
                    sbMessage.Append(" <br/><br/>For more details can be viewed by login in HR Portal.<br/>");
                    sbMessage.Append(" <br/>We request you to provide awareness about the same to your team member.");
                    sbMessage.Append(" <br/>We will appreciate if your team can take the maximum advantage of this training. ");
                    sbMessage.Append(" <br/>To participate in training session , Team should make a request on HR portal.");
                    // LastRegDate is turned into a string before formatting, and the line is added
                    // only when it is not null.
                    if (empTraining.LastRegDate != null)
                    {
                        sbMessage.Append("<br/>The last date of enrollment is ");
                        sbMessage.Append(GlobalFunctions.FormatDate(Convert.ToString(empTraining.LastRegDate), 6));
                    }

                    MessageBody = SpineCommon.GlobalFunctions.GetEmailTemplate(ADMINEMAILADD, "", sbMessage.ToString(), loginurl1, "", "", SenderMessage, "Approve_Reject");
                    //Sending Mail to all the emplayees who are checker and apr_level_id is other than 1.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // The address is looked up again through EmpInfo by emp_code instead of
                        // using the email column the query already returned.
                        EI.CallFill_EmpInfo(Convert.ToInt32(dt.Rows[i]["emp_code"]));

                        SpineCommon.GlobalFunctions.SendEMail(myemail, EI.EmailAdd, sbSubject.ToString(), MessageBody, true);
                    }
                    flag = true;
                }
                return flag;
            }
            catch (Exception)
            {
                // Any failure, including one in the middle of sending, returns false with the
                // exception dropped, so some mails may already have gone out.
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Send mail to all employee whose feedback are left to that perticular training that:
        ///  Please provide your feedback about the training session
        /// </summary>
        /// <param name="mTR_ID"></param>
        /// <returns></returns>
        public bool SendEmailForFedback(int mTR_ID)
        {
            DataTable mDt = new DataTable();
            bool flag = false;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                System.Text.StringBuilder sbMsg = new System.Text.StringBuilder();
                sb.Append(" SELECT empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, empinfo.Email, TR_NAME ");
                sb.Append(" FROM TRAININGTRANS INNER JOIN empinfo ");
                sb.Append(" ON TRAININGTRANS.EMP_CODE = empinfo.emp_code INNER JOIN TRAININGMAST ");
                sb.Append(" ON TRAININGMAST.TR_ID= TRAININGTRANS.TT_TR_ID ");
                // Selects attendees only, meaning TT_ATTENDED is 1, whose remark is still empty
                // for this training.
                sb.Append(" WHERE TRAININGTRANS.TT_ATTENDED=1 AND ");
                switch (SpineGlobal.GDatabaseType)
                {
                    // Types 2 and 4 treat an empty string and a null the same by using ISNULL.
                    // Type 3 tests only IS NULL, the form that matches a missing remark on that
                    // database.
                    case 2:
                    case 4:
                        sb.Append(" (TrainingTrans.TT_Remark = '' OR ISNULL(TrainingTrans.TT_Remark,'') = '') ");
                        break;
                    case 3:
                        sb.Append(" TrainingTrans.TT_Remark IS NULL ");
                        break;
                }

                sb.Append(" AND TRAININGTRANS.TT_TR_ID=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TT_TR_ID", OleDbType.Integer);
                mCmd1.Parameters["@TT_TR_ID"].Value = mTR_ID;


                mDt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                if (mDt != null)
                {

                    // The return value is true only when at least one attendee still owes feedback
                    // and the loop finished.
                    if (mDt.Rows.Count > 0)
                    {
                        HRUserSetup.PayslipUserSetUp pusu = new HRUserSetup.PayslipUserSetUp(mProvider);
                        // Only GetOtherWebUserSetup is called before the sender address and mail
                        // URL are read here.
                        pusu.GetOtherWebUserSetup();
                        string myemailadd = pusu.AdminEmailAdd;
                        string loginurl1 = pusu.MailUrl;


                        sbMsg.Append(" We have initiated the process of taking feedback about training session <br/><b>");
                        // All rows share one training, so the name from the first row serves for
                        // every recipient.
                        sbMsg.Append(mDt.Rows[0]["TR_NAME"]);
                        sbMsg.Append("</b><br/><br/>Your feedback will be valuable and this assessment will provide an opportunity to improve our training session . <br/>");
                        sbMsg.Append(" To participate and provide feedback login to HR portal");
                        sbMsg.Append(" and click on Training -> Training List  ");

                        string MessageBody = SpineCommon.GlobalFunctions.GetEmailTemplate("Training", "", sbMsg.ToString(), loginurl1, "", "", "", "");

                        for (int i = 0; i < mDt.Rows.Count; i++)
                        {
                            // Unlike the other mail methods, the recipient address is taken
                            // straight from the Email column of the query, with no EmpInfo lookup.
                            SpineCommon.GlobalFunctions.SendEMail(myemailadd, Convert.ToString(mDt.Rows[i]["Email"]), "Training Feedback", MessageBody, true);
                        }
                        flag = true;
                    }
                }
                return flag;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public DataSet GetparticipateList(int mTT_TTRD)
        {
            OleDbDataAdapter da = new OleDbDataAdapter();
            DataSet ds = null;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);


                sb.Append(" SELECT emp_name , Tr_Name, emp_t_code , br_code, dept, gr_code ");
                sb.Append(" FROM empinfo INNER JOIN TRAININGTRANS ");
                sb.Append(" ON  empinfo.emp_code=TRAININGTRANS.emp_code ");
                sb.Append(" INNER JOIN TRAININGMAST ON TRAININGMAST.TR_ID=TRAININGTRANS.TT_TR_ID ");
                // Lists attendees only, meaning TT_ATTENDED is 1, with their training name and
                // organisation columns.
                sb.Append(" WHERE TRAININGTRANS.TT_ATTENDED=1  AND TT_TR_ID= ? ");

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TT_TR_ID", OleDbType.Integer);
                mCmd1.Parameters["@TT_TR_ID"].Value = mTT_TTRD;
                mCmd1.CommandText = sb.ToString();

                ds = new DataSet();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                // A failure returns null, not an empty DataSet, and the exception is not recorded.
                return ds;


            }
            catch (Exception)
            {
                ds = null;
                return null;
            }
        }

        /// <summary>
        /// Configures the SqlDataSource passed in, rather than running the query, and has no catch,
        /// so errors from objDB reach the caller.
        /// </summary>
        public void GetCancelTREmpListByHR(ref SqlDataSource mSqlDataSource1)
        {
            sb = new StringBuilder();

            // Lists every row with TT_WILLING 4 across all trainings, with the employee name and
            // code, and takes no parameters.
            sb.Append(" select emp_name, emp_t_code, TT_ID, TR_NAME, TT_INVDATE, TT_WILLING, TT_STATUS, TR_ID ");
            sb.Append(" from ( SELECT TT_ID,EMP_CODE, TR_NAME, TT_INVDATE, TT_WILLING, TT_STATUS, TR_ID ");
            sb.Append(" FROM TrainingTrans INNER JOIN trainingmast ");
            sb.Append(" ON TrainingTrans.TT_TR_ID=trainingmast.TR_ID  ");
            sb.Append(" WHERE TT_WILLING=4 )t inner join empinfo  ");
            sb.Append(" ON t.emp_code=empinfo.emp_code ");

            // The page control runs the query itself, using objDB's provider name and the stored
            // provider string as its connection string.
            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;


            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }

        public DataTable GetTrainingDetailsforMails(int mTT_ID)
        {
            DataTable mDt = null;
            DataSet mDs = null;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" SELECT DISTINCT TrainingCode, TR_NAME, TopicName, SubTopicName ");
                sb.Append(" FROM TRAININGMAST inner join TRAININGTRANS ");
                // Inner joins mean a transaction whose training has no matching topic or sub-topic
                // row returns nothing, and ApproveTraining then leaves the details out of its
                // mail.
                sb.Append(" ON TRAININGMAST.TR_ID=TRAININGTRANS.TT_TR_ID inner join TrainingTopics ");
                sb.Append(" ON TRAININGMAST.TopicId=TrainingTopics.TopicId inner join TrainingsubTopic ");
                sb.Append(" ON TRAININGMAST.SubTopicId=TrainingsubTopic.SubTopicId ");
                sb.Append(" WHERE TRAININGTRANS.TT_ID=? ");

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TT_ID", OleDbType.Integer);
                mCmd1.Parameters["@TT_ID"].Value = mTT_ID;

                mCmd1.CommandText = sb.ToString();

                mDs = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                // Returns the table taken from the DataSet by getDataTable, or null when the query
                // throws.
                mDt = GlobalFunctions.getDataTable(mDs);

                return mDt;

            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion

    }
}
