/*
 * Reads and writes employee visa records in the VisaMaster table and family-member visa records in
 * VisaMaster_Family, using positional OLE DB parameters sent through an IDatabase built from a
 * connection string named by the company code. Each write comes in two forms: an inner form takes
 * a caller's OleDbCommand and runs its statement with ExecTrans, and an outer form gets a command,
 * begins a transaction, calls the inner form, and commits when the result is 1 or more, otherwise
 * rolls back. Save decides between insert and update by first querying for an existing emp_code
 * and VisaName pair, while SaveFamilyVisa decides by whether SrNo is zero. Readers fill VisaInfo
 * objects from a data reader and close it in a finally block. The command, builder, reader and
 * result fields are instance state that each call replaces, so calls on one instance run one after
 * another.
 */
using System;
using System.Collections.Generic;
using System.Text;
using SpineDBCommon;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using System.Data.OleDb;
using System.Configuration;
namespace DraroTro.DAL.EmployeeInfo
{
    /// <summary>
    /// Contains methods related to Visa Master table
    /// </summary>
    public class VisaInfoDB : SpineCommonLib.Interface.IMaster<DraroTro.BO.EmployeeInfo.VisaInfo, int>
    {
        /// <summary>
        /// Passed to Type.GetType in every catch block so the exception logger receives a Type
        /// along with the message and the DAL category.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.VisaInfoDB";
        /// <summary>
        /// Working state shared by all methods: each call builds a new StringBuilder, reuses the
        /// same command field when it owns the command, and stores its reader in dr so the finally
        /// blocks can close it.
        /// </summary>
        private StringBuilder sb = null;
        private IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        private System.Data.Common.DbDataReader dr = null;

        /// <summary>
        /// Reused by GetList and GetItem as the object being filled; GetFamilyVisaList and
        /// IsRecordFamilyVisaExist use locals or nothing instead.
        /// </summary>
        private DraroTro.BO.EmployeeInfo.VisaInfo obj = null;
        private List<DraroTro.BO.EmployeeInfo.VisaInfo> objList = null;
        /// <summary>
        /// Set only in the constructors; mProvider keeps the connection string after EncodeData has
        /// been applied.
        /// </summary>
        private string mCompanyCode = "";
        private string mProvider = "";
        /// <summary>
        /// Database type code that SetDatabaseType derives from the configured provider name and
        /// that the factory uses to pick an IDatabase implementation.
        /// </summary>
        private int mGDatabaseType = 0;

        /// <summary>
        /// Holds the value returned by the last transactional save so the outer Save methods can
        /// choose between commit and rollback.
        /// </summary>
        private int Result = 0;

