/*
 * Keeps one job candidate's profile in memory and moves it to and from the CandidateMaster table
 * and its qualification and experience tables, with a few lookups and flag updates beside. A
 * caller sets the public properties and calls SaveCandidateMaster. That method opens a
 * transaction, writes the master row first so a new candidate gets its CandidateID, and then
 * rewrites up to three qualification rows and three experience rows under that ID.
 * CallFill_CandidateMaster reverses the path, reading the rows back into the same properties, with
 * the first three child rows mapped to the H/S/T and C/S/T slots. Every query runs through the
 * objDB object made by the provider constructor. Failures are mostly caught, stored in the shared
 * ex field, and reported as false, empty or default return values rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using WebConnection;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Text;
using SpineDBCommon.Factory;

using SpineCommon;
using HRLeave;
using HRUserSetup;
using SpineWorkFlow;
using BridaFen;

namespace CyleZa
{
    /// <summary>
    /// Every method reassigns the shared mCmd, sb and ex fields, and the property set describes a
    /// single candidate. Calls on one instance therefore have to run one at a time, or one call's
    /// command text, parameters or stored error would overwrite another's.
    /// </summary>
    public class CandidateMasterCS
    {
        OleDbConnection mCon;
        /// <summary>
        /// Command reused by most methods. SaveCandidateMaster passes this field by reference to
        /// the three SaveFill methods. So those methods, and CheckDuplicateRecord when they call
        /// it, all work on the same object, and each must finish with it before the next one clears
        /// its text and parameters.
        /// </summary>
        OleDbCommand mCmd;
        OleDbDataAdapter da;
        OleDbDataReader dr;
        OleDbTransaction tr1;

        private string mProvider = "";
        /// <summary>
        /// Only the string constructor assigns this. Every query, reader, data set and transaction
        /// call in the class goes through it, so an instance built with the parameterless
        /// constructor has no database object to run them on.
        /// </summary>
        private SpineDBCommon.Interface.IDatabase objDB = null;
        /// <summary>
        /// Holds the last exception caught by any method of the instance. No method in this class
        /// sets it back to null. SaveCandidateMaster checks it after its three steps, so an error
        /// stored by an earlier call on the same instance still counts there.
        /// </summary>
        public Exception ex = null;

        /// <summary>
        /// Scratch builder for SQL text, replaced or cleared by each method before use. It is a
        /// field, so its content after any call is whatever that call last built.
        /// </summary>
        public StringBuilder sb;
        private DataSet ds;
        private DataSet ds1;
        private DataSet ds2;
        private DataTable dt;

        /// <summary>
        /// Backs the read-only ErrorMsg property. The duplicate-code message from a save goes to
        /// the caller through SaveCandidateMaster's ref parameter, not into this field.
        /// </summary>
        private string mErrorMsg = "";

        /// <summary>
        /// Zero marks a new candidate: SaveFill_CandidateMaster then inserts a row and overwrites
        /// this with the ID it obtains. Any other value makes the save an UPDATE of the row with
        /// this ID. CallFill_CandidateMaster also sets it from the row it loads.
        /// </summary>
        public int CandidateID { get; set; }
        /// <summary>
        /// Checked against existing rows by CheckDuplicateRecord before an insert. An insert is
        /// refused with a message when the code already exists.
        /// </summary>
        public string CanCode { get; set; }
        public string CandidateType { get; set; }
        public string CanPhoto { get; set; }
        public string CanTitle { get; set; }
        public string Gender { get; set; }
        public string CanName { get; set; }
        public string CanMiddleName { get; set; }
        public string CanLastName { get; set; }
        /// <summary>
        /// A null date is written as DBNull. A DBNull column is loaded back as null.
        /// </summary>
        public System.Nullable<DateTime> CanDob { get; set; }
        /// <summary>
        /// Bound as TinyInt. On load, the column's text must parse as a whole number from 0 to 255,
        /// or Convert.ToByte throws and the load stops at that point.
        /// </summary>
        public System.Byte Age { get; set; }
        public System.Byte HasPassport { get; set; }
        public System.Nullable<DateTime> PassportExpDt { get; set; }
        public string CanVisaStatus { get; set; }
        /// <summary>
        /// Stored trimmed, and written as DBNull when blank or whitespace-only. GetCandidateId can
        /// look a candidate up by this value when its type argument is not "EmailAddress".
        /// </summary>
        public string UniqueInfo1 { get; set; }
        public string UniqueInfo2 { get; set; }
        public string UniqueInfo3 { get; set; }
        public string CanPhone { get; set; }
        public string CanMobile1 { get; set; }
        public string CanMobile2 { get; set; }
        public string CanEmail { get; set; }
        public string CanLi_Link { get; set; }
        public string CanAdd1 { get; set; }
        public string CanAdd2 { get; set; }
        public string CanAdd3 { get; set; }
        public string CanNationality { get; set; }
        public string CanCity { get; set; }
        public string CanPinCode { get; set; }
        public string HighestQuali { get; set; }
        public System.Nullable<DateTime> CanCreateDate { get; set; }
        public System.Single TotalExp { get; set; }
        /// <summary>
        /// Trimmed before saving. Blank or whitespace-only text is written as DBNull.
        /// </summary>
        public string skillset { get; set; }
        public System.Nullable<int> CanNotice { get; set; }
        public string PrevOrgName { get; set; }
        public string LastPosition { get; set; }
        /// <summary>
        /// Nullable so that an unknown salary is saved as DBNull and not as zero. On load it is
        /// parsed with Conversion.Val.
        /// </summary>
        public System.Nullable<Double> LastSal { get; set; }
        public System.Nullable<Double> ExpectedSal { get; set; }
        public string PrefLocation { get; set; }
        public string RefRemark { get; set; }
        public string MediRemark { get; set; }
        public string EmergCPName { get; set; }
        public string EmergCPNo { get; set; }
        public string EmergCPRelation { get; set; }
        public string LanguagesKnown { get; set; }
        public string ResumeFile { get; set; }
        /// <summary>
        /// Saved into the JobCode column. CallFill_CandidateMaster does not select JobCode, so
        /// after a load this keeps its earlier value. GetVacancyCode reads the column directly.
        /// </summary>
        public string VacancyCode { get; set; }
        /// <summary>
        /// The save writes the literal "A" to the RefBy column and does not read this property. The
        /// load does not set it either.
        /// </summary>
        public string RefBy { get; set; }
        public int RefID { get; set; }
        /// <summary>
        /// Read back by CallFill_CandidateMaster and getIsWebLock. The save does not write this
        /// column; UpdateIsWebLock sets it to 1.
        /// </summary>
        public System.Byte IsWebLock { get; set; }
        /// <summary>
        /// Reassigned before every qualification and experience insert. After a save it holds the
        /// value used for the last row inserted, not a per-candidate number.
        /// </summary>
        public int SrNo { get; set; }
        /// <summary>
        /// The H, S and T property groups are three fixed qualification slots. On save, a slot
        /// whose Degree is exactly the empty string writes no row. On load, the first three rows
        /// returned fill H, S and T in that order.
        /// </summary>
        public string HDegree { get; set; }
        public string HSpecification { get; set; }
        public string HUniversity { get; set; }
        public System.Byte HPassPercent { get; set; }
        public string HPassGrade { get; set; }
        public string HPassYear { get; set; }

        public string SDegree { get; set; }
        public string SSpecification { get; set; }
        public string SUniversity { get; set; }
        public System.Byte SPassPercent { get; set; }
        public string SPassGrade { get; set; }
        public string SPassYear { get; set; }

        public string TDegree { get; set; }
        public string TSpecification { get; set; }
        public string TUniversity { get; set; }
        public System.Byte TPassPercent { get; set; }
        public string TPassGrade { get; set; }
        public string TPassYear { get; set; }

        /// <summary>
        /// The C, S and T property groups are three fixed experience slots. A slot is saved only
        /// when its OrgName is not the empty string, and loaded from the first, second and third
        /// row returned.
        /// </summary>
        public string COrgName { get; set; }
        public string CDesigName { get; set; }
        public int CExpYears { get; set; }
        public System.Nullable<DateTime> CFromDt { get; set; }
        public System.Nullable<DateTime> CToDt { get; set; }
        /// <summary>
        /// Amount kept as text and bound as VarChar, so no numeric format is enforced here.
        /// </summary>
        public string CCTCAmt { get; set; }
        public string CRefRemark { get; set; }
        public string CAttDoc1 { get; set; }

        public string SOrgName { get; set; }
        public string SDesigName { get; set; }
        public int SExpYears { get; set; }
        public System.Nullable<DateTime> SFromDt { get; set; }
        public System.Nullable<DateTime> SToDt { get; set; }
        public string SCTCAmt { get; set; }
        public string SRefRemark { get; set; }
        public string SAttDoc1 { get; set; }

        public string TOrgName { get; set; }
        public string TDesigName { get; set; }
        public int TExpYears { get; set; }
        public System.Nullable<DateTime> TFromDt { get; set; }
        public System.Nullable<DateTime> TToDt { get; set; }
        public string TCTCAmt { get; set; }
        public string TRefRemark { get; set; }
        public string TAttDoc1 { get; set; }

        /// <summary>
        /// Saved to the Doc1 to Doc5 columns. Each empty or null value is written as DBNull, and on
        /// load a DBNull comes back as the empty string.
        /// </summary>
        public string CanDoc1 { get; set; }
        public string CanDoc2 { get; set; }
        public string CanDoc3 { get; set; }
        public string CanDoc4 { get; set; }
        public string CanDoc5 { get; set; }

        /// <summary>
        /// Sets only the provider string and leaves objDB null. The provider is read from the
        /// "Provider" session entry through a freshly created Page object.
        /// </summary>
        public CandidateMasterCS()
        {
            System.Web.UI.Page pg = new System.Web.UI.Page();
            mProvider = Convert.ToString(pg.Session["Provider"]);
        }

        /// <summary>
        /// Usual way to build a working instance: the provider string chooses the database
        /// implementation that the SpineDatabaseFactory returns.
        /// </summary>
        public CandidateMasterCS(string mProvider)
        {
            this.mProvider = mProvider;
            // Made once here. Changing Provider later updates the string used by DbCommon.GetMaxID
            // but does not rebuild this object.
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        /// <summary>
        /// Setting this changes only mProvider. objDB, created in the constructor, keeps using the
        /// provider it was made with.
        /// </summary>
        public string Provider //Provider property
        {
            get
            {
                return this.mProvider;
            }
            set
            {
                this.mProvider = value;
            }
        }

        public string ErrorMsg
        {
            get
            {
                return this.mErrorMsg;
            }
        }

        /// <summary>
        /// Builds the next code from the largest value in the column named by mCode. The result
        /// goes through mobjgen.max_vouch, and max_vouch is applied again until
        /// CheckDuplicateRecord finds no CandidateMaster row with that CanCode. "C000000001" is
        /// returned for an invalid column name, when the query gives no rows, or when anything
        /// throws, with the exception kept in ex.
        /// </summary>
        public string NextCode(string mCode)
        {
            DbDataReader dr = null;
            OleDbConnection objCon = null;
            OleDbCommand objCmd = null;
            General mobjgen = new General();
            try
            {
                // The column name is spliced into the SQL text because a ? parameter cannot stand
                // for a column. So it must look like a plain identifier: "CanCode" passes, while
                // "Can Code" or "1Code" fail and get the default code without any query.
                if (!System.Text.RegularExpressions.Regex.IsMatch(mCode ?? "", @"^[A-Za-z_][A-Za-z0-9_]*$"))
                {
                    return "C000000001";
                }

                WebConnection.SpineGlobal.GetCommand(ref objCmd);
                StringBuilder sb = new StringBuilder();

                // MAX without GROUP BY returns one row even on an empty table, with a NULL value
                // in that case.
                sb.Append(" Select Max(" + mCode + ")");
                sb.Append(" from CandidateMaster");

                objCmd.CommandText = sb.ToString();
                objCmd.Parameters.Clear();
                dr = objDB.ExecReader(objCmd.CommandText, objCmd.Parameters);

                // Because of the single aggregate row, this is true on an empty table too.
                // Convert.ToString then turns the DBNull into "" before it reaches max_vouch, so
                // the final return below is reached only if the reader reports no rows at all.
                if (dr.HasRows)
                {
                    dr.Read();

                    string companyCode = mobjgen.max_vouch(Convert.ToString(dr[0])).ToString();
                    dr.Close();

                    // The duplicate test always looks in the CanCode column, whichever column
                    // mCode named. If CheckDuplicateRecord hits an error it returns 0, which ends
                    // the loop.
                    while (CheckDuplicateRecord(companyCode) == 1)
                    {
                        companyCode = mobjgen.max_vouch(companyCode).ToString();
                    }

                    return companyCode;
                }

                return "C000000001";
            }

            catch (Exception ex)
            {
                this.ex = ex;

                return "C000000001";
            }

            finally
            {
            }
        }
        /// <summary>
        /// Returns 1 when at least one CandidateMaster row has this CanCode and 0 otherwise. On an
        /// error it also returns 0, with the exception stored in ex, so callers cannot tell
        /// "absent" from "failed" by the return value alone.
        /// </summary>
        private int CheckDuplicateRecord(string CanCode)
        {
            DbDataReader dr = null;
            int FieldPresent = 0;

            try
            {
                sb = new StringBuilder();
                // Works on the shared mCmd field. When called from SaveFill_CandidateMaster, this
                // runs on the same command object the caller passed in as cmd2.
                WebConnection.SpineGlobal.GetCommand(ref mCmd);

                sb.Append(" select CandidateID from CandidateMaster where CanCode=? ");

                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();

                mCmd.Parameters.Add("@CanCode", OleDbType.VarChar);
                mCmd.Parameters["@CanCode"].Value = CanCode;

                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);

                if (dr.HasRows)
                {
                    FieldPresent = 1;
                }

                dr.Close();
                return FieldPresent;
            }

            catch (Exception ex)
            {
                this.ex = ex;
                return FieldPresent;
            }
        }

        /// <summary>
        /// Saves the whole profile as one transaction: the master row, then the qualification rows,
        /// then the experience rows. It returns true only after a commit. On false, the ref
        /// ErrorMsg may carry the duplicate-code message, and ex may hold the exception that caused
        /// the rollback.
        /// </summary>
        public bool SaveCandidateMaster(ref string ErrorMsg)
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd);

                // The transaction must be open before the three writes so a failure in any of them
                // can undo the others, including the delete-then-insert of child rows.
                objDB.BeginTrans();

                // && short-circuits. If the master save fails, the child tables are not touched.
                // The order matters: in add mode the master step assigns the new CandidateID that
                // the child inserts and the child deletes use.
                if (SaveFill_CandidateMaster(ref mCmd, ref ErrorMsg) == true &&
                    SaveFill_CandidateQualification(ref mCmd) == true &&
                    SaveFill_CandidateExperience(ref mCmd) == true)
                {
                    // Any exception recorded in the shared ex field, even one stored by an earlier
                    // call on this instance or by the duplicate check, turns this success path
                    // into a throw. The catch below then rolls back.
                    if (this.ex != null)
                        throw this.ex;

                    objDB.CommitTrans(true);
                    return true;
                }
                else
                {
                    // A step returned false. If it did so because of a caught exception,
                    // rethrowing sends control to the catch, which records it and rolls back. A
                    // plain false, such as a duplicate code, rolls back here.
                    if (this.ex != null)
                        throw this.ex;

                    objDB.RollbackTrans(true);
                    return false;
                }
            }

            catch (Exception ex)
            {
                // Rollback runs on this path too, so a throw from BeginTrans or CommitTrans also
                // ends in a rollback call and a false return.
                this.ex = ex;

                objDB.RollbackTrans(true);
                return false;
            }

            finally
            {
            }
        }

        /// <summary>
        /// Writes the master row for the current properties: an INSERT when CandidateID is 0,
        /// otherwise an UPDATE keyed by CandidateID. It returns false with ErrMsg set for a
        /// duplicate code on insert, or false with ex set on any exception. The ? placeholders are
        /// filled by position, so the order of the Parameters.Add calls below must follow the
        /// column list of whichever statement was built.
        /// </summary>
        public bool SaveFill_CandidateMaster(ref OleDbCommand cmd2, ref string ErrMsg)
        {
            StringBuilder sb;
            General mobjgen = new General();
            int FieldPresent = 0;
            bool AddMode = false;

            try
            {
                sb = new StringBuilder();

                if (CandidateID == 0)
                {
                    // The duplicate check reuses the shared command, which here is the same object
                    // as cmd2. It has to run before cmd2's text and parameters are set below, or
                    // it would wipe them. Edits in update mode do not pass through this check.
                    if (this.CheckDuplicateRecord(CanCode) == 1)
                    {
                        ErrMsg = "Candidate code already exist !";
                        return false;
                    }

                    // The order of the columns here is the order the parameters are added below.
                    // CanCreateDate appears only in this INSERT, and CandidateID comes last.
                    sb.Append(" Insert into CandidateMaster (CanCode,");
                    sb.Append(" CandidateType, CanPhoto, CanTitle, CanName, CanMiddleName, ");
                    sb.Append(" CanLastName, CanAdd1, CanAdd2, CanAdd3, CanNationality, CanCity, CanPinCode, ");
                    sb.Append(" CanDob, Age, Gender, HasPassport, PassportExpDt, ");
                    sb.Append(" CanVisaStatus, UniqueInfo1, UniqueInfo2, UniqueInfo3, ");
                    sb.Append(" CanMobile1, CanEmail, Canli_link, TotalExp, ");
                    sb.Append(" skillset, CanNotice, PrevOrgName, LastPosition,  ");
                    sb.Append(" LastSal, ExpectedSal, PrefLocation, ");
                    sb.Append(" HighestQuali, RefRemark, MediRemark, ");
                    sb.Append(" EmergCPName, EmergCPNo, EmergCPRelation, LanguagesKnown, ResumeFile,   ");
                    sb.Append(" CanCreateDate, JobCode,RefBy,RefId,Status, ");
                    sb.Append(" Doc1, Doc2,Doc3,Doc4,Doc5, ");
                    sb.Append(" CandidateID ) ");

                    sb.Append(" Values (?,");
                    sb.Append(" ?, ?, ?, ?, ?,");
                    sb.Append(" ?, ?, ?, ?, ?, ?, ?,");
                    sb.Append(" ?, ?, ?, ?, ?,");
                    sb.Append(" ?, ?, ?, ?,");
                    sb.Append(" ?, ?, ?, ?,");
                    sb.Append(" ?, ?, ?, ?,");
                    sb.Append(" ?, ?, ?,");
                    sb.Append(" ?, ?, ?,");
                    sb.Append(" ?, ?, ?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ?, ?, ");
                    sb.Append(" ? )");

                    // The new ID is fetched before the insert runs and stored in CandidateID. The
                    // insert then writes that value, and the child-table saves that follow use it.
                    FieldPresent = DbCommon.GetMaxID("CandidateMaster", "CandidateID", mProvider);
                    CandidateID = FieldPresent;
                    AddMode = true;
                }
                else
                {
                    // Same column order as the INSERT, except that CanCreateDate is left out, so
                    // an edit keeps the original creation date. The trailing WHERE parameter is
                    // CandidateID.
                    sb.Append(" Update CandidateMaster Set CanCode=?,CandidateType=?,CanPhoto=?,");
                    sb.Append(" CanTitle=?,CanName=?,CanMiddleName=?,CanLastName=?,CanAdd1=?,");
                    sb.Append(" CanAdd2=?,CanAdd3=?,CanNationality=?,CanCity=?,CanPinCode=?,");
                    sb.Append(" CanDob=?,Age=?,Gender=?,HasPassport=?,PassportExpDt=?,");
                    sb.Append(" CanVisaStatus=?,UniqueInfo1=?,UniqueInfo2=?,UniqueInfo3=?,CanMobile1=?,CanEmail=?, ");
                    sb.Append(" Canli_link=?, TotalExp=?, skillset=?, ");
                    sb.Append(" CanNotice=?, PrevOrgName=?, LastPosition=?, LastSal=?, ");
                    sb.Append(" ExpectedSal=?, PrefLocation=?, HighestQuali=?, ");
                    sb.Append(" RefRemark = ?, MediRemark = ?, EmergCPName=?, EmergCPNo=?,  ");
                    sb.Append(" EmergCPRelation=?, LanguagesKnown=?, ResumeFile=?, JobCode=?, RefBy=?, RefId=?, Status=? ");
                    sb.Append(" , Doc1=?, Doc2=?, Doc3=?, Doc4=?, Doc5=? ");
                    sb.Append(" Where CandidateID=? ");
                }

                cmd2.CommandText = sb.ToString();
                cmd2.Parameters.Clear();

                // Parameter names only label the values; positions decide which ? each value
                // fills. Renaming a parameter changes nothing, but reordering the calls puts
                // values into the wrong columns.
                cmd2.Parameters.Add("@CanCode", OleDbType.VarChar);
                cmd2.Parameters["@CanCode"].Value = CanCode;

                cmd2.Parameters.Add("@CandidateType", OleDbType.VarChar);
                cmd2.Parameters["@CandidateType"].Value = CandidateType;

                cmd2.Parameters.Add("@CanPhoto", OleDbType.VarChar);
                cmd2.Parameters["@CanPhoto"].IsNullable = true;
                // Optional text fields follow this pattern: null or "" becomes DBNull. Text that
                // holds only spaces is kept here, unlike the trimmed checks used for the
                // UniqueInfo fields further down.
                if ((Convert.ToString(this.CanPhoto ?? "") != ""))
                {
                    cmd2.Parameters["@CanPhoto"].Value = this.CanPhoto;
                }
                else
                {
                    cmd2.Parameters["@CanPhoto"].Value = System.DBNull.Value;
                }

                cmd2.Parameters.Add("@CanTitle", OleDbType.VarChar);
                cmd2.Parameters["@CanTitle"].Value = CanTitle;

                cmd2.Parameters.Add("@CanName", OleDbType.VarChar);
                cmd2.Parameters["@CanName"].Value = CanName;

                cmd2.Parameters.Add("@CanMiddleName", OleDbType.VarChar);
                cmd2.Parameters["@CanMiddleName"].Value = CanMiddleName;

                cmd2.Parameters.Add("@CanLastName", OleDbType.VarChar);
                cmd2.Parameters["@CanLastName"].Value = CanLastName;

                cmd2.Parameters.Add("@CanAdd1", OleDbType.VarChar);
                cmd2.Parameters["@CanAdd1"].Value = CanAdd1;

                cmd2.Parameters.Add("@CanAdd2", OleDbType.VarChar);
                cmd2.Parameters["@CanAdd2"].Value = CanAdd2;

                cmd2.Parameters.Add("@CanAdd3", OleDbType.VarChar);
                cmd2.Parameters["@CanAdd3"].Value = CanAdd3;

                cmd2.Parameters.Add("@CanNationality", OleDbType.VarChar);
                cmd2.Parameters["@CanNationality"].IsNullable = true;
                if ((Convert.ToString(this.CanNationality ?? "") != ""))
                {
                    cmd2.Parameters["@CanNationality"].Value = this.CanNationality;
                }
                else
                {
                    cmd2.Parameters["@CanNationality"].Value = System.DBNull.Value;
                }

                cmd2.Parameters.Add("@CanCity", OleDbType.VarChar);
                cmd2.Parameters["@CanCity"].Value = CanCity;

                cmd2.Parameters.Add("@CanPinCode", OleDbType.VarChar);
                cmd2.Parameters["@CanPinCode"].Value = CanPinCode;

                // Nullable dates are bound as DBNull when the property has no value. CanDob uses
                // DBDate while PassportExpDt below uses Date.
                cmd2.Parameters.Add("@CanDob", OleDbType.DBDate);
                cmd2.Parameters["@CanDob"].IsNullable = true;
                if (this.CanDob == null)
                    cmd2.Parameters["@CanDob"].Value = System.DBNull.Value;
                else
                    cmd2.Parameters["@CanDob"].Value = CanDob;

                cmd2.Parameters.Add("@Age", OleDbType.TinyInt);
                cmd2.Parameters["@Age"].Value = Age;

                cmd2.Parameters.Add("@Gender", OleDbType.VarChar);
                cmd2.Parameters["@Gender"].Value = Gender;

                cmd2.Parameters.Add("@HasPassport", OleDbType.TinyInt);
                cmd2.Parameters["@HasPassport"].Value = HasPassport;

                cmd2.Parameters.Add("@PassportExpDt", OleDbType.Date);
                cmd2.Parameters["@PassportExpDt"].IsNullable = true;
                if (this.PassportExpDt == null)
                    cmd2.Parameters["@PassportExpDt"].Value = System.DBNull.Value;
                else
                    cmd2.Parameters["@PassportExpDt"].Value = PassportExpDt;

                cmd2.Parameters.Add("@CanVisaStatus", OleDbType.VarChar);
                cmd2.Parameters["@CanVisaStatus"].IsNullable = true;
                if ((Convert.ToString(this.CanVisaStatus ?? "") != ""))
                {
                    cmd2.Parameters["@CanVisaStatus"].Value = this.CanVisaStatus;
                }
                else
                {
                    cmd2.Parameters["@CanVisaStatus"].Value = System.DBNull.Value;
                }

                cmd2.Parameters.Add("@UniqueInfo1", OleDbType.VarChar);
                cmd2.Parameters["@UniqueInfo1"].IsNullable = true;
                // Whitespace-only values count as empty here. A non-empty value is stored trimmed,
                // for example "  AB12 " is saved as "AB12".
                if ((Convert.ToString(this.UniqueInfo1 ?? "").Trim() == String.Empty))
                {
                    cmd2.Parameters["@UniqueInfo1"].Value = System.DBNull.Value;
                }
                else
                {
                    cmd2.Parameters["@UniqueInfo1"].Value = this.UniqueInfo1.Trim();
                }

                cmd2.Parameters.Add("@UniqueInfo2", OleDbType.VarChar);
                cmd2.Parameters["@UniqueInfo2"].IsNullable = true;
                if ((Convert.ToString(this.UniqueInfo2 ?? "").Trim() == String.Empty))
                {
                    cmd2.Parameters["@UniqueInfo2"].Value = System.DBNull.Value;
                }
                else
                {
                    cmd2.Parameters["@UniqueInfo2"].Value = this.UniqueInfo2.Trim();
                }

                cmd2.Parameters.Add("@UniqueInfo3", OleDbType.VarChar);
                cmd2.Parameters["@UniqueInfo3"].IsNullable = true;
                if ((Convert.ToString(this.UniqueInfo3 ?? "").Trim() == String.Empty))
                {
                    cmd2.Parameters["@UniqueInfo3"].Value = System.DBNull.Value;
                }
                else
                {
                    cmd2.Parameters["@UniqueInfo3"].Value = this.UniqueInfo3.Trim();
                }

                cmd2.Parameters.Add("@CanMobile1", OleDbType.VarChar);
                cmd2.Parameters["@CanMobile1"].Value = CanMobile1;

                cmd2.Parameters.Add("@CanEmail", OleDbType.VarChar);
                cmd2.Parameters["@CanEmail"].Value = CanEmail;

                // The label differs from the Canli_link column name. That is harmless because
                // binding is positional.
                cmd2.Parameters.Add("@CanLiLink", OleDbType.VarChar);
                cmd2.Parameters["@CanLiLink"].IsNullable = true;
                if ((Convert.ToString(this.CanLi_Link ?? "") != String.Empty))
                {
                    cmd2.Parameters["@CanLiLink"].Value = this.CanLi_Link;
                }
                else
                {
                    cmd2.Parameters["@CanLiLink"].Value = System.DBNull.Value;
                }

                cmd2.Parameters.Add("@TotalExp", OleDbType.Single);
                cmd2.Parameters["@TotalExp"].Value = TotalExp;

                cmd2.Parameters.Add("@skillset", OleDbType.VarChar);
                // Same blank rule as the UniqueInfo fields, although IsNullable is not set on this
                // parameter. DBNull is still what gets bound.
                if ((Convert.ToString(this.skillset ?? "").Trim() == String.Empty))
                {
                    cmd2.Parameters["@skillset"].Value = System.DBNull.Value;
                }
                else
                {
                    cmd2.Parameters["@skillset"].Value = this.skillset.Trim();
                }

                // A null notice period is written as DBNull, not as zero.
                cmd2.Parameters.Add("@CanNotice", OleDbType.Integer);
                cmd2.Parameters["@CanNotice"].IsNullable = true;
                if (this.CanNotice == null)
                {
                    cmd2.Parameters["@CanNotice"].Value = System.DBNull.Value;
                }
                else
                {
                    cmd2.Parameters["@CanNotice"].Value = CanNotice;
                }

                cmd2.Parameters.Add("@PrevOrgName", OleDbType.VarChar);
                cmd2.Parameters["@PrevOrgName"].IsNullable = true;
                if ((Convert.ToString(this.PrevOrgName ?? "") != ""))
                {
                    cmd2.Parameters["@PrevOrgName"].Value = this.PrevOrgName;
                }
                else
                {
                    cmd2.Parameters["@PrevOrgName"].Value = System.DBNull.Value;
                }

                cmd2.Parameters.Add("@LastPosition", OleDbType.VarChar);
                cmd2.Parameters["@LastPosition"].Value = LastPosition;

                // Null salaries become DBNull. Any double, including 0, is written as given.
                cmd2.Parameters.Add("@LastSal", OleDbType.Double);
                if (this.LastSal != null)
                {
                    cmd2.Parameters["@LastSal"].Value = LastSal;
                }
                else
                {
                    cmd2.Parameters["@LastSal"].Value = System.DBNull.Value;
                }

                cmd2.Parameters.Add("@ExpectedSal", OleDbType.Double);
                if (this.ExpectedSal != null)
                {
                    cmd2.Parameters["@ExpectedSal"].Value = ExpectedSal;
                }
                else
                {
                    cmd2.Parameters["@ExpectedSal"].Value = System.DBNull.Value;
                }

                cmd2.Parameters.Add("@PrefLocation", OleDbType.VarChar);
                cmd2.Parameters["@PrefLocation"].Value = PrefLocation;

                cmd2.Parameters.Add("@HighestQuali", OleDbType.VarChar);
                cmd2.Parameters["@HighestQuali"].Value = HighestQuali;

                cmd2.Parameters.Add("@RefRemark", OleDbType.VarChar);
                cmd2.Parameters["@RefRemark"].IsNullable = true;
                if ((Convert.ToString(this.RefRemark ?? "") != String.Empty))
                {
                    cmd2.Parameters["@RefRemark"].Value = this.RefRemark;
                }
                else
                {
                    cmd2.Parameters["@RefRemark"].Value = System.DBNull.Value;
                }

                cmd2.Parameters.Add("@MediRemark", OleDbType.VarChar);
                cmd2.Parameters["@MediRemark"].Value = MediRemark;

                cmd2.Parameters.Add("@EmergCPName", OleDbType.VarChar);
                // The blank test trims, but a non-blank value is stored untrimmed. So " Ann " is
                // saved as " Ann ", while "   " becomes DBNull. The same holds for the three
                // fields after this one.
                if ((Convert.ToString(this.EmergCPName ?? "").Trim() == String.Empty))
                {
                    cmd2.Parameters["@EmergCPName"].Value = System.DBNull.Value;
                }
                else
                {
                    cmd2.Parameters["@EmergCPName"].Value = EmergCPName;
                }

                cmd2.Parameters.Add("@EmergCPNo", OleDbType.VarChar);
                if ((Convert.ToString(this.EmergCPNo ?? "").Trim() == String.Empty))
                {
                    cmd2.Parameters["@EmergCPNo"].Value = System.DBNull.Value;
                }
                else
                {
                    cmd2.Parameters["@EmergCPNo"].Value = EmergCPNo;
                }

                cmd2.Parameters.Add("@EmergCPRelation", OleDbType.VarChar);
                if ((Convert.ToString(this.EmergCPRelation ?? "").Trim() == String.Empty))
                {
                    cmd2.Parameters["@EmergCPRelation"].Value = System.DBNull.Value;
                }
                else
                {
                    cmd2.Parameters["@EmergCPRelation"].Value = EmergCPRelation;
                }

                cmd2.Parameters.Add("@LanguagesKnown", OleDbType.VarChar);
                if ((Convert.ToString(this.LanguagesKnown ?? "").Trim() == String.Empty))
                {
                    cmd2.Parameters["@LanguagesKnown"].Value = System.DBNull.Value;
                }
                else
                {
                    cmd2.Parameters["@LanguagesKnown"].Value = LanguagesKnown;
                }

                cmd2.Parameters.Add("@ResumeFile", OleDbType.VarChar);
                cmd2.Parameters["@ResumeFile"].Value = ResumeFile;

                // Added only for an insert, matching the CanCreateDate column that exists only in
                // the INSERT list. Without this guard the UPDATE would get one parameter too many
                // and every later value would shift by one place.
                if (AddMode)
                {
                    cmd2.Parameters.Add("@CanCreateDate", OleDbType.DBDate);
                    // The creation date is the server's current date with no time part.
                    cmd2.Parameters["@CanCreateDate"].Value = DateTime.Today.Date;
                }

                // Fills the JobCode column.
                cmd2.Parameters.Add("@VacancyCode", OleDbType.VarChar);
                cmd2.Parameters["@VacancyCode"].Value = VacancyCode;

                cmd2.Parameters.Add("@RefBy", OleDbType.VarChar);
                // Fixed value on every save. The RefBy property is not read here.
                cmd2.Parameters["@RefBy"].Value = "A";

                cmd2.Parameters.Add("@RefID", OleDbType.Integer);
                cmd2.Parameters["@RefID"].Value = RefID;


                // Every save, including an edit, writes the status "F". Any other status the row
                // held is replaced.
                cmd2.Parameters.Add("@Status", OleDbType.VarChar);
                cmd2.Parameters["@Status"].Value = "F";

                cmd2.Parameters.Add("@Doc1", OleDbType.VarChar);
                cmd2.Parameters["@Doc1"].IsNullable = true;
                if ((Convert.ToString(this.CanDoc1 ?? "") != ""))
                {
                    cmd2.Parameters["@Doc1"].Value = this.CanDoc1;
                }
                else
                {
                    cmd2.Parameters["@Doc1"].Value = System.DBNull.Value;
                }

                cmd2.Parameters.Add("@Doc2", OleDbType.VarChar);
                cmd2.Parameters["@Doc2"].IsNullable = true;
                if ((Convert.ToString(this.CanDoc2 ?? "") != ""))
                {
                    cmd2.Parameters["@Doc2"].Value = this.CanDoc2;
                }
                else
                {
                    cmd2.Parameters["@Doc2"].Value = System.DBNull.Value;
                }

                cmd2.Parameters.Add("@Doc3", OleDbType.VarChar);
                cmd2.Parameters["@Doc3"].IsNullable = true;
                if ((Convert.ToString(this.CanDoc3 ?? "") != ""))
                {
                    cmd2.Parameters["@Doc3"].Value = this.CanDoc3;
                }
                else
                {
                    cmd2.Parameters["@Doc3"].Value = System.DBNull.Value;
                }

                cmd2.Parameters.Add("@Doc4", OleDbType.VarChar);
                cmd2.Parameters["@Doc4"].IsNullable = true;
                if ((Convert.ToString(this.CanDoc4 ?? "") != ""))
                {
                    cmd2.Parameters["@Doc4"].Value = this.CanDoc4;
                }
                else
                {
                    cmd2.Parameters["@Doc4"].Value = System.DBNull.Value;
                }

                cmd2.Parameters.Add("@Doc5", OleDbType.VarChar);
                cmd2.Parameters["@Doc5"].IsNullable = true;
                if ((Convert.ToString(this.CanDoc5 ?? "") != ""))
                {
                    cmd2.Parameters["@Doc5"].Value = this.CanDoc5;
                }
                else
                {
                    cmd2.Parameters["@Doc5"].Value = System.DBNull.Value;
                }

                // Last in both statements. It is the final column of the INSERT and the WHERE key
                // of the UPDATE.
                cmd2.Parameters.Add("@CandidateID", OleDbType.Integer);
                cmd2.Parameters["@CandidateID"].Value = CandidateID;

                objDB.ExecNonQuery(cmd2.CommandText, cmd2.Parameters);
                return true;
            }

            catch (Exception ex)
            {
                // Returning false without rethrowing lets SaveCandidateMaster decide. It sees ex
                // is set, rethrows it, and rolls back.
                this.ex = ex;

                return false;
            }
        }

        /// <summary>
        /// Notifies a set of employees by email that the candidate with this code has applied. It
        /// looks up the candidate's name and vacancy details, builds an HTML message, wraps it in a
        /// template, and sends it to every listed employee with a non-blank Email. Errors are
        /// stored in ex and not thrown, and a failure partway stops the remaining sends.
        /// </summary>
        public void SendEmailToHROnJobApplicationByCandidate(string strCanCode)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd);
                string strPostion = "";
                string strDepartment = "";
                string strBodyContent = "";
                string strJobCode = "";
                string strMessage = "";
                string Title = "";
                string CandidateName = "";
                string Middlename = "";
                string Lastname = "";
                string FullName = "";
                string JobHead = "";

                DbDataReader dr = null;

                // User setup is loaded before the message is built because its MailUrl feeds the
                // template and its AdminEmailAdd is the sender address.
                PayslipUserSetUp mobjUserSetup = new PayslipUserSetUp(mProvider);
                EmpInfo mobjEmpInfo = new EmpInfo(mProvider);

                mobjUserSetup.WebUserSetup();
                mobjUserSetup.GetOtherWebUserSetup();

                // Recipient list. The method reads only the Email column of the first table in the
                // result.
                DataSet ds = mobjEmpInfo.RoleBasedEmpList("3,15", true, false, "");
                sb = new StringBuilder();

                // Left joins keep the candidate row even when its JobCode matches no vacancy or
                // the vacancy has no designation; the job fields then come back empty.
                sb.Append("  select CanTitle,CanName,CanMiddleName,CanLastName,CandidateMaster.JobCode,VacancyMaster.JobHead,JobDept,DesigMaster.DesigName ");
                sb.Append(" from CandidateMaster  ");
                sb.Append(" left join VacancyMaster on VacancyMaster.JobCode=CandidateMaster.JobCode ");
                sb.Append(" left join DesigMaster  on VacancyMaster.DesigId=DesigMaster.DesigId ");
                sb.Append(" where CanCode=? ");

                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@CanCode", OleDbType.VarChar);
                mCmd.Parameters["@CanCode"].Value = strCanCode;

                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);

                // With no matching candidate, every value stays "" and the mail is still sent with
                // blank parts.
                if (dr.HasRows)
                {
                    dr.Read();
                    strPostion = Convert.ToString(dr["DesigName"]).ToString();
                    strDepartment = Convert.ToString(dr["JobDept"]).ToString();
                    Title = Convert.ToString(dr["CanTitle"]).ToString();
                    CandidateName = Convert.ToString(dr["CanName"]).ToString();
                    Middlename = Convert.ToString(dr["CanMiddleName"]).ToString();
                    Lastname = Convert.ToString(dr["CanLastName"]).ToString();
                    strJobCode = Convert.ToString(dr["JobCode"]).ToString();
                    JobHead = Convert.ToString(dr["JobHead"]).ToString();
                }

                // Each database value is HTML-encoded before it goes into the HTML body, because
                // the template output is sent as HTML. Parts are joined with single spaces, so an
                // empty middle name leaves two spaces between the other names.
                string strRating = System.Web.HttpUtility.HtmlEncode(Title + " " + CandidateName + " " + Middlename + " " + Lastname);

                // Wrapped only when present. For example, "Sales" becomes "department (Sales),"
                // while an empty department adds nothing to the sentence.
                if (strDepartment != "")
                { strDepartment = "department (" + System.Web.HttpUtility.HtmlEncode(strDepartment) + "),"; }

                strMessage = "For Vacancy " + System.Web.HttpUtility.HtmlEncode(JobHead) + "/" + System.Web.HttpUtility.HtmlEncode(strPostion) + " (" + System.Web.HttpUtility.HtmlEncode(strJobCode) + "), " + strDepartment + "  a new candidate (" + strRating + ") has applied. ";
                strMessage += "</br> Kindly review the applicant's profile in the Recruitment module on Spine HRMS.";

                // The message text goes through GetEmailTemplate with the "Candidate Application"
                // title. The template result is what every recipient receives.
                strBodyContent = GlobalFunctions.GetEmailTemplate("Candidate Application", "", strMessage, mobjUserSetup.MailUrl, "", "", "", "");


                // Sent one message per recipient. A throw from any SendEMail call leaves the loop,
                // so the remaining rows get no mail.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    if (Convert.ToString(ds.Tables[0].Rows[i]["Email"]).Trim() != "")
                    {
                        GlobalFunctions.SendEMail(mobjUserSetup.AdminEmailAdd, Convert.ToString(ds.Tables[0].Rows[i]["Email"]), "Job Application by Candidate", strBodyContent, true);
                    }
                }

            }

            catch (Exception ex)
            {
                this.ex = ex;
            }
        }

        /// <summary>
        /// Replaces the candidate's qualification rows: it deletes every row for CandidateID, then
        /// inserts one row for each of the H, S and T slots whose Degree is not exactly "". This
        /// relies on CandidateID already being set by the master save. It returns false with ex set
        /// on any exception.
        /// </summary>
        public bool SaveFill_CandidateQualification(ref OleDbCommand cmd3)
        {
            int FieldPresent = 0;

            try
            {
                sb = new StringBuilder();

                sb.Remove(0, sb.Length);
                sb.Clear();
                sb.Append (" DELETE FROM CandidateQualiMaster WHERE CandidateID=?");

                cmd3.CommandText = sb.ToString();
                cmd3.Parameters.Clear();

                cmd3.Parameters.Add("@CandidateID", OleDbType.Integer);
                cmd3.Parameters["@CandidateID"].Value = CandidateID;

                // Deleting first makes a resave replace the old rows instead of adding to them.
                // Inside SaveCandidateMaster's transaction, a later failure also rolls this delete
                // back.
                objDB.ExecNonQuery(cmd3.CommandText, cmd3.Parameters);
                
                // Only the exact empty string skips a slot. A degree entered as spaces still
                // produces a row.
                if (HDegree != "")
                {
                    sb.Clear();

                    sb.Remove(0, sb.Length);
                    sb.Append(" INSERT INTO CandidateQualiMaster (CandidateID, ");
                    sb.Append(" Degree, MajorIn, University, PassPercent, PassGrade, ");
                    sb.Append(" PassYear, SrNo ) ");
                    sb.Append(" VALUES (?, ");
                    sb.Append(" ?, ?, ?, ?, ?, ");
                    sb.Append(" ?, ? ) ");

                    cmd3.CommandText = sb.ToString();
                    cmd3.Parameters.Clear();

                    // Each row gets its own SrNo fetched just before its insert. The value is kept
                    // in the SrNo property, which the next slot overwrites.
                    FieldPresent = DbCommon.GetMaxID("CandidateQualiMaster", "SrNo", mProvider);
                    SrNo = FieldPresent;

                    cmd3.Parameters.Add("@CandidateID", OleDbType.Integer);
                    cmd3.Parameters["@CandidateID"].Value = CandidateID;

                    cmd3.Parameters.Add("@HDegree", OleDbType.VarChar);
                    cmd3.Parameters["@HDegree"].Value = HDegree;

                    cmd3.Parameters.Add("@HSpecification", OleDbType.VarChar);
                    cmd3.Parameters["@HSpecification"].Value = HSpecification;

                    cmd3.Parameters.Add("@HUniversity", OleDbType.VarChar);
                    cmd3.Parameters["@HUniversity"].Value = HUniversity;

                    cmd3.Parameters.Add("@HPassPercent", OleDbType.TinyInt);
                    cmd3.Parameters["@HPassPercent"].Value = HPassPercent;

                    cmd3.Parameters.Add("@HPassGrade", OleDbType.VarChar);
                    cmd3.Parameters["@HPassGrade"].Value = HPassGrade;

                    cmd3.Parameters.Add("@HPassYear", OleDbType.VarChar);
                    cmd3.Parameters["@HPassYear"].Value = HPassYear;

                    cmd3.Parameters.Add("@SrNo", OleDbType.Integer);
                    cmd3.Parameters["@SrNo"].Value = SrNo;

                    objDB.ExecNonQuery(cmd3.CommandText, cmd3.Parameters);
                }

                // The second slot uses the same statement and column order as the first, filled
                // from the S properties.
                if (SDegree != "")
                {
                    sb.Clear();

                    sb.Remove(0, sb.Length);
                    sb.Append(" INSERT INTO CandidateQualiMaster (CandidateID, ");
                    sb.Append(" Degree, MajorIn, University, PassPercent, PassGrade, ");
                    sb.Append(" PassYear, SrNo ) ");
                    sb.Append(" VALUES (?, ");
                    sb.Append(" ?, ?, ?, ?, ?, ");
                    sb.Append(" ?, ? ) ");

                    cmd3.CommandText = sb.ToString();
                    cmd3.Parameters.Clear();

                    FieldPresent = DbCommon.GetMaxID("CandidateQualiMaster", "SrNo", mProvider);
                    SrNo = FieldPresent;

                    cmd3.Parameters.Add("@CandidateID", OleDbType.Integer);
                    cmd3.Parameters["@CandidateID"].Value = CandidateID;

                    cmd3.Parameters.Add("@SDegree", OleDbType.VarChar);
                    cmd3.Parameters["@SDegree"].Value = SDegree;

                    cmd3.Parameters.Add("@SSpecification", OleDbType.VarChar);
                    cmd3.Parameters["@SSpecification"].Value = SSpecification;

                    cmd3.Parameters.Add("@SUniversity", OleDbType.VarChar);
                    cmd3.Parameters["@SUniversity"].Value = SUniversity;

                    cmd3.Parameters.Add("@SPassPercent", OleDbType.TinyInt);
                    cmd3.Parameters["@SPassPercent"].Value = SPassPercent;

                    cmd3.Parameters.Add("@SPassGrade", OleDbType.VarChar);
                    cmd3.Parameters["@SPassGrade"].Value = SPassGrade;

                    cmd3.Parameters.Add("@SPassYear", OleDbType.VarChar);
                    cmd3.Parameters["@SPassYear"].Value = SPassYear;

                    cmd3.Parameters.Add("@SrNo", OleDbType.Integer);
                    cmd3.Parameters["@SrNo"].Value = SrNo;

                    objDB.ExecNonQuery(cmd3.CommandText, cmd3.Parameters);
                }

                // The third and last slot. A fourth qualification has no properties to hold it, so
                // at most three rows are written.
                if (TDegree != "")
                {
                    sb.Clear();

                    sb.Remove(0, sb.Length);
                    sb.Append(" INSERT INTO CandidateQualiMaster (CandidateID, ");
                    sb.Append(" Degree, MajorIn, University, PassPercent, PassGrade, ");
                    sb.Append(" PassYear, SrNo ) ");
                    sb.Append(" VALUES (?, ");
                    sb.Append(" ?, ?, ?, ?, ?, ");
                    sb.Append(" ?, ? ) ");

                    cmd3.CommandText = sb.ToString();
                    cmd3.Parameters.Clear();

                    FieldPresent = DbCommon.GetMaxID("CandidateQualiMaster", "SrNo", mProvider);
                    SrNo = FieldPresent;

                    cmd3.Parameters.Add("@CandidateID", OleDbType.Integer);
                    cmd3.Parameters["@CandidateID"].Value = CandidateID;

                    cmd3.Parameters.Add("@TDegree", OleDbType.VarChar);
                    cmd3.Parameters["@TDegree"].Value = TDegree;

                    cmd3.Parameters.Add("@TSpecification", OleDbType.VarChar);
                    cmd3.Parameters["@TSpecification"].Value = TSpecification;

                    cmd3.Parameters.Add("@TUniversity", OleDbType.VarChar);
                    cmd3.Parameters["@TUniversity"].Value = TUniversity;

                    cmd3.Parameters.Add("@TPassPercent", OleDbType.TinyInt);
                    cmd3.Parameters["@TPassPercent"].Value = TPassPercent;

                    cmd3.Parameters.Add("@TPassGrade", OleDbType.VarChar);
                    cmd3.Parameters["@TPassGrade"].Value = TPassGrade;

                    cmd3.Parameters.Add("@TPassYear", OleDbType.VarChar);
                    cmd3.Parameters["@TPassYear"].Value = TPassYear;

                    cmd3.Parameters.Add("@SrNo", OleDbType.Integer);
                    cmd3.Parameters["@SrNo"].Value = SrNo;

                    objDB.ExecNonQuery(cmd3.CommandText, cmd3.Parameters);
                }

                // Reaching here means every statement ran. Empty slots are not an error.
                return true;
            }

            catch (Exception ex)
            {
                this.ex = ex;

                return false;
            }
        }

        /// <summary>
        /// Replaces the candidate's experience rows the same way: delete everything for
        /// CandidateID, then insert one row for each of the C, S and T slots whose OrgName is not
        /// exactly "". It must run after the master save has set CandidateID, and returns false
        /// with ex set on failure.
        /// </summary>
        public bool SaveFill_CandidateExperience(ref OleDbCommand cmd4)
        {
            int FieldPresent = 0;

            try
            {
                sb = new StringBuilder();

                sb.Remove(0, sb.Length);
                sb.Clear();
                sb.Append(" DELETE FROM CandidateExpMaster WHERE CandidateID=?");

                cmd4.CommandText = sb.ToString();
                cmd4.Parameters.Clear();

                cmd4.Parameters.Add("@CandidateID", OleDbType.Integer);
                cmd4.Parameters["@CandidateID"].Value = CandidateID;

                // Clearing the old rows first keeps a resave from duplicating earlier experience
                // entries.
                objDB.ExecNonQuery(cmd4.CommandText, cmd4.Parameters);

                if (COrgName != "")
                {
                    sb.Clear();

                    sb.Remove(0, sb.Length);
                    sb.Append(" INSERT INTO CandidateExpMaster (CandidateID, ");
                    sb.Append(" OrgName, DesigName, ExpYears, FromDt, ToDt, CTCAmt, ");
                    sb.Append(" RefRemark, AttDoc1, ");
                    sb.Append(" SrNo ) ");
                    sb.Append(" VALUES (?, ");
                    sb.Append(" ?, ?, ?, ?, ?, ?, ");
                    sb.Append(" ?, ?,");
                    sb.Append(" ?) ");

                    cmd4.CommandText = sb.ToString();
                    cmd4.Parameters.Clear();

                    // A fresh SrNo for each experience row, as in the qualification inserts.
                    FieldPresent = DbCommon.GetMaxID("CandidateExpMaster", "SrNo", mProvider);
                    SrNo = FieldPresent;

                    cmd4.Parameters.Add("@CandidateID", OleDbType.Integer);
                    cmd4.Parameters["@CandidateID"].Value = CandidateID;

                    cmd4.Parameters.Add("@COrgName", OleDbType.VarChar);
                    cmd4.Parameters["@COrgName"].Value = COrgName;

                    cmd4.Parameters.Add("@CDesigName", OleDbType.VarChar);
                    cmd4.Parameters["@CDesigName"].Value = CDesigName;

                    // ExpYears is an int, so a value of 0 is written as 0, not as DBNull.
                    cmd4.Parameters.Add("@CExpYears", OleDbType.Integer);
                    cmd4.Parameters["@CExpYears"].Value = CExpYears;

                    // Missing from and to dates become DBNull. Other text fields in this row are
                    // bound as they are, with no empty-to-null step.
                    cmd4.Parameters.Add("@CFromDt", OleDbType.DBDate);
                    if (CFromDt == null)
                        cmd4.Parameters["@CFromDt"].Value = System.DBNull.Value;
                    else
                        cmd4.Parameters["@CFromDt"].Value = CFromDt;

                    cmd4.Parameters.Add("@CToDt", OleDbType.DBDate);
                    if (CToDt == null)
                        cmd4.Parameters["@CToDt"].Value = System.DBNull.Value;
                    else
                        cmd4.Parameters["@CToDt"].Value = CToDt;

                    cmd4.Parameters.Add("@CCTCAmt", OleDbType.VarChar);
                    cmd4.Parameters["@CCTCAmt"].Value = CCTCAmt;

                    cmd4.Parameters.Add("@CRefRemark", OleDbType.VarChar);
                    cmd4.Parameters["@CRefRemark"].Value = CRefRemark;

                    cmd4.Parameters.Add("@CAttDoc1", OleDbType.VarChar);
                    cmd4.Parameters["@CAttDoc1"].Value = CAttDoc1;

                    cmd4.Parameters.Add("@SrNo", OleDbType.Integer);
                    cmd4.Parameters["@SrNo"].Value = SrNo;

                    objDB.ExecNonQuery(cmd4.CommandText, cmd4.Parameters);
                }

                // The second experience slot, with the same column order, filled from the S
                // properties.
                if (SOrgName != "")
                {
                    sb.Clear();

                    sb.Remove(0, sb.Length);
                    sb.Append(" INSERT INTO CandidateExpMaster (CandidateID, ");
                    sb.Append(" OrgName, DesigName, ExpYears, FromDt, ToDt, CTCAmt, ");
                    sb.Append(" RefRemark, AttDoc1, ");
                    sb.Append(" SrNo ) ");
                    sb.Append(" VALUES (?, ");
                    sb.Append(" ?, ?, ?, ?, ?, ?, ");
                    sb.Append(" ?, ?,");
                    sb.Append(" ?) ");

                    cmd4.CommandText = sb.ToString();
                    cmd4.Parameters.Clear();

                    FieldPresent = DbCommon.GetMaxID("CandidateExpMaster", "SrNo", mProvider);
                    SrNo = FieldPresent;

                    cmd4.Parameters.Add("@CandidateID", OleDbType.Integer);
                    cmd4.Parameters["@CandidateID"].Value = CandidateID;

                    cmd4.Parameters.Add("@SOrgName", OleDbType.VarChar);
                    cmd4.Parameters["@SOrgName"].Value = SOrgName;

                    cmd4.Parameters.Add("@SDesigName", OleDbType.VarChar);
                    cmd4.Parameters["@SDesigName"].Value = SDesigName;

                    cmd4.Parameters.Add("@SExpYears", OleDbType.Integer);
                    cmd4.Parameters["@SExpYears"].Value = SExpYears;

                    cmd4.Parameters.Add("@SFromDt", OleDbType.DBDate);
                    if (SFromDt == null)
                        cmd4.Parameters["@SFromDt"].Value = System.DBNull.Value;
                    else
                        cmd4.Parameters["@SFromDt"].Value = SFromDt;

                    cmd4.Parameters.Add("@SToDt", OleDbType.DBDate);
                    if (SToDt == null)
                        cmd4.Parameters["@SToDt"].Value = System.DBNull.Value;
                    else
                        cmd4.Parameters["@SToDt"].Value = SToDt;

                    cmd4.Parameters.Add("@SCTCAmt", OleDbType.VarChar);
                    cmd4.Parameters["@SCTCAmt"].Value = SCTCAmt;

                    cmd4.Parameters.Add("@SRefRemark", OleDbType.VarChar);
                    cmd4.Parameters["@SRefRemark"].Value = SRefRemark;

                    cmd4.Parameters.Add("@SAttDoc1", OleDbType.VarChar);
                    cmd4.Parameters["@SAttDoc1"].Value = SAttDoc1;

                    cmd4.Parameters.Add("@SrNo", OleDbType.Integer);
                    cmd4.Parameters["@SrNo"].Value = SrNo;

                    objDB.ExecNonQuery(cmd4.CommandText, cmd4.Parameters);
                }

                // The third experience slot. Only three experience rows can be kept through these
                // properties.
                if (TOrgName != "")
                {
                    sb.Clear();

                    sb.Remove(0, sb.Length);
                    sb.Append(" INSERT INTO CandidateExpMaster (CandidateID, ");
                    sb.Append(" OrgName, DesigName, ExpYears, FromDt, ToDt, CTCAmt, ");
                    sb.Append(" RefRemark, AttDoc1, ");
                    sb.Append(" SrNo ) ");
                    sb.Append(" VALUES (?, ");
                    sb.Append(" ?, ?, ?, ?, ?, ?, ");
                    sb.Append(" ?, ?,");
                    sb.Append(" ?) ");

                    cmd4.CommandText = sb.ToString();
                    cmd4.Parameters.Clear();

                    FieldPresent = DbCommon.GetMaxID("CandidateExpMaster", "SrNo", mProvider);
                    SrNo = FieldPresent;

                    cmd4.Parameters.Add("@CandidateID", OleDbType.Integer);
                    cmd4.Parameters["@CandidateID"].Value = CandidateID;

                    cmd4.Parameters.Add("@TOrgName", OleDbType.VarChar);
                    cmd4.Parameters["@TOrgName"].Value = TOrgName;

                    cmd4.Parameters.Add("@TDesigName", OleDbType.VarChar);
                    cmd4.Parameters["@TDesigName"].Value = TDesigName;

                    cmd4.Parameters.Add("@TExpYears", OleDbType.Integer);
                    cmd4.Parameters["@TExpYears"].Value = TExpYears;

                    cmd4.Parameters.Add("@TFromDt", OleDbType.DBDate);
                    if (TFromDt == null)
                        cmd4.Parameters["@TFromDt"].Value = System.DBNull.Value;
                    else
                        cmd4.Parameters["@TFromDt"].Value = TFromDt;

                    cmd4.Parameters.Add("@TToDt", OleDbType.DBDate);
                    if (TToDt == null)
                        cmd4.Parameters["@TToDt"].Value = System.DBNull.Value;
                    else
                        cmd4.Parameters["@TToDt"].Value = TToDt;

                    cmd4.Parameters.Add("@TCTCAmt", OleDbType.VarChar);
                    cmd4.Parameters["@TCTCAmt"].Value = TCTCAmt;

                    cmd4.Parameters.Add("@TRefRemark", OleDbType.VarChar);
                    cmd4.Parameters["@TRefRemark"].Value = TRefRemark;

                    cmd4.Parameters.Add("@TAttDoc1", OleDbType.VarChar);
                    cmd4.Parameters["@TAttDoc1"].Value = TAttDoc1;

                    cmd4.Parameters.Add("@SrNo", OleDbType.Integer);
                    cmd4.Parameters["@SrNo"].Value = SrNo;

                    objDB.ExecNonQuery(cmd4.CommandText, cmd4.Parameters);
                }

                return true;
            }

            catch (Exception ex)
            {
                this.ex = ex;

                return false;
            }
        }

        /// <summary>
        /// Loads the candidate with this ID into the properties, then fills the qualification and
        /// experience slots from their tables. Properties with no matching column or row keep their
        /// previous values. The catch below is empty, so a failed conversion or query ends the load
        /// silently, leaving the properties already set changed and the rest unchanged, and ex is
        /// not updated.
        /// </summary>
        public void CallFill_CandidateMaster(int CandidateId)
        {
            sb = new StringBuilder();
            ds = new DataSet();
            ds1 = new DataSet();
            ds2 = new DataSet();
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd);

                sb.Clear();
                sb.Append(" select CandidateID,CanCreateDate,CanCode,");
                sb.Append(" CandidateType, CanPhoto, CanTitle, CanName, CanMiddleName, ");
                sb.Append(" CanLastName, CanAdd1, CanAdd2, CanAdd3, CanNationality, CanCity, CanPinCode, ");
                sb.Append(" CanDob, Age, Gender, HasPassport, PassportExpDt, ");
                sb.Append(" CanVisaStatus, UniqueInfo1, UniqueInfo2, UniqueInfo3, ");
                sb.Append(" CanMobile1, CanEmail, Canli_link, TotalExp, ");
                sb.Append(" skillset, CanNotice, PrevOrgName, LastPosition,  ");
                sb.Append(" LastSal, ExpectedSal, PrefLocation, ");
                sb.Append(" HighestQuali, RefRemark, MediRemark, ");
                sb.Append(" EmergCPName, EmergCPNo, EmergCPRelation, LanguagesKnown, ResumeFile,IsWebLock, RefId, RefId   ");
                sb.Append(" , Doc1, Doc2, Doc3, Doc4, Doc5 ");
                sb.Append(" from CandidateMaster where CandidateId=? ");

                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@CandidateID", OleDbType.Integer);
                mCmd.Parameters["@CandidateID"].Value = CandidateId;
                mCmd.CommandText = sb.ToString();
                // Parameters are set before CommandText here. That is fine, because both are only
                // read when ExecDataSet is called.
                ds = objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters);


                // The loop runs once per returned row. If more than one row came back, the last
                // row's values would be the ones left in the properties.
                if (ds != null)
                {
                    DataRow dr;
                    DataRow dr1;
                    DataRow dr2;
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        dr = ds.Tables[0].Rows[i];

                        // Prefixing "" turns DBNull into "". For the string properties this makes
                        // missing values empty; for the numeric conversions an empty string makes
                        // Convert throw, which ends the load.
                        CandidateID = Convert.ToInt32("" + dr["CandidateID"] + "");
                        CanCode = Convert.ToString("" + dr["CanCode"] + "");
                        CandidateType = Convert.ToString("" + dr["CandidateType"] + "");
                        CanPhoto = Convert.ToString("" + dr["CanPhoto"] + "");
                        CanTitle = Convert.ToString("" + dr["CanTitle"] + "");
                        CanName = Convert.ToString("" + dr["CanName"] + "");
                        CanMiddleName = Convert.ToString("" + dr["CanMiddleName"] + "");
                        CanLastName = Convert.ToString("" + dr["CanLastName"] + "");
                        CanAdd1 = Convert.ToString("" + dr["CanAdd1"] + "");
                        CanAdd2 = Convert.ToString("" + dr["CanAdd2"] + "");
                        CanAdd3 = Convert.ToString("" + dr["CanAdd3"] + "");
                        CanNationality = Convert.ToString("" + dr["CanNationality"] + "");
                        CanCity = Convert.ToString("" + dr["CanCity"] + "");
                        CanPinCode = Convert.ToString("" + dr["CanPinCode"] + "");
                        // Nullable columns are tested against DBNull first, so a missing date or
                        // number loads as null instead of throwing.
                        if (dr["CanDob"] != System.DBNull.Value)
                        {
                            CanDob = Convert.ToDateTime(dr["CanDob"]);
                        }
                        else
                        {
                            CanDob = null;
                        }
                        // Needs a whole-number text form. A NULL Age gives "", which throws a
                        // FormatException and stops the load at this line.
                        Age = Convert.ToByte("" + dr["Age"] + "");
                        Gender = Convert.ToString("" + dr["Gender"] + "");
                        HasPassport = Convert.ToByte("" + dr["HasPassport"] + "");
                        if (dr["PassportExpDt"] != System.DBNull.Value)
                        {
                            PassportExpDt = Convert.ToDateTime(dr["PassportExpDt"]);
                        }
                        else
                        {
                            PassportExpDt = null;
                        }
                        CanVisaStatus = Convert.ToString("" + dr["CanVisaStatus"] + "");
                        UniqueInfo1 = Convert.ToString("" + dr["UniqueInfo1"] + "");
                        UniqueInfo2 = Convert.ToString("" + dr["UniqueInfo2"] + "");
                        UniqueInfo3 = Convert.ToString("" + dr["UniqueInfo3"] + "");
                        CanMobile1 = Convert.ToString("" + dr["CanMobile1"] + "");
                        CanEmail = Convert.ToString("" + dr["CanEmail"] + "");
                        CanLi_Link = Convert.ToString("" + dr["Canli_link"] + "");
                        TotalExp = Convert.ToSingle("" + dr["TotalExp"] + "");
                        skillset = Convert.ToString("" + dr["skillset"] + "");
                        if (dr["CanNotice"] != System.DBNull.Value)
                        {
                            CanNotice = Convert.ToInt32("" + dr["CanNotice"] + "");
                        }
                        else
                        {
                            CanNotice = null;
                        }
                        PrevOrgName = Convert.ToString("" + dr["PrevOrgName"] + "");
                        LastPosition = Convert.ToString("" + dr["LastPosition"] + "");
                        if (dr["LastSal"] != System.DBNull.Value)
                        {
                            // Conversion.Val reads the leading number from the text, so "1500.5"
                            // gives 1500.5. The DBNull check above keeps a missing salary as null
                            // rather than letting Val turn it into 0.
                            LastSal = Convert.ToDouble(Conversion.Val("" + dr["LastSal"] + ""));
                        }
                        else
                        {
                            LastSal = null;
                        }
                        if (dr["ExpectedSal"] != System.DBNull.Value)
                        {
                            ExpectedSal = Convert.ToDouble(Conversion.Val("" + dr["ExpectedSal"] + ""));
                        }
                        else
                        {
                            ExpectedSal = null;
                        }
                        PrefLocation = Convert.ToString("" + dr["PrefLocation"] + "");
                        HighestQuali = Convert.ToString("" + dr["HighestQuali"] + "");
                        RefRemark = Convert.ToString("" + dr["RefRemark"] + "");
                        MediRemark = Convert.ToString("" + dr["MediRemark"] + "");
                        // Read without a DBNull check. A row with no creation date throws here and
                        // stops the load before the fields below.
                        CanCreateDate = Convert.ToDateTime(dr["CanCreateDate"]);

                        EmergCPName = Convert.ToString("" + dr["EmergCPName"] + "");
                        EmergCPNo = Convert.ToString("" + dr["EmergCPNo"] + "");
                        EmergCPRelation = Convert.ToString("" + dr["EmergCPRelation"] + "");
                        LanguagesKnown = Convert.ToString("" + dr["LanguagesKnown"] + "");
                        ResumeFile = Convert.ToString("" + dr["ResumeFile"] + "");
                        // Val makes a missing flag safe: DBNull becomes "", Val("") is 0, and
                        // IsWebLock ends up 0 instead of throwing.
                        IsWebLock = Convert.ToByte(Conversion.Val(Convert.ToString("" + dr["IsWeblock"] + "")));
                        RefID = Convert.ToInt32((Conversion.Val(Convert.ToString("" + dr["RefId"] + ""))));
                        CanDoc1 = Convert.ToString("" + dr["Doc1"] + "");
                        CanDoc2 = Convert.ToString("" + dr["Doc2"] + "");
                        CanDoc3 = Convert.ToString("" + dr["Doc3"] + "");
                        CanDoc4 = Convert.ToString("" + dr["Doc4"] + "");
                        CanDoc5 = Convert.ToString("" + dr["Doc5"] + "");

                        // The child queries use the CandidateID just read from the row, so both
                        // child loads belong to the same candidate as the master fields.
                        sb.Clear();
                        sb.Append(" SELECT SrNo, Degree, MajorIn, University, PassPercent, PassGrade, ");
                        sb.Append(" PassYear from CandidateQualiMaster where CandidateID=? ");

                        mCmd.Parameters.Clear();
                        mCmd.Parameters.Add("@CandidateID", OleDbType.Integer);
                        mCmd.Parameters["@CandidateID"].Value = CandidateID;
                        mCmd.CommandText = sb.ToString();

                        ds1 = objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters);

                        if (ds1 != null)
                        {
                            // Rows fill the H, S and T slots by position, and rows past the third
                            // are ignored. The query has no ORDER BY, so which row lands in which
                            // slot follows the order the database returns.
                            for (int j = 0; j < ds1.Tables[0].Rows.Count; j++)
                            {
                                dr1 = ds1.Tables[0].Rows[j];

                                if (j == 0)
                                {
                                    HDegree = Convert.ToString(dr1["Degree"]);
                                    HSpecification = Convert.ToString(dr1["MajorIn"]);
                                    HUniversity = Convert.ToString(dr1["University"]);
                                    // The PassPercent text must be a whole number from 0 to 255. A
                                    // NULL or decimal value throws here and ends the whole load.
                                    HPassPercent = Convert.ToByte("" + dr1["PassPercent"] + "");
                                    HPassGrade = Convert.ToString(dr1["PassGrade"]);
                                    HPassYear = Convert.ToString(dr1["PassYear"]);
                                }

                                else if (j == 1)
                                {
                                    SDegree = Convert.ToString(dr1["Degree"]);
                                    SSpecification = Convert.ToString(dr1["MajorIn"]);
                                    SUniversity = Convert.ToString(dr1["University"]);
                                    SPassPercent = Convert.ToByte("" + dr1["PassPercent"] + "");
                                    SPassGrade = Convert.ToString(dr1["PassGrade"]);
                                    SPassYear = Convert.ToString(dr1["PassYear"]);
                                }
                                else if (j == 2)
                                {
                                    TDegree = Convert.ToString(dr1["Degree"]);
                                    TSpecification = Convert.ToString(dr1["MajorIn"]);
                                    TUniversity = Convert.ToString(dr1["University"]);
                                    TPassPercent = Convert.ToByte("" + dr1["PassPercent"] + "");
                                    TPassGrade = Convert.ToString(dr1["PassGrade"]);
                                    TPassYear = Convert.ToString(dr1["PassYear"]);
                                }
                            }
                        }

                        sb.Clear();
                        sb.Append(" SELECT SrNo, OrgName, DesigName, ExpYears, FromDt, ToDt, CTCAmt, ");
                        sb.Append(" RefRemark, AttDoc1 from CandidateExpMaster where CandidateID=? ");

                        mCmd.Parameters.Clear();
                        mCmd.Parameters.Add("@CandidateID", OleDbType.Integer);
                        mCmd.Parameters["@CandidateID"].Value = CandidateID;
                        mCmd.CommandText = sb.ToString();

                        ds2 = objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters);

                        if (ds2 != null)
                        {
                            // Same positional slot mapping as the qualifications: the first three
                            // rows go to C, S and T, further rows are skipped, and the row order
                            // is whatever the database returns.
                            for (int j = 0; j < ds2.Tables[0].Rows.Count; j++)
                            {
                               dr2 = ds2.Tables[0].Rows[j];


                                if (j == 0)
                                {
                                    COrgName = Convert.ToString(dr2["OrgName"]);
                                    CDesigName = Convert.ToString(dr2["DesigName"]);
                                    // A NULL ExpYears gives "", which makes Convert.ToInt32 throw,
                                    // and the load stops here.
                                    CExpYears = Convert.ToInt32("" + dr2["ExpYears"] + "");

                                    if (dr2["FromDt"] != System.DBNull.Value)
                                    {
                                        CFromDt = Convert.ToDateTime(dr2["FromDt"]);
                                    }
                                    else
                                    {
                                        CFromDt = null;
                                    }

                                    if (dr2["ToDt"] != System.DBNull.Value)
                                    {
                                        CToDt = Convert.ToDateTime(dr2["ToDt"]);
                                    }
                                    else
                                    {
                                        CToDt = null;
                                    }

                                    CCTCAmt = Convert.ToString(dr2["CTCAmt"]);
                                    CRefRemark = Convert.ToString(dr2["RefRemark"]);
                                    CAttDoc1 = Convert.ToString(dr2["AttDoc1"]);
                                }

                                else if (j == 1)
                                {
                                    SOrgName = Convert.ToString(dr2["OrgName"]);
                                    SDesigName = Convert.ToString(dr2["DesigName"]);
                                    SExpYears = Convert.ToInt32("" + dr2["ExpYears"] + "");

                                    if (dr2["FromDt"] != System.DBNull.Value)
                                    {
                                        SFromDt = Convert.ToDateTime(dr2["FromDt"]);
                                    }
                                    else
                                    {
                                        SFromDt = null;
                                    }

                                    if (dr2["ToDt"] != System.DBNull.Value)
                                    {
                                        SToDt = Convert.ToDateTime(dr2["ToDt"]);
                                    }
                                    else
                                    {
                                        SToDt = null;
                                    }

                                    SCTCAmt = Convert.ToString(dr2["CTCAmt"]);
                                    SRefRemark = Convert.ToString(dr2["RefRemark"]);
                                    SAttDoc1 = Convert.ToString(dr2["AttDoc1"]);
                                }
                                else if (j == 2)
                                {
                                    TOrgName = Convert.ToString(dr2["OrgName"]);
                                    TDesigName = Convert.ToString(dr2["DesigName"]);
                                    TExpYears = Convert.ToInt32("" + dr2["ExpYears"] + "");

                                    if (dr2["FromDt"] != System.DBNull.Value)
                                    {
                                        TFromDt = Convert.ToDateTime(dr2["FromDt"]);
                                    }
                                    else
                                    {
                                        TFromDt = null;
                                    }

                                    if (dr2["ToDt"] != System.DBNull.Value)
                                    {
                                        TToDt = Convert.ToDateTime(dr2["ToDt"]);
                                    }
                                    else
                                    {
                                        TToDt = null;
                                    }

                                    TCTCAmt = Convert.ToString(dr2["CTCAmt"]);
                                    TRefRemark = Convert.ToString(dr2["RefRemark"]);
                                    TAttDoc1 = Convert.ToString(dr2["AttDoc1"]);
                                }
                            }
                        }
                    }
                }
            }

            catch (Exception)
            {
            }

            finally
            {
            }
        }

        /// <summary>
        /// Sets IsWeblock to 1 for this candidate. Nothing here sets it back to 0. A missing row
        /// changes nothing, and errors are stored in ex.
        /// </summary>
        public void UpdateIsWebLock(int CandidateID)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd);
                sb = new StringBuilder();

                sb.Clear();
                sb.Append(" Update CandidateMaster set IsWeblock=1 ");
                sb.Append(" WHERE CandidateID=? ");

                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@CandidateID", OleDbType.Integer);
                mCmd.Parameters["@CandidateID"].Value = CandidateID;
                mCmd.CommandText = sb.ToString();

                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);
            }

            catch (Exception ex)
            {
                this.ex = ex;
            }
        }
        /// <summary>
        /// Sets IsProfilelock to 1 for this candidate. None of the properties of this class reads
        /// or loads that column. Errors are stored in ex.
        /// </summary>
        public void UpdateIsProfilelock(int CandidateID)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd);
                sb = new StringBuilder();

                sb.Clear();
                sb.Append(" Update CandidateMaster set IsProfilelock=1 ");
                sb.Append(" WHERE CandidateID=? ");

                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@CandidateID", OleDbType.Integer);
                mCmd.Parameters["@CandidateID"].Value = CandidateID;
                mCmd.CommandText = sb.ToString();

                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);
            }

            catch (Exception ex)
            {
                this.ex = ex;
            }
        }

        /// <summary>
        /// Finds a candidate by email when strType is exactly "EmailAddress", and by UniqueInfo1
        /// for any other strType. It returns the first matching CandidateId as text, or "" when
        /// there is no match or an error occurs (the error is kept in ex).
        /// </summary>
        public string GetCandidateId(string Name, string strType)
        {
            DbDataReader dr = null;
            OleDbConnection objCon = null;
            string id = "";
            try
            {
                sb = new StringBuilder();
                WebConnection.SpineGlobal.GetCommand(ref mCmd);
                sb.Clear();
                sb.Append(" SELECT CandidateId ");
                sb.Append(" FROM  ");
                sb.Append(" CandidateMaster ");
                if (strType == "EmailAddress")
                {
                    sb.Append(" where CanEmail=?");
                }
                else
                {
                    // UniqueInfo1 is saved trimmed by SaveFill_CandidateMaster, so a lookup value
                    // should be trimmed too to match the stored text.
                    sb.Append(" where UniqueInfo1=?");
                }

                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();

                mCmd.Parameters.Add("@Name", OleDbType.VarChar);
                mCmd.Parameters["@Name"].Value = Name;

                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);

                // Only the first row is read. If several candidates share the email or value,
                // whichever the database returns first wins.
                if (dr.HasRows)
                {
                    dr.Read();

                    id = Convert.ToString(dr["CandidateId"]).ToString();
                }
                return id;
            }

            catch (Exception ex)
            {
                this.ex = ex;
                return id;
            }
        }

        /// <summary>
        /// Returns the JobCode column for this candidate, which the save writes from the
        /// VacancyCode property. The result is "" when there is no row, and on an error, with the
        /// error kept in ex.
        /// </summary>
        public string GetVacancyCode(int CandidateID)
        {
            DbDataReader dr = null;
            OleDbConnection objCon = null;
            string id = "";
            try
            {
                sb = new StringBuilder();
                WebConnection.SpineGlobal.GetCommand(ref mCmd);
                sb.Clear();
                sb.Append(" SELECT JobCode ");
                sb.Append(" FROM  ");
                sb.Append(" CandidateMaster ");
                sb.Append(" where CandidateID=?");


                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();

                mCmd.Parameters.Add("@CandidateId", OleDbType.Integer);
                mCmd.Parameters["@CandidateId"].Value = CandidateID;

                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);

                if (dr.HasRows)
                {
                    dr.Read();

                    id = Convert.ToString(dr["JobCode"]).ToString();
                }
                return id;
            }

            catch (Exception ex)
            {
                this.ex = ex;
                return id;
            }
        }

        /// <summary>
        /// Maps a vacancy's JobCode to its VacancyId. It returns 0 when no vacancy matches or when
        /// anything fails, and a NULL VacancyId throws in the conversion and so also ends as 0 with
        /// ex set.
        /// </summary>
        public int GetCandidateVacancyID(string VacancyCode)
        {
            DbDataReader dr = null;
            OleDbConnection objCon = null;
            int Jobid = 0;
            try
            {
                sb = new StringBuilder();
                WebConnection.SpineGlobal.GetCommand(ref mCmd);
                sb.Clear();
                sb.Append(" SELECT VacancyId ");
                sb.Append(" FROM  ");
                sb.Append(" VacancyMaster ");
                sb.Append(" where JobCode=?");

                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();

                mCmd.Parameters.Add("@VacancyCode", OleDbType.VarChar);
                mCmd.Parameters["@VacancyCode"].Value = VacancyCode;

                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);

                if (dr.HasRows)
                {
                    dr.Read();

                    Jobid = Convert.ToInt32(dr["VacancyId"]);
                }
                return Jobid;
            }

            catch (Exception ex)
            {
                this.ex = ex;
                return Jobid;
            }
        }

        /// <summary>
        /// Returns "Yes" only when selecting IsWeblock from CandidateMaster runs and gives at least
        /// one row. An empty table gives "No", and so does any failure of the query, such as the
        /// column not existing, because the catch returns the default without recording ex.
        /// </summary>
        public string IsFieldPresent()
        {
            DbDataReader dr = null;

            string IsField = "No";
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd);
                sb = new StringBuilder();
                sb.Append(" select IsWeblock from CandidateMaster ");
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();

                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);

                // Read() is true only when a row exists, so the result depends on the table having
                // at least one candidate.
                if (dr.Read())
                {
                    if (dr.HasRows)
                    {
                        IsField = "Yes";
                    }
                }

                dr.Close();

                return IsField;
            }
            catch (Exception)
            {
                return IsField;
            }
        }

        /// <summary>
        /// Returns this candidate's IsWeblock value. It returns 0 when there is no such row, or
        /// when the read or conversion fails, for example on a NULL flag, since Convert.ToInt32 of
        /// DBNull throws and the catch returns the default without recording ex.
        /// </summary>
        public int getIsWebLock(int CandidateID)
        {
            DbDataReader dr = null;
            int IsWebLock = 0;
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd);
                sb = new StringBuilder();
                sb.Append(" select IsWeblock from CandidateMaster where CandidateId=? ");
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();

                mCmd.Parameters.Add("@CandidateId", OleDbType.Integer);
                mCmd.Parameters["@CandidateId"].Value = CandidateID;

                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);

                if (dr.Read())
                {
                    if (dr.HasRows)
                    {
                        IsWebLock = Convert.ToInt32(dr["IsWeblock"]);
                    }
                }

                dr.Close();

                return IsWebLock;
            }
            catch (Exception)
            {
                return IsWebLock;
            }
        }
        /// <summary>
        /// Returns the letters marked isweb = 1 for this candidate, each joined with the
        /// candidate's code and email. It returns null on an error and stores the exception in ex.
        /// A candidate with no such letters gives a data set with an empty table, not null.
        /// </summary>
        public DataSet FillLetterList(int CandidateId)
        {
            DataSet ds = null;
            OleDbDataAdapter da = null;
            try
            {               
                WebConnection.SpineGlobal.GetCommand(ref mCmd);
                sb = new StringBuilder();

                sb.Append(" SELECT letters.code, CandidateMaster.CanCode, ");
                sb.Append(" letters.let_sub, letters.dt, letters.file_name, CandidateMaster.CanEmail,IsOfferAccepted   ");
                sb.Append(" FROM letters INNER JOIN CandidateMaster ");
                // Letters are tied to candidates through letters.code holding the CandidateID, the
                // same key that UpdateLetters uses.
                sb.Append(" ON letters.code = CandidateMaster.CandidateID  ");
                sb.Append(" WHERE letters.isweb= 1 and CandidateMaster.candidateid=? " );
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();

                mCmd.Parameters.Add("@CandidateID", OleDbType.Integer);
                mCmd.Parameters["@CandidateID"].Value = CandidateId;

                ds = objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters);

                return ds;
            }

            catch (Exception ex)
            {
                this.ex = ex;
                ds = null;
                return null;
            }
        }

        /// <summary>
        /// Marks the letter with this code and file name as accepted by setting IsOfferAccepted to
        /// 1. It returns true whenever the statement runs without throwing, even if no row matched,
        /// and false on an error, without recording ex.
        /// </summary>
        public bool UpdateLetters(int Code, string filename)
        {
            bool returnValue = false;
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd);
                sb = new StringBuilder();
                
                sb.Append(" Update Letters set IsOfferAccepted=1  WHERE code = ? and file_name=?  ");              
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();

                mCmd.Parameters.Add("@Code", OleDbType.Integer).Value = Code;
                mCmd.Parameters.Add("@filename", OleDbType.VarChar).Value=filename;

                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);

                return returnValue = true;

            }
            catch (Exception)
            {
                return returnValue;
            }
            finally
            {
            }
        }

    }
}
