/*
 * Reads and writes an employee's personal record in the PersonalDetail table, plus family-member
 * passport rows in PassportDetail_Family and driving licence rows in DrivingLicDetail_Family. Most
 * saves and deletes that take no command open a transaction on objDB and hand the shared command
 * to an overload that takes a ref OleDbCommand. That overload only builds and runs the SQL, and
 * the caller commits when the count is at least 1 and rolls back otherwise. Readers build a
 * positional-parameter SELECT, run it through objDB.ExecReader and copy each column onto a
 * PersonalDetail. Every method reuses the instance fields for its command, builder, reader and
 * result, and reports failure as -1, null or false after logging it through SpineException.
 */
using SpineDBCommon;
using DraroTro.BO;
using DraroTro.BO.EmployeeInfo;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using System.Text;
using Microsoft.VisualBasic;
using SpineCommonLib;
using SpineDBCommon.Interface;
using SpineDBCommon.Factory;

namespace DraroTro.DAL.EmployeeInfo
{
    /// <summary>
    /// Data-access class for personal, passport and driving licence details, bound to one company
    /// code for its lifetime. The overloads that take a ref OleDbCommand neither begin nor end a
    /// transaction, so they run inside whatever transaction is already open on objDB. The overloads
    /// without one manage their own. Because the fields below are shared by every method, one
    /// instance handles one call at a time, and the next call on it overwrites the command, reader
    /// and result object the previous call left behind.
    /// </summary>
    public class PersonalDetailDB
    {
        #region " Common Code "

        /// <summary>
        /// namespace use for exceptionlog
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.PersonalDetailDB";

        /// <summary>
        /// Replaced with a new StringBuilder at the start of every method that builds SQL, so text
        /// from an earlier statement never leaks into the next one.
        /// </summary>
        private StringBuilder sb = null;
        /// <summary>
        /// Executes every statement and holds the transaction that BeginTrans, CommitTrans and
        /// RollbackTrans act on. It is set once by a constructor: either created by the factory
        /// from this company's connection settings or passed in by the caller.
        /// </summary>
        private IDatabase objDB = null;
        /// <summary>
        /// Shared command object. Each method overwrites its CommandText and clears and refills its
        /// Parameters before use. Only those two parts are handed to objDB, which runs the
        /// statement.
        /// </summary>
        private OleDbCommand mCmd1 = null;
        /// <summary>
        /// Reader for the current SELECT. Every reading method closes it on the normal path and
        /// again in its finally block if it is still open, so an exception in the middle of mapping
        /// does not leave it open.
        /// </summary>
        private DbDataReader dr = null;
        /// <summary>
        /// Result object for GetList and both GetItem overloads. The GetItem methods return this
        /// field itself, so its value outlives the call that filled it.
        /// </summary>
        private PersonalDetail obj = null;
        /// <summary>
        /// List built by GetList. It is replaced with a fresh list on every GetList call. The
        /// family list readers use a local of the same name instead of this field.
        /// </summary>
        private List<PersonalDetail> objList = null;
        /// <summary>
        /// Connection string for this company after GlobalFunctions.EncodeData. Besides feeding the
        /// factory, it is the value given to DBCommon.GetMaxID and DBCommon.IsRecordExist, which
        /// take a provider string rather than objDB.
        /// </summary>
        string mProvider = "";
        string mCompanyCode = "";
        /// <summary>
        /// Database type code from GlobalFunctions.SetDatabaseType, worked out from the provider
        /// name of the same connection string entry.
        /// </summary>
        int mGDatabaseType = 0;
        /// <summary>
        /// Result holder used by the SaveFamilyPassport and SaveFamilyDrivingLicense wrappers. The
        /// other wrappers declare a local Result that hides this field.
        /// </summary>
        int Result = 0;

        #endregion

        #region " Constructor "

        /// <summary>
        /// Builds its own database object from the configuration entry named by the company code.
        /// ConnectionStrings returns null for an unknown name, so a missing entry makes the next
        /// line throw before objDB is created.
        /// </summary>
        public PersonalDetailDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            // ProviderName and ConnectionString come from the same entry. The type is worked out
            // from the provider name before the connection string is encoded.
            mGDatabaseType = GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // Only the encoded form is kept. Both the factory call below and the DBCommon helpers
            // that take mProvider receive this encoded string, never the raw one.
            mProvider = GlobalFunctions.EncodeData(mProvider);
            // The factory receives the encoded connection string and the type code, and returns
            // the IDatabase used for all statements and transactions in this instance.
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>
        /// Uses the IDatabase passed in instead of creating one, so statements here run on that
        /// object and inside any transaction already open on it. mProvider is still read from
        /// configuration because GetMaxID and IsRecordExist are called with it, not with objDB.
        /// </summary>
        public PersonalDetailDB(string mCompanyCode, IDatabase objDB)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = GlobalFunctions.EncodeData(mProvider);
            // Any open transaction on this object is left as it is. The methods that call
            // BeginTrans will start their own on it.
            this.objDB = objDB;
        }
        #endregion

        #region " Save Function "
        /// <summary>
        /// Saves an employee's personal, passport and driving licence columns in one transaction.
        /// The three flags choose which column groups the UPDATE sets, and all default to true. The
        /// inner overload builds and runs the statement, and this method decides the outcome. For
        /// example, with all flags true and one matching row, the inner call returns 1 and the
        /// change is committed. The method returns the inner call's value, or -1 after a logged
        /// exception and rollback.
        /// </summary>
        public int Save(Employee obj, bool IsPersonalDetailUpdate = true, bool IsPassportUpdate = true, bool IsDrivingLicenceUpdate = true)
        {
            try
            {
                // Prepares the shared command through DBCommon before the transaction starts. The
                // inner overload then fills that same command object, passed by ref.
                DBCommon.GetCommand(ref mCmd1);
                objDB.BeginTrans();
                // The inner overload returns -1 from its own catch instead of throwing. A build or
                // execute failure therefore arrives here as a number, and the rollback branch
                // below handles it.
                int Result = Save(obj, ref mCmd1, IsPersonalDetailUpdate, IsPassportUpdate, IsDrivingLicenceUpdate);
                // (Result < 1) == false means Result >= 1. A value of 0 (no row for emp_code) or
                // -1 (logged failure) is rolled back and returned unchanged.
                if ((Result < 1) == false)
                    objDB.CommitTrans(true);
                else
                    objDB.RollbackTrans(true);
                return Result;
            }
            catch (Exception ex)
            {
                // Only exceptions thrown outside the inner overload reach this block, for example
                // from GetCommand, BeginTrans or CommitTrans. The transaction is rolled back after
                // the error is logged.
                System.Type type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save employee personal details.", ex, type, SpineException.SpineExceptionType.UI);
                objDB.RollbackTrans(true);
                return -1;
            }

        }