        /// <summary>
        /// Constructor to build the Object
        /// </summary>
        /// <param name="mCompanyCode">Company code naming the connection string</param>
        public VisaInfoDB(string mCompanyCode)
        {
            // The company code must match a connectionStrings entry in the application
            // configuration; an unknown code leaves the indexer returning null, and reading
            // ConnectionString then throws before any database object exists.
            this.mCompanyCode = mCompanyCode;
            this.mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            this.mGDatabaseType = SpineCommonLib.GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // The connection string is replaced by its EncodeData form before being handed to the
            // factory, and this encoded form is also what SaveFamilyVisa passes to GetMaxID.
            this.mProvider = SpineCommonLib.GlobalFunctions.EncodeData(this.mProvider);
            // Creates a database object owned by this instance, so the outer methods' BeginTrans,
            // CommitTrans and RollbackTrans act on it alone.
            this.objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>
        /// Constructor to build the Object
        /// </summary>
        /// <param name="mCompanyCode">Company code naming the connection string</param>
        /// <param name="objDB">Database connection </param>
        public VisaInfoDB(string mCompanyCode, IDatabase objDB)
        {
            // The configuration is still read even though objDB is supplied, because mProvider is
            // needed later by SaveFamilyVisa to get the next SrNo.
            this.mCompanyCode = mCompanyCode;
            this.mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            this.mGDatabaseType = SpineCommonLib.GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            this.mProvider = SpineCommonLib.GlobalFunctions.EncodeData(this.mProvider);
            // Sharing the caller's IDatabase lets these methods join work that the caller also
            // runs on that object, such as one transaction spanning several data-access classes.
            this.objDB = objDB;
        }

        /// <summary>
        /// This method save the data of current object value property into database using transaction
        /// </summary>
        /// <param name="obj">BO.EmployeeInfo.VisaInfo Object</param>
        /// <param name="mCmd1">System.Data.OleDb.OleDbCommand Object</param>
        public int Save(DraroTro.BO.EmployeeInfo.VisaInfo obj, ref OleDbCommand mCmd1, ref bool isRecordExists)
        {
            try
            {
                    // The command text is built fresh on each call; sb is later cleared inside
                    // each branch, so the empty builder is all that branch starts from.
                    sb = new StringBuilder();
                    // The existence check runs on the same command and so overwrites its text and
                    // parameters; they are rebuilt below, which is why the check must come before
                    // the statement is set up. Its result is also written back through the ref
                    // argument so the caller can tell an insert from an update.
                    isRecordExists = IsRecordExist(obj.objEmployee.emp_code, obj.VisaName, ref mCmd1);
                    // A false result means no VisaMaster row has this emp_code and VisaName, so a
                    // new row is inserted; IsRecordExist also returns false when its query fails,
                    // which leads to an insert as well.
                    if (isRecordExists == false)
                    {
                        sb.Clear();
                        sb.Append(" Insert into VisaMaster( ");
                        sb.Append(" citizenship, IssueDate, ExpDate");
                        sb.Append(", Remark, UploadID, WorkPermit,VisaNo,VisaDoc,VisaName, emp_code ) ");
                        sb.Append(" values ( ");
                        sb.Append(" ? , ? , ? ");
                        sb.Append(", ? , ? , ? , ?, ?, ?, ?  ) ");
                    }
                    else
                    {
                        // On update only eight columns are set; VisaName and emp_code become the
                        // key in the WHERE clause and are not changed.
                        sb.Clear();
                        sb.Append(" Update VisaMaster Set  ");
                        sb.Append(" citizenship = ?, IssueDate = ?, ExpDate = ?");
                        sb.Append(", Remark = ?, UploadID = ?, WorkPermit = ?,VisaNo = ?,VisaDoc = ? ");
                        sb.Append(" Where VisaName = ? And emp_code = ?  ");
                    }
                
               

                // Both statements use ten placeholders in an order that matches the single
                // parameter list added below: the insert lists VisaName and emp_code last, and the
                // update's WHERE clause takes VisaName then emp_code last as well.
                mCmd1.CommandText = sb.ToString();

                //OleDbCommand requires that the parameters must match in order and number, but not name.
                //Reset the OleDbCommand's Parameter
                mCmd1.Parameters.Clear();
                // ***************** Declare Paramaters here ***************
               
                mCmd1.Parameters.Add("@citizenship", OleDbType.VarChar);
                // Dates are sent as DBDate, so values carry the date part; the names given here
                // only serve the lookups below, since OLE DB binds by position.
                mCmd1.Parameters.Add("@IssueDate", OleDbType.DBDate);
                mCmd1.Parameters.Add("@ExpDate", OleDbType.DBDate);
                mCmd1.Parameters.Add("@Remark", OleDbType.VarChar);
                mCmd1.Parameters.Add("@UploadID", OleDbType.Integer);
                mCmd1.Parameters.Add("@WorkPermit", OleDbType.VarChar);
                mCmd1.Parameters.Add("@VisaNo", OleDbType.VarChar);
                mCmd1.Parameters.Add("@VisaDoc", OleDbType.VarChar);
                mCmd1.Parameters.Add("@VisaName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);

                // ******************** Assign value to paramter ************
                if (Convert.ToString(obj.citizenship ?? "") == string.Empty) { mCmd1.Parameters["@citizenship"].Value = DBNull.Value; } else { mCmd1.Parameters["@citizenship"].Value = obj.citizenship; }
                // A null IssueDate or ExpDate is stored as DBNull; any other value is passed
                // through unchanged.
                if (obj.IssueDate == null) { mCmd1.Parameters["@IssueDate"].Value = DBNull.Value; } else { mCmd1.Parameters["@IssueDate"].Value = obj.IssueDate; }
                if (obj.ExpDate == null) { mCmd1.Parameters["@ExpDate"].Value = DBNull.Value; } else { mCmd1.Parameters["@ExpDate"].Value = obj.ExpDate; }
                if (Convert.ToString(obj.Remark ?? "") == string.Empty) { mCmd1.Parameters["@Remark"].Value = DBNull.Value; } else { mCmd1.Parameters["@Remark"].Value = obj.Remark; }
                // UploadID is always sent as given, with no empty-to-null conversion, unlike the
                // string columns.
                mCmd1.Parameters["@UploadID"].Value = obj.UploadID;
                if (Convert.ToString(obj.WorkPermit ?? "") == string.Empty) { mCmd1.Parameters["@WorkPermit"].Value = DBNull.Value; } else { mCmd1.Parameters["@WorkPermit"].Value = obj.WorkPermit; }
                if (Convert.ToString(obj.VisaNo ?? "") == string.Empty) { mCmd1.Parameters["@VisaNo"].Value = DBNull.Value; } else { mCmd1.Parameters["@VisaNo"].Value = obj.VisaNo; }
                if (Convert.ToString(obj.VisaDoc ?? "") == string.Empty) { mCmd1.Parameters["@VisaDoc"].Value = DBNull.Value; } else { mCmd1.Parameters["@VisaDoc"].Value = obj.VisaDoc; }
                if (Convert.ToString(obj.VisaName ?? "") == string.Empty) { mCmd1.Parameters["@VisaName"].Value =DBNull.Value; } else { mCmd1.Parameters["@VisaName"].Value =obj.VisaName; }
                // emp_code comes from the nested employee object, so obj.objEmployee must be set
                // before calling; if it is null the access throws, and the catch logs the error
                // and returns -1.
                mCmd1.Parameters["@emp_code"].Value = obj.objEmployee.emp_code;
                //******************* In Transaction **************
                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                // Any failure while building or running the statement is logged and turned into
                // -1, which the outer Save treats as a reason to roll back.
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save employee visa information.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.DAL);
                // Callers read -1 as failure; ExecTrans's own return value is passed back
                // unchanged on success.
                return -1;
            }
        }

        /// <summary>
        /// This method save the data of current object value property into database using transaction
        /// </summary>
        /// <param name="obj">BO.EmployeeInfo.VisaInfo Object</param>
        /// <param name="mCmd1">System.Data.OleDb.OleDbCommand Object</param>
        public int SaveFamilyVisa(DraroTro.BO.EmployeeInfo.VisaInfo obj, ref OleDbCommand mCmd1, ref bool isRecordExists)
        {
            try
            {
                // The isRecordExists argument is not consulted here; insert or update depends only
                // on SrNo.
                sb = new StringBuilder();
                // SrNo 0 marks a family visa row that has not been stored yet; any other value is
                // treated as the key of an existing row for this employee.
                if (obj.SrNo==0)
                {
                    sb.Clear();
                    sb.Append(" Insert into VisaMaster_Family( ");
                    sb.Append(" citizenship, IssueDate, ExpDate");
                    sb.Append(", Remark, UploadID, WorkPermit,VisaNo, Mem_Id, VisaName,VisaDoc, emp_code, SrNo ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ?, ?, ?, ?, ?, ?  ) ");

                    // SrNo is assigned after the SQL text is built but before parameters are
                    // bound, so the new row gets the value GetMaxID returns for
                    // VisaMaster_Family.SrNo, and the caller's object keeps that number after the
                    // call.
                    obj.SrNo = SpineDBCommon.DBCommon.GetMaxID("VisaMaster_Family", "SrNo", mProvider);
                }
                else
                {
                    // The update changes the ten data columns, Mem_Id included, and finds the row
                    // by emp_code and SrNo, which take the last two parameter positions just as
                    // they close the insert's column list.
                    sb.Clear();
                    sb.Append(" Update VisaMaster_Family Set  ");
                    sb.Append(" citizenship = ?, IssueDate = ?, ExpDate = ?");
                    sb.Append(", Remark = ?, UploadID = ?, WorkPermit = ?,VisaNo = ?, Mem_Id = ?, VisaName = ?,VisaDoc = ? ");
                    sb.Append(" Where emp_code = ?  And SrNo = ?  ");
                }

                // Twelve placeholders in both statements match the twelve parameters added below
                // in the same order.
                mCmd1.CommandText = sb.ToString();

                //OleDbCommand requires that the parameters must match in order and number, but not name.
                //Reset the OleDbCommand's Parameter
                mCmd1.Parameters.Clear();
                // ***************** Declare Paramaters here ***************

                mCmd1.Parameters.Add("@citizenship", OleDbType.VarChar);
                // Parameter order here must follow the column order of the insert and the SET list
                // of the update: Mem_Id sits between VisaNo and VisaName, and VisaDoc comes after
                // VisaName, unlike the order used for VisaMaster.
                mCmd1.Parameters.Add("@IssueDate", OleDbType.DBDate);
                mCmd1.Parameters.Add("@ExpDate", OleDbType.DBDate);
                mCmd1.Parameters.Add("@Remark", OleDbType.VarChar);
                mCmd1.Parameters.Add("@UploadID", OleDbType.Integer);
                mCmd1.Parameters.Add("@WorkPermit", OleDbType.VarChar);
                mCmd1.Parameters.Add("@VisaNo", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Mem_Id", OleDbType.Integer);
                mCmd1.Parameters.Add("@VisaName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@VisaDoc", OleDbType.VarChar);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);

                // ******************** Assign value to paramter ************
                if (Convert.ToString(obj.citizenship ?? "") == string.Empty) { mCmd1.Parameters["@citizenship"].Value = DBNull.Value; } else { mCmd1.Parameters["@citizenship"].Value = obj.citizenship; }
                if (obj.IssueDate == null) { mCmd1.Parameters["@IssueDate"].Value = DBNull.Value; } else { mCmd1.Parameters["@IssueDate"].Value = obj.IssueDate; }
                if (obj.ExpDate == null) { mCmd1.Parameters["@ExpDate"].Value = DBNull.Value; } else { mCmd1.Parameters["@ExpDate"].Value = obj.ExpDate; }
                if (Convert.ToString(obj.Remark ?? "") == string.Empty) { mCmd1.Parameters["@Remark"].Value = DBNull.Value; } else { mCmd1.Parameters["@Remark"].Value = obj.Remark; }
                // As in Save, UploadID is bound directly with no null handling.
                mCmd1.Parameters["@UploadID"].Value = obj.UploadID;
                if (Convert.ToString(obj.WorkPermit ?? "") == string.Empty) { mCmd1.Parameters["@WorkPermit"].Value = DBNull.Value; } else { mCmd1.Parameters["@WorkPermit"].Value = obj.WorkPermit; }
                if (Convert.ToString(obj.VisaNo ?? "") == string.Empty) { mCmd1.Parameters["@VisaNo"].Value = DBNull.Value; } else { mCmd1.Parameters["@VisaNo"].Value = obj.VisaNo; }
                // Mem_Id is turned into a string and sent as DBNull only when that string is
                // empty; otherwise its value is bound as an integer.
                if (Convert.ToString("" + obj.Mem_Id) == string.Empty) { mCmd1.Parameters["@Mem_Id"].Value = DBNull.Value; } else { mCmd1.Parameters["@Mem_Id"].Value = obj.Mem_Id; }
                if (Convert.ToString(obj.VisaName ?? "") == string.Empty) { mCmd1.Parameters["@VisaName"].Value = DBNull.Value; } else { mCmd1.Parameters["@VisaName"].Value = obj.VisaName; }
                if (Convert.ToString(obj.VisaDoc ?? "") == string.Empty) { mCmd1.Parameters["@VisaDoc"].Value = DBNull.Value; } else { mCmd1.Parameters["@VisaDoc"].Value = obj.VisaDoc; }
                // emp_code again comes from obj.objEmployee, which must not be null for the call
                // to succeed.
                mCmd1.Parameters["@emp_code"].Value = obj.objEmployee.emp_code;
                // For an insert this is the number just fetched by GetMaxID; for an update it is
                // the caller's existing SrNo used in the WHERE clause.
                mCmd1.Parameters["@SrNo"].Value = obj.SrNo;
                //******************* In Transaction **************
                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                // Failures are logged under the family visa message and reported as -1 so the
                // outer SaveFamilyVisa rolls back.
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save employee family visa information.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.DAL);
                return -1;
            }
        }

