/*
 * Keeps one candidate's profile (table CandidateMaster) and joining details (table CanEmpInfo) as
 * properties, and moves them to and from the database through an IDatabase object that
 * SpineDatabaseFactory builds from the provider string. Save methods bind the properties as
 * positional ? parameters in the exact order of the columns in the SQL they build, turning blank
 * or missing values into database nulls. Fill methods read one row back into the same properties,
 * turning nulls into empty strings, zero or null. List and lookup methods hand SQL to a
 * SqlDataSource or return DataSets, choosing the text by SpineGlobal.GDatabaseType where the SQL
 * dialects differ, and other members import delimited candidate files, save, approve, mail and log
 * generated letters, and read confirmation setup values. Instance methods reuse the fields mCmd1
 * and sb, so one instance must not run two calls at once; caught errors are reported through ex,
 * an error-message argument or a false, zero or null result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Web;
using System.Web.UI.WebControls;
using SpineDBCommon;
using SpineDBCommon.Factory;
using WebConnection;

namespace CyleZa
{
    /// <summary>
    /// Candidate Master as per new design
    /// </summary>
    public class CandidateMaster
    {
        /// <summary>
        /// Command object shared by the query methods; each call overwrites its CommandText and, in
        /// most methods, clears its Parameters first. CheckRecord, CheckApproveLetter and
        /// CheckCanemppay use it without calling SpineGlobal.GetCommand, so they need an earlier
        /// call on the same instance to have set it.
        /// </summary>
        private OleDbCommand mCmd1;
        /// <summary>
        /// Holds the table last returned by GetEmpJoiningLstRpt; that method sets it to null when
        /// it fails.
        /// </summary>
        private DataTable mdt;
        /// <summary>
        /// Query text builder that most methods replace with a new instance at their start and then
        /// reuse, via Remove, between the statements of one call.
        /// </summary>
        private StringBuilder sb;
        /// <summary>
        /// Last exception caught by a method that records errors. Only catch blocks assign it and
        /// nothing sets it back to null, so a non-null value may come from an earlier call rather
        /// than the latest one.
        /// </summary>
        public Exception ex = null;
        /// <summary>
        /// One string serves two roles: it is passed to SpineDatabaseFactory and the helper
        /// classes, and it is used unchanged as the ConnectionString of every SqlDataSource filled
        /// here.
        /// </summary>
        private string mProvider = "";
        /// <summary>
        /// Database wrapper created once per instance by the constructors; every query in the
        /// instance methods runs through it.
        /// </summary>
        private SpineDBCommon.Interface.IDatabase objDB = null;

        /// <summary>
        /// Reads the provider from the session value "Provider" through a new Page object, so it
        /// needs a web request with session state; a missing value becomes an empty string because
        /// Convert.ToString turns null into "".
        /// </summary>
        public CandidateMaster()
        {
            System.Web.UI.Page p = new System.Web.UI.Page();
            mProvider = Convert.ToString(p.Session["Provider"]);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider);
        }

        /// <summary>
        /// Uses the given provider string directly, for callers that already hold it or run outside
        /// a session.
        /// </summary>
        public CandidateMaster(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        #region "All Class Properties"

        /// <summary>
        /// Key of the candidate. A value of 0 sends SaveCandidateMaster down the insert branch,
        /// which replaces it with the new key. SaveLetters writes it as the letter's code, and
        /// CheckRecord and SaveCanInfo use it as the CanEmpInfo key.
        /// </summary>
        public int CandidateID { get; set; }
        /// <summary>
        /// Checked for duplicates before an insert. CallfillCanDetails loads CanEmpInfo.Emp_t_code
        /// into it, and SaveCanInfo writes it back to that column, so its meaning depends on which
        /// method last ran.
        /// </summary>
        public string CanCode { get; set; }
        /// <summary>
        /// The import accepts a value only when its first non-blank character is e or f, in either
        /// case.
        /// </summary>
        public string CandidateType { get; set; }
        public string CanTitle { get; set; }
        public string CanName { get; set; }
        public string CanMiddleName { get; set; }
        public string CanLastName { get; set; }
        /// <summary>
        /// Not nullable and bound as a DBDate. CallFillCandidateMaster converts the column without
        /// a null check, so a null birth date stops that load at this property.
        /// </summary>
        public DateTime CanDob { get; set; }
        public string CanPhone { get; set; }
        public string CanMobile1 { get; set; }
        public string CanMobile2 { get; set; }
        public string CanEmail { get; set; }
        public string CanAdd1 { get; set; }
        public string CanAdd2 { get; set; }
        public string CanAdd3 { get; set; }
        public string CanCity { get; set; }
        public string CanPinCode { get; set; }
        /// <summary>
        /// fillRefDetails recognises the codes "C", "A" and "I" here and looks up RefId in the
        /// matching table.
        /// </summary>
        public string RefBy { get; set; }
        public int RefId { get; set; }
        /// <summary>
        /// Bound as TinyInt. The expiry date beside it is nullable, and null is written as a
        /// database null.
        /// </summary>
        public byte HasPassport { get; set; }
        public DateTime? PassportExpDt { get; set; }
        public string ResumeFile { get; set; }
        public string CanDoc1 { get; set; }
        public string CanDoc2 { get; set; }
        public string CanDoc3 { get; set; }
        public string CanDoc4 { get; set; }
        public string CanDoc5 { get; set; }
        public string PrefLocation { get; set; }
        /// <summary>
        /// Saved with the profile; GetCandidateStatus refreshes it alone without loading the other
        /// columns.
        /// </summary>
        public string Status { get; set; }
        public string Gender { get; set; }
        public byte Age { get; set; }
        public float TotalExp { get; set; }

        /// <summary>
        /// let_sub, file_name, dt and isweb are only used by SaveLetters, which writes them to
        /// LETTERS with CandidateID as the code.
        /// </summary>
        public string let_sub { get; set; }

        public string file_name { get; set; }
        public DateTime dt { get; set; }

        public byte isweb { get; set; }

        /// <summary>
        /// CompId through TrFlag and the organisational ids further down describe the CanEmpInfo
        /// row; CallfillCanDetails loads them and SaveCanInfo writes them.
        /// </summary>
        public int CompId { get; set; }
        public string CompName { get; set; }
        public string gr_code { get; set; }
        public string br_code { get; set; }
        public string dept { get; set; }
        public int? DesigId { get; set; }
        public string DesigName { get; set; }
        public DateTime? do_join { get; set; }
        public DateTime? date_cm { get; set; }
        public DateTime? ProbDate { get; set; }
        public byte TrFlag { get; set; }
        /// <summary>
        /// An int property bound as TinyInt by SaveCanInfo. UpdateIsJoinStatus sets the table
        /// column to 2 in bulk without touching this property.
        /// </summary>
        public int IsJoined { get; set; }
        /// <summary>
        /// Read from the table as text by CallFillCandidateMaster; none of the save methods here
        /// write it.
        /// </summary>
        public string SelectionDt { get; set; }

        /// <summary>
        /// Set to 1 by CallFillCandidateMaster when a SortListedCan row exists for the candidate,
        /// otherwise 0; never saved.
        /// </summary>
        public int IsSortListed { get; set; }

        /// <summary>
        /// These four amounts and the remark have explicit backing fields with defaults of 0 and
        /// "". CallfillCanDetails and SaveCanInfo read and write the fields directly, bypassing the
        /// properties.
        /// </summary>
        private double mRecrCost = 0;
        public double RecrCost
        {
            get { return mRecrCost; }
            set { mRecrCost = value; }
        }

        private double mConsultFee = 0;
        public double ConsultFee
        {
            get { return mConsultFee; }
            set { mConsultFee = value; }
        }

        private double mJoinBonus = 0;
        public double JoinBonus
        {
            get { return mJoinBonus; }
            set { mJoinBonus = value; }
        }

        private double mShiftCharge = 0;
        public double ShiftCharge
        {
            get { return mShiftCharge; }
            set { mShiftCharge = value; }
        }

        private string mRemark = "";
        public string Remark
        {
            get { return mRemark; }
            set { mRemark = value; }
        }

        /// <summary>
        /// A null JobCode is saved as a database null, but an empty string is saved as is. JobTitle
        /// is only filled from VacancyMaster.JobHead on load and is never saved.
        /// </summary>
        public string JobCode { get; set; }
        public string JobTitle { get; set; }
        /// <summary>
        /// A null value is written as a database null. When it is not null on load, it also
        /// triggers loading AppByEmpCode and ExEmpName.
        /// </summary>
        public byte? IsExEmp { get; set; }
        /// <summary>
        /// The code is saved; the name is only filled on load, through the RelativeEmpinfo join.
        /// </summary>
        public int? RelativeEmp_code { get; set; }
        public string RelativeEmp_name { get; set; }
        public byte IsRefChecked { get; set; }
        public string RefRemark { get; set; }
        public byte IsMedicalChecked { get; set; }
        public string MediRemark { get; set; }
        /// <summary>
        /// Saved trimmed, with blank values stored as null. ValidateCandidateUniqueness matches a
        /// blank argument with IS NULL, so the two methods agree on what "no value" is.
        /// </summary>
        public string UniqueInfo1 { get; set; }
        public string UniqueInfo2 { get; set; }
        public string UniqueInfo3 { get; set; }
        public string LastPosition { get; set; }
        public double? LastSal { get; set; }
        public double? ExpectedSal { get; set; }
        public string HighestQuali { get; set; }
        public DateTime? CanCreateDate { get; set; }
        public int? CanNotice { get; set; }
        public string skillset { get; set; }
        public string ResumeParserRemark { get; set; }

        public string EmergCPName { get; set; }
        public string EmergCPNo { get; set; }
        public string EmergCPRelation { get; set; }
        public string LanguagesKnown { get; set; }

        public string CanNationality { get; set; }
        public string CanPhoto { get; set; }
        public string CanVisaStatus { get; set; }
        public string CanDept { get; set; }
        public string CanIDPosition { get; set; }
        public string PositionApplied { get; set; }
        public string PrevOrgName { get; set; }

        /// <summary>
        /// A null value is saved as a database null. FillListCandidateMaster and FillRecuriterName
        /// join it to empinfo.emp_code to show the recruiter's name.
        /// </summary>
        public int? RecEmpCode { get; set; }

        /// <summary>
        /// 0 is saved as a database null in AppByExt_EmpCode. On load it is read only when IsExEmp
        /// has a value.
        /// </summary>
        public int AppByEmpCode { get; set; }
        public string ExEmpName { get; set; }

        public string CanLi_Link { get; set; }

        /// <summary>
        /// Loaded only when CallfillCanDetails is called with IsWebPayrollDB "Y"; otherwise it
        /// keeps its previous value.
        /// </summary>
        public int GradeId { get; set; }

        /// <summary>
        /// The nullable ids are saved as database nulls when empty. On load they, and their names,
        /// are assigned only when the column is not null, so earlier values survive a null column.
        /// </summary>
        public int? DivisionId { get; set; }
        public string DivisionName { get; set; }
        public int? UnitID { get; set; }
        public string UnitName { get; set; }
        public int? CategoryID { get; set; }
        public string CategoryName { get; set; }
        public int? GroupId { get; set; }
        public string GroupName { get; set; }
        /// <summary>
        /// Set from SortListedCan by CallfillCanDetails and from vacancymaster by
        /// GetBranch_Desig_VacancyMast; neither save method writes it.
        /// </summary>
        public int? VacancyId { get; set; }
        /// <summary>
        /// isOfferAcceptedDoc maps to the OfferLeter column. isOfferAccepted is text bound to a
        /// TinyInt parameter, and an empty string is saved as null.
        /// </summary>
        public string isOfferAcceptedDoc { get; set; }
        public string isOfferAccepted { get; set; }
        /// <summary>
        /// The three flags are read through Val, so null becomes 0, and they are saved as TinyInt.
        /// </summary>
        public int lab_flag { get; set; }
        public int esic_flag { get; set; }
        public int pf_flag { get; set; }
        #endregion

        #region "All Class Methods"

        /// <summary>
        /// Inserts a new candidate when CandidateID is 0 and otherwise updates the row with that
        /// key. Returns false with ErrorMsg set for a duplicate code, or false with ex set for any
        /// exception.
        /// </summary>
        public bool SaveCandidateMaster(ref string ErrorMsg)
        {
            int i = 0;
            bool AddFlag = false;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                // Only the insert path checks CanCode for duplicates, so an update can still
                // change a row's code to one another row already holds.
                if (CandidateID == 0)
                {
                    // A return value of 1 from CheckDuplicateRecord stops the insert before any
                    // key is taken or SQL is run.
                    if (WebConnection.DbCommon.CheckDuplicateRecord("CandidateMaster", "CanCode", CanCode, objDB) == 1)
                    {
                        ErrorMsg = "Candidate code already exist !";
                        return false;
                    }
                    // The INSERT names 64 columns and supplies 64 placeholders, with CanCreateDate
                    // after HighestQuali and CandidateID last; the parameters added below must
                    // follow exactly this order.
                    sb.Append(" Insert into CandidateMaster (CanCode,");
                    sb.Append(" CandidateType, CanTitle, CanName, CanMiddleName, ");
                    sb.Append(" CanLastName, CanDob, CanPhone, CanMobile1, CanMobile2, ");
                    sb.Append(" CanEmail, CanAdd1, CanAdd2, CanAdd3, CanCity, CanPinCode, ");
                    sb.Append(" RefBy, RefId, HasPassport, PassportExpDt, ResumeFile, PrefLocation, ");
                    sb.Append(" Status, Gender, Age, TotalExp, JobCode, IsExEmp, RelativeEmp_code, ");
                    sb.Append(" IsRefChecked, RefRemark, IsMedicalChecked, MediRemark, ");
                    sb.Append(" UniqueInfo1, UniqueInfo2, UniqueInfo3, ");
                    sb.Append(" LastPosition, LastSal, ExpectedSal, HighestQuali, CanCreateDate, CanNotice, ");
                    sb.Append(" skillset, ResumeParserRemark, EmergCPName, EmergCPNo, EmergCPRelation, LanguagesKnown, RecEmpCode,  ");
                    sb.Append(" Doc1, Doc2, Doc3, Doc4, Doc5, ");
                    sb.Append(" CanNationality, CanPhoto, CanVisaStatus, CanDept, CanIDPosition, PositionApplied, PrevOrgName, ");
                    sb.Append(" AppByExt_EmpCode, ");
                    sb.Append(" Canli_link, ");
                    sb.Append(" CandidateID ) ");
                    sb.Append(" Values (?,");
                    sb.Append(" ?, ?, ?, ?,");
                    sb.Append(" ?, ?, ?, ?, ?,");
                    sb.Append(" ?, ?, ?, ?, ?, ?,");
                    sb.Append(" ?, ?, ?, ?, ?, ?,");
                    sb.Append(" ?, ?, ?, ?, ?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ?, ?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ?, ?,");
                    sb.Append(" ?, ?, ?, ?, ?, ?, ?, ");
                    sb.Append(" ?,?, ");
                    sb.Append("? )");
                    // The value returned by GetMaxID becomes the new key. It is stored in
                    // CandidateID before the parameters are bound, so the final @CandidateID
                    // parameter carries it into the last column.
                    i = WebConnection.DbCommon.GetMaxID("CandidateMaster", "CandidateID", mProvider);
                    CandidateID = i;
                    AddFlag = true;
                }
                else
                {
                    // The UPDATE has 63 placeholders: the same list as the insert minus
                    // CanCreateDate, with CandidateID moved into the WHERE clause.
                    sb.Append(" Update CandidateMaster Set CanCode=?,CandidateType=?,CanTitle=?,");
                    sb.Append(" CanName=?,CanMiddleName=?,CanLastName=?,CanDob=?,CanPhone=?,");
                    sb.Append(" CanMobile1=?,CanMobile2=?,CanEmail=?,CanAdd1=?,CanAdd2=?,");
                    sb.Append(" CanAdd3=?,CanCity=?,CanPinCode=?,RefBy=?,RefId=?,HasPassport=?, PassportExpDt=?, ");
                    sb.Append(" ResumeFile=?,PrefLocation=?,Status=?,Gender=?,Age=?,TotalExp=?, ");
                    sb.Append(" JobCode=?, IsExEmp=?, RelativeEmp_code=?, ");
                    sb.Append(" IsRefChecked=?, RefRemark=?, IsMedicalChecked=?, MediRemark=?, ");
                    sb.Append(" UniqueInfo1=?, UniqueInfo2=?, UniqueInfo3=?, ");
                    sb.Append(" LastPosition = ?, LastSal = ?, ExpectedSal = ?, HighestQuali=?, CanNotice= ?, skillset = ?, ResumeParserRemark=? ");
                    sb.Append(" ,EmergCPName=?, EmergCPNo=?, EmergCPRelation=?, LanguagesKnown=? ");
                    sb.Append(" ,RecEmpCode=? ");
                    sb.Append(" ,Doc1=?, Doc2=?, Doc3=?, Doc4=?, Doc5=? ");
                    sb.Append(" , CanNationality=?, CanPhoto=?, CanVisaStatus=?, CanDept=?, CanIDPosition=?, PositionApplied=?, PrevOrgName=? ");
                    sb.Append(" ,AppByExt_EmpCode=?, Canli_link=? ");
                    sb.Append(" Where CandidateID=? ");
                }

                // OleDb binds ? placeholders by position and ignores parameter names, so the Add
                // calls below follow the column order of whichever statement was built. Adding,
                // removing or reordering a parameter without changing both SQL texts shifts every
                // later value into the wrong column.
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@CanCode", OleDbType.VarChar); mCmd1.Parameters["@CanCode"].Value = CanCode; 
                mCmd1.Parameters.Add("@CandidateType", OleDbType.VarChar); mCmd1.Parameters["@CandidateType"].Value = CandidateType; 
                mCmd1.Parameters.Add("@CanTitle", OleDbType.VarChar); mCmd1.Parameters["@CanTitle"].Value = CanTitle; 
                mCmd1.Parameters.Add("@CanName", OleDbType.VarChar); mCmd1.Parameters["@CanName"].Value = CanName; 
                mCmd1.Parameters.Add("@CanMiddleName", OleDbType.VarChar); mCmd1.Parameters["@CanMiddleName"].Value = CanMiddleName; 
                mCmd1.Parameters.Add("@CanLastName", OleDbType.VarChar); mCmd1.Parameters["@CanLastName"].Value = CanLastName; 
                mCmd1.Parameters.Add("@CanDob", OleDbType.DBDate); mCmd1.Parameters["@CanDob"].Value = CanDob; 
                mCmd1.Parameters.Add("@CanPhone", OleDbType.VarChar); mCmd1.Parameters["@CanPhone"].Value = CanPhone; 
                mCmd1.Parameters.Add("@CanMobile1", OleDbType.VarChar); mCmd1.Parameters["@CanMobile1"].Value = CanMobile1; 
                mCmd1.Parameters.Add("@CanMobile2", OleDbType.VarChar); mCmd1.Parameters["@CanMobile2"].Value = CanMobile2; 
                mCmd1.Parameters.Add("@CanEmail", OleDbType.VarChar); mCmd1.Parameters["@CanEmail"].Value = CanEmail; 
                mCmd1.Parameters.Add("@CanAdd1", OleDbType.VarChar); mCmd1.Parameters["@CanAdd1"].Value = CanAdd1; 
                mCmd1.Parameters.Add("@CanAdd2", OleDbType.VarChar); mCmd1.Parameters["@CanAdd2"].Value = CanAdd2; 
                mCmd1.Parameters.Add("@CanAdd3", OleDbType.VarChar); mCmd1.Parameters["@CanAdd3"].Value = CanAdd3; 
                mCmd1.Parameters.Add("@CanCity", OleDbType.VarChar); mCmd1.Parameters["@CanCity"].Value = CanCity; 
                mCmd1.Parameters.Add("@CanPinCode", OleDbType.VarChar); mCmd1.Parameters["@CanPinCode"].Value = CanPinCode; 
                mCmd1.Parameters.Add("@RefBy", OleDbType.VarChar); mCmd1.Parameters["@RefBy"].Value = RefBy; 
                mCmd1.Parameters.Add("@RefId", OleDbType.Integer); mCmd1.Parameters["@RefId"].Value = RefId; 
                mCmd1.Parameters.Add("@HasPassport", OleDbType.TinyInt); mCmd1.Parameters["@HasPassport"].Value = HasPassport;
                // IsNullable together with DBNull.Value lets a missing expiry date be written as a
                // database null instead of failing the Date conversion.
                mCmd1.Parameters.Add("@PassportExpDt", OleDbType.Date); 
                mCmd1.Parameters["@PassportExpDt"].IsNullable = true;  
                if (!PassportExpDt.HasValue)
                {
                    mCmd1.Parameters["@PassportExpDt"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PassportExpDt"].Value = PassportExpDt;
                }
                mCmd1.Parameters.Add("@ResumeFile", OleDbType.VarChar); mCmd1.Parameters["@ResumeFile"].Value = ResumeFile; 
                mCmd1.Parameters.Add("@PrefLocation", OleDbType.VarChar); mCmd1.Parameters["@PrefLocation"].Value = PrefLocation; 
                mCmd1.Parameters.Add("@Status", OleDbType.VarChar); mCmd1.Parameters["@Status"].Value = Status; 
                mCmd1.Parameters.Add("@Gender", OleDbType.VarChar); mCmd1.Parameters["@Gender"].Value = Gender; 
                mCmd1.Parameters.Add("@Age", OleDbType.TinyInt); mCmd1.Parameters["@Age"].Value = Age; 
                mCmd1.Parameters.Add("@TotalExp", OleDbType.Single); mCmd1.Parameters["@TotalExp"].Value = TotalExp;

                mCmd1.Parameters.Add("@JobCode", OleDbType.VarChar);
                mCmd1.Parameters["@JobCode"].IsNullable = true;
                if (JobCode == null)
                {
                    mCmd1.Parameters["@JobCode"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@JobCode"].Value = JobCode;
                }

                mCmd1.Parameters.Add("@IsExEmp", OleDbType.TinyInt);
                mCmd1.Parameters["@IsExEmp"].IsNullable = true;
                if (!IsExEmp.HasValue)
                {
                    mCmd1.Parameters["@IsExEmp"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@IsExEmp"].Value = IsExEmp;
                }

                mCmd1.Parameters.Add("@RelativeEmp_code", OleDbType.Integer);
                mCmd1.Parameters["@RelativeEmp_code"].IsNullable = true;
                if (!RelativeEmp_code.HasValue)
                {
                    mCmd1.Parameters["@RelativeEmp_code"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@RelativeEmp_code"].Value = RelativeEmp_code;
                }

                mCmd1.Parameters.Add("@IsRefChecked", OleDbType.TinyInt); mCmd1.Parameters["@IsRefChecked"].Value = IsRefChecked;

                mCmd1.Parameters.Add("@RefRemark", OleDbType.VarChar);
                mCmd1.Parameters["@RefRemark"].IsNullable = true;
                // Only null or "" becomes a database null; a remark of spaces is stored as
                // written, unlike the UniqueInfo fields below.
                if (Convert.ToString(RefRemark ?? "") != string.Empty)
                {
                    mCmd1.Parameters["@RefRemark"].Value = RefRemark;
                }
                else
                {
                    mCmd1.Parameters["@RefRemark"].Value = DBNull.Value;
                }

                mCmd1.Parameters.Add("@IsMedicalChecked", OleDbType.TinyInt); mCmd1.Parameters["@IsMedicalChecked"].Value = IsMedicalChecked;
                mCmd1.Parameters.Add("@MediRemark", OleDbType.VarChar); mCmd1.Parameters["@MediRemark"].Value = MediRemark;

                mCmd1.Parameters.Add("@UniqueInfo1", OleDbType.VarChar);
                mCmd1.Parameters["@UniqueInfo1"].IsNullable = true;
                // Values are trimmed before both the test and the save: "  AB12 " is stored as
                // "AB12", and "   " becomes a database null.
                if (Convert.ToString(UniqueInfo1 ?? "").Trim() == string.Empty)
                {
                    mCmd1.Parameters["@UniqueInfo1"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@UniqueInfo1"].Value = UniqueInfo1.Trim();
                }

                mCmd1.Parameters.Add("@UniqueInfo2", OleDbType.VarChar);
                mCmd1.Parameters["@UniqueInfo2"].IsNullable = true;
                if (Convert.ToString(UniqueInfo2 ?? "").Trim() == string.Empty)
                {
                    mCmd1.Parameters["@UniqueInfo2"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@UniqueInfo2"].Value = UniqueInfo2.Trim();
                }

                mCmd1.Parameters.Add("@UniqueInfo3", OleDbType.VarChar);
                mCmd1.Parameters["@UniqueInfo3"].IsNullable = true;
                if (Convert.ToString(UniqueInfo3 ?? "").Trim() == string.Empty)
                {
                    mCmd1.Parameters["@UniqueInfo3"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@UniqueInfo3"].Value = UniqueInfo3.Trim();
                }
                mCmd1.Parameters.Add("@LastPosition", OleDbType.VarChar); mCmd1.Parameters["@LastPosition"].Value = LastPosition;

                // Salaries have no IsNullable flag set but still receive DBNull.Value when the
                // nullable double has no value.
                mCmd1.Parameters.Add("@LastSal", OleDbType.Double);
                if (LastSal.HasValue)
                {
                    mCmd1.Parameters["@LastSal"].Value = LastSal;
                }
                else
                {
                    mCmd1.Parameters["@LastSal"].Value = DBNull.Value;
                }

                mCmd1.Parameters.Add("@ExpectedSal", OleDbType.Double);
                if (ExpectedSal.HasValue)
                {
                    mCmd1.Parameters["@ExpectedSal"].Value = ExpectedSal;
                }
                else
                {
                    mCmd1.Parameters["@ExpectedSal"].Value = DBNull.Value;
                }

                mCmd1.Parameters.Add("@HighestQuali", OleDbType.VarChar); mCmd1.Parameters["@HighestQuali"].Value = HighestQuali;
                // The create date is bound only on insert, and only the INSERT text has a
                // CanCreateDate placeholder, so both statements keep their parameter counts in
                // step. The date is today's date without a time.
                if (AddFlag)//If added in 1st time then only CreateDate will be updated
                {
                    mCmd1.Parameters.Add("@CanCreateDate", OleDbType.DBDate); mCmd1.Parameters["@CanCreateDate"].Value = System.DateTime.Today.Date;
                }

                mCmd1.Parameters.Add("@CanNotice", OleDbType.Integer);
                mCmd1.Parameters["@CanNotice"].IsNullable = true;
                if (!CanNotice.HasValue)
                {
                    mCmd1.Parameters["@CanNotice"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CanNotice"].Value = CanNotice;
                }

                // Trimmed for both test and value, so "  java " is stored as "java".
                mCmd1.Parameters.Add("@skillset", OleDbType.VarChar);
                if (Convert.ToString(skillset ?? "").Trim() == string.Empty)
                {
                    mCmd1.Parameters["@skillset"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@skillset"].Value = skillset.Trim();
                }

                mCmd1.Parameters.Add("@ResumeParserRemark", OleDbType.VarChar);
                if (Convert.ToString(ResumeParserRemark ?? "").Trim() == string.Empty)
                {
                    mCmd1.Parameters["@ResumeParserRemark"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@ResumeParserRemark"].Value = ResumeParserRemark.Trim();
                }

                // The emergency contact fields and LanguagesKnown are trimmed only for the blank
                // test: "   " becomes null, but " X " is stored with its spaces.
                mCmd1.Parameters.Add("@EmergCPName", OleDbType.VarChar);
                if (Convert.ToString(EmergCPName ?? "").Trim() == string.Empty)
                {
                    mCmd1.Parameters["@EmergCPName"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@EmergCPName"].Value = EmergCPName;
                }

                mCmd1.Parameters.Add("@EmergCPNo", OleDbType.VarChar);
                if (Convert.ToString(EmergCPNo ?? "").Trim() == string.Empty)
                {
                    mCmd1.Parameters["@EmergCPNo"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@EmergCPNo"].Value = EmergCPNo;
                }

                mCmd1.Parameters.Add("@EmergCPRelation", OleDbType.VarChar);
                if (Convert.ToString(EmergCPRelation ?? "").Trim() == string.Empty)
                {
                    mCmd1.Parameters["@EmergCPRelation"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@EmergCPRelation"].Value = EmergCPRelation;
                }

                mCmd1.Parameters.Add("@LanguagesKnown", OleDbType.VarChar);
                if (Convert.ToString(LanguagesKnown ?? "").Trim() == string.Empty)
                {
                    mCmd1.Parameters["@LanguagesKnown"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@LanguagesKnown"].Value = LanguagesKnown;
                }

                mCmd1.Parameters.Add("@RecEmpCode", OleDbType.Integer);
                mCmd1.Parameters["@RecEmpCode"].IsNullable = true;
                if (!RecEmpCode.HasValue)
                {
                    mCmd1.Parameters["@RecEmpCode"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@RecEmpCode"].Value = RecEmpCode;
                }

                // The CanDoc1 to CanDoc5 properties feed columns Doc1 to Doc5. Only null or ""
                // becomes null; no trimming is done.
                mCmd1.Parameters.Add("@Doc1", OleDbType.VarChar);
                mCmd1.Parameters["@Doc1"].IsNullable = true;
                if (Convert.ToString(CanDoc1 ?? "") != "")
                {
                    mCmd1.Parameters["@Doc1"].Value = CanDoc1;
                }
                else
                {
                    mCmd1.Parameters["@Doc1"].Value = DBNull.Value;
                }

                mCmd1.Parameters.Add("@Doc2", OleDbType.VarChar);
                mCmd1.Parameters["@Doc2"].IsNullable = true;
                if (Convert.ToString(CanDoc2 ?? "") != "")
                {
                    mCmd1.Parameters["@Doc2"].Value = CanDoc2;
                }
                else
                {
                    mCmd1.Parameters["@Doc2"].Value = DBNull.Value;
                }

                mCmd1.Parameters.Add("@Doc3", OleDbType.VarChar);
                mCmd1.Parameters["@Doc3"].IsNullable = true;
                if (Convert.ToString(CanDoc3 ?? "") != "")
                {
                    mCmd1.Parameters["@Doc3"].Value = CanDoc3;
                }
                else
                {
                    mCmd1.Parameters["@Doc3"].Value = DBNull.Value;
                }

                mCmd1.Parameters.Add("@Doc4", OleDbType.VarChar);
                mCmd1.Parameters["@Doc4"].IsNullable = true;
                if (Convert.ToString(CanDoc4 ?? "") != "")
                {
                    mCmd1.Parameters["@Doc4"].Value = CanDoc4;
                }
                else
                {
                    mCmd1.Parameters["@Doc4"].Value = DBNull.Value;
                }

                mCmd1.Parameters.Add("@Doc5", OleDbType.VarChar);
                mCmd1.Parameters["@Doc5"].IsNullable = true;
                if (Convert.ToString(CanDoc5 ?? "") != "")
                {
                    mCmd1.Parameters["@Doc5"].Value = CanDoc5;
                }
                else
                {
                    mCmd1.Parameters["@Doc5"].Value = DBNull.Value;
                }

                mCmd1.Parameters.Add("@CanNationality", OleDbType.VarChar);
                mCmd1.Parameters["@CanNationality"].IsNullable = true;
                if (Convert.ToString(CanNationality ?? "") != "")
                {
                    mCmd1.Parameters["@CanNationality"].Value = CanNationality;
                }
                else
                {
                    mCmd1.Parameters["@CanNationality"].Value = DBNull.Value;
                }

                mCmd1.Parameters.Add("@CanPhoto", OleDbType.VarChar);
                mCmd1.Parameters["@CanPhoto"].IsNullable = true;
                if (Convert.ToString(CanPhoto ?? "") != "")
                {
                    mCmd1.Parameters["@CanPhoto"].Value = CanPhoto;
                }
                else
                {
                    mCmd1.Parameters["@CanPhoto"].Value = DBNull.Value;
                }

                mCmd1.Parameters.Add("@CanVisaStatus", OleDbType.VarChar);
                mCmd1.Parameters["@CanVisaStatus"].IsNullable = true;
                if (Convert.ToString(CanVisaStatus ?? "") != "")
                {
                    mCmd1.Parameters["@CanVisaStatus"].Value = CanVisaStatus;
                }
                else
                {
                    mCmd1.Parameters["@CanVisaStatus"].Value = DBNull.Value;
                }

                mCmd1.Parameters.Add("@CanDept", OleDbType.VarChar);
                mCmd1.Parameters["@CanDept"].IsNullable = true;
                if (Convert.ToString(CanDept ?? "") != "")
                {
                    mCmd1.Parameters["@CanDept"].Value = CanDept;
                }
                else
                {
                    mCmd1.Parameters["@CanDept"].Value = DBNull.Value;
                }

                mCmd1.Parameters.Add("@CanIDPosition", OleDbType.VarChar);
                mCmd1.Parameters["@CanIDPosition"].IsNullable = true;
                if (Convert.ToString(CanIDPosition ?? "") != "")
                {
                    mCmd1.Parameters["@CanIDPosition"].Value = CanIDPosition;
                }
                else
                {
                    mCmd1.Parameters["@CanIDPosition"].Value = DBNull.Value;
                }

                mCmd1.Parameters.Add("@PositionApplied", OleDbType.VarChar);
                mCmd1.Parameters["@PositionApplied"].IsNullable = true;
                if (Convert.ToString(PositionApplied ?? "") != "")
                {
                    mCmd1.Parameters["@PositionApplied"].Value = PositionApplied;
                }
                else
                {
                    mCmd1.Parameters["@PositionApplied"].Value = DBNull.Value;
                }

                mCmd1.Parameters.Add("@PrevOrgName", OleDbType.VarChar);
                mCmd1.Parameters["@PrevOrgName"].IsNullable = true;
                if (Convert.ToString(PrevOrgName ?? "") != "")
                {
                    mCmd1.Parameters["@PrevOrgName"].Value = PrevOrgName;
                }
                else
                {
                    mCmd1.Parameters["@PrevOrgName"].Value = DBNull.Value;
                }

                // Both parameters are added before either value is set, which keeps
                // AppByExt_EmpCode ahead of Canli_link, matching the placeholder order in both SQL
                // texts.
                mCmd1.Parameters.Add("@AppByExt_EmpCode", OleDbType.Integer);
                mCmd1.Parameters["@AppByExt_EmpCode"].IsNullable = true;
                mCmd1.Parameters.Add("@CanLiLink", OleDbType.VarChar);
                mCmd1.Parameters["@CanLiLink"].IsNullable = true;
                // 0 is the "not set" value for the employee code, so it is written as a database
                // null.
                if (AppByEmpCode != 0)
                {
                    mCmd1.Parameters["@AppByExt_EmpCode"].Value = AppByEmpCode;
                }
                else
                {
                    mCmd1.Parameters["@AppByExt_EmpCode"].Value = DBNull.Value;
                }

                if (Convert.ToString(CanLi_Link ?? "") != string.Empty)
                {
                    mCmd1.Parameters["@CanLiLink"].Value = CanLi_Link;
                }
                else
                {
                    mCmd1.Parameters["@CanLiLink"].Value = DBNull.Value;
                }

                // Always added last. In the insert it fills the CandidateID column, and in the
                // update it fills the WHERE key.
                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer);
                mCmd1.Parameters["@CandidateID"].Value = CandidateID;

                // Errors from the statement, such as a constraint violation, go to the catch,
                // which keeps the exception in ex and returns false with ErrorMsg unchanged.
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception mExc)
            {
                ex = mExc;
                return false;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Loads one candidate by id into the properties in a single query. VacancyMaster supplies
        /// the job title, empinfo joined twice under aliases supplies the relative's name and the
        /// name behind AppByExt_EmpCode, and SortListedCan supplies the shortlist flag. Nullable
        /// columns map to null, text columns to empty strings and numeric ones through Val to 0.
        /// When no row matches, no property is changed; an exception is kept in ex.
        /// </summary>
        public void CallFillCandidateMaster(int CandidateID)
        {
            System.Data.Common.DbDataReader mdr = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Select CandidateMaster.CandidateID, CandidateMaster.CanCode, ");
                sb.Append(" CandidateMaster.CandidateType, CandidateMaster.CanTitle, CandidateMaster.CanName, ");
                sb.Append(" CandidateMaster.CanMiddleName, CandidateMaster.CanLastName, CandidateMaster.CanDob, ");
                sb.Append(" CandidateMaster.CanPhone, CandidateMaster.CanMobile1, CandidateMaster.CanMobile2, ");
                sb.Append(" CandidateMaster.CanEmail, CandidateMaster.CanAdd1, CandidateMaster.CanAdd2, ");
                sb.Append(" CandidateMaster.CanAdd3, CandidateMaster.CanCity, CandidateMaster.CanPinCode, ");
                sb.Append(" CandidateMaster.RefBy, CandidateMaster.RefId, CandidateMaster.HasPassport, ");
                sb.Append(" CandidateMaster.ResumeFile, CandidateMaster.PrefLocation, CandidateMaster.Status, ");
                sb.Append(" CandidateMaster.Gender, CandidateMaster.Age, CandidateMaster.TotalExp, ");
                sb.Append(" CandidateMaster.SelectionDt, CandidateMaster.PassportExpDt, CandidateMaster.JobCode, ");
                sb.Append(" VacancyMaster.JobHead, CandidateMaster.IsExEmp, CandidateMaster.RelativeEmp_code, ");
                sb.Append(" RelativeEmpinfo.emp_name RelativeEmp_name, CandidateMaster.IsRefChecked, CandidateMaster.RefRemark, ");
                sb.Append(" CandidateMaster.IsMedicalChecked, CandidateMaster.MediRemark, ");
                sb.Append(" CandidateMaster.UniqueInfo1, CandidateMaster.UniqueInfo2, CandidateMaster.UniqueInfo3, ");
                sb.Append(" CandidateMaster.LastPosition, CandidateMaster.LastSal, CandidateMaster.ExpectedSal, ");
                sb.Append(" CandidateMaster.HighestQuali, CandidateMaster.CanCreateDate, CandidateMaster.CanNotice, ");
                sb.Append(" CandidateMaster.SkillSet,");
                sb.Append(" CandidateMaster.EmergCPName, CandidateMaster.EmergCPNo, CandidateMaster.EmergCPRelation, CandidateMaster.LanguagesKnown ");
                sb.Append(" , Doc1, Doc2, Doc3, Doc4, Doc5 ");
                sb.Append(" , CanNationality, CanPhoto, CanVisaStatus, CanDept, CanIDPosition, PositionApplied, PrevOrgName ");
                sb.Append(" ,AppByExt_EmpCode,ExEmpinfo.emp_name ExEmp_Name ");
                sb.Append(" ,Canli_link ");
                // The CASE turns the optional SortListedCan match into 1 or 0 in SQL, so the
                // reader always has an IsSortListed value even when there is no shortlist row.
                sb.Append(" ,CASE WHEN SortListedCan.CandidateID IS NOT NULL THEN 1 ELSE 0 END IsSortListed ");
                sb.Append(" FROM CandidateMaster LEFT JOIN VacancyMaster ");
                // empinfo appears twice under the aliases RelativeEmpinfo and ExEmpinfo so one row
                // can carry two different employee names.
                sb.Append(" ON CandidateMaster.JobCode = VacancyMaster.JobCode LEFT JOIN empinfo RelativeEmpinfo ");
                sb.Append(" ON CandidateMaster.RelativeEmp_code = relativeEmpinfo.emp_code ");
                sb.Append(" LEFT JOIN empinfo ExEmpinfo ON CandidateMaster.AppByExt_EmpCode = ExEmpinfo.emp_code ");
                sb.Append(" Left join SortListedCan  on CandidateMaster.CandidateID=SortListedCan.CandidateID  ");
                sb.Append(" Where CandidateMaster.CandidateID=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer); mCmd1.Parameters["@CandidateID"].Value = CandidateID;
                mdr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                // HasRows followed by a single Read takes only the first row. Several
                // SortListedCan rows would repeat the candidate, and the later copies are ignored.
                if (mdr.HasRows)
                {
                    mdr.Read();
                    CandidateID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val("" + mdr["CandidateID"]));
                    CanCode = Convert.ToString(mdr["CanCode"]);
                    CandidateType = Convert.ToString(mdr["CandidateType"]);
                    CanTitle = Convert.ToString(mdr["CanTitle"]);
                    CanName = Convert.ToString(mdr["CanName"]);
                    CanMiddleName = Convert.ToString(mdr["CanMiddleName"]);
                    CanLastName = Convert.ToString(mdr["CanLastName"]);
                    // Converted without a null check, so a null CanDob throws here; the catch then
                    // leaves every later property with its earlier value.
                    CanDob = Convert.ToDateTime(mdr["CanDob"]);
                    CanPhone = Convert.ToString(mdr["CanPhone"]);
                    CanMobile1 = Convert.ToString(mdr["CanMobile1"]);
                    CanMobile2 = Convert.ToString(mdr["CanMobile2"]);
                    CanEmail = Convert.ToString(mdr["CanEmail"]);
                    CanAdd1 = Convert.ToString(mdr["CanAdd1"]);
                    CanAdd2 = Convert.ToString(mdr["CanAdd2"]);
                    CanAdd3 = Convert.ToString(mdr["CanAdd3"]);
                    CanCity = Convert.ToString(mdr["CanCity"]);
                    CanPinCode = Convert.ToString(mdr["CanPinCode"]);
                    RefBy = Convert.ToString(mdr["RefBy"]);
                    // Val reads the leading number of its text and returns 0 for an empty string.
                    // Because DBNull concatenated with "" gives "", a null RefId loads as 0
                    // instead of throwing, and "12" loads as 12.
                    RefId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val("" + mdr["RefId"]));
                    HasPassport = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val("" + mdr["HasPassport"]));
                    ResumeFile = Convert.ToString(mdr["ResumeFile"]);
                    PrefLocation = Convert.ToString(mdr["PrefLocation"]);
                    Status = Convert.ToString(mdr["Status"]);
                    Gender = Convert.ToString(mdr["Gender"]);
                    Age = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val("" + mdr["Age"]));
                    TotalExp = Convert.ToSingle(Microsoft.VisualBasic.Conversion.Val("" + mdr["TotalExp"]));
                    SelectionDt = Convert.ToString(mdr["SelectionDt"]);

                    // Concatenating with "" turns DBNull into an empty string, which marks a
                    // missing date. Any other value goes through its string form back to a
                    // DateTime.
                    if (Convert.ToString(mdr["PassportExpDt"] + "") == "")
                    {
                        PassportExpDt = null;
                    }
                    else
                    {
                        PassportExpDt = Convert.ToDateTime(Convert.ToString(mdr["PassportExpDt"] + ""));
                    }
                    // JobTitle is assigned only together with a non-null JobCode; when JobCode is
                    // null, JobTitle keeps what it held before.
                    if (mdr["JobCode"] == DBNull.Value)
                    {
                        JobCode = null;
                    }
                    else
                    {
                        JobCode = Convert.ToString(mdr["JobCode"] + "");
                        JobTitle = Convert.ToString(mdr["JobHead"] + "");
                    }
                    // AppByEmpCode and ExEmpName are read only inside this branch. With a null
                    // IsExEmp they keep their earlier values even when AppByExt_EmpCode is filled
                    // in the row.
                    if (mdr["IsExEmp"] == DBNull.Value)
                    {
                        IsExEmp = null;
                    }
                    else
                    {
                        IsExEmp = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val("" + mdr["IsExEmp"]));
                        AppByEmpCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val("" + mdr["AppByExt_EmpCode"]));
                        ExEmpName = Convert.ToString(mdr["ExEmp_Name"] + "");
                    }

                    if (mdr["RelativeEmp_code"] == DBNull.Value)
                    {
                        RelativeEmp_code = null;
                    }
                    else
                    {
                        RelativeEmp_code = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val("" + mdr["RelativeEmp_code"]));
                        RelativeEmp_name = Convert.ToString(mdr["RelativeEmp_name"] + "");
                    }

                    IsRefChecked = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val("" + mdr["IsRefChecked"]));
                    // Both remarks load null as "". On the next save an empty RefRemark goes back
                    // as null, while an empty MediRemark is written as an empty string.
                    RefRemark = Convert.ToString(mdr["RefRemark"] + "");
                    IsMedicalChecked = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val("" + mdr["IsMedicalChecked"]));
                    MediRemark = Convert.ToString(mdr["MediRemark"] + "");
                    UniqueInfo1 = Convert.ToString(mdr["UniqueInfo1"]);
                    UniqueInfo2 = Convert.ToString(mdr["UniqueInfo2"]);
                    UniqueInfo3 = Convert.ToString(mdr["UniqueInfo3"]);
                    LastPosition = Convert.ToString(mdr["LastPosition"]);

                    // The salaries keep the difference between a null column and 0 by mapping
                    // DBNull to a null double.
                    if (mdr["LastSal"] == DBNull.Value)
                    {
                        LastSal = null;
                    }
                    else
                    {
                        LastSal = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val("" + mdr["LastSal"]));
                    }

                    if (mdr["ExpectedSal"] == DBNull.Value)
                    {
                        ExpectedSal = null;
                    }
                    else
                    {
                        ExpectedSal = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val("" + mdr["ExpectedSal"]));
                    }

                    HighestQuali = Convert.ToString(mdr["HighestQuali"]);
                    // CanCreateDate is only ever written by the insert branch of
                    // SaveCandidateMaster, so rows created another way can leave it null.
                    if (mdr["CanCreateDate"] != DBNull.Value)
                    {
                        CanCreateDate = Convert.ToDateTime(mdr["CanCreateDate"]);
                    }
                    else
                    {
                        CanCreateDate = null;
                    }

                    if (mdr["CanNotice"] == DBNull.Value)
                    {
                        CanNotice = null;
                    }
                    else
                    {
                        CanNotice = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val("" + mdr["CanNotice"]));
                    }

                    skillset = Convert.ToString(mdr["skillset"]);
                    EmergCPName = Convert.ToString(mdr["EmergCPName"]);
                    EmergCPNo = Convert.ToString(mdr["EmergCPNo"]);
                    EmergCPRelation = Convert.ToString(mdr["EmergCPRelation"]);
                    LanguagesKnown = Convert.ToString(mdr["LanguagesKnown"]);
                    CanDoc1 = Convert.ToString(mdr["Doc1"]);
                    CanDoc2 = Convert.ToString(mdr["Doc2"]);
                    CanDoc3 = Convert.ToString(mdr["Doc3"]);
                    CanDoc4 = Convert.ToString(mdr["Doc4"]);
                    CanDoc5 = Convert.ToString(mdr["Doc5"]);
                    CanNationality = Convert.ToString(mdr["CanNationality"]);
                    CanPhoto = Convert.ToString(mdr["CanPhoto"]);
                    CanVisaStatus = Convert.ToString(mdr["CanVisaStatus"]);
                    CanDept = Convert.ToString(mdr["CanDept"]);
                    CanIDPosition = Convert.ToString(mdr["CanIDPosition"]);
                    PositionApplied = Convert.ToString(mdr["PositionApplied"]);
                    PrevOrgName = Convert.ToString(mdr["PrevOrgName"]);
                    CanLi_Link = Convert.ToString(mdr["Canli_link"]);
                    IsSortListed = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val("" + mdr["IsSortListed"]));
                }
                else
                {
                    CandidateID = 0;
                }
                mdr.Close();
            }
            catch (Exception mExc)
            {
                ex = mExc;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Builds a "name-id" label for a referral source. "C" reads ExtReferenceMaster.OrgName,
        /// "A" reads AdvMaster.NewsPaperName and "I" reads BridaFen.EmpInfo.EmpName, each loaded by
        /// mRefId, so OrgName "X" with id 12 gives "X-12". Codes are compared case-sensitively, and
        /// any other code, including null, gives "".
        /// </summary>
        public string fillRefDetails(string mRefBy, int mRefId)
        {
            if (mRefBy == "C")
            {
                ExtReferenceMaster mExtRefMaster = new ExtReferenceMaster(mProvider);
                mExtRefMaster.CallFillExtReferenceMaster(mRefId);
                return mExtRefMaster.OrgName + "-" + mRefId;
            }
            else if (mRefBy == "A")
            {
                AdvMaster mAdvMaster = new AdvMaster(mProvider);
                mAdvMaster.CallFillAdvMaster(mRefId);
                return mAdvMaster.NewsPaperName + "-" + mRefId;
            }
            else if (mRefBy == "I")
            {

                BridaFen.EmpInfo mEmpInfo = new BridaFen.EmpInfo(mProvider);
                mEmpInfo.CallFill_EmpInfo(mRefId);
                return mEmpInfo.EmpName + "-" + mRefId;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Configures the caller's SqlDataSource to list every candidate, sorted by first, middle
        /// and last name. The LEFT JOIN on RecEmpCode adds the recruiter's emp_name, which is null
        /// for candidates without a recruiter, who are still listed. The lock columns IsWeblock and
        /// IsProfilelock are included for display.
        /// </summary>
        public void FillListCandidateMaster(ref SqlDataSource mSqlDataSource1)
        {
            sb = new StringBuilder();
            sb.Append(" SELECT CandidateID, CanCode, CandidateType, CanTitle, CanName, CanMiddleName, CanLastName,");
            sb.Append(" CanDob, CanPhone, CanMobile1, CanMobile2, CanEmail, CanAdd1, CanAdd2, CanAdd3, ");
            sb.Append(" CanCity, CanPinCode, RefBy, RefId, HasPassport, ResumeFile, PrefLocation, Status, Gender, CandidateMaster.Age, TotalExp ");
            sb.Append(" ,empinfo.emp_name ");
            sb.Append(" ,Canli_link,AppByExt_EmpCode,IsExEmp ");
            sb.Append(" ,IsWeblock,IsProfilelock ");
            sb.Append(" FROM CandidateMaster LEFT JOIN empinfo ");
            sb.Append(" ON CandidateMaster.RecEmpCode=empinfo.emp_code ");
            sb.Append(" WHERE 1=1 ");
            sb.Append(" ORDER BY CanName, CanMiddleName, CanLastName ");

            mSqlDataSource1.SelectCommand = sb.ToString();
            // The data source uses the OleDb provider with mProvider as its connection string
            // before objDB.GetSqlDataSource is given the object to finish.
            mSqlDataSource1.ProviderName = "System.Data.OleDb";
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }

        /// <summary>
        /// Deletes one candidate unless InterviewMaster references it. Refusals and delete failures
        /// come back as text in ErrMsg, and other exceptions are kept in ex. ErrMsg is only
        /// assigned on a refusal or failure, so a success leaves any earlier text in place.
        /// </summary>
        public void DeleteCandidateMaster(int mCandidateID, ref string ErrMsg)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                bool Flag = true;
                // The interview check runs first and its reader is closed before any delete, so
                // the same command can be reused for the deletes.
                sb.Append(" Select CandidateID from InterviewMaster Where CandidateID= ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer); mCmd1.Parameters["@CandidateID"].Value = mCandidateID;

                System.Data.Common.DbDataReader mDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (mDataReader.HasRows == true)
                {
                    Flag = false;
                }
                mDataReader.Close();



                // The inner try separates delete failures, which become a user message, from
                // failures of the interview check, which go to ex.
                try
                {
                    if (Flag == true)
                    {
                        // Only the text is replaced. The parameter collection is not cleared, so
                        // the @CandidateID bound for the check also fills the single ? in each
                        // delete.
                        sb.Remove(0, sb.Length);
                        sb.Append(" Delete from SortListedCan Where CandidateID = ? ");
                        mCmd1.CommandText = sb.ToString();
                        // SortListedCan rows are deleted before the CandidateMaster row, so no
                        // shortlist row is left pointing at a removed candidate.
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                        sb.Remove(0, sb.Length);
                        sb.Append(" Delete from CandidateMaster Where CandidateID = ? ");
                        mCmd1.CommandText = sb.ToString();
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    else
                    {
                        ErrMsg = "Candidate is in interview process, can not be deleted.";
                    }
                }
                catch (Exception mExc1)
                {
                    // Any exception from either delete replaces ErrMsg with this generic text; the
                    // exception itself is not kept.
                    ErrMsg = "Some records can not be deleted, as it is reference to another entry. ";
                }
            }
            catch (Exception mExc)
            {
                ex = mExc;
            }
            finally
            {

            }
        }


        /// <summary>
        /// Deletes each id in a comma-separated list through the int overload, sharing one ErrMsg.
        /// Because each failure overwrites ErrMsg, only the message from the last refused or failed
        /// id remains.
        /// </summary>
        public void DeleteCandidateMaster(string mCandidateID, ref string ErrMsg)
        {
            try
            {
                sb = new StringBuilder();
                string[] myVal = { "," };
                // RemoveEmptyEntries drops empty pieces, so "3, 7,,12" gives "3", " 7" and "12";
                // Convert.ToInt32 accepts the surrounding spaces of " 7".
                string[] mStrCandidateID = Convert.ToString(mCandidateID ?? "").Trim().Split(myVal, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < mStrCandidateID.Length; i++)
                {
                    try
                    {
                        // The int overload catches its own exceptions, so this catch is reached
                        // mainly when a piece such as "abc" fails Convert.ToInt32; that id is
                        // skipped and the loop continues.
                        DeleteCandidateMaster(Convert.ToInt32(mStrCandidateID[i]), ref ErrMsg);
                    }
                    catch (Exception mExc1)
                    {
                        ErrMsg = "Some records can not be deleted, as it is reference to another entry. ";
                    }
                }
            }
            catch (Exception mExc)
            {
                ex = mExc;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Returns the next candidate code. It reads MAX of the column named by mCode from
        /// CandidateMaster, passes it through HRLeave.EmpLogin.max_vouch, and repeats max_vouch on
        /// its own result while CheckDuplicateRecord still reports that value as an existing
        /// CanCode. "C000000001" is returned for an invalid column name, no row, or any error.
        /// </summary>
        public string NextCode(string mCode)
        {
            System.Data.Common.DbDataReader mdr = null;
            try
            {
                // The column name cannot be passed as a parameter, so it is checked against an
                // identifier pattern before being put into the SQL. "CanCode" passes, while "Can
                // Code" or an empty string returns the default code at once.
                if (!System.Text.RegularExpressions.Regex.IsMatch(Convert.ToString(mCode ?? ""), "^[A-Za-z_][A-Za-z0-9_]*$"))
                {
                    return "C000000001";
                }
                HRLeave.EmpLogin mEmpLogin = new HRLeave.EmpLogin(mProvider);
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" Select Max(" + mCode + ")");
                sb.Append(" from CandidateMaster");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mdr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // MAX without GROUP BY yields a single row even for an empty table. Its value is
                // then NULL, which Convert.ToString turns into an empty string before max_vouch
                // sees it.
                if (mdr.HasRows == true)
                {
                    mdr.Read();
                    string MaxCode = Convert.ToString(mEmpLogin.max_vouch(Convert.ToString(mdr[0])));

                    // The duplicate test always checks the CanCode column, whatever column mCode
                    // named.
                    while (WebConnection.DbCommon.CheckDuplicateRecord("CandidateMaster", "CanCode", MaxCode, objDB) == 1)
                    {
                        MaxCode = Convert.ToString(mEmpLogin.max_vouch(MaxCode));
                    }

                    return MaxCode;
                }
                else
                {
                    return "C000000001";
                }
            }
            catch (Exception mExe)
            {
                ex = mExe;
                return "C000000001";
            }
            finally
            {
                // The reader is closed here on every path that opened it, including the early
                // returns inside the try.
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
        /// Imports candidates from a delimited text file, one SaveCandidateMaster call per data
        /// line, and returns the number of rows saved. Each line's cells are copied into this
        /// object's properties by the names in fieldList; properties not named keep their values
        /// from earlier rows. Failed rows are written to an error file whose path is returned
        /// through errFileLink, and any unexpected exception ends the import with a return of 0.
        /// </summary>
        public int ImportCandidateList(string mFilePath, string mDelimitor, string fieldList, bool forUpdate, int ReadLinePos, ref string errFileLink)
        {
            string curline = "";
            string errFilesPath = "";
            int recCnt = 0;
            int i = 0;
            int blankCnt = 0;
            int ImportCandidateCnt = 0;
            System.IO.FileStream fileStrm = null;
            System.IO.FileStream fileStrm2 = null;

            try
            {
                // FileShare.None opens the input exclusively, so the import fails and returns 0 if
                // another process holds the file open.
                fileStrm = new System.IO.FileStream(mFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.None);
                System.IO.StreamReader sr = new System.IO.StreamReader(fileStrm);

                // The error report always goes to errFie.txt in the application base directory,
                // and FileMode.Create truncates any earlier report.
                errFilesPath = AppDomain.CurrentDomain.BaseDirectory + "errFie.txt";
                fileStrm2 = new System.IO.FileStream(errFilesPath, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None);
                System.IO.StreamWriter sw = new System.IO.StreamWriter(fileStrm2);
                sw.WriteLine("");

                string cellVal = "";
                string errorMsg = "";
                char[] myArray = new char[] { };

                // Only "TAB" and "COMMA" set a separator. Any other value leaves the array empty,
                // and String.Split with an empty separator array splits on white space, so "a b"
                // yields two cells.
                if (mDelimitor == "TAB")
                {

                    myArray = new char[] { '\t' };
                }
                else if (mDelimitor == "COMMA")
                {
                    myArray = new char[] { ',' };
                }

                while (sr.EndOfStream == false)
                {
                    recCnt++;
                    curline = sr.ReadLine();
                    if (ReadLinePos < recCnt)
                    {
                        if (curline != null)
                        {
                            string[] Fields = curline.Split(myArray);
                            // Field names are split on commas only and compared lower-cased, so
                            // "CanName" and "canname" both match, and unknown names are skipped
                            // silently.
                            string[] mFieldNames = fieldList.Split(',');
                            for (i = 0; i < mFieldNames.Length; i++)
                            {
                                // Cells are matched to names by position: with fieldList
                                // "cancode,canname", the first two cells of each line go to
                                // CanCode and CanName and extra cells are ignored. A line with
                                // fewer cells than names throws here, which reaches the outer
                                // catch: the import stops and returns 0 even though earlier rows
                                // were already saved.
                                cellVal = Convert.ToString(Fields[i]);
                                switch (mFieldNames[i].ToString().ToLower())
                                {
                                    case "cancode":
                                        CanCode = cellVal;
                                        break;
                                    case "candidatetype":
                                        // The value is taken only when its first non-blank
                                        // character is e or f, so "E" or "f2" is stored as given,
                                        // while "x" leaves the value from the previous row. A
                                        // blank cell makes Substring throw and ends the import
                                        // through the outer catch.
                                        if (cellVal.Trim().Substring(0, 1).ToLower() != "e" && cellVal.Trim().Substring(0, 1).ToLower() != "f") { }
                                        else CandidateType = cellVal;
                                        break;
                                    case "cantitle":
                                        CanTitle = cellVal;
                                        break;
                                    case "canname":
                                        CanName = cellVal;
                                        break;
                                    case "canmiddlename":
                                        CanMiddleName = cellVal;
                                        break;
                                    case "canlastname":
                                        CanLastName = cellVal;
                                        break;
                                    case "candob":
                                        // Convert.ToDateTime parses with the server's current
                                        // culture, so the same text can give a different date, or
                                        // fail, under other regional settings; a failure ends the
                                        // import.
                                        CanDob = Convert.ToDateTime(cellVal);
                                        break;

                                    case "gender":
                                        Gender = cellVal;
                                        break;
                                    case "age":
                                        // Convert.ToByte accepts only whole numbers from 0 to 255,
                                        // so "300" or "abc" throws and ends the import through the
                                        // outer catch.
                                        Age = Convert.ToByte(cellVal);
                                        break;
                                    case "canphone":
                                        CanPhone = cellVal;
                                        break;
                                }
                            }
                            // With forUpdate false, CandidateID is reset to 0 for every row, so
                            // each row takes the insert branch and gets a new key and a
                            // duplicate-code check. With true, the current CandidateID is kept, so
                            // a non-zero value sends the row to the update branch.
                            if (forUpdate == false)
                            {
                                CandidateID = 0;
                            }
                            if (SaveCandidateMaster(ref errorMsg) == true)
                            {
                                ImportCandidateCnt++;
                            }
                            else
                            {
                                // recCnt is the physical line number, skipped lines included, so
                                // the reported numbers match the source file. The message is
                                // whatever SaveCandidateMaster last put in errorMsg, such as the
                                // duplicate-code text.
                                sw.WriteLine("Error Found @ line no {0}", recCnt);
                                sw.WriteLine(errorMsg);
                            }
                        }
                    }
                }
                errFileLink = errFilesPath;
                // sw buffers its output, so it must be flushed before fileStrm2 is closed; closing
                // the underlying stream directly does not write what sw still holds.
                sw.Flush();
                fileStrm.Close();
                fileStrm2.Close();
                return ImportCandidateCnt;
            }
            catch (Exception ex)
            {
                // The catch variable hides the ex field, so the failure is not recorded anywhere;
                // only the return value of 0 signals it.
                if (fileStrm != null) fileStrm.Close();
                if (fileStrm2 != null) fileStrm2.Close();
                return 0;
            }
        }

        /// <summary>
        /// Saves one letter row built from let_sub, CandidateID, dt, isweb and file_name. Any
        /// earlier row with the same file_name is removed first, so saving a letter again replaces
        /// its row instead of adding a second one. Returns false with ex set on error.
        /// </summary>
        public bool SaveLetters()
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                sb.Append("DELETE FROM LETTERS WHERE file_name=?");
                mCmd1.CommandText = sb.ToString();
                // This parameter is added without clearing the collection first, so the command
                // from SpineGlobal.GetCommand must start with no parameters for it to fill the
                // single ? of the delete.
                mCmd1.Parameters.Add("@file_name", OleDbType.VarChar); mCmd1.Parameters["@file_name"].Value = file_name;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                sb.Remove(0, sb.Length);

                sb.Append("INSERT INTO LETTERS (let_sub,code,dt,isweb,file_name) ");
                sb.Append("VALUES (?,?,?,?,?) ");
                mCmd1.CommandText = sb.ToString();
                // Clearing is required here: the delete left @file_name in the collection, and
                // since placeholders are bound by position, it would otherwise fill the first ? of
                // the insert.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@let_sub", OleDbType.VarChar); mCmd1.Parameters["@let_sub"].Value = let_sub;
                mCmd1.Parameters.Add("@code", OleDbType.Integer); mCmd1.Parameters["@code"].Value = CandidateID;
                mCmd1.Parameters.Add("@dt", OleDbType.DBDate); mCmd1.Parameters["@dt"].Value = dt;
                mCmd1.Parameters.Add("@isweb", OleDbType.TinyInt); mCmd1.Parameters["@isweb"].Value = isweb;
                mCmd1.Parameters.Add("@file_name", OleDbType.VarChar); mCmd1.Parameters["@file_name"].Value = file_name;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                return true;
            }
            catch (Exception mEx)
            {
                ex = mEx;
                return false;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Returns true when CanEmpInfo already has a row for CandidateID; SaveCanInfo uses this to
        /// choose between insert and update. Errors return false, which leads SaveCanInfo to
        /// insert, and are kept in ex. It calls no GetCommand, so mCmd1 must already be set, as
        /// SaveCanInfo does before calling it.
        /// </summary>
        public bool CheckRecord()
        {
            System.Data.Common.DbDataReader mdr = null;
            bool mFlag = false;

            try
            {
                sb = new StringBuilder();

                sb.Append(" select CandidateId from CanEmpInfo ");
                sb.Append(" where CandidateId=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@CandidateId", OleDbType.Integer); mCmd1.Parameters["@CandidateId"].Value = CandidateID;

                mdr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (mdr.HasRows)
                {
                    mFlag = true;
                }
                else
                {
                    mFlag = false;
                }
                mdr.Close();
                return mFlag;
            }
            catch (Exception mExc)
            {
                ex = mExc;
                return false;
            }
            finally
            {
                if (mdr != null) { if (!mdr.IsClosed) { mdr.Close(); } }
            }
        }

        /// <summary>
        /// Configures the caller's SqlDataSource with the letters flagged isweb = 1, with candidate
        /// code, name, e-mail, company and designation, sorted by letter date then candidate code.
        /// The inner joins to CanEmpInfo and user_info list only letters whose candidate has a
        /// joining record with a matching company.
        /// </summary>
        public void FillLetterList(ref SqlDataSource mSqlDataSource1, string AppAppointment = "")
        {
            sb = new StringBuilder();
            sb.Append(" SELECT letters.code, CandidateMaster.CanCode, ");

            // Only database types 2, 3 and 4 add the CanName column; for any other GDatabaseType
            // the select goes straight from CanCode to let_sub and the result has no CanName.
            // Types 2 and 4 join the name parts with + and type 3 with ||.
            switch (SpineGlobal.GDatabaseType)
            {
                case 2:
                case 4:
                    sb.Append(" (CandidateMaster.CanName +' '+ CandidateMaster.CanMiddleName +' '+ CandidateMaster.CanLastName) CanName, ");
                    break;
                case 3:
                    sb.Append(" (CandidateMaster.CanName ||' '||CandidateMaster.CanMiddleName ||' '|| CandidateMaster.CanLastName) CanName, ");
                    break;
            }
            sb.Append(" letters.let_sub, letters.dt, letters.file_name, CandidateMaster.CanEmail, ");
            sb.Append(" user_info.com_name, DesigMaster.DesigName  ");
            sb.Append(" ,letters.AppStatus  ");
            sb.Append(" FROM letters INNER JOIN CandidateMaster ");
            sb.Append(" ON letters.code = CandidateMaster.CandidateID INNER JOIN CanEmpInfo  ");
            sb.Append(" ON CanEmpInfo.CandidateID = CandidateMaster.CandidateID INNER JOIN user_info  ");
            sb.Append(" ON user_info.CompId = CanEmpInfo.Compid LEFT JOIN DesigMaster ");
            sb.Append(" ON DesigMaster.desigid = CanEmpInfo.desigid ");
            sb.Append(" WHERE letters.isweb= 1 ");

            // AppAppointment is appended as raw SQL right after the isweb test, so it must start
            // with a connector such as AND and cannot use ? placeholders, since no parameters are
            // bound.
            if (AppAppointment != "")
            {
                sb.Append(AppAppointment); 
            }

             sb.Append(" ORDER BY letters.dt, CandidateMaster.CanCode ");          

            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = "System.Data.OleDb";
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }






        /// <summary>
        /// Returns true when a letters row with this file name has AppStatus 'A', and false when
        /// there is none or on error, with the error kept in ex. It calls no GetCommand, so mCmd1
        /// must already be set by an earlier call on this instance.
        /// </summary>
        public bool CheckApproveLetter(string Filename)
        {
            System.Data.Common.DbDataReader mdr = null;
            bool mFlag = false;

            try
            {
                sb = new StringBuilder();

                sb.Append(" select * from letters ");
                // The brackets quote the column name file_name in the SQL text; the value itself
                // is still passed as a parameter.
                sb.Append(" where [file_name]=? and  AppStatus='A'");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@file_name", OleDbType.VarChar); mCmd1.Parameters["@file_name"].Value = Filename;

                mdr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (mdr.HasRows)
                {
                    mFlag = true;
                }
                else
                {
                    mFlag = false;
                }
                mdr.Close();
                return mFlag;
            }
            catch (Exception mExc)
            {
                ex = mExc;
                return false;
            }
            finally
            {
                if (mdr != null) { if (!mdr.IsClosed) { mdr.Close(); } }
            }
        }


        /// <summary>
        /// Returns a DataSet with one candidate's profile, joining record, interview date, branch
        /// state and every CanEmpPay column, or null on error, without setting ex. The parameter
        /// hides the CandidateID property, so the method filters by the argument rather than by the
        /// object's state.
        /// </summary>
        public DataSet GetCandidateInfo(int CandidateID)
        {
            sb = new StringBuilder();
            DataSet mdsCandidate = null;
            SpineGlobal.GetCommand(ref mCmd1);

            try
            {
                // Types 1, 2 and 4 share one case and type 3 the other, but both cases build the
                // same text. Any other GDatabaseType leaves sb empty, so an empty command is sent.
                switch (SpineGlobal.GDatabaseType)
                {
                    case 1:
                    case 2:
                    case 4:
                        sb.Append("Select CandidateMaster.CandidateID,CanEmpInfo.Compid, ");
                        sb.Append("com_name,CanEmpInfo.gr_code,CanEmpInfo.br_code, ");
                        sb.Append("CanEmpInfo.dept,CanEmpInfo.desigid,DesigMaster.DesigName, ");
                        sb.Append("DivisionName,UnitName,CategoryName,GroupName, ");
                        sb.Append("CanEmpInfo.do_join,CanEmpInfo.date_cm,CanEmpInfo.ProbDate, ");
                        sb.Append("CanCode,CandidateType,CanTitle,CanName,CanMiddleName, ");
                        sb.Append("CanLastName,CanDob,CanPhone,CanMobile1,CanMobile2, ");
                        sb.Append("CanEmail,CanAdd1,CanAdd2,CanAdd3,CanCity,CanPinCode, ");
                        sb.Append("RefBy,HasPassport,PassportExpDt,ResumeFile,PrefLocation, ");
                        sb.Append("CandidateMaster.Status,Gender,Age,TotalExp,CanEmpInfo.Emp_t_code,CanEmpInfo.Remark,InterviewMaster.InterviewDt,CanEmpPay.* ");
                        sb.Append(" ,StateMast.state_name   ");
                        sb.Append("From CandidateMaster left join CanEmpInfo ");
                        sb.Append("On CandidateMaster.CandidateID=CanEmpInfo.CandidateID ");
                        sb.Append("Left Join DesigMaster ");
                        sb.Append("On CanEmpInfo.desigid=DesigMaster.DesigId ");
                        sb.Append("Left Join user_info ");
                        sb.Append("On CanEmpInfo.Compid=user_info.CompId ");
                        // CanEmpPay is an inner join, so a candidate without a pay row yields no
                        // rows. The WHERE on CanEmpInfo also drops candidates without a joining
                        // record, despite the left join above.
                        sb.Append("Inner Join CanEmpPay ");
                        sb.Append("On CanEmpInfo.CandidateID=CanEmpPay.CandidateID ");
                        sb.Append(" LEFT JOIN InterviewMaster ON InterviewMaster.CandidateID = CanEmpInfo.CandidateID ");
                        sb.Append(" LEFT JOIN DivisionMaster EmpDivision ON CanEmpInfo.divisionId = EmpDivision.DivisionId ");
                        sb.Append(" LEFT JOIN EmpUnit on CanEmpInfo.UnitID = EmpUnit.UnitID ");
                        sb.Append(" LEFT JOIN EmpCategory on CanEmpInfo.CategoryID = EmpCategory.CategoryID ");
                        sb.Append(" LEFT JOIN EmpGroup on CanEmpInfo.GroupId = EmpGroup.GroupID ");
                        // The branch code leads through empbranch to StateMast, which adds
                        // state_name for the candidate's branch.
                        sb.Append(" LEFT JOIN empbranch on CanEmpInfo.br_code = empbranch.branch ");
                        sb.Append(" LEFT JOIN StateMast on empbranch.state_ID = StateMast.state_ID ");
                        sb.Append(" WHERE CanEmpInfo.CandidateId=? ");
                        break;
                    case 3:
                        sb.Append("Select CandidateMaster.CandidateID,CanEmpInfo.Compid, ");
                        sb.Append("com_name,CanEmpInfo.gr_code,CanEmpInfo.br_code, ");
                        sb.Append("CanEmpInfo.dept,CanEmpInfo.desigid,DesigMaster.DesigName, ");
                        sb.Append("DivisionName,UnitName,CategoryName,GroupName, ");
                        sb.Append("CanEmpInfo.do_join,CanEmpInfo.date_cm,CanEmpInfo.ProbDate, ");
                        sb.Append("CanCode,CandidateType,CanTitle,CanName,CanMiddleName, ");
                        sb.Append("CanLastName,CanDob,CanPhone,CanMobile1,CanMobile2, ");
                        sb.Append("CanEmail,CanAdd1,CanAdd2,CanAdd3,CanCity,CanPinCode, ");
                        sb.Append("RefBy,HasPassport,PassportExpDt,ResumeFile,PrefLocation, ");
                        sb.Append("CandidateMaster.Status,Gender,Age,TotalExp,CanEmpInfo.Emp_t_code,CanEmpInfo.Remark,InterviewMaster.InterviewDt,CanEmpPay.* ");
                        sb.Append(" ,StateMast.state_name   ");
                        sb.Append("From CandidateMaster left join CanEmpInfo ");
                        sb.Append("On CandidateMaster.CandidateID=CanEmpInfo.CandidateID ");
                        sb.Append("Left Join DesigMaster ");
                        sb.Append("On CanEmpInfo.desigid=DesigMaster.DesigId ");
                        sb.Append("Left Join user_info ");
                        sb.Append("On CanEmpInfo.Compid=user_info.CompId ");
                        sb.Append("Inner Join CanEmpPay ");
                        sb.Append("On CanEmpInfo.CandidateID=CanEmpPay.CandidateID ");
                        sb.Append(" LEFT JOIN InterviewMaster ON InterviewMaster.CandidateID = CanEmpInfo.CandidateID ");
                        sb.Append(" LEFT JOIN DivisionMaster EmpDivision ON CanEmpInfo.divisionId = EmpDivision.DivisionId ");
                        sb.Append(" LEFT JOIN EmpUnit on CanEmpInfo.UnitID = EmpUnit.UnitID ");
                        sb.Append(" LEFT JOIN EmpCategory on CanEmpInfo.CategoryID = EmpCategory.CategoryID ");
                        sb.Append(" LEFT JOIN EmpGroup on CanEmpInfo.GroupId = EmpGroup.GroupID ");
                        sb.Append(" LEFT JOIN empbranch on CanEmpInfo.br_code = empbranch.branch ");
                        sb.Append(" LEFT JOIN StateMast on empbranch.state_ID = StateMast.state_ID ");
                        sb.Append(" WHERE CanEmpInfo.CandidateId=? ");
                        break;
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer); mCmd1.Parameters["@CandidateID"].Value = CandidateID;
                mdsCandidate = new DataSet();
                mdsCandidate = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return mdsCandidate;
            }
            catch (Exception mExc)
            {
                mdsCandidate = null;
                return null;
            }
            finally
            {
            }

        }

        /// <summary>
        /// Returns the same kind of DataSet for all candidates, without the organisation names or
        /// state, or null on error.
        /// </summary>
        public DataSet GetCandidateInfo()
        {
            sb = new StringBuilder();
            DataSet mdsCandidate = null;
            SpineGlobal.GetCommand(ref mCmd1);
            try
            {
                switch (SpineGlobal.GDatabaseType)
                {
                    case 1:
                    case 2:
                    case 4:
                        sb.Append("Select CandidateMaster.CandidateID,CanEmpInfo.Compid, ");
                        sb.Append("com_name,CanEmpInfo.gr_code,CanEmpInfo.br_code, ");
                        sb.Append("CanEmpInfo.dept,CanEmpInfo.desigid,DesigMaster.DesigName, ");
                        sb.Append("CanEmpInfo.do_join,CanEmpInfo.date_cm,CanEmpInfo.ProbDate, ");
                        sb.Append("CanCode,CandidateType,CanTitle,CanName,CanMiddleName, ");
                        sb.Append("CanLastName,CanDob,CanPhone,CanMobile1,CanMobile2, ");
                        sb.Append("CanEmail,CanAdd1,CanAdd2,CanAdd3,CanCity,CanPinCode, ");
                        sb.Append("RefBy,HasPassport,PassportExpDt,ResumeFile,PrefLocation, ");
                        sb.Append("CandidateMaster.Status,Gender,Age,TotalExp,CanEmpInfo.Emp_t_code,CanEmpInfo.Remark,InterviewMaster.InterviewDt,CanEmpPay.* ");
                        sb.Append("From CandidateMaster left join CanEmpInfo ");
                        sb.Append("On CandidateMaster.CandidateID=CanEmpInfo.CandidateID ");
                        sb.Append("Left Join DesigMaster ");
                        sb.Append("On CanEmpInfo.desigid=DesigMaster.DesigId ");
                        sb.Append("Left Join user_info ");
                        sb.Append("On CanEmpInfo.Compid=user_info.CompId ");
                        sb.Append("Inner Join CanEmpPay ");
                        sb.Append("On CanEmpInfo.CandidateID=CanEmpPay.CandidateID ");
                        sb.Append(" LEFT JOIN InterviewMaster ON InterviewMaster.CandidateID = CanEmpInfo.CandidateID ");
                        break;
                    case 3:
                        sb.Append("Select CandidateMaster.CandidateID,CanEmpInfo.Compid, ");
                        sb.Append("com_name,CanEmpInfo.gr_code,CanEmpInfo.br_code, ");
                        sb.Append("CanEmpInfo.dept,CanEmpInfo.desigid,DesigMaster.DesigName, ");
                        sb.Append("CanEmpInfo.do_join,CanEmpInfo.date_cm,CanEmpInfo.ProbDate, ");
                        sb.Append("CanCode,CandidateType,CanTitle,CanName,CanMiddleName, ");
                        sb.Append("CanLastName,CanDob,CanPhone,CanMobile1,CanMobile2, ");
                        sb.Append("CanEmail,CanAdd1,CanAdd2,CanAdd3,CanCity,CanPinCode, ");
                        sb.Append("RefBy,HasPassport,PassportExpDt,ResumeFile,PrefLocation, ");
                        sb.Append("CandidateMaster.Status,Gender,Age,TotalExp,CanEmpInfo.Emp_t_code,CanEmpInfo.Remark,InterviewMaster.InterviewDt,CanEmpPay.* ");
                        // Type 3 writes its outer joins in the (+) comma-join notation and joins
                        // CanEmpPay as an outer join, so it also returns candidates without a pay
                        // row. Types 1, 2 and 4 use an inner join for CanEmpPay and exclude them.
                        sb.Append("From CandidateMaster,CanEmpInfo,DesigMaster,user_info,  ");
                        sb.Append("CanEmpPay,InterviewMaster Where 1=1 And ");
                        sb.Append("CandidateMaster.CandidateID=CanEmpInfo.CandidateID(+) ");
                        sb.Append("And CanEmpInfo.desigid=DesigMaster.DesigId(+) ");
                        sb.Append("And CanEmpInfo.Compid=user_info.CompId(+) ");
                        sb.Append("And CanEmpInfo.CandidateID=CanEmpPay.CandidateID(+) ");
                        sb.Append("And CanEmpInfo.CandidateID=InterviewMaster.CandidateID(+) ");
                        break;
                }
                mCmd1.CommandText = sb.ToString();
                mdsCandidate = new DataSet();
                mdsCandidate = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return mdsCandidate;
            }
            catch (Exception mExc)
            {
                mdsCandidate = null;
                return null;
            }
            finally
            {
            }

        }


        /// <summary>
        /// Configures the caller's SqlDataSource to list every CanEmpInfo row with the candidate's
        /// full name, organisational names, joining status and offer and statutory flags. There is
        /// no WHERE clause, so all joining records are listed; errors are kept in ex.
        /// </summary>
        public void FillSelectedCan(ref SqlDataSource mSqlDataSource1)
        {
            sb = new StringBuilder();
            try
            {
                switch (SpineGlobal.GDatabaseType)
                {
                    case 1:
                    case 2:
                        // Types 1, 2 and 4 build the same text with CONCAT and ANSI joins, and
                        // type 3 uses || and (+) joins. Any other GDatabaseType leaves the select
                        // command empty.
                        sb.Append("SELECT CanEmpInfo.CandidateId,CONCAT(CanName ,' ', CanMiddleName ,' ', CanLastName) AS CanName,  ");
                        sb.Append("Emp_t_code,gr_code,br_code,dept,DesigMaster.DesigName, ");
                        sb.Append("DivisionName,UnitName,CategoryName,GroupName, ");
                        sb.Append("do_join,TrFlag,CanEmpInfo.IsJoined,");
                        sb.Append("CanEmpInfo.IsofferAccepted,CanEmpInfo.OfferLeter ");
                        sb.Append(",CanEmpInfo.pf_flag,CanEmpInfo.lab_flag,CanEmpInfo.esic_flag ");
                        sb.Append("FROM CanEmpInfo left join DesigMaster ");
                        sb.Append("On CanEmpInfo.desigid=DesigMaster.DesigId  ");
                        sb.Append("Left Join CandidateMaster ");
                        sb.Append("On CanEmpInfo.CandidateID=CandidateMaster.CandidateID ");
                        sb.Append(" LEFT JOIN DivisionMaster EmpDivision ON CanEmpInfo.divisionId = EmpDivision.DivisionId ");
                        sb.Append(" LEFT JOIN EmpUnit on CanEmpInfo.UnitID = EmpUnit.UnitID ");
                        sb.Append(" LEFT JOIN EmpCategory on CanEmpInfo.CategoryID = EmpCategory.CategoryID ");
                        sb.Append(" LEFT JOIN EmpGroup on CanEmpInfo.GroupId = EmpGroup.GroupID ");
                        break;
                    case 4:
                        sb.Append("SELECT CanEmpInfo.CandidateId,CONCAT(CanName ,' ', CanMiddleName ,' ', CanLastName) AS CanName, ");
                        sb.Append("Emp_t_code,gr_code,br_code,dept,DesigMaster.DesigName, ");
                        sb.Append("DivisionName,UnitName,CategoryName,GroupName, ");
                        sb.Append("do_join,TrFlag,CanEmpInfo.IsJoined,");
                        sb.Append("CanEmpInfo.IsofferAccepted,CanEmpInfo.OfferLeter ");
                        sb.Append(",CanEmpInfo.pf_flag,CanEmpInfo.lab_flag,CanEmpInfo.esic_flag ");
                        sb.Append(" FROM CanEmpInfo left join DesigMaster ");
                        sb.Append("On CanEmpInfo.desigid=DesigMaster.DesigId  ");
                        sb.Append("Left Join CandidateMaster ");
                        sb.Append("On CanEmpInfo.CandidateID=CandidateMaster.CandidateID ");
                        sb.Append(" LEFT JOIN DivisionMaster EmpDivision ON CanEmpInfo.divisionId = EmpDivision.DivisionId ");
                        sb.Append(" LEFT JOIN EmpUnit on CanEmpInfo.UnitID = EmpUnit.UnitID ");
                        sb.Append(" LEFT JOIN EmpCategory on CanEmpInfo.CategoryID = EmpCategory.CategoryID ");
                        sb.Append(" LEFT JOIN EmpGroup on CanEmpInfo.GroupId = EmpGroup.GroupID ");
                        break;
                    case 3:
                        sb.Append("SELECT CanEmpInfo.CandidateId,(CanName ||' '|| CanMiddleName ||' '|| CanLastName) AS CanName,  ");
                        sb.Append("Emp_t_code,gr_code,br_code,dept,DesigMaster.DesigName, ");
                        sb.Append("DivisionName,UnitName,CategoryName,GroupName, ");
                        sb.Append("do_join,TrFlag,CanEmpInfo.IsJoined, ");
                        sb.Append("CanEmpInfo.IsofferAccepted,CanEmpInfo.OfferLeter ");
                        sb.Append(",CanEmpInfo.pf_flag,CanEmpInfo.lab_flag,CanEmpInfo.esic_flag ");
                        sb.Append("FROM CanEmpInfo,DesigMaster,CandidateMaster,DivisionMaster,EmpUnit,EmpCategory,EmpGroup ");
                        sb.Append("Where CanEmpInfo.desigid=DesigMaster.DesigId(+)  ");
                        sb.Append("And CanEmpInfo.CandidateID=CandidateMaster.CandidateID(+) ");
                        sb.Append("And CanEmpInfo.divisionId = DivisionMaster.DivisionId(+) ");
                        sb.Append("And CanEmpInfo.UnitID = EmpUnit.UnitID(+) ");
                        sb.Append("And CanEmpInfo.CategoryID = EmpCategory.CategoryID(+) ");
                        sb.Append("And CanEmpInfo.GroupId = EmpGroup.GroupID(+) ");
                        break;
                }
                mSqlDataSource1.SelectCommand = sb.ToString();
                mSqlDataSource1.ProviderName = "System.Data.OleDb";
                mSqlDataSource1.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception mExc)
            {
                ex = mExc;
            }
        }
        /// <summary>
        /// Sets IsJoined to 2 in CanEmpInfo for each row whose Emp_t_code is neither empty nor
        /// null, is not already 2, and appears in empinfo with EmpStatus 'N'. The IsJoined &lt;&gt;
        /// 2 test keeps rows already at 2 out of the update; errors are kept in ex.
        /// </summary>
        public void UpdateIsJoinStatus()
        {
            sb = new StringBuilder();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Remove(0, sb.Length);
                // The tab characters inside the SQL text act only as white space between words.
                sb.Append(" Update\tCanEmpInfo Set IsJoined = 2 ");
                sb.Append(" Where\t(Emp_t_code <> '' And Emp_t_code is not null) " +
                          " And IsJoined <> 2 ");
                sb.Append(" And Emp_t_code In ( Select\tEmp_t_code From empinfo Where\tempinfo.EmpStatus = 'N') ");
                mCmd1.CommandText = sb.ToString();
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception mExe)
            {
                ex = mExe;
            }
        }

        /// <summary>
        /// Deletes the joining record of one candidate, but only when CanEmpPay has no row for it;
        /// otherwise nothing happens and no message is returned.
        /// </summary>
        public void DeleteCanDetails(int mCanId)
        {
            sb = new StringBuilder();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                // GetCommand runs before this check because CheckCanemppay uses mCmd1 without
                // fetching a command itself; the delete then resets the text and parameters that
                // the check left behind.
                if (CheckCanemppay(mCanId) != true)
                {
                    sb.Remove(0, sb.Length);
                    sb.Append(" Delete from CanEmpInfo Where CandidateID= ? ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer); mCmd1.Parameters["@CandidateID"].Value = mCanId;
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
            }
            catch (Exception mExe)
            {
                ex = mExe;
            }
        }
        /// <summary>
        /// Returns true when CanEmpPay has a row for the id, and false when it has none or on
        /// error, with the error kept in ex. It needs mCmd1 to have been set by an earlier call, as
        /// DeleteCanDetails does.
        /// </summary>
        public bool CheckCanemppay(int mID)
        {
            System.Data.Common.DbDataReader mdr;
            bool mFlag = false;
            try
            {
                sb = new StringBuilder();

                sb.Append(" select CandidateId from CanEmpPay ");
                sb.Append(" where CandidateId=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@CandidateId", OleDbType.Integer); mCmd1.Parameters["@CandidateId"].Value = mID;

                mdr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (mdr.HasRows)
                {
                    mFlag = true;
                }
                else
                {
                    mFlag = false;
                }
                mdr.Close();
                return mFlag;
            }
            catch (Exception mExc)
            {
                ex = mExc;
                return mFlag = false;
            }
        }

        /// <summary>
        /// Finds the candidate whose joining record carries the employee's Emp_t_code, by joining
        /// CanEmpInfo to empinfo on that code.
        /// </summary>
        public int GetCandidateId(int memp_code)
        {
            System.Data.Common.DbDataReader mDr = null;
            try
            {
                int mCandId = 0;
                SpineGlobal.GetCommand(ref mCmd1);
                // An emp_code of 0 skips the query and returns 0, the same value as no match or an
                // error. If several CanEmpInfo rows share the code, only the first one read is
                // returned.
                if (memp_code != 0)
                {
                    sb = new StringBuilder();
                    sb.Append(" SELECT CandidateID FROM CanEmpInfo INNER JOIN empinfo ");
                    sb.Append(" ON CanEmpInfo.Emp_t_code = empinfo.emp_t_code ");
                    sb.Append(" WHERE empinfo.emp_code = ? ");

                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer); mCmd1.Parameters["@emp_code"].Value = memp_code;
                    mDr =objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                    if (mDr.HasRows == true)
                    {
                        mDr.Read();
                        mCandId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val("" + mDr["CandidateID"]));
                    }
                    mDr.Close();
                }
                return mCandId;
            }
            catch (Exception mEx)
            {
                return 0;
            }
            finally
            {
                if (mDr != null)
                {
                    if (!mDr.IsClosed)
                    {
                        mDr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Loads one candidate's joining record into the properties: company, grade, branch,
        /// department, designation, dates, costs, organisational units, shortlist vacancy and offer
        /// flags. IsWebPayrollDB "Y" also reads the grade id from empgrade. Errors are kept in ex,
        /// and when no row matches, no property changes.
        /// </summary>
        public void CallfillCanDetails(int CanId,string IsWebPayrollDB="N")
        {
            System.Data.Common.DbDataReader mdr = null;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                switch (SpineGlobal.GDatabaseType)
                {
                    case 1:
                    case 2:
                        sb.Append(" SELECT CanEmpInfo.CandidateID,  CONCAT(CanName ,' ', CanMiddleName ,' ', CanLastName) AS CanName, ");
                        sb.Append(" CanEmpInfo.Compid, user_info.com_name, ");
                        sb.Append(" Emp_t_code, gr_code, br_code, dept, CanEmpInfo.desigid, ");
                        sb.Append(" DesigMaster.DesigName, do_join, date_cm, ProbDate, TrFlag, ");
                        sb.Append(" CandidateMaster.Status, CanEmpInfo.IsJoined, ");
                        sb.Append(" CanEmpInfo.RecrCost, CanEmpInfo.ConsultFee, CanEmpInfo.JoinBonus, ");
                        sb.Append(" CanEmpInfo.ShiftCharge, CanEmpInfo.Remark, ");
                        sb.Append(" CanEmpInfo.DivisionId,DivisionName,CanEmpInfo.UnitID,UnitName, ");
                        sb.Append(" CanEmpInfo.CategoryID,CategoryName,CanEmpInfo.GroupId,GroupName ");
                        // "Y" adds both the GradeId column here and the empgrade join further
                        // down. The later read of GradeId is under the same test, so changing one
                        // test without the others makes mdr["GradeId"] ask for a missing column.
                        if (IsWebPayrollDB=="Y")
                        {
                        sb.Append(" ,empgrade.GradeId ");
                        }
                        sb.Append(" , SortListedCan.VacancyId ");
                        sb.Append(",CanEmpInfo.IsofferAccepted,CanEmpInfo.OfferLeter ");
                        sb.Append(",CanEmpInfo.pf_flag,CanEmpInfo.lab_flag,CanEmpInfo.esic_flag ");
                        sb.Append(" FROM CanEmpInfo left join user_info ");
                        sb.Append(" ON CanEmpInfo.Compid=user_info.CompId ");
                        sb.Append(" LEFT JOIN DesigMaster ");
                        sb.Append(" ON CanEmpInfo.desigid=DesigMaster.DesigId ");
                        sb.Append(" LEFT JOIN CandidateMaster ");
                        sb.Append(" ON CanEmpInfo.CandidateID=CandidateMaster.CandidateID ");
                        sb.Append(" LEFT JOIN DivisionMaster EmpDivision ON CanEmpInfo.divisionId = EmpDivision.DivisionId ");
                        sb.Append(" LEFT JOIN EmpUnit on CanEmpInfo.UnitID = EmpUnit.UnitID ");
                        sb.Append(" LEFT JOIN EmpCategory on CanEmpInfo.CategoryID = EmpCategory.CategoryID ");
                        sb.Append(" LEFT JOIN EmpGroup on CanEmpInfo.GroupId = EmpGroup.GroupID ");
                        if (IsWebPayrollDB == "Y")
                        {
                            sb.Append(" LEFT JOIN empgrade ON CanEmpInfo.gr_code=empgrade.grade ");   
                        }
                        // SortListedCan is left-joined, so a candidate listed there more than once
                        // gives several rows, and only the first one read supplies VacancyId.
                        sb.Append(" LEFT JOIN SortListedCan  ON SortListedCan.CandidateID = CanEmpInfo.CandidateID ");
                        sb.Append(" WHERE CanEmpInfo.CandidateId=? ");
                        break;
                    case 4:
                        sb.Append(" SELECT CanEmpInfo.CandidateID, CONCAT(CanName ,' ', CanMiddleName ,' ', CanLastName) AS CanName, ");
                        sb.Append(" CanEmpInfo.Compid, user_info.com_name, ");
                        sb.Append(" Emp_t_code, gr_code, br_code, dept, CanEmpInfo.desigid, ");
                        sb.Append(" DesigMaster.DesigName, do_join, date_cm, ProbDate, TrFlag, ");
                        sb.Append(" CandidateMaster.Status, CanEmpInfo.IsJoined, ");
                        sb.Append(" CanEmpInfo.RecrCost, CanEmpInfo.ConsultFee, CanEmpInfo.JoinBonus, ");
                        sb.Append(" CanEmpInfo.ShiftCharge, CanEmpInfo.Remark, ");
                        sb.Append(" CanEmpInfo.DivisionId,DivisionName,CanEmpInfo.UnitID,UnitName, ");
                        sb.Append(" CanEmpInfo.CategoryID,CategoryName,CanEmpInfo.GroupId,GroupName ");
                        if (IsWebPayrollDB == "Y")
                        {
                        sb.Append(" ,empgrade.GradeId ");
                        }
                        sb.Append(" , SortListedCan.VacancyId ");
                        sb.Append(",CanEmpInfo.IsofferAccepted,CanEmpInfo.OfferLeter ");
                        sb.Append(",CanEmpInfo.pf_flag,CanEmpInfo.lab_flag,CanEmpInfo.esic_flag ");
                        sb.Append(" FROM CanEmpInfo left join user_info ");
                        sb.Append(" ON CanEmpInfo.Compid=user_info.CompId ");
                        sb.Append(" LEFT JOIN DesigMaster ");
                        sb.Append(" ON CanEmpInfo.desigid=DesigMaster.DesigId ");
                        sb.Append(" LEFT JOIN CandidateMaster ");
                        sb.Append(" ON CanEmpInfo.CandidateID=CandidateMaster.CandidateID ");
                        sb.Append(" LEFT JOIN DivisionMaster EmpDivision ON CanEmpInfo.divisionId = EmpDivision.DivisionId ");
                        sb.Append(" LEFT JOIN EmpUnit on CanEmpInfo.UnitID = EmpUnit.UnitID ");
                        sb.Append(" LEFT JOIN EmpCategory on CanEmpInfo.CategoryID = EmpCategory.CategoryID ");
                        sb.Append(" LEFT JOIN EmpGroup on CanEmpInfo.GroupId = EmpGroup.GroupID ");
                        if (IsWebPayrollDB == "Y")
                        {
                            sb.Append(" LEFT JOIN empgrade on  CanEmpInfo.gr_code=empgrade.grade ");
                        }
                        sb.Append(" LEFT JOIN SortListedCan  ON SortListedCan.CandidateID = CanEmpInfo.CandidateID ");
                        sb.Append(" WHERE CanEmpInfo.CandidateId=? ");
                        break;
                    case 3:
                        sb.Append(" SELECT CanEmpInfo.CandidateID, (CanName ||' '|| CanMiddleName ||' '|| CanLastName) AS CanName, ");
                        sb.Append(" CanEmpInfo.Compid, user_info.com_name, ");
                        sb.Append(" Emp_t_code, gr_code, br_code, dept, CanEmpInfo.desigid, ");
                        sb.Append(" DesigMaster.DesigName, do_join, date_cm, ProbDate, TrFlag, ");
                        sb.Append(" CandidateMaster.Status, CanEmpInfo.IsJoined, ");
                        sb.Append(" CanEmpInfo.RecrCost, CanEmpInfo.ConsultFee, CanEmpInfo.JoinBonus, ");
                        sb.Append(" CanEmpInfo.ShiftCharge, CanEmpInfo.Remark, ");
                        sb.Append(" CanEmpInfo.DivisionId,DivisionName,CanEmpInfo.UnitID,UnitName, ");
                        sb.Append(" CanEmpInfo.CategoryID,CategoryName,CanEmpInfo.GroupId,GroupName ");
                        if (IsWebPayrollDB == "Y")
                        {
                        sb.Append(" ,empgrade.GradeId ");
                        }
                        sb.Append(" , SortListedCan.VacancyId ");
                        sb.Append(",CanEmpInfo.IsofferAccepted,CanEmpInfo.OfferLeter ");
                        sb.Append(",CanEmpInfo.pf_flag,CanEmpInfo.lab_flag,CanEmpInfo.esic_flag ");
                        sb.Append(" FROM CanEmpInfo left join user_info ");
                        sb.Append(" ON CanEmpInfo.Compid=user_info.CompId ");
                        sb.Append(" LEFT JOIN DesigMaster ");
                        sb.Append(" ON CanEmpInfo.desigid=DesigMaster.DesigId ");
                        sb.Append(" LEFT JOIN CandidateMaster ");
                        sb.Append(" ON CanEmpInfo.CandidateID=CandidateMaster.CandidateID ");
                        sb.Append(" LEFT JOIN DivisionMaster EmpDivision ON CanEmpInfo.divisionId = EmpDivision.DivisionId ");
                        sb.Append(" LEFT JOIN EmpUnit on CanEmpInfo.UnitID = EmpUnit.UnitID ");
                        sb.Append(" LEFT JOIN EmpCategory on CanEmpInfo.CategoryID = EmpCategory.CategoryID ");
                        sb.Append(" LEFT JOIN EmpGroup on CanEmpInfo.GroupId = EmpGroup.GroupID ");
                        if (IsWebPayrollDB == "Y")
                        {
                            sb.Append(" LEFT JOIN empgrade on  CanEmpInfo.gr_code=empgrade.grade ");
                        }
                        sb.Append(" LEFT JOIN SortListedCan  ON SortListedCan.CandidateID = CanEmpInfo.CandidateID ");
                        sb.Append(" WHERE CanEmpInfo.CandidateId=? ");
                        break;
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer); mCmd1.Parameters["@CandidateID"].Value = CanId;
                mdr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (mdr.HasRows)
                {
                    mdr.Read();
                    // CandidateId, Compid and IsJoined are converted without a null check, so a
                    // row with any of them null throws; the catch then leaves the later properties
                    // unchanged.
                    CandidateID = Convert.ToInt32(mdr["CandidateId"]);
                    CanName = Convert.ToString(mdr["CanName"] + "");
                    CompId = Convert.ToInt32(mdr["Compid"]);
                    CompName = Convert.ToString(mdr["com_name"] + "");
                    // CanCode receives the joining record's Emp_t_code, not the candidate's own
                    // code, and SaveCanInfo writes it back to the same column.
                    CanCode = Convert.ToString(mdr["Emp_t_code"] + "");
                    gr_code = Convert.ToString(mdr["gr_code"] + "");
                    br_code = Convert.ToString(mdr["br_code"] + "");
                    dept = Convert.ToString(mdr["dept"] + "");
                    // The nullable values are assigned only when present, so a null column leaves
                    // the value from an earlier load in place.
                    if (mdr["desigid"] != DBNull.Value)
                    {
                        DesigId = Convert.ToInt32(mdr["desigid"] + "");
                        DesigName = Convert.ToString(mdr["DesigName"] + "");
                    }
                    if (mdr["do_join"] != DBNull.Value)
                    {
                        do_join = Convert.ToDateTime(mdr["do_join"] + "");
                    }
                    if (mdr["date_cm"] != DBNull.Value)
                    {
                        date_cm = Convert.ToDateTime(mdr["date_cm"] + "");
                    }
                    if (mdr["ProbDate"] != DBNull.Value)
                    {
                        ProbDate = Convert.ToDateTime(mdr["ProbDate"] + "");
                    }
                    Status = Convert.ToString(mdr["Status"] + "");
                    IsJoined = Convert.ToInt32(mdr["IsJoined"] + "");
                    // Amounts are read through Val, so a null cost becomes 0, and they are stored
                    // straight into the backing fields.
                    mRecrCost = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val("" + mdr["RecrCost"]));
                    mConsultFee = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val("" + mdr["ConsultFee"]));
                    mJoinBonus = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val("" + mdr["JoinBonus"]));
                    mShiftCharge = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val("" + mdr["ShiftCharge"]));
                    mRemark = Convert.ToString(mdr["Remark"] + "");

                    if (mdr["DivisionId"] != DBNull.Value)
                    {
                        DivisionId = Convert.ToInt32(mdr["DivisionId"]);
                        DivisionName = Convert.ToString(mdr["DivisionName"]);
                    }
                    if (mdr["UnitID"] != DBNull.Value)
                    {
                        UnitID = Convert.ToInt32(mdr["UnitID"]);
                        UnitName = Convert.ToString(mdr["UnitName"]);
                    }
                    if (mdr["CategoryID"] != DBNull.Value)
                    {
                        CategoryID = Convert.ToInt32(mdr["CategoryID"]);
                        CategoryName = Convert.ToString(mdr["CategoryName"]);
                    }

                    if (mdr["GroupId"] != DBNull.Value)
                    {
                        GroupId = Convert.ToInt32(mdr["GroupId"]);
                        GroupName = Convert.ToString(mdr["GroupName"]);
                    }
                    // Val turns a null flag into 0 before Convert.ToByte; a value outside 0 to 255
                    // would throw there.
                    TrFlag = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(mdr["TrFlag"] + ""));
                    if (mdr["VacancyId"] != DBNull.Value)
                    {
                        VacancyId = Convert.ToInt32(mdr["VacancyId"] + "");
                    }
                    if (IsWebPayrollDB == "Y")
                    {
                        GradeId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(mdr["GradeId"] + ""));
                    }
                    // Null offer values become "", which SaveCanInfo writes back as a null
                    // IsOfferAccepted and an empty OfferLeter.
                    isOfferAccepted = Convert.ToString(mdr["IsofferAccepted"] + "");
                    isOfferAcceptedDoc =Convert.ToString(mdr["OfferLeter"] + "");
                    lab_flag = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val("" + mdr["lab_flag"]));
                    esic_flag = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val("" + mdr["esic_flag"]));
                    pf_flag = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val("" + mdr["pf_flag"]));
                }
                mdr.Close();
            }
            catch (Exception mExc)
            {
                ex = mExc;
            }
            finally
            {
                if (mdr != null) if (!mdr.IsClosed) mdr.Close();
            }
        }

        /// <summary>
        /// Saves the joining record for CandidateID, inserting when CheckRecord finds none and
        /// updating otherwise. Returns false with ex set on error; ErrorMsg is not used.
        /// </summary>
        public bool SaveCanInfo(ref string ErrorMsg)
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                // SpineGlobal.GetCommand has already run, which CheckRecord needs because it uses
                // mCmd1 without fetching a command; its text and parameters are replaced below.
                if (CheckRecord() == false)
                {
                    sb.Remove(0, sb.Length);
                    sb.Append(" INSERT INTO CanEmpInfo (CompId, Emp_t_code, ");
                    sb.Append(" gr_code, br_code, dept, desigid, do_join, ");
                    sb.Append(" date_cm, ProbDate, TrFlag, IsJoined, ");
                    sb.Append(" RecrCost, ConsultFee, JoinBonus, ShiftCharge, Remark,  ");
                    sb.Append(" DivisionId,UnitID,CategoryID,GroupId ");
                    sb.Append(" , IsOfferAccepted,OfferLeter ");
                    sb.Append(" , pf_flag,esic_flag,lab_flag ");
                    sb.Append(" , CandidateId) ");
                    // 26 placeholders for 26 columns, with CandidateId last. This matches the
                    // UPDATE, whose last ? is the WHERE key, so the one binding sequence below
                    // serves both statements.
                    sb.Append(" Values (?, ?, ");
                    sb.Append(" ?, ?, ?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ? ");
                    sb.Append(" ,?, ? ");
                    sb.Append(" ,?, ?,? ");
                    sb.Append(" , ?) ");
                }
                else
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("UPDATE CanEmpInfo SET CompId=?, Emp_t_code=?, ");
                    sb.Append(" gr_code=?, br_code=?, dept=?, desigid=?, ");
                    sb.Append(" do_join=?, date_cm=?, ProbDate=?, TrFlag=?, IsJoined=?, ");
                    sb.Append(" RecrCost=?, ConsultFee=?, JoinBonus=?, ShiftCharge=?, Remark=?, ");
                    sb.Append(" DivisionId=?, UnitID=?, CategoryID=?, GroupId=? ");
                    sb.Append(",IsOfferAccepted=?, OfferLeter=?");
               sb.Append(" , pf_flag=?,esic_flag=?,lab_flag=? ");
                    sb.Append(" WHERE CandidateId=? ");
                }



                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@CompId", OleDbType.Integer); mCmd1.Parameters["@CompId"].Value = CompId;
                // Emp_t_code is taken from CanCode, mirroring CallfillCanDetails, which loads
                // Emp_t_code into CanCode.
                mCmd1.Parameters.Add("@Emp_t_code", OleDbType.VarChar); mCmd1.Parameters["@Emp_t_code"].Value = CanCode;
                mCmd1.Parameters.Add("@gr_code", OleDbType.VarChar); mCmd1.Parameters["@gr_code"].Value = gr_code;
                mCmd1.Parameters.Add("@br_code", OleDbType.VarChar); mCmd1.Parameters["@br_code"].Value = br_code;
                mCmd1.Parameters.Add("@dept", OleDbType.VarChar); mCmd1.Parameters["@dept"].Value = dept;

                // The four nullable values, and the nullable organisational ids below, are written
                // as database nulls when empty.
                mCmd1.Parameters.Add("@desigid", OleDbType.Integer);
                if (DesigId.HasValue)
                {
                    mCmd1.Parameters["@desigid"].Value = DesigId;
                }
                else
                {
                    mCmd1.Parameters["@desigid"].Value = DBNull.Value;
                }

                mCmd1.Parameters.Add("@do_join", OleDbType.DBDate);
                if (do_join.HasValue)
                {
                    mCmd1.Parameters["@do_join"].Value = do_join;
                }
                else
                {
                    mCmd1.Parameters["@do_join"].Value = DBNull.Value;
                }

                mCmd1.Parameters.Add("@date_cm", OleDbType.DBDate);
                if (date_cm.HasValue)
                {
                    mCmd1.Parameters["@date_cm"].Value = date_cm;
                }
                else
                {
                    mCmd1.Parameters["@date_cm"].Value = DBNull.Value;
                }

                mCmd1.Parameters.Add("@ProbDate", OleDbType.DBDate);
                if (ProbDate.HasValue)
                {
                    mCmd1.Parameters["@ProbDate"].Value = ProbDate;
                }
                else
                {
                    mCmd1.Parameters["@ProbDate"].Value = DBNull.Value;
                }

                mCmd1.Parameters.Add("@TrFlag", OleDbType.TinyInt); mCmd1.Parameters["@TrFlag"].Value = TrFlag;
                mCmd1.Parameters.Add("@IsJoined", OleDbType.TinyInt); mCmd1.Parameters["@IsJoined"].Value = IsJoined;
                mCmd1.Parameters.Add("@RecrCost", OleDbType.Double); mCmd1.Parameters["@RecrCost"].Value = mRecrCost;
                mCmd1.Parameters.Add("@ConsultFee", OleDbType.Double); mCmd1.Parameters["@ConsultFee"].Value = mConsultFee;
                mCmd1.Parameters.Add("@JoinBonus", OleDbType.Double); mCmd1.Parameters["@JoinBonus"].Value = mJoinBonus;
                mCmd1.Parameters.Add("@ShiftCharge", OleDbType.Double); mCmd1.Parameters["@ShiftCharge"].Value = mShiftCharge;
                mCmd1.Parameters.Add("@Remark", OleDbType.VarChar); mCmd1.Parameters["@Remark"].Value = mRemark;

                mCmd1.Parameters.Add("@DivisionId", OleDbType.Integer);
                if (DivisionId.HasValue)
                {
                    mCmd1.Parameters["@DivisionId"].Value = DivisionId;
                }
                else
                {
                    mCmd1.Parameters["@DivisionId"].Value = DBNull.Value;
                }

                mCmd1.Parameters.Add("@UnitID", OleDbType.Integer);
                if (UnitID.HasValue)
                {
                    mCmd1.Parameters["@UnitID"].Value = UnitID;
                }
                else
                {
                    mCmd1.Parameters["@UnitID"].Value = DBNull.Value;
                }

                mCmd1.Parameters.Add("@CategoryID", OleDbType.Integer);
                if (CategoryID.HasValue)
                {
                    mCmd1.Parameters["@CategoryID"].Value = CategoryID;
                }
                else
                {
                    mCmd1.Parameters["@CategoryID"].Value = DBNull.Value;
                }

                mCmd1.Parameters.Add("@GroupId", OleDbType.Integer);
                if (GroupId.HasValue)
                {
                    mCmd1.Parameters["@GroupId"].Value = GroupId;
                }
                else
                {
                    mCmd1.Parameters["@GroupId"].Value = DBNull.Value;
                }

                mCmd1.Parameters.Add("@IsOfferAccepted", OleDbType.TinyInt);
                // An empty isOfferAccepted is stored as null; any other text is passed as it is to
                // the TinyInt parameter.
                if (isOfferAccepted != "")
                {
                    mCmd1.Parameters["@IsOfferAccepted"].Value = isOfferAccepted;
                }
                else
                {
                    mCmd1.Parameters["@IsOfferAccepted"].Value = DBNull.Value;
                }
                mCmd1.Parameters.Add("@OfferLeter", OleDbType.VarChar); mCmd1.Parameters["@OfferLeter"].Value = isOfferAcceptedDoc;
                mCmd1.Parameters.Add("@pf_flag", OleDbType.TinyInt); mCmd1.Parameters["@pf_flag"].Value = pf_flag;
                mCmd1.Parameters.Add("@esic_flag", OleDbType.TinyInt); mCmd1.Parameters["@esic_flag"].Value = esic_flag;
                mCmd1.Parameters.Add("@lab_flag", OleDbType.TinyInt); mCmd1.Parameters["@lab_flag"].Value = lab_flag;

                // Added last so it fills CandidateId in the insert and the WHERE key in the
                // update.
                mCmd1.Parameters.Add("@CandidateId", OleDbType.Integer); mCmd1.Parameters["@CandidateId"].Value = CandidateID;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception mEx)
            {
                ex = mEx;
                return false;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Returns the joining list as a DataTable. It covers candidates with a CanEmpInfo row, a
        /// matching company in user_info and a shortlist entry whose vacancy exists, optionally
        /// limited by a do_join range and an extra raw filter, ordered by joining date then first
        /// name. DISTINCT removes repeated rows. Any error returns null and sets mdt to null
        /// without touching ex.
        /// </summary>
        public DataTable GetEmpJoiningLstRpt(string frmdt, string todt, string mFilterCondition)
        {

            sb = new StringBuilder();

            mdt = new DataTable();
            try
            {

                SpineGlobal.GetCommand( ref mCmd1);
                sb.Append(" SELECT distinct CanEmpInfo.CandidateID, CandidateMaster.CanName, ");
                sb.Append(" CandidateMaster.CanMiddleName, CandidateMaster.CanLastName,");
                sb.Append(" user_info.com_name, DesigMaster.DesigName, CanEmpInfo.Emp_t_code, ");
                sb.Append(" CanEmpInfo.gr_code, CanEmpInfo.br_code, CanEmpInfo.dept,");
                sb.Append(" CanEmpInfo.desigid, CanEmpInfo.do_join, CanEmpInfo.date_cm, ");
                sb.Append(" CanEmpInfo.ProbDate, CanEmpInfo.TrFlag, CanEmpInfo.IsJoined,");
                // RefName is a constant empty text column in every row; the SQL itself fills no
                // referral name.
                sb.Append(" CandidateMaster.RefId,CandidateMaster.RefBy,'' as RefName, JobHead ");
                sb.Append(" ,CanPhoto, CanVisaStatus ,UniqueInfo1, UniqueInfo2, UniqueInfo3 ");
                sb.Append(" ,CanEmpInfo.DivisionId,DivisionName,CanEmpInfo.UnitID,UnitName ");
                sb.Append(" ,CanEmpInfo.CategoryID,CategoryName,CanEmpInfo.GroupId,GroupName ");
                sb.Append(" ,CanEmpInfo.IsofferAccepted ");
                sb.Append(",CanEmpInfo.pf_flag,CanEmpInfo.lab_flag,CanEmpInfo.esic_flag ");
                sb.Append(" FROM CanEmpInfo inner join CandidateMaster ");
                sb.Append(" on CanEmpInfo.CandidateID = CandidateMaster.CandidateID inner join user_info ");
                sb.Append(" on CanEmpInfo.Compid=user_info.Compid left join DesigMaster ");
                sb.Append(" on CanEmpInfo.DesigId=DesigMaster.DesigId ");
                // Both inner joins drop candidates who are not shortlisted or whose shortlist
                // points at a missing vacancy.
                sb.Append(" inner join SortListedCan on SortListedCan.CandidateID=CandidateMaster.CandidateID ");
                sb.Append(" inner join VacancyMaster on SortListedCan.VacancyId=VacancyMaster.VacancyId ");
                sb.Append(" LEFT JOIN DivisionMaster ON CanEmpInfo.divisionId = DivisionMaster.DivisionId ");
                sb.Append(" LEFT JOIN EmpUnit on CanEmpInfo.UnitID = EmpUnit.UnitID ");
                sb.Append(" LEFT JOIN EmpCategory on CanEmpInfo.CategoryID = EmpCategory.CategoryID ");
                sb.Append(" LEFT JOIN EmpGroup on CanEmpInfo.GroupId = EmpGroup.GroupID ");
                sb.Append(" where 1=1");

                mCmd1.Parameters.Clear();
                // The range is applied only when both strings are non-empty, and both ends are
                // inclusive. The strings are parsed with Convert.ToDateTime in the current
                // culture, and a bad date throws, giving a null result.
                if (frmdt != "" && todt != "")
                {
                    sb.Append(" and CanEmpInfo.do_join >= ? and CanEmpInfo.do_join <= ? ");
                    mCmd1.Parameters.Add("@frmdt", OleDbType.Date);
                    mCmd1.Parameters.Add("@todt", OleDbType.Date);
                    mCmd1.Parameters["@frmdt"].Value = Convert.ToDateTime(frmdt);
                    mCmd1.Parameters["@todt"].Value = Convert.ToDateTime(todt);
                }
                // mFilterCondition is appended as raw SQL between the date clause and ORDER BY, so
                // it must start with a connector such as AND. Because the parameters are already
                // added in position order, it must not contain ? placeholders of its own.
                sb.Append(mFilterCondition);
                sb.Append(" Order by CanEmpInfo.do_join, CandidateMaster.CanName");
                mCmd1.CommandText = sb.ToString();
                mdt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return mdt;
            }
            catch (Exception mexc)
            {
                this.mdt = null; return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns true when no candidate matches all three unique values together, and false when
        /// one does or on any error. A blank argument matches rows where that column is NULL, which
        /// is how SaveCandidateMaster stores blank values, so ("A1", "", "") finds rows with
        /// UniqueInfo1 "A1" and the other two null.
        /// </summary>
        public bool ValidateCandidateUniqueness(string uniqueField1,string uniqueField2,string uniqueField3,string fltrCond="")
        {
            System.Data.Common.DbDataReader mDr = null;
            try
            {
                bool retVal = true;
                SpineGlobal.GetCommand( ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT CandidateID FROM CandidateMaster ");
                sb.Append(" WHERE 1=1 ");
                mCmd1.Parameters.Clear();
                // The arguments must be non-null: Trim on null throws, and the catch then returns
                // false, the same answer as "not unique".
                if (uniqueField1.Trim() == string.Empty)
                {
                    sb.Append(" AND UniqueInfo1 IS NULL ");
                }
                else
                {
                    sb.Append(" AND UniqueInfo1=? ");
                    mCmd1.Parameters.Add("@UniqueInfo1", OleDbType.VarChar);
                    mCmd1.Parameters["@UniqueInfo1"].Value = uniqueField1.Trim();
                }

                if (uniqueField2.Trim() == string.Empty)
                {
                    sb.Append(" AND UniqueInfo2 IS NULL ");
                }
                else
                {
                    sb.Append(" AND UniqueInfo2=? ");
                    mCmd1.Parameters.Add("@UniqueInfo2", OleDbType.VarChar);
                    mCmd1.Parameters["@UniqueInfo2"].Value = uniqueField2.Trim();
                }

                if (uniqueField3.Trim() == string.Empty)
                {
                    sb.Append(" AND UniqueInfo3 IS NULL ");
                }
                else
                {
                    sb.Append(" AND UniqueInfo3=? ");
                    mCmd1.Parameters.Add("@UniqueInfo3", OleDbType.VarChar);
                    mCmd1.Parameters["@UniqueInfo3"].Value = uniqueField3.Trim();
                }
                // fltrCond is appended as raw SQL after the three tests, so it must start with a
                // connector such as AND, and it must not use ? placeholders because only the
                // unique-value parameters are bound.
                sb.Append(fltrCond);
                mCmd1.CommandText = sb.ToString();
                mDr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (mDr != null)
                {
                    if (mDr.HasRows)
                    {
                        mDr.Read();
                        // Finding any matching row makes the values non-unique; reading the row is
                        // not needed for the answer.
                        retVal = false;
                    }
                    mDr.Close();
                }
                return retVal;
            }
            catch (Exception mExc)
            {
                return false;
            }
            finally
            {
                if (mDr != null)
                {
                    if (!mDr.IsClosed)
                    {
                        mDr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Fills the ref arguments with the vacancy data behind the candidate's JobCode (location,
        /// designation, grade, department and company) plus the candidate's AppByExt_EmpCode and
        /// IsExEmp as text, and sets the VacancyId property. Errors are kept in ex.
        /// </summary>
        public void GetBranch_Desig_VacancyMast(int mCandidateID, 
            ref string mBranch, ref string mDesigName, ref int mDesigId,
            ref string grcode, ref string dept, ref string compName,
            ref int compId, ref string AppByExtnEmpCode, ref string ExEmpCodeVal)
        {
            System.Data.Common.DbDataReader mDr = null;
            try
            {
                SpineGlobal.GetCommand( ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT vacancymaster.Location,vacancymaster.DesigId,DesigMaster.DesigName ");
                sb.Append(" ,grade,vacancymaster.dept,com_name,user_info.CompId ");
                sb.Append(" ,candidatemaster.AppByExt_EmpCode,candidatemaster.IsExEmp ");
                sb.Append(" ,vacancymaster.VacancyId  ");
                sb.Append(" FROM candidatemaster INNER JOIN vacancymaster ");
                // The inner join on JobCode means a candidate without a JobCode, or with no
                // matching vacancy, yields no row, and every ref argument and VacancyId keep their
                // incoming values.
                sb.Append(" ON candidatemaster.JobCode=vacancymaster.JobCode LEFT JOIN DesigMaster ");
                sb.Append(" ON vacancymaster.DesigId=DesigMaster.DesigId ");
                sb.Append(" LEFT JOIN empgrade ON empgrade.grade=vacancymaster.gr_code ");
                sb.Append(" LEFT JOIN empDept ON empDept.dept=vacancymaster.dept ");
                sb.Append(" LEFT JOIN User_info on User_Info.CompId = vacancymaster.CompId ");
                sb.Append(" WHERE candidatemaster.CandidateID=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer); mCmd1.Parameters["@CandidateID"].Value = mCandidateID;
                mDr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (mDr != null)
                {
                    if (mDr.HasRows)
                    {
                        mDr.Read();
                        mBranch = Convert.ToString(mDr["Location"] + "");
                        mDesigName = Convert.ToString(mDr["DesigName"] + "");
                        // Val turns a null id into 0 before conversion, so missing designation or
                        // company ids come back as 0, not as an error.
                        mDesigId =Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(mDr["DesigId"] + ""));
                        grcode = Convert.ToString(mDr["grade"] + "");
                        dept = Convert.ToString(mDr["dept"] + "");
                        compId= Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(mDr["CompId"] + ""));
                        compName = Convert.ToString(mDr["com_name"] + "");
                        AppByExtnEmpCode = Convert.ToString(mDr["AppByExt_EmpCode"] + "");
                        ExEmpCodeVal = Convert.ToString(mDr["IsExEmp"] + "");
                        VacancyId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(mDr["VacancyId"] + ""));

                    }
                    mDr.Close();
                }
            }
            catch (Exception mExc)
            {
                ex = mExc;

            }
            finally
            {
                if (mDr !=  null)
                {
                    if (!mDr.IsClosed)
                    {
                        mDr.Close();
                    }

                }
            }
        }

        /// <summary>
        /// Mails each row's letter file to the row's CanEmail from the admin address of
        /// HRUserSetup.PayslipUserSetUp. dt must have the columns CanName, com_name, DesigName,
        /// file_name and CanEmail. Rows whose file is missing are skipped and listed in
        /// IsfileExists; any exception returns false.
        /// </summary>
        public bool SendEmailForLetterWriting(System.Data.DataTable dt, string pFilepath, ref string IsfileExists)
        {
            bool retVal = false;
            string strBodyContent = string.Empty;
            try
            {
                StringBuilder sb = new StringBuilder();
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        HRUserSetup.PayslipUserSetUp mUserSetUp1 = new HRUserSetup.PayslipUserSetUp(mProvider);
                        mUserSetUp1.GetOtherWebUserSetup();
                        string mEmailFromAdd = mUserSetUp1.AdminEmailAdd; 

                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            sb.Clear();
                            // The body is built per row from the candidate name, company and, when
                            // present, designation, with line breaks written as </br> markup. sb
                            // here is a local that hides the class field.
                            sb.Append(" Dear " + dt.Rows[i]["CanName"].ToString() + ", </br>");
                            sb.Append(" We are glad to inform you that you have been selected in ");
                            sb.Append(dt.Rows[i]["com_name"].ToString() + "</br>");
                            if (dt.Rows[i]["DesigName"].ToString() != "")
                            {
                                sb.Append(" for the designation  ");
                                sb.Append(dt.Rows[i]["DesigName"].ToString() + ". </br>");
                            }
                            sb.Append(" Find attached Letter for your reference. ");
                            // GetEmailTemplate wraps the body under the "LetterWriting" template
                            // name; the other arguments are passed as empty strings.
                            strBodyContent = SpineCommon.GlobalFunctions.GetEmailTemplate("LetterWriting", "", sb.ToString(), "", "", "", "", "");
                            // The file path is pFilepath, a backslash and file_name, so
                            // "C:\Letters" with "a.pdf" gives "C:\Letters\a.pdf"; pFilepath should
                            // not end with a backslash.
                            if (System.IO.File.Exists(pFilepath + @"\" + dt.Rows[i]["file_name"].ToString()))
                            {
                                SpineCommon.GlobalFunctions.SendEMaildWithAttachment(mEmailFromAdd
                                     , dt.Rows[i]["CanEmail"].ToString()
                                     , "Letter Writing", strBodyContent, pFilepath + @"\" + dt.Rows[i]["file_name"].ToString(), true);
                            }
                            else
                            {
                                // The first missing file starts the message with a heading; later
                                // ones are appended after a </br> break, so IsfileExists should be
                                // "" on entry.
                                if (IsfileExists == string.Empty)
                                {
                                    IsfileExists = "Mail not sent for following Candidate as file not found. </br>" + dt.Rows[i]["CanName"].ToString() + " (" + dt.Rows[i]["file_name"].ToString() +")";
                                }
                                else
                                {
                                    IsfileExists = IsfileExists + "</br>" + dt.Rows[i]["CanName"].ToString() + " ("
                                         + dt.Rows[i]["file_name"].ToString() +")";
                                }

                            }
                        }
                        // retVal becomes true once a non-empty table has been walked, even if some
                        // or all mails were skipped for missing files; callers learn of the skips
                        // only through IsfileExists.
                        retVal = true;
                    }
                }
                return retVal;
            }
            catch (Exception mExc)
            {
                return false;
            }
        }




        /// <summary>
        /// Approves or revises a batch of letters inside one transaction. Each row either deletes
        /// the letters row for its file name (IsRevise) or sets AppStatus, AppCode and AppDate on
        /// it, and a log entry is written per row. Any exception rolls back the whole batch and
        /// returns false.
        /// </summary>
        public bool UpdateApproveletter(System.Data.DataTable dt, int EmpCode, string AppStatus,bool IsRevise=false)
        {
            try
            {
                SpineGlobal.GetCommand( ref mCmd1);
                objDB.BeginTrans();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each row must hold the code in column 0, the letter name in column 1, the
                    // file name in column 2 and the candidate name in column 3. Column 0 is
                    // converted even though only the file name reaches the SQL, so a non-numeric
                    // code throws and rolls back the batch.
                    int Code = Convert.ToInt32(dt.Rows[i][0].ToString());
                    string Letter = Convert.ToString(dt.Rows[i][1].ToString());
                    string Fname = Convert.ToString(dt.Rows[i][2].ToString());
                    string canName = Convert.ToString(dt.Rows[i][3].ToString());
                    sb = new StringBuilder();
                    // The revise path binds only the file name, and the update path binds status,
                    // approver code and today's date before it, matching the order of each
                    // statement's placeholders.
                    if (IsRevise)
                    {
                        sb.Append("  delete from letters where file_name = ?");
                        mCmd1.Parameters.Clear();
                    }
                    else
                    {
                        sb.Append(" UPDATE letters SET  AppStatus=?");
                        sb.Append(" ,AppCode=?,AppDate=?");
                        sb.Append(" where [file_name]=? ");
                        
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar);
                        mCmd1.Parameters["@AppStatus"].Value = AppStatus;
                        mCmd1.Parameters.Add("@empCode", OleDbType.Integer);
                        mCmd1.Parameters["@empCode"].Value = EmpCode;

                        mCmd1.Parameters.Add("@dt", OleDbType.Date);
                        mCmd1.Parameters["@dt"].Value = DateTime.Today.Date;
                    }

                    mCmd1.Parameters.Add("@file_name", OleDbType.VarChar);
                    mCmd1.Parameters["@file_name"].Value = Fname;
                    mCmd1.CommandText = sb.ToString();
                    // Each statement runs through ExecTrans between BeginTrans and CommitTrans; an
                    // exception in any row jumps to the catch, which calls RollbackTrans.
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    // saveSettingsLog catches all of its own errors, so a logging failure never
                    // triggers the rollback.
                    saveSettingsLog(Fname, AppStatus, Letter,canName);
                }
                objDB.CommitTrans(true);
                return true;
            }
            catch (Exception mExc)
            {
                objDB.RollbackTrans(true);
                return false;
            }
        }

        /// <summary>
        /// Writes one web log entry for an approved or revised letter, with the user from the
        /// session value "EmpCode" and the IP of the current request. Every exception is swallowed,
        /// so a missing session or request silently skips the log.
        /// </summary>
        private static void saveSettingsLog(string EmpFileName, string AppStatus, string Letter,string canName)
        {
            try
            {
                System.Web.UI.Page p = new System.Web.UI.Page();
                BridaFen.HomePageComp mHomePageComp = new BridaFen.HomePageComp();
                WebConnection.UserWebLog mLog = new WebConnection.UserWebLog();
                string mModuleName = "";
                if (EmpFileName.Contains("Appointment"))
                {
                    mModuleName = "Appointment";
                }
                else
                {
                    mModuleName = "Offer";
                }
                string mAction = "";
                int Actid = 0;
                // Only "A" counts as approval, with action id 2; any other status is logged as
                // "Revised" with action id 3.
                if (AppStatus == "A")
                {
                    mAction = "Approved";
                    Actid = 2;
                }
                else
                {
                    mAction = "Revised";
                    Actid = 3;
                }

                // Letter "Offer" for candidate "X" with status "A" gives "Offer is Approved for
                // candidate X", with the double space kept.
                string mLogDesc = Letter + " is " + mAction +" for  candidate " + canName;
                mLog.LogDesc = mLogDesc;

                mLog.TopMenuName = "Recruitment";
                mLog.ModuleName = "Appointment-> LetterWriting";
                mLog.Emp_code = Convert.ToInt32(p.Session["EmpCode"]);

                mLog.UserType = 2;
                // Rebuilding the DateTime from its parts drops the fraction of a second, so
                // 10:15:30.742 is logged as 10:15:30.
                mLog.LogDate = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, System.DateTime.Now.Hour, System.DateTime.Now.Minute, System.DateTime.Now.Second);
                mLog.ActionId = Actid;
                mLog.UserIP = System.Web.HttpContext.Current.Request.UserHostAddress;

                mLog.saveUserWebLog(false);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Reloads only the Status property for the given id; when no row matches, Status keeps its
        /// earlier value. Errors are kept in ex.
        /// </summary>
        public void GetCandidateStatus(int CanId)
        {
            System.Data.Common.DbDataReader mdr = null;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand( ref mCmd1);

                sb.Append(" SELECT Status FROM candidatemaster ");
                sb.Append(" WHERE CandidateID= ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer); mCmd1.Parameters["@CandidateID"].Value = CanId;
                mdr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (mdr != null)
                {
                    if (mdr.HasRows)
                    {
                        mdr.Read();
                        Status = Convert.ToString(mdr["Status"] + "");
                    }
                    mdr.Close();
                }
            }
            catch (Exception mExc)
            {
                ex = mExc;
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
        /// Applies the same raw SET list to every CandidateID in column 0 of dt inside one
        /// transaction. Any failure, including a non-integer in column 0, rolls back all rows and
        /// returns false.
        /// </summary>
        public bool UpdateProfilelock(System.Data.DataTable dt, string Filter)
        {
            try
            {
                SpineGlobal.GetCommand( ref mCmd1);
                objDB.BeginTrans();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    int Code = Convert.ToInt32(dt.Rows[i][0].ToString());
                    sb = new StringBuilder();
                    sb.Append(" UPDATE CandidateMaster ");
                    // Filter is inserted as the raw SET list, a column=value text such as one over
                    // the lock columns. Only @CandidateID is bound, so Filter must not contain ?
                    // placeholders.
                    sb.Append(" SET " +  Filter ?? "" );
                    sb.Append(" where  CandidateID=?");
                  
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer); 
                    mCmd1.Parameters["@CandidateID"].Value = Code;
                    
                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                }
                objDB.CommitTrans(true);
                return true;
            }
            catch (Exception mExc)
            {
                objDB.RollbackTrans(true);
                return false;
            }
        }

        /// <summary>
        /// Static helper with its own database object: configures the data source with the distinct
        /// recruiters (empinfo names joined on RecEmpCode), sorted by name, with the code returned
        /// as EmpCode_id. Existing select parameters are cleared first because the query takes
        /// none.
        /// </summary>
        public static void FillRecuriterName(ref int Colpos, ref SqlDataSource mSqlDataSource1, string mProvider)
        {
            SpineDBCommon.Interface.IDatabase objDB = null;
            objDB = SpineDatabaseFactory.CreateFactory(mProvider);
            // Colpos is always set to 1 for the caller; no other value is produced.
            Colpos = 1;
            System.Web.UI.Page pg = new System.Web.UI.Page();
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT DISTINCT empinfo.emp_name RecuriterName, RecEmpCode EmpCode_id ");
            sb.Append(" FROM CandidateMaster INNER JOIN empinfo ");
            sb.Append(" ON CandidateMaster.RecEmpCode=empinfo.emp_code ");
            sb.Append(" Where 1=1 ");
            sb.Append(" ORDER BY empinfo.emp_name ");

            mSqlDataSource1.SelectParameters.Clear();
            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = "System.Data.OleDb";
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
           
        }

        /// <summary>
        /// Returns true when a candidate already exists with this AppByExt_EmpCode and JobCode.
        /// </summary>
        public bool CheckAppliedByExtnEmp(string jobcode, int ExtAppEmpCode)
        {
            System.Data.Common.DbDataReader mDr = null;
            try
            {
                bool retVal =  false;
                sb = new StringBuilder();
                SpineGlobal.GetCommand( ref mCmd1);

                sb.Append(" SELECT CandidateId FROM CandidateMaster WHERE AppByExt_EmpCode = ? AND JobCode = ? ");
               
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@AppByExt_EmpCode", OleDbType.Integer);
                mCmd1.Parameters.Add("@JobCode", OleDbType.VarChar);
                mCmd1.Parameters["@AppByExt_EmpCode"].Value = ExtAppEmpCode;
                mCmd1.Parameters["@JobCode"].Value = jobcode;
                mDr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (mDr != null)
                {
                    if (mDr.HasRows)
                    {
                        retVal = true;
                    }
                    mDr.Close();
                }
                return retVal;
            }
            catch (Exception mExc)
            {
                // An error also returns true, the same answer as a match, so a failed lookup is
                // treated as an existing application.
                return true;
            }
            finally
            {
                if (mDr != null)
                {
                    if (!mDr.IsClosed)
                    {
                        mDr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Reads the AppSetUp value of type 'ConfirmDays' as a whole number.
        /// </summary>
        public int GetDaysoFConfrm()
        {
            System.Data.Common.DbDataReader mDr = null;
            try
            {
                int retVal = 0;
                sb = new StringBuilder();
                SpineGlobal.GetCommand( ref mCmd1);

                sb.Append(" SELECT SetupValue FROM AppSetUp WHERE SetupType = 'ConfirmDays' ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mDr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (mDr != null)
                {
                    if (mDr.HasRows)
                    {
                        mDr.Read();
                        // Val then Convert.ToInt32 turns "30" into 30 and "2.5" into 2, because
                        // Convert.ToInt32 rounds halves to the even number. A missing row, an
                        // empty value or an error gives 0.
                        retVal = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(mDr["SetupValue"] + ""));
                    }
                    mDr.Close();
                }
                return retVal;
            }
            catch (Exception mExc)
            {
                string mErrorMessage = mExc.Message;
                return 0;
            }
            finally
            {
                if (mDr != null)
                {
                    if (!mDr.IsClosed)
                    {
                        mDr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Reads the AppSetUp value of type 'ConfirmMonths' the same way as GetDaysoFConfrm,
        /// returning 0 when the setting is missing, empty or unreadable.
        /// </summary>
        public int GetMonthoFConfrm()
        {
            System.Data.Common.DbDataReader mDr = null;
            try
            {
                int retVal = 0;
                sb = new StringBuilder();
                SpineGlobal.GetCommand( ref mCmd1);

                sb.Append(" SELECT SetupValue FROM AppSetUp WHERE SetupType = 'ConfirmMonths' ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mDr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (mDr != null)
                {
                    if (mDr.HasRows)
                    {
                        mDr.Read();
                        retVal = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(mDr["SetupValue"] + ""));
                    }
                    mDr.Close();
                }
                return retVal;
            }
            catch (Exception mExc)
            {
                string mErrorMessage = mExc.Message;
                return 0;
            }
            finally
            {
                if (mDr != null)
                {
                    if (!mDr.IsClosed)
                    {
                        mDr.Close();
                    }
                }
            }
        }
        #endregion

    }
}
