/*
 * Reads and writes employee categories (table EmpCategory) and category transfers (table
 * CategoryTrf), where a transfer moves one employee from one category to another. Saving or
 * deleting a transfer also updates the employee's CategoryID in empinfo. The constructor turns a
 * company code into an IDatabase object. Each data method then builds OLE DB SQL with positional ?
 * marks in a shared StringBuilder, fills the shared command mCmd1 with parameters in the same
 * order, and runs the text and parameters through that object. Transfer writes run between
 * BeginTrans and CommitTrans/RollbackTrans on objDB. The paged list methods return anonymous row
 * objects holding ready-made grid HTML and a window total. The data methods log failures through
 * SpineException and return -1, false or null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.OleDb;
using System.Net;
using DraroTro.BO;
using SpineCommonLib;
using System.Configuration;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using SpineDBCommon;
using SpineDBHelper;
using SoldaFen.BO;

namespace DraroTro.DAL
{
    /// <summary>
    /// Implements IMaster&lt;Category, int&gt;. Each instance is bound to one company's database
    /// when it is constructed. Its fields hold working state for the current call, so each method
    /// resets the pieces it uses before it builds a new statement.
    /// </summary>
    public class CategoryDB : SpineCommonLib.Interface.IMaster<Category, int>
    {
        /// <summary>
        /// This full type name is passed to Type.GetType in every catch block. Type.GetType with no
        /// assembly name searches the calling assembly, which holds this class, so the log receives
        /// this class's Type. The text must stay in step with the namespace and class name.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.CategoryDB";
        /// <summary>
        /// sb, mCmd1, dr, obj and objList are fields shared by all methods, not locals. Each method
        /// recreates or refills them before use. The finally blocks close whichever reader dr last
        /// points at.
        /// </summary>
        StringBuilder sb = null;
        /// <summary>
        /// Created by SpineDatabaseFactory in the constructor. Every statement, reader and
        /// transaction call in this class goes through it.
        /// </summary>
        IDatabase objDB = null;
        /// <summary>
        /// Filled by DBCommon.GetCommand by reference. When a statement runs, only its CommandText
        /// and Parameters are handed to objDB.
        /// </summary>
        OleDbCommand mCmd1 = null;
        System.Data.Common.DbDataReader dr = null;
        Category obj = null;
        List<Category> objList = null;

        /// <summary>
        /// The connection-string key read from configuration, which also identifies the company
        /// this instance serves.
        /// </summary>
        private string mCompanyCode = "";

        /// <summary>
        /// After construction this holds the encoded connection string, not the plain one. Every
        /// DBCommon helper call receives this encoded value.
        /// </summary>
        private string mProvider = "";

        /// <summary>
        /// The database type number from SetDatabaseType. It is passed to the factory together with
        /// mProvider.
        /// </summary>
        private int mGDatabaseType = 0;
        DalriTra objDalriTra = null;

        /// <summary>
        /// The connection string and provider name both come from the configuration entry named by
        /// the company code. The provider name selects the database type, and the connection string
        /// is encoded before the factory sees it. A key with no configuration entry makes the
        /// ConnectionStrings indexer return null, so the constructor throws; it has no try block to
        /// catch that.
        /// </summary>
        public CategoryDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            this.mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            this.mGDatabaseType = SpineCommonLib.GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // Replaces the plain connection string with its encoded form. This must happen before
            // the factory call, because the factory and all later DBCommon calls use this encoded
            // value.
            this.mProvider = SpineCommonLib.GlobalFunctions.EncodeData(this.mProvider);
            objDB = SpineDatabaseFactory.CreateFactory(this.mProvider, this.mGDatabaseType);
        }

        /// <summary>
        ///  Method return true if record with given category name exists
        /// </summary>
        public bool IsCategoryExist(string mCategoryName)
        {
            // The lookup is delegated to DBCommon.IsRecordExist, which checks
            // EmpCategory.CategoryName for the given name. An exception is logged and reported as
            // false, so a false result can mean either "no such name" or "the lookup failed".
            try
            {
                bool result = false;
                if (DBCommon.IsRecordExist("EmpCategory", "CategoryName", mProvider, mCategoryName, OleDbType.VarChar) == true)
                {
                    result = true;
                }
                return result;
            }
            catch (Exception exc)
            {
                // Logs a fixed message, the exception and this class's Type, classed as a data
                // error, then answers false.
                Type type = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot find record of Category Master.", exc, type, SpineCommonLib.SpineException.SpineExceptionType.Data);
                return false;
            }
        }
        /// <summary>
        /// Inserts a new row when CategoryID is 0 and updates the row with that CategoryID
        /// otherwise. Both statements have 24 ? marks in the same column order with CategoryID
        /// last, so the one parameter list built below serves either. OLE DB binds ? marks by
        /// position, so adding, removing or reordering a column means changing the SQL and the
        /// Parameters.Add sequence together. Returns what objDB.ExecNonQuery returns, or -1 after
        /// logging any exception.
        /// </summary>
        public int Save(Category obj)
        {
            try
            {
                // DBCommon.GetCommand supplies mCmd1 by reference before its text and parameters
                // are set.
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                //if user  creating master
                if (obj.CategoryID == 0)
                {
                    sb.Append(" Insert into EmpCategory( ");
                    sb.Append(" CategoryName, MakerCode, Checker, CheckerCode");
                    sb.Append(", JVAccCode, JVOppAccCode, CateFlagVal, CategoryEmail");
                    sb.Append(", CategoryAlias, CatAccNo1, CatAccNo2, CatAccNo3");
                    sb.Append(", CatAccNo4, CatAccNo5, MaxBudCount, MaxBudAmt ,CreatedOn ");
                    sb.Append(", CreatedBy,LastModifyOn, LastModifyBy, Remark " );
                    sb.Append(", IsRetire, RetireRemark, CategoryID )");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? , ?  ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? ) ");
                    // The new key comes from DBCommon.GetMaxID and is written back into obj before
                    // the parameters are built. It therefore binds to the final ? (the CategoryID
                    // column), and the caller's object holds the new key after the call.
                    obj.CategoryID = DBCommon.GetMaxID("EmpCategory", "CategoryID", mProvider);

                }
                //if user is updating record
                else
                {
                    sb.Append(" Update EmpCategory Set  ");
                    sb.Append(" CategoryName = ?, MakerCode = ?, Checker = ?, CheckerCode = ?");
                    sb.Append(", JVAccCode = ?, JVOppAccCode = ?, CateFlagVal = ?, CategoryEmail = ?");
                    sb.Append(", CategoryAlias = ?, CatAccNo1 = ?, CatAccNo2 = ?, CatAccNo3 = ?");
                    sb.Append(", CatAccNo4 = ?, CatAccNo5 = ?, MaxBudCount = ? , MaxBudAmt = ? ");
                    // The update also rewrites CreatedOn and CreatedBy. The caller must send back
                    // the original creation values, or those columns take whatever obj holds,
                    // including NULL.
                    sb.Append(", CreatedOn = ? , CreatedBy = ?,LastModifyOn = ?, LastModifyBy = ?,Remark =? "); 
                    sb.Append(", IsRetire = ? , RetireRemark = ? ");
                    sb.Append(" Where CategoryID = ?  ");

                }
                mCmd1.CommandText = sb.ToString();
                // Cleared because mCmd1 is shared and may still hold parameters from an earlier
                // call. Stale entries would shift the positional binding.
                mCmd1.Parameters.Clear();
                // A null name becomes an empty string, and surrounding spaces are trimmed before
                // storing.
                mCmd1.Parameters.Add("@CategoryName", OleDbType.VarChar).Value = Convert.ToString(obj.CategoryName??"").Trim();
                mCmd1.Parameters.Add("@MakerCode", OleDbType.Integer);
                // Nullable integer codes send DBNull when they have no value, so the column stores
                // NULL rather than 0.
                if (!obj.MakerCode.HasValue)
                    mCmd1.Parameters["@MakerCode"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@MakerCode"].Value = obj.MakerCode ;

                mCmd1.Parameters.Add("@Checker", OleDbType.VarChar);
                // A null or empty Checker is stored as "Y", so this method never writes an empty
                // Checker.
                if (Convert.ToString(obj.Checker??"") == string.Empty)
                    mCmd1.Parameters["@Checker"].Value = "Y";
                else
                    mCmd1.Parameters["@Checker"].Value = Convert.ToString(obj.Checker??"").Trim();

                mCmd1.Parameters.Add("@CheckerCode", OleDbType.Integer);
                if (!obj.CheckerCode.HasValue)
                    mCmd1.Parameters["@CheckerCode"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@CheckerCode"].Value = obj.CheckerCode ;

                mCmd1.Parameters.Add("@JVAccCode", OleDbType.VarChar);
                mCmd1.Parameters["@JVAccCode"].Value = Convert.ToString(obj.JVAccCode??"").Trim();

                mCmd1.Parameters.Add("@JVOppAccCode", OleDbType.VarChar);
                mCmd1.Parameters["@JVOppAccCode"].Value = Convert.ToString(obj.JVOppAccCode??"").Trim();

                mCmd1.Parameters.Add("@CateFlagVal", OleDbType.Integer).Value = obj.CateFlagVal;

                mCmd1.Parameters.Add("@CategoryEmail", OleDbType.VarChar);
                mCmd1.Parameters["@Categoryemail"].Value = Convert.ToString(obj.CategoryEmail??"").Trim();

                mCmd1.Parameters.Add("@CategoryAlias", OleDbType.VarChar);
                mCmd1.Parameters["@CategoryAlias"].IsNullable = true;
                // Unlike the account numbers below, an empty alias is stored as an empty string,
                // not NULL. Setting IsNullable does not change the value that is sent.
                mCmd1.Parameters["@CategoryAlias"].Value = Convert.ToString(obj.CategoryAlias??"").Trim();

                mCmd1.Parameters.Add("@CatAccNo1", OleDbType.VarChar);
                mCmd1.Parameters["@CatAccNo1"].IsNullable = true;
                // Each of the five account numbers is sent as NULL when null or empty, and trimmed
                // otherwise. A value made only of spaces is not empty at this check, so it is
                // trimmed to "" and stored as an empty string.
                if (Convert.ToString(obj.CatAccNo1??"") == string.Empty)
                    mCmd1.Parameters["@CatAccNo1"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@CatAccNo1"].Value = Convert.ToString(obj.CatAccNo1??"").Trim() ;

                mCmd1.Parameters.Add("@CatAccNo2", OleDbType.VarChar);
                mCmd1.Parameters["@CatAccNo2"].IsNullable = true;
                if (Convert.ToString(obj.CatAccNo2??"") == string.Empty)
                    mCmd1.Parameters["@CatAccNo2"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@CatAccNo2"].Value = Convert.ToString(obj.CatAccNo2??"").Trim();

                mCmd1.Parameters.Add("@CatAccNo3", OleDbType.VarChar);
                mCmd1.Parameters["@CatAccNo3"].IsNullable = true;
                if (Convert.ToString(obj.CatAccNo3??"") == string.Empty)
                    mCmd1.Parameters["@CatAccNo3"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@CatAccNo3"].Value = Convert.ToString(obj.CatAccNo3??"").Trim();

                mCmd1.Parameters.Add("@CatAccNo4", OleDbType.VarChar);
                mCmd1.Parameters["@CatAccNo4"].IsNullable = true;
                if (Convert.ToString(obj.CatAccNo4??"") == string.Empty)
                    mCmd1.Parameters["@CatAccNo4"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@CatAccNo4"].Value = Convert.ToString(obj.CatAccNo4??"").Trim();

                mCmd1.Parameters.Add("@CatAccNo5", OleDbType.VarChar);
                mCmd1.Parameters["@CatAccNo5"].IsNullable = true;
                if (Convert.ToString(obj.CatAccNo5??"") == string.Empty)
                    mCmd1.Parameters["@CatAccNo5"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@CatAccNo5"].Value = Convert.ToString(obj.CatAccNo5??"").Trim();

                mCmd1.Parameters.Add("@MaxBudCount", OleDbType.Integer).Value = obj.MaxBudCount;

                mCmd1.Parameters.Add("@MaxBudAmt", OleDbType.Double).Value = obj.MaxBudAmt;

                // The audit columns follow the same nullable pattern: a missing date or user id is
                // stored as NULL, and present dates go as DBDate.
                mCmd1.Parameters.Add("@CreatedOn", OleDbType.DBDate);
                mCmd1.Parameters["@CreatedOn"].IsNullable = true;
                if (!obj.CreatedOn.HasValue)
                    mCmd1.Parameters["@CreatedOn"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@CreatedOn"].Value = obj.CreatedOn ;

                mCmd1.Parameters.Add("@CreatedBy", OleDbType.Integer);
                mCmd1.Parameters["@CreatedBy"].IsNullable = true;
                if (!obj.CreatedBy.HasValue)
                    mCmd1.Parameters["@CreatedBy"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@CreatedBy"].Value = Convert.ToInt32(obj.CreatedBy);


                mCmd1.Parameters.Add("@LastModifyOn", OleDbType.DBDate);
                mCmd1.Parameters["@LastModifyOn"].IsNullable = true;
                if (!obj.LastModifyOn.HasValue)
                    mCmd1.Parameters["@LastModifyOn"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@LastModifyOn"].Value = obj.LastModifyOn ;

                mCmd1.Parameters.Add("@LastModifyBy", OleDbType.Integer);
                mCmd1.Parameters["@LastModifyBy"].IsNullable = true;
                if (!obj.LastModifyBy.HasValue)
                    mCmd1.Parameters["@LastModifyBy"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@LastModifyBy"].Value = obj.LastModifyBy ;


                mCmd1.Parameters.Add("@Remark", OleDbType.VarChar).Value = Convert.ToString(obj.Remark??"").Trim();

                mCmd1.Parameters.Add("@IsRetire", OleDbType.TinyInt);
                // IsRetire is turned into text and parsed back with Convert.ToByte. Its text must
                // therefore be a whole number from 0 to 255; anything else throws, and the catch
                // turns that into -1.
                mCmd1.Parameters["@IsRetire"].Value = Convert.ToByte(obj.IsRetire + "");




                mCmd1.Parameters.Add("@RetireRemark", OleDbType.VarChar).Value = Convert.ToString(obj.RetireRemark??"").Trim();

                // Bound last to match the final ? in both statements: the CategoryID column on
                // insert, and the WHERE key on update.
                mCmd1.Parameters.Add("@CategoryID", OleDbType.Integer).Value = obj.CategoryID;

                // Runs with no BeginTrans around it, and the result goes straight back to the
                // caller.
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception exc)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save category master.", exc, type, SpineCommonLib.SpineException.SpineExceptionType.Data);
                return -1;
            }
        }

        /// <summary>
        /// Save record
        /// </summary>
        /// <param name="objCategoryTrans"></param>
        /// <returns></returns>
        public int SaveCategoryTrans(CategoryTransfer objCategoryTrans, ref OleDbCommand mCmd1)
        {
            // Writes one transfer on the caller's command, then points the employee at the new
            // category. It does not begin, commit or roll back anything, so transaction handling
            // is left to the caller; the overload below supplies it. TransferId 0 means insert
            // with a key from GetMaxID; any other value updates that row. Both statements end with
            // TransferId, so the same seven parameters serve both. Returns the result of the last
            // ExecTrans run, or -1 after logging an exception.
            try
            {
                sb = new StringBuilder();
                //if user  creating master
                if (objCategoryTrans.TransferId == 0)
                {
                    sb.Clear();
                    sb.Append(" Insert into CategoryTrf( ");
                    sb.Append(" Emp_Code, TransferDate, PrevCategoryID, CategoryID");
                    sb.Append(", UploadId, Remarks ,TransferId ) " );
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ?  ) ");
                    // The new key is written back into objCategoryTrans. It then binds to the
                    // final ? and is visible to the caller after the call.
                    objCategoryTrans.TransferId = DBCommon.GetMaxID("CategoryTrf", "TransferId", this.mProvider);
                }
                //if user is updating record
                else
                {
                    sb.Clear();
                    sb.Append(" Update CategoryTrf Set  ");
                    sb.Append(" Emp_Code = ?, TransferDate = ?, PrevCategoryID = ?, CategoryID = ?");
                    sb.Append(", UploadId = ? , Remarks = ? ");
                    sb.Append(" Where TransferId = ?  ");
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // objEmployee must be set, because its emp_code identifies the employee being
                // moved.
                mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer).Value = objCategoryTrans.objEmployee.emp_code;
                mCmd1.Parameters.Add("@TransferDate", OleDbType.DBDate).Value = objCategoryTrans.TransferDate;
                mCmd1.Parameters.Add("@PrevCategoryID", OleDbType.Integer).Value = objCategoryTrans.PrevCategoryID;
                mCmd1.Parameters.Add("@CategoryID", OleDbType.Integer).Value = objCategoryTrans.CategoryID;
                mCmd1.Parameters.Add("@UploadId", OleDbType.Integer).Value = objCategoryTrans.UploadId;
                mCmd1.Parameters.Add("@Remarks", OleDbType.VarChar);
                // Null or empty remarks are stored as NULL; any other remarks are trimmed.
                if (Convert.ToString(objCategoryTrans.Remarks??"") == string.Empty)
                    mCmd1.Parameters["@Remarks"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@Remarks"].Value = Convert.ToString(objCategoryTrans.Remarks??"").Trim();

                mCmd1.Parameters.Add("@TransferId", OleDbType.Integer).Value = objCategoryTrans.TransferId;

                int retval = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                // The empinfo update runs only if the transfer write returned a positive result.
                // If the write touched no row, the employee keeps the old category and that result
                // is returned. Example: moving employee 501 to category 7 writes the CategoryTrf
                // row, then runs "set CategoryID = 7 where emp_code = 501".
                if (retval > 0)
                {
                    sb.Clear();
                    // The second statement has its own two ? marks, category first and employee
                    // second, so the earlier parameters are cleared.
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@CategoryId", OleDbType.Integer).Value = objCategoryTrans.CategoryID;
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = objCategoryTrans.objEmployee.emp_code;

                    sb.Append("Update empinfo set CategoryID=? where emp_code=? ");
                    mCmd1.CommandText = sb.ToString();

                    retval = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                }
                // On success this is the result of the empinfo update, not of the transfer write.
                return retval;
            }
            catch (Exception exc)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save Category transfer master.", exc, type, SpineCommonLib.SpineException.SpineExceptionType.Data);
                return -1;
            }

        }

        /// <summary>
        /// Save record
        /// </summary>
        /// <param name="objCategoryTrans"></param>
        /// <returns></returns>
        public int SaveCategoryTrans(CategoryTransfer objCategoryTrans)
        {
            // Opens a transaction on objDB and runs the transfer write and the empinfo update
            // through the ref overload. It commits only when the final result is positive; zero or
            // a negative result rolls both statements back. The inner overload catches its own
            // exceptions and returns -1, so that path also ends in a rollback here.
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                
                int retval = 0;
                objDB.BeginTrans();
                retval = SaveCategoryTrans(objCategoryTrans, ref mCmd1);
                if (retval > 0)
                    objDB.CommitTrans(true);
                else
                    objDB.RollbackTrans(true);
                return retval;
            }
            catch (Exception exc)
            {
                // Reached only when something throws outside the inner overload, such as
                // GetCommand or BeginTrans. It rolls back before logging.
                objDB.RollbackTrans(true);

                Type type = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save Category transfer master.", exc, type, SpineCommonLib.SpineException.SpineExceptionType.Data);
                objDB.RollbackTrans(true);
                return -1;
            }

        }

        /// <summary>
        /// Delete Category
        /// obj parameter holds the category ID
        /// </summary>
        /// <param name="obj"></param> 
        /// returns 1 if deletion is success, -1 for exception 
        /// -2 if category is already used in EmpInfo or Atten table 
        public int Delete(Category obj)
        {
            // Refuses to delete a category that empinfo or atten still references, and returns -2
            // in that case. Otherwise it deletes by CategoryID and returns ExecNonQuery's result,
            // or -1 after logging an exception. Only obj.CategoryID is read.
            try
            {
                int retval = 0;
                sb = new StringBuilder();
                //function return true if CategoryID is present in EmpInfo or Atten table
                //if true delete is not allowed
                bool isRecordExist = false;
                DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                // The key parameter is bound before the reference checks and is reused by the
                // DELETE. The checks go through DBCommon with mProvider and are not given mCmd1.
                mCmd1.Parameters.Add("@CategoryID", OleDbType.Integer).Value = obj.CategoryID;

                isRecordExist = DBCommon.IsRecordExist("empinfo","CategoryID",mProvider, obj.CategoryID,OleDbType.Integer);
                // atten is checked only when empinfo has no reference, so one hit is enough to
                // block the delete. Example: a category used by one employee returns -2 without
                // atten being queried.
                if (!isRecordExist)
                    isRecordExist = DBCommon.IsRecordExist("atten", "CategoryID", mProvider, obj.CategoryID, OleDbType.Integer);
                //if record exist in EmpInfo or Atten return -2 
                if (!isRecordExist)
                {
                    sb.Append(" Delete from  EmpCategory Where CategoryID = ?  ");
                    mCmd1.CommandText = sb.ToString();
                    retval = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                else
                    retval = -2;
                return retval;
            }
            catch (Exception exc)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete category master.", exc, type, SpineCommonLib.SpineException.SpineExceptionType.Data);
                return -1;
            }
        }
        /// <summary>
        /// Delete Category transfer and restore the previous category of the employee
        /// </summary>
        /// <param name="objCategoryTransfer"></param> 
        /// returns 1 if deletion is success, -1 for exception 
        public int DeleteCategoryTrans(CategoryTransfer objCategoryTransfer)
        {
            // Undoes a transfer inside one transaction. First it deletes the CategoryTrf row
            // matching all three of PrevCategoryID, TransferId and emp_code. Then it sets the
            // employee's empinfo.CategoryID back to PrevCategoryID. Example: undoing transfer 12,
            // which moved employee 501 from category 3 to 7, deletes that row and sets employee
            // 501 back to category 3.
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                int retval = 0;
                objDB.BeginTrans();
                mCmd1.Parameters.Clear();
                // Parameter order follows the WHERE clause: PrevCategoryID, TransferId, emp_code.
                mCmd1.Parameters.Add("@PrevCategoryID", OleDbType.Integer).Value = objCategoryTransfer.PrevCategoryID;
                mCmd1.Parameters.Add("@TransferId", OleDbType.Integer).Value = objCategoryTransfer.TransferId;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = objCategoryTransfer.objEmployee.emp_code;
                sb.Append("Delete from Categorytrf where PrevCategoryID=? and TransferId=? and emp_code=? ");
                mCmd1.CommandText = sb.ToString();
                retval = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                if (retval > 0)
                {
                    sb.Clear();
                    mCmd1.Parameters.Clear();
                    // The restore writes the transfer's PrevCategoryID as the employee's category,
                    // whatever category the employee holds at that moment.
                    mCmd1.Parameters.Add("@PrevCategoryID", OleDbType.Integer).Value = objCategoryTransfer.PrevCategoryID;
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = objCategoryTransfer.objEmployee.emp_code;
                    sb.Append("Update empinfo set CategoryID=?  where emp_code=? ");
                    mCmd1.CommandText = sb.ToString();
                    retval = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }

                // Commits only when the final result is at least 1. A zero from either step rolls
                // back, so a restore that touches no row also undoes the delete.
                if (retval >= 1)
                    objDB.CommitTrans(true);
                else
                    objDB.RollbackTrans(true);
                return retval;
            }
            catch (Exception exc)
            {
                objDB.RollbackTrans(true);
                Type type = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete Category transfer master.", exc, type, SpineCommonLib.SpineException.SpineExceptionType.Data);
                objDB.RollbackTrans(true);
                return -1;
            }
        }
        /// <summary>
        /// method return all records from Category 
        /// </summary>
        public List<Category> GetList()
        {
            // Loads every category sorted by name, with the creator's and last modifier's user
            // names joined in from UA_UserMaster. The LEFT JOINs keep categories whose user ids
            // are NULL or have no match, and leave those names unset. Returns an empty list when
            // the table is empty, and null after logging an error.
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                objList = new List<Category>();
                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" CategoryName,MakerCode,Checker, ");
                sb.Append(" CheckerCode,JVAccCode,JVOppAccCode,CateFlagVal, ");
                sb.Append(" CategoryEmail,CategoryAlias,CatAccNo1,CatAccNo2, ");
                sb.Append(" CatAccNo3,CatAccNo4,CatAccNo5,MaxBudCount, MaxBudAmt, CategoryID, ");
                sb.Append(" CreatedOn,CreatedBy,LastModifyOn,LastModifyBy, Remark, ");
                sb.Append(" IsRetire,RetireRemark, ");
                sb.Append(" U1.UserName as CreatedByName, ");
                sb.Append(" U2.UserName as LastModifyByName "); 
                sb.Append(" FROM EmpCategory ");
                sb.Append(" LEFT JOIN UA_UserMaster as U1 ");
                sb.Append(" on EmpCategory.CreatedBy = U1.UserId");
                sb.Append(" LEFT JOIN UA_UserMaster as U2 ");
                sb.Append(" on EmpCategory.LastModifyBy = U2.UserId");
                sb.Append(" Order by CategoryName ");
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows == true)
                    {
                        while (dr.Read())
                        {
                            obj = new Category();
                            obj.CategoryName =Convert.ToString(dr["CategoryName"]);
                            // Numeric columns pass through Microsoft.VisualBasic Val and then
                            // Convert.ToInt32. The latter rounds Val's double result to the
                            // nearest whole number, with halves going to the even number.
                            obj.MakerCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["MakerCode"]));
                            obj.Checker =Convert.ToString(dr["Checker"]);
                            obj.CheckerCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["CheckerCode"]));
                            obj.JVAccCode =Convert.ToString(dr["JVAccCode"]);
                            obj.JVOppAccCode =Convert.ToString(dr["JVOppAccCode"]);
                            obj.CateFlagVal = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["CateFlagVal"]));
                            obj.CategoryEmail =Convert.ToString(dr["CategoryEmail"]);
                            obj.CategoryAlias =Convert.ToString(dr["CategoryAlias"]);
                            obj.CatAccNo1 =Convert.ToString(dr["CatAccNo1"]);
                            obj.CatAccNo2 =Convert.ToString(dr["CatAccNo2"]);
                            obj.CatAccNo3 =Convert.ToString(dr["CatAccNo3"]);
                            obj.CatAccNo4 =Convert.ToString(dr["CatAccNo4"]);
                            obj.CatAccNo5 =Convert.ToString(dr["CatAccNo5"]);
                            obj.MaxBudCount = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["MaxBudCount"]));
                            obj.MaxBudAmt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["MaxBudAmt"]));
                            obj.CategoryID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["CategoryID"]));
                            // Nullable audit fields are set only when their column is not NULL;
                            // otherwise they stay null on the new Category.
                            if (dr["CreatedOn"] != DBNull.Value)
                                obj.CreatedOn = Convert.ToDateTime(dr["CreatedOn"]);
                            if (dr["CreatedBy"] != DBNull.Value)
                                obj.CreatedBy = Convert.ToInt32(dr["CreatedBy"]);
                            if (dr["LastModifyOn"] != DBNull.Value)
                                obj.LastModifyOn = Convert.ToDateTime(dr["LastModifyOn"]);
                            if (dr["LastModifyBy"] != DBNull.Value)
                                obj.LastModifyBy = Convert.ToInt32(dr["LastModifyBy"]);
                            if (dr["CreatedByName"] != DBNull.Value)
                                obj.CreatedByName = Convert.ToString(dr["CreatedByName"]).Trim();
                            if (dr["LastModifyByName"] != DBNull.Value)
                                obj.LastModifyByName = Convert.ToString(dr["LastModifyByName"]).Trim();
                            if (dr["IsRetire"] != DBNull.Value)
                                obj.IsRetire = Convert.ToByte(dr["IsRetire"]);
                            // Remark and RetireRemark are read with no NULL check.
                            // Convert.ToString turns DBNull into an empty string, so a NULL comes
                            // back as "" rather than null.
                            obj.Remark = Convert.ToString(dr["Remark"]).Trim();
                            obj.RetireRemark = Convert.ToString(dr["RetireRemark"]).Trim();
                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception exc)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch category list.", exc, type, SpineCommonLib.SpineException.SpineExceptionType.Data);
                return null;
            }
            finally
            {
                // Closes the shared reader if an exception left it open; on the normal path it was
                // already closed above.
                if (dr != null)
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
            }
        }
        public Category GetItem(int id)
        {
            // Looks up by key only; the empty name adds no name filter.
            return GetItem(id, "");
        }

        public Category GetItem(string name)
        {
            // Looks up by name only; id 0 skips the key filter.
            return GetItem(0, name);
        }

        /// <summary>
        /// method return one page of records from Category 
        /// </summary>
        public List<object> GetList(StandardFilters filters, string filterQuery, ref int totalRecords,bool forStandardFilter=false)
        {
            // Returns one page of categories for a grid. It leaves out the ids listed in
            // filters.CategoryID and keeps names containing filters.SearchText. Each row carries
            // checkbox, Edit and Details HTML. totalRecords is set from the window count on the
            // first row and left unchanged when the page is empty. Returns null after logging an
            // error.
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                List<object> objList = new List<object>();
                sb = new StringBuilder();
                sb.Append(" Select CategoryID, CategoryName, ");
                sb.Append(" MakerCode,Checker, "); 
                sb.Append(" CheckerCode,JVAccCode,JVOppAccCode,CateFlagVal, ");
                sb.Append(" CategoryEmail,CategoryAlias,CatAccNo1,CatAccNo2, ");
                // COUNT(1) OVER() is computed before OFFSET/FETCH. Every row of the page therefore
                // carries the number of rows that matched the whole filter, not the page size.
                sb.Append(" CatAccNo3,CatAccNo4,CatAccNo5, COUNT(1) OVER() AS TotalRows ");
                sb.Append(" FROM EmpCategory ");
                sb.Append(" WHERE CategoryID NOT IN ( ");
                // The exclusion list is inserted as text, not as a parameter. SafeIdList reduces
                // it to integers and falls back to 0, so the NOT IN list always has at least one
                // item.
                sb.Append(SafeIdList(Convert.ToString(filters.CategoryID)));
                sb.Append(" )");
                sb.Append(" AND CategoryName like ? ");

                // filterQuery is appended as raw SQL after the LIKE mark. It must begin with its
                // own connector such as AND and contain no ? marks, or the four positional
                // parameters below bind to the wrong places.
                if (!string.IsNullOrEmpty(filterQuery))
                {
                    sb.Append(filterQuery);
                }
                sb.Append(" order by ");
                sb.Append(SafeOrderBy(filters.orderByColumn, filters.orderByDirection));
                // OFFSET multiplies PageIndex by PageSize, so PageIndex counts from 0. Example:
                // PageIndex 2 with PageSize 10 skips 20 rows, and FETCH returns rows 21 to 30 in
                // the chosen order.
                sb.Append(" OFFSET ? * ? ROWS ");
                sb.Append(" FETCH NEXT ? ROWS ONLY ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Parameters are added in the order of the ? marks: the search pattern, PageIndex,
                // PageSize for the OFFSET product, then PageSize again for FETCH. The % on both
                // sides makes the text match anywhere in the name. A null SearchText gives "%%",
                // which matches every non-NULL name.
                mCmd1.Parameters.Add("@SearchText", OleDbType.VarChar).Value = "%" + filters.SearchText + "%";
                mCmd1.Parameters.Add("@PageIndex", OleDbType.Integer).Value = filters.PageIndex;
                mCmd1.Parameters.Add("@PageSize", OleDbType.Integer).Value = filters.PageSize;
                mCmd1.Parameters.Add("@FetchCount", OleDbType.Integer).Value = filters.PageSize;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows == true)
                    {
                        // cnt numbers the rows of this page from 1, so each checkbox id and its
                        // label's for attribute match.
                        int cnt = 0;
                        int id = 0;
                        string name = "";
                        string EncryptedId = "";
                        string EncryptedName = "";
                        while (dr.Read())
                        {
                            cnt++;
                            id = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["CategoryID"]));
                            name = Convert.ToString(dr["CategoryName"]);
                            // The id and name are encrypted with SpineEncryptURL for the Edit and
                            // Details query strings; the grid columns keep the plain values.
                            EncryptedId = GlobalFunctions.SpineEncryptURL(id.ToString());
                            EncryptedName = GlobalFunctions.SpineEncryptURL(name.ToString());



                            // CategoryID/CategoryName and object_id/object_name carry the same
                            // values. The checkbox is an empty string when forStandardFilter is
                            // true, and the name in its data attribute is HTML-encoded.
                            objList.Add(new
                            {
                                CheckBox = forStandardFilter?"": "<div class='checkbox checkbox-info'><input id='chkChild"+ cnt + "' type='checkbox' data-categoryid='" + id + "' data-categoryname='" + WebUtility.HtmlEncode(name) + "'><label for='chkChild"+cnt+"'></label></div>",
                                CategoryID = id,
                                CategoryName = name,
                                object_id = id,
                                object_name = name,
                                MakerCode= Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["MakerCode"])),
                                Checker = Convert.ToString(dr["Checker"]),
                                CheckerCode= Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["CheckerCode"])),
                                JVAccCode = Convert.ToString(dr["JVAccCode"]),
                                JVOppAccCode = Convert.ToString(dr["JVOppAccCode"]),
                                CateFlagVal= Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["CateFlagVal"])),
                                CategoryEmail = Convert.ToString(dr["CategoryEmail"]),
                                CategoryAlias = Convert.ToString(dr["CategoryAlias"]),
                                CatAccNo1 = Convert.ToString(dr["CatAccNo1"]),
                                CatAccNo2 = Convert.ToString(dr["CatAccNo2"]),
                                CatAccNo3 = Convert.ToString(dr["CatAccNo3"]),
                                CatAccNo4 = Convert.ToString(dr["CatAccNo4"]),                                
                                CatAccNo5 = Convert.ToString(dr["CatAccNo5"]),
                                TotalRows = dr["TotalRows"],
                                Edit = "<a href='../Category/Edit?CategoryID=" + EncryptedId + "&CategoryName=" + EncryptedName +  "' >Edit</a>",
                                Detail = "<a href='../Category/Details?CategoryID=" + EncryptedId + "&CategoryName=" + EncryptedName + "' >Details</a>"
                            });
                        }
                    }
                    dr.Close();
                }
                // TotalRows was copied into each anonymous row before the reader closed, so it can
                // be read here through dynamic. Any row would give the same value.
                if(objList.Count>0)
                    totalRecords = ((dynamic)objList[0]).TotalRows;
                return objList;
            }
            catch (Exception exc)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch category list.", exc, type, SpineCommonLib.SpineException.SpineExceptionType.Data);
                return null;
            }
            finally
            {
                if (dr != null)
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
            }
        }

        /// <summary>
        /// method return all records from Category transfer 
        /// </summary>
        public List<CategoryTransfer> GetCategoryTransList(StandardFilters objStandardFilters,bool incrementHisRepo)
        {
            // Lists every transfer with the employee's details and both the new and previous
            // category names. The INNER JOINs leave out transfers whose employee or either
            // category has no matching row. Rows are ordered newest TransferId first only when
            // incrementHisRepo is true. Unlike GetList, it returns null rather than an empty list
            // when nothing matches.
            try
            {
                List<CategoryTransfer> objList=null;
                DBCommon.GetCommand(ref mCmd1); 
                sb = new StringBuilder();
                sb.Append(" SELECT EmpCategory.CategoryName,EmpCategory2.CategoryName as PrevCategory, ");
                sb.Append(" CategoryTrf.PrevCategoryID,CategoryTrf.CategoryID,CategoryTrf.UploadId, CategoryTrf.TransferId,CategoryTrf.TransferDate,CategoryTrf.Remarks, ");
                sb.Append(" empinfo.emp_name,  empinfo.emp_code,empinfo.emp_t_code,empinfo.do_join ");
                sb.Append(" From CategoryTrf ");
                sb.Append(" inner join empinfo on CategoryTrf.Emp_Code=empinfo.emp_code ");
                sb.Append(" inner join EmpCategory on CategoryTrf.CategoryID=EmpCategory.CategoryID ");
                // EmpCategory is joined a second time under the alias EmpCategory2 to supply the
                // previous category's name.
                sb.Append(" inner join EmpCategory EmpCategory2 on CategoryTrf.PrevCategoryID=EmpCategory2.CategoryID ");
                sb.Append(SpinePayFilters.BuildStdCondition(null, objDalriTra, "empinfo"));
                
                if(incrementHisRepo)
                    sb.Append(" order by CategoryTrf.TransferId desc ");

                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows == true)
                    {
                        objList = new List<CategoryTransfer>();
                        while (dr.Read())
                        {
                            CategoryTransfer store = new CategoryTransfer();
                            store.Category = Convert.ToString(dr["CategoryName"]);
                            store.PrevCategory= Convert.ToString(dr["PrevCategory"]);
                            store.PrevCategoryID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["PrevCategoryID"]));
                            store.CategoryID= Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["CategoryID"]));
                            store.UploadId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["UploadId"]));
                            store.TransferId= Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["TransferId"]));
                            // Convert.ToDateTime(null) returns DateTime.MinValue, so a NULL
                            // TransferDate or do_join becomes that value rather than null.
                            store.TransferDate = Convert.ToDateTime(dr["TransferDate"]==DBNull.Value?null:dr["TransferDate"]);
                            store.objEmployee.emp_name= Convert.ToString(dr["emp_name"]);                           
                            store.objEmployee.emp_code = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["emp_code"]));
                            store.objEmployee.emp_t_code = Convert.ToString(dr["emp_t_code"]);
                            store.objEmployee.do_join =Convert.ToDateTime( dr["do_join"] == DBNull.Value? null : dr["do_join"]);
                            store.Remarks = Convert.ToString(dr["Remarks"]);
                            objList.Add(store);
                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception exc)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Category transfer list.", exc, type, SpineCommonLib.SpineException.SpineExceptionType.Data);
                return null;
            }
            finally
            {
                if (dr != null)
                    if (!dr.IsClosed)
                        dr.Close();
            }
        }
        /// <summary>
        /// method return employees with their category transfer for the given date 
        /// </summary>
        public List<CategoryTransfer> GetCategoryTransListData(StandardFilters objStandardFilters,DalriTra objDalriTra,DateTime TransDate)
        {
            // Builds the working list for entering transfers on one date. It is a UNION of two
            // halves. The first half holds employees with no CategoryTrf row on TransDate, shown
            // with their current category as PrevCategory and with TransferId, CategoryID and
            // UploadId set to 0. The second half holds employees who already have a transfer on
            // that date, with the stored values. Passed to SaveCategoryTrans, a first-half row is
            // inserted and a second-half row is updated. The standard filters apply to both halves
            // only when objStandardFilters is given. Returns null when no row matches or after
            // logging an error.
            try
            {
                List<CategoryTransfer> objList = null;
                DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();

                // The constant 0 and null columns give this half the same column count and order
                // as the second half, which UNION requires.
                sb.Append(" Select empCategory.CategoryName as PrevCategory ,0 as TransferId,empinfo.emp_code,null as TransferDate, ");
                sb.Append(" empinfo.CategoryID as PrevCategoryID,0 as CategoryID, 0 as UploadId, ");
                sb.Append(" empinfo.do_join, empinfo.emp_t_code,empinfo.emp_name, null Remarks ");
                // The LEFT JOIN keeps employees whose CategoryID has no matching category; their
                // PrevCategory comes back empty.
                sb.Append(" from empinfo Left Join empCategory ");
                sb.Append(" ON empinfo.CategoryID=empCategory.CategoryID ");
                // WHERE 1=1 lets each optional condition that follows begin with AND.
                sb.Append(" WHERE 1=1 ");
                if (objStandardFilters != null)
                {
                    sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                    sb.Append(SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, DateTime.Now, DateTime.Now, SpinePayFilters.GetEmpSettleType(objStandardFilters.EmployeeStatus), "1", false, false));
                }
                // Leaves out employees already transferred on TransDate, because the second half
                // lists them with their stored transfer.
                sb.Append(" AND emp_code not in (select emp_code from CategoryTrf where TransferDate =?) ");

                // UNION (not UNION ALL) also removes rows that are identical across the two
                // halves.
                sb.Append(" UNION ");
                sb.Append(" Select empCategory.CategoryName as PrevCategory,CategoryTrf.TransferId,CategoryTrf.Emp_Code,CategoryTrf.TransferDate,   ");
                sb.Append(" CategoryTrf.PrevCategoryID,CategoryTrf.CategoryID,CategoryTrf.UploadId, ");
                sb.Append(" empinfo.do_join, empinfo.emp_t_code,empinfo.emp_name, CategoryTrf.Remarks ");
                sb.Append(" From CategoryTrf ");
                sb.Append(" inner join empinfo on CategoryTrf.Emp_Code=empinfo.emp_code   ");
                // This half uses an INNER JOIN on PrevCategoryID, so a stored transfer whose
                // previous category has no matching row is left out.
                sb.Append(" inner join empCategory on CategoryTrf.PrevCategoryID=empCategory.CategoryID ");
                sb.Append(" WHERE 1=1 ");
                if (objStandardFilters != null)
                {
                    sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                    sb.Append(SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, DateTime.Now, DateTime.Now, SpinePayFilters.GetEmpSettleType(objStandardFilters.EmployeeStatus), "2", false, false));
                }
                sb.Append(" AND TransferDate=? ");
                // TransDate is bound twice because the text holds two date marks: one in the first
                // half's subquery and one in the second half's filter.
                mCmd1.Parameters.Add("@TransferDate", System.Data.OleDb.OleDbType.DBDate).Value = TransDate;
                mCmd1.Parameters.Add("@EmpTransferDate", System.Data.OleDb.OleDbType.DBDate).Value = TransDate;
                
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows == true)
                    {
                        objList = new List<CategoryTransfer>();
                        while (dr.Read())
                        {
                            CategoryTransfer store = new CategoryTransfer();
                            
                            store.PrevCategory = Convert.ToString(dr["PrevCategory"]);
                            store.TransferId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["TransferId"]));
                            store.objEmployee.emp_code = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["emp_Code"]));
                            // The first half's NULL TransferDate is replaced by TransDate, so
                            // every row carries the date being edited.
                            store.TransferDate = Convert.ToDateTime(dr["TransferDate"] == DBNull.Value ? TransDate : dr["TransferDate"]);
                            store.PrevCategoryID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["PrevCategoryID"]));
                            store.CategoryID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["CategoryID"]));
                            store.UploadId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["UploadId"]));
                            store.objEmployee.do_join = Convert.ToDateTime(dr["do_join"] == DBNull.Value ? null : dr["do_join"]);
                            store.objEmployee.emp_t_code = Convert.ToString(dr["emp_t_code"]); 
                            store.objEmployee.emp_name = Convert.ToString(dr["emp_name"]);
                            store.Remarks = Convert.ToString(dr["Remarks"]);
                            objList.Add(store);
                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception exc)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Category transfer list.", exc, type, SpineCommonLib.SpineException.SpineExceptionType.Data);
                return null;
            }
            finally
            {
                if (dr != null)
                    if (!dr.IsClosed)
                        dr.Close();
            }
        }

        /// <summary>
        /// Loads one category by key, by name, or by both. id &gt; 0 adds a key filter and a
        /// non-empty name adds a name filter; when both are given, one row must match both. With id
        /// 0 and an empty name, no filter is added and the first row the database returns is used.
        /// Returns null when nothing matches or after logging an error.
        /// </summary>
        Category GetItem(int id, string name = "")
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                obj = null;
                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" CategoryName, MakerCode, Checker, ");
                sb.Append(" CheckerCode, JVAccCode, JVOppAccCode, CateFlagVal, ");
                sb.Append(" CategoryEmail, CategoryAlias, CatAccNo1, CatAccNo2, ");
                sb.Append(" CatAccNo3, CatAccNo4, CatAccNo5,MaxBudCount, MaxBudAmt, CategoryID, ");
                sb.Append(" CreatedOn,CreatedBy,LastModifyOn,LastModifyBy, Remark, ");
                sb.Append(" IsRetire,RetireRemark, ");
                sb.Append(" U1.UserName as CreatedByName, ");
                sb.Append(" U2.UserName as LastModifyByName ");
                sb.Append(" FROM EmpCategory ");
                sb.Append(" LEFT JOIN UA_UserMaster as U1 ");
                sb.Append(" on EmpCategory.CreatedBy = U1.UserId");
                sb.Append(" LEFT JOIN UA_UserMaster as U2 ");
                sb.Append(" on EmpCategory.LastModifyBy = U2.UserId");
                sb.Append(" WHERE 1=1 ");
                // Each parameter is added together with its ? mark, so the key always comes before
                // the name when both are present.
                mCmd1.Parameters.Clear();
                if (id > 0)
                {
                    sb.Append(" AND  CategoryID = ? ");
                    mCmd1.Parameters.Add("@CategoryID", OleDbType.Integer).Value = id;
                }
                if (!string.IsNullOrEmpty(name))
                {
                    sb.Append(" AND  CategoryName = ? ");
                    mCmd1.Parameters.Add("@CategoryName", OleDbType.VarChar).Value = name;
                }
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows == true)
                    {
                        // HasRows guarantees this single Read finds a row. Any further rows, such
                        // as from a name shared by several categories, are ignored.
                        dr.Read();
                        obj = new Category();
                       
                        obj.CategoryName = Convert.ToString(dr["CategoryName"]);
                        obj.MakerCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["MakerCode"]));
                        obj.Checker = Convert.ToString(dr["Checker"]);
                        obj.CheckerCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["CheckerCode"]));
                        obj.JVAccCode = Convert.ToString(dr["JVAccCode"]);
                        obj.JVOppAccCode = Convert.ToString(dr["JVOppAccCode"]);
                        obj.CateFlagVal = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["CateFlagVal"]));
                        obj.CategoryEmail = Convert.ToString(dr["CategoryEmail"]);
                        obj.CategoryAlias = Convert.ToString(dr["CategoryAlias"]);
                        obj.CatAccNo1 = Convert.ToString(dr["CatAccNo1"]);
                        obj.CatAccNo2 = Convert.ToString(dr["CatAccNo2"]);
                        obj.CatAccNo3 = Convert.ToString(dr["CatAccNo3"]);
                        obj.CatAccNo4 = Convert.ToString(dr["CatAccNo4"]);
                        obj.CatAccNo5 = Convert.ToString(dr["CatAccNo5"]);
                        obj.MaxBudCount = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["MaxBudCount"]));
                        obj.MaxBudAmt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["MaxBudAmt"]));
                        obj.CategoryID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["CategoryID"]));
                        if (dr["CreatedOn"] != DBNull.Value)
                            obj.CreatedOn = Convert.ToDateTime(dr["CreatedOn"]);
                        if (dr["CreatedBy"] != DBNull.Value)
                            obj.CreatedBy = Convert.ToInt32(dr["CreatedBy"]);
                        if (dr["LastModifyOn"] != DBNull.Value)
                            obj.LastModifyOn = Convert.ToDateTime(dr["LastModifyOn"]);
                        if (dr["LastModifyBy"] != DBNull.Value)
                            obj.LastModifyBy = Convert.ToInt32(dr["LastModifyBy"]);
                        if (dr["CreatedByName"] != DBNull.Value)
                            obj.CreatedByName = Convert.ToString(dr["CreatedByName"]).Trim();
                        if (dr["LastModifyByName"] != DBNull.Value)
                            obj.LastModifyByName = Convert.ToString(dr["LastModifyByName"]).Trim();
                        if (dr["IsRetire"] != DBNull.Value)
                            obj.IsRetire = Convert.ToByte(dr["IsRetire"]);
                        obj.Remark = Convert.ToString(dr["Remark"]).Trim();
                        obj.RetireRemark = Convert.ToString(dr["RetireRemark"]).Trim();
                    }
                    dr.Close();
                }
                return obj;
            }
            catch (Exception exc)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch category list.", exc, type, SpineCommonLib.SpineException.SpineExceptionType.Data);
                return null;
            }
            finally
            {
                if (dr != null)
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
            }
        }

        public List<object> GetCategoryTransferList(StandardFilters filters, string filterQuery, ref int totalRecords)
        {
            // Returns one page of transfers for a grid, searching across employee code, employee
            // name and both category names. Each row carries a checkbox and an Edit link whose
            // data attributes hold the transfer's values for the page's script. Paging, ordering,
            // filterQuery and totalRecords work as in the paged GetList, with parameters in the
            // same four-mark order.
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                List<object> objList = new List<object>();
                StringBuilder sbStdCond = new StringBuilder();
                sb = new StringBuilder();
                sb.Append(" SELECT PrevCategory.CategoryName as PrevCategory,CategoryTrf.PrevCategoryId, ");
                sb.Append(" NewCategory.CategoryName , CategoryTrf.CategoryId, ");
                sb.Append(" CategoryTrf.TransferId,CategoryTrf.TransferDate,CategoryTrf.UploadId, ");
                sb.Append(" CategoryTrf.emp_code,empinfo.emp_t_code,emp_name, ");
                sb.Append(" empinfo.do_resign,empinfo.do_join,CategoryTrf.Remarks, "); 
                sb.Append(" COUNT(1) OVER() AS TotalRows ");
                sb.Append(" from CategoryTrf  ");
                sb.Append(" inner join empinfo on CategoryTrf.Emp_Code=empinfo.emp_code   ");
                sb.Append(" inner join empCategory as PrevCategory on CategoryTrf.PrevCategoryID=PrevCategory.CategoryID  ");
                sb.Append(" inner join empCategory as NewCategory on CategoryTrf.CategoryID=NewCategory.CategoryID  ");
                sb.Append(" where 1=1 ");
                // The four text columns are joined into one string before LIKE is applied. A
                // search term can therefore match across the seam between two of them, for example
                // the end of an employee name and the start of a category name.
                sb.Append(" AND empinfo.emp_t_code+empinfo.emp_name+PrevCategory.CategoryName+NewCategory.CategoryName like ? ");
                if (!string.IsNullOrEmpty(filterQuery))
                {
                    sb.Append(filterQuery);
                }
                sb.Append(" ORDER BY ");
                sb.Append(SafeOrderBy(filters.orderByColumn, filters.orderByDirection));
                sb.Append(" OFFSET ? * ? ROWS ");
                sb.Append(" FETCH NEXT ? ROWS ONLY ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SearchText", OleDbType.VarChar).Value = "%" + filters.SearchText + "%";
                mCmd1.Parameters.Add("@PageIndex", OleDbType.Integer).Value = filters.PageIndex;
                mCmd1.Parameters.Add("@PageSize", OleDbType.Integer).Value = filters.PageSize;
                mCmd1.Parameters.Add("@FetchCount", OleDbType.Integer).Value = filters.PageSize;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows == true)
                    {
                        int cnt = 0;
                        while (dr.Read())
                        {
                            cnt++;
                            CategoryTransfer store = new CategoryTransfer();
                            store.PrevCategory = Convert.ToString(dr["PrevCategory"]);
                            store.PrevCategoryID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["PrevCategoryID"]));
                            store.CategoryID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["CategoryID"]));
                            store.CategoryName = Convert.ToString(dr["CategoryName"]);
                            store.TransferId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["TransferId"]));
                            // A NULL TransferDate becomes the current time, while a NULL do_join
                            // or do_resign becomes DateTime.MinValue through
                            // Convert.ToDateTime(null).
                            store.TransferDate = Convert.ToDateTime(dr["TransferDate"]==DBNull.Value? DateTime.Now : dr["TransferDate"]);
                            store.UploadId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["UploadId"]));
                            store.objEmployee.emp_code = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["emp_Code"]));
                            store.objEmployee.emp_t_code = Convert.ToString(dr["emp_t_code"]);
                            store.objEmployee.emp_name = Convert.ToString(dr["emp_name"]);
                            store.objEmployee.do_join = Convert.ToDateTime(dr["do_join"] == DBNull.Value ? null : dr["do_join"]);
                            store.objEmployee.do_resign = Convert.ToDateTime(dr["do_resign"] == DBNull.Value ? null : dr["do_resign"]);
                            store.Remarks = Convert.ToString(dr["Remarks"]);

                            // The CategoryTransfer is only a staging object; its values are copied
                            // into an anonymous grid row. Text placed in the Edit link's data
                            // attributes is HTML-encoded. Missing join or resign dates are passed
                            // to SpineStdFunctions.FormatDate as DateTime.MinValue.
                            objList.Add(new
                            {
                                CheckBox = "<div class='checkbox checkbox-info'><input id='cat_chkChild" + cnt + "' type='checkbox'  ><label for='chkChild" + cnt + "'></label></div>",
                                Emp_Code = store.objEmployee.emp_code,     
                                Emp_t_Code=store.objEmployee.emp_t_code,
                                Emp_Name=store.objEmployee.emp_name,
                                do_resign = store.objEmployee.do_resign ,
                                do_join=store.objEmployee.do_join,
                                TransferDate = store.TransferDate ,
                                TransferId  = store.TransferId ,
                                PrevCategory = store.PrevCategory,
                                PrevCategoryID = store.PrevCategoryID,
                                CategoryName = store.CategoryName,
                                CategoryID = store.CategoryID,
                                UploadId = store.UploadId,
                                Remarks = store.Remarks,
                                TotalRows = dr["TotalRows"],
                                Edit = "<a href='#' class='aEdit' onclick='transferManager.FillCategoryTransListNew(this)' data-emptcode='" + WebUtility.HtmlEncode(store.objEmployee.emp_t_code) + "' data-ec='" + store.objEmployee.emp_code + "' data-empname='" + WebUtility.HtmlEncode(store.objEmployee.emp_name) + "' data-doresign='" + SpineStdFunctions.FormatDate(store.objEmployee.do_resign??DateTime.MinValue,string.Empty) + "' data-joindt='" + SpineStdFunctions.FormatDate(store.objEmployee.do_join??DateTime.MinValue,string.Empty) + "' data-transdt='" + SpineStdFunctions.FormatDate(store.TransferDate,string.Empty) + "' data-transid='" + store.TransferId + "' data-categoryid='" + store.CategoryID + "' data-categoryname='" + WebUtility.HtmlEncode(store.CategoryName) + "'  data-prevcategoryid='" + store.PrevCategoryID + "' data-prevcategory='" + WebUtility.HtmlEncode(store.PrevCategory) + "' data-Remarks='" + WebUtility.HtmlEncode(store.Remarks) + "'>Edit</a>" 
                            });
                        }
                    }
                    dr.Close();
                }
                // Reads the window total from the first row, as the paged GetList does.
                if(objList.Count>0)
                    totalRecords = ((dynamic)objList[0]).TotalRows;
                return objList;
            }
            catch (Exception exc)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot list category master.", exc, type, SpineCommonLib.SpineException.SpineExceptionType.Data);
                return null;
            }
            finally
            {
                if (dr != null)
                    if (!dr.IsClosed)
                        dr.Close();
            }
        }

        /// <summary>
        /// Turns a comma-separated id string into SQL list text made only of parsed integers. Each
        /// piece is trimmed, kept only if int.TryParse accepts it, and written back from the parsed
        /// value. Example: " 5, abc,-2,,07" gives "5,-2,7". Null, empty or all-invalid input gives
        /// "0", which keeps a NOT IN list valid SQL.
        /// </summary>
        private static string SafeIdList(string ids)
        {
            List<string> parts = new List<string>();
            foreach (string part in (ids ?? "").Split(','))
            {
                int value;
                if (int.TryParse(part.Trim(), out value))
                    parts.Add(value.ToString());
            }
            return parts.Count > 0 ? string.Join(",", parts) : "0";
        }

        /// <summary>
        /// Builds ORDER BY text from a caller's column and direction. The column keeps only
        /// letters, digits, underscores, dots and square brackets. The direction becomes "desc"
        /// only for a trimmed, case-insensitive match of desc, and "asc" otherwise. Example:
        /// ("empinfo.emp name", " DESC ") gives "empinfo.empname desc". The column is not checked
        /// against the table's columns.
        /// </summary>
        private static string SafeOrderBy(string column, string direction)
        {
            string safeColumn = new string((column ?? "").Where(c => char.IsLetterOrDigit(c) || c == '_' || c == '.' || c == '[' || c == ']').ToArray());
            string safeDirection = string.Equals((direction ?? "").Trim(), "desc", StringComparison.OrdinalIgnoreCase) ? "desc" : "asc";
            return safeColumn + " " + safeDirection;
        }
    }
}