        /// <summary>
        /// This method save the data of current object value property into database
        /// </summary>
        /// <param name="obj">BO.EmployeeInfo.VisaInfo Object</param>
        public int Save(DraroTro.BO.EmployeeInfo.VisaInfo obj, ref bool isRecordExists)
        {
            try
            {
                // Prepares the shared command field before the transaction starts; the inner Save
                // then reuses it for both the existence check and the write.
                DBCommon.GetCommand(ref this.mCmd1);

                // The transaction must be open before the inner Save runs, because both its
                // TransReader check and its ExecTrans write are expected to take part in it.
                objDB.BeginTrans();

                // isRecordExists is passed straight through, so the caller learns whether an
                // update or an insert was chosen.
                this.Result = Save(obj, ref this.mCmd1, ref isRecordExists);

                // A result of 1 or more commits; 0 or -1 rolls back, so an update that matched no
                // row is also undone.
                if (!(Result < 1))
                {
                    objDB.CommitTrans(true);
                }
                else
                {
                    // A rollback does not change the return value; the caller still receives the 0
                    // or -1 that caused it.
                    objDB.RollbackTrans(true);
                }
                // The same value is kept in the Result field, where it stays until the next save.
                return Result;
            }
            catch (Exception ex)
            {
                // Reached only when something outside the inner method throws, since the inner
                // method catches its own errors; the open transaction is rolled back before
                // logging.
                objDB.RollbackTrans(true);
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save employee visa information.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.DAL);
                return -1;
            }
        }