        /// <summary>
        /// Builds one UPDATE on PersonalDetail keyed by obj.emp_code and sets only the column
        /// groups whose flags are true. Values are read from obj.objPersonalDetails. It starts no
        /// transaction and returns whatever objDB.ExecTrans returns, or -1 after logging an
        /// exception. At least one flag must be true, otherwise nothing is placed between SET and
        /// WHERE.
        /// </summary>
        public int Save(Employee obj, ref OleDbCommand mCmd1, bool IsPersonalDetailUpdate, bool IsPassportUpdate, bool IsDrivingLicenceUpdate)
        {
            try
            {
                // The shared builder is replaced so this statement starts empty even if the
                // command was just used for another query.
                sb = new StringBuilder();
                // A Handicappe value of exactly "N" (case-sensitive) clears the four disability
                // fields on the caller's object before any value is bound. Because HcPercentage
                // becomes 0.0, the mapping further down writes it as NULL. For example, "N" with
                // HcPercentage 40 stores NULL, not 40. The caller's object is changed even when
                // IsPersonalDetailUpdate is false, but the cleared columns are only written when
                // it is true.
                if (obj.objPersonalDetails.Handicappe == "N")
                {
                    obj.objPersonalDetails.DisabilityType = null;
                    obj.objPersonalDetails.HcPercentage = 0.0;
                    obj.objPersonalDetails.HcNature = null;
                    obj.objPersonalDetails.Remarks = null;
                }
                // The SET list is put together from up to three groups. The comma between groups
                // is added only when an earlier group was written, so no leading or doubled comma
                // appears.
                sb.Append(" UPDATE PersonalDetail SET ");
                if (IsPersonalDetailUpdate == true)
                {
                    sb.Append(" wife=?, wifedtbirth=?, child1=?, child1dtbirth=?, ");
                    sb.Append(" child2=?, child2dtbirth=?, child3=?, child3dtbirth=?, ");
                    sb.Append(" AnvDt=?, PlaceOfBirth=?, Nationality=?, Religion=?, ");
                    sb.Append(" Languages=?, Height=?, Weight=?, ");
                    sb.Append(" BloodGroup=?, Remarks=?, Nominee=?, ");
                    sb.Append(" KneeName=?, Caste=?, IdentificationMark=?, ");
                    sb.Append(" Handicappe=?, HcNature=?, HcPercentage=?, ");
                    sb.Append(" ExtraActivities=?, Hobbies=?, AreaofInterest=?, ");
                    sb.Append(" SubCaste=?, UploadId= ?, NPRId = ?, ");
                    sb.Append(" ElecCardId = ?, RationCardId = ?, EduQualification = ?, ");
                    sb.Append(" DisabilityType = ?, ServiceFlag = ?, PrevMemberId = ?, ");
                    sb.Append(" PF_Nationality = ?, PF_OriginCountry = ?, EmpName_Bank = ?,  ");
                    sb.Append(" EmpName_Pan = ?, EmpName_Aadhaar = ?, IsInternational = ? ");
                }
                // Passport group. It is preceded by a comma only when the personal group was
                // appended.
                if (IsPassportUpdate == true)
                {
                    if (IsPersonalDetailUpdate == true)
                    {
                        sb.Append(" , ");
                    }
                    sb.Append(" PassportNo=?, IssuedDate=?, IssuePlace=?, ");
                    sb.Append(" Emigration=?, ExpiryDate=?, Passport_Nationality=?,PassportDoc=? ");
                }
                // Licence group. It needs a leading comma when either earlier group is present.
                // With the personal flag false, passport true and licence true, the text runs
                // PassportDoc=? , DrvLicenseNo=?, with exactly one comma between the groups.
                if (IsDrivingLicenceUpdate == true)
                {
                    if (IsPersonalDetailUpdate == true || IsPassportUpdate == true)
                    {
                        sb.Append(" , ");
                    }
                    sb.Append(" DrvLicenseNo=?, LicIssueDate=?, LicExpDate=?, TwoWheeler=?, ");
                    sb.Append(" ThreeWheeler=?, FourWheeler=?, VehicleDet=? ");
                }
                // emp_code is the last placeholder in the text, so its parameter must be added
                // last, after every conditional group.
                sb.Append(" WHERE emp_code= ? ");
                mCmd1.CommandText = sb.ToString();
                // Parameters are cleared because the command object is shared and may still hold
                // parameters from the previous statement.
                mCmd1.Parameters.Clear();
                // OleDb binds ? placeholders by position, not by name. The Add calls must follow
                // exactly the column order of the SET text, group by group, under the same flags.
                // The names are used only to look parameters up when values are assigned below.
                if (IsPersonalDetailUpdate == true)
                {
                    mCmd1.Parameters.Add("@wife", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@wifedtbirth", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@child1", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@child1dtbirth", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@child2", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@child2dtbirth", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@child3", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@child3dtbirth", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@AnvDt", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@PlaceOfBirth", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@Nationality", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@Religion", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@Languages", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@Height", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@Weight", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@BloodGroup", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@Remarks", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@Nominee", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@KneeName", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@Caste", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@IdentificationMark", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@Handicappe", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@HcNature", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@HcPercentage", OleDbType.Double);
                    mCmd1.Parameters.Add("@ExtraActivities", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@Hobbies", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@AreaofInterest", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@SubCaste", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@UploadId", OleDbType.Integer);
                    mCmd1.Parameters.Add("@NPRId", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@ElecCardId", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@RationCardId", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@EduQualification", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@DisabilityType", OleDbType.VarChar);
                    // ServiceFlag is bound as a one-byte integer, matching the byte that the
                    // readers produce with Convert.ToByte.
                    mCmd1.Parameters.Add("@ServiceFlag", OleDbType.TinyInt);
                    mCmd1.Parameters.Add("@PrevMemberId", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@PF_Nationality", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@PF_OriginCountry", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@EmpName_Bank", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@EmpName_Pan", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@EmpName_Aadhaar", OleDbType.VarChar);
                    // IsInternational is bound as text, and the readers read it back as a string.
                    mCmd1.Parameters.Add("@IsInternational", OleDbType.VarChar);
                }
                if (IsPassportUpdate == true)
                {
                    mCmd1.Parameters.Add("@PassportNo", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@IssuedDate", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@IssuePlace", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@Emigration", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@ExpiryDate", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@Passport_Nationality", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@PassportDoc", OleDbType.VarChar);
                }
                if (IsDrivingLicenceUpdate == true)
                {
                    mCmd1.Parameters.Add("@DrvLicenseNo", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@LicIssueDate", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@LicExpDate", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@TwoWheeler", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@ThreeWheeler", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@FourWheeler", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@VehicleDet", OleDbType.VarChar);
                }
                // Added whatever the flags are, because the WHERE clause is always present.
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                // Values are assigned by name only for the groups whose parameters were added
                // above. Looking up a name that was not added fails, so each assignment block sits
                // under the same flag as its Add block.
                if (IsPersonalDetailUpdate == true)
                {
                    // Text columns follow one rule: null or an empty string is stored as NULL, and
                    // anything else is stored as it is. A single space is therefore stored as a
                    // space, not as NULL.
                    if (Convert.ToString(obj.objPersonalDetails.wife??"") == string.Empty)
                        mCmd1.Parameters["@wife"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@wife"].Value = obj.objPersonalDetails.wife;
                    // Nullable date columns are stored as NULL when they have no value, and as the
                    // date otherwise.
                    if (obj.objPersonalDetails.wifedtbirth.HasValue == false)
                        mCmd1.Parameters["@wifedtbirth"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@wifedtbirth"].Value = obj.objPersonalDetails.wifedtbirth;
                    if (Convert.ToString(obj.objPersonalDetails.child1 ?? "") == string.Empty)
                        mCmd1.Parameters["@child1"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@child1"].Value = obj.objPersonalDetails.child1;
                    if (obj.objPersonalDetails.child1dtbirth.HasValue == false)
                        mCmd1.Parameters["@child1dtbirth"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@child1dtbirth"].Value = obj.objPersonalDetails.child1dtbirth;
                    if (Convert.ToString(obj.objPersonalDetails.child2 ?? "") == string.Empty)
                        mCmd1.Parameters["@child2"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@child2"].Value = obj.objPersonalDetails.child2;
                    if (obj.objPersonalDetails.child2dtbirth.HasValue == false)
                        mCmd1.Parameters["@child2dtbirth"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@child2dtbirth"].Value = obj.objPersonalDetails.child2dtbirth;
                    if (Convert.ToString(obj.objPersonalDetails.child3 ?? "") == string.Empty)
                        mCmd1.Parameters["@child3"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@child3"].Value = obj.objPersonalDetails.child3;
                    if (obj.objPersonalDetails.child3dtbirth.HasValue == false)
                        mCmd1.Parameters["@child3dtbirth"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@child3dtbirth"].Value = obj.objPersonalDetails.child3dtbirth;
                    if (obj.objPersonalDetails.AnvDt.HasValue == false)
                        mCmd1.Parameters["@AnvDt"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@AnvDt"].Value = obj.objPersonalDetails.AnvDt;
                    if (Convert.ToString(obj.objPersonalDetails.PlaceOfBirth ?? "") == string.Empty)
                        mCmd1.Parameters["@PlaceOfBirth"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@PlaceOfBirth"].Value = obj.objPersonalDetails.PlaceOfBirth;
                    if (Convert.ToString(obj.objPersonalDetails.Nationality ?? "") == string.Empty)
                        mCmd1.Parameters["@Nationality"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@Nationality"].Value = obj.objPersonalDetails.Nationality;
                    if (Convert.ToString(obj.objPersonalDetails.Religion ?? "") == string.Empty)
                        mCmd1.Parameters["@Religion"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@Religion"].Value = obj.objPersonalDetails.Religion;
                    if (Convert.ToString(obj.objPersonalDetails.Languages ?? "") == string.Empty)
                        mCmd1.Parameters["@Languages"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@Languages"].Value = obj.objPersonalDetails.Languages;
                    if (Convert.ToString(obj.objPersonalDetails.Height ?? "") == string.Empty)
                        mCmd1.Parameters["@Height"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@Height"].Value = obj.objPersonalDetails.Height;
                    if (Convert.ToString(obj.objPersonalDetails.Weight ?? "") == string.Empty)
                        mCmd1.Parameters["@Weight"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@Weight"].Value = obj.objPersonalDetails.Weight;
                    if (Convert.ToString(obj.objPersonalDetails.BloodGroup ?? "") == string.Empty)
                        mCmd1.Parameters["@BloodGroup"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@BloodGroup"].Value = obj.objPersonalDetails.BloodGroup;
                    if (Convert.ToString(obj.objPersonalDetails.Remarks ?? "") == string.Empty)
                        mCmd1.Parameters["@Remarks"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@Remarks"].Value = obj.objPersonalDetails.Remarks;
                    if (Convert.ToString(obj.objPersonalDetails.Nominee ?? "") == string.Empty)
                        mCmd1.Parameters["@Nominee"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@Nominee"].Value = obj.objPersonalDetails.Nominee;
                    if (Convert.ToString(obj.objPersonalDetails.KneeName ?? "") == string.Empty)
                        mCmd1.Parameters["@KneeName"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@KneeName"].Value = obj.objPersonalDetails.KneeName;
                    if (Convert.ToString(obj.objPersonalDetails.Caste ?? "") == string.Empty)
                        mCmd1.Parameters["@Caste"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@Caste"].Value = obj.objPersonalDetails.Caste;
                    if (Convert.ToString(obj.objPersonalDetails.IdentificationMark ?? "") == string.Empty)
                        mCmd1.Parameters["@IdentificationMark"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@IdentificationMark"].Value = obj.objPersonalDetails.IdentificationMark;
                    // Handicappe is stored as given, so the "N" that triggered the clearing above
                    // is itself saved.
                    if (Convert.ToString(obj.objPersonalDetails.Handicappe ?? "") == string.Empty)
                        mCmd1.Parameters["@Handicappe"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@Handicappe"].Value = obj.objPersonalDetails.Handicappe;
                    if (Convert.ToString(obj.objPersonalDetails.HcNature ?? "") == string.Empty)
                        mCmd1.Parameters["@HcNature"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@HcNature"].Value = obj.objPersonalDetails.HcNature;
                    // A percentage of exactly 0 is stored as NULL, so a stored 0 cannot be told
                    // apart from no value. Any other number, such as 0.5, is stored as it is.
                    if (obj.objPersonalDetails.HcPercentage == 0)
                        mCmd1.Parameters["@HcPercentage"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@HcPercentage"].Value = obj.objPersonalDetails.HcPercentage;
                    if (Convert.ToString(obj.objPersonalDetails.ExtraActivities ?? "") == string.Empty)
                        mCmd1.Parameters["@ExtraActivities"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@ExtraActivities"].Value = obj.objPersonalDetails.ExtraActivities;
                    if (Convert.ToString(obj.objPersonalDetails.Hobbies ?? "") == string.Empty)
                        mCmd1.Parameters["@Hobbies"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@Hobbies"].Value = obj.objPersonalDetails.Hobbies;
                    if (Convert.ToString(obj.objPersonalDetails.AreaofInterest ?? "") == string.Empty)
                        mCmd1.Parameters["@AreaofInterest"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@AreaofInterest"].Value = obj.objPersonalDetails.AreaofInterest;
                    if (Convert.ToString(obj.objPersonalDetails.SubCaste ?? "") == string.Empty)
                        mCmd1.Parameters["@SubCaste"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@SubCaste"].Value = obj.objPersonalDetails.SubCaste;
                    // UploadId has no NULL mapping. Its integer value, including 0, is always
                    // written.
                    mCmd1.Parameters["@UploadId"].Value = obj.objPersonalDetails.UploadId;
                    if (Convert.ToString(obj.objPersonalDetails.NPRId ?? "") == string.Empty)
                        mCmd1.Parameters["@NPRId"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@NPRId"].Value = obj.objPersonalDetails.NPRId;
                    if (Convert.ToString(obj.objPersonalDetails.ElecCardId ?? "") == string.Empty)
                        mCmd1.Parameters["@ElecCardId"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@ElecCardId"].Value = obj.objPersonalDetails.ElecCardId;
                    if (Convert.ToString(obj.objPersonalDetails.RationCardId ?? "") == string.Empty)
                        mCmd1.Parameters["@RationCardId"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@RationCardId"].Value = obj.objPersonalDetails.RationCardId;
                    if (Convert.ToString(obj.objPersonalDetails.EduQualification ?? "") == string.Empty)
                        mCmd1.Parameters["@EduQualification"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@EduQualification"].Value = obj.objPersonalDetails.EduQualification;
                    if (Convert.ToString(obj.objPersonalDetails.DisabilityType ?? "") == string.Empty)
                        mCmd1.Parameters["@DisabilityType"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@DisabilityType"].Value = obj.objPersonalDetails.DisabilityType;
                    // Appending "" turns ServiceFlag into text, which is empty only when
                    // ServiceFlag holds no value. A flag of 0 becomes "0", so it is written as 0,
                    // not as NULL.
                    if (Convert.ToString(obj.objPersonalDetails.ServiceFlag + "") == string.Empty)
                        mCmd1.Parameters["@ServiceFlag"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@ServiceFlag"].Value = obj.objPersonalDetails.ServiceFlag;
                    if (Convert.ToString(obj.objPersonalDetails.PrevMemberId ?? "") == string.Empty)
                        mCmd1.Parameters["@PrevMemberId"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@PrevMemberId"].Value = obj.objPersonalDetails.PrevMemberId;
                    if (Convert.ToString(obj.objPersonalDetails.PF_Nationality ?? "") == string.Empty)
                        mCmd1.Parameters["@PF_Nationality"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@PF_Nationality"].Value = obj.objPersonalDetails.PF_Nationality;
                    if (Convert.ToString(obj.objPersonalDetails.PF_OriginCountry ?? "") == string.Empty)
                        mCmd1.Parameters["@PF_OriginCountry"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@PF_OriginCountry"].Value = obj.objPersonalDetails.PF_OriginCountry;
                    if (Convert.ToString(obj.objPersonalDetails.EmpName_Bank ?? "") == string.Empty)
                        mCmd1.Parameters["@EmpName_Bank"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@EmpName_Bank"].Value = obj.objPersonalDetails.EmpName_Bank;
                    if (Convert.ToString(obj.objPersonalDetails.EmpName_Pan ?? "") == string.Empty)
                        mCmd1.Parameters["@EmpName_Pan"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@EmpName_Pan"].Value = obj.objPersonalDetails.EmpName_Pan;
                    if (Convert.ToString(obj.objPersonalDetails.EmpName_Aadhaar ?? "") == string.Empty)
                        mCmd1.Parameters["@EmpName_Aadhaar"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@EmpName_Aadhaar"].Value = obj.objPersonalDetails.EmpName_Aadhaar;
                    if (Convert.ToString(obj.objPersonalDetails.IsInternational ?? "") == string.Empty)
                        mCmd1.Parameters["@IsInternational"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@IsInternational"].Value = obj.objPersonalDetails.IsInternational;
                }
                if (IsPassportUpdate == true)
                {
                    if (Convert.ToString(obj.objPersonalDetails.PassportNo ?? "") == string.Empty)
                        mCmd1.Parameters["@PassportNo"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@PassportNo"].Value = obj.objPersonalDetails.PassportNo;
                    // The passport dates test HasValue == true with the branches the other way
                    // round, but the result is the same as elsewhere: a missing date becomes NULL.
                    if (obj.objPersonalDetails.IssuedDate.HasValue == true)
                        mCmd1.Parameters["@IssuedDate"].Value = obj.objPersonalDetails.IssuedDate;
                    else
                        mCmd1.Parameters["@IssuedDate"].Value = DBNull.Value;
                    if (Convert.ToString(obj.objPersonalDetails.IssuePlace ?? "") == string.Empty)
                        mCmd1.Parameters["@IssuePlace"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@IssuePlace"].Value = obj.objPersonalDetails.IssuePlace;
                    if (Convert.ToString(obj.objPersonalDetails.Emigration ?? "") == string.Empty)
                        mCmd1.Parameters["@Emigration"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@Emigration"].Value = obj.objPersonalDetails.Emigration;
                    if (obj.objPersonalDetails.ExpiryDate.HasValue == true)
                        mCmd1.Parameters["@ExpiryDate"].Value = obj.objPersonalDetails.ExpiryDate;
                    else
                        mCmd1.Parameters["@ExpiryDate"].Value = DBNull.Value;
                    if (Convert.ToString(obj.objPersonalDetails.Passport_Nationality ?? "") == string.Empty)
                        mCmd1.Parameters["@Passport_Nationality"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@Passport_Nationality"].Value = obj.objPersonalDetails.Passport_Nationality;
                    if (Convert.ToString(obj.objPersonalDetails.PassportDoc ?? "") == string.Empty)
                        mCmd1.Parameters["@PassportDoc"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@PassportDoc"].Value = obj.objPersonalDetails.PassportDoc;
                }
                if (IsDrivingLicenceUpdate == true)
                {
                    if (Convert.ToString(obj.objPersonalDetails.DrvLicenseNo ?? "") == string.Empty)
                        mCmd1.Parameters["@DrvLicenseNo"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@DrvLicenseNo"].Value = obj.objPersonalDetails.DrvLicenseNo;
                    // Licence issue and expiry dates follow the same rule: NULL when missing, the
                    // date otherwise.
                    if (obj.objPersonalDetails.LicIssueDate.HasValue == true)
                        mCmd1.Parameters["@LicIssueDate"].Value = obj.objPersonalDetails.LicIssueDate;
                    else
                        mCmd1.Parameters["@LicIssueDate"].Value = DBNull.Value;
                    if (obj.objPersonalDetails.LicExpDate.HasValue == true)
                        mCmd1.Parameters["@LicExpDate"].Value = obj.objPersonalDetails.LicExpDate;
                    else
                        mCmd1.Parameters["@LicExpDate"].Value = DBNull.Value;
                    if (Convert.ToString(obj.objPersonalDetails.TwoWheeler ?? "") == string.Empty)
                        mCmd1.Parameters["@TwoWheeler"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@TwoWheeler"].Value = obj.objPersonalDetails.TwoWheeler;
                    if (Convert.ToString(obj.objPersonalDetails.ThreeWheeler ?? "") == string.Empty)
                        mCmd1.Parameters["@ThreeWheeler"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@ThreeWheeler"].Value = obj.objPersonalDetails.ThreeWheeler;
                    if (Convert.ToString(obj.objPersonalDetails.FourWheeler ?? "") == string.Empty)
                        mCmd1.Parameters["@FourWheeler"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@FourWheeler"].Value = obj.objPersonalDetails.FourWheeler;
                    if (Convert.ToString(obj.objPersonalDetails.VehicleDet ?? "") == string.Empty)
                        mCmd1.Parameters["@VehicleDet"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@VehicleDet"].Value = obj.objPersonalDetails.VehicleDet;
                }
                // The key comes from the Employee itself, not from objPersonalDetails, so the row
                // updated is the one for obj.emp_code.
                mCmd1.Parameters["@emp_code"].Value = obj.emp_code;
                // Only the text and parameter collection go to objDB. The value returned is what
                // the Save wrapper compares with 1 to decide between commit and rollback.
                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                System.Type type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save employee personal details.", ex, type, SpineException.SpineExceptionType.UI);
                return -1;
            }
        }

        /// <summary>
        /// Updates only the driving licence columns of the employee's PersonalDetail row. Unlike
        /// Save, it opens no transaction and calls objDB.ExecNonQuery directly, so the change is
        /// not tied to a commit or rollback here. It returns the value from ExecNonQuery, or -1
        /// after a logged exception.
        /// </summary>
        public int SaveDrivingLicence(Employee obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Looks up, through DBCommon with the provider string, whether a PersonalDetail
                // row exists for this emp_code. The UPDATE below is built and run whatever this
                // returns.
                int Exists = Convert.ToInt32(DBCommon.IsRecordExist<int>("PersonalDetail", "emp_code", mProvider, obj.emp_code, OleDbType.Integer));
                sb.Append(" UPDATE PersonalDetail SET ");
                sb.Append(" DrvLicenseNo=?, ");
                sb.Append(" LicIssueDate=?, LicExpDate=?, TwoWheeler=?, ThreeWheeler=?, ");
                sb.Append(" FourWheeler=?, VehicleDet=? ");
                sb.Append(" WHERE emp_code= ? ");
                mCmd1.CommandText = sb.ToString();
                // The parameter order that follows is the order of the placeholders: the seven
                // licence columns, then emp_code for the WHERE clause.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@DrvLicenseNo", OleDbType.VarChar);
                mCmd1.Parameters.Add("@LicIssueDate", OleDbType.DBDate);
                mCmd1.Parameters.Add("@LicExpDate", OleDbType.DBDate);
                mCmd1.Parameters.Add("@TwoWheeler", OleDbType.VarChar);
                mCmd1.Parameters.Add("@ThreeWheeler", OleDbType.VarChar);
                mCmd1.Parameters.Add("@FourWheeler", OleDbType.VarChar);
                mCmd1.Parameters.Add("@VehicleDet", OleDbType.VarChar);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                // Same NULL rules as the licence section of Save: null or empty text and missing
                // dates are stored as NULL.
                if (Convert.ToString(obj.objPersonalDetails.DrvLicenseNo ?? "") == string.Empty)
                    mCmd1.Parameters["@DrvLicenseNo"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@DrvLicenseNo"].Value = obj.objPersonalDetails.DrvLicenseNo;
                if (obj.objPersonalDetails.LicIssueDate.HasValue == true)
                    mCmd1.Parameters["@LicIssueDate"].Value = obj.objPersonalDetails.LicIssueDate;
                else
                    mCmd1.Parameters["@LicIssueDate"].Value = DBNull.Value;
                if (obj.objPersonalDetails.LicExpDate.HasValue == true)
                    mCmd1.Parameters["@LicExpDate"].Value = obj.objPersonalDetails.LicExpDate;
                else
                    mCmd1.Parameters["@LicExpDate"].Value = DBNull.Value;
                if (Convert.ToString(obj.objPersonalDetails.TwoWheeler ?? "") == string.Empty)
                    mCmd1.Parameters["@TwoWheeler"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@TwoWheeler"].Value = obj.objPersonalDetails.TwoWheeler;
                if (Convert.ToString(obj.objPersonalDetails.ThreeWheeler ?? "") == string.Empty)
                    mCmd1.Parameters["@ThreeWheeler"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@ThreeWheeler"].Value = obj.objPersonalDetails.ThreeWheeler;
                if (Convert.ToString(obj.objPersonalDetails.FourWheeler ?? "") == string.Empty)
                    mCmd1.Parameters["@FourWheeler"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@FourWheeler"].Value = obj.objPersonalDetails.FourWheeler;
                if (Convert.ToString(obj.objPersonalDetails.VehicleDet ?? "") == string.Empty)
                    mCmd1.Parameters["@VehicleDet"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@VehicleDet"].Value = obj.objPersonalDetails.VehicleDet;
                mCmd1.Parameters["@emp_code"].Value = obj.emp_code;
                // The value is returned as it is. A 0 here means no PersonalDetail row has this
                // emp_code.
                int result1 = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return result1;
            }
            catch (Exception ex)
            {
                System.Type type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save employee personal details.", ex, type, SpineException.SpineExceptionType.UI);
                return -1;
            }
        }
        #endregion

        #region " Delete Function "
        /// <summary>
        /// Removes the employee's whole PersonalDetail row in a transaction of its own. It commits
        /// only when the inner delete reports more than 0, so deleting a code with no row is rolled
        /// back and returns 0. It returns -1 after a logged exception.
        /// </summary>
        public int Delete(Employee obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                objDB.BeginTrans();
                int Result = Delete(obj, ref mCmd1);
                if (Result > 0)
                    objDB.CommitTrans(true);
                else
                    objDB.RollbackTrans(true);
                return Result;
            }
            catch (Exception ex)
            {
                System.Type type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete employee personal details.", ex, type, SpineException.SpineExceptionType.UI);
                objDB.RollbackTrans(true);
                return -1;
            }
        }

        /// <summary>
        /// Deletes the PersonalDetail row for obj.emp_code inside the caller's transaction. It
        /// returns the ExecTrans value, or -1 after logging. Family passport and licence rows are
        /// not touched here.
        /// </summary>
        public int Delete(Employee obj, ref OleDbCommand mCmd1)

        {
            try
            {
                sb = new StringBuilder();
                sb.Append(" DELETE FROM PersonalDetail ");
                sb.Append(" WHERE emp_code= ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = obj.emp_code;
                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                System.Type type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete employee personal details.", ex, type, SpineException.SpineExceptionType.UI);
                return -1;
            }

        }
        #endregion

        #region " Get List Function "
        /// <summary>
        /// Returns one PersonalDetail per PersonalDetail row, ordered by emp_code. It returns an
        /// empty list when there are no rows or the reader is null, and null after a logged
        /// exception. Each row object is also stored in the obj field, so after the call that field
        /// holds the last row.
        /// </summary>
        public List<PersonalDetail> GetList()
        {
            try
            {
                objList = new List<PersonalDetail>();
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" emp_code, wife, wifedtbirth, child1, child1dtbirth, ");
                sb.Append(" child2, child2dtbirth, child3, child3dtbirth, ");
                sb.Append(" AnvDt, PlaceOfBirth, Nationality, Religion, ");
                sb.Append(" Languages, PassportNo, IssuedDate, IssuePlace, ");
                sb.Append(" Emigration, ExpiryDate,Passport_Nationality, Height, Weight, BloodGroup, ");
                sb.Append(" Remarks, Nominee, KneeName, Caste, IdentificationMark, ");
                sb.Append(" Handicappe, HcNature, HcPercentage, DrvLicenseNo, ");
                sb.Append(" LicIssueDate, LicExpDate, TwoWheeler, ThreeWheeler, ");
                sb.Append(" FourWheeler, VehicleDet, ExtraActivities, Hobbies, ");
                sb.Append(" AreaofInterest, SubCaste, UploadId, ");
                sb.Append(" NPRId, ElecCardId, ");
                sb.Append(" RationCardId, EduQualification, DisabilityType, ServiceFlag, ");
                sb.Append(" PrevMemberId, PF_Nationality, PF_OriginCountry, EmpName_Bank, ");
                sb.Append(" EmpName_Pan, EmpName_Aadhaar, IsInternational ");
                sb.Append(" FROM PersonalDetail ");
                sb.Append(" ORDER BY emp_code ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // The reader is kept in the shared dr field so the finally block below can close
                // it even if mapping throws partway through the rows.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if(dr != null)
                {
                    while (dr.Read())
                    {
                        obj = new PersonalDetail();
                        // Conversion.Val reads the leading number in the text and gives 0 for an
                        // empty string. A NULL key becomes "" and then 0, and "12abc" would give
                        // 12. The double is then converted with Convert.ToInt32.
                        obj.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_code"] + ""));
                        // Appending "" turns NULL text columns into empty strings, so string
                        // properties filled here are never null.
                        obj.wife = Convert.ToString(dr["wife"] + "");
                        // Dates here go to Convert.ToDateTime with no DBNull check. Convert cannot
                        // turn DBNull into a DateTime, so a row with a NULL date throws, and the
                        // catch makes the whole call return null.
                        obj.wifedtbirth = Convert.ToDateTime(dr["wifedtbirth"]);
                        obj.child1 = Convert.ToString(dr["child1"] + "");
                        obj.child1dtbirth = Convert.ToDateTime(dr["child1dtbirth"]);
                        obj.child2 = Convert.ToString(dr["child2"] + "");
                        obj.child2dtbirth = Convert.ToDateTime(dr["child2dtbirth"]);
                        obj.child3 = Convert.ToString(dr["child3"] + "");
                        obj.child3dtbirth = Convert.ToDateTime(dr["child3dtbirth"]);
                        obj.AnvDt = Convert.ToDateTime(dr["AnvDt"]);
                        obj.PlaceOfBirth = Convert.ToString(dr["PlaceOfBirth"] + "");
                        obj.Nationality = Convert.ToString(dr["Nationality"] + "");
                        obj.Religion = Convert.ToString(dr["Religion"] + "");
                        obj.Languages = Convert.ToString(dr["Languages"] + "");
                        obj.PassportNo = Convert.ToString(dr["PassportNo"] + "");
                        obj.IssuedDate = Convert.ToDateTime(dr["IssuedDate"]);
                        obj.IssuePlace = Convert.ToString(dr["IssuePlace"] + "");
                        obj.Emigration = Convert.ToString(dr["Emigration"] + "");
                        obj.ExpiryDate = Convert.ToDateTime(dr["ExpiryDate"]);
                        obj.Passport_Nationality = Convert.ToString(dr["Passport_Nationality"] + "");
                        obj.Height = Convert.ToString(dr["Height"] + "");
                        obj.Weight = Convert.ToString(dr["Weight"] + "");
                        obj.BloodGroup = Convert.ToString(dr["BloodGroup"] + "");
                        obj.Remarks = Convert.ToString(dr["Remarks"] + "");
                        obj.Nominee = Convert.ToString(dr["Nominee"] + "");
                        obj.KneeName = Convert.ToString(dr["KneeName"] + "");
                        obj.Caste = Convert.ToString(dr["Caste"] + "");
                        obj.IdentificationMark = Convert.ToString(dr["IdentificationMark"] + "");
                        obj.Handicappe = Convert.ToString(dr["Handicappe"] + "");
                        obj.HcNature = Convert.ToString(dr["HcNature"] + "");
                        // HcPercentage goes through Val, so NULL becomes 0.0. This matches Save,
                        // which writes 0 back as NULL.
                        obj.HcPercentage = Convert.ToDouble(Conversion.Val(dr["HcPercentage"] + ""));
                        obj.DrvLicenseNo = Convert.ToString(dr["DrvLicenseNo"] + "");
                        obj.LicIssueDate = Convert.ToDateTime(dr["LicIssueDate"]);
                        obj.LicExpDate = Convert.ToDateTime(dr["LicExpDate"]);
                        obj.TwoWheeler = Convert.ToString(dr["TwoWheeler"] + "");
                        obj.ThreeWheeler = Convert.ToString(dr["ThreeWheeler"] + "");
                        obj.FourWheeler = Convert.ToString(dr["FourWheeler"] + "");
                        obj.VehicleDet = Convert.ToString(dr["VehicleDet"] + "");
                        obj.ExtraActivities = Convert.ToString(dr["ExtraActivities"] + "");
                        obj.Hobbies = Convert.ToString(dr["Hobbies"] + "");
                        obj.AreaofInterest = Convert.ToString(dr["AreaofInterest"] + "");
                        obj.SubCaste = Convert.ToString(dr["SubCaste"] + "");
                        obj.UploadId = Convert.ToInt32(Conversion.Val(dr["UploadId"] + ""));
                        obj.NPRId = Convert.ToString(dr["NPRId"] + "");
                        obj.ElecCardId = Convert.ToString(dr["ElecCardId"] + "");
                        obj.RationCardId = Convert.ToString(dr["RationCardId"] + "");
                        obj.EduQualification = Convert.ToString(dr["EduQualification"] + "");
                        obj.DisabilityType = Convert.ToString(dr["DisabilityType"] + "");
                        // ServiceFlag goes through Val and then Convert.ToByte. NULL gives 0, and
                        // a stored 1 gives 1. A number outside 0 to 255 throws, which the catch
                        // turns into a null result.
                        obj.ServiceFlag = Convert.ToByte(Conversion.Val(dr["ServiceFlag"] + ""));
                        obj.PrevMemberId = Convert.ToString(dr["PrevMemberId"] + "");
                        obj.PF_Nationality = Convert.ToString(dr["PF_Nationality"] + "");
                        obj.PF_OriginCountry = Convert.ToString(dr["PF_OriginCountry"] + "");
                        obj.EmpName_Bank = Convert.ToString(dr["EmpName_Bank"] + "");
                        obj.EmpName_Pan = Convert.ToString(dr["EmpName_Pan"] + "");
                        obj.EmpName_Aadhaar = Convert.ToString(dr["EmpName_Aadhaar"] + "");
                        obj.IsInternational = Convert.ToString(dr["IsInternational"] + "");
                        objList.Add(obj);
                    }
                    // Closed as soon as the rows are read. The finally block checks IsClosed, so
                    // it does not close the reader a second time.
                    dr.Close();
                }

                // The list is returned whether or not any row was read. A null reader from
                // ExecReader also gives an empty list.
                return objList;
            }
            catch (Exception ex)
            {
                System.Type type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch employee personal details.", ex, type, SpineException.SpineExceptionType.UI);
                return null;
            }
            finally
            {
                // Runs on both the normal and the exception path, and closes the reader only if it
                // is still open.
                if(dr != null)
                {
                    if(dr.IsClosed == false)
                    {
                        dr.Close();
                    }
                }
            }
        }
        #endregion

        #region " Get Item Function "
        /// <summary>
        /// Loads the PersonalDetail row whose emp_code equals id. Nullable dates stay null when the
        /// column is NULL, unlike GetList. The method returns the obj field: if no row matches,
        /// that field is not reassigned, so the value returned is whatever it held before this call
        /// (null on a new instance). It returns null after a logged exception.
        /// </summary>
        public PersonalDetail GetItem(int id)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" emp_code, wife, wifedtbirth, child1, child1dtbirth, ");
                sb.Append(" child2, child2dtbirth, child3, child3dtbirth, ");
                sb.Append(" AnvDt, PlaceOfBirth, Nationality, Religion, ");
                sb.Append(" Languages, PassportNo, IssuedDate, IssuePlace, ");
                sb.Append(" Emigration, ExpiryDate,Passport_Nationality, Height, Weight, BloodGroup, ");
                sb.Append(" Remarks, Nominee, KneeName, Caste, IdentificationMark, ");
                sb.Append(" Handicappe, HcNature, HcPercentage, DrvLicenseNo, ");
                sb.Append(" LicIssueDate, LicExpDate, TwoWheeler, ThreeWheeler, ");
                sb.Append(" FourWheeler, VehicleDet, ExtraActivities, Hobbies, ");
                sb.Append(" AreaofInterest, SubCaste, UploadId, ");
                sb.Append(" NPRId, ElecCardId, ");
                sb.Append(" RationCardId, EduQualification, DisabilityType, ServiceFlag, ");
                sb.Append(" PrevMemberId, PF_Nationality, PF_OriginCountry, EmpName_Bank, ");
                sb.Append(" EmpName_Pan, EmpName_Aadhaar, IsInternational ");
                sb.Append(" FROM PersonalDetail ");
                sb.Append(" WHERE emp_code= ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                // The id is bound to the single positional placeholder in the WHERE clause.
                mCmd1.Parameters["@emp_code"].Value = id;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows == true)
                    {
                        // The loop overwrites obj on every row, so if several rows share the
                        // emp_code, the last one read is returned.
                        while (dr.Read())
                        {
                            obj = new PersonalDetail();
                            // A fresh Employee is attached before its emp_code is set, so the
                            // nested key is never written into an Employee carried over from an
                            // earlier call.
                            obj.objEmployee = new Employee();
                            obj.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_code"] + ""));
                            obj.wife = Convert.ToString(dr["wife"] + "");
                            // A NULL date becomes null instead of reaching Convert.ToDateTime,
                            // which cannot convert DBNull.
                            if (dr["wifedtbirth"] == DBNull.Value)
                                obj.wifedtbirth = null;
                            else
                                obj.wifedtbirth = Convert.ToDateTime(dr["wifedtbirth"]);
                            obj.child1 = Convert.ToString(dr["child1"] + "");
                            if (dr["child1dtbirth"] == DBNull.Value)
                                obj.child1dtbirth = null;
                            else
                                obj.child1dtbirth = Convert.ToDateTime(dr["child1dtbirth"]);
                            obj.child2 = Convert.ToString(dr["child2"] + "");
                            if (dr["child2dtbirth"] == DBNull.Value)
                                obj.child2dtbirth = null;
                            else
                                obj.child2dtbirth = Convert.ToDateTime(dr["child2dtbirth"]);
                            obj.child3 = Convert.ToString(dr["child3"] + "");
                            if (dr["child3dtbirth"] == DBNull.Value)
                                obj.child3dtbirth = null;
                            else
                                obj.child3dtbirth = Convert.ToDateTime(dr["child3dtbirth"]);
                            if (dr["AnvDt"] == DBNull.Value)
                                obj.AnvDt = null;
                            else
                                obj.AnvDt = Convert.ToDateTime(dr["AnvDt"]);
                            obj.PlaceOfBirth = Convert.ToString(dr["PlaceOfBirth"] + "");
                            obj.Nationality = Convert.ToString(dr["Nationality"] + "");
                            obj.Religion = Convert.ToString(dr["Religion"] + "");
                            obj.Languages = Convert.ToString(dr["Languages"] + "");
                            obj.PassportNo = Convert.ToString(dr["PassportNo"] + "");
                            // IssuedDate is turned into text and parsed back with
                            // Convert.ToDateTime(string), which uses the current culture. The
                            // other dates are converted from the column value directly.
                            if (dr["IssuedDate"] == DBNull.Value)
                                obj.IssuedDate = null;
                            else
                                obj.IssuedDate = Convert.ToDateTime(dr["IssuedDate"] + "");
                            obj.IssuePlace = Convert.ToString(dr["IssuePlace"] + "");
                            obj.Emigration = Convert.ToString(dr["Emigration"] + "");
                            if (dr["ExpiryDate"] == DBNull.Value)
                                obj.ExpiryDate = null;
                            else
                                obj.ExpiryDate = Convert.ToDateTime(dr["ExpiryDate"]);
                            obj.Passport_Nationality = Convert.ToString(dr["Passport_Nationality"] + "");
                            obj.Height = Convert.ToString(dr["Height"] + "");
                            obj.Weight = Convert.ToString(dr["Weight"] + "");
                            obj.BloodGroup = Convert.ToString(dr["BloodGroup"] + "");
                            obj.Remarks = Convert.ToString(dr["Remarks"] + "");
                            obj.Nominee = Convert.ToString(dr["Nominee"] + "");
                            obj.KneeName = Convert.ToString(dr["KneeName"] + "");
                            obj.Caste = Convert.ToString(dr["Caste"] + "");
                            obj.IdentificationMark = Convert.ToString(dr["IdentificationMark"] + "");
                            obj.Handicappe = Convert.ToString(dr["Handicappe"] + "");
                            obj.HcNature = Convert.ToString(dr["HcNature"] + "");
                            obj.HcPercentage = Convert.ToDouble(Conversion.Val(dr["HcPercentage"] + ""));
                            obj.DrvLicenseNo = Convert.ToString(dr["DrvLicenseNo"] + "");
                            if (dr["LicIssueDate"] == DBNull.Value)
                                obj.LicIssueDate = null;
                            else
                                obj.LicIssueDate = Convert.ToDateTime(dr["LicIssueDate"] + "");
                            if (dr["LicExpDate"] == DBNull.Value)
                                obj.LicExpDate = null;
                            else
                                obj.LicExpDate = Convert.ToDateTime(dr["LicExpDate"]);
                            obj.TwoWheeler = Convert.ToString(dr["TwoWheeler"] + "");
                            obj.ThreeWheeler = Convert.ToString(dr["ThreeWheeler"] + "");
                            obj.FourWheeler = Convert.ToString(dr["FourWheeler"] + "");
                            obj.VehicleDet = Convert.ToString(dr["VehicleDet"] + "");
                            obj.ExtraActivities = Convert.ToString(dr["ExtraActivities"] + "");
                            obj.Hobbies = Convert.ToString(dr["Hobbies"] + "");
                            obj.AreaofInterest = Convert.ToString(dr["AreaofInterest"] + "");
                            obj.SubCaste = Convert.ToString(dr["SubCaste"] + "");
                            obj.UploadId = Convert.ToInt32(Conversion.Val(dr["UploadId"] + ""));
                            obj.NPRId = Convert.ToString(dr["NPRId"] + "");
                            obj.ElecCardId = Convert.ToString(dr["ElecCardId"] + "");
                            obj.RationCardId = Convert.ToString(dr["RationCardId"] + "");
                            obj.EduQualification = Convert.ToString(dr["EduQualification"] + "");
                            obj.DisabilityType = Convert.ToString(dr["DisabilityType"] + "");
                            obj.ServiceFlag = Convert.ToByte(Conversion.Val(dr["ServiceFlag"] + ""));
                            obj.PrevMemberId = Convert.ToString(dr["PrevMemberId"] + "");
                            obj.PF_Nationality = Convert.ToString(dr["PF_Nationality"] + "");
                            obj.PF_OriginCountry = Convert.ToString(dr["PF_OriginCountry"] + "");
                            obj.EmpName_Bank = Convert.ToString(dr["EmpName_Bank"] + "");
                            obj.EmpName_Pan = Convert.ToString(dr["EmpName_Pan"] + "");
                            obj.EmpName_Aadhaar = Convert.ToString(dr["EmpName_Aadhaar"] + "");
                            obj.IsInternational = Convert.ToString(dr["IsInternational"] + "");
                        }
                    }
                    // Closed here on the normal path. The finally block closes it only if an
                    // exception left it open.
                    dr.Close();
                }

                // The returned reference is the shared obj field, so a later GetItem or GetList
                // call on this instance replaces that field's value with another object.
                return obj;
            }
            catch (Exception ex)
            {
                System.Type type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch employee personal details.", ex, type, SpineException.SpineExceptionType.UI);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                        dr.Close();
                }
            }

        }
        #endregion

        #region " Save Family Passport Function "
        /// <summary>
        /// Inserts or updates one family-member passport row in PassportDetail_Family inside the
        /// caller's transaction. An obj.SrNo of 0 selects an insert with a new SrNo, and any other
        /// value updates the row with that SrNo for obj.objEmployee.emp_code. It returns the
        /// ExecTrans value, or -1 after logging. isRecordExists is passed through by ref without
        /// being read or set here.
        /// </summary>
        public int SaveFamilyPassport(PersonalDetail obj, ref OleDbCommand mCmd1, ref bool isRecordExists)
        {
            try
            {
                sb = new StringBuilder();

                // The branch decides both the SQL text and whether a new SrNo is allocated. The
                // parameter list after it is the same for both.
                if (obj.SrNo == 0)
                {
                    sb.Clear();
                    sb.Append(" Insert into PassportDetail_Family( ");
                    sb.Append(" PassportNo, IssuedDate, IssuePlace, ExpiryDate");
                    sb.Append(", Emigration, Passport_Nationality , Mem_Id, PassportDoc, emp_code, SrNo ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ? ");
                    // Ten placeholders, in the column order listed above: the passport fields,
                    // Mem_Id, PassportDoc, emp_code, SrNo.
                    sb.Append(", ? , ? , ? , ?, ?, ?  ) ");

                    // The new SrNo comes from DBCommon.GetMaxID for this table and column, using
                    // the provider string rather than objDB. It is written into obj.SrNo before
                    // the insert runs, so the caller's object carries the number afterwards.
                    obj.SrNo = DBCommon.GetMaxID("PassportDetail_Family", "SrNo", mProvider);
                }
                else
                {
                    sb.Clear();
                    // The update sets eight columns and ends with emp_code and SrNo in the WHERE
                    // clause. That keeps the same placeholder order as the insert, so one
                    // parameter list serves both statements.
                    sb.Append(" Update PassportDetail_Family Set  ");
                    sb.Append(" PassportNo = ?, IssuedDate = ?, IssuePlace = ?");
                    sb.Append(", ExpiryDate = ?, Emigration = ?, Passport_Nationality = ?, Mem_Id = ?, PassportDoc = ?  ");
                    sb.Append(" Where emp_code = ?  And SrNo = ?  ");

                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Added in placeholder order. The last two, emp_code and SrNo, are the last two
                // values of the insert and the WHERE keys of the update.
                mCmd1.Parameters.Add("@PassportNo", OleDbType.VarChar);
                mCmd1.Parameters.Add("@IssuedDate", OleDbType.DBDate);
                mCmd1.Parameters.Add("@IssuePlace", OleDbType.VarChar);
                mCmd1.Parameters.Add("@ExpiryDate", OleDbType.DBDate);
                mCmd1.Parameters.Add("@Emigration", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Passport_Nationality", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Mem_Id", OleDbType.Integer);
                mCmd1.Parameters.Add("@PassportDoc", OleDbType.VarChar);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);

                // Text fields follow the NULL rules of Save: null or empty is stored as NULL, and
                // missing dates are stored as NULL.
                if (Convert.ToString(obj.PassportNo ?? "") == string.Empty)
                    mCmd1.Parameters["@PassportNo"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@PassportNo"].Value = obj.PassportNo;

                if (obj.IssuedDate.HasValue == false)
                    mCmd1.Parameters["@IssuedDate"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@IssuedDate"].Value = obj.IssuedDate;

                if (Convert.ToString(obj.IssuePlace ?? "") == string.Empty)
                    mCmd1.Parameters["@IssuePlace"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@IssuePlace"].Value = obj.IssuePlace;

                if (obj.ExpiryDate.HasValue == false)
                    mCmd1.Parameters["@ExpiryDate"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@ExpiryDate"].Value = obj.ExpiryDate;

                if (Convert.ToString(obj.Emigration ?? "") == string.Empty)
                    mCmd1.Parameters["@Emigration"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@Emigration"].Value = obj.Emigration;

                if (Convert.ToString(obj.Passport_Nationality ?? "") == string.Empty)
                    mCmd1.Parameters["@Passport_Nationality"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@Passport_Nationality"].Value = obj.Passport_Nationality;

                // Mem_Id + "" is empty only when Mem_Id holds no value. A Mem_Id of 0 becomes "0"
                // and is stored as 0.
                if (Convert.ToString(obj.Mem_Id + "") == string.Empty)
                    mCmd1.Parameters["@Mem_Id"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@Mem_Id"].Value = obj.Mem_Id;

                if (Convert.ToString(obj.PassportDoc ?? "") == string.Empty)
                    mCmd1.Parameters["@PassportDoc"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@PassportDoc"].Value = obj.PassportDoc;

                // The employee key is read from obj.objEmployee.emp_code, so that nested object
                // must be set. It is different from the obj.emp_code property that the list
                // readers fill.
                mCmd1.Parameters["@emp_code"].Value = obj.objEmployee.emp_code;
                // For an insert this is the value just allocated. For an update it is the caller's
                // SrNo, used as the key.
                mCmd1.Parameters["@SrNo"].Value = obj.SrNo;
                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                System.Type type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save employee family passport information.", ex, type, SpineException.SpineExceptionType.UI);
                return -1;
            }

        }

        /// <summary>
        /// Runs the passport insert or update in its own transaction. It commits when the result is
        /// 1 or more, and otherwise rolls back and returns the result, for example 0 when an
        /// update's SrNo matches no row. It returns -1 after a logged exception. The result is kept
        /// in the Result field.
        /// </summary>
        public int SaveFamilyPassport(PersonalDetail obj, ref bool isRecordExists)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                objDB.BeginTrans();
                Result = this.SaveFamilyPassport(obj, ref mCmd1, ref isRecordExists);
                if ((Result < 1) == false)
                    objDB.CommitTrans(true);
                else
                    objDB.RollbackTrans(true);
                return Result;
            }
            catch (Exception ex)
            {
                // Rolled back before logging. Exceptions from the inner overload are already
                // caught there, so this handles failures in GetCommand, BeginTrans or CommitTrans.
                objDB.RollbackTrans(true);
                System.Type type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save employee family passport information.", ex, type, SpineException.SpineExceptionType.UI);
                return -1;
            }

        }
        #endregion

        #region " Get List Family Passport Function "
        /// <summary>
        /// Lists an employee's passports from Passport_Self_FamDetails, which also supplies a
        /// member name for each row. It returns null, not an empty list, when nothing matches or
        /// the reader is null. It also returns null after a logged exception, so callers must
        /// handle null in both cases.
        /// </summary>
        public List<PersonalDetail> GetFamilyPassportList(int emp_code)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);

                // These locals hide the obj and objList fields, so this reader leaves the shared
                // result fields untouched.
                List<PersonalDetail> objList = null;
                PersonalDetail obj = null;

                sb = new StringBuilder();
                sb.Clear();
                sb.Append(" SELECT  ");
                sb.Append(" SrNo, MemName, PassportNo, IssuedDate, IssuePlace, ");
                sb.Append(" ExpiryDate, Emigration, Passport_Nationality,PassportDoc, emp_code ");
                sb.Append(" FROM Passport_Self_FamDetails ");
                sb.Append(" Where emp_code = ? ");
                // Rows are ordered by passport number, with emp_code as the tie-breaker.
                sb.Append(" Order by PassportNo , emp_code ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // The name differs from the column, but OleDb binds by position, so it fills the
                // only placeholder, emp_code.
                mCmd1.Parameters.Add("@EmpCode", OleDbType.Integer).Value = emp_code;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows == true)
                    {
                        // The list is created only once a row is known to exist, which is why an
                        // empty result comes back as null.
                        objList = new List<PersonalDetail>();
                        while (dr.Read())
                        {
                            obj = new PersonalDetail();
                            obj.SrNo = Convert.ToInt32(Conversion.Val(dr["SrNo"] + ""));
                            obj.MemName = Convert.ToString(dr["MemName"] + "");
                            obj.PassportNo = Convert.ToString(dr["PassportNo"] + "");
                            obj.Emigration = Convert.ToString(dr["Emigration"] + "");
                            if (dr["IssuedDate"] == DBNull.Value)
                                obj.IssuedDate = null;
                            else
                                obj.IssuedDate = Convert.ToDateTime(dr["IssuedDate"]);
                            if (dr["ExpiryDate"] == DBNull.Value)
                                obj.ExpiryDate = null;
                            else
                                obj.ExpiryDate = Convert.ToDateTime(dr["ExpiryDate"]);
                            obj.IssuePlace = Convert.ToString(dr["IssuePlace"] + "");
                            obj.Passport_Nationality = Convert.ToString(dr["Passport_Nationality"] + "");
                            // PassportDoc is read here but not by GetFamilyPassportItem, which
                            // does not select that column.
                            obj.PassportDoc = Convert.ToString(dr["PassportDoc"] + "");
                            // The key is stored on obj.emp_code. objEmployee is not set by this
                            // reader.
                            obj.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_code"] + ""));
                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                System.Type type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch employee passport information.", ex, type, SpineException.SpineExceptionType.UI);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                        dr.Close();
                }
            }
        }

        /// <summary>
        /// Loads the passport row in PassportDetail_Family for one member of one employee.
        /// Placeholders are bound in the order Mem_Id, then emp_code. It returns null when no row
        /// matches and after a logged exception.
        /// </summary>
        public PersonalDetail GetFamilyPassportItem(int emp_code, int memId)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);

                PersonalDetail obj = null;
                sb = new StringBuilder();
                sb.Clear();
                sb.Append(" SELECT  ");
                sb.Append(" SrNo, PassportNo, IssuedDate ");
                sb.Append(" , IssuePlace, Emigration, ExpiryDate, Passport_Nationality ");
                sb.Append(" , Mem_Id, emp_code ");
                sb.Append(" FROM PassportDetail_Family ");
                sb.Append(" Where Mem_Id = ? and emp_code = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Added in the same order as the WHERE clause, Mem_Id first, since binding is by
                // position.
                mCmd1.Parameters.Add("@Mem_Id", OleDbType.Integer).Value = memId;
                mCmd1.Parameters.Add("@EmpCode", OleDbType.Integer).Value = emp_code;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows == true)
                    {
                        // Only the first matching row is read. Any further rows for the same
                        // member and employee are ignored.
                        dr.Read();
                        obj = new PersonalDetail();
                        obj.SrNo = Convert.ToInt32(Conversion.Val(dr["SrNo"] + ""));
                        // Unlike the Val-based reads, Mem_Id is parsed with Convert.ToInt32 on its
                        // text form. A NULL Mem_Id gives "" and throws, so the catch makes the
                        // method return null.
                        obj.Mem_Id = Convert.ToInt32(dr["Mem_Id"] + "");
                        obj.PassportNo = Convert.ToString(dr["PassportNo"] + "");
                        obj.Emigration = Convert.ToString(dr["Emigration"] + "");
                        if (dr["IssuedDate"] == DBNull.Value)
                            obj.IssuedDate = null;
                        else
                            obj.IssuedDate = Convert.ToDateTime(dr["IssuedDate"]);
                        if (dr["ExpiryDate"] == DBNull.Value)
                            obj.ExpiryDate = null;
                        else
                            obj.ExpiryDate = Convert.ToDateTime(dr["ExpiryDate"]);
                        obj.IssuePlace = Convert.ToString(dr["IssuePlace"] + "");
                        obj.Passport_Nationality = Convert.ToString(dr["Passport_Nationality"] + "");
                        obj.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_code"] + ""));
                    }
                    dr.Close();
                }
                return obj;
            }
            catch (Exception ex)
            {
                System.Type type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch employee passport information.", ex, type, SpineException.SpineExceptionType.UI);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                        dr.Close();
                }
            }
        }
        #endregion

        #region " Delete Family Passport Function "
        /// <summary>
        /// Deletes one family passport row in its own transaction, using obj.objEmployee.emp_code
        /// and obj.SrNo. It commits when 1 or more rows are reported, and otherwise rolls back and
        /// returns the result. It returns -1 after a logged exception.
        /// </summary>
        public int DeleteFamilyPassport(PersonalDetail obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                objDB.BeginTrans();
                int Result = this.DeleteFamilyPassport(obj.objEmployee.emp_code, obj.SrNo, ref mCmd1);
                if ((Result < 1) == false)
                    objDB.CommitTrans(true);
                else
                    objDB.RollbackTrans(true);
                return Result;
            }
            catch (Exception ex)
            {
                objDB.RollbackTrans(true);
                System.Type type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Delete employee family passport info Details.", ex, type, SpineException.SpineExceptionType.UI);
                return -1;
            }
        }

        /// <summary>
        /// Deletes family passport rows for an employee inside the caller's transaction. It calls
        /// DBCommon.GetCommand on the command it was given before using it. It returns the
        /// ExecTrans value, or -1 after logging.
        /// </summary>
        public int DeleteFamilyPassport(int emp_code, int SrNo, ref OleDbCommand mCmd1)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();

                sb = new StringBuilder();


                sb.Append(" Delete from PassportDetail_Family Where emp_code = ? ");

                // emp_code is added first, because it is the first placeholder whether or not the
                // SrNo condition is appended.
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;

                // The SrNo filter and its parameter are added only for a positive SrNo. An SrNo of
                // 0 or below deletes every family passport row of the employee. For example, (25,
                // 3) deletes only row 3, while (25, 0) deletes all of employee 25's rows.
                if (SrNo > 0)
                {
                    sb.Append(" and SrNo = ?  ");
                    mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = SrNo;
                }
                // The text is assigned after the optional clause, so it always matches the
                // parameters added.
                mCmd1.CommandText = sb.ToString();
                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                System.Type type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Delete employee family passport details.", ex, type, SpineException.SpineExceptionType.UI);
                return -1;
            }

        }
        #endregion

        #region " Get Records Exist Function "
        /// <summary>
        /// Reports whether Passport_Self_FamDetails has a row with this emp_code and member name,
        /// comparing names by exact value. It returns false both when nothing matches and after a
        /// logged exception, so the two cases look the same to the caller.
        /// </summary>
        public bool IsRecordFamilyPassportExist(int emp_code, string memName)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                bool Exists = false;
                sb = new StringBuilder();
                sb.Clear();
                sb.Append(" SELECT  ");
                sb.Append(" SrNo, MemName, PassportNo, IssuedDate, IssuePlace, ");
                sb.Append(" ExpiryDate, Emigration, Passport_Nationality, emp_code ");
                sb.Append(" FROM Passport_Self_FamDetails ");
                sb.Append(" Where emp_code = ? ");
                sb.Append(" and MemName = ? ");
                sb.Append(" Order by PassportNo , emp_code ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Bound in placeholder order: emp_code, then the member name.
                mCmd1.Parameters.Add("@EmpCode", OleDbType.Integer).Value = emp_code;
                mCmd1.Parameters.Add("@MemName", OleDbType.VarChar).Value = memName;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows == true)
                    {
                        // Only HasRows is checked. No row is read, so the selected columns and the
                        // ordering do not affect the answer.
                        Exists = true;
                    }
                    dr.Close();
                }
                return Exists;
            }
            catch (Exception ex)
            {
                System.Type type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch employee passport information.", ex, type, SpineException.SpineExceptionType.UI);
                return false;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                    {
                        dr.Close();
                    }
                }
            }
        }
        #endregion 

        #region " Get Item Function "
        /// <summary>
        /// Loads personal details by emp_t_code instead of the numeric key, joining empinfo on
        /// emp_code. It fills both obj.objEmployee.emp_code and obj.emp_code with the same value.
        /// On no match it returns the obj field as left by earlier calls, and null after a logged
        /// exception.
        /// </summary>
        public PersonalDetail GetItem(string emp_t_code)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" PersonalDetail.emp_code, PersonalDetail.wife, PersonalDetail.wifedtbirth, PersonalDetail.child1, PersonalDetail.child1dtbirth, ");
                sb.Append(" PersonalDetail.child2, PersonalDetail.child2dtbirth, PersonalDetail.child3, PersonalDetail.child3dtbirth, ");
                sb.Append(" PersonalDetail.AnvDt, PersonalDetail.PlaceOfBirth, PersonalDetail.Nationality, PersonalDetail.Religion, ");
                sb.Append(" PersonalDetail.Languages, PersonalDetail.PassportNo, PersonalDetail.IssuedDate, PersonalDetail.IssuePlace, ");
                sb.Append(" PersonalDetail.Emigration, PersonalDetail.ExpiryDate, PersonalDetail.Passport_Nationality, PersonalDetail.Height, PersonalDetail.Weight, PersonalDetail.BloodGroup, ");
                sb.Append(" PersonalDetail.Remarks, PersonalDetail.Nominee, PersonalDetail.KneeName, PersonalDetail.Caste, PersonalDetail.IdentificationMark, ");
                sb.Append(" PersonalDetail.Handicappe, PersonalDetail.HcNature, PersonalDetail.HcPercentage, PersonalDetail.DrvLicenseNo, ");
                sb.Append(" PersonalDetail.LicIssueDate, PersonalDetail.LicExpDate, PersonalDetail.TwoWheeler, PersonalDetail.ThreeWheeler, ");
                sb.Append(" PersonalDetail.FourWheeler, PersonalDetail.VehicleDet, PersonalDetail.ExtraActivities, PersonalDetail.Hobbies, ");
                sb.Append(" PersonalDetail.AreaofInterest, PersonalDetail.SubCaste, PersonalDetail.UploadId, ");
                sb.Append(" PersonalDetail.NPRId, PersonalDetail.ElecCardId, ");
                sb.Append(" PersonalDetail.RationCardId, PersonalDetail.EduQualification, PersonalDetail.DisabilityType, PersonalDetail.ServiceFlag, ");
                sb.Append(" PersonalDetail.PrevMemberId, PersonalDetail.PF_Nationality, PersonalDetail.PF_OriginCountry, PersonalDetail.EmpName_Bank, ");
                sb.Append(" PersonalDetail.EmpName_Pan, PersonalDetail.EmpName_Aadhaar, PersonalDetail.IsInternational ");
                sb.Append(" FROM PersonalDetail ");
                // An inner join, so a PersonalDetail row whose emp_code has no empinfo row is not
                // found by this lookup.
                sb.Append(" inner join empinfo on empinfo.emp_code=personaldetail.emp_code ");
                sb.Append(" WHERE empinfo.emp_t_code = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_t_code", OleDbType.VarChar);
                // The code is bound as text to the one placeholder in the WHERE clause.
                mCmd1.Parameters["@emp_t_code"].Value = emp_t_code;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows == true)
                    {
                        // If several empinfo rows share the emp_t_code, each joined row overwrites
                        // obj, and the last one read is returned.
                        while (dr.Read())
                        {
                            obj = new PersonalDetail();
                            obj.objEmployee = new Employee();
                            obj.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_code"] + ""));
                            // Both key properties are set from the same column, so callers that
                            // read either obj.emp_code or obj.objEmployee.emp_code get the same
                            // value.
                            obj.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_code"] + ""));
                            obj.wife = Convert.ToString(dr["wife"] + "");
                            if (dr["wifedtbirth"] == DBNull.Value)
                                obj.wifedtbirth = null;
                            else
                                obj.wifedtbirth = Convert.ToDateTime(dr["wifedtbirth"]);
                            obj.child1 = Convert.ToString(dr["child1"] + "");
                            if (dr["child1dtbirth"] == DBNull.Value)
                                obj.child1dtbirth = null;
                            else
                                obj.child1dtbirth = Convert.ToDateTime(dr["child1dtbirth"]);
                            obj.child2 = Convert.ToString(dr["child2"] + "");
                            if (dr["child2dtbirth"] == DBNull.Value)
                                obj.child2dtbirth = null;
                            else
                                obj.child2dtbirth = Convert.ToDateTime(dr["child2dtbirth"]);
                            obj.child3 = Convert.ToString(dr["child3"] + "");
                            if (dr["child3dtbirth"] == DBNull.Value)
                                obj.child3dtbirth = null;
                            else
                                obj.child3dtbirth = Convert.ToDateTime(dr["child3dtbirth"]);
                            if (dr["AnvDt"] == DBNull.Value)
                                obj.AnvDt = null;
                            else
                                obj.AnvDt = Convert.ToDateTime(dr["AnvDt"]);
                            obj.PlaceOfBirth = Convert.ToString(dr["PlaceOfBirth"] + "");
                            obj.Nationality = Convert.ToString(dr["Nationality"] + "");
                            obj.Religion = Convert.ToString(dr["Religion"] + "");
                            obj.Languages = Convert.ToString(dr["Languages"] + "");
                            obj.PassportNo = Convert.ToString(dr["PassportNo"] + "");
                            // IssuedDate and LicIssueDate go through text and are parsed back with
                            // the current culture, as in GetItem(int).
                            if (dr["IssuedDate"] == DBNull.Value)
                                obj.IssuedDate = null;
                            else
                                obj.IssuedDate = Convert.ToDateTime(dr["IssuedDate"] + "");
                            obj.IssuePlace = Convert.ToString(dr["IssuePlace"] + "");
                            obj.Emigration = Convert.ToString(dr["Emigration"] + "");
                            if (dr["ExpiryDate"] == DBNull.Value)
                                obj.ExpiryDate = null;
                            else
                                obj.ExpiryDate = Convert.ToDateTime(dr["ExpiryDate"]);
                            obj.Passport_Nationality = Convert.ToString(dr["Passport_Nationality"] + "");
                            obj.Height = Convert.ToString(dr["Height"] + "");
                            obj.Weight = Convert.ToString(dr["Weight"] + "");
                            obj.BloodGroup = Convert.ToString(dr["BloodGroup"] + "");
                            obj.Remarks = Convert.ToString(dr["Remarks"] + "");
                            obj.Nominee = Convert.ToString(dr["Nominee"] + "");
                            obj.KneeName = Convert.ToString(dr["KneeName"] + "");
                            obj.Caste = Convert.ToString(dr["Caste"] + "");
                            obj.IdentificationMark = Convert.ToString(dr["IdentificationMark"] + "");
                            obj.Handicappe = Convert.ToString(dr["Handicappe"] + "");
                            obj.HcNature = Convert.ToString(dr["HcNature"] + "");
                            obj.HcPercentage = Convert.ToDouble(Conversion.Val(dr["HcPercentage"] + ""));
                            obj.DrvLicenseNo = Convert.ToString(dr["DrvLicenseNo"] + "");
                            if (dr["LicIssueDate"] == DBNull.Value)
                                obj.LicIssueDate = null;
                            else
                                obj.LicIssueDate = Convert.ToDateTime(dr["LicIssueDate"] + "");
                            if (dr["LicExpDate"] == DBNull.Value)
                                obj.LicExpDate = null;
                            else
                                obj.LicExpDate = Convert.ToDateTime(dr["LicExpDate"]);
                            obj.TwoWheeler = Convert.ToString(dr["TwoWheeler"] + "");
                            obj.ThreeWheeler = Convert.ToString(dr["ThreeWheeler"] + "");
                            obj.FourWheeler = Convert.ToString(dr["FourWheeler"] + "");
                            obj.VehicleDet = Convert.ToString(dr["VehicleDet"] + "");
                            obj.ExtraActivities = Convert.ToString(dr["ExtraActivities"] + "");
                            obj.Hobbies = Convert.ToString(dr["Hobbies"] + "");
                            obj.AreaofInterest = Convert.ToString(dr["AreaofInterest"] + "");
                            obj.SubCaste = Convert.ToString(dr["SubCaste"] + "");
                            obj.UploadId = Convert.ToInt32(Conversion.Val(dr["UploadId"] + ""));
                            obj.NPRId = Convert.ToString(dr["NPRId"] + "");
                            obj.ElecCardId = Convert.ToString(dr["ElecCardId"] + "");
                            obj.RationCardId = Convert.ToString(dr["RationCardId"] + "");
                            obj.EduQualification = Convert.ToString(dr["EduQualification"] + "");
                            obj.DisabilityType = Convert.ToString(dr["DisabilityType"] + "");
                            obj.ServiceFlag = Convert.ToByte(Conversion.Val(dr["ServiceFlag"] + ""));
                            obj.PrevMemberId = Convert.ToString(dr["PrevMemberId"] + "");
                            obj.PF_Nationality = Convert.ToString(dr["PF_Nationality"] + "");
                            obj.PF_OriginCountry = Convert.ToString(dr["PF_OriginCountry"] + "");
                            obj.EmpName_Bank = Convert.ToString(dr["EmpName_Bank"] + "");
                            obj.EmpName_Pan = Convert.ToString(dr["EmpName_Pan"] + "");
                            obj.EmpName_Aadhaar = Convert.ToString(dr["EmpName_Aadhaar"] + "");
                            obj.IsInternational = Convert.ToString(dr["IsInternational"] + "");
                        }
                    }
                    dr.Close();
                }
                return obj;
            }
            catch (Exception ex)
            {
                System.Type type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch employee personal details.", ex, type, SpineException.SpineExceptionType.UI);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                        dr.Close();
                }
            }

        }
        #endregion

        #region "driving licence"

        /// <summary>
        /// Inserts or updates one family-member licence row in DrivingLicDetail_Family inside the
        /// caller's transaction. An SrNo of 0 inserts with a new SrNo from GetMaxID, and any other
        /// value updates that SrNo for obj.objEmployee.emp_code. It is declared without an access
        /// modifier, so only this class can call it. It returns the ExecTrans value, or -1 after
        /// logging.
        /// </summary>
        int SaveFamilyDrivingLicense(PersonalDetail obj, ref OleDbCommand mCmd1, ref bool isRecordExists)
        {
            try
            {
                sb = new StringBuilder();

                if (obj.SrNo == 0)
                {
                    sb.Clear();
                    sb.Append(" Insert into DrivingLicDetail_Family( ");
                    sb.Append(" DrvLicenseNo, LicIssueDate, LicExpDate, TwoWheeler, ");
                    sb.Append(" ThreeWheeler, FourWheeler , VehicleDet , Mem_Id, emp_code, SrNo ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ? , ");
                    // Ten placeholders, in the order of the insert column list: the licence
                    // fields, then Mem_Id, emp_code and SrNo.
                    sb.Append(" ? , ? , ? , ?, ?, ?  ) ");

                    // The new SrNo is written into obj.SrNo before the insert runs, so the
                    // caller's object carries it afterwards.
                    obj.SrNo = DBCommon.GetMaxID("DrivingLicDetail_Family", "SrNo", mProvider);
                }
                else
                {
                    sb.Clear();
                    // The update puts emp_code and SrNo last, in the WHERE clause. That keeps the
                    // placeholder order of the insert, so the same parameter list fits both
                    // statements.
                    sb.Append(" Update DrivingLicDetail_Family Set  ");
                    sb.Append(" DrvLicenseNo = ?, LicIssueDate = ?, LicExpDate = ? , TwoWheeler = ?, ");
                    sb.Append(" ThreeWheeler = ?, FourWheeler = ? , VehicleDet = ? , Mem_Id = ?  ");
                    sb.Append(" Where emp_code = ?  And SrNo = ?  ");

                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@DrvLicenseNo", OleDbType.VarChar);
                mCmd1.Parameters.Add("@LicIssueDate", OleDbType.DBDate);
                mCmd1.Parameters.Add("@LicExpDate", OleDbType.DBDate);
                mCmd1.Parameters.Add("@TwoWheeler", OleDbType.VarChar);
                mCmd1.Parameters.Add("@ThreeWheeler", OleDbType.VarChar);
                mCmd1.Parameters.Add("@FourWheeler", OleDbType.VarChar);
                mCmd1.Parameters.Add("@VehicleDet", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Mem_Id", OleDbType.Integer);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                // The parameters mirror the placeholder order shared by the insert and update
                // texts. Reordering either one means reordering the other.
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);

                // Same NULL rules as elsewhere: null or empty text and missing dates become NULL.
                // Mem_Id below is empty only when it holds no value.
                if (Convert.ToString(obj.DrvLicenseNo ?? "") == string.Empty)
                    mCmd1.Parameters["@DrvLicenseNo"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@DrvLicenseNo"].Value = obj.DrvLicenseNo;

                if (obj.LicIssueDate.HasValue == false)
                    mCmd1.Parameters["@LicIssueDate"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@LicIssueDate"].Value = obj.LicIssueDate;

                if (obj.LicExpDate.HasValue == false)
                    mCmd1.Parameters["@LicExpDate"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@LicExpDate"].Value = obj.LicExpDate;

                if (Convert.ToString(obj.TwoWheeler ?? "") == string.Empty)
                    mCmd1.Parameters["@TwoWheeler"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@TwoWheeler"].Value = obj.TwoWheeler;

                if (Convert.ToString(obj.ThreeWheeler ?? "") == string.Empty)
                    mCmd1.Parameters["@ThreeWheeler"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@ThreeWheeler"].Value = obj.ThreeWheeler;

                if (Convert.ToString(obj.FourWheeler ?? "") == string.Empty)
                    mCmd1.Parameters["@FourWheeler"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@FourWheeler"].Value = obj.FourWheeler;

                if (Convert.ToString(obj.VehicleDet ?? "") == string.Empty)
                    mCmd1.Parameters["@VehicleDet"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@VehicleDet"].Value = obj.VehicleDet;

                if (Convert.ToString(obj.Mem_Id + "") == string.Empty)
                    mCmd1.Parameters["@Mem_Id"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@Mem_Id"].Value = obj.Mem_Id;


                // The employee key comes from the nested objEmployee, which must be set by the
                // caller.
                mCmd1.Parameters["@emp_code"].Value = obj.objEmployee.emp_code;
                mCmd1.Parameters["@SrNo"].Value = obj.SrNo;
                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                System.Type type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save employee family driving license information.", ex, type, SpineException.SpineExceptionType.UI);
                return -1;
            }

        }

        /// <summary>
        /// Public entry point for saving a family licence row. It runs the private overload in its
        /// own transaction and commits when the result is 1 or more, otherwise rolls back and
        /// returns the result. It returns -1 after a logged exception. The result is kept in the
        /// Result field.
        /// </summary>
        public int SaveFamilyDrivingLicense(PersonalDetail obj, ref bool isRecordExists)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                objDB.BeginTrans();
                Result = this.SaveFamilyDrivingLicense(obj, ref mCmd1, ref isRecordExists);
                if ((Result < 1) == false)
                    objDB.CommitTrans(true);
                else
                    objDB.RollbackTrans(true);
                return Result;
            }
            catch (Exception ex)
            {
                objDB.RollbackTrans(true);
                System.Type type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save employee family driving license information.", ex, type, SpineException.SpineExceptionType.UI);
                return -1;
            }

        }
        #endregion

        #region " Get List Family Driving License Function "
        /// <summary>
        /// Lists an employee's driving licences from DrivingLic_Self_FamDetails, including member
        /// names, ordered by licence number. It returns null when nothing matches, when the reader
        /// is null, or after a logged exception.
        /// </summary>
        public List<PersonalDetail> GetFamilyDrivingLicenseList(int emp_code)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);

                // These locals hide the shared obj and objList fields, so calling this method does
                // not change what GetItem later returns.
                List<PersonalDetail> objList = null;
                PersonalDetail obj = null;

                sb = new StringBuilder();
                sb.Clear();
                sb.Append(" SELECT  ");
                sb.Append(" SrNo, MemName, DrvLicenseNo, LicIssueDate, LicExpDate, ");
                sb.Append(" TwoWheeler, ThreeWheeler, FourWheeler, VehicleDet, emp_code ");
                sb.Append(" FROM DrivingLic_Self_FamDetails ");
                sb.Append(" Where emp_code = ? ");
                sb.Append(" Order by DrvLicenseNo , emp_code ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@EmpCode", OleDbType.Integer).Value = emp_code;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows == true)
                    {
                        // The list is created only after HasRows is confirmed, so an empty result
                        // is null, not an empty list.
                        objList = new List<PersonalDetail>();
                        while (dr.Read())
                        {
                            obj = new PersonalDetail();
                            obj.SrNo = Convert.ToInt32(Conversion.Val(dr["SrNo"] + ""));
                            obj.MemName = Convert.ToString(dr["MemName"] + "");
                            obj.DrvLicenseNo = Convert.ToString(dr["DrvLicenseNo"] + "");
                            if (dr["LicIssueDate"] == DBNull.Value)
                                obj.LicIssueDate = null;
                            else
                                obj.LicIssueDate = Convert.ToDateTime(dr["LicIssueDate"]);
                            if (dr["LicExpDate"] == DBNull.Value)
                                obj.LicExpDate = null;
                            else
                                obj.LicExpDate = Convert.ToDateTime(dr["LicExpDate"]);
                            obj.TwoWheeler = Convert.ToString(dr["TwoWheeler"] + "");
                            obj.ThreeWheeler = Convert.ToString(dr["ThreeWheeler"] + "");
                            obj.FourWheeler = Convert.ToString(dr["FourWheeler"] + "");
                            obj.VehicleDet = Convert.ToString(dr["VehicleDet"] + "");
                            obj.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_code"] + ""));
                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                System.Type type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch employee driving license information.", ex, type, SpineException.SpineExceptionType.UI);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                        dr.Close();
                }
            }
        }

        /// <summary>
        /// Loads the licence row in DrivingLicDetail_Family for one member of one employee, bound
        /// in the order Mem_Id, then emp_code. It returns null when no row matches and after a
        /// logged exception.
        /// </summary>
        public PersonalDetail GetFamilyDrivingLicenseItem(int emp_code, int memId)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);

                PersonalDetail obj = null;
                sb = new StringBuilder();
                sb.Clear();
                sb.Append(" SELECT  ");
                sb.Append(" SrNo, DrvLicenseNo, LicIssueDate, LicExpDate, ");
                sb.Append(" TwoWheeler, ThreeWheeler , FourWheeler, VehicleDet, ");
                sb.Append(" Mem_Id, emp_code ");
                sb.Append(" FROM DrivingLicDetail_Family ");
                sb.Append(" Where Mem_Id = ? and emp_code = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Mem_Id", OleDbType.Integer).Value = memId;
                mCmd1.Parameters.Add("@EmpCode", OleDbType.Integer).Value = emp_code;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows == true)
                    {
                        // Reads only the first matching row.
                        dr.Read();
                        obj = new PersonalDetail();
                        obj.SrNo = Convert.ToInt32(Conversion.Val(dr["SrNo"] + ""));
                        // Mem_Id is parsed from its text form with Convert.ToInt32, so a NULL
                        // value throws and the method returns null through the catch.
                        obj.Mem_Id = Convert.ToInt32(dr["Mem_Id"] + "");
                        obj.DrvLicenseNo = Convert.ToString(dr["DrvLicenseNo"] + "");
                        obj.VehicleDet = Convert.ToString(dr["VehicleDet"] + "");
                        if (dr["LicIssueDate"] == DBNull.Value)
                            obj.LicIssueDate = null;
                        else
                            obj.LicIssueDate = Convert.ToDateTime(dr["LicIssueDate"]);
                        if (dr["LicExpDate"] == DBNull.Value)
                            obj.LicExpDate = null;
                        else
                            obj.LicExpDate = Convert.ToDateTime(dr["LicExpDate"]);
                        obj.TwoWheeler = Convert.ToString(dr["TwoWheeler"] + "");
                        obj.ThreeWheeler = Convert.ToString(dr["ThreeWheeler"] + "");
                        obj.FourWheeler = Convert.ToString(dr["FourWheeler"] + "");
                        obj.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_code"] + ""));
                    }
                    dr.Close();
                }
                return obj;
            }
            catch (Exception ex)
            {
                System.Type type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch employee driving license information.", ex, type, SpineException.SpineExceptionType.UI);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                        dr.Close();
                }
            }
        }
        #endregion

        #region " Delete Family Driving License Function "
        /// <summary>
        /// Deletes one family licence row in its own transaction, using obj.objEmployee.emp_code
        /// and obj.SrNo. It commits when 1 or more rows are reported, and otherwise rolls back and
        /// returns the result. It returns -1 after a logged exception.
        /// </summary>
        public int DeleteFamilyDrivingLicense(PersonalDetail obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                objDB.BeginTrans();
                int Result = this.DeleteFamilyDrivingLicense(obj.objEmployee.emp_code, obj.SrNo, ref mCmd1);
                if ((Result < 1) == false)
                    objDB.CommitTrans(true);
                else
                    objDB.RollbackTrans(true);
                return Result;
            }
            catch (Exception ex)
            {
                objDB.RollbackTrans(true);
                System.Type type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Delete employee family driving license info Details.", ex, type, SpineException.SpineExceptionType.UI);
                return -1;
            }
        }

        /// <summary>
        /// Deletes exactly the row matching both emp_code and SrNo inside the caller's transaction.
        /// Unlike the passport delete, SrNo is always part of the condition, so an SrNo of 0
        /// deletes only a row whose SrNo is 0. It is declared without an access modifier, so it is
        /// reachable only from this class.
        /// </summary>
        int DeleteFamilyDrivingLicense(int emp_code, int SrNo, ref OleDbCommand mCmd1)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Delete from DrivingLicDetail_Family Where emp_code = ? and SrNo = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Bound in the order of the placeholders: emp_code, then SrNo.
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = SrNo;
                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                System.Type type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Delete employee family driving license details.", ex, type, SpineException.SpineExceptionType.UI);
                return -1;
            }
        }
        #endregion

        #region " Get Records Exist Function "
        /// <summary>
        /// Reports whether DrivingLic_Self_FamDetails holds a row for this emp_code and member
        /// name. Only emp_code is selected because only HasRows is checked. It returns false both
        /// on no match and after a logged exception.
        /// </summary>
        public bool IsRecordFamilyDrivingLicenseExist(int emp_code, string memName)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                bool Exists = false;
                sb = new StringBuilder();
                sb.Clear();
                sb.Append(" SELECT emp_code ");
                sb.Append(" FROM DrivingLic_Self_FamDetails " + " ");
                sb.Append(" Where emp_code = ? ");
                sb.Append(" and MemName = ? ");
                sb.Append(" Order by DrvLicenseNo , emp_code ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@EmpCode", OleDbType.Integer).Value = emp_code;
                mCmd1.Parameters.Add("@MemName", OleDbType.VarChar).Value = memName;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows == true)
                    {
                        Exists = true;
                    }

                    dr.Close();
                }
                return Exists;
            }
            catch (Exception ex)
            {
                System.Type type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch employee driving license information.", ex, type, SpineException.SpineExceptionType.UI);
                return false;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                    {
                        dr.Close();
                    }
                }
            }
        }
        #endregion 
 
        #region " Delete Function "
        /// <summary>
        /// Removes an employee's passport data. First it deletes one family passport row through
        /// DeleteFamilyPassport(obj), which commits or rolls back on its own. Then, in a second
        /// transaction, it clears the passport columns of the PersonalDetail row. The two counts
        /// are added and the second transaction commits only if the sum is above 0. For example, 1
        /// + 1 = 2 commits, while -1 from a logged failure plus 1 gives 0, so the clearing is
        /// rolled back.
        /// </summary>
        public int Delete(PersonalDetail obj)
        {
            try
            {
                int Result = 0;
                // This call runs and finishes its own transaction before the one below begins, so
                // its effect stays even if the second step is rolled back.
                Result = this.DeleteFamilyPassport(obj);
                DBCommon.GetCommand(ref mCmd1);
                objDB.BeginTrans();
                // The second step keys on obj.emp_code, while the first used
                // obj.objEmployee.emp_code, so both must hold the same employee code.
                Result += Delete(obj, ref mCmd1);
                if (Result > 0)
                    objDB.CommitTrans(true);
                else
                    objDB.RollbackTrans(true);
                return Result;
            }
            catch (Exception ex)
            {
                System.Type type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete employee personal details.", ex, type, SpineException.SpineExceptionType.UI);
                // Only the second transaction can be rolled back here. The first step was already
                // committed or rolled back by DeleteFamilyPassport.
                objDB.RollbackTrans(true);
                return -1;
            }
        }

        /// <summary>
        /// Sets the seven passport columns of the employee's PersonalDetail row to NULL inside the
        /// caller's transaction, leaving the row and its other columns in place. It returns the
        /// ExecTrans value, or -1 after logging. The table name is written with its dbo schema,
        /// unlike the other statements in this class.
        /// </summary>
        public int Delete(PersonalDetail obj, ref OleDbCommand mCmd1)
        {
            try
            {
                sb = new StringBuilder();
                sb.Append("  update dbo.PersonalDetail set PassportNo = NULL,IssuedDate = NULL,IssuePlace =NULL, ");
                sb.Append(" Emigration =NULL,ExpiryDate=NULL,Passport_Nationality=NULL,PassportDoc=NULL ");
                sb.Append(" WHERE emp_code= ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                // The key is obj.emp_code, the property the list readers fill, not the nested
                // objEmployee key.
                mCmd1.Parameters["@emp_code"].Value = obj.emp_code;
                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                System.Type type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete employee personal details.", ex, type, SpineException.SpineExceptionType.UI);
                return -1;
            }

        }
        #endregion
    }
}
