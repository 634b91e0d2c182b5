/*
 * Wraps the training tables (TRAININGMAST, TRAININGTRANS, TrainingReset, TrainingRequest and their
 * lookups) in one class. Its fields and properties mirror one TRAININGMAST row: SaveTraining
 * writes them and CallFill_Training reads them back. The list and report methods either bind a
 * caller's SqlDataSource to a parameterised SELECT, or run the query through IDatabase and return
 * a DataSet or DataTable. Most methods share the mCmd1 command and the sb builder, take a fresh
 * command at the start of each call, and report failure through GlobalFunctions.gException,
 * this.ex, a false result or null instead of throwing. The SQL uses positional ? placeholders, so
 * parameters must be added in placeholder order.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.Common;
using System.Web;
using System.Web.UI.WebControls;
using HRUserSetup;
using SpineCommon;
using SpineDBCommon.Interface;
using SpineDBCommon.Factory;

/// <summary>
///	Class provides access to Training Management functions.
/// </summary>
/// <remarks>
/// 
/// <para>
/// In order to use this class your database <em>Training Management</em> tables
/// should have a relationship defined.
/// </para>
///  
/// <para>
/// Also there are <strong>two</strong> static methods <strong>(1) </strong>to get 
/// Invited employee list and <strong>(2) </strong>to get all employee list.
/// </para>
/// </remarks>
namespace BrasaRo
{
    /// <summary>
    /// Instance state carries from one call to the next. UpdateStatus sends whatever TR_ID and
    /// Status hold, and the two EmpReqList methods load a training with CallFill_Training and then
    /// bind the TopicId it produced. The order of property sets and method calls therefore decides
    /// what reaches the database.
    /// </summary>
    public class EmpTraining
    {
        
        #region Variable Declaration

        /// <summary>
        /// Backing value of TR_ID. UpdateStatus also sends it as a TRAININGTRANS TT_ID, so its
        /// meaning depends on which method reads it next. SaveTraining ignores it and uses its own
        /// argument.
        /// </summary>
        private int mTR_ID = 0;
        private string mTR_NAME = "";
        private string mTR_ALIAS = "";
        /// <summary>
        /// Not nullable, so it is DateTime.MinValue until set. SaveTraining treats MinValue as "no
        /// proposal date" and writes database null. CallFill_Training leaves this field unchanged
        /// when the column is null.
        /// </summary>
        private DateTime mTR_PROPDATE;
        private DateTime mTR_STARTDATE;
        private DateTime mTR_ENDDATE;
        /// <summary>
        /// Nullable so that a missing last registration date travels as database null in both
        /// directions, instead of as a sentinel date.
        /// </summary>
        private DateTime? mTR_REGDATE;
        /// <summary>
        /// Number of days. It is sent as an OleDb Currency value, so fractional values such as 1.5
        /// days are kept.
        /// </summary>
        private double mTR_DAYS = 0;
        private string mTR_PLACE = "";
        private string mTR_ADD1 = "";
        private string mTR_ADD2 = "";
        private string mTR_ADD3 = "";
        /// <summary>
        /// Defaults to 0, not null. A new instance therefore saves TR_STRENGTH as 0 unless
        /// BatchSize is set to null. CallFill_Training sets it to null when the column is null.
        /// </summary>
        private int? mTR_STRENGTH = 0;
        private string mTR_TYPE = "";                           //Internal/External Training.
        private string mTR_INSTITUTE = "";                      //Name of Training Co.
        private string mTR_FACULTY = "";
        private string mTR_CONDUCTEDBY = "";                    //Trainer
        private string mTR_TIMING = "";
        /// <summary>
        /// Null is written as database null. Any value, zero included, is written as given.
        /// </summary>
        private double? mTR_RATE;                               //budget for training per head.
        private double? mTR_COST;                               //Actual cost.
        private string mTR_REMARK = "";
        private string mTR_STATUS = "";                         //C-Complated,P-Pending.
        /// <summary>
        /// Defaults to 1, so a new training is saved with IsVisible = 1 unless changed.
        /// TrainingCalendar's "TS" view and TrainingCalendar_OnlineContent list only trainings with
        /// IsVisible = 1.
        /// </summary>
        private byte mIsVisible = 1;                            //Show to Employee/Next Month Training Budget.
        /// <summary>
        /// Nullable hours. GetEmpWiseTrainingHoursRpt sums TrainingHrs per employee, and rows where
        /// it is null add nothing to that sum.
        /// </summary>
        private double? mTrainingHrs;                           //Training hours
        private string mTrainingTime = "";                      //Training start and end time
        private string mDressCode = "";
        private string mAttachDoc = "";
        private string mTR_DocUrl = "";
        /// <summary>
        /// Command slot that WebConnection.SpineGlobal.GetCommand refills at the start of most
        /// methods. Its CommandText and Parameters are handed to objDB separately, so the object
        /// mainly serves as a container for a query and its positional parameters.
        /// </summary>
        private OleDbCommand mCmd1;
        private OleDbConnection mCon;
        /// <summary>
        /// Shared SQL builder. Most methods assign a new StringBuilder before appending, and
        /// strAttachTRType_Mode appends to whatever query this field currently holds.
        /// </summary>
        private StringBuilder sb;
        /// <summary>
        /// Last exception caught by the reset, notification, delete-reset and code-generation
        /// methods. Those methods store it here instead of in GlobalFunctions.gException.
        /// </summary>
        private Exception ex;
        /// <summary>
        /// Together with TT_TR_ID, it selects the single TRAININGTRANS row that UpdateExamScore
        /// updates.
        /// </summary>
        public int Emp_Code { get; set; }                       //Empcode used for Check Training qualification
        public int TT_TR_ID { get; set; }                       //TR_ID used for Check Training qualification
        public DateTime ExamDt { get; set; }                    //Exam Date for Training
        /// <summary>
        /// Sent as an OleDb Decimal by UpdateExamScore, as is ExamPer.
        /// </summary>
        public double TotalScore { get; set; }                  //Total Score for Training
        public double ExamPer { get; set; }                     //Exam percentage for Training
        /// <summary>
        /// UpdateExamScore writes database null when this value trims to empty. A null value throws
        /// at Trim, which that method reports as a failed save.
        /// </summary>
        public string ExamGrade { get; set; }                   //Grade Level for Training
        public string ExamRemark { get; set; }                  //Exam Remark for Training
        
        /// <summary>
        /// Written to the TrainingType column. It is separate from the string TrainingType
        /// property, which maps to TR_TYPE.
        /// </summary>
        public byte Training_Type { get; set; }                 //1 - Knowledge/Info, 2 - Skill
        public byte TR_Mode { get; set; }                       //1 - Offline, 2 - Online
        public byte TR_Level { get; set; }                      //Training Category (A, B, C, D)
        /// <summary>
        /// SaveTraining writes database null when this value is zero or negative. CallFill_Training
        /// reads a null column back as 0 through Val.
        /// </summary>
        public double CreditMin { get; set; }                   //Credit Minute For Certificate.
        public string ConsentRemark { get; set; }               //Remark when Consent is taken
        public byte ConsentAgree { get; set; }                  //Agree Status when Consent is taken
        public string VideoUrl { get; set; }                    //URL of the Youtube Video
        public int SubTopicId { get; set; }                     //Sub Topic Id
        public string Tr_Descp { get; set; }
        /// <summary>
        /// Not written by SaveTraining. The TrGroupId column is filled from TrGroupIds instead.
        /// </summary>
        public int TrGroupId { get; set; }                       //Training Group Id
        /// <summary>
        /// Text saved into the TrGroupId column as VarChar and read back from it. The report
        /// methods treat group ids as a comma-separated list and pass them through ToIdList before
        /// putting them into SQL.
        /// </summary>
        public string TrGroupIds { get; set; }
        /// <summary>
        /// SaveTraining writes null for a null, zero or negative value. CallFill_Training converts
        /// a null column to 0 through Val, so an uncategorised training round-trips as 0 and is
        /// saved as null again.
        /// </summary>
        public int? TrCategoryID { get; set; }                       //Training Category Id
        /// <summary>
        /// Display order used by the calendar queries. Null or non-positive values are saved as
        /// database null, and CallFill_Training keeps a null column as null.
        /// </summary>
        public int? TR_PresentOrder { get; set; }

        /// <summary>
        /// Not read by SaveTrainingReset, which takes the reset id as its own argument.
        /// </summary>
        public int TRR_ID { get; set; }                         //Training Reset Id
        /// <summary>
        /// Training id of a reset request. SaveTrainingReset writes it and uses it to look up mail
        /// details, and GetTrainingResetDetails fills it.
        /// </summary>
        public int TL_TR_ID { get; set; }                       //Training Id
        public int TL_Emp_Code { get; set; }                    //Employee Code
        public DateTime TL_ReqDate { get; set; }                //Request Date
        public string TL_ReqRemark { get; set; }                //Request Remark
        /// <summary>
        /// Nullable in memory, but GetTrainingResetDetails reads a null column as 0 through Val.
        /// Once loaded, it is therefore never null.
        /// </summary>
        public int? TL_HR_Emp_Code { get; set; }                //HR Employee Code
        /// <summary>
        /// SaveTrainingReset treats "A" as approved and "R" as rejected in its messages.
        /// IsPendingTrainingReset looks for "I".
        /// </summary>
        public string TL_AppStatus { get; set; }                //Approval Status
        public DateTime? TL_ActionDt { get; set; }              //Action Date
        public string TL_HR_Remark { get; set; }                //Remark
        /// <summary>
        /// GetTrainingResetDetails fills this from TRAININGMAST.TR_Name, the training title, not
        /// from a topic table.
        /// </summary>
        public string TL_TopicName { get; set; }                //Topic Name
        /// <summary>
        /// Null means no pre-question sheet. SaveTraining writes database null, and
        /// CallFill_Training sets PreQTitle only when a sheet id is present.
        /// </summary>
        public int? PreQsheet_Id { get; set; }
        public string PreQTitle { get; set; }
        /// <summary>
        /// Read by CallFill_Training. SaveTraining does not write it; UpdateIslocked changes it per
        /// training.
        /// </summary>
        public byte IsLocked { get; set; }
        #endregion

        #region Constructor

        /// <summary>
        /// Created once in the constructor and used by every instance method. This includes
        /// BeginTrans, ExecTrans and CommitTrans, so a transaction opened in one method also covers
        /// ExecTrans calls made from helper methods on this object.
        /// </summary>
        IDatabase objDB = null;
        /// <summary>
        /// The one string passed to SpineDatabaseFactory.CreateFactory is also assigned as each
        /// SqlDataSource's ConnectionString by the binding methods.
        /// </summary>
        string mProvider = "";
        public EmpTraining(string mProvider)
        {
            // Keeps the string so the binding methods can reuse it later as the data source
            // connection string.
            this.mProvider = mProvider;
            objDB = SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        #endregion

        #region Function To Save Training Properties

        /// <summary>
        /// Title of the linked question sheet. CallFill_Training fills it from the questionsheet
        /// join only when Qsheet_Id is not null; otherwise it keeps its previous value.
        /// </summary>
        private string mQTitle = "";             //For Binding readonly field.

        private int mTopicId = 0;
        private string mTrainingCode = "";
        /// <summary>
        /// Defaults to 0, not null. A new instance saves Qsheet_Id 0 unless the property is set to
        /// null.
        /// </summary>
        private int? mQsheet_Id = 0;

        public string QTitle
        {
            get
            {
                return mQTitle;
            }
            set
            {
                mQTitle = value;
            }
        }

        public int? Qsheet_Id
        {
            get
            {
                return mQsheet_Id;
            }
            set
            {
                mQsheet_Id = value;
            }
        }

        public string TrainingCode
        {
            get
            {
                return mTrainingCode;
            }
            set
            {
                mTrainingCode = value;
            }
        }

        public int TopicId
        {
            get
            {
                return mTopicId;
            }
            set
            {
                mTopicId = value;
            }
        }

        public byte IsVisible
        {
            get
            {
                return mIsVisible;
            }
            set
            {
                mIsVisible = value;
            }
        }

        /// <summary>
        /// Key of the TRAININGMAST row. UpdateStatus reuses the same value as a TRAININGTRANS
        /// TT_ID.
        /// </summary>
        public int TR_ID
        {
            get
            {
                return mTR_ID;
            }
            set
            {
                mTR_ID = value;
            }
        }

        /// <summary>
        /// Maps to the TR_NAME column.
        /// </summary>
        public string Title
        {
            get
            {
                return mTR_NAME;
            }
            set
            {
                mTR_NAME = value;
            }
        }

        /// <summary>
        /// Maps to the TR_ALIAS column.
        /// </summary>
        public string Course
        {
            get
            {
                return mTR_ALIAS;
            }
            set
            {
                mTR_ALIAS = value;
            }
        }
        /// <summary>
        /// Maps to TR_PROPDATE. Leaving it at the DateTime default makes SaveTraining store null.
        /// </summary>
        public DateTime ProposalDate
        {
            get
            {
                return mTR_PROPDATE;
            }
            set
            {
                mTR_PROPDATE = value;
            }
        }

        public DateTime StartDate
        {
            get
            {
                return mTR_STARTDATE;
            }
            set
            {
                mTR_STARTDATE = value;
            }
        }

        public DateTime EndDate
        {
            get
            {
                return mTR_ENDDATE;
            }
            set
            {
                mTR_ENDDATE = value;
            }
        }

        /// <summary>
        /// Maps to TR_REGDATE. A null here is stored as database null.
        /// </summary>
        public DateTime? LastRegDate
        {
            get
            {
                return mTR_REGDATE;
            }
            set
            {
                mTR_REGDATE = value;
            }
        }

        /// <summary>
        /// Maps to TR_DAYS.
        /// </summary>
        public double Duration
        {
            get
            {
                return mTR_DAYS;
            }
            set
            {
                mTR_DAYS = value;
            }
        }

        /// <summary>
        /// Maps to TR_PLACE. Add1 to Add3 map to TR_ADD1 to TR_ADD3.
        /// </summary>
        public string Venue
        {
            get
            {
                return mTR_PLACE;
            }
            set
            {
                mTR_PLACE = value;
            }
        }

        public string Add1
        {
            get
            {
                return mTR_ADD1;
            }
            set
            {
                mTR_ADD1 = value;
            }
        }

        public string Add2
        {
            get
            {
                return mTR_ADD2;
            }
            set
            {
                mTR_ADD2 = value;
            }
        }

        public string Add3
        {
            get
            {
                return mTR_ADD3;
            }
            set
            {
                mTR_ADD3 = value;
            }
        }

        /// <summary>
        /// Maps to TR_STRENGTH. Null is stored as database null.
        /// </summary>
        public int? BatchSize
        {
            get
            {
                return mTR_STRENGTH;
            }
            set
            {
                mTR_STRENGTH = value;
            }
        }

        /// <summary>
        /// Maps to the TR_TYPE text column. The report filters compare it with values other than
        /// "All".
        /// </summary>
        public string TrainingType
        {
            get
            {
                return mTR_TYPE;
            }
            set
            {
                mTR_TYPE = value;
            }
        }

        public string Institute
        {
            get
            {
                return mTR_INSTITUTE;
            }
            set
            {
                mTR_INSTITUTE = value;
            }
        }

        public string Faculty
        {
            get
            {
                return mTR_FACULTY;
            }
            set
            {
                mTR_FACULTY = value;
            }
        }

        /// <summary>
        /// SaveTraining turns only an exact empty string into database null; any other value is
        /// sent as it is. CallFill_Training reads a null column back as an empty string.
        /// </summary>
        public string FacultyEmail
        {
            get;
            set;
        }

        /// <summary>
        /// Maps to TR_CONDUCTEDBY. GetTrainingConductedBy lists the distinct non-blank values of
        /// this column.
        /// </summary>
        public string ConductedBy
        {
            get
            {
                return mTR_CONDUCTEDBY;
            }
            set
            {
                mTR_CONDUCTEDBY = value;
            }
        }

        public string Timing
        {
            get
            {
                return mTR_TIMING;
            }
            set
            {
                mTR_TIMING = value;
            }
        }

        public double? Rate
        {
            get
            {
                return mTR_RATE;
            }
            set
            {
                mTR_RATE = value;
            }
        }

        public double? Cost
        {
            get
            {
                return mTR_COST;
            }
            set
            {
                mTR_COST = value;
            }
        }

        public string Remark
        {
            get
            {
                return mTR_REMARK;
            }
            set
            {
                mTR_REMARK = value;
            }
        }

        /// <summary>
        /// Maps to TR_STATUS when saving a training. UpdateStatus sends it as
        /// TRAININGTRANS.TT_STATUS instead.
        /// </summary>
        public string Status
        {
            get
            {
                return mTR_STATUS;
            }
            set
            {
                mTR_STATUS = value;
            }
        }
        
        /// <summary>
        /// Maps to TrainingHrs. Null is stored as database null.
        /// </summary>
        public double? TrainingHrs
        {
            get
            {
                return mTrainingHrs;
            }
            set
            {
                mTrainingHrs = value;
            }
        }

        public string TrainingTime
        {
            get
            {
                return mTrainingTime;
            }
            set
            {
                mTrainingTime = value;
            }
        }

        public string DressCode
        {
            get
            {
                return mDressCode;
            }
            set
            {
                mDressCode = value;
            }
        }

        public string AttachDoc
        {
            get
            {
                return mAttachDoc;
            }
            set
            {
                mAttachDoc = value;
            }
        }

        /// <summary>
        /// Maps to the DocUrl column.
        /// </summary>
        public string DocUrl
        {
            get
            {
                return mTR_DocUrl;
            }
            set
            {
                mTR_DocUrl = value;
            }
        }

        /// <summary>
        /// Function To Save Training.
        /// <para>NOte:</para>
        /// <para>Set Public variable value then call this function.</para>
        /// <para>If mTR_ID=0 It will Save record As New Record</para>
        /// <para>else It will do Update</para>
        /// </summary>
        /// <param name="mTR_ID">TR_ID</param>
        public bool SaveTraining(int mTR_ID)
        {
            // The argument mTR_ID hides the field of the same name. A value of 0 selects INSERT,
            // and the argument is then replaced with the id from GetMaxID; any other value selects
            // an UPDATE of that row. The TR_ID property is not changed, so after an insert the new
            // id is not available from this object.
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            try
            {
                // TR_ID is the last column of the INSERT and the last placeholder of the UPDATE.
                // Because of this, one parameter list, built below in one order, serves both
                // statements.
                if (mTR_ID == 0)
                {
                    // The column list names 45 columns, TR_ID last, and the VALUES part below has
                    // 45 placeholders. The ? marks are grouped differently per line than the
                    // columns, so only their total and order matter.
                    sb.Append(" INSERT INTO TRAININGMAST ");
                    sb.Append(" (TR_NAME,TR_ALIAS,TR_PROPDATE,TR_STARTDATE,TR_ENDDATE,");
                    sb.Append(" TR_REGDATE,TR_DAYS,TR_PLACE,TR_ADD1,TR_ADD2,TR_ADD3,TR_STRENGTH,");
                    sb.Append(" TR_TYPE,TR_INSTITUTE,TR_FACULTY,TR_CONDUCTEDBY,TR_TIMING,");
                    sb.Append(" TR_RATE,TR_COST,TR_REMARK,TR_STATUS,IsVisible,");
                    sb.Append(" TrainingHrs, TrainingTime, DressCode, AttachDoc, ");
                    sb.Append(" TopicId, TrainingCode, Qsheet_Id,DocUrl,TR_FacultyEmail, ");   
                    sb.Append(" TrainingType, TR_Mode, TR_Level, CreditMin, ConsentRemark, ");
                    sb.Append(" ConsentAgree, VideoUrl, SubTopicId, TrGroupId, TR_Desc, TR_PresentOrder, ");
                    sb.Append(" PreQsheet_Id, ");
                    sb.Append(" TrCategoryId, ");
                    sb.Append(" TR_ID) VALUES ");
                    sb.Append(" (?,?,?,?,?,");
                    sb.Append(" ?,?,?,?,?,?,?,");
                    sb.Append(" ?,?,?,?,?,");
                    sb.Append(" ?,?,?,?,");
                    sb.Append(" ?,?,?,?, ");
                    sb.Append(" ?,?,?,?,?,?,");
                    sb.Append(" ?,?,?,?,?,");
                    sb.Append(" ?,?,?,?,?,?,");
                    sb.Append(" ?,");//@PreQsheet_Id
                    sb.Append(" ?,");//@TrCategoryID
                    sb.Append(" ?) ");//TR_ID

                    // The value from GetMaxID becomes the new key and is bound to the final
                    // placeholder through @TR_ID.
                    mTR_ID = WebConnection.DbCommon.GetMaxID("TRAININGMAST", "TR_ID", mProvider);
                }
                else
                {
                    // 44 SET placeholders followed by the WHERE key, in the same column order as
                    // the INSERT.
                    sb.Append(" UPDATE TRAININGMAST SET ");
                    sb.Append(" TR_NAME = ?, TR_ALIAS = ? ,TR_PROPDATE = ? ,TR_STARTDATE = ? ,");
                    sb.Append(" TR_ENDDATE = ? ,TR_REGDATE = ? ,TR_DAYS = ? ,TR_PLACE = ? ,");
                    sb.Append(" TR_ADD1 = ? ,TR_ADD2 = ? ,TR_ADD3 = ? ,TR_STRENGTH = ? ,");
                    sb.Append(" TR_TYPE = ? ,TR_INSTITUTE = ? ,TR_FACULTY = ?,");
                    sb.Append(" TR_CONDUCTEDBY = ? ,TR_TIMING = ? ,TR_RATE = ? ,TR_COST = ? ,");
                    sb.Append(" TR_REMARK = ? ,TR_STATUS = ?, ");
                    sb.Append(" IsVisible = ? ,TrainingHrs = ?, TrainingTime = ?, ");
                    sb.Append(" DressCode = ?, AttachDoc = ?, TopicId = ?, ");
                    sb.Append(" TrainingCode = ? ,Qsheet_Id = ?, DocUrl= ? ");
                    sb.Append(" ,TR_FacultyEmail=? ");
                    sb.Append(" , TrainingType=?, TR_Mode=?, TR_Level=?, CreditMin=?, ConsentRemark=?, ");
                    sb.Append(" ConsentAgree=?, VideoUrl=?, SubTopicId=?, TrGroupId=?, TR_Desc=? , TR_PresentOrder=?  ");
                    sb.Append(" , PreQsheet_Id=? ");
                    sb.Append(" ,TrCategoryId=? ");
                    sb.Append(" WHERE TR_ID = ?");
                }
                // The command text is now fixed. The parameters that follow must match its
                // placeholders one by one.
                mCmd1.CommandText = sb.ToString();

                // Parameters are added by name but bound by position. Reordering any Add below
                // would write values into the wrong columns in both SQL forms.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TR_NAME", OleDbType.VarChar);
                mCmd1.Parameters.Add("@TR_ALIAS", OleDbType.VarChar);
                mCmd1.Parameters.Add("@TR_PROPDATE", OleDbType.Date);
                mCmd1.Parameters["@TR_PROPDATE"].IsNullable = true;
                mCmd1.Parameters.Add("@TR_STARTDATE", OleDbType.Date);
                mCmd1.Parameters.Add("@TR_ENDDATE", OleDbType.Date);
                mCmd1.Parameters.Add("@TR_REGDATE", OleDbType.Date);
                // Currency is used for TR_DAYS, TR_RATE, TR_COST and TrainingHrs, so fractional
                // amounts keep their decimals.
                mCmd1.Parameters.Add("@TR_DAYS", OleDbType.Currency);
                mCmd1.Parameters.Add("@TR_PLACE", OleDbType.VarChar);
                mCmd1.Parameters.Add("@TR_ADD1", OleDbType.VarChar);
                mCmd1.Parameters.Add("@TR_ADD2", OleDbType.VarChar);
                mCmd1.Parameters.Add("@TR_ADD3", OleDbType.VarChar);
                mCmd1.Parameters.Add("@TR_STRENGTH", OleDbType.Integer);
                mCmd1.Parameters.Add("@TR_TYPE", OleDbType.VarChar);
                mCmd1.Parameters.Add("@TR_INSTITUTE", OleDbType.VarChar);
                mCmd1.Parameters.Add("@TR_FACULTY", OleDbType.VarChar);
                mCmd1.Parameters.Add("@TR_CONDUCTEDBY", OleDbType.VarChar);
                mCmd1.Parameters.Add("@TR_TIMING", OleDbType.VarChar);
                mCmd1.Parameters.Add("@TR_RATE", OleDbType.Currency);
                mCmd1.Parameters.Add("@TR_COST", OleDbType.Currency);
                mCmd1.Parameters.Add("@TR_REMARK", OleDbType.VarChar);
                mCmd1.Parameters.Add("@TR_STATUS", OleDbType.VarChar);
                mCmd1.Parameters.Add("@IsVisible", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@TrainingHrs", OleDbType.Currency);
                mCmd1.Parameters.Add("@TrainingTime", OleDbType.VarChar);
                mCmd1.Parameters.Add("@DressCode", OleDbType.VarChar);
                mCmd1.Parameters.Add("@AttachDoc", OleDbType.VarChar);
                mCmd1.Parameters.Add("@TopicId", OleDbType.Integer);
                mCmd1.Parameters.Add("@TrainingCode", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Qsheet_Id", OleDbType.Integer);
                mCmd1.Parameters.Add("@DocUrl", OleDbType.VarChar);
                // FacultyEmail takes the 31st slot, matching TR_FacultyEmail in both statements.
                // Its value is set here because the branch decides between the text and database
                // null.
                if (FacultyEmail != "")
                {
                    mCmd1.Parameters.Add("@FacultyEmail", OleDbType.VarChar).Value = FacultyEmail;
                }
                else
                {
                    mCmd1.Parameters.Add("@FacultyEmail", OleDbType.VarChar).Value = System.DBNull.Value;
                }

                // TrainingType, TR_Mode, TR_Level and ConsentAgree go as TinyInt from the byte
                // properties.
                mCmd1.Parameters.Add("@TrainingType", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@TR_Mode", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@TR_Level", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@CreditMin", OleDbType.Double);
                mCmd1.Parameters.Add("@ConsentRemark", OleDbType.VarChar);
                mCmd1.Parameters.Add("@ConsentAgree", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@VideoUrl", OleDbType.VarChar);
                mCmd1.Parameters.Add("@SubTopicId", OleDbType.Integer);
                // Carries the TrGroupIds text, which can be a comma-separated list, so this
                // parameter is VarChar even though the property name suggests a single id.
                mCmd1.Parameters.Add("@TrGroupId", OleDbType.VarChar);
                mCmd1.Parameters.Add("@TR_Desc", OleDbType.VarChar);
                mCmd1.Parameters.Add("@TR_PresentOrder", OleDbType.Integer);
                mCmd1.Parameters.Add("@PreQsheet_Id", OleDbType.Integer);
                mCmd1.Parameters.Add("@TrCategoryId", OleDbType.Integer);
                // Last parameter, bound to the final placeholder: the new key for INSERT, or the
                // WHERE key for UPDATE.
                mCmd1.Parameters.Add("@TR_ID", OleDbType.Integer);

                //by default
                mCmd1.Parameters["@TR_REGDATE"].IsNullable = true;
                // Nullable columns get IsNullable so that DBNull values can be sent for them.
                mCmd1.Parameters["@TR_STRENGTH"].IsNullable = true;
                mCmd1.Parameters["@TR_RATE"].IsNullable = true;
                mCmd1.Parameters["@TR_COST"].IsNullable = true;
                mCmd1.Parameters["@Qsheet_Id"].IsNullable = true;
                mCmd1.Parameters["@TrainingHrs"].IsNullable = true;
                mCmd1.Parameters["@PreQsheet_Id"].IsNullable = true;
                mCmd1.Parameters["@TrCategoryId"].IsNullable = true;

                mCmd1.Parameters["@CreditMin"].IsNullable = true;
                mCmd1.Parameters["@ConsentRemark"].IsNullable = true;
                mCmd1.Parameters["@VideoUrl"].IsNullable = true;
                // END


                mCmd1.Parameters["@TR_NAME"].Value = mTR_NAME;
                mCmd1.Parameters["@TR_ALIAS"].Value = mTR_ALIAS;
                // DateTime.MinValue is the unset default. It is sent as database null, so an
                // untouched ProposalDate never reaches the table as year 1.
                if (mTR_PROPDATE != DateTime.MinValue && mTR_PROPDATE != null)
                {
                    mCmd1.Parameters["@TR_PROPDATE"].Value = mTR_PROPDATE;
                }
                else
                {
                    mCmd1.Parameters["@TR_PROPDATE"].Value = System.DBNull.Value;
                }
                // Start and end dates are sent as they are. If never set, they go as
                // DateTime.MinValue.
                mCmd1.Parameters["@TR_STARTDATE"].Value = mTR_STARTDATE;
                mCmd1.Parameters["@TR_ENDDATE"].Value = mTR_ENDDATE;
                // A null LastRegDate becomes database null. CallFill_Training does the reverse
                // when reading.
                if (mTR_REGDATE.HasValue)
                {
                    mCmd1.Parameters["@TR_REGDATE"].Value = mTR_REGDATE;
                }
                else
                {
                    mCmd1.Parameters["@TR_REGDATE"].Value = System.DBNull.Value;
                }
                mCmd1.Parameters["@TR_DAYS"].Value = mTR_DAYS;
                mCmd1.Parameters["@TR_PLACE"].Value = mTR_PLACE;
                mCmd1.Parameters["@TR_ADD1"].Value = mTR_ADD1;
                mCmd1.Parameters["@TR_ADD2"].Value = mTR_ADD2;
                mCmd1.Parameters["@TR_ADD3"].Value = mTR_ADD3;
                // A null BatchSize becomes database null. The default of 0 is written as 0.
                if (mTR_STRENGTH.HasValue)
                {
                    mCmd1.Parameters["@TR_STRENGTH"].Value = mTR_STRENGTH;
                }
                else
                {
                    mCmd1.Parameters["@TR_STRENGTH"].Value = System.DBNull.Value;
                }
                mCmd1.Parameters["@TR_TYPE"].Value = mTR_TYPE;
                mCmd1.Parameters["@TR_INSTITUTE"].Value = mTR_INSTITUTE;
                mCmd1.Parameters["@TR_FACULTY"].Value = mTR_FACULTY;
                mCmd1.Parameters["@TR_CONDUCTEDBY"].Value = mTR_CONDUCTEDBY;
                mCmd1.Parameters["@TR_TIMING"].Value = System.DBNull.Value;
                // Rate and Cost follow the same rule: HasValue decides between the number and
                // database null.
                if (mTR_RATE.HasValue)
                {
                    mCmd1.Parameters["@TR_RATE"].Value = mTR_RATE;
                }
                else
                {
                    mCmd1.Parameters["@TR_RATE"].Value = System.DBNull.Value;
                }
                if (mTR_COST.HasValue)
                {
                    mCmd1.Parameters["@TR_COST"].Value = mTR_COST;
                }
                else
                {
                    mCmd1.Parameters["@TR_COST"].Value = System.DBNull.Value;
                }
                mCmd1.Parameters["@TR_REMARK"].Value = mTR_REMARK;
                mCmd1.Parameters["@TR_STATUS"].Value = mTR_STATUS;
                mCmd1.Parameters["@IsVisible"].Value = mIsVisible;
                if (mTrainingHrs.HasValue)
                {
                    mCmd1.Parameters["@TrainingHrs"].Value = mTrainingHrs;
                }
                else
                {
                    mCmd1.Parameters["@TrainingHrs"].Value = System.DBNull.Value;
                }
                mCmd1.Parameters["@TrainingTime"].Value = mTrainingTime;
                mCmd1.Parameters["@DressCode"].Value = mDressCode;
                mCmd1.Parameters["@AttachDoc"].Value = mAttachDoc;
                // Sent even when 0, because TopicId is a plain int.
                mCmd1.Parameters["@TopicId"].Value = mTopicId;
                mCmd1.Parameters["@TrainingCode"].Value = mTrainingCode;
                // Qsheet_Id is null only when set to null explicitly; the field starts at 0.
                if (mQsheet_Id.HasValue)
                {
                    mCmd1.Parameters["@Qsheet_Id"].Value = mQsheet_Id;
                }
                else
                {
                    mCmd1.Parameters["@Qsheet_Id"].Value = System.DBNull.Value;
                }
                mCmd1.Parameters["@DocUrl"].Value = mTR_DocUrl;
                mCmd1.Parameters["@TrainingType"].Value = Training_Type;
                mCmd1.Parameters["@TR_Mode"].Value = TR_Mode;
                mCmd1.Parameters["@TR_Level"].Value = TR_Level;
                // Zero or negative credit minutes are stored as database null instead of 0.
                if (CreditMin > 0)
                {
                    mCmd1.Parameters["@CreditMin"].Value = CreditMin;
                }
                else
                {
                    mCmd1.Parameters["@CreditMin"].Value = System.DBNull.Value;
                }
                // Appending "" turns a null property into "", so null and empty both become
                // database null. Any other text is stored as it is.
                mCmd1.Parameters["@ConsentRemark"].Value = Convert.ToString(ConsentRemark + "") != "" ? ConsentRemark : (object)System.DBNull.Value;
                mCmd1.Parameters["@ConsentAgree"].Value = ConsentAgree;
                mCmd1.Parameters["@VideoUrl"].Value = Convert.ToString(VideoUrl + "") != "" ? VideoUrl : (object)System.DBNull.Value;
                mCmd1.Parameters["@SubTopicId"].Value = SubTopicId;
                // Written from TrGroupIds, not from the int TrGroupId property.
                mCmd1.Parameters["@TrGroupId"].Value = TrGroupIds;
                mCmd1.Parameters["@TR_Desc"].Value = Convert.ToString(Tr_Descp + "") != "" ? Tr_Descp : (object)DBNull.Value;
                // For a null TR_PresentOrder, the lifted comparison null > 0 is false, so null, 0
                // and negative values all go as database null.
                mCmd1.Parameters["@TR_PresentOrder"].Value = TR_PresentOrder > 0 ? TR_PresentOrder : (object)DBNull.Value;
                if (PreQsheet_Id != null)
                {
                    // A present PreQsheet_Id is written even when 0. Only null becomes database
                    // null.
                    mCmd1.Parameters["@PreQsheet_Id"].Value = PreQsheet_Id;
                }
                else
                {
                    mCmd1.Parameters["@PreQsheet_Id"].Value = System.DBNull.Value;
                }
                // Same lifted-comparison rule as TR_PresentOrder: null or non-positive category
                // ids are stored as null.
                mCmd1.Parameters["@TrCategoryID"].Value = TrCategoryID > 0 ? TrCategoryID : (object)DBNull.Value;
                mCmd1.Parameters["@TR_ID"].Value = mTR_ID;

                // IDatabase receives the text and the parameter collection, not the command
                // object, so only those two parts of mCmd1 take effect.
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                // Reached whenever no exception was thrown. The affected-row count is not checked,
                // so an UPDATE whose TR_ID matches no row also returns true.
                return true;
            }
            catch (Exception ex)
            {
                // Callers see only false; the cause is stored in the global exception slot.
                GlobalFunctions.gException = ex;

                return false;

            }
            finally
            {

            }
        }

        #endregion

        #region Function To get Training Properties

        /// <summary> 
        /// Function To get Training Details in Public Properties.
        /// <para>
        /// Training Properties are readonly.
        /// </para> 
        /// </summary>
        /// <param name="mTR_ID">Training Id.</param>
        public void CallFill_Training(int mTR_ID)
        {
            // Fills the fields from one TRAININGMAST row. If no row matches or reading fails
            // partway, fields that were not reached keep their earlier values.
            DbDataReader dr = null;
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            try
            {
                #region Select Statement

                // Selects every column the fields need, plus both question-sheet titles through
                // two aliases of questionsheet.
                sb.Append(" SELECT TR_NAME,TR_ALIAS,TR_PROPDATE,TR_STARTDATE,TR_ENDDATE,");
                sb.Append(" TR_REGDATE,TR_DAYS,TR_PLACE,TR_ADD1,TR_ADD2,TR_ADD3,TR_STRENGTH,");
                sb.Append(" TR_TYPE,TR_INSTITUTE,TR_FACULTY,TR_CONDUCTEDBY,TR_TIMING,");
                sb.Append(" TR_RATE,TR_COST,TR_REMARK,TR_STATUS,TR_ID, ");
                sb.Append(" IsVisible,TopicId,TrainingCode,TRAININGMAST.Qsheet_Id, questionsheet.QTitle, ");
                sb.Append("   TrainingHrs, TrainingTime, DressCode, AttachDoc, DocUrl ");
                sb.Append(" ,TR_FacultyEmail, TRAININGMAST.TopicID ");
                sb.Append(" ,TrainingType, TR_Mode, TR_Level, CreditMin, ConsentRemark, ConsentAgree, VideoUrl, SubTopicId, TrGroupId , ");
                sb.Append(" TR_Desc, TR_PresentOrder ");
                sb.Append(" ,TRAININGMAST.preQsheet_id,prequestionsheet.QTitle as PreQTitle,IsLocked   ");
                sb.Append(" ,TrCategoryId ");
                sb.Append(" FROM TRAININGMAST left join questionsheet ");
                sb.Append(" on TRAININGMAST.Qsheet_Id = questionsheet.Qsheet_Id ");
                // The LEFT JOIN to TRAININGTRANS can return one row per invited employee. Only the
                // first row is read below, and the values read come from the training, not from
                // the join rows.
                sb.Append(" LEFT JOIN TRAININGTRANS ON TRAININGTRANS.TT_TR_ID=TRAININGMAST.TR_ID ");
                // Second alias of questionsheet, so the pre-question sheet title can come back as
                // PreQTitle next to the main sheet's QTitle.
                sb.Append(" left join questionsheet as prequestionsheet    on TRAININGMAST.preQsheet_id = prequestionsheet.Qsheet_Id ");
                sb.Append(" WHERE TR_ID = ? ");
                #endregion

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TR_ID", OleDbType.Integer);
                // The method argument, not the TR_ID property, picks the row. The TR_ID property
                // is not set from the result.
                mCmd1.Parameters["@TR_ID"].Value = mTR_ID;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                // With no match, nothing is assigned, so the properties still hold whatever they
                // had before the call.
                if (dr.HasRows)
                {
                    dr.Read();
                    mTR_NAME = Convert.ToString(dr["TR_NAME"] + "");
                    mTR_ALIAS = Convert.ToString(dr["TR_ALIAS"] + "");
                    // A null TR_PROPDATE leaves the field unchanged instead of resetting it to
                    // MinValue. On a reused instance the old date stays.
                    if (dr["TR_PROPDATE"] != System.DBNull.Value)
                    {
                        mTR_PROPDATE = Convert.ToDateTime(dr["TR_PROPDATE"]);
                    }
                    // Start and end dates are converted without a null check. A null value throws,
                    // the catch records it, and later fields are not loaded.
                    mTR_STARTDATE = Convert.ToDateTime(dr["TR_STARTDATE"]);
                    mTR_ENDDATE = Convert.ToDateTime(dr["TR_ENDDATE"]);
                    if (dr["TR_REGDATE"] != System.DBNull.Value)
                    {
                        mTR_REGDATE = Convert.ToDateTime(dr["TR_REGDATE"]);
                    }
                    else
                    {
                        mTR_REGDATE = null;
                    }
                    // Val reads the leading number of the text, so "2.5" gives 2.5 and a null
                    // column, read as "", gives 0.
                    mTR_DAYS = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["TR_DAYS"] + ""));
                    mTR_PLACE = Convert.ToString(dr["TR_PLACE"] + "");
                    mTR_ADD1 = Convert.ToString(dr["TR_ADD1"] + "");
                    mTR_ADD2 = Convert.ToString(dr["TR_ADD2"] + "");
                    mTR_ADD3 = Convert.ToString(dr["TR_ADD3"] + "");
                    if (dr["TR_STRENGTH"] != System.DBNull.Value)
                    {
                        mTR_STRENGTH = Convert.ToInt32(dr["TR_STRENGTH"]);
                    }
                    else
                    {
                        mTR_STRENGTH = null;
                    }
                    mTR_TYPE = Convert.ToString(dr["TR_TYPE"] + "");
                    mTR_INSTITUTE = Convert.ToString(dr["TR_INSTITUTE"] + "");
                    mTR_FACULTY = Convert.ToString(dr["TR_FACULTY"] + "");
                    mTR_CONDUCTEDBY = Convert.ToString(dr["TR_CONDUCTEDBY"] + "");
                    mTR_TIMING = Convert.ToString(dr["TR_TIMING"] + "");
                    if (dr["TR_RATE"] != System.DBNull.Value)
                    {
                        mTR_RATE = Convert.ToDouble(dr["TR_RATE"]);
                    }
                    else
                    {
                        mTR_RATE = null;
                    }
                    if (dr["TR_COST"] != System.DBNull.Value)
                    {
                        mTR_COST = Convert.ToDouble(dr["TR_COST"]);
                    }
                    else
                    {
                        mTR_COST = null;
                    }
                    mTR_REMARK = Convert.ToString(dr["TR_REMARK"] + "");
                    mTR_STATUS = Convert.ToString(dr["TR_STATUS"] + "");
                    // Convert.ToByte on "" throws, so a null IsVisible stops the load at this
                    // point and the remaining fields keep their old values.
                    mIsVisible = Convert.ToByte(dr["IsVisible"] + "");
                    // Loaded once here with Convert and again below through Val from the same
                    // column, which the query selects twice. The Val result is the final value.
                    mTopicId = Convert.ToInt32(dr["TopicId"] + "");
                    mTrainingCode = Convert.ToString(dr["TrainingCode"] + "");
                    // QTitle is set only when a sheet id exists. Without one, QTitle keeps any
                    // title from an earlier load.
                    if (dr["Qsheet_Id"] != System.DBNull.Value)
                    {
                        mQsheet_Id = Convert.ToInt32(dr["Qsheet_Id"]);
                        QTitle = Convert.ToString(dr["QTitle"] + "");
                    }
                    else
                    {
                        mQsheet_Id = null;
                    }
                    if (dr["TrainingHrs"] != System.DBNull.Value)
                    {
                        mTrainingHrs = Convert.ToDouble(dr["TrainingHrs"]);
                    }
                    else
                    {
                        mTrainingHrs = null;
                    }
                    mTrainingTime = Convert.ToString(dr["TrainingTime"] + "");
                    mDressCode = Convert.ToString(dr["DressCode"] + "");
                    mAttachDoc = Convert.ToString(dr["AttachDoc"] + "");
                    // A null email becomes "". Saving it back then stores database null, because
                    // SaveTraining checks for "".
                    FacultyEmail = Convert.ToString(dr["TR_FacultyEmail"] + "");
                    mTR_DocUrl = Convert.ToString(dr["DocUrl"] + "");
                    // Val turns a null or non-numeric TopicID into 0 instead of throwing.
                    mTopicId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["TopicID"] + ""));

                    // Val followed by Convert.ToByte: "2" gives 2, and null gives 0.
                    Training_Type = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(dr["TrainingType"] + ""));
                    TR_Mode = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(dr["TR_Mode"] + ""));
                    TR_Level = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(dr["TR_Level"] + ""));
                    CreditMin = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["CreditMin"] + ""));
                    ConsentRemark = Convert.ToString(dr["ConsentRemark"] + "");
                    ConsentAgree = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(dr["ConsentAgree"] + ""));
                    VideoUrl = Convert.ToString(dr["VideoUrl"] + "");
                    SubTopicId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["SubTopicId"] + ""));
                    TrGroupIds = Convert.ToString(dr["TrGroupId"] + "");
                    Tr_Descp = Convert.ToString(dr["TR_Desc"] + "");
                    // Only this field and PreQsheet_Id keep database null as null. The other
                    // numeric columns read through Val become 0.
                    if (dr["TR_PresentOrder"] != System.DBNull.Value)
                    {
                        TR_PresentOrder = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["TR_PresentOrder"] + ""));
                    }
                    else
                    {
                        TR_PresentOrder = null;
                    }
                    if (dr["PreQsheet_Id"] != DBNull.Value)
                    {
                        PreQsheet_Id = Convert.ToInt32(dr["PreQsheet_Id"]);
                        PreQTitle = Convert.ToString(dr["PreQTitle"] + "");
                    }
                    else
                    {
                        PreQsheet_Id = null;
                    }
                    // A null IsLocked becomes 0 through Val.
                    IsLocked = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(dr["IsLocked"] + ""));
                    // A null category becomes 0, not null.
                    TrCategoryID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["TrCategoryId"] + ""));
                }
                // Closes the reader on the normal path; the finally block covers early exits.
                dr.Close();
            }
            catch (Exception ex)
            {
                // Errors are stored globally. The method has no return value, so callers must
                // check that slot to detect a failed load.
                GlobalFunctions.gException = ex;
            }
            finally
            {
                // Closes the reader if an exception left it open.
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }

        #endregion

        #region Function To get Training List For Administrator

        /// <summary>
        /// Function To get Training List For Administrator
        /// </summary>
        /// <param name="mSqlDataSource">mSqlDataSource</param>
        /// <param name="mReportType">Filter criteria</param>
        /// <param name="strTr_MODE">Training Mode : All,1,2</param>
        /// <param name="strFilter">Filter Condition for Strength</param>
        public void AdminTrainingList(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource, string mReportType, string strTr_MODE = "", string strFilter = "")
        {
            // Lower bound for TR_STARTDATE taken from the web setup's "TrainingWebDataFilter" /
            // "TrainingDtFilter" entry. An empty value disables the date filter.
            string strDate = "";
            PayslipUserSetUp objWUSetUp = new PayslipUserSetUp();
            strDate = objWUSetUp.getWebDataFilter("TrainingWebDataFilter", "TrainingDtFilter");
            sb = new StringBuilder();
            try
            {
                sb.Remove(0, sb.Length);
                sb.Append(" Select TR_NAME, TrainingCode, TR_ALIAS,TR_DAYS,TR_STARTDATE,");
                sb.Append(" TR_ENDDATE,TR_STATUS,TR_ID,QSHEET_ID, TopicName ");
                sb.Append(" ,TRAININGMAST.TrGroupId ");
                sb.Append(" ,TRAININGMAST.IsLocked ");
                sb.Append(" ,TRAININGCATEGORYMAST.TrCategoryName ");
                // The INNER JOIN drops trainings whose TopicId has no TRAININGTOPICS row. The LEFT
                // JOIN keeps trainings with no category, giving a null category name.
                sb.Append(" FROM TRAININGMAST INNER JOIN TRAININGTOPICS ");
                sb.Append(" ON TRAININGMAST.TopicId=TRAININGTOPICS.TopicId ");
                sb.Append(" Left JOIN TRAININGCATEGORYMAST ");
                sb.Append(" ON TRAININGMAST.TrCategoryId=TRAININGCATEGORYMAST.TrCategoryId ");

                // "1=1" lets every optional filter below start with AND whether or not an earlier
                // one was added.
                sb.Append(" Where 1=1  ");

                // Select parameters are rebuilt on each call, in the same order as the ? marks
                // appended below.
                mSqlDataSource.SelectParameters.Clear();
                // Only the first character of the report type is compared. For example, "Pending"
                // filters on TR_STATUS = 'P'. An empty string would throw in Substring, and the
                // catch would record it.
                if (mReportType != "All")
                {
                    sb.Append(" AND  TR_STATUS=? ");
                    Parameter param = new Parameter("@Status", TypeCode.String, mReportType.Substring(0, 1));
                    mSqlDataSource.SelectParameters.Add(param);
                }

                if (strDate != "")
                {
                    sb.Append(" And TR_STARTDATE >= ? ");
                    // The date text is passed as it is with DbType.Date; the data source converts
                    // it when the select runs.
                    mSqlDataSource.SelectParameters.Add("@FilterFromDate", System.Data.DbType.Date, strDate);
                }

                if (strTr_MODE != "")
                {
                    sb.Append(" AND TR_Mode = ? ");
                    // Mode text is bound as Int32. An empty string skips this filter, so all modes
                    // are listed.
                    mSqlDataSource.SelectParameters.Add("@TR_Mode", System.Data.DbType.Int32, strTr_MODE);
                }

                // Appended exactly as given, between the filters and ORDER BY. It must begin with
                // a space and AND (or be empty) to keep the SQL valid.
                sb.Append(strFilter);

                // Newest start date first.
                sb.Append(" Order by TR_STARTDATE desc");

                mSqlDataSource.SelectCommand = sb.ToString();
                // The SqlDataSource uses objDB's provider name and the constructor's provider
                // string. GetSqlDataSource then finishes the binding.
                mSqlDataSource.ProviderName = objDB.ProviderName;
                mSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource);
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
            }
            finally
            {
            }
        }

        #endregion

        #region Function To get Training Calender Details

        /// <summary>
        /// Lists trainings reachable through an employee's training group. TrainingGroupListView
        /// links trainings to group ids, and EmpUserLogin links logins to a group. The inner joins
        /// drop trainings without a topic, sub topic or matching group.
        /// </summary>
        public void TrainingCalendar(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource, string mReportType, string pCalfrom, int pEmpCode)
        {
            string strDate = "";
            PayslipUserSetUp objWUSetUp = new PayslipUserSetUp();
            strDate = objWUSetUp.getWebDataFilter("TrainingWebDataFilter", "TrainingDtFilter");
            sb = new StringBuilder();
            try
            {
                sb.Remove(0, sb.Length);
                sb.Append(" Select TRAININGMAST.TR_ID, TopicName, SubTopicName, TR_NAME, TR_ALIAS, TR_DAYS, ");
                sb.Append(" TR_STARTDATE, TR_ENDDATE,TR_STATUS,TR_PLACE,TR_ADD1, ");
                sb.Append(" TR_ADD2, TR_ADD3, TR_FACULTY, TR_REGDATE, ");
                sb.Append(" TRAININGCODE, TRAININGHRS, TR_CONDUCTEDBY, ");
                sb.Append(" TR_Level, CreditMin, TR_PresentOrder ");
                sb.Append(" ,islocked ");
                sb.Append(" from TrainingGroupListView inner join TrainingGroupMast ");
                sb.Append(" on TrainingGroupListView.TrGroupIds=TrainingGroupMast.TrGroupId inner join TRAININGMAST ");
                sb.Append(" on TRAININGMAST.TR_ID=TrainingGroupListView.TR_ID inner join EmpUserLogin ");
                sb.Append(" on TrainingGroupMast.TrGroupId=EmpUserLogin.TrGroupId inner join TrainingTopics ");
                sb.Append(" on TRAININGMAST.TopicId=TrainingTopics.TopicId inner join TrainingSubTopic ");
                sb.Append(" on TRAININGMAST.SubTopicId=TrainingSubTopic.SubTopicId ");

                sb.Append(" Where 1=1 ");

                // pCalfrom is compared in upper case, so "ts" and "TS" behave the same. Only the
                // "TS" view requires IsVisible = 1.
                if (pCalfrom.ToUpper() == "TS")
                {
                    sb.Append(" And IsVisible=1 ");
                }
                // The employee code is an int and is appended as a literal, not as a parameter.
                // With 0 or less, all logins in matching groups join in, so one training can
                // appear once per login.
                if (pEmpCode > 0)
                {
                    sb.Append(" And EmpUserLogin.emp_code =");
                    sb.Append(pEmpCode);
                }


                // "TS" limits to TR_Mode 2 with TrainingType 2, "WS" to mode 2 with type 1, and
                // "OI" to mode 1 with type 1. Any other value adds no mode or type filter.
                if (pCalfrom.ToUpper() == "TS")
                {
                    sb.Append(" and TrainingMast.TR_Mode=2 and TrainingMast.TrainingType=2 ");
                }
                else if (pCalfrom.ToUpper() == "WS")
                {
                    sb.Append(" and TrainingMast.TR_Mode=2 and TrainingMast.TrainingType=1 ");
                }
                else if (pCalfrom.ToUpper() == "OI")
                {
                    sb.Append(" and TrainingMast.TR_Mode=1 ");
                    sb.Append(" and TrainingMast.TrainingType =1 ");
                }

                // Cleared here because the only possible select parameter is the date below; the
                // employee code was written into the text.
                mSqlDataSource.SelectParameters.Clear();
                if (pCalfrom.ToUpper() == "TS")
                {
                    // The "TS" view also keeps only trainings whose TR_STATUS is 'O'.
                    sb.Append(" AND  TR_STATUS='O' ");
                }

                if (strDate != "")
                {
                    sb.Append(" And TR_STARTDATE >= ? ");
                    mSqlDataSource.SelectParameters.Add("@FilterFromDate", System.Data.DbType.Date, strDate);
                }
                // Newest start date first, then higher presentation order first within the same
                // date.
                sb.Append(" Order by TR_STARTDATE desc,TR_PresentOrder desc ");

                mSqlDataSource.SelectCommand = sb.ToString();
                mSqlDataSource.ProviderName = objDB.ProviderName;
                mSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource);
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
            }
            finally
            {
            }
        }

        #endregion

        #region Function To get Training List For Employee

        /// <summary>
        /// Function To get Training List For Employee
        /// </summary>
        public void EmpTrainingList(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource, string mReportType,
                        string mAttenType, string mTrainingTopic, string mStartDate, string mEndDate,
                        ref int mRecCount, string mEmpCode, bool CheckOffline = false)
        {
            // Builds one SQL text that is used twice: once through mCmd1 and ExecDataSet to fill
            // mRecCount, and once as the SqlDataSource select. Each optional filter therefore
            // appends one ? and adds a matching parameter to both collections in the same
            // position.
            string strDate = "";
            PayslipUserSetUp objWUSetUp = new PayslipUserSetUp();
            strDate = objWUSetUp.getWebDataFilter("TrainingWebDataFilter", "TrainingDtFilter");
            sb = new StringBuilder();
            OleDbDataAdapter da = null;
            // Attendance filter value: "1" when mAttenType is "Yes", and "0" for any other value
            // except "All".
            string mAttened = "";
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            DataSet ds = new DataSet();
            try
            {
                sb.Remove(0, sb.Length);
                sb.Append(" Select TrainingCode, TR_NAME, TopicName, TR_DAYS, TrainingHrs, TR_STARTDATE,");
                sb.Append(" TR_ENDDATE,TR_REGDATE,TR_STATUS,TR_CONDUCTEDBY,");
                sb.Append(" TT_ATTENDED,TR_ID, TT_INVDATE, TT_WILLING,TT_WILLING_EMP,TT_CommitDt ");
                sb.Append(" , ExamDt, TotalScore, ExamPer, ExamGrade, ExamRemark,TT_Certificate ");
                sb.Append(" ,islocked ");
                sb.Append(" from TRAININGMAST,TRAININGTRANS ");
                sb.Append(" , TrainingTopics ");
                sb.Append(" WHERE TRAININGMAST.TR_ID=TRAININGTRANS.TT_TR_ID ");
                sb.Append(" AND TRAININGMAST.TopicId=TrainingTopics.TopicId ");
                // When CheckOffline is true, only trainings with TR_Mode 2 are listed.
                if (CheckOffline)
                {
                    sb.Append(" AND TRAININGMAST.TR_Mode = 2 ");
                }
                // Employee code is always the first placeholder. The later filters follow it in
                // the order they are appended.
                sb.Append(" AND TRAININGTRANS.EMP_CODE = ?  ");

                // The code arrives as text and is typed Int32 for the data source; the command
                // copy below is typed Integer.
                Parameter param = new Parameter("@EmpCode", TypeCode.Int32, mEmpCode);
                mSqlDataSource.SelectParameters.Clear();
                mSqlDataSource.SelectParameters.Add(param);

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@EmpCode", OleDbType.Integer);
                mCmd1.Parameters["@EmpCode"].Value = mEmpCode;

                // Like the admin list, only the first character of the report type is used as the
                // status.
                if (mReportType != "All")
                {
                    sb.Append(" AND  TR_STATUS = ? ");

                    Parameter param1 = new Parameter("@Status", TypeCode.String, mReportType.Substring(0, 1));
                    mSqlDataSource.SelectParameters.Add(param1);
                    mCmd1.Parameters.Add("@TR_STATUS", OleDbType.VarChar);
                    mCmd1.Parameters["@TR_STATUS"].Value = mReportType.Substring(0, 1);
                }
                if (mAttenType != "All")
                {
                    sb.Append(" AND TT_ATTENDED = ? ");
                    // Any mAttenType other than "All" and "Yes" becomes "0". For example, "No"
                    // lists trainings not attended.
                    if (mAttenType == "Yes")
                    {
                        mAttened = "1";
                    }
                    else
                    {
                        mAttened = "0";
                    }

                    Parameter param2 = new Parameter("@AttenType", TypeCode.String, mAttened);
                    mSqlDataSource.SelectParameters.Add(param2);
                    // SmallInt parameter given the text "1" or "0"; the provider converts it when
                    // the command runs.
                    mCmd1.Parameters.Add("@TT_ATTENDED", OleDbType.SmallInt);
                    mCmd1.Parameters["@TT_ATTENDED"].Value = mAttened;
                }
                // Convert.ToDateTime throws for an unparsable setup date. The catch then leaves
                // both the count and the binding undone.
                if (strDate != "")
                {
                    sb.Append(" And TR_STARTDATE >= ? ");
                    mSqlDataSource.SelectParameters.Add("@FilterFromDate", System.Data.DbType.Date, strDate);
                    mCmd1.Parameters.Add("@TR_STARTDATE", OleDbType.DBDate);
                    mCmd1.Parameters["@TR_STARTDATE"].Value = Convert.ToDateTime(strDate);
                }
                // Matches on topic name, not topic id.
                if (mTrainingTopic != "All")
                {
                    sb.Append(" And TopicName = ? ");
                    mSqlDataSource.SelectParameters.Add("@TopicName", System.Data.DbType.String, mTrainingTopic);
                    mCmd1.Parameters.Add("@TopicName", OleDbType.VarChar);
                    mCmd1.Parameters["@TopicName"].Value = mTrainingTopic;
                }
                // The range applies only when both ends are given. A single date is ignored.
                if (mStartDate != "" && mEndDate != "")
                {
                    sb.Append(" And ( TR_STARTDATE >= ? and TR_STARTDATE <= ?) ");
                    mSqlDataSource.SelectParameters.Add("@StartDate", System.Data.DbType.Date, mStartDate);
                    mSqlDataSource.SelectParameters.Add("@EndDate", System.Data.DbType.Date, mEndDate);

                    mCmd1.Parameters.Add("@StartDate", OleDbType.DBDate);
                    mCmd1.Parameters["@StartDate"].Value = Convert.ToDateTime(mStartDate);
                    mCmd1.Parameters.Add("@EndDate", OleDbType.DBDate);
                    mCmd1.Parameters["@EndDate"].Value = Convert.ToDateTime(mEndDate);
                }
                // No leading space is needed here because every fragment appended above ends with
                // a space.
                sb.Append("Order by TR_STARTDATE desc");

                mCmd1.CommandText = sb.ToString();
                // This run only counts rows for mRecCount. The grid itself gets its rows from the
                // data source bound below.
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                // If the DataSet is null, mRecCount keeps the value the caller passed in.
                if (ds != null)
                {
                    mRecCount = ds.Tables[0].Rows.Count;
                }

                // The same text, with parameters in the same order, now drives the data-bound
                // control.
                mSqlDataSource.SelectCommand = sb.ToString();
                mSqlDataSource.ProviderName = objDB.ProviderName;
                mSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource);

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
        /// Function To get Training List For Employee
        /// </summary>
        /// <param name="mEmpCode">EmpCode whoes Training are to be filled.</param>
        /// <returns></returns>
        public DataSet EmpTrainingList(int mEmpCode)
        {
            // Returns every training row for one employee, newest first. Unlike the overloads that
            // bind a data source, this one has no filters and returns null on error.
            sb = new StringBuilder();
            OleDbDataAdapter da = null;
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            DataSet ds = new DataSet();
            try
            {
                sb.Remove(0, sb.Length);
                sb.Append(" Select TR_NAME,TR_DAYS,TR_STARTDATE,");
                sb.Append(" TR_ENDDATE,TR_REGDATE,TR_STATUS,TR_CONDUCTEDBY,");
                sb.Append(" TT_ATTENDED,TR_ID, TT_INVDATE, TT_WILLING_EMP ");
                sb.Append(" from TRAININGMAST,TRAININGTRANS ");
                sb.Append(" WHERE TRAININGMAST.TR_ID=TRAININGTRANS.TT_TR_ID ");
                // The single placeholder is bound to the employee code added below.
                sb.Append(" AND TRAININGTRANS.EMP_CODE = ?  ");

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@EmpCode", OleDbType.Integer);
                mCmd1.Parameters["@EmpCode"].Value = mEmpCode;

                // No leading space is needed because the preceding fragment ends with a space.
                sb.Append("Order by TR_STARTDATE desc");

                mCmd1.CommandText = sb.ToString();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return ds;
            }
            catch (Exception ex)
            {
                // Errors are not recorded here; callers only see null.
                ds = null;
                return null;
            }
        }

        #endregion

        #region Function To Delete Training

        /// <summary>
        /// Function To Delete Training
        /// </summary>
        /// <param name="mTR_ID">TR_ID to Delete record.</param>
        /// <param name="mErrMsg">Returns errormsg.</param>
        /// <returns></returns>
        public bool DeleteTraining(int mTR_ID,ref string mErrMsg)
        {
            // Deletes only the TrainingMast row; related rows in other tables are not removed
            // here. The inner try separates a database rejection from other failures.
            try
            {
                sb = new StringBuilder();
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);

                sb.Append(" Delete from TrainingMast Where TR_ID=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TR_ID", OleDbType.Integer);
                mCmd1.Parameters["@TR_ID"].Value = mTR_ID;
                try
                {
                    // An OleDbException from the delete is handled by the inner catch and never
                    // reaches the outer one.
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                catch (OleDbException ex)
                {
                    // mErrMsg is set only for this one error code. Other OleDb errors return false
                    // and leave mErrMsg as the caller passed it.
                    if (ex.ErrorCode == -2147467259)
                    {
                        mErrMsg = "Can not delete record, As you have already sent invitation for training.";
                    }

                    // Returned for every OleDb failure, whether or not mErrMsg was set.
                    return false;
                }
                return true;

            }
            catch (Exception ex)
            {
                // Only non-OleDb failures, such as one from GetCommand, reach this catch and are
                // stored globally.
                GlobalFunctions.gException = ex;
                return false;
            }
            finally
            {
            }
        }
        #endregion
        
        #region Function To Update IsLocked

        /// <summary>
        /// Sets IsLocked to the same value for each training whose id is in the first column of dt.
        /// All updates run in one transaction, so they are applied together or not at all.
        /// </summary>
        public bool UpdateIslocked(DataTable dt, string strIsLocked)
        {

            try
            {
                // BeginTrans follows on the shared objDB, and each update below goes through
                // ExecTrans so it joins that transaction.
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);

                //open a transaction
                objDB.BeginTrans();

                // With an empty table, the loop does nothing, the empty transaction is committed,
                // and the method returns true.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The first column is converted through its text, so a non-numeric or null
                    // cell throws and the whole batch is rolled back.
                    int mTR_ID = Convert.ToInt32(dt.Rows[i][0].ToString());

                    sb = new StringBuilder();
                    // Update
                    sb.Append(" UPDATE Trainingmast ");
                    sb.Append(" SET IsLocked=? ");
                    sb.Append(" where  TR_ID=?");

                    mCmd1.Parameters.Clear();
                    // Appending "" turns a null flag into "", so null is sent as an empty string,
                    // not as database null.
                    mCmd1.Parameters.Add("@IsLocked", OleDbType.VarChar).Value = strIsLocked + "";
                    mCmd1.Parameters.Add("@TR_ID", OleDbType.Integer);
                    mCmd1.Parameters["@TR_ID"].Value = mTR_ID;

                    mCmd1.CommandText = sb.ToString();

                    // Runs inside the transaction opened above; a failure here jumps to the
                    // rollback.
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }

                //commit the open transaction
                objDB.CommitTrans(true);
                // Reached only after every row was updated and the commit call returned.
                return true;
            }
            catch (Exception ex)
            {
                //rollback the open transaction
                objDB.RollbackTrans(true);
                // The rollback undoes all rows. The exception itself is not stored anywhere.
                return false;
            }
        }

        #endregion

        #region Function To get Invitation List for Training Id. (Static)

        /// <summary>
        /// Function To get Invitation List for Training Id. (Static)
        /// </summary>
        /// <param name="Colpos">No. of Columns in Velocity Binding DataTable</param>
        /// <param name="mSqlDataSource">mSqlDataSource to fill recordset.</param>
        /// <param name="TrainingID">Training ID for Invitation List</param>
        /// <param name="mfilter">Condition to get records.</param>
        /// <param name="mProvider">mProvider for database connection.</param>
        /// <param name="RecordCount">Record Count.</param>
        public static void InvitedEmp(ref int Colpos, ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource, int TrainingID, string mfilter, string mProvider,
                                      ref int RecordCount)
        {
            // Static, so it builds its own objDB and command from mProvider and touches no
            // instance state.
            StringBuilder sb = new StringBuilder();
            // Always reset to 1 for the caller's grid layout, whether or not the query succeeds.
            Colpos = 1;
            IDatabase objDB = null;
            objDB = SpineDatabaseFactory.CreateFactory(mProvider);
            OleDbCommand mCmd1 = null;
            OleDbConnection mCon = null;
            try
            {
                // Only employees whose checker flag is 'Y' are listed. Column aliases give the
                // grid readable headers.
                sb.Append(" SELECT empinfo.emp_name as Employee_Name,empinfo.emp_code as Id,");
                sb.Append(" empinfo.emp_t_code as Code,empinfo.br_code as Branch,empinfo.dept as Department,");
                sb.Append(" empinfo.gr_code as Grade,TrainingTrans.TT_InvDate as InvitedOn,TT_willing as Intrested ");
                sb.Append(" ,TT_willing_emp as ReqByEmp, TT_VIEWDATE, TT_ID from empinfo,TrainingTrans ");
                sb.Append(" WHERE empinfo.emp_code=TrainingTrans.emp_code AND empinfo.checker='Y' and TT_TR_ID=? ");
                // Maps a filter keyword to a TT_willing condition: "No" is 0, "Yes" is 1, "Not
                // Decided" is 2, "Not Viewed" means both willingness columns are null, and "Req By
                // Employee" means TT_willing_emp is 1. Unknown keywords add nothing, like "All".
                if (mfilter != "All")
                {
                    if (mfilter == "No")
                    {
                        sb.Append(" and TT_willing=0 ");
                    }
                    else if (mfilter == "Yes")
                    {
                        sb.Append(" and TT_willing=1");
                    }
                    else if (mfilter == "Not Decided")
                    {
                        sb.Append(" and TT_willing=2");
                    }
                    else if (mfilter == "Not Viewed")
                    {
                        sb.Append(" and TT_willing is null and TT_willing_emp is null ");
                    }
                    else if (mfilter == "Req By Employee")
                    {
                        sb.Append(" and TT_willing_emp=1");
                    }
                }
                // Sorted by invitation date, then view date.
                sb.Append(" order by TT_InvDate,TT_VIEWDATE ");
                               

                // GetCommand fills the local variable; the instance field of the same name is not
                // used in this static method.
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TrainingID", OleDbType.Integer);
                mCmd1.Parameters["@TrainingID"].Value = TrainingID;

                mCmd1.CommandText = sb.ToString();

                DataSet ds = new DataSet();

                // Run once to fill RecordCount. The grid rows come from the data source bound
                // below with the same text.
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters); 

                if (ds != null)
                {
                    // If the DataSet is null, RecordCount keeps the caller's value.
                    RecordCount = ds.Tables[0].Rows.Count;
                }

                // The training id is the only placeholder, so the data source needs just this one
                // parameter.
                Parameter param1 = new Parameter("@TrainingID", TypeCode.Int32, TrainingID.ToString());
                mSqlDataSource.SelectParameters.Clear();
                mSqlDataSource.SelectParameters.Add(param1);

                mSqlDataSource.SelectCommand = sb.ToString();
                mSqlDataSource.ProviderName = objDB.ProviderName;
                mSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource);
            }
            catch (Exception ex)
            {
                // Any failure leaves RecordCount and the data source as they were at the point of
                // failure, with the cause stored globally.
                GlobalFunctions.gException = ex;
            }
        }

        #endregion

        #region Function To to send invitation (Static)

        /// <summary>
        /// Function To to send invitation (Static)
        /// </summary>
        /// <param name="Colpos">No. of Columns in Velocity Binding DataTable</param>
        /// <param name="TrainingID">Training ID to whome invitation is being sent.</param>
        /// <param name="mfilter">Condition to get records.</param>
        /// <param name="mProvider">mProvider for database connection.</param>
        public static void SendInvitation(ref int Colpos, ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource, int TrainingID, string mfilter, string mProvider , string mTrGroupId, string strEmpStatus="")
        {
            // Static. Lists employees with a login who have not yet been added to TrainingTrans
            // for this training, optionally limited to training groups and by employee status.
            IDatabase objDB = null;
            objDB = SpineDatabaseFactory.CreateFactory(mProvider);
            StringBuilder sb = new StringBuilder();
            // Always set to 1 for the caller's grid layout.
            Colpos = 1;
            try
            {
                sb.Append(" SELECT empinfo.emp_name as Employee_Name,empinfo.emp_code as Code,empinfo.ticket_no as Ticket_Num,");
                sb.Append(" empinfo.emp_t_code as Employee_Code,empinfo.br_code as Branch,");
                sb.Append(" empinfo.dept as Department,empinfo.gr_code as Grade ");
                sb.Append(" from empinfo ");
                // The INNER JOIN drops employees with no EmpUserLogin row, so they can never
                // appear as candidates.
                sb.Append(" inner join empUserLogin on empinfo.emp_code=empUserLogin.emp_code ");
                // NOT IN excludes everyone already in TrainingTrans for this training, whatever
                // their willingness value.
                sb.Append(" Where empinfo.emp_code not in (select emp_code from TrainingTrans Where TT_TR_ID=?)");
                // Appended as raw SQL, so it must begin with a space and AND. Here mfilter is a
                // condition, unlike InvitedEmp, where it is a keyword.
                sb.Append(mfilter);
                // A null group id passes this check and reaches ToIdList, which turns it into "0".
                if (mTrGroupId != string.Empty)
                {
                    sb.Append(" and empUserLogin.TrGroupID in (");
                    // Group ids are rebuilt as bare integers. For example, "3, '7',x" becomes
                    // "3,7", so only digits and commas are placed inside IN.
                    sb.Append(ToIdList(mTrGroupId));
                    sb.Append(")");
                }

                // First of two calls to the status helper, made while the SQL is still being
                // built. The parameters are cleared after this call.
                SpineCommon.GlobalFunctions.SetEmployeeStatus_Paramwise(ref mSqlDataSource, ref sb, strEmpStatus, "empinfo", "");

                sb.Append(" order by empinfo.emp_code asc");

                // The training id fills the NOT IN subquery's placeholder, which comes first in
                // the text.
                Parameter param = new Parameter("@TrainingID", TypeCode.Int32, TrainingID.ToString());
                mSqlDataSource.SelectParameters.Clear();
                mSqlDataSource.SelectParameters.Add(param);

                // Second status call, made after the select parameters were cleared and
                // @TrainingID added. Anything it adds to SelectParameters therefore comes after
                // the training id.
                SpineCommon.GlobalFunctions.SetEmployeeStatus_Paramwise(ref mSqlDataSource, ref sb, strEmpStatus, "empinfo", "1");

                mSqlDataSource.SelectCommand = sb.ToString();
                mSqlDataSource.ProviderName = objDB.ProviderName;
                mSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource);
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
            }
        }

        #endregion

        #region Function To get List Of Employee Having Birthday in Next 7 days.

        /// <summary>
        /// Function To get List Of Employee Having Birthday in Next 7 days.
        /// </summary>
        public void EmpBirthDays(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource)
        {
            // The SQL has no date window of its own. The method lists whatever the Bday source
            // returns, sorted by name, and binds it to the data source.
            sb = new StringBuilder();

            try
            {
                sb.Remove(0, sb.Length);
                sb.Append("Select EmpName from Bday Order by EmpName");

                // Uses the same binding steps as the other list methods: select text, provider
                // name, connection string, then GetSqlDataSource.
                mSqlDataSource.SelectCommand = sb.ToString();
                mSqlDataSource.ProviderName = objDB.ProviderName;
                mSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource);
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
            }
            finally
            {
            }
        }

        #endregion

        #region Function To get List Of Reports

        /// <summary>
        /// Function To get List Of Reports Training List Report --rpt_TrainingList
        /// </summary>
        /// <param name="mVisibility">Visibility of training</param>
        /// <param name="mTopicId">Topic Id</param>
        /// <param name="mStartDate">Start Date</param>
        /// <param name="mEndDate">End Date</param>
        /// <param name="mStatus">Status of training</param>
        /// <param name="mDays">Number of days of training</param>
        /// <param name="mStrength">Training Strength</param>
        /// <param name="mTrType">Type Of Training</param>
        /// <returns>Returns Training List.</returns>
        public DataSet TrainingListReport(string mVisibility,string mTopicId, string mStartDate, string mEndDate,
                            string mStatus, string mDays, string mStrength, string mTrType, string mFrmPropDt, 
                            string mToPropDt, string mFrmLastDt, string mToLastDt, Dictionary<string,string> DictParam)
        {
            // Builds the training list report. On SQL Server and Oracle it first copies
            // TrainingGroupName into the TempTrainingGroupName table, then runs a filtered SELECT
            // that inner joins that table. It returns null on any failure, including a missing
            // dictionary key.
            DataSet ds = null;
            sb = new StringBuilder();
            OleDbDataAdapter da = new OleDbDataAdapter();
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            try
            {
                // Only SQL Server (32- and 64-bit) and Oracle refresh the copy table. Other
                // database types skip this step, and the query joins TempTrainingGroupName as it
                // currently stands.
                switch (WebConnection.SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSQL:
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSQL64Bit:
                        sb.Clear();
                        // CREATE TABLE fails once the table exists; the empty catch ignores that,
                        // so the rest of the refresh runs on every call.
                        sb.Append(" CREATE TABLE dbo.TempTrainingGroupName( ");
                        sb.Append(" tr_id int NOT NULL, ");
                        sb.Append(" trGroupName nvarchar (max) , ");
                        sb.Append(" ) ");
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        try
                        {
                            objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        }
                        catch (Exception ex)
                        {

                        }
                        sb.Clear();
                        // Emptying the table before the insert stops rows from earlier calls from
                        // piling up.
                        sb.Append(" Truncate Table dbo.TempTrainingGroupName ");
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        try
                        {
                            objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        }
                        catch (Exception ex)
                        {
                        }
                        sb.Clear();
                        // Copies every training's group-name row so the report SELECT can join on
                        // tr_id.
                        sb.Append(" Insert Into dbo.TempTrainingGroupName (tr_id, trGroupName) ");
                        sb.Append(" Select tr_id, trGroupName From TrainingGroupName ");
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        try
                        {
                            // An insert failure is also ignored. The report then runs against
                            // whatever the table holds.
                            objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        }
                        catch (Exception ex)
                        {
                        }
                        break;
                    // Oracle uses number and varchar2 column types; the steps are the same as for
                    // SQL Server.
                    case (int)WebConnection.SpineGlobal.DatabaseType.ORACLE:
                        sb.Clear();
                        sb.Append(" CREATE TABLE TempTrainingGroupName( ");
                        sb.Append(" tr_id number(10,0) NOT NULL, ");
                        sb.Append(" trGroupName varchar2(4000)  ");
                        sb.Append(" ) ");
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        try
                        {
                            objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        }
                        catch (Exception ex)
                        {

                        }
                        sb.Clear();
                        sb.Append(" Truncate Table TempTrainingGroupName ");
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        try
                        {
                            objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        }
                        catch (Exception ex)
                        {
                        }
                        sb.Clear();
                        sb.Append(" Insert Into TempTrainingGroupName (tr_id, trGroupName) ");
                        sb.Append(" Select tr_id, trGroupName From TrainingGroupName ");
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        try
                        {
                            objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        }
                        catch (Exception ex)
                        {
                        }
                        break;

                    // Other database types make no copy.
                    default:
                        break;
                }
                // The Dictionary indexer throws KeyNotFoundException when a key is absent, so
                // DictParam must contain SubTopic, TrType, TrMode and TrGroupId, or the method
                // returns null.
                string mSubTopic = Convert.ToString(DictParam["SubTopic"] + "");
                string strTrainingType = Convert.ToString(DictParam["TrType"] + "");
                string mTrMode = Convert.ToString(DictParam["TrMode"] + "");
                string mTrGroupId = Convert.ToString(DictParam["TrGroupId"] + "");

                sb.Clear();
                // DISTINCT removes duplicate rows created by the joins. Rows that differ in any
                // selected column, for example TT_REMARK from different employees, still appear
                // separately.
                sb.Append(" SELECT DISTINCT TRainingMast.TR_ID,TR_NAME,TR_ALIAS,TR_DAYS,TR_STARTDATE,TR_ENDDATE, ");
                sb.Append(" TR_STATUS,TR_STRENGTH, TR_PROPDATE, TR_REGDATE, ");
                sb.Append(" TR_TYPE,TRAININGMAST.TopicId, ");
                // These three counts are constant zero columns; this query does not compute them.
                // GetRequestCount counts the same quantities for a single training.
                sb.Append(" 0 as RequestCount,0 as InterestedCount,0 as ActualAttended , ");
                sb.Append(" TrainingType, TR_Mode, TrainingTopics.TopicName,TrainingSubTopic.SubTopicName, ");
                sb.Append(" TrainingCode,TR_Level,CreditMin,TR_CONDUCTEDBY, ");
                sb.Append(" IsVisible, TR_PresentOrder ,TR_Desc,ConsentRemark, ");
                sb.Append(" ConsentAgree, VideoUrl,TR_RATE,TR_COST, ");
                sb.Append(" TrainingHrs, DressCode,TrainingTime, TR_INSTITUTE, ");
                sb.Append(" TR_FACULTY,TR_FacultyEmail, TR_PLACE, TR_ADD1,  ");
                sb.Append(" TR_ADD2, TR_ADD3, TR_REMARK, DocUrl, TempTrainingGroupName.trGroupName  ");
                sb.Append(" ,TRAININGTRANS.TT_REMARK  ");
                sb.Append(" , TrainingCategoryMast.TrCategoryName ");
                sb.Append(" FROM TRAININGMAST left join questionsheet   ");
                sb.Append(" on TRAININGMAST.Qsheet_Id = questionsheet.Qsheet_Id   ");
                // The LEFT JOIN keeps trainings with no TRAININGTRANS rows, giving a null
                // TT_REMARK. The inner joins after it drop trainings without a topic, sub topic,
                // copied group name or group-list row.
                sb.Append(" LEFT JOIN TRAININGTRANS ON TRAININGTRANS.TT_TR_ID=TRAININGMAST.TR_ID   ");
                sb.Append(" Inner Join TrainingTopics On TRAININGMAST.TopicId=TrainingTopics.TopicId   ");
                sb.Append(" INNER JOIN TrainingSubTopic On TrainingSubTopic.SubTopicId=TRAININGMAST.SubTopicId ");
                sb.Append(" INNER JOIN TempTrainingGroupName on TempTrainingGroupName.tr_id= TRainingMast.tr_id ");
                sb.Append(" INNER JOIN TRAININGGROUPLISTVIEW on TRAININGGROUPLISTVIEW.tr_id= TRainingMast.tr_id ");
                sb.Append(" LEFT JOIN TrainingCategoryMast  ON TRAININGMAST.TrCategoryId = TrainingCategoryMast.TrCategoryId ");
                sb.Append(" WHERE 1=1 ");
                // Parameters are collected in the order the filters append their ? marks.
                mCmd1.Parameters.Clear();
                //Filters
                if(mVisibility!="All")
                {                    
                    // mVisibility is converted to Int16, so it must be numeric text, for example
                    // "1"; anything else throws and the method returns null.
                    sb.Append("AND TRAININGMAST.IsVisible=? ");
                    mCmd1.Parameters.Add("@IsVisible", OleDbType.Integer);
                    mCmd1.Parameters["@IsVisible"].Value = Convert.ToInt16(mVisibility);
                }
                // Int16 conversion limits topic ids to the Int16 range. A larger id throws and the
                // method returns null.
                if (mTopicId != "")
                {
                    sb.Append("AND TRAININGMAST.TopicId=? ");
                    mCmd1.Parameters.Add("@TopicId", OleDbType.Integer);
                    mCmd1.Parameters["@TopicId"].Value = Convert.ToInt16(mTopicId);
                }
                // Both dates are needed. The range keeps trainings lying fully inside it: start on
                // or after the first date and end on or before the second.
                if(mStartDate!="" && mEndDate!="")
                {
                    sb.Append("AND TRAININGMAST.TR_STARTDATE >= ? ");

                    sb.Append("AND TRAININGMAST.TR_ENDDATE <= ? ");
                    mCmd1.Parameters.Add("@TR_STARTDT", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@TR_ENDDT", OleDbType.DBDate);
                    mCmd1.Parameters["@TR_STARTDT"].Value = Convert.ToDateTime(mStartDate);
                    mCmd1.Parameters["@TR_ENDDT"].Value = Convert.ToDateTime(mEndDate);
                }
                if (mStatus != "")
                {
                    sb.Append("AND TRAININGMAST.TR_STATUS=? ");
                    mCmd1.Parameters.Add("@TR_STATUS", OleDbType.VarChar);
                    mCmd1.Parameters["@TR_STATUS"].Value = mStatus;
                }
                if (mDays != "")
                {
                    // Compares TR_DAYS exactly, after parsing the text as a double, for example
                    // "1.5".
                    sb.Append("AND TRAININGMAST.TR_DAYS=? ");
                    mCmd1.Parameters.Add("@TR_DAYS", OleDbType.Currency);
                    mCmd1.Parameters["@TR_DAYS"].Value = Convert.ToDouble(mDays);
                }
                if (mStrength != "")
                {
                    sb.Append("AND TRAININGMAST.TR_STRENGTH=? ");
                    mCmd1.Parameters.Add("@TR_STRENGTH", OleDbType.Integer);
                    mCmd1.Parameters["@TR_STRENGTH"].Value=Convert.ToInt32(mStrength);
                }
                // "All" skips the filter. Any other text must match TR_TYPE exactly.
                if (mTrType != "All")
                {
                    sb.Append("AND TRAININGMAST.TR_TYPE=? ");
                    mCmd1.Parameters.Add("@TR_TYPE", OleDbType.VarChar);
                    mCmd1.Parameters["@TR_TYPE"].Value = mTrType;
                }
                // Proposal-date range; used only when both ends are given.
                if (mFrmPropDt!="" && mToPropDt!="")
                {
                    sb.Append("AND TRAININGMAST.TR_PROPDATE >= ? ");
                    sb.Append("AND TRAININGMAST.TR_PROPDATE <= ? ");
                    mCmd1.Parameters.Add("@FrmTR_PROPDATE", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@ToTR_PROPDATE", OleDbType.DBDate);
                    mCmd1.Parameters["@FrmTR_PROPDATE"].Value = Convert.ToDateTime(mFrmPropDt);
                    mCmd1.Parameters["@ToTR_PROPDATE"].Value = Convert.ToDateTime(mToPropDt);
                }
                // Range on the last registration date; also needs both ends.
                if (mFrmLastDt != "" && mToLastDt != "")
                {
                    sb.Append("AND TRAININGMAST.TR_REGDATE >= ? ");
                    sb.Append("AND TRAININGMAST.TR_REGDATE <= ? ");
                    mCmd1.Parameters.Add("@FrmTR_REGDATE", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@ToTR_REGDATE", OleDbType.DBDate);
                    mCmd1.Parameters["@FrmTR_REGDATE"].Value = Convert.ToDateTime(mFrmLastDt);
                    mCmd1.Parameters["@ToTR_REGDATE"].Value = Convert.ToDateTime(mToLastDt);
                }

                // The dictionary filters apply only when their text is not blank after Trim.
                // Non-numeric text throws at Convert.ToInt32.
                if (mSubTopic.Trim() != "")
                {
                    sb.Append(" AND TRAININGMAST.SubTopicId = ? ");
                    mCmd1.Parameters.Add("@SubTopicId", OleDbType.Integer);
                    mCmd1.Parameters["@SubTopicId"].Value = Convert.ToInt32(mSubTopic);
                }
                if (strTrainingType.Trim() != "")
                {
                    sb.Append(" AND TRAININGMAST.TrainingType = ? ");
                    mCmd1.Parameters.Add("@TrainingType", OleDbType.Integer);
                    mCmd1.Parameters["@TrainingType"].Value = Convert.ToInt32(strTrainingType);
                }
                if (mTrMode.Trim() != "")
                {
                    sb.Append(" AND TRAININGMAST.TR_Mode = ? ");
                    mCmd1.Parameters.Add("@TR_Mode", OleDbType.Integer);
                    mCmd1.Parameters["@TR_Mode"].Value = Convert.ToInt32(mTrMode);
                }
                // The group filter goes through ToIdList and into the SQL text; only the other
                // filters use ? parameters.
                if (mTrGroupId.Trim() != "")
                {
                    sb.Append(" AND TRAININGGROUPLISTVIEW.TrGroupIds in (");
                    sb.Append(ToIdList(mTrGroupId));
                    sb.Append(") ");
                } 

                // No ORDER BY is added, so rows come back in whatever order the database returns
                // them.
                mCmd1.CommandText = sb.ToString();

                ds = new DataSet();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return ds;

            }
            catch (Exception ex)
            {
                // The exception is dropped; callers only see null.
                ds = null;
                return null;
            }
        }

        /// <summary>
        /// Appends a fixed condition keeping TrainingType and TR_Mode within 1 and 2. It writes
        /// into the shared sb field, so it affects whichever query that field is building when it
        /// is called.
        /// </summary>
        private void strAttachTRType_Mode()
        {
            sb.Append(" AND TRAININGMAST.trainingtype in ( ");
            sb.Append(" 1,2 ) ");
            sb.Append(" AND TrainingMast.tr_mode in ( ");
            sb.Append("1,2");
            sb.Append(" )");
        }        

        /// <summary>
        /// Function To get List Of Reports Training Topic Wise --rpt_TrTopicList
        /// </summary>
        /// <param name="mVisibility">Visibility of training</param>
        /// <param name="mTopicId">Topic Id</param>
        /// <param name="mStartDt">Start Date</param>
        /// <param name="mEndDt">End Date</param>
        /// <param name="mStatus">Status of training</param>
        /// <param name="mDays">Number of days of training</param>
        /// <param name="mStrength">Training Strength</param>
        /// <param name="mTrType">Type Of Training</param>
        /// <returns>Returns Topic List.</returns>
        public DataSet TrTopicWiseList(string mVisibility,string mTopicId, string mStartDt, string mEndDt,
                            string mStatus, string mDays, string mStrength, string mTrType, string mFrmPropDt,
                            string mToPropDt, string mFrmLastDt, string mToLastDt,  Dictionary<string,string> dictParam)
        {
            // Lists the distinct topics that have at least one training matching the filters, with
            // zero-valued count columns. It reads only TrType and TrMode from dictParam, so those
            // two keys must be present.
            DataSet ds = null;
            sb = new StringBuilder();
            OleDbDataAdapter da = new OleDbDataAdapter();
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            try
            {
                string mTrainingType = Convert.ToString(dictParam["TrType"] + "");
                string mTrainingMode = Convert.ToString(dictParam["TrMode"] + "");

                // DISTINCT on topic id and name gives one row per topic, however many trainings
                // match.
                sb.Append("SELECT DISTINCT TRAININGMAST.TopicId,TopicName, ");
                // Constant zero columns; no counting happens in this query.
                sb.Append("0 as RequestCount,  ");
                sb.Append("0 as ActualCount ");
                sb.Append("FROM TrainingTopics, TRAININGMAST ");
                sb.Append("WHERE TrainingTopics.TopicId=TRAININGMAST.TopicId ");
                // The "AND 1=1" keeps the text valid when no filter follows; every filter starts
                // with AND.
                sb.Append("AND 1=1 ");
                mCmd1.Parameters.Clear();
                //Filters
                if (mVisibility != "All")
                {
                    sb.Append("AND TRAININGMAST.IsVisible=? ");
                    mCmd1.Parameters.Add("@IsVisible", OleDbType.Integer);
                    mCmd1.Parameters["@IsVisible"].Value = Convert.ToInt16(mVisibility);
                }
                // Topic id text goes through Int16 conversion, so values outside that range throw
                // and null is returned.
                if(mTopicId!="")
                {
                    sb.Append("AND TRAININGMAST.TopicId=? ");
                    mCmd1.Parameters.Add("@TopicId", OleDbType.Integer);
                    mCmd1.Parameters["@TopicId"].Value=Convert.ToInt16(mTopicId);
                }
                // Same full-containment date range as TrainingListReport: both ends are required.
                if(mStartDt!="" && mEndDt!="")
                {
                    sb.Append("AND TRAININGMAST.TR_STARTDATE >= ? ");
                    sb.Append("AND TRAININGMAST.TR_ENDDATE <= ? ");
                    mCmd1.Parameters.Add("@TR_STARTDT", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@TR_ENDDT", OleDbType.DBDate);
                    mCmd1.Parameters["@TR_STARTDT"].Value = Convert.ToDateTime(mStartDt);
                    mCmd1.Parameters["@TR_ENDDT"].Value = Convert.ToDateTime(mEndDt);
                }
                if(mStatus!="")
                {
                    sb.Append("AND TRAININGMAST.TR_STATUS=? ");
                    mCmd1.Parameters.Add("@TR_STATUS", OleDbType.VarChar);
                    mCmd1.Parameters["@TR_STATUS"].Value=mStatus;
                }
                if(mDays!="")
                {
                    sb.Append("AND TRAININGMAST.TR_DAYS=? ");
                    mCmd1.Parameters.Add("@TR_DAYS", OleDbType.Currency);
                    mCmd1.Parameters["@TR_DAYS"].Value=Convert.ToDouble(mDays);
                }
                if(mStrength!="")
                {
                    sb.Append("AND TRAININGMAST.TR_STRENGTH=? ");
                    mCmd1.Parameters.Add("@TR_STRENGTH", OleDbType.Integer);
                    mCmd1.Parameters["@TR_STRENGTH"].Value=Convert.ToInt32(mStrength);
                }
                if(mTrType!="All")
                {
                    sb.Append("AND TRAININGMAST.TR_TYPE=? ");
                    mCmd1.Parameters.Add("@TR_TYPE", OleDbType.VarChar);
                    mCmd1.Parameters["@TR_TYPE"].Value=mTrType;
                }
                if (mFrmPropDt != "" && mToPropDt != "")
                {
                    sb.Append("AND TRAININGMAST.TR_PROPDATE >= ? ");
                    sb.Append("AND TRAININGMAST.TR_PROPDATE <= ? ");
                    mCmd1.Parameters.Add("@FrmTR_PROPDATE", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@ToTR_PROPDATE", OleDbType.DBDate);
                    mCmd1.Parameters["@FrmTR_PROPDATE"].Value = Convert.ToDateTime(mFrmPropDt);
                    mCmd1.Parameters["@ToTR_PROPDATE"].Value = Convert.ToDateTime(mToPropDt);
                }
                if (mFrmLastDt != "" && mToLastDt != "")
                {
                    sb.Append("AND TRAININGMAST.TR_REGDATE >= ? ");
                    sb.Append("AND TRAININGMAST.TR_REGDATE <= ? ");
                    mCmd1.Parameters.Add("@FrmTR_REGDATE", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@ToTR_REGDATE", OleDbType.DBDate);
                    mCmd1.Parameters["@FrmTR_REGDATE"].Value = Convert.ToDateTime(mFrmLastDt);
                    mCmd1.Parameters["@ToTR_REGDATE"].Value = Convert.ToDateTime(mToLastDt);
                }

                // Blank dictionary values skip the TrainingType and TR_Mode filters.
                if (mTrainingType.Trim() != "")
                {
                    sb.Append(" AND TRAININGMAST.TrainingType = ? ");
                    mCmd1.Parameters.Add("@TrainingType", OleDbType.Integer);
                    mCmd1.Parameters["@TrainingType"].Value = Convert.ToInt32(mTrainingType);
                }
                if (mTrainingMode.Trim() != "")
                {
                    sb.Append(" AND TRAININGMAST.TR_Mode = ? ");
                    mCmd1.Parameters.Add("@TR_Mode", OleDbType.Integer);
                    mCmd1.Parameters["@TR_Mode"].Value = Convert.ToInt32(mTrainingMode);
                }

                // No ORDER BY is added.
                mCmd1.CommandText = sb.ToString();

                ds = new DataSet();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return ds;
            }
            catch (Exception ex)
            {
                ds = null;
                return null;
            }
        }

        /// <summary>
        /// Function To Get Training Attendance Report.
        /// </summary>
        /// <param name="mTrId">Training Id.</param>
        /// <returns></returns>
        public DataSet TrainingAttendanceReport(string mTrId, Dictionary<string,string> DictParam)
        {
            // Lists employees who both agreed (tt_willing = 1) and attended one training. All four
            // dictionary keys are read with the indexer and so must exist, but only TrType changes
            // the query.
            DataSet ds = null;
            sb = new StringBuilder();
            OleDbDataAdapter da = new OleDbDataAdapter();
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            try
            {
                string mSubTopic = Convert.ToString(DictParam["SubTopic"] + "");
                string strTrainingType = Convert.ToString(DictParam["TrType"] + "");
                string mTrMode = Convert.ToString(DictParam["TrMode"] + "");
                string mTrGroupId = Convert.ToString(DictParam["TrGroupId"] + "");

                sb.Append("SELECT TRAININGMAST.TR_NAME,TRAININGMAST.TrainingCode, ");
                sb.Append("TRAININGMAST.TR_CONDUCTEDBY,TRAININGMAST.TR_FACULTY, ");
                sb.Append("TRAININGMAST.TR_STARTDATE,emp_t_code, emp_name ");
                sb.Append(", trainingTrans.TT_HODReview ");
                sb.Append("FROM empinfo,trainingTrans,TRAININGMAST ");
                sb.Append("WHERE trainingTrans.TT_TR_ID=TRAININGMAST.TR_ID ");
                sb.Append("AND empinfo.emp_code = trainingTrans.emp_code ");
                // The training id is the first placeholder. An optional TrainingType placeholder
                // may follow.
                sb.Append("AND tt_willing=1 AND TRAININGTRANS.TT_ATTENDED=1 and tt_tr_id=? ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@tt_tr_id", OleDbType.Integer);
                // An empty or non-numeric mTrId throws here and the method returns null.
                mCmd1.Parameters["@tt_tr_id"].Value = Convert.ToInt32(mTrId);

                if (strTrainingType.Trim() != "")
                {
                    sb.Append(" AND TRAININGMAST.TrainingType = ? ");
                    mCmd1.Parameters.Add("@TrainingType", OleDbType.Integer);
                    mCmd1.Parameters["@TrainingType"].Value = Convert.ToInt32(strTrainingType);
                }

                mCmd1.CommandText = sb.ToString();

                ds = new DataSet();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                // Returned with no ORDER BY.
                return ds;
            }
            catch (Exception ex)
            {
                ds = null;
                return null;
            }
        }

        /// <summary>
        /// Function To Get Training History Report.
        /// </summary>
        /// <param name="mReportType">Report Type.</param>
        /// <param name="mAttenType">Attendence Type.</param>
        /// <param name="mEmpCode">Employee Code.</param>
        /// <returns></returns>
        public DataSet TrainingHistoryReport(string mReportType, string mAttenType, string mEmpCode)
        {
            // Returns one employee's trainings, with TR_STATUS and the commit status rewritten by
            // CASE expressions. Filters are added as ? parameters in the order they are appended.
            sb = new StringBuilder();
            OleDbDataAdapter da = null;
            string mAttened = "";
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            DataSet ds = new DataSet();

            try
            {
                sb.Remove(0, sb.Length);
                sb.Append(" SELECT TR_NAME,TR_DAYS,TR_STARTDATE,");
                sb.Append(" TR_ENDDATE,TR_REGDATE,TR_CONDUCTEDBY,TT_ATTENDED,TR_ID, ");
                // Trainings with TR_Mode 1 always show status 'O' in the output, whatever
                // TR_STATUS holds.
                sb.Append(" case when TR_Mode=1 then 'O' ELSE TR_STATUS END TR_STATUS, ");
                // Commit status 0, 1 and 2 show as "Not Viewed", "Failed" and "Achieved", but only
                // for TR_Mode other than 1. Mode-1 rows and any other value give null.
                sb.Append(" TT_HODReview, TT_HODReviewDt, CASE WHEN (TT_CommitStatus=0 and  TR_Mode <>1) THEN 'Not Viewed' WHEN ( TT_CommitStatus=1 and TR_Mode <>1) ");
                sb.Append(" THEN 'Failed' when (TT_CommitStatus=2 and TR_Mode <>1) then 'Achieved' END TT_CommitStatus ");
                sb.Append(" FROM TRAININGMAST,TRAININGTRANS ");
                sb.Append(" WHERE TRAININGMAST.TR_ID=TRAININGTRANS.TT_TR_ID ");
                // Employee code is the first placeholder. Convert.ToInt32 below throws for
                // non-numeric text, and null is returned.
                sb.Append(" AND TRAININGTRANS.EMP_CODE=? ");

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@EmpCode", OleDbType.Integer);
                mCmd1.Parameters["@EmpCode"].Value = Convert.ToInt32(mEmpCode);

                if (mReportType != "All")
                {
                    // This filter tests the stored TR_STATUS column, not the CASE result, so a
                    // mode-1 training shown as 'O' still matches on its real status.
                    sb.Append(" AND  TR_STATUS = ? ");

                    mCmd1.Parameters.Add("@Status", OleDbType.VarChar);
                    mCmd1.Parameters["@Status"].Value = mReportType.Substring(0, 1);
                }
                if (mAttenType != "All")
                {
                    sb.Append(" AND TT_ATTENDED = ? ");
                    // "Yes" filters attended rows (1). Any other value except "All" filters
                    // not-attended rows (0).
                    if (mAttenType == "Yes")
                    {
                        mAttened = "1";
                    }
                    else
                    {
                        mAttened = "0";
                    }
                    mCmd1.Parameters.Add("@Attend", OleDbType.Integer);
                    mCmd1.Parameters["@Attend"].Value = Convert.ToInt32(mAttened);
                }
                // Newest start date first.
                sb.Append(" Order by TR_STARTDATE desc ");

                mCmd1.CommandText = sb.ToString();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return ds;
            }
            catch (Exception ex)
            {
                ds = null;
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Function To Get Training Need Report.
        /// </summary>
        /// <returns></returns>
        public DataSet TrainingNeedReport(string mTopicId, string mReqFrmDt, string mReqToDt, string mAppStatus, string mSourceOfTraining
                                            ,Dictionary<string,string> DictParam)
        {
            // Lists training requests with requester, approver and PMS employee names and the
            // category of any linked training. Of the dictionary, only TrType affects the query,
            // but all four keys are read and must exist.
            sb = new StringBuilder();
            OleDbDataAdapter da = null;
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            DataSet ds = new DataSet();
            try
            {
                string mSubTopic = Convert.ToString(DictParam["SubTopic"] + "");
                string strTrainingType = Convert.ToString(DictParam["TrType"] + "");
                string mTrMode = Convert.ToString(DictParam["TrMode"] + "");
                string mTrGroupId = Convert.ToString(DictParam["TrGroupId"] + "");

                sb.Remove(0, sb.Length);
                // The approver and PMS employees come from two more aliases of empinfo, so their
                // names come back as AprName and PmsEmpName.
                sb.Append(" SELECT trainingtopics.TopicName, TrainingRequest.TopicId, TrainingRequest.emp_code, empinfo.emp_t_code, ");
                sb.Append(" empinfo.emp_name, ReqDt, remark, Appstatus,Ref_emp_code, PeriodId, PmsEmp_code, ");
                sb.Append(" empinfoAppr.emp_name AprName, empinfoAppr.emp_t_code AprCode, empinfopms.emp_name PmsEmpName, empinfopms.emp_t_code PmsEmpCode ");
                sb.Append(" , TrainingCategoryMast.TrCategoryName ");
                sb.Append(" FROM TrainingRequest INNER JOIN  empinfo  ");
                sb.Append(" ON TrainingRequest.Emp_code=empinfo.emp_code INNER JOIN trainingtopics  ");
                // The LEFT JOINs keep requests that have no approver, no PMS employee or no linked
                // training; their columns come back null.
                sb.Append(" ON trainingtopics.TopicId=TrainingRequest.TopicId LEFT JOIN empinfo empinfoAppr ");
                sb.Append(" ON TrainingRequest.Ref_Emp_code=empinfoAppr.emp_code  LEFT JOIN empinfo empinfopms ");
                sb.Append(" ON TrainingRequest.PmsEmp_code=empinfopms.emp_code LEFT JOIN TrainingMast ");
                sb.Append(" ON TrainingMast.Tr_id = TrainingRequest.TR_ID  ");
                sb.Append(" LEFT JOIN TrainingCategoryMast ON TRAININGMAST.TrCategoryId = TrainingCategoryMast.TrCategoryId ");
                sb.Append(" WHERE 1=1  ");


                mCmd1.Parameters.Clear();
                if (mTopicId != "")
                {
                    sb.Append(" AND TrainingRequest.TopicId = ? ");
                    mCmd1.Parameters.Add("@TopicId", OleDbType.Integer);
                    // Val keeps only the leading number, so "12" gives 12 and non-numeric text
                    // gives 0, which filters on topic 0 instead of throwing.
                    mCmd1.Parameters["@TopicId"].Value = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(mTopicId + ""));
                }

                // Request-date range; applied only when both ends are present.
                if (mReqFrmDt != "" && mReqToDt != "")
                {
                    sb.Append("AND TrainingRequest.ReqDt >= ? ");
                    sb.Append("AND TrainingRequest.ReqDt <= ? ");
                    mCmd1.Parameters.Add("@ReqFrmDt", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@ReqToDt", OleDbType.DBDate);
                    mCmd1.Parameters["@ReqFrmDt"].Value = Convert.ToDateTime(mReqFrmDt);
                    mCmd1.Parameters["@ReqToDt"].Value = Convert.ToDateTime(mReqToDt);
                }
                if (mAppStatus != "")
                {
                    sb.Append(" AND TrainingRequest.AppStatus=? ");
                    mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar);
                    mCmd1.Parameters["@AppStatus"].Value = mAppStatus;
                }
                // "Training" keeps requests with neither PeriodId nor PmsEmp_code, "PMS" keeps
                // those where both are positive, and any other value keeps all.
                if (mSourceOfTraining == "Training")
                {
                    sb.Append(" AND (PeriodId IS NULL AND PmsEmp_code IS NULL) ");
                }
                else if (mSourceOfTraining == "PMS")
                {
                    sb.Append(" AND ( PeriodId > 0 AND PmsEmp_code > 0 ) ");
                }

                // Filters on the left-joined TRAININGMAST, so requests with no linked training
                // have a null TrainingType and drop out once this filter is used.
                if (strTrainingType.Trim() != "")
                {
                    sb.Append(" AND TRAININGMAST.TrainingType = ? ");
                    mCmd1.Parameters.Add("@TrainingType", OleDbType.Integer);
                    mCmd1.Parameters["@TrainingType"].Value = Convert.ToInt32(strTrainingType);
                } 
                // Newest request first.
                sb.Append(" Order by TrainingRequest.ReqDt desc ");

                mCmd1.CommandText = sb.ToString();
                ds = new DataSet();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return ds;
            }
            catch (Exception ex)
            {
                ds = null;
                return null;
            }
            finally
            {
            }
        }

        #endregion

        #region Function To get Interested, Request and Attendance Count.

        /// <summary>
        /// Function To get Interested, Request and Attendance Count.
        /// <para>To get count	call function then use DataTable.Rows[0]["mCount"]</para>
        /// <para>mCount for RequestCount,InterestedCount,ActualAttended</para>
        /// </summary>
        /// <param name="mTrainingId">TrainingId</param>
        public DataTable GetRequestCount(int mTrainingId)
        {
            // Builds a two-column table with one row per count, in this order: ActualAttended,
            // RequestCount, InterestedCount, PendingCount, ReqByEmp. Each query is placed on mCmd1
            // and run by GetTrainingCount.
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            DataRow dr = null;
            sb = new StringBuilder();
            DataTable Dt = new DataTable();
            // mCount holds the number and mType names which count the row carries.
            Dt.Columns.Add("mCount", typeof(int));
            Dt.Columns.Add("mType", typeof(string));
            try
            {
                 
                // Counts rows for this training whose TT_ATTENDED is 1.
                sb.Append("SELECT COUNT(tt_attended) AS ActualAttended ");
                sb.Append("FROM TRAININGTRANS WHERE TT_ATTENDED=1 AND TT_TR_ID=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Added once and never cleared. Each following query also has exactly one ?, the
                // training id, so this parameter serves all five queries.
                mCmd1.Parameters.Add("@TT_TR_ID", OleDbType.Integer);
                mCmd1.Parameters["@TT_TR_ID"].Value = mTrainingId;
                dr = Dt.NewRow();
                // GetTrainingCount runs whatever text and parameters mCmd1 holds at this moment,
                // so the text must be set before each call.
                dr["mCount"] = GetTrainingCount(mCmd1);
                dr["mType"] = "ActualAttended";
                Dt.Rows.Add(dr);

                sb.Remove(0, sb.Length);
                // COUNT over a column skips nulls, so invitation rows with a null tt_attended are
                // not counted here.
                sb.Append("SELECT COUNT(tt_attended) as RequestCount ");
                sb.Append("FROM TRAININGTRANS WHERE TT_TR_ID=? ");
                mCmd1.CommandText = sb.ToString();
                dr = Dt.NewRow();
                dr["mCount"] = GetTrainingCount(mCmd1);
                dr["mType"] = "RequestCount";
                Dt.Rows.Add(dr);

                sb.Remove(0, sb.Length);
                // Employees who answered willing (TT_WILLING = 1) for this training.
                sb.Append("SELECT COUNT(tt_willing) as InterestedCount ");
                sb.Append("FROM TRAININGTRANS WHERE TT_WILLING=1 and TT_TR_ID=? ");
                mCmd1.CommandText = sb.ToString();
                dr = Dt.NewRow();
                dr["mCount"] = GetTrainingCount(mCmd1);
                dr["mType"] = "InterestedCount";
                Dt.Rows.Add(dr);

                sb.Remove(0, sb.Length);
                // Rows where TT_WILLING is still null, meaning no answer has been recorded.
                sb.Append("SELECT COUNT(emp_code) as PendingCount ");
                sb.Append("FROM TRAININGTRANS WHERE TT_WILLING IS NULL and TT_TR_ID=? ");
                mCmd1.CommandText = sb.ToString();
                dr = Dt.NewRow();
                dr["mCount"] = GetTrainingCount(mCmd1);
                dr["mType"] = "PendingCount";
                Dt.Rows.Add(dr);

                sb.Remove(0, sb.Length);
                // Counted from TrainingRequest, not TRAININGTRANS, using the same single
                // training-id parameter.
                sb.Append("  SELECT COUNT(TR_ID) AS ReqByEmp ");
                sb.Append(" FROM TrainingRequest WHERE TR_ID=? ");
                mCmd1.CommandText = sb.ToString();
                dr = Dt.NewRow();
                dr["mCount"] = GetTrainingCount(mCmd1);
                dr["mType"] = "ReqByEmp";
                Dt.Rows.Add(dr);

                return Dt;
            }
            catch (Exception ex)
            {
                // Any failure discards all rows gathered so far and returns null.
                Dt = null;
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// <para>To get count	call GetRequestCount function, then use DataTable.Rows[0]["mCount"]</para>
        /// <para>mCount for RequestCount,InterestedCount,ActualAttended</para>
        /// </summary>
        /// <param name="command">command with sql query.</param>
        /// <returns>Returns appropriate count</returns>
        private int GetTrainingCount(OleDbCommand command)
        {
            // Returns the first column of the first row of the query currently on mCmd1, read
            // through Val. With no row it returns 0. Any exception also returns 0, so a failing
            // query looks the same as a count of zero.
            DbDataReader dr = null;
            try
            {
                int count = 0;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        // Val of the text form: a count of 7 reads as "7" and gives 7, and a null
                        // value gives 0.
                        count = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr[0]+""));
                    }
                    dr.Close();
                }
                // The reader has been closed above before the count is returned.
                return count;
            }
            catch (Exception ex)
            {
                return 0;
            }
            finally
            {
                // Closes the reader if an exception left it open.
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

        public DataTable GetTopicReqCnt(int mTopicId)
        {
            DbDataReader dr;
            DataRow dr1 = null;
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            DataTable Dt = new DataTable();
            Dt.Columns.Add("mCount", typeof(int));
            Dt.Columns.Add("mType", typeof(string));
            int count = 0;
            try
            {
                sb.Remove(0, sb.Length);
                sb.Append("SELECT COUNT(tt_attended) as TrainingAttended ");
                sb.Append("FROM TRAININGMAST,TRAININGTRANS ");
                sb.Append("WHERE TRAININGMAST.TR_ID=TRAININGTRANS.TT_TR_ID ");
                // TopicId lives only in TRAININGMAST, so the join limits the count to invitations
                // for trainings of this topic.
                sb.Append("AND TT_willing_emp=1 and TopicId=?");
                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TopicId", OleDbType.Integer);
                mCmd1.Parameters["@TopicId"].Value = mTopicId;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        // COUNT always returns one row, so the count is read directly without Val.
                        count = Convert.ToInt32(dr["TrainingAttended"]);
                    }
                    dr.Close();
                }
                dr1 = Dt.NewRow();
                dr1["mCount"] = count;
                dr1["mType"] = "TrainingCount";
                Dt.Rows.Add(dr1);

                sb.Remove(0, sb.Length);
                sb.Append("SELECT COUNT(tt_attended) as TrainingAttended ");
                sb.Append("FROM TRAININGMAST,TRAININGTRANS ");
                sb.Append("WHERE TRAININGMAST.TR_ID=TRAININGTRANS.TT_TR_ID ");
                sb.Append("AND TT_ATTENDED=1 AND TopicId=?");
                // The parameters are not cleared; the second query has the same single
                // placeholder, so @TopicId is reused.
                mCmd1.CommandText = sb.ToString();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        count = Convert.ToInt32(dr["TrainingAttended"]);
                    }
                    dr.Close();
                }
                dr1 = Dt.NewRow();
                dr1["mCount"] = count;
                dr1["mType"] = "TrainingAttended";
                Dt.Rows.Add(dr1);

                return Dt;
            }
            catch (Exception ex)
            {
                // A failure in either query returns null instead of a partial table.
                Dt = null;
                return null;
            }
            finally
            {
            }
        }

        #region Function To get Training Employee List. (Static)

        /// <summary>
        /// Function To get Training Attended. (Static)
        /// </summary>
        /// <param name="colpos">No. of Columns in Velocity Binding DataTable</param>
        /// <param name="TrId">Training ID for attended List</param>
        public static void GetTrEmpList(ref int colpos, ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource, int TrId, string mProvider)
        {
            // Static. Binds the list of employees marked attended for one training, with their
            // TT_ID and TT_STATUS, sorted by employee code.
            IDatabase objDB = null;
            objDB = SpineDatabaseFactory.CreateFactory(mProvider);
            StringBuilder sb = new StringBuilder();
            // Always reset to 1 for the caller's grid.
            colpos = 1;
            try
            {
                sb.Append("SELECT TT_ID,emp_t_code,emp_name,TT_STATUS ");
                sb.Append("FROM empinfo, trainingTrans ");
                sb.Append("WHERE empinfo.emp_code=trainingTrans.emp_code ");
                sb.Append("AND TT_ATTENDED=1 AND tt_tr_id=? ");
                sb.Append("ORDER BY emp_t_code ");

                // The training id is the only placeholder.
                Parameter param = new Parameter("@tt_tr_id", TypeCode.Int32, TrId.ToString());
                mSqlDataSource.SelectParameters.Clear();
                mSqlDataSource.SelectParameters.Add(param);

                mSqlDataSource.SelectCommand = sb.ToString();
                mSqlDataSource.ProviderName = objDB.ProviderName;
                mSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource);
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
            }
        }
        #endregion

        #region Function To Update Status.

        /// <summary>
        /// Function To Update Status.
        /// <para> Call function after setting TT_ID or TR_ID.</para>
        /// <para> and TT_STATUS</para>
        /// </summary>
        public void UpdateStatus()
        {
            // Writes the Status property into TRAININGTRANS.TT_STATUS for the row whose TT_ID
            // equals the TR_ID property. Both must be set first. Nothing is returned; failures go
            // to the global exception slot.
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            try
            {
                // Status comes first and the key second, matching the order the two parameters are
                // added.
                sb.Append("Update TRAININGTRANS SET TT_STATUS=? ");
                sb.Append("WHERE TT_ID=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TT_STATUS", OleDbType.VarChar);
                mCmd1.Parameters.Add("@TT_ID", OleDbType.Integer);
                mCmd1.Parameters["@TT_STATUS"].Value = mTR_STATUS;
                mCmd1.Parameters["@TT_ID"].Value = mTR_ID;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
            }
        }
        #endregion
        
        #region Function To get filter Employee Wise Training Report

        /// <summary>
        /// Employee-by-training report with many optional filters, returned as a DataTable. Unlike
        /// TrainingListReport, each date bound here applies on its own. The method refreshes
        /// TempTrainingGroupName first, because the query inner joins it.
        /// </summary>
        public DataTable GetEmpWiseTrainingRpt(string mTopicId, string mTrTitle_TrId, string mVisibility, string mTrType, string mTrStartDt,
                                               string mTrEndDt, string mTrPropFrmDt, string mTrPropToDt, string mTrRegLastFrmDt, string mTrRegLastToDt,
                                               string mTrStrength, string mTrDays, string mTrStatus, string mFilterCond, string mSortBy, string strEmpStatus
                                               , Dictionary<string,string> dictParam)
        {
            // Starts as an empty table, so when the query returns no tables the caller gets an
            // empty DataTable instead of null.
            DataTable dt = new DataTable();
            OleDbDataAdapter da = null;
            DataSet ds = null;

            try
            {
                sb = new StringBuilder();
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);

                // All four dictionary keys must exist; a missing one throws and the method returns
                // null.
                string mSubTopic = Convert.ToString(dictParam["SubTopic"] + "");
                string strTrainingType = Convert.ToString(dictParam["TrType"] + "");
                string mTrMode = Convert.ToString(dictParam["TrMode"] + "");
                string mTrGroupId = Convert.ToString(dictParam["TrGroupId"] + "");

                // Same copy-table refresh as TrainingListReport: the CREATE is allowed to fail,
                // then the table is emptied and reloaded from TrainingGroupName.
                switch (WebConnection.SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSQL:
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSQL64Bit:
                        sb.Clear();
                        sb.Append(" CREATE TABLE dbo.TempTrainingGroupName( ");
                        sb.Append(" tr_id int NOT NULL, ");
                        sb.Append(" trGroupName nvarchar (max) , ");
                        sb.Append(" ) ");
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        try
                        {
                            objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        }
                        catch (Exception ex)
                        {

                        }
                        sb.Clear();
                        sb.Append(" Truncate Table dbo.TempTrainingGroupName ");
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        try
                        {
                            objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        }
                        catch (Exception ex)
                        {
                        }
                        sb.Clear();
                        sb.Append(" Insert Into dbo.TempTrainingGroupName (tr_id, trGroupName) ");
                        sb.Append(" Select tr_id, trGroupName From TrainingGroupName ");
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        try
                        {
                            objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        }
                        catch (Exception ex)
                        {
                        }
                        break;
                    case (int)WebConnection.SpineGlobal.DatabaseType.ORACLE:
                        sb.Clear();
                        sb.Append(" CREATE TABLE TempTrainingGroupName( ");
                        sb.Append(" tr_id number(10,0) NOT NULL, ");
                        sb.Append(" trGroupName varchar2(4000)  ");
                        sb.Append(" ) ");
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        try
                        {
                            objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        }
                        catch (Exception ex)
                        {

                        }
                        sb.Clear();
                        sb.Append(" Truncate Table TempTrainingGroupName ");
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        try
                        {
                            objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        }
                        catch (Exception ex)
                        {
                        }
                        sb.Clear();
                        sb.Append(" Insert Into TempTrainingGroupName (tr_id, trGroupName) ");
                        sb.Append(" Select tr_id, trGroupName From TrainingGroupName ");
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        try
                        {
                            objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        }
                        catch (Exception ex)
                        {
                        }
                        break;

                    default:
                        break;
                }

                sb.Clear();
                // Selects employee, organisation, training and invitation columns in one row per
                // invitation.
                sb.Append(" SELECT TRAININGTRANS.EMP_CODE, empinfo.emp_t_code ,empinfo.emp_name, ");
                sb.Append(" TrainingTopics.TopicName, TRAININGMAST.TR_NAME, TRAININGMAST.TR_CONDUCTEDBY, ");
                sb.Append(" TRAININGMAST.TR_FACULTY, TRAININGMAST.TR_DAYS, TRAININGMAST.TR_STARTDATE, ");
                sb.Append(" TRAININGMAST.TR_ENDDATE, TRAININGMAST.TR_STATUS, TRAININGMAST.TR_STRENGTH, ");
                sb.Append(" TRAININGTRANS.TT_WILLING, TRAININGTRANS.TT_ATTENDED, TRAININGTRANS.TT_CommitNote, ");
                sb.Append(" TRAININGTRANS.TT_CommitDt, empinfo.gr_code, empinfo.br_code, empinfo.dept, ");
                sb.Append(" empinfo.DivisionId, DivisionMaster.DivisionName, empinfo.CategoryID, ");
                sb.Append(" EmpCategory.CategoryName, empinfo.UnitID, EmpUnit.UnitName, EmpGroup.GroupID, EmpGroup.GroupName, ");
                sb.Append(" empinfo.DesigId, DesigMaster.DesigName, empinfo.do_join, empinfo.date_cm, ");
                sb.Append(" TRAININGTRANS.TT_HODReview, ");

                sb.Append(" TRAININGMAST.TR_COST, TRAININGMAST.TR_INSTITUTE, TRAININGMAST.TR_PLACE, TRAININGMAST.TR_RATE ");
                sb.Append(" , TRAININGMAST.TrainingType, TRAININGMAST.TR_Mode, TrainingSubTopic.SubTopicName, TRAININGMAST.TrainingCode, ");
                sb.Append(" TRAININGMAST.TR_ALIAS, TRAININGMAST.TR_Level, TRAININGMAST.CreditMin, TRAININGMAST.TR_TYPE, ");
                sb.Append(" TRAININGMAST.IsVisible, TRAININGMAST.TR_PresentOrder, TRAININGMAST.TR_Desc, TRAININGMAST.ConsentAgree, TRAININGMAST.ConsentRemark, ");
                sb.Append(" TRAININGMAST.VideoUrl, TRAININGMAST.TR_PROPDATE, TRAININGMAST.TR_REGDATE, TRAININGMAST.TrainingHrs, ");
                sb.Append(" TRAININGMAST.TrainingTime, TRAININGMAST.DressCode, TRAININGMAST.TR_FacultyEmail, TRAININGMAST.TR_ADD1, ");
                sb.Append(" TRAININGMAST.TR_ADD2, TRAININGMAST.TR_ADD3, TRAININGMAST.TR_REMARK, TRAININGMAST.DocUrl ");
                sb.Append(" , TempTrainingGroupName.trGroupName ");
                sb.Append(" ,TRAININGTRANS.TT_REMARK ");
                sb.Append(" , TrainingCategoryMast.TrCategoryName ");
                // The inner joins keep only invitations with an employee, training, topic, sub
                // topic and copied group name. The LEFT JOINs keep employees who have no division,
                // category, unit, group or designation row.
                sb.Append(" FROM empinfo INNER JOIN TRAININGTRANS ");
                sb.Append(" ON empinfo.emp_code = TRAININGTRANS.EMP_CODE  INNER JOIN TRAININGMAST ");
                sb.Append(" ON TRAININGTRANS.TT_TR_ID = TRAININGMAST.TR_ID INNER JOIN TrainingTopics ");
                sb.Append(" ON TRAININGMAST.TopicId = TrainingTopics.TopicId LEFT JOIN DivisionMaster ");
                sb.Append(" ON empinfo.DivisionId = DivisionMaster.DivisionId LEFT JOIN EmpCategory ");
                sb.Append(" ON empinfo.CategoryID = EmpCategory.CategoryID LEFT JOIN EmpUnit ");
                sb.Append(" ON empinfo.UnitID = EmpUnit.UnitID LEFT JOIN EmpGroup ");
                sb.Append(" ON empinfo.GroupId = EmpGroup.GroupID LEFT JOIN DesigMaster ");
                sb.Append(" ON empinfo.DesigId = DesigMaster.DesigId ");
                sb.Append(" INNER JOIN TrainingSubTopic On TrainingSubTopic.SubTopicId=TRAININGMAST.SubTopicId ");
                sb.Append(" INNER JOIN TempTrainingGroupName on TempTrainingGroupName.tr_id= TRainingMast.tr_id ");
                sb.Append(" LEFT JOIN TrainingCategoryMast  ON TRAININGMAST.TrCategoryId = TrainingCategoryMast.TrCategoryId ");
                sb.Append(" WHERE 1=1 ");

                // Parameters are added in the same order as the ? marks appended below.
                mCmd1.Parameters.Clear();
                if (mTopicId != "")
                {
                    sb.Append(" AND TRAININGMAST.TopicId = ? ");
                    mCmd1.Parameters.Add("@TopicId", OleDbType.Integer);
                    // Val turns the text into a number without throwing: "abc" gives 0, which
                    // filters on topic id 0.
                    mCmd1.Parameters["@TopicId"].Value = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(mTopicId + ""));
                }
                if (mTrTitle_TrId != "")
                {
                    sb.Append(" AND TRAININGMAST.TR_ID = ? ");
                    mCmd1.Parameters.Add("@TR_ID", OleDbType.Integer);
                    // Filters on one training id given as text, through Val as well.
                    mCmd1.Parameters["@TR_ID"].Value = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(mTrTitle_TrId + ""));
                }
                if (mVisibility != "All")
                {
                    sb.Append(" AND TRAININGMAST.IsVisible = ? ");
                    mCmd1.Parameters.Add("@IsVisible", OleDbType.TinyInt);
                    // Visibility text through Val and then a byte, so "1" gives 1.
                    mCmd1.Parameters["@IsVisible"].Value = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(mVisibility + ""));
                }
                if (mTrType != "All")
                {
                    sb.Append(" AND TRAININGMAST.TR_TYPE = ? ");
                    mCmd1.Parameters.Add("@TR_TYPE", OleDbType.VarChar);
                    mCmd1.Parameters["@TR_TYPE"].Value = mTrType;
                }
                // Each date bound is optional on its own. For example, a start date alone keeps
                // trainings starting on or after it.
                if (mTrStartDt != "")
                {
                    sb.Append(" AND TRAININGMAST.TR_STARTDATE >= ? ");
                    mCmd1.Parameters.Add("@TR_STARTDATE", OleDbType.Date);
                    mCmd1.Parameters["@TR_STARTDATE"].Value = Convert.ToDateTime(mTrStartDt);
                }
                if (mTrEndDt != "")
                {
                    sb.Append(" AND TRAININGMAST.TR_ENDDATE <= ? ");
                    mCmd1.Parameters.Add("@TR_ENDDATE", OleDbType.Date);
                    mCmd1.Parameters["@TR_ENDDATE"].Value = Convert.ToDateTime(mTrEndDt);
                }
                if (mTrPropFrmDt != "")
                {
                    sb.Append(" AND TRAININGMAST.TR_PROPDATE >= ? ");
                    mCmd1.Parameters.Add("@TR_PROPFRMDATE", OleDbType.Date);
                    mCmd1.Parameters["@TR_PROPFRMDATE"].Value = Convert.ToDateTime(mTrPropFrmDt);
                }
                if (mTrPropToDt != "")
                {
                    sb.Append(" AND TRAININGMAST.TR_PROPDATE <= ? ");
                    mCmd1.Parameters.Add("@TR_PROPTODATE", OleDbType.Date);
                    mCmd1.Parameters["@TR_PROPTODATE"].Value = Convert.ToDateTime(mTrPropToDt);
                }
                if (mTrRegLastFrmDt != "")
                {
                    sb.Append(" AND TRAININGMAST.TR_REGDATE >= ? ");
                    mCmd1.Parameters.Add("@TR_REGFRMDATE", OleDbType.Date);
                    mCmd1.Parameters["@TR_REGFRMDATE"].Value = Convert.ToDateTime(mTrRegLastFrmDt);
                }
                if (mTrRegLastToDt != "")
                {
                    sb.Append(" AND TRAININGMAST.TR_REGDATE <= ? ");
                    mCmd1.Parameters.Add("@TR_REGTODATE", OleDbType.Date);
                    mCmd1.Parameters["@TR_REGTODATE"].Value = Convert.ToDateTime(mTrRegLastToDt);
                }
                if (mTrStrength != "")
                {
                    sb.Append(" AND TRAININGMAST.TR_STRENGTH = ? ");
                    mCmd1.Parameters.Add("@TR_STRENGTH", OleDbType.Integer);
                    mCmd1.Parameters["@TR_STRENGTH"].Value = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(mTrStrength + ""));
                }
                if (mTrDays != "")
                {
                    sb.Append(" AND TRAININGMAST.TR_DAYS = ? ");
                    mCmd1.Parameters.Add("@TR_DAYS", OleDbType.Currency);
                    mCmd1.Parameters["@TR_DAYS"].Value = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(mTrDays + ""));
                }
                if (mTrStatus != "")
                {
                    sb.Append(" AND TRAININGMAST.TR_STATUS = ? ");
                    mCmd1.Parameters.Add("@TR_STATUS", OleDbType.VarChar);
                    mCmd1.Parameters["@TR_STATUS"].Value = mTrStatus;
                }
                // Raw SQL appended after the ? filters. It may not add ? marks unless matching
                // parameters are added in the same order.
                if (mFilterCond != "")
                {
                    sb.Append(mFilterCond);
                }

                if (mSubTopic.Trim() != "")
                {
                    sb.Append(" AND TRAININGMAST.SubTopicId = ? ");
                    mCmd1.Parameters.Add("@SubTopicId", OleDbType.Integer);
                    mCmd1.Parameters["@SubTopicId"].Value = Convert.ToInt32(mSubTopic);
                }
                if (strTrainingType.Trim() != "")
                {
                    sb.Append(" AND TRAININGMAST.TrainingType = ? ");
                    mCmd1.Parameters.Add("@TrainingType", OleDbType.Integer);
                    mCmd1.Parameters["@TrainingType"].Value = Convert.ToInt32(strTrainingType);
                }
                if (mTrMode.Trim() != "")
                {
                    sb.Append(" AND TRAININGMAST.TR_Mode = ? ");
                    mCmd1.Parameters.Add("@TR_Mode", OleDbType.Integer);
                    mCmd1.Parameters["@TR_Mode"].Value = Convert.ToInt32(mTrMode);
                }
                // Uses a subquery on TRAININGGROUPLISTVIEW, so a training in several listed groups
                // still gives one row per invitation.
                if (mTrGroupId.Trim() != "")
                {
                    // ToIdList makes sure the IN list holds only integers, or "0" when nothing
                    // parses.
                    sb.Append(" And TRAININGMAST.TR_ID In (Select TR_ID From TRAININGGROUPLISTVIEW Where TrGroupIds in (");
                    sb.Append(ToIdList(mTrGroupId));
                    sb.Append(")) ");
                } 
                // Called after every ? filter, so any parameters it adds to mCmd1 follow them in
                // placeholder order.
                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");  
                // The sort text is inserted as given after ORDER BY, for example
                // "empinfo.emp_name, TRAININGMAST.TR_STARTDATE".
                if (mSortBy != "")
                {
                    sb.Append(" ORDER BY ");
                    sb.Append(mSortBy);
                }

                mCmd1.CommandText = sb.ToString();
                ds = new DataSet();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                // Only the first table of the result is returned.
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        dt = ds.Tables[0];
                    }
                }
                return dt;
            }
            catch (Exception ex)
            {
                // Failures return null, not the empty table.
                dt = null;
                return null;
            }
        }

        #endregion

        #region Function To get filter Training Faculty

        /// <summary>
        /// Returns the distinct faculty names for a filter list, excluding blank values in a way
        /// that suits the database type.
        /// </summary>
        public DataTable GetTrainingFaculty()
        {
            DataSet ds = null;
            DataTable Dt = new DataTable();
            OleDbDataAdapter da = null;
            try
            {
                sb = new StringBuilder();
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);

                sb.Append("SELECT DISTINCT TR_FACULTY FROM TRAININGMAST ");
                sb.Append(" WHERE 1=1 ");
                switch (WebConnection.SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSQLAzure:
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSQL:
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSQL64Bit:
                        // On SQL Server, <> '' removes empty strings, and comparing null with ''
                        // is not true, so nulls are removed as well.
                        sb.Append(" AND TR_FACULTY <> '' ");
                        break;
                    case (int)WebConnection.SpineGlobal.DatabaseType.ORACLE:
                        // Oracle stores an empty string as null, so IS NOT NULL removes both.
                        sb.Append(" AND TR_FACULTY IS NOT NULL ");
                        break;
                }
                
                // Other database types add no condition, so blank names can appear.
                mCmd1.CommandText = sb.ToString();
                ds = new DataSet();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        Dt = ds.Tables[0];
                    }
                }
                return Dt;
            }
            catch (Exception ex)
            {
                Dt = null;
                return null;
            }
        }

        #endregion

        #region Function To get filter Training Conducted by

        /// <summary>
        /// Same pattern as GetTrainingFaculty, applied to TR_CONDUCTEDBY.
        /// </summary>
        public DataTable GetTrainingConductedBy()
        {
            DataSet ds = null;
            DataTable Dt = new DataTable();
            OleDbDataAdapter da = null;
            try
            {
                sb = new StringBuilder();
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                
                sb.Append("SELECT DISTINCT TR_CONDUCTEDBY FROM TRAININGMAST ");
                sb.Append(" WHERE 1=1 ");
                switch (WebConnection.SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSQLAzure:
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSQL:
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSQL64Bit:
                        // Removes both empty and null values on SQL Server, since a null never
                        // passes the <> test.
                        sb.Append(" AND TR_CONDUCTEDBY <> '' ");
                        break;
                    case (int)WebConnection.SpineGlobal.DatabaseType.ORACLE:
                        // Oracle treats '' as null, so one IS NOT NULL test is enough.
                        sb.Append(" AND TR_CONDUCTEDBY IS NOT NULL ");
                        break;
                }
                mCmd1.CommandText = sb.ToString();
                ds = new DataSet();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        Dt = ds.Tables[0];
                    }
                }
                // An empty table, not null, is returned when the result has no tables.
                return Dt;
            }
            catch (Exception ex)
            {
                Dt = null;
                return null;
            }
        }

        #endregion

        #region Function To get Training Topic

        /// <summary>
        /// Function To get Training Topic
        /// </summary>
        /// <returns>Dataset</returns>
        public DataSet GetTrainingTopic()
        {
            // Returns every topic, sorted by name, as a DataSet. Null is returned on failure.
            sb = new StringBuilder();
            OleDbDataAdapter da = null;
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            DataSet ds = new DataSet();
            try
            {
                sb.Remove(0, sb.Length);
                // DISTINCT keeps one row per id and name pair.
                sb.Append(" SELECT DISTINCT TopicId ,TopicName FROM TrainingTopics ORDER BY TopicName ");
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = sb.ToString();

                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return ds;
            }
            catch (Exception ex)
            {
                ds = null;
                return null;
            }
        }

        #endregion

        #region Function to check Qsheet_Id exist in EMPANSWER table

        /// <summary>
        /// This function is used to check Qsheet_Id exist in EMPANSWER.
        /// </summary>
        /// <param name="Qsheet_Id"></param>
        /// <returns>return true when Qsheet_id exist in database</returns>
        public bool IsExistQsheet_Id(int Qsheet_Id)
        {
            // Returns true when any EMPANSWER row uses the question sheet. Errors also return
            // false, so a failed check looks like "not used".
            bool IsExist = false;
            DbDataReader dr = null;
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            try
            {
                sb.Append(" SELECT Qsheet_Id FROM EMPANSWER WHERE Qsheet_Id=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Qsheet_Id", OleDbType.Integer);
                mCmd1.Parameters["@Qsheet_Id"].Value = Qsheet_Id;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Having rows is enough; the rows are not read.
                        IsExist = true;
                    }
                    dr.Close();
                }
                return IsExist;
            }
            catch (Exception ex)
            {
                // The cause is stored globally before false is returned.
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

        #region Function to Get Minimum Date of Training

        /// <summary>
        /// Returns the earliest start date among the trainings an employee is linked to. An
        /// employee with no trainings gets null.
        /// </summary>
        public DateTime? GetTrainingMinDate(int mEmpCode)
        {
            DbDataReader dr = null;

            try
            {
                sb = new StringBuilder();
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                DateTime? mDate = null;
                sb.Clear();
                // Minimum Date of Training
                sb.Append(" SELECT MIN(TR_STARTDATE) ");
                sb.Append(" FROM TRAININGMAST,TRAININGTRANS ");
                sb.Append(" WHERE TRAININGMAST.TR_ID=TRAININGTRANS.TT_TR_ID ");
                sb.Append(" AND TRAININGTRANS.EMP_CODE = ?  ");

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@EmpCode", OleDbType.Integer);
                mCmd1.Parameters["@EmpCode"].Value = mEmpCode;

                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        // Convert.ToDateTime throws on a null MIN result, so the no-trainings case
                        // ends in the catch and returns null.
                        mDate = Convert.ToDateTime(dr[0]);
                    }
                    dr.Close();
                }
                return mDate;
            }
            catch (Exception ex)
            {
                // Every failure, including the empty case above, returns null.
                DateTime? mDt = null;
                return mDt;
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

        #endregion Function

        #region Function To get filter Employee Wise Training Hours Report

        /// <summary>
        /// Totals TrainingHrs per employee for invitations both agreed to and attended, optionally
        /// split by topic. Only TrType and TrMode are read from the dictionary, and both keys must
        /// exist.
        /// </summary>
        public DataTable GetEmpWiseTrainingHoursRpt(string mTrStartDt, string mTrEndDt, 
                string mFilterCond, int mTopicID, bool ShowTRTopic, string strEmpStatus
                , Dictionary<string,string> DictParam)
        {
            DataTable dt = null;
            DataSet ds = null;

            try
            {
                sb = new StringBuilder();
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);

                string strTrainingType = Convert.ToString(DictParam["TrType"] + "");
                string mTrMode = Convert.ToString(DictParam["TrMode"] + "");

                // ShowTRTopic adds TopicName to the select list and the GROUP BY, giving one row
                // per employee and topic instead of one per employee.
                if (ShowTRTopic == true)
                {
                    sb.Append(" SELECT empinfo.emp_t_code, empinfo.emp_name, Sum(TrainingMast.TrainingHrs) as TotalHours, TopicName ");
                    sb.Append(" FROM empinfo INNER JOIN TrainingTrans  ");
                    sb.Append(" ON empinfo.emp_code = TrainingTrans.Emp_code INNER JOIN TrainingMast ");
                    sb.Append(" ON TrainingTrans.TT_TR_ID = TrainingMast.TR_ID INNER JOIN TrainingTopics ");
                    sb.Append(" ON TrainingMast.TopicId=TrainingTopics.TopicId ");
                    sb.Append(" Where  1=1 ");
                }
                else
                {
                    sb.Append(" SELECT empinfo.emp_t_code, empinfo.emp_name, Sum(TrainingMast.TrainingHrs) as TotalHours ");
                    sb.Append(" FROM empinfo INNER JOIN TrainingTrans  ");
                    sb.Append(" ON empinfo.emp_code = TrainingTrans.Emp_code INNER JOIN TrainingMast ");
                    sb.Append(" ON TrainingTrans.TT_TR_ID = TrainingMast.TR_ID  ");
                    sb.Append(" Where  1=1 ");
                }
                mCmd1.Parameters.Clear();
                // The date range needs both ends and keeps trainings lying fully inside it.
                if (mTrStartDt.Trim() != "" && mTrEndDt.Trim() != "")
                {
                    sb.Append(" AND TrainingMast.TR_STARTDATE >= ? AND TrainingMast.TR_ENDDATE <= ?  ");

                    mCmd1.Parameters.Add("@TR_STARTDATE", OleDbType.Date);
                    mCmd1.Parameters["@TR_STARTDATE"].Value = Convert.ToDateTime(mTrStartDt);
                    mCmd1.Parameters.Add("@TR_ENDDATE", OleDbType.Date);
                    mCmd1.Parameters["@TR_ENDDATE"].Value = Convert.ToDateTime(mTrEndDt);
                }
                // The topic filter applies only in the per-topic view and only for a nonzero id.
                if (ShowTRTopic == true && mTopicID != 0)
                {
                    sb.Append(" AND TrainingMast.TopicId=? ");
                    mCmd1.Parameters.Add("@TopicId", OleDbType.Integer);
                    mCmd1.Parameters["@TopicId"].Value = mTopicID;
                }

                if (strTrainingType.Trim() != "")
                {
                    sb.Append(" AND TRAININGMAST.TrainingType = ? ");
                    mCmd1.Parameters.Add("@TrainingType", OleDbType.Integer);
                    mCmd1.Parameters["@TrainingType"].Value = Convert.ToInt32(strTrainingType);
                }
                if (mTrMode.Trim() != "")
                {
                    sb.Append(" AND TRAININGMAST.TR_Mode = ? ");
                    mCmd1.Parameters.Add("@TR_Mode", OleDbType.Integer);
                    mCmd1.Parameters["@TR_Mode"].Value = Convert.ToInt32(mTrMode);
                }

                // Raw condition text added before the fixed willingness and attendance test. It
                // must start with a space and AND.
                if (mFilterCond.Trim() != "")
                {
                    sb.Append(mFilterCond);
                }
                // Only rows where the employee agreed and attended count toward the hours.
                sb.Append(" AND TT_WILLING = 1 AND TT_ATTENDED = 1 ");
                // Called after the last ? filter, so any parameters it adds follow them.
                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");
                
                if (ShowTRTopic == true)
                {
                    sb.Append(" GROUP BY empinfo.emp_t_code, empinfo.emp_name, TopicName ");
                }
                else
                {
                    sb.Append(" GROUP BY empinfo.emp_t_code, empinfo.emp_name ");
                }
                // Drops groups whose total is zero or null. For example, 2 and 3.5 hours give 5.5
                // and stay, while rows with only null hours are dropped.
                sb.Append(" Having Sum(TrainingMast.TrainingHrs)> 0 ");

                mCmd1.CommandText = sb.ToString();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                // Converts the DataSet into its table through the shared helper.
                dt = SpineCommon.GlobalFunctions.getDataTable(ds);
 
                return dt;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        #endregion

        #region Function To update Exam Score

        /// <summary>
        /// Stores one employee's exam result for one training, using the Exam properties plus
        /// TT_TR_ID and Emp_Code. It returns false with a message when no row changed or the update
        /// failed.
        /// </summary>
        public bool UpdateExamScore(ref string Msg)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Update
                sb.Append("Update TRAININGTRANS SET ExamDt=?, TotalScore=?, ExamPer=?, ExamGrade=?, ExamRemark=? ");
                sb.Append("WHERE TT_TR_ID=? AND EMP_CODE=? ");
                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@ExamDt", OleDbType.Date);
                mCmd1.Parameters.Add("@TotalScore", OleDbType.Decimal);
                mCmd1.Parameters.Add("@ExamPer", OleDbType.Decimal);
                mCmd1.Parameters.Add("@ExamGrade", OleDbType.VarChar); 
                mCmd1.Parameters["@ExamGrade"].IsNullable = true;
                mCmd1.Parameters.Add("@ExamRemark", OleDbType.VarChar);
                mCmd1.Parameters["@ExamRemark"].IsNullable = true;
                mCmd1.Parameters.Add("@TT_TR_ID", OleDbType.Integer);
                mCmd1.Parameters.Add("@EMP_CODE", OleDbType.Integer);

                mCmd1.Parameters["@ExamDt"].Value = ExamDt;
                mCmd1.Parameters["@TotalScore"].Value = TotalScore;
                mCmd1.Parameters["@ExamPer"].Value = ExamPer;
                // A null ExamGrade throws at Trim, which is reported as "Data Not Saved". Blank
                // text becomes database null.
                if (ExamGrade.Trim() != "")
                {
                    mCmd1.Parameters["@ExamGrade"].Value = ExamGrade;
                }
                else
                {
                    mCmd1.Parameters["@ExamGrade"].Value = System.DBNull.Value;
                }
                if (ExamRemark.Trim() != "")
                {
                    mCmd1.Parameters["@ExamRemark"].Value = ExamRemark;
                }
                else
                {
                    mCmd1.Parameters["@ExamRemark"].Value = System.DBNull.Value;
                }
                mCmd1.Parameters["@TT_TR_ID"].Value = TT_TR_ID;
                mCmd1.Parameters["@EMP_CODE"].Value = Emp_Code;

                // Zero affected rows means no invitation row matches the training and employee
                // pair, so nothing was stored.
                if (!(objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters) > 0))
                {
                    Msg = "No Data Updated";
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
                // The message is fixed; the real cause is stored globally.
                Msg = "Data Not Saved , Some Error Occured";
                return false;
            }
        }

        #endregion

        #region Function To get Training Id

        /// <summary>
        /// Looks up a training by its code and returns its TR_ID, returning its mode through
        /// TrMode. It returns 0 when the code is not found or on error.
        /// </summary>
        public int getTR_ID(string TrainingCode,ref int TrMode)
        {
            DbDataReader dr = null;
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                int TR_ID = 0;
                sb.Append(" SELECT TR_ID,TR_Mode FROM TRAININGMAST");
                sb.Append(" WHERE TrainingCode= ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TrainingCode", OleDbType.VarChar).Value = TrainingCode;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // If several trainings share the code, the loop leaves the values from the
                        // last row read.
                        while (dr.Read())
                        {
                            TR_ID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val((dr["TR_ID"] + "")));
                            // TrMode is only written when a row exists, so it keeps the caller's
                            // value for an unknown code.
                            TrMode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val((dr["TR_Mode"] + "")));
                        }
                    }
                    dr.Close();
                }
                return TR_ID;
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
                // 0 doubles as "not found" and "failed".
                return 0;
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

        #region Function To get Requested Employee List for Training Id.

        /// <summary>
        /// Function To get Requested Employee List for Training Id.
        /// </summary>
        /// <param name="mSqlDataSource">mSqlDataSource to fill recordset.</param>
        /// <param name="TrainingID">Training ID for Invitation List</param>
        /// <param name="mfilter">Condition to get records.</param>
        public void EmpReqList(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource, int TrainingID, string mfilter, string strEmpStatus="")
        {
            // Binds approved requests for this training's topic from employees not yet invited.
            // The topic comes from an instance reload, so calling this method replaces the
            // object's training fields with those of TrainingID.
            try
            {
                // A local builder that hides the sb field, so strAttachTRType_Mode cannot affect
                // this query.
                StringBuilder sb = new StringBuilder();  
                //Getting Topic Id
                CallFill_Training(TrainingID);

                // CallFill_Training has just loaded TrainingID into the instance, and mTopicId
                // from that load is bound below. If the training was not found, the previous
                // TopicId is used.
                sb.Append(" SELECT Distinct empinfo.emp_name as Employee_Name,empinfo.emp_code as Code,empinfo.ticket_no as Ticket_Num,");
                sb.Append(" empinfo.emp_t_code as Employee_Code,empinfo.br_code as Branch,");
                sb.Append(" empinfo.dept as Department,empinfo.gr_code as Grade ");
                sb.Append(" FROM empinfo INNER JOIN TrainingRequest ");
                sb.Append(" ON TrainingRequest.emp_code = empinfo.emp_code ");
                // Requests with no training attached, or attached to this training, are included.
                // The AppStatus 'A' condition keeps only approved ones.
                sb.Append(" WHERE TrainingRequest.Topicid=? AND (TR_ID IS Null OR TR_ID = ? )  ");
                sb.Append(" AND TrainingRequest.AppStatus='A' ");
                // Employees already in TrainingTrans for this training are excluded.
                sb.Append(" AND TrainingRequest.emp_code NOT IN (SELECT emp_code FROM TrainingTrans WHERE TT_TR_ID = ? ) ");
                // Raw condition text; it must begin with a space and AND.
                sb.Append(mfilter);
                SpineCommon.GlobalFunctions.SetEmployeeStatus_Paramwise(ref mSqlDataSource, ref sb, strEmpStatus, "empinfo", "");
                sb.Append(" ORDER BY empinfo.emp_code asc");


                // The parameters are cleared after the first status call and rebuilt in
                // placeholder order: topic, training id, training id.
                mSqlDataSource.SelectParameters.Clear();
                mSqlDataSource.SelectParameters.Add("@TopicId", DbType.Int32, mTopicId.ToString());
                mSqlDataSource.SelectParameters.Add("@TrainingID1", DbType.Int32, TrainingID.ToString());
                mSqlDataSource.SelectParameters.Add("@TrainingID2", DbType.Int32, TrainingID.ToString());
                // The second status call comes after the three fixed parameters, so anything it
                // adds follows them.
                SpineCommon.GlobalFunctions.SetEmployeeStatus_Paramwise(ref mSqlDataSource, ref sb, strEmpStatus, "empinfo", "1");

                mSqlDataSource.ProviderName = objDB.ProviderName;
                mSqlDataSource.ConnectionString = mProvider;
                mSqlDataSource.SelectCommand = sb.ToString();
                objDB.GetSqlDataSource(ref mSqlDataSource);
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
            }
        }

        #endregion Function

        
        #region Function to Check Training is already exist or not 

        /// <summary>
        /// Returns true when another training already uses the code. Passing the edited training's
        /// own id excludes it; passing 0 for a new training checks every row.
        /// </summary>
        public bool CheckTRCodeExist(string pTrainingCode, int pTR_ID)
        {
            DbDataReader dr = null;
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                bool TRCodeExist = false;
                sb.Append(" SELECT TR_ID FROM TRAININGMAST");
                // TR_ID <> ? stops a training from clashing with its own code when it is edited.
                sb.Append(" WHERE TrainingCode= ? AND TR_ID <> ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TrainingCode", OleDbType.VarChar).Value = pTrainingCode;
                mCmd1.Parameters.Add("@TR_ID", OleDbType.Integer).Value = pTR_ID;
                

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        TRCodeExist = true;
                    }
                    dr.Close();
                }
                return TRCodeExist;
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
                // On error it returns false, the same as "code free".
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

        #endregion Function

        #region Function To Get Training Score Card Report.

        /// <summary>
        /// Function To Get Training Score Card Report.
        /// </summary>
        /// <param name="mTrId">Training Id.</param>
        /// <returns></returns>
        public DataSet TrainingScoreCardReport(string mTrId, Dictionary<string, string> DictParam)
        {
            // Lists the exam scores of willing employees, for one training or for all. Only TrType
            // from the dictionary affects the query, although all four keys must be present.
            DataSet ds = null;
            sb = new StringBuilder();
            OleDbDataAdapter da = new OleDbDataAdapter();
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            try
            {
                string mSubTopic = Convert.ToString(DictParam["SubTopic"] + "");
                string strTrainingType = Convert.ToString(DictParam["TrType"] + "");
                string mTrMode = Convert.ToString(DictParam["TrMode"] + "");
                string mTrGroupId = Convert.ToString(DictParam["TrGroupId"] + "");

                sb.Append(" SELECT TR_NAME, TrainingCode, emp_t_code, emp_name, ExamDt, ");
                sb.Append(" TotalScore, ExamPer, ExamGrade, ExamRemark ");
                sb.Append(" FROM TRAININGTRANS INNER JOIN empinfo ");
                sb.Append(" ON TRAININGTRANS.emp_code=empinfo.emp_code INNER JOIN trainingmast ");
                sb.Append(" ON TRAININGTRANS.tt_tr_id=trainingmast.tr_id ");
                // Only invitations with tt_willing = 1 are listed.
                sb.Append(" WHERE tt_willing=1 ");
                mCmd1.Parameters.Clear();
                // An empty mTrId leaves out the training filter, so scores for every training are
                // returned.
                if (mTrId != "")
                {
                    sb.Append(" AND tt_tr_id=? ");
                    mCmd1.Parameters.Add("@tt_tr_id", OleDbType.Integer);
                    mCmd1.Parameters["@tt_tr_id"].Value = Convert.ToInt32(mTrId);
                }

                if (strTrainingType.Trim() != "")
                {
                    sb.Append(" AND TRAININGMAST.TrainingType = ? ");
                    mCmd1.Parameters.Add("@TrainingType", OleDbType.Integer);
                    mCmd1.Parameters["@TrainingType"].Value = Convert.ToInt32(strTrainingType);
                }

                mCmd1.CommandText = sb.ToString();
                ds = new DataSet();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return ds;
            }
            catch (Exception ex)
            {
                ds = null;
                return null;
            }
        }

        #endregion

        #region Function To get Requested Employee List for Selected Program

        /// <summary>
        /// Function To get Requested Employee List for Selected Program.
        /// </summary>
        /// <param name="mSqlDataSource">mSqlDataSource to fill recordset.</param>
        /// <param name="TrainingID">Training ID for Invitation List</param>
        /// <param name="mfilter">Condition to get records.</param>
        public void EmpReqList_ReqForSelctedProgm(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource, int TrainingID, string mfilter)
        {
            // Same as EmpReqList, but only requests linked to exactly this training are included,
            // and no employee-status filter is applied. It also reloads the instance through
            // CallFill_Training to get the topic id.
            try
            {
                StringBuilder sb = new StringBuilder();
                //Getting Topic Id
                CallFill_Training(TrainingID);

                sb.Append(" SELECT Distinct empinfo.emp_name as Employee_Name,empinfo.emp_code as Code,empinfo.ticket_no as Ticket_Num,");
                sb.Append(" empinfo.emp_t_code as Employee_Code,empinfo.br_code as Branch,");
                sb.Append(" empinfo.dept as Department,empinfo.gr_code as Grade ");
                sb.Append(" FROM empinfo INNER JOIN TrainingRequest ");
                sb.Append(" ON TrainingRequest.emp_code = empinfo.emp_code ");
                // Requests with a null TR_ID do not match TR_ID = ?, so unassigned requests are
                // left out here.
                sb.Append(" WHERE TrainingRequest.Topicid=? AND TR_ID = ?  AND TrainingRequest.AppStatus='A' ");
                sb.Append(" AND TrainingRequest.emp_code NOT IN (SELECT emp_code FROM TrainingTrans WHERE TT_TR_ID = ? ) ");
                sb.Append(mfilter);
                sb.Append(" ORDER BY empinfo.emp_code asc");

                mSqlDataSource.SelectParameters.Clear();
                // Placeholder order is topic, training id for the request, then training id for
                // the NOT IN subquery.
                mSqlDataSource.SelectParameters.Add("@TopicId", DbType.Int32, mTopicId.ToString());
                mSqlDataSource.SelectParameters.Add("@TrainingID1", DbType.Int32, TrainingID.ToString());
                mSqlDataSource.SelectParameters.Add("@TrainingID2", DbType.Int32, TrainingID.ToString());

                mSqlDataSource.ProviderName = objDB.ProviderName;
                mSqlDataSource.ConnectionString = mProvider;
                mSqlDataSource.SelectCommand = sb.ToString();
                objDB.GetSqlDataSource(ref mSqlDataSource);
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
            }
        }

        #endregion Function

        #region Function to Fill in Training Calender for Employee Portal

        /// <summary>
        /// Binds the content list for one employee: visible trainings with mode 1 and type 2 whose
        /// level equals the employee's minimum level for that group and topic. Trainings already in
        /// the employee's TrainingTrans or TrainingReset rows are left out.
        /// </summary>
        public void TrainingCalendar_OnlineContent(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource, string EmpCode)
        {
            string strDate = "";
            PayslipUserSetUp objWUSetUp = new PayslipUserSetUp();
            // Optional lower bound for TR_STARTDATE from the web setup. Empty means no date
            // filter.
            strDate = objWUSetUp.getWebDataFilter("TrainingWebDataFilter", "TrainingDtFilter");
            sb = new StringBuilder();
            try
            {
                sb.Remove(0, sb.Length);
                sb.Append(" Select TrainingTopics.TopicName,TrainingSubTopic.SubTopicName,TR_NAME,TR_ALIAS, ");
                sb.Append(" TR_DAYS,TR_STARTDATE,TR_ENDDATE,TR_STATUS,TRAININGMAST.TR_ID,TR_PLACE,TR_ADD1, ");
                sb.Append(" TR_ADD2,TR_ADD3,TR_FACULTY,TR_CONDUCTEDBY, TR_REGDATE, ");
                sb.Append(" TRAININGCODE, TRAININGHRS,CreditMin, ");
                sb.Append(" TrainingTopics.TopicId,TrainingSubTopic.SubTopicId, ");
                sb.Append(" TR_Level,TR_PresentOrder ");
                sb.Append(" , IsLocked ");
                sb.Append(" FROM TRAININGMAST ");
                sb.Append(" INNER JOIN TrainingGroupListView ON TrainingGroupListView.TR_ID = TRAININGMAST.TR_ID ");
                // The TRLevelSeq join matches on group, topic and level, so only trainings at the
                // Min_Tr_Level recorded for that group and topic are listed.
                sb.Append(" INNER JOIN TRLevelSeq ON TRLevelSeq.TrGroupId = TrainingGroupListView.TrGroupIds AND TrLevelSeq.TopicId = TRAININGMAST.TopicId AND TRAININGMAST.TR_Level = TrLevelSeq.Min_Tr_Level ");
                sb.Append(" LEFT JOIN TrainingTopics ON TrainingTopics.TopicId = TRAININGMAST.TopicId ");
                sb.Append(" LEFT JOIN TrainingSubTopic ON TrainingSubTopic.SubTopicId = TRAININGMAST.SubTopicId ");
                // Visibility is required here regardless of the caller.
                sb.Append(" Where 1=1 and IsVisible=1  ");

                sb.Append(" AND TrainingMast.TR_Mode = 1 ");
                sb.Append(" AND TrainingMast.trainingtype = 2 ");
                
                //Exclude List of TR which Emp_Code Is Already Attended or Not viewed still subscribed   
                sb.Append(" AND TRAININGMAST.TR_Id NOT IN (SELECT TT_TR_ID FROM TrainingTrans WHERE EMP_CODE = ?) ");
                //Exclude the Training Program if it is Locked in TR-Reset
                sb.Append(" AND TRAININGMAST.TR_Id NOT IN (SELECT TR_ID FROM TrainingReset WHERE EMP_CODE = ?) ");
                // Limits the level rows to this employee. This is the third of three employee-code
                // placeholders.
                sb.Append(" AND TrLevelSeq.Emp_code = ?  ");

                // Three copies of the employee code, in text order: the TrainingTrans subquery,
                // the TrainingReset subquery, then the TrLevelSeq condition.
                mSqlDataSource.SelectParameters.Clear();
                mSqlDataSource.SelectParameters.Add("@Empcode", DbType.Int32, EmpCode);
                mSqlDataSource.SelectParameters.Add("@Empcode1", DbType.Int32, EmpCode);
                mSqlDataSource.SelectParameters.Add("@Empcode2", DbType.Int32, EmpCode);

                // The date placeholder comes last, after the three employee codes.
                if (strDate != "")
                {
                    sb.Append(" And TR_STARTDATE >= ? ");
                    mSqlDataSource.SelectParameters.Add("@FilterFromDate", System.Data.DbType.Date, strDate);
                }

                // Listed in presentation order.
                sb.Append(" Order by TRAININGMAST.TR_PresentOrder ");

                mSqlDataSource.SelectCommand = sb.ToString();
                mSqlDataSource.ProviderName = objDB.ProviderName;
                mSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource);
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
            }
            finally
            {
            }
        }

        #endregion

        #region Function to Save Training Reset Function

        /// <summary>
        /// Inserts or updates a re-learn request inside a transaction. When HR approves, it also
        /// deletes the employee's invitation row, then sends mail, SMS or WhatsApp notices
        /// depending on the setup flags. After the commit it returns true even if a notice fails.
        /// </summary>
        public bool SaveTrainingReset(int TRR_ID, string pCalfrom)
        {
            // Read before any write, with TL_Emp_Code and TL_TR_ID. The lookup inner joins
            // TRAININGTRANS, so fetching it after the approval deletes that row would return
            // nothing for this employee.
            DataTable dt = GetRResetDetailsforMails(TL_Emp_Code, TL_TR_ID); 
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            try
            {
                // 0 means insert a new request with an id from GetMaxID; any other value updates
                // that request.
                if (TRR_ID == 0)
                {
                    // TR_ID is the first column and TRR_ID the last, so both the INSERT and the
                    // UPDATE end with the request key.
                    sb.Append(" INSERT INTO TrainingReset( ");
                    sb.Append(" TR_ID, Emp_Code, ReqDate, ReqRemark, HR_Emp_Code, ");
                    sb.Append(" AppStatus, ActionDt, HR_Remark, TRR_ID) VALUES");
                    sb.Append(" (?, ?, ?, ?, ?,");//@TR_ID, @Emp_Code, @ReqDate, @ReqRemark, @HR_Emp_Code
                    sb.Append(" ?, ?, ?, ?) ");//@AppStatus, @ActionDt, @HR_Remark, @TRR_ID


                    //Request Id - exclusive from Save Method
                    TRR_ID = WebConnection.DbCommon.GetMaxID("TrainingReset", "TRR_ID", mProvider);
                }
                else
                {
                    sb.Append(" UPDATE TrainingReset SET ");
                    sb.Append(" TR_ID = ?, Emp_Code = ?, ReqDate = ?, ReqRemark = ?, ");
                    sb.Append(" HR_Emp_Code = ?, AppStatus = ?, ActionDt = ?, HR_Remark = ? ");//@TR_ID, @Emp_Code, @ReqDate, @ReqRemark, @HR_Emp_Code, @AppStatus, @ActionDt, @HR_Remark
                    sb.Append(" WHERE TRR_ID = ?");//@TRR_ID
                }
                // The text is fixed; the nine parameters below are bound by position.
                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                // The names do not drive binding; position does. The first parameter, named
                // @TRR_ID, carries TL_TR_ID into the TR_ID slot. The last, named @TR_ID, carries
                // the request id into the final TRRID slot. Reordering these Adds would swap the
                // values.
                mCmd1.Parameters.Add("@TRR_ID", OleDbType.Integer);
                mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer);
                mCmd1.Parameters.Add("@ReqDate", OleDbType.Date);
                mCmd1.Parameters.Add("@ReqRemark", OleDbType.VarChar);
                mCmd1.Parameters.Add("@HR_Emp_Code", OleDbType.Integer);
                mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar);
                mCmd1.Parameters.Add("@ActionDt", OleDbType.Date);
                mCmd1.Parameters.Add("@HR_Remark", OleDbType.VarChar);
                mCmd1.Parameters.Add("@TR_ID", OleDbType.Integer);
                //by default
                mCmd1.Parameters["@ReqRemark"].IsNullable = true;
                mCmd1.Parameters["@HR_Emp_Code"].IsNullable = true;
                mCmd1.Parameters["@AppStatus"].IsNullable = true;
                mCmd1.Parameters["@ActionDt"].IsNullable = true;
                mCmd1.Parameters["@HR_Remark"].IsNullable = true;
                // END

                mCmd1.Parameters["@TRR_ID"].Value = TL_TR_ID;
                mCmd1.Parameters["@Emp_Code"].Value = TL_Emp_Code;
                mCmd1.Parameters["@ReqDate"].Value = TL_ReqDate;
                // Appending "" makes a null remark equal "", so null and empty both become
                // database null. The same rule applies to AppStatus and HR_Remark below.
                if (Convert.ToString(TL_ReqRemark + "") != "")
                {
                    mCmd1.Parameters["@ReqRemark"].Value = TL_ReqRemark;
                }
                else
                {
                    mCmd1.Parameters["@ReqRemark"].Value = System.DBNull.Value;
                }
                // A null HR employee code becomes database null.
                if (TL_HR_Emp_Code.HasValue)
                {
                    mCmd1.Parameters["@HR_Emp_Code"].Value = TL_HR_Emp_Code;
                }
                else
                {
                    mCmd1.Parameters["@HR_Emp_Code"].Value = System.DBNull.Value;
                }
                if (Convert.ToString(TL_AppStatus + "") != "")
                {
                    mCmd1.Parameters["@AppStatus"].Value = TL_AppStatus;
                }
                else
                {
                    mCmd1.Parameters["@AppStatus"].Value = System.DBNull.Value;
                }
                // A null action date becomes database null.
                if (TL_ActionDt.HasValue)
                {
                    mCmd1.Parameters["@ActionDt"].Value = TL_ActionDt;
                }
                else
                {
                    mCmd1.Parameters["@ActionDt"].Value = System.DBNull.Value;
                }
                if (Convert.ToString(TL_HR_Remark + "") != "")
                {
                    mCmd1.Parameters["@HR_Remark"].Value = TL_HR_Remark;
                }
                else
                {
                    mCmd1.Parameters["@HR_Remark"].Value = System.DBNull.Value;
                }
                // The request id, either new or existing, fills the last placeholder: the TRR_ID
                // value or the WHERE key.
                mCmd1.Parameters["@TR_ID"].Value = TRR_ID;

                // The transaction covers this write and the optional delete below.
                // DeleteTrainingTransReset uses ExecTrans on the same objDB, so it joins this
                // transaction.
                objDB.BeginTrans();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                // The invitation row is removed only when pCalfrom is "hr" in any case and the
                // status is exactly "A". Afterwards DisplayViewTraining can list this training for
                // the employee again.
                if (pCalfrom.ToLower() == "hr" && TL_AppStatus ==  "A")
                {
                    DeleteTrainingTransReset(TL_Emp_Code, TL_TR_ID);
                }

                // From here on, the request and any delete are committed. Later notification
                // errors cannot undo them.
                objDB.CommitTrans(true);

                //For Mail & SMS
                string strBody = "";
                string strSubject;
                string mMailBccId = "";
                string strMailBody = "";
                string mMailCcId = "";
                string mMailToId = "";
                StringBuilder sbMail = new StringBuilder();


                strSubject = " Training Re-Learn Request ";
                // Loads web and training settings: mail URL, admin address, SMS gateway details
                // and the per-recipient send flags checked below.
                PayslipUserSetUp objSetUp = new PayslipUserSetUp(mProvider);
                BridaFen.EmpInfo mEmpInfo = new BridaFen.EmpInfo(mProvider);
                objSetUp.GetOtherWebUserSetup();
                objSetUp.GetTRWebSettings();
                string strSMS = string.Empty;
                string mMailUrl = "";
                // URL-encoded line feed used to separate lines in the WhatsApp text.
                string mNewLine = "%0a";
                string mContinueMsg = "";

                System.Web.UI.Page pg = new System.Web.UI.Page();
                SpineEssData.SpineEssData objEssData = new SpineEssData.SpineEssData();
                objEssData.ValidateEssKey(Convert.ToString(pg.Session["ModuleKey"]));
               

                mMailUrl = objSetUp.MailUrl;
                // Fills the requesting employee's name, code, email and mobile, used for the
                // message text and the employee-side recipient.
                mEmpInfo.CallFill_EmpInfo(TL_Emp_Code);
                string mRefEmpDetail = string.Empty;
                mRefEmpDetail = mEmpInfo.EmpName + " - " + mEmpInfo.EmpTCode;
                mMailToId = mEmpInfo.EmailAdd;
                string strMob = mEmpInfo.Mobile;
                // The admin address, when set, is passed as the first argument of every SendEMail
                // call below.
                if (objSetUp.AdminEmailAdd != "")
                {
                    mMailCcId = objSetUp.AdminEmailAdd;
                }
                try
                {
                    // Only the exact lower-case form "emp", after ToLower, takes this branch.
                    // Requests raised by employees notify each HR user returned by
                    // GetHRAndTraingHRRoleEmp.
                    if (pCalfrom.ToLower() == "emp")
                    {
                        strBody = mRefEmpDetail + " has made Training Re-Learn request. ";
                        mContinueMsg = strBody;
                        // Training details are appended only when the lookup made before the write
                        // found a row.
                        if (dt != null)
                        {
                            if (dt.Rows.Count > 0)
                            {
                                strBody = strBody + "<br/> Training Code : " + Convert.ToString(dt.Rows[0]["TrainingCode"] + "");
                                strBody = strBody + "<br/> Program Title : " + Convert.ToString(dt.Rows[0]["TR_NAME"] + "");
                                strBody = strBody + "<br/> Training Topic : " + Convert.ToString(dt.Rows[0]["TopicName"] + "");
                                strBody = strBody + "<br/> Training Sub Topic : " + Convert.ToString(dt.Rows[0]["SubTopicName"] + "");
                            }
                        }
                        strMailBody = GlobalFunctions.GetEmailTemplate(strSubject, "", strBody, mMailUrl, "", "", mMailBccId, "");
                        //HR & TR-HR EmailId and Mob No instead of Admin EmailId and Mob No.
                        DataTable dtHR = GetHRAndTraingHRRoleEmp();
                        if (dtHR != null)
                        {
                            if (dtHR.Rows.Count > 0)
                            {
                                for (int i = 0; i < dtHR.Rows.Count; i++)
                                {
                                    // The mail and SMS flags are checked for each HR row, so every
                                    // listed HR user gets the same channels.
                                    if (objSetUp.SendRelearnTrnMailToHR == "Y")
                                    {
                                        GlobalFunctions.SendEMail(mMailCcId, Convert.ToString(dtHR.Rows[i]["email"] + ""), "Training Re-Learn Request" + mRefEmpDetail, strMailBody, true);
                                    }
                                    if (objSetUp.SendRelearnTrnSMSToHR == "Y")
                                    {

                                        string strPMSSMS = strBody;
                                        // The SMS text is built from the plain message body,
                                        // without the HTML lines added for the mail.
                                        strPMSSMS = SpineCommon.GlobalFunctions.GetSMSTemplate(Convert.ToString(mMailUrl + "").Trim(), strPMSSMS);
                                        GlobalFunctions.SendSMS(objSetUp.SMSUrl, objSetUp.SMSSender, objSetUp.SMSUserId, objSetUp.SMSPassword,
                                                            Convert.ToString(dtHR.Rows[i]["Mob_tel"] + ""), strPMSSMS);

                                        // Whats App
                                        try
                                        {
                                            // WhatsApp goes out only for clients flagged as SaaS
                                            // with WhatsApp enabled. Its own try keeps a failure
                                            // from stopping the loop.
                                            if (objEssData.isSaasClient)
                                            {
                                                if (objEssData.EnableWhatsAPP == true)
                                                {
                                                    strSMS = strBody + mNewLine + "Training Code : " + Convert.ToString(dt.Rows[0]["TrainingCode"] + "") + mNewLine + "Program Title : " + Convert.ToString(dt.Rows[0]["TR_NAME"] + "") + mNewLine + " Training Topic : " + Convert.ToString(dt.Rows[0]["TopicName"] + "");
                                                    strSMS = strSMS + "Training Sub Topic : " + Convert.ToString(dt.Rows[0]["SubTopicName"] + "") + mNewLine + mNewLine + "Please do login with this link " + mMailUrl;
                                                    objEssData.SendWhatsAPP(strSMS, Convert.ToString(dtHR.Rows[i]["Mob_tel"] + ""), "DALRITIX");
                                                }

                                            }
                                        }
                                        catch (Exception mS)
                                        {
                                        }
                                    }

                                }
                            }
                        }
                    }
                    else
                    {
                        // Any pCalfrom other than "emp" notifies the requesting employee of the
                        // decision. Status "A" reads as approved and "R" as rejected; other
                        // statuses leave only the opening phrase.
                        strBody = "Your Training Re-Learn request has been ";
                        if (TL_AppStatus == "A") { strBody = strBody + "Approved. "; }
                        else if (TL_AppStatus == "R") { strBody = strBody + "Rejected. "; }
                        mContinueMsg = strBody;
                        if (dt != null)
                        {
                            if (dt.Rows.Count > 0)
                            {
                                strBody = strBody + "<br/> Training Code : " + Convert.ToString(dt.Rows[0]["TrainingCode"] + "");
                                strBody = strBody + "<br/> Program Title : " + Convert.ToString(dt.Rows[0]["TR_NAME"] + "");
                                strBody = strBody + "<br/> Training Topic : " + Convert.ToString(dt.Rows[0]["TopicName"] + "");
                                strBody = strBody + "<br/> Training Sub Topic : " + Convert.ToString(dt.Rows[0]["SubTopicName"] + "");
                            }
                        }
                        strMailBody = GlobalFunctions.GetEmailTemplate(strSubject, "", strBody, mMailUrl, "", "", mMailBccId, "");
                        // Employee notices depend on separate setup flags from the HR ones.
                        if (objSetUp.SendRelearnTrnMailToEmp == "Y")
                        {
                            GlobalFunctions.SendEMail(mMailCcId, mMailToId, "Training Re-Learn Request ", strMailBody, true);
                        }
                        if (objSetUp.SendRelearnTrnSMSToEmp == "Y")
                        {
                            // The SMS text replaces strBody, so the WhatsApp text below starts
                            // from the SMS form.
                            strBody = SpineCommon.GlobalFunctions.GetSMSTemplate(mMailUrl, strBody);
                            GlobalFunctions.SendSMS(objSetUp.SMSUrl, objSetUp.SMSSender, objSetUp.SMSUserId, objSetUp.SMSPassword,
                                                strMob, strBody);

                            // Whats App
                            try
                            {
                                if (objEssData.isSaasClient)
                                {
                                    if (objEssData.EnableWhatsAPP == true)
                                    {
                                        strSMS = strBody + mNewLine + "Training Code : " + Convert.ToString(dt.Rows[0]["TrainingCode"] + "") + mNewLine + "Program Title : " + Convert.ToString(dt.Rows[0]["TR_NAME"] + "") + mNewLine + " Training Topic : " + Convert.ToString(dt.Rows[0]["TopicName"] + "");
                                        strSMS = strSMS + "Training Sub Topic : " + Convert.ToString(dt.Rows[0]["SubTopicName"] + "") + mNewLine + mNewLine + "Please do login with this link " + mMailUrl;
                                        objEssData.SendWhatsAPP(strSMS, strMob, "DALRITIX");
                                    }

                                }
                            }
                            catch (Exception mS)
                            {
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Notification failures are stored on the instance and do not change the true
                    // result.
                    this.ex = ex;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Reached for failures before or during the transaction. The rollback undoes the
                // write and any delete.
                objDB.RollbackTrans(true);
                return false;
            }
        }

        #endregion

        #region Function to get Training Reset Request List

        /// <summary>
        /// Binds the reset request list. "emp" limits it to one employee, and any pStatus other
        /// than "History" limits it to one status. There is no try/catch, so errors reach the
        /// caller.
        /// </summary>
        public void GetTrainingResetList(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource1, int pEmpCode, string pCalfrom, string pStatus)
        {
            sb = new StringBuilder();
            sb.Append(" SELECT TrainingReset.TRR_ID,TrainingReset.TR_ID,TrainingReset.Emp_Code, ");
            sb.Append(" emp_t_code, emp_name, TrainingCode, TopicName, ");
            sb.Append(" SubTopicName, TR_NAME, TrainingReset.ReqDate, TrainingReset.ReqRemark, ");
            sb.Append(" TrainingReset.AppStatus, TrainingReset.ActionDt, TrainingReset.HR_Remark ");
            sb.Append(" , IsLocked ");
            sb.Append(" FROM TrainingReset inner join TRAININGMAST ");
            sb.Append(" ON TrainingReset.TR_ID=TRAININGMAST.TR_ID inner join TrainingTopics ");
            sb.Append(" ON TRAININGMAST.TopicId=TrainingTopics.TopicId inner join empinfo ");
            sb.Append(" ON TrainingReset.emp_code=empinfo.emp_code inner join TrainingsubTopic ");
            sb.Append(" ON TRAININGMAST.SubTopicId=TrainingsubTopic.SubTopicId ");
            sb.Append(" WHERE 1=1 ");
            // Exact, case-sensitive comparison; "Emp" shows every employee's requests.
            if (pCalfrom == "emp")
            {
                sb.Append(" AND TrainingReset.emp_code=? ");
            }
            // "History" lists all statuses. Any other value filters on its first character, so
            // "Approved" gives 'A'. An empty string throws in Substring.
            if (pStatus != "History")
            {
                sb.Append(" AND TrainingReset.AppStatus=? ");
            }
            sb.Append(" ORDER BY TrainingReset.ReqDate desc ");
            mSqlDataSource1.SelectCommand = sb.ToString();

            mSqlDataSource1.SelectParameters.Clear();
            // Parameters are added in the same order as the conditions above: employee code first,
            // then status.
            if (pCalfrom == "emp")
            {
                mSqlDataSource1.SelectParameters.Add("@emp_code", TypeCode.Int32, pEmpCode.ToString());
            }
            if (pStatus != "History")
            {
                mSqlDataSource1.SelectParameters.Add("@AppStatus", TypeCode.Char, pStatus.Substring(0, 1).ToString());
            }

            // Same binding steps as the other list methods.
            mSqlDataSource1.ProviderName =  objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }

        #endregion

        #region Function To Delete Training Reset

        /// <summary>
        /// Deletes one reset request by id. Any failure returns false and is stored on the
        /// instance.
        /// </summary>
        public bool DeleteTrainingReset(int pTRR_ID)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" DELETE FROM TrainingReset WHERE TRR_ID= ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TRR_ID", OleDbType.Integer).Value = pTRR_ID;

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
        }
        #endregion

        #region Function To Get TrainingReset Request Details.

        /// <summary>
        /// Loads one reset request into the TL_ properties. Fields keep their earlier values when
        /// the id is not found.
        /// </summary>
        public void GetTrainingResetDetails(int mTRR_ID)
        {
            DbDataReader dr = null;
            try
            {
                sb = new StringBuilder();
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);

                sb.Append(" SELECT TrainingReset.TR_ID, TrainingReset.Emp_Code, TrainingReset.ReqDate, TrainingReset.ReqRemark, TrainingReset.HR_Emp_Code, ");
                sb.Append(" TrainingReset.AppStatus, TrainingReset.ActionDt, TrainingReset.HR_Remark, TRAININGMAST.TR_Name ");
                sb.Append(" FROM TrainingReset inner join TRAININGMAST "); 
                sb.Append(" ON TrainingReset.TR_ID=TRAININGMAST.TR_ID ");
                sb.Append(" WHERE TrainingReset.TRR_ID=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TRR_ID", OleDbType.Integer);
                mCmd1.Parameters["@TRR_ID"].Value = mTRR_ID;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        if (dr.Read())
                        {
                            // Val turns a null training id or employee code into 0.
                            TL_TR_ID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["TR_ID"] + ""));
                            TL_Emp_Code = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Emp_Code"] + ""));
                            // The request date is converted without a null check, so a null value
                            // throws and the remaining fields are left unloaded.
                            TL_ReqDate = Convert.ToDateTime(dr["ReqDate"]);
                            TL_ReqRemark = Convert.ToString(dr["ReqRemark"] + "");
                            // A null HR employee code becomes 0 here, not null.
                            TL_HR_Emp_Code = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["HR_Emp_Code"] + ""));
                            TL_AppStatus = Convert.ToString(dr["AppStatus"] + "");
                            // Convert.ToString of a null column gives "", so a missing action date
                            // leaves TL_ActionDt as it was.
                            if (Convert.ToString(dr["ActionDt"]) != "") { TL_ActionDt = Convert.ToDateTime(dr["ActionDt"]); }
                            TL_HR_Remark = Convert.ToString(dr["HR_Remark"] + "");

                            // Receives the training title, despite the topic-style name.
                            TL_TopicName = Convert.ToString(dr["TR_Name"] + "");
                        }
                    }
                    dr.Close();
                }
            }
            catch (Exception ex)
            {
                // The error is kept on the instance; the method has no result to report it.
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

        #endregion

        #region Function To Check Pending Training Reset

        /// <summary>
        /// Returns true when the employee already has a reset request with status 'I' for the
        /// training. Errors return false.
        /// </summary>
        public bool IsPendingTrainingReset(int mEmpCode, int pTR_ID)
        {
            bool IsPending = false;
            DbDataReader dr = null;
            try
            {
                sb = new StringBuilder();
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);

                // Only the 'I' status counts as pending; approved or rejected requests do not
                // block a new one.
                sb.Append(" SELECT TRR_ID from TrainingReset WHERE AppStatus='I' ");
                sb.Append(" AND Emp_Code =? and TR_ID=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer);
                mCmd1.Parameters.Add("@TR_ID", OleDbType.Integer);
                mCmd1.Parameters["@Emp_Code"].Value = mEmpCode;
                mCmd1.Parameters["@TR_ID"].Value = pTR_ID;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        IsPending = true;
                    }
                    dr.Close();
                }
                return IsPending;
            }
            catch (Exception ex)
            {
                return IsPending;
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

        #region Function to Fill Employee Training List For HOD

        /// <summary>
        /// Function To get Training List For Employee
        /// </summary>
        public void EmpTrainingList(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource,
                        string mEmpCode, string mAprEmpCode, int pModuleID, string mCalFrom)
        {
            // HOD view of attended trainings. It shows one employee, or with mCalFrom "hod" every
            // employee whose workflow approver at a level other than 1 is mAprEmpCode for module
            // pModuleID. Parameters are added in the order their ? marks appear.
            string strDate = "";
            PayslipUserSetUp objWUSetUp = new PayslipUserSetUp();
            strDate = objWUSetUp.getWebDataFilter("TrainingWebDataFilter", "TrainingDtFilter");
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            DataSet ds = new DataSet();
            try
            {
                mSqlDataSource.SelectParameters.Clear();
                sb = new StringBuilder();
                sb.Append(" Select TrainingCode, TR_NAME, TopicName, TR_DAYS, TrainingHrs, TR_STARTDATE,");
                sb.Append(" TR_ENDDATE,TR_REGDATE,TR_STATUS,TR_CONDUCTEDBY,");
                sb.Append(" TT_ATTENDED,TR_ID, TT_INVDATE, TT_WILLING,TT_WILLING_EMP,TT_CommitDt ");
                sb.Append(" , ExamDt, TotalScore, ExamPer, ExamGrade, ExamRemark, TT_Certificate, SubTopicName ");
                sb.Append(" from TRAININGMAST INNER JOIN TRAININGTRANS ");
                sb.Append(" ON TRAININGMAST.TR_ID=TRAININGTRANS.TT_TR_ID INNER JOIN TrainingTopics ");
                sb.Append(" ON TRAININGMAST.TopicId=TrainingTopics.TopicId INNER JOIN empinfo ");
                sb.Append(" ON TRAININGTRANS.emp_code=empinfo.emp_code inner join TrainingsubTopic ");
                sb.Append(" ON TRAININGMAST.SubTopicId=TrainingsubTopic.SubTopicId ");
                // Only attended invitations are listed.
                sb.Append(" WHERE TT_ATTENDED=1 ");
                // An empty employee code leaves out the single-employee filter.
                if (mEmpCode != "")
                {
                    sb.Append(" AND TRAININGTRANS.EMP_CODE = ? ");
                    mSqlDataSource.SelectParameters.Add("@EmpCode", DbType.Int32, mEmpCode);
                }
                if (strDate != "")
                {
                    sb.Append(" And TR_STARTDATE >= ? ");
                    mSqlDataSource.SelectParameters.Add("@FilterFromDate", System.Data.DbType.Date, strDate);
                }
                // Status filter "1" on empinfo, placed after the date placeholder so any
                // parameters it adds follow it.
                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mSqlDataSource, ref sb, "1", "empinfo");
                // Exact "hod" adds the approver subquery. Other values leave employees
                // unrestricted apart from the filters above.
                if (mCalFrom == "hod")
                {
                    sb.Append(" and TRAININGTRANS.emp_code in ( ");
                    sb.Append(" Select WorkFlow_EmpInfo.Emp_Code FROM WorkFlow_EmpInfo, WorkFlow_Rule ");
                    sb.Append(" Where WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
         
                    sb.Append(" And WorkFlow_EmpInfo.Apr_Emp_Code=? ");
                    mSqlDataSource.SelectParameters.Add("@AprEmpCode", DbType.Int32, mAprEmpCode);
                    sb.Append(" And WorkFlow_Rule.WorkModule_ID=");
                    // The module id is an int and is written into the text as a literal, not as a
                    // parameter.
                    sb.Append(pModuleID);
                    // Approval level 1 rows are excluded from the approver match.
                    sb.Append(" And WorkFlow_EmpInfo.Apr_level_id <> 1 ");
                    sb.Append(")");
                }
                sb.Append(" Order by TR_STARTDATE desc ");

                mSqlDataSource.SelectCommand = sb.ToString();
                mSqlDataSource.ProviderName = objDB.ProviderName;
                mSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource);
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
            }
            finally
            {
            }
        }

        #endregion

        #region Function To Get HR and Training HR Role User EmpCode

        /// <summary>
        /// Returns employees whose WebUserGroupIds list contains group 3 or group 8, limited by
        /// employee status "1" and sorted by code. The SQL is written only for MSSQL and Oracle.
        /// </summary>
        public DataTable GetHRAndTraingHRRoleEmp()
        {
            DataTable dt = null;
            DataSet ds = null;

            try
            {
                sb = new StringBuilder();
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);

                switch (WebConnection.SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSQL:
                        //The email is sent to both roles (TR-HR & HR)
                        sb.Append(" select emp_code,emp_T_code, Emp_name, email, Mob_tel from empinfo where 1=1 AND ");
                        // Wrapping the list in commas makes the match exact. For example, "2,8"
                        // becomes ",2,8," and matches "%,8,%", while "18" becomes ",18," and does
                        // not.
                        sb.Append(" ((',' + WebUserGroupIds + ',') like '%,3,%' ");
                        sb.Append("  OR (',' + WebUserGroupIds + ',') like '%,8,%' ) ");
                        break;

                    case (int)WebConnection.SpineGlobal.DatabaseType.ORACLE:
                        //The email is sent to both roles (TR-HR & HR)
                        sb.Append(" select emp_code,emp_T_code,Emp_name,email from empinfo where 1=1 AND ");
                        sb.Append(" ((',' || WebUserGroupIds || ',') like '%,3,%' ");
                        sb.Append(" OR (',' || WebUserGroupIds || ',') like '%,8,%' ) ");
                        break;
                }

                mCmd1.Parameters.Clear();

                // The status helper appends its condition and any parameters after the role test
                // and before ORDER BY.
                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref  sb, "1", "empinfo");
                sb.Append(" order by emp_t_code ");


                mCmd1.CommandText = sb.ToString();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                dt = SpineCommon.GlobalFunctions.getDataTable(ds);
                return dt;
            }
            catch (Exception ex)
            {
                // Any failure returns null, which the mail code checks before looping.
                return null;
            }
        }

        #endregion

        #region Function To Delete Training Trans

        /// <summary>
        /// Removes one employee's invitation row for a training through ExecTrans, so it must run
        /// while a transaction is open on objDB, as it does inside SaveTrainingReset.
        /// </summary>
        public bool DeleteTrainingTransReset(int pEmpCode, int pTT_TR_ID)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" DELETE FROM TRAININGTRANS WHERE emp_code=? and TT_TR_ID=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
                mCmd1.Parameters.Add("@TT_TR_ID", OleDbType.Integer).Value = pTT_TR_ID;

                // Joins the transaction begun by the caller; committing or rolling back is left to
                // that caller.
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
        }
        #endregion

        #region Function To Get TrainingReset Request Details for Sending Mails.

        /// <summary>
        /// Returns training code, title, topic and sub topic for mail text. The second argument is
        /// matched against TRAININGMAST.TR_ID, and a positive employee code also limits the result
        /// to that employee's invitation.
        /// </summary>
        public DataTable GetRResetDetailsforMails(int mEmpCode, int mTRR_ID)
        {
            DataTable dt = null;
            DataSet ds = null;

            try
            {
                sb = new StringBuilder();
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);

                sb.Append(" SELECT DISTINCT TrainingCode, TR_NAME, TopicName, SubTopicName ");
                // The INNER JOIN to TRAININGTRANS means a training with no invitation rows returns
                // no row; DISTINCT collapses one row per invited employee.
                sb.Append(" FROM TRAININGMAST inner join TRAININGTRANS ");
                sb.Append(" ON TRAININGMAST.TR_ID=TRAININGTRANS.TT_TR_ID inner join TrainingTopics ");
                sb.Append(" ON TRAININGMAST.TopicId=TrainingTopics.TopicId inner join TrainingsubTopic ");
                sb.Append(" ON TRAININGMAST.SubTopicId=TrainingsubTopic.SubTopicId ");
                sb.Append(" WHERE TRAININGMAST.TR_ID=? ");
                // The employee filter applies only for a positive code, and the same test below
                // decides whether its parameter is added, keeping the placeholders and parameters
                // in step.
                if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(mEmpCode+"")) > 0)
                {
                    sb.Append(" and TRAININGTRANS.emp_code=? ");
                }

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TRR_ID", OleDbType.Integer);
                // The training id is always the first parameter, matching the first placeholder.
                mCmd1.Parameters["@TRR_ID"].Value = mTRR_ID;
                if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(mEmpCode+"")) > 0)
                {
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                    mCmd1.Parameters["@emp_code"].Value = mEmpCode;
                }

                mCmd1.CommandText = sb.ToString();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                dt = SpineCommon.GlobalFunctions.getDataTable(ds);
                return dt;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        #endregion

        #region Function To Get Training For View Again.

        /// <summary>
        /// Lists approved reset requests of one employee for trainings that no longer have an
        /// invitation row for that employee. It keeps the highest request id per training.
        /// </summary>
        public DataTable DisplayViewTraining(int pEmpCode)
        {
            DataTable dt = null;
            DataSet ds = null;

            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                // MAX(TRR_ID) with GROUP BY TR_ID keeps one row per training. For example,
                // approved requests 4 and 9 for the same training give ID 9.
                sb.Append(" SELECT max(TRR_ID) as ID, Emp_Code, TR_ID ");
                sb.Append(" FROM trainingreset ");
                sb.Append(" WHERE AppStatus='A' AND ");
                sb.Append(" Emp_Code=? ");
                // Trainings still in the employee's TRAININGTRANS are left out. Only rows removed
                // by an approved reset come back.
                sb.Append(" AND TR_ID not in (SELECT TT_TR_ID FROM TRAININGTRANS WHERE emp_code = ?) ");
                sb.Append(" group by TR_ID,Emp_Code ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // The employee code is bound twice, once for the outer query and once for the
                // subquery, in text order.
                mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer).Value = pEmpCode;
                mCmd1.Parameters.Add("@Emp_Code1", OleDbType.Integer).Value = pEmpCode;

                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                dt = SpineCommon.GlobalFunctions.getDataTable(ds);
                return dt;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        #endregion

        #region Function To Get TrainingGroupId

        /// <summary>
        /// Returns the training group id of each invited employee's login for one training,
        /// skipping logins without a group. It returns null when mTrId is not numeric or the query
        /// fails.
        /// </summary>
        public DataTable getTrainingGroupid( string mTrId)
        {
            DataSet ds = null;
            sb = new StringBuilder();
            OleDbDataAdapter da = new OleDbDataAdapter();
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            try
            {
                sb.Append(" Select TrGroupId from TrainingTrans  ");
                sb.Append(" Inner Join EmpUserlogin on EmpUserlogin.emp_Code =TrainingTrans.emp_Code ");
                // One row per invited employee with a group, so group ids can repeat.
                sb.Append(" Where TT_TR_ID = ? and TrGroupId is not null ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@tt_tr_id", OleDbType.Integer);
                mCmd1.Parameters["@tt_tr_id"].Value = Convert.ToInt32(mTrId);
                mCmd1.CommandText = sb.ToString();
                ds = new DataSet();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return SpineCommon.GlobalFunctions.getDataTable(ds);

            }
            catch (Exception ex)
            {
                return null;
            }
        }

        #endregion getTrainingGroupid

        #region Function To Get Next Training code

        /// <summary>
        /// Asks the database for the next code of the form T plus five digits, based on the largest
        /// number found in existing codes that start with T and a digit. The SQL uses SQL Server
        /// functions.
        /// </summary>
        public string NextTrainingCode()
        {
            DbDataReader dr = null;
           
            string NextTrainingCode = "";
          
            try
            {
               sb = new StringBuilder();
               WebConnection.SpineGlobal.GetCommand(ref mCmd1);
  
               //Get Next Training Code from the maximum integer in TrainingCode
               sb.Append(" SELECT  'T' + RIGHT('00000' +  CAST( ISNULL( MAX(TRY_CAST(SUBSTRING(TrainingCode, 2, LEN(TrainingCode)) AS INT)),  0) + 1 ");
               // RIGHT keeps only five digits, so the numeric part of the result never has more
               // than five places.
               sb.Append(" AS VARCHAR), 5) AS NextTrainingCode FROM TrainingMast WHERE TrainingCode LIKE 'T[0-9]%' ");
               mCmd1.CommandText = sb.ToString();
               mCmd1.Parameters.Clear();
               dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
               // When no row comes back, the result stays "".
               if (dr.HasRows)
               {
                    dr.Read();
                    NextTrainingCode = Convert.ToString(dr["NextTrainingCode"]);
               }
            }
            catch (Exception ex)
            {
                 this.ex = ex;
                 // On any failure, the method returns "" and keeps the exception on the instance.
                 NextTrainingCode = "";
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
            return NextTrainingCode;
        }
        #endregion
       
        #region Function To Get Auto Generate Training Code

        /// <summary>
        /// Validates the session's module key and returns true only when the resulting ClientID
        /// equals one specific value. A missing session key, a failed validation or any other id
        /// gives false.
        /// </summary>
        public bool IsTrCodeAutoGenerate()
        {
            try
            {
                SpineEssData.SpineEssData objEssData = new SpineEssData.SpineEssData();
                // The key is read from the current HTTP session, so this only works during a web
                // request that has a session.
                objEssData.ValidateEssKey(Convert.ToString(HttpContext.Current.Session["ModuleKey"]));

                if (objEssData.ClientID == 3381)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
            }
            return false;
        }

        #endregion Function

        #region Function To Build a Safe Id List

        /// <summary>
        /// Rebuilds a comma-separated id list from integers only. Spaces and single quotes around
        /// each part are removed, and parts that do not parse are dropped.
        /// </summary>
        private static string ToIdList(string ids)
        {
            List<string> list = new List<string>();
            // A null input is treated as "", which splits into one empty part that fails to parse.
            foreach (string part in (ids ?? "").Split(','))
            {
                int id;
                // Example: "3, '7',x,,12" keeps 3, 7 and 12. The x and the empty part are dropped.
                if (int.TryParse(part.Trim().Trim('\''), out id))
                {
                    list.Add(id.ToString());
                }
            }
            // With nothing left, "0" is returned, so the caller's IN list always contains at least
            // one value. The example above gives "3,7,12".
            return list.Count > 0 ? string.Join(",", list) : "0";
        }

        #endregion
    }
}