        /// <summary>
        /// This method save the data of current object value property into database
        /// </summary>
        /// <param name="obj">BO.EmployeeInfo.VisaInfo Object</param>
        public int SaveFamilyVisa(DraroTro.BO.EmployeeInfo.VisaInfo obj, ref bool isRecordExists)
        {
            try
            {
                // Follows the same get-command, begin, run, then commit-or-rollback order as the
                // outer Save.
                DBCommon.GetCommand(ref this.mCmd1);

                objDB.BeginTrans();

                // Because the inner call may assign obj.SrNo from GetMaxID, the caller's object
                // holds the new serial number even if the insert is later rolled back.
                this.Result = SaveFamilyVisa(obj, ref this.mCmd1, ref isRecordExists);

                // Commits only for a result of 1 or more, in line with the other outer methods.
                if (!(Result < 1))
                {
                    objDB.CommitTrans(true);
                }
                else
                {
                    objDB.RollbackTrans(true);
                }
                return Result;
            }
            catch (Exception ex)
            {
                // Rolls back the open transaction and reports -1 to the caller.
                objDB.RollbackTrans(true);
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save employee family visa information.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.DAL);
                return -1;
            }
        }

        /// <summary>
        /// This method deletes the current object  from database using transactoin.
        /// </summary>
        /// <param name="obj">VisaInfo Object</param>
        /// <returns>int</returns>
        public int Delete(DraroTro.BO.EmployeeInfo.VisaInfo obj, ref OleDbCommand mCmd1)
        {
            try
            {

                // GetCommand is applied to the caller's ref command, so the command the caller
                // passed in is replaced or reset before use.
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Clear();
                sb.Append(" Delete from VisaMaster Where emp_code = ? ");
                
                // The VisaName filter is added only when obj.emp_code is 0, while the emp_code
                // value bound below always comes from obj.objEmployee; when obj.emp_code is not 0,
                // every VisaMaster row for that employee is removed.
                if(obj.emp_code==0)
                {
                    sb.Append(" AND VisaName=? ");
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // The first placeholder is always emp_code, so it is added before the optional
                // VisaName to keep the positions matched to the text.
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = obj.objEmployee.emp_code;
                // This must test the same condition as the SQL branch above, or the count of
                // placeholders and parameters would differ.
                if (obj.emp_code==0)
                {
                    mCmd1.Parameters.Add("@VisaName", OleDbType.VarChar).Value = obj.VisaName;
                }

                // Runs through ExecTrans, so the caller is expected to have begun a transaction,
                // as Delete(VisaInfo) does.
                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete employee visa information.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.DAL);
                return -1;
            }
        }

        /// <summary>
        /// Method used to select all records from database and fill the list
        /// </summary>
        /// <returns>Return list of VisaInfo objects</returns>
        public List<DraroTro.BO.EmployeeInfo.VisaInfo> GetList()
        {
            try
            {
                // Prepares the shared command; this reader needs no transaction and uses
                // ExecReader.
                DBCommon.GetCommand(ref this.mCmd1);

                // A new list is created on every call, so an empty table yields an empty list
                // rather than null.
                this.objList = new List<DraroTro.BO.EmployeeInfo.VisaInfo>();
                sb = new StringBuilder();
                sb.Clear();
                sb.Append(" SELECT  ");
                sb.Append(" VisaName, citizenship, IssueDate, ");
                sb.Append(" ExpDate, Remark, UploadID, WorkPermit, VisaNo, emp_code ");
                sb.Append(" FROM VisaMaster ");
                sb.Append(" Order by VisaName , emp_code ");
               

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // The query has no placeholders, and clearing the parameters ensures none are left
                // over from an earlier call on the shared command.
                this.dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                // A null reader is taken as no data and leads to the empty list.
                if (dr != null)
                {
                    // Rows come back ordered by VisaName and then emp_code, so the list keeps that
                    // order.
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new DraroTro.BO.EmployeeInfo.VisaInfo();
                            obj.VisaName = Convert.ToString("" + dr["VisaName"]);
                            obj.citizenship = Convert.ToString("" + dr["citizenship"]);
                            // Null dates in the table become null on the object; other values go
                            // through Convert.ToDateTime.
                            if (dr["IssueDate"] == DBNull.Value)
                            { obj.IssueDate = null; }
                            else
                            { obj.IssueDate = Convert.ToDateTime(dr["IssueDate"]); }
                            if (dr["ExpDate"] == DBNull.Value)
                            { obj.ExpDate = null; }
                            else
                            { obj.ExpDate = Convert.ToDateTime(dr["ExpDate"]); }
                            obj.Remark = Convert.ToString("" + dr["Remark"]);
                            // Val reads the leading number of the text form, so a DBNull, which
                            // becomes an empty string, gives 0 rather than an error.
                            obj.UploadID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val("" + dr["UploadID"]));
                            obj.WorkPermit = Convert.ToString("" + dr["WorkPermit"]);
                            obj.VisaNo = Convert.ToString("" + dr["VisaNo"]);
                            // This sets emp_code on the object's nested employee; the new VisaInfo
                            // is not given a fresh Employee here as it is in GetList(emp_code), so
                            // this relies on whatever the VisaInfo constructor provides.
                            obj.objEmployee.emp_code = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val("" + dr["emp_code"]));
                            objList.Add(obj);
                        }
                    }
                    // The reader is closed on the normal path; the finally block closes it again
                    // only if it is still open, such as after an exception mid-read.
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch employee visa information.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.DAL);
                // Errors are logged and reported as null, which callers must tell apart from an
                // empty list.
                return null;
            }
            finally
            {
                // Runs on every path, so a reader left open by a failed conversion is still
                // released.
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
        }

        /// <summary>
        /// Method used to select all records of an employee from database and fill the list
        /// </summary>
        /// <returns>Return list of VisaInfo objects</returns>
        public List<DraroTro.BO.EmployeeInfo.VisaInfo> GetList(int emp_code)
        {
            try
            {
                // Same shape as GetList(), narrowed to one employee and also returning VisaDoc.
                DBCommon.GetCommand(ref this.mCmd1);

                this.objList = new List<DraroTro.BO.EmployeeInfo.VisaInfo>();
                sb = new StringBuilder();
                sb.Clear();
                sb.Append(" SELECT  ");
                sb.Append(" VisaName, citizenship, IssueDate, ");
                sb.Append(" ExpDate, Remark, UploadID, WorkPermit, VisaNo,VisaDoc, emp_code ");
                sb.Append(" FROM VisaMaster ");
                sb.Append(" Where emp_code=? ");
                sb.Append(" Order by VisaName , emp_code ");
                
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // The parameter name differs from the other methods, but only its position as the
                // single placeholder matters to OLE DB.
                mCmd1.Parameters.Add("@EmpCode", OleDbType.Integer).Value = emp_code;


                // The reader is kept in the shared dr field so the finally block can close it.
                this.dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new DraroTro.BO.EmployeeInfo.VisaInfo();
                            // Each object gets its own Employee before emp_code is set on it, so
                            // the nested object is never shared between list entries.
                            obj.objEmployee = new DraroTro.BO.Employee();
                            obj.VisaName = Convert.ToString("" + dr["VisaName"]);
                            obj.citizenship = Convert.ToString("" + dr["citizenship"]);

                            if (dr["IssueDate"] == DBNull.Value)
                            {
                                obj.IssueDate = null;
                            }
                            else
                            {
                                obj.IssueDate = Convert.ToDateTime(dr["IssueDate"]);
                            }

                            if (dr["ExpDate"] == DBNull.Value)
                            { 
                                obj.ExpDate = null;
                            }
                            else
                            {
                                obj.ExpDate = Convert.ToDateTime(dr["ExpDate"]);
                            }

                            obj.Remark = Convert.ToString("" + dr["Remark"]);
                            obj.UploadID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val("" + dr["UploadID"]));
                            obj.WorkPermit = Convert.ToString("" + dr["WorkPermit"]);
                            obj.VisaNo = Convert.ToString("" + dr["VisaNo"]);
                            // VisaDoc is read here but not in GetList() or GetItem, so only this
                            // list carries the document value.
                            obj.VisaDoc = Convert.ToString("" + dr["VisaDoc"]);
                            
                            obj.objEmployee.emp_code = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val("" + dr["emp_code"]));
                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                // An employee with no rows gets an empty list; null is returned only after an
                // error.
                return objList;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch employee visa information.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.DAL);
                return null;
            }
            finally
            {
                if (dr != null)
                    if (!dr.IsClosed) dr.Close();
            }
        }

        /// <summary>
        /// Method used to select all family visa records of an employee from database and fill the list
        /// </summary>
        /// <returns>Return list of VisaInfo objects</returns>
        public List<DraroTro.BO.EmployeeInfo.VisaInfo> GetFamilyVisaList(int emp_code)
        {
            try
            {
                DBCommon.GetCommand(ref this.mCmd1);

                // Local variables hide the fields of the same names, so this method leaves the
                // shared obj and objList untouched.
                List<DraroTro.BO.EmployeeInfo.VisaInfo> objList = null;
                DraroTro.BO.EmployeeInfo.VisaInfo obj = null;
                sb = new StringBuilder();
                sb.Clear();
                sb.Append(" SELECT  ");
                sb.Append(" SrNo, MemName, VisaName, citizenship, IssueDate, ");
                sb.Append(" ExpDate, Remark, WorkPermit, VisaNo, VisaDoc, emp_code ");
                // Reads from VisaMaster_Self_FamDetails, while the family writes and deletes in
                // this class target VisaMaster_Family; the columns read include MemName and no
                // UploadID.
                sb.Append(" FROM VisaMaster_Self_FamDetails ");
                sb.Append(" Where emp_code = ? ");
                sb.Append(" Order by VisaName , emp_code ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // A single positional parameter for the emp_code placeholder.
                mCmd1.Parameters.Add("@EmpCode", OleDbType.Integer).Value = emp_code;


                this.dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // The list is created only when rows exist, so an employee with no family
                        // visa rows gets null, unlike the empty list from GetList.
                        objList = new List<DraroTro.BO.EmployeeInfo.VisaInfo>();
                        while (dr.Read())
                        {
                            obj = new DraroTro.BO.EmployeeInfo.VisaInfo();
                            // SrNo is read back so a later SaveFamilyVisa or DeleteFamilyVisa on
                            // this object acts on the same row.
                            obj.SrNo = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val("" + dr["SrNo"]));
                            obj.MemName = Convert.ToString("" + dr["MemName"]);
                            obj.VisaName = Convert.ToString("" + dr["VisaName"]);
                            obj.citizenship = Convert.ToString("" + dr["citizenship"]);

                            if (dr["IssueDate"] == DBNull.Value)
                            { obj.IssueDate = null; }
                            else
                            { obj.IssueDate = Convert.ToDateTime(dr["IssueDate"]); }

                            if (dr["ExpDate"] == DBNull.Value)
                            { obj.ExpDate = null; }
                            else
                            { obj.ExpDate = Convert.ToDateTime(dr["ExpDate"]); }

                            obj.Remark = Convert.ToString("" + dr["Remark"]);
                            obj.WorkPermit = Convert.ToString("" + dr["WorkPermit"]);
                            obj.VisaNo = Convert.ToString("" + dr["VisaNo"]);
                            obj.VisaDoc = Convert.ToString("" + dr["VisaDoc"]);

                            // emp_code is stored on the VisaInfo itself, not on objEmployee as in
                            // the other readers, so the family save and delete methods, which read
                            // objEmployee.emp_code, need it copied there first.
                            obj.emp_code = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val("" + dr["emp_code"]));
                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                // Null here means either no rows or a null reader; errors are also reported as
                // null, from the catch block.
                return objList;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch employee visa information.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.DAL);
                // A logged failure returns null, which looks the same to callers as having no
                // rows.
                return null;
            }
            finally
            {
                if (dr != null)
                    if (!dr.IsClosed) dr.Close();
            }
        }

        /// <summary>
        /// This method used to get a record for given employee and visa name from database table
        /// </summary>
        /// <param name="emp_code">Employee code</param>
        /// <param name="VisaName">Visa name</param>
        public DraroTro.BO.EmployeeInfo.VisaInfo GetItem(int emp_code, string VisaName)
        {
            try
            {
                // Reads one VisaMaster row by its emp_code and VisaName pair, the same key that
                // Save uses to choose between insert and update.
                DBCommon.GetCommand(ref this.mCmd1);

                // The object is created before the query, so when no row matches, the caller gets
                // a new VisaInfo with no values filled in rather than null.
                obj = new DraroTro.BO.EmployeeInfo.VisaInfo();
                
                sb = new StringBuilder();
                sb.Clear();
                sb.Append(" SELECT  ");
                sb.Append(" VisaName, citizenship, IssueDate, ");
                sb.Append(" ExpDate, Remark, UploadID, WorkPermit, VisaNo ");
                sb.Append(" FROM VisaMaster ");
                // Two placeholders in the order emp_code then VisaName, matched by the two
                // parameters added next.
                sb.Append(" WHERE emp_code = ? AND VisaName=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                mCmd1.Parameters.Add("@VisaName", OleDbType.VarChar).Value = VisaName;
                // Uses ExecReader, so no transaction is needed for this lookup.
                this.dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Only the first matching row is read; emp_code and VisaDoc are not
                        // selected, so they stay unset on the returned object.
                        dr.Read();

                        obj.VisaName = Convert.ToString("" + dr["VisaName"]);
                        obj.citizenship = Convert.ToString("" + dr["citizenship"]);
                        if (dr["IssueDate"] == DBNull.Value)
                        { obj.IssueDate = null; }
                        else
                        { obj.IssueDate = Convert.ToDateTime(dr["IssueDate"]); }
                        if (dr["ExpDate"] == DBNull.Value)
                        { obj.ExpDate = null; }
                        else
                        { obj.ExpDate = Convert.ToDateTime(dr["ExpDate"]); }
                        obj.Remark = Convert.ToString("" + dr["Remark"]);
                        obj.UploadID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val("" + dr["UploadID"]));
                        obj.WorkPermit = Convert.ToString("" + dr["WorkPermit"]);
                        obj.VisaNo = Convert.ToString("" + dr["VisaNo"]);
                    }
                    dr.Close();
                }
                // Returns the filled or blank object; null comes back only from the catch block.
                return obj;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch employee visa information.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.DAL);
                // A failure is logged and gives null, unlike the blank object for a missing row.
                return null;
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
        /// method to check alternate key value is alredy exist,this method also used when updateing existing record
        /// </summary>
        /// <param name="mEmpcode">Employee code</param>
        /// <param name="VisaName">Visa name</param>
        /// <returns>bool</returns>
        private Boolean IsRecordExist(int mEmpcode, string VisaName, ref OleDbCommand mCmd1)
        {
            try
            {
         
                // Starts false so that a null reader is reported as no record.
                Boolean IsExist = false;
                sb = new StringBuilder();
                sb.Clear();
                sb.Append(" Select");
                sb.Append(" emp_code ");
                sb.Append(" From visamaster ");
                // The fixed 1=1 term lets every real condition begin with And; the two
                // placeholders are emp_code then VisaName.
                sb.Append(" Where 1=1");
                sb.Append(" And emp_code=?");
                sb.Append(" And VisaName=?");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@VisaName", OleDbType.VarChar);
                mCmd1.Parameters["@emp_code"].Value = mEmpcode;
                mCmd1.Parameters["@VisaName"].Value = VisaName;

                // Uses TransReader instead of ExecReader because this check runs inside the
                // transactional Save, on the same command as the write that follows.
                dr = objDB.TransReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    //Datareader has rows and Result greater than zero record present
                    if (dr.HasRows)
                    {
                        // Any returned row counts as existing; the rows themselves are not read.
                        IsExist = true;
                    }
                    else { IsExist = false; }
                    // The reader is closed here so the command can be reused for the insert or
                    // update straight away.
                    dr.Close();
                }
                return IsExist;
            }
            catch (Exception exc)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Can not fatch record.", exc, t, SpineCommonLib.SpineException.SpineExceptionType.DAL);
                // A failed check is logged and reported as false, which leads Save to try an
                // insert.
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
        /// This method deletes the current object Master Record from database.
        /// </summary>
        /// <param name="obj">VisaInfo Object</param>
        /// <returns>int</returns>
        public int Delete(DraroTro.BO.EmployeeInfo.VisaInfo obj)
        {
            try
            {
                // Deletes the main visa record in its own transaction and then, when
                // deleteFamilyRec is set, deletes family records through a second, separate
                // transaction.
                DBCommon.GetCommand(ref this.mCmd1);

                // The transaction covers only the VisaMaster delete; it is committed or rolled
                // back before any family rows are touched.
                objDB.BeginTrans();
                int result = Delete(obj, ref this.mCmd1);
                // A result of 1 or more commits; 0 rows affected or -1 rolls back.
                if (!(result < 1))
                {
                    objDB.CommitTrans(true);
                }
                else
                {
                    objDB.RollbackTrans(true);
                }

                //Also delete the family member visa records when requested
                if(obj.deleteFamilyRec)
                {
                  // DeleteFamilyVisa's count is added to the main count; for example, 1 VisaMaster
                  // row plus 2 family rows returns 3.
                  result += DeleteFamilyVisa(obj);
                }

                // The combined count is returned whether or not the family delete ran.
                return result;
            }
            catch (Exception ex)
            {
                // Rolls back any transaction left open by an exception thrown in this method.
                objDB.RollbackTrans(true);
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Delete Visa info Details.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.DAL);
                return -1;
            }
        }

        /// <summary>
        /// This method deletes the family visa records of the current object from database.
        /// </summary>
        /// <param name="obj">VisaInfo Object</param>
        /// <returns>int</returns>
        public int DeleteFamilyVisa(DraroTro.BO.EmployeeInfo.VisaInfo obj)
        {
            try
            {
                // Gets the shared command and wraps the inner DeleteFamilyVisa in a transaction of
                // its own.
                DBCommon.GetCommand(ref this.mCmd1);

                // Begun after the main delete's transaction has ended when called from
                // Delete(VisaInfo), so the two transactions are independent.
                objDB.BeginTrans();
                // Takes emp_code from objEmployee and passes SrNo; an SrNo of 0 or less removes
                // every family visa row of that employee.
                int result = DeleteFamilyVisa(obj.objEmployee.emp_code,obj.SrNo, ref this.mCmd1);
                // Commits when at least one row was removed; if none matched, the rollback has
                // nothing to undo and 0 is returned.
                if (!(result < 1))
                {
                    objDB.CommitTrans(true);
                }
                else
                {
                    objDB.RollbackTrans(true);
                }
                // The count from the inner delete, or -1 on failure.
                return result;
            }
            catch (Exception ex)
            {
                objDB.RollbackTrans(true);
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Delete employee family Visa info Details.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.DAL);
                return -1;
            }
        }

        /// <summary>
        /// This method deletes all visa records of an employee from database.
        /// </summary>
        /// <param name="emp_code">Employee code</param>
        /// <returns>int</returns>
        public int Delete(int emp_code)
        {
            try
            {

                DBCommon.GetCommand(ref this.mCmd1);
                sb = new StringBuilder();
                // Removes every VisaMaster row for the employee with no further filter and leaves
                // VisaMaster_Family untouched.
                sb.Append(" Delete from VisaMaster Where emp_code = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;

                // Uses ExecNonQuery rather than ExecTrans and starts no transaction here, so it
                // runs on whatever state objDB is in when called.
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Delete Visa info Details.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.DAL);
                return -1;
            }
        }

        /// <summary>
        /// This method deletes family visa records of an employee from database using transaction.
        /// </summary>
        /// <param name="emp_code">Employee code</param>
        /// <param name="SrNo">Serial number; all records of the employee when not greater than zero</param>
        /// <returns>int</returns>
        public int DeleteFamilyVisa(int emp_code, int SrNo, ref OleDbCommand mCmd1)
        {
            try
            {
                // The caller's command is reset through GetCommand and then cleared, so no
                // parameters from earlier use remain before emp_code is added.
                DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                
                sb = new StringBuilder();
                // The emp_code placeholder is always first; the SrNo filter may follow.
                sb.Append(" Delete from VisaMaster_Family Where emp_code = ?  ");

                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;

                // SrNo greater than zero removes one row; 0 or a negative value removes all family
                // rows of the employee.
                if (SrNo > 0)
                {
                    // Both the text and its parameter are added inside the same branch, keeping
                    // the placeholder count equal to the parameter count.
                    sb.Append("and SrNo = ?");
                    mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = SrNo;
                }

                // The text is assigned only after the optional filter is appended, so it always
                // matches the parameters already added.
                mCmd1.CommandText = sb.ToString();

                // Runs through ExecTrans, so a transaction should already be open, as
                // DeleteFamilyVisa(VisaInfo) arranges.
                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Delete employee family Visa info Details.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.DAL);
                return -1;
            }
        }

        /// <summary>
        /// This method checks whether a family member visa record exists for the employee
        /// </summary>
        /// <param name="emp_code">Employee code</param>
        /// <param name="memid">Family member id</param>
        public bool IsRecordFamilyVisaExist(int emp_code, int memid)
        {
            try
            {
                // Checks VisaMaster_Family for any row with this employee and family member id,
                // for example to decide whether a family visa is already on file.
                DBCommon.GetCommand(ref this.mCmd1);

                Boolean IsExist = false;
                sb = new StringBuilder();
                sb.Clear();
                sb.Append(" SELECT  ");
                // The selected columns and ORDER BY do not affect the result, which depends only
                // on whether any row comes back.
                sb.Append(" SrNo, Mem_Id, VisaName, citizenship, IssueDate, ");
                sb.Append(" ExpDate, Remark, WorkPermit, VisaNo, emp_code ");
                sb.Append(" FROM VisaMaster_Family ");
                sb.Append(" Where emp_code = ? ");
                sb.Append(" and Mem_Id = ?");
                sb.Append(" Order by VisaName , emp_code ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@EmpCode", OleDbType.Integer).Value = emp_code;
                // Parameters are added in the order emp_code then memid to match the two
                // placeholders.
                mCmd1.Parameters.Add("@memid", OleDbType.Integer).Value =memid;
                // Runs with ExecReader outside any transaction, so rows added in a transaction
                // that is still open may not be seen, depending on the database.
                this.dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    // The reader is not advanced; HasRows alone decides the answer.
                    if (dr.HasRows)
                    { IsExist = true; }
                    dr.Close();
                }

                // False covers both no matching row and a null reader.
                return IsExist;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch employee visa information.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.DAL);
                // Errors are logged and also reported as false, the same as no record.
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
    }
}
