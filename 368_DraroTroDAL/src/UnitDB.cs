/*
 * Reads and writes unit master rows in EmpUnit, and the unit transfer rows in UnitTrf that move
 * employees between units. All database work goes through one database object, built in the
 * constructor from the company's configured connection string. Every method reuses the instance's
 * command, string builder and reader fields, so one instance should serve one call at a time. Unit
 * saves and deletes each run a single statement. Transfer saves and deletes run two statements in
 * one transaction, so the UnitTrf row and the employee's UnitID in empinfo change together. Errors
 * are logged and turned into -1 or null results instead of being thrown.
 */
using DraroTro.BO;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using SpineCommonLib;
using SpineCommonLib.Interface;
using SoldaFen.BO;
using SoldaFen.DAL;
using DraroTro.BO;
using SpineDBCommon;
using SpineDBHelper;
using SpineDBCommon.Factory;
using System.Data.Common;
using System.Configuration;
using SpineDBCommon.Interface;
namespace DraroTro.DAL
{
    /// <summary>
    /// Implements IMaster for EmpUnit keyed by int, and adds transfer methods that work on UnitTrf
    /// and empinfo.
    /// </summary>
    public class UnitDB : IMaster<EmpUnit, int>
    {
        /// <summary>
        /// Fully qualified name handed to Type.GetType in each catch block, so every exception log
        /// entry names this class as its source.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.UnitDB";

        /// <summary>
        /// Recreated with new in most methods before SQL is appended; the transfer save and delete
        /// methods also clear it between their two statements.
        /// </summary>
        private StringBuilder sb = null;
        /// <summary>
        /// Database wrapper created once in the constructor. All readers, statements and
        /// transactions run through it, so BeginTrans, ExecTrans and CommitTrans or RollbackTrans
        /// inside one method act on the same object.
        /// </summary>
        IDatabase objDB = null;
        /// <summary>
        /// Shared command refreshed by DBCommon.GetCommand; only its text and parameter collection
        /// are used, and both are handed to objDB. OleDb binds parameters by position, not by name,
        /// so the order of Parameters.Add calls must follow the order of the ? marks in the text.
        /// </summary>
        private OleDbCommand mCmd1 = null;
        /// <summary>
        /// Reader shared by the list and item methods; each method's finally block closes it if an
        /// exception left it open.
        /// </summary>
        private DbDataReader dr = null;
        /// <summary>
        /// Holds the unit built by GetList and GetItem; GetItem resets it to null first, so a query
        /// with no row yields null.
        /// </summary>
        private EmpUnit obj = null;
        private List<EmpUnit> objList = null;
        /// <summary>
        /// Company code used as the name of the connection string entry in configuration.
        /// </summary>
        string mCompanyCode = "";
        /// <summary>
        /// Database type code from GlobalFunctions.SetDatabaseType, passed to the factory together
        /// with the connection string.
        /// </summary>
        int mGDatabaseType = 0;
        /// <summary>
        /// Connection string after EncodeData; the factory and every DBCommon helper call receive
        /// this same value.
        /// </summary>
        string mProvider = "";
        /// <summary>
        /// Passed to the standard-filter builder by GetUnitTransList.
        /// </summary>
        private DalriTra objDalriTra = null;

        public UnitDB(string mCompanyCode)
        {
            // A company code with no configuration entry makes the ConnectionStrings indexer
            // return null, so reading ConnectionString on the next line throws here in the
            // constructor.
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            // The provider name is read from the configuration entry itself, not from mProvider,
            // so it is unaffected by the encoding step that follows.
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = GlobalFunctions.EncodeData(mProvider);
            // Created last because it needs both the encoded connection string and the database
            // type.
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>
        /// Check whether EmpUnit Name already exist
        /// </summary>
        /// <param name="mUnitName"></param>
        public bool IsUnitExist(string mUnitName)
        {
            // Returns true only when DBCommon finds a row whose UnitName equals the given value.
            // It returns false both when no row matches and when the lookup throws; the exception
            // is logged.
            try
            {
                bool mRetVal = false;
                // The name is passed untrimmed, while Save stores names trimmed.
                if ((DBCommon.IsRecordExist<string>("EmpUnit", "UnitName", mProvider, mUnitName, OleDbType.VarChar)))
                {
                    mRetVal = true;
                }
                return mRetVal;
            }
            catch (Exception ex)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot find record of Unit Master.", ex, mType, SpineException.SpineExceptionType.SystemException);
                return false;
            }
        }

        /// <summary>
        /// Save Unit Master
        /// </summary>
        /// <param name="obj"></param>
        public int Save(EmpUnit obj)
        {
            // Inserts when UnitID is 0, otherwise updates the row with that ID. Both statements
            // take the same 24 parameters in the same order. The result is the affected row count,
            // or -1 after a logged exception.
            try
            {
                // Refreshes the shared command before its text and parameters are replaced.
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                if (obj.UnitID == 0)
                {
                    // Insert branch: the 24 column names below line up one to one with the 24 ?
                    // marks and with the Parameters.Add calls further down.
                    sb.Append(" Insert into EmpUnit( ");
                    sb.Append(" UnitName, MakerCode, Checker, CheckerCode");
                    sb.Append(", JVAccCode, JVOppAccCode, UnitFlagVal, UnitEmail");
                    sb.Append(", UnitAlias, UnitAccNo1, UnitAccNo2, UnitAccNo3");
                    sb.Append(", UnitAccNo4, UnitAccNo5,MaxBudCount, MaxBudAmt ");
                    // UnitID is the last column so that it binds to the final parameter. The
                    // update's WHERE placeholder also takes that final parameter.
                    sb.Append(", CreatedOn, CreatedBy, LastModifyOn, LastModifyBy, Remark, IsRetire, RetireRemark, UnitID )");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ?, ? , ? , ? , ? )");
                    // The new key comes from DBCommon.GetMaxID on EmpUnit.UnitID and is written
                    // back to obj, so the caller's object carries the key once the insert
                    // succeeds.
                    obj.UnitID = DBCommon.GetMaxID("EmpUnit", "UnitID", mProvider);
                }
                else
                {
                    // Update branch: every column is rewritten from the object, including
                    // CreatedOn and CreatedBy, so the caller must supply the stored values to keep
                    // them.
                    sb.Append(" Update EmpUnit Set  ");
                    sb.Append(" UnitName = ?, MakerCode = ?, Checker = ?, CheckerCode = ?");
                    sb.Append(", JVAccCode = ?, JVOppAccCode = ?, UnitFlagVal = ?, UnitEmail = ?");
                    sb.Append(", UnitAlias = ?, UnitAccNo1 = ?, UnitAccNo2 = ?, UnitAccNo3 = ?");
                    sb.Append(", UnitAccNo4 = ?, UnitAccNo5 = ?,MaxBudCount = ? , MaxBudAmt = ? ");
                    sb.Append(", CreatedOn = ?, CreatedBy = ?, LastModifyOn = ?, LastModifyBy = ?,Remark = ?, IsRetire = ?, RetireRemark = ? ");
                    // Twenty-three SET values followed by UnitID in the WHERE clause, matching the
                    // insert's parameter order exactly.
                    sb.Append(" Where UnitID = ?  ");
                }
                mCmd1.CommandText = sb.ToString();
                // Clearing matters because the command is shared; parameters left from an earlier
                // call would shift every positional binding.
                mCmd1.Parameters.Clear();
                // Appending an empty string turns a null name into "" before Trim is called, so
                // Trim never runs on null. The same pattern is used for the other text fields.
                mCmd1.Parameters.Add("@UnitName", OleDbType.VarChar).Value = Convert.ToString(obj.UnitName + "").Trim();
                mCmd1.Parameters.Add("@MakerCode", OleDbType.Integer);
                mCmd1.Parameters["@MakerCode"].IsNullable = true;
                // A null MakerCode is sent as DBNull.Value, which is how ADO.NET parameters carry
                // SQL NULL.
                if (obj.MakerCode == null)
                {
                    mCmd1.Parameters["@MakerCode"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@MakerCode"].Value = obj.MakerCode;
                }
                mCmd1.Parameters.Add("@Checker", OleDbType.VarChar);
                mCmd1.Parameters["@Checker"].IsNullable = true;
                // A null or empty Checker is stored as "Y"; any other value is trimmed.
                if (Convert.ToString(obj.Checker + "") == string.Empty)
                {
                    mCmd1.Parameters["@Checker"].Value = "Y";
                }
                else
                {
                    mCmd1.Parameters["@Checker"].Value = Convert.ToString(obj.Checker + "").Trim();
                }
                mCmd1.Parameters.Add("@CheckerCode", OleDbType.Integer);
                mCmd1.Parameters["@CheckerCode"].IsNullable = true;
                // Convert.ToString returns an empty string for a null value, so a null CheckerCode
                // is sent as NULL and any other value goes in unchanged.
                if (Convert.ToString(obj.CheckerCode) == string.Empty)
                {
                    mCmd1.Parameters["@CheckerCode"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CheckerCode"].Value = obj.CheckerCode;
                }
                mCmd1.Parameters.Add("@JVAccCode", OleDbType.VarChar);
                mCmd1.Parameters["@JVAccCode"].IsNullable = true;
                // Unlike the account numbers below, blank JV codes, email and alias are stored as
                // empty strings rather than NULL, even though IsNullable is set.
                mCmd1.Parameters["@JVAccCode"].Value = Convert.ToString(obj.JVAccCode + "").Trim();
                mCmd1.Parameters.Add("@JVOppAccCode", OleDbType.VarChar);
                mCmd1.Parameters["@JVOppAccCode"].IsNullable = true;
                mCmd1.Parameters["@JVOppAccCode"].Value = Convert.ToString(obj.JVOppAccCode + "").Trim();
                // UnitFlagVal, MaxBudCount and MaxBudAmt are bound as they are, with no null
                // handling.
                mCmd1.Parameters.Add("@UnitFlagVal", OleDbType.Integer).Value = obj.UnitFlagVal;
                mCmd1.Parameters.Add("@UnitEmail", OleDbType.VarChar);
                mCmd1.Parameters["@UnitEmail"].IsNullable = true;
                mCmd1.Parameters["@UnitEmail"].Value = Convert.ToString(obj.UnitEmail + "").Trim();//need not null ,need to string .empty
                mCmd1.Parameters.Add("@UnitAlias", OleDbType.VarChar);
                mCmd1.Parameters["@UnitAlias"].IsNullable = true;
                mCmd1.Parameters["@UnitAlias"].Value = Convert.ToString(obj.UnitAlias + "").Trim();//need not null ,need to string .empty
                mCmd1.Parameters.Add("@UnitAccNo1", OleDbType.VarChar);
                mCmd1.Parameters["@UnitAccNo1"].IsNullable = true;
                // Each of the five account numbers becomes NULL when null or empty, and is trimmed
                // otherwise. For example, " 1234 " is stored as "1234". A value of only spaces is
                // not empty by this test, so it is stored as "" after Trim.
                if (Convert.ToString(obj.UnitAccNo1 + "") == string.Empty)
                {
                    mCmd1.Parameters["@UnitAccNo1"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@UnitAccNo1"].Value = Convert.ToString(obj.UnitAccNo1 + "").Trim();
                }
                mCmd1.Parameters.Add("@UnitAccNo2", OleDbType.VarChar);
                mCmd1.Parameters["@UnitAccNo2"].IsNullable = true;
                if (Convert.ToString(obj.UnitAccNo2 + "") == string.Empty)
                {
                    mCmd1.Parameters["@UnitAccNo2"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@UnitAccNo2"].Value = Convert.ToString(obj.UnitAccNo2 + "").Trim();
                }
                mCmd1.Parameters.Add("@UnitAccNo3", OleDbType.VarChar);
                mCmd1.Parameters["@UnitAccNo3"].IsNullable = true;
                if (Convert.ToString(obj.UnitAccNo3 + "") == string.Empty)
                {
                    mCmd1.Parameters["@UnitAccNo3"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@UnitAccNo3"].Value = Convert.ToString(obj.UnitAccNo3 + "").Trim();
                }
                mCmd1.Parameters.Add("@UnitAccNo4", OleDbType.VarChar);
                mCmd1.Parameters["@UnitAccNo4"].IsNullable = true;
                if (Convert.ToString(obj.UnitAccNo4 + "") == string.Empty)
                {
                    mCmd1.Parameters["@UnitAccNo4"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@UnitAccNo4"].Value = Convert.ToString(obj.UnitAccNo4 + "").Trim();
                }
                mCmd1.Parameters.Add("@UnitAccNo5", OleDbType.VarChar);
                mCmd1.Parameters["@UnitAccNo5"].IsNullable = true;
                if (Convert.ToString(obj.UnitAccNo5 + "") == string.Empty)
                {
                    mCmd1.Parameters["@UnitAccNo5"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@UnitAccNo5"].Value = Convert.ToString(obj.UnitAccNo5 + "").Trim();
                }
                mCmd1.Parameters.Add("@MaxBudCount", OleDbType.Integer).Value = obj.MaxBudCount;
                // MaxBudAmt is bound as Double, while the count is bound as Integer.
                mCmd1.Parameters.Add("@MaxBudAmt", OleDbType.Double).Value = obj.MaxBudAmt;
                // Each of the four audit fields is sent as NULL when the object leaves it null,
                // and as the object's value otherwise.
                mCmd1.Parameters.Add("@CreatedOn", OleDbType.DBDate);
                mCmd1.Parameters["@CreatedOn"].IsNullable = true;
                if (obj.CreatedOn == null)
                {
                    mCmd1.Parameters["@CreatedOn"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CreatedOn"].Value = obj.CreatedOn;
                }
                mCmd1.Parameters.Add("@CreatedBy", OleDbType.Integer);
                mCmd1.Parameters["@CreatedBy"].IsNullable = true;
                if (obj.CreatedBy == null)
                {
                    mCmd1.Parameters["@CreatedBy"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CreatedBy"].Value = obj.CreatedBy;
                }
                mCmd1.Parameters.Add("@LastModifyOn", OleDbType.DBDate);
                mCmd1.Parameters["@LastModifyOn"].IsNullable = true;
                if (obj.LastModifyOn == null)
                {
                    mCmd1.Parameters["@LastModifyOn"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@LastModifyOn"].Value = obj.LastModifyOn;
                }
                mCmd1.Parameters.Add("@LastModifyBy", OleDbType.Integer);
                mCmd1.Parameters["@LastModifyBy"].IsNullable = true;
                if (obj.LastModifyBy == null)
                {
                    mCmd1.Parameters["@LastModifyBy"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@LastModifyBy"].Value = obj.LastModifyBy;
                }
                // Remark and RetireRemark are not trimmed, and a null value becomes an empty
                // string rather than NULL.
                mCmd1.Parameters.Add("@Remark", OleDbType.VarChar).Value = Convert.ToString(obj.Remark + "");
                // IsRetire is bound as TinyInt; the read methods convert it back with
                // Convert.ToByte.
                mCmd1.Parameters.Add("@IsRetire", OleDbType.TinyInt).Value = obj.IsRetire;
                mCmd1.Parameters.Add("@RetireRemark", OleDbType.VarChar).Value = Convert.ToString(obj.RetireRemark + "");
                // Added last to serve both the final insert column and the update's WHERE
                // placeholder.
                mCmd1.Parameters.Add("@UnitID", OleDbType.Integer).Value = obj.UnitID;
                // Returns the affected row count reported by the wrapper; the catch below returns
                // -1.
                return (objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters));
            }
            catch (Exception ex)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save EmpUnit master.", ex, mType, SpineException.SpineExceptionType.SystemException);
                return -1;
            }

        }

        /// <summary>
        /// Save Unit Transfer Master
        /// </summary>
        /// <param name="objUnitTrans"></param>
        public int SaveUnitTrans(UnitTransfer objUnitTrans, ref OleDbCommand mCmd1)
        {
            // Runs inside a transaction that the caller has already begun on objDB, using the
            // caller's command. It first writes the UnitTrf insert or update, then, only if that
            // affected a row, sets the employee's UnitID in empinfo to the destination unit. The
            // return value is the count from the last statement run. A positive value means both
            // steps changed rows, 0 means one of them matched nothing, and -1 means an exception
            // was logged. Committing or rolling back is left to the caller.
            try
            {
                sb = new StringBuilder();

                // A TransferId of 0 inserts a new transfer with an ID from GetMaxID on UnitTrf;
                // any other value rewrites the existing row with that ID.
                if (objUnitTrans.TransferId == 0)
                {
                    sb.Clear();
                    sb.Append(" Insert into UnitTrf( ");
                    sb.Append(" Emp_Code, TransferDate, PrevUnitID, UnitID");
                    // TransferId is placed last in both statements, so one parameter order serves
                    // both insert and update.
                    sb.Append(", UploadId, Remarks , TransferId ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ?  ) ");
                    objUnitTrans.TransferId = DBCommon.GetMaxID("UnitTrf", "TransferId", mProvider);
                }
                else
                {
                    sb.Clear();
                    sb.Append(" Update UnitTrf Set  ");
                    sb.Append(" Emp_Code = ?, TransferDate = ?, PrevUnitID = ?, UnitID = ?");
                    sb.Append(", UploadId = ? , Remarks = ?  ");
                    sb.Append(" Where TransferId = ?  ");
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // The employee code is read from the transfer's nested employee object, which must
                // be set before this call.
                mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer).Value = objUnitTrans.objEmployee.emp_code;
                mCmd1.Parameters.Add("@TransferDate", OleDbType.DBDate).Value = objUnitTrans.TransferDate;
                mCmd1.Parameters.Add("@PrevUnitID", OleDbType.Integer).Value = objUnitTrans.PrevUnitID;
                mCmd1.Parameters.Add("@UnitID", OleDbType.Integer).Value = objUnitTrans.UnitID;
                mCmd1.Parameters.Add("@UploadId", OleDbType.Integer).Value = objUnitTrans.UploadId;
                mCmd1.Parameters.Add("@Remarks", OleDbType.VarChar);
                // Blank remarks are stored as NULL, and other remarks are trimmed.
                if (Convert.ToString(objUnitTrans.Remarks + "") == string.Empty)
                {
                    mCmd1.Parameters["@Remarks"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@Remarks"].Value = Convert.ToString(objUnitTrans.Remarks + "").Trim();
                }
                mCmd1.Parameters.Add("@TransferId", OleDbType.Integer).Value = objUnitTrans.TransferId;
                int X = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                // The employee's unit moves only after the transfer row was written, keeping
                // empinfo.UnitID in step with the transfer just saved.
                if (X > 0)
                {
                    sb.Clear();
                    mCmd1.Parameters.Clear();
                    // UnitId is added before emp_code to match the SET-then-WHERE order of the
                    // placeholders.
                    mCmd1.Parameters.Add("@UnitId", OleDbType.Integer).Value = objUnitTrans.UnitID;
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = objUnitTrans.objEmployee.emp_code;
                    sb.Append("Update empinfo set UnitID=? where emp_code=? ");
                    mCmd1.CommandText = sb.ToString();
                    // This second result becomes the return value, so a 0 here makes the wrapping
                    // method roll back the transfer row as well.
                    X = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }
                return X;
            }
            catch (Exception ex)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save unit transfer master.", ex, mType, SpineException.SpineExceptionType.SystemException);
                return -1;
            }

        }
        /// <summary>
        /// Save Unit Transfer Master
        /// </summary>
        /// <param name="objUnitTrans"></param>
        public int SaveUnitTrans(UnitTransfer objUnitTrans)
        {
            // Wraps the two-step save in its own transaction. It commits when the result is
            // positive, and rolls back on 0 or -1, so a transfer row written by the first step is
            // undone when the empinfo update changes nothing.
            try
            {
                // Refreshes the shared command and passes it by reference, so the inner method
                // builds both statements on it.
                DBCommon.GetCommand(ref mCmd1);
                int Y = 0;
                objDB.BeginTrans();
                Y = SaveUnitTrans(objUnitTrans, ref mCmd1);
                if (Y > 0)
                {
                    objDB.CommitTrans(true);
                }
                else
                {
                    objDB.RollbackTrans(true);
                }

                return Y;

            }
            catch (Exception ex)
            {
                // Any exception from the inner call or from the commit rolls the transaction back
                // and leads to -1.
                objDB.RollbackTrans(true);
                Type mType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save unit transfer master.", ex, mType, SpineException.SpineExceptionType.SystemException);
                objDB.RollbackTrans(true);
                return -1;
            }

        }

        /// <summary>
        /// Delete Unit Master
        /// </summary>
        /// <param name="obj"></param>
        public int Delete(EmpUnit obj)
        {
            // Deletes the unit only when no employee in empinfo and no row in atten uses its
            // UnitID. It returns -2 when the unit is in use, the number of EmpUnit rows deleted
            // otherwise (0 when no row had that ID), or -1 after a logged exception.
            try
            {
                int mRetVal = 0;
                sb = new StringBuilder();
                bool isExist = false;
                DBCommon.GetCommand(ref mCmd1);

                mCmd1.Parameters.Clear();
                // Bound before the usage checks, which run their own DBCommon lookups; this
                // parameter serves the single placeholder of the delete.
                mCmd1.Parameters.Add("@UnitID", OleDbType.Integer).Value = obj.UnitID;
                isExist = DBCommon.IsRecordExist<int>("empinfo", "UnitID", mProvider, obj.UnitID, OleDbType.Integer);
                if (!isExist)
                {
                    // The atten table is checked only when no employee uses the unit.
                    isExist = DBCommon.IsRecordExist<int>("atten", "UnitID", mProvider, obj.UnitID, OleDbType.Integer);
                }
                if (!isExist)
                {
                    sb.Append(" Delete from  EmpUnit Where UnitID = ?  ");
                    mCmd1.CommandText = sb.ToString();
                    mRetVal = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                else
                {
                    // -2 marks a unit still in use, separate from -1 for an exception.
                    mRetVal = -2;
                }
                return mRetVal;
            }
            catch (Exception ex)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete EmpUnit master.", ex, mType, SpineException.SpineExceptionType.SystemException);
                return -1;
            }
        }

        /// <summary>
        /// Delete Unit Transfer Master
        /// </summary>
        /// <param name="objUnitTransfer"></param>
        public int DeleteUnitTrans(UnitTransfer objUnitTransfer)
        {
            // Undoes a unit transfer. It deletes the UnitTrf row that matches the previous unit,
            // the transfer ID and the employee, then sets that employee's empinfo.UnitID back to
            // the previous unit. It commits only when the final count is at least 1 and rolls back
            // otherwise. The return value is that count, or -1 after a logged exception.
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                int mRetVal = 0;
                // The transaction is begun before either statement runs; whether it commits or
                // rolls back depends on the final count.
                objDB.BeginTrans();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PrevUnitID", OleDbType.Integer).Value = objUnitTransfer.PrevUnitID;
                mCmd1.Parameters.Add("@TransferId", OleDbType.Integer).Value = objUnitTransfer.TransferId;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = objUnitTransfer.objEmployee.emp_code;
                // All three keys must match, so a wrong PrevUnitID or a different employee deletes
                // nothing and leads to a rollback.
                sb.Append("Delete from unittrf where PrevUnitID=? and TransferId=? and emp_code=? ");
                mCmd1.CommandText = sb.ToString();
                mRetVal = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                if (mRetVal > 0)
                {
                    sb.Clear();
                    mCmd1.Parameters.Clear();
                    // PrevUnitID fills the SET placeholder and emp_code fills the WHERE one,
                    // restoring the unit the employee held before the transfer.
                    mCmd1.Parameters.Add("@PrevUnitID", OleDbType.Integer).Value = objUnitTransfer.PrevUnitID;
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = objUnitTransfer.objEmployee.emp_code;
                    sb.Append("Update empinfo set UnitID=?  where emp_code=? ");
                    mCmd1.CommandText = sb.ToString();
                    mRetVal = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                // Example: the delete removes 1 row and the update changes 1 row, so the count is
                // 1 and the work is committed. If the delete removes 0 rows, the update is skipped
                // and the 0 rolls back.
                if (mRetVal >= 1)
                {
                    objDB.CommitTrans(true);
                }
                else
                {
                    objDB.RollbackTrans(true);
                }
                return mRetVal;
            }
            catch (Exception ex)
            {
                objDB.RollbackTrans(true);
                Type mType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete unit transfer master.", ex, mType, SpineException.SpineExceptionType.SystemException);
                objDB.RollbackTrans(true);
                return -1;
            }
        }

        /// <summary>
        /// Returns the whole BO 
        /// </summary>
        /// <param name="id">Unique Id</param>
        public EmpUnit GetItem(int id)
        {
            // Passing an empty name leaves only the ID filter. With an id of 0 or less, the
            // private overload adds no filter at all and returns the first row the query yields.
            return GetItem(id, "");
        }

        /// <summary>
        /// Returns the whole BO 
        /// </summary>
        /// <param name="name">Unique Name</param>
        public EmpUnit GetItem(string name)
        {
            // An ID of 0 skips the ID filter, so only an exact UnitName match applies; an empty
            // name leaves the query unfiltered.
            return GetItem(0, name);
        }

        /// <summary>
        /// Retrieve List of EmpUnit
        /// </summary>
        public List<EmpUnit> GetList()
        {
            // Loads every unit ordered by name, together with the user names of its creator and
            // last modifier from ua_usermaster. The left joins keep units whose audit users have
            // no match, and those units get empty names. The result is an empty list when EmpUnit
            // has no rows, and null after a logged exception.
            try
            {
                // Assigns the shared field a new list, so rows from an earlier call are not
                // carried over.
                objList = new List<EmpUnit>();
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" UnitName,MakerCode,Checker, ");
                sb.Append(" CheckerCode,JVAccCode,JVOppAccCode,UnitFlagVal, ");
                sb.Append(" UnitEmail,UnitAlias,UnitAccNo1,UnitAccNo2, ");
                sb.Append(" UnitAccNo3,UnitAccNo4,UnitAccNo5,MaxBudCount, MaxBudAmt,UnitID, ");
                sb.Append(" CreatedOn, CreatedBy, LastModifyOn, LastModifyBy, Remark, IsRetire, RetireRemark, ");
                sb.Append(" U1.UserName as CreatedByName,U2.UserName as LastModifyByName ");
                sb.Append(" FROM EmpUnit ");
                sb.Append(" left join ua_usermaster as U1 on U1.UserId = CreatedBy  ");
                sb.Append(" left join ua_usermaster as U2 on U2.UserId = LastModifyBy  ");
                sb.Append(" ORDER BY UnitName ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Runs with no parameters; the Clear above removes any parameters left from an
                // earlier call.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new EmpUnit();
                            obj.UnitName = Convert.ToString(dr["UnitName"]);
                            // Conversion.Val turns an empty string into 0, so a NULL numeric
                            // column (DBNull plus "" gives "") loads as 0 instead of failing. A
                            // NULL MakerCode therefore reads back as 0. Val also reads a leading
                            // number, so "12abc" becomes 12.
                            obj.MakerCode = Convert.ToInt32(Conversion.Val(dr["MakerCode"] + ""));
                            obj.Checker = Convert.ToString(dr["Checker"]);
                            obj.CheckerCode = Convert.ToInt32(Conversion.Val(dr["CheckerCode"] + ""));
                            obj.JVAccCode = Convert.ToString(dr["JVAccCode"]);
                            obj.JVOppAccCode = Convert.ToString(dr["JVOppAccCode"]);
                            obj.UnitFlagVal = Convert.ToInt32(Conversion.Val(dr["UnitFlagVal"] + ""));
                            obj.UnitEmail = Convert.ToString(dr["UnitEmail"]);
                            obj.UnitAlias = Convert.ToString(dr["UnitAlias"]);
                            obj.UnitAccNo1 = Convert.ToString(dr["UnitAccNo1"]);
                            obj.UnitAccNo2 = Convert.ToString(dr["UnitAccNo2"]);
                            obj.UnitAccNo3 = Convert.ToString(dr["UnitAccNo3"]);
                            obj.UnitAccNo4 = Convert.ToString(dr["UnitAccNo4"]);
                            obj.UnitAccNo5 = Convert.ToString(dr["UnitAccNo5"]);
                            obj.MaxBudCount = Convert.ToInt32(Conversion.Val(dr["MaxBudCount"] + ""));
                            obj.MaxBudAmt = Convert.ToDouble(Conversion.Val(dr["MaxBudAmt"] + ""));
                            obj.UnitID = Convert.ToInt32(Conversion.Val(dr["UnitID"] + ""));
                            // The audit columns turn NULL into null on the object instead of going
                            // through Val, so a missing date or user stays distinct from 0.
                            if (dr["CreatedOn"] == DBNull.Value)
                            {
                                obj.CreatedOn = null;
                            }
                            else
                            {
                                obj.CreatedOn = Convert.ToDateTime(dr["CreatedOn"]);
                            }
                            if (dr["CreatedBy"] == DBNull.Value)
                            {
                                obj.CreatedBy = null;
                            }
                            else
                            {
                                obj.CreatedBy = Convert.ToInt32(Conversion.Val(dr["CreatedBy"] + ""));
                            }
                            if (dr["LastModifyOn"] == DBNull.Value)
                            {
                                obj.LastModifyOn = null;
                            }
                            else
                            {
                                obj.LastModifyOn = Convert.ToDateTime(dr["LastModifyOn"]);
                            }
                            if (dr["LastModifyBy"] == DBNull.Value)
                            {
                                obj.LastModifyBy = null;
                            }
                            else
                            {
                                obj.LastModifyBy = Convert.ToInt32(Conversion.Val(dr["LastModifyBy"] + ""));
                            }
                            obj.Remark = Convert.ToString(dr["Remark"]);
                            // IsRetire is read as a byte, matching the TinyInt it is saved as.
                            obj.IsRetire = Convert.ToByte(Conversion.Val(dr["IsRetire"] + ""));
                            obj.RetireRemark = Convert.ToString(dr["RetireRemark"]);
                            obj.CreatedByName = Convert.ToString(dr["CreatedByName"]);
                            obj.LastModifyByName = Convert.ToString(dr["LastModifyByName"]);

                            objList.Add(obj);
                        }
                    }
                    // Closes the shared reader once rows are read; finally also closes it if an
                    // exception left it open.
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch EmpUnit list.", ex, mType, SpineException.SpineExceptionType.SystemException);
                // Null here, rather than an empty list, signals a logged failure.
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
        }

        /// <summary>
        /// Retrieve List of EmpUnit
        /// </summary>
        public List<object> GetList(StandardFilters filters, string filterQuery, ref int totalRecords, bool forStandardFilter = false)
        {
            // Returns one page of units for a grid as anonymous objects. It leaves out the IDs
            // listed in filters.UnitID and keeps only names containing the search text. When
            // filterQuery is given it is appended as it is after the name condition, so it must
            // bring its own AND or OR and no ? marks of its own.
            try
            {
                // A new list per call, so rows from earlier pages are not mixed in.
                List<object> mRetList = new List<object>();
                sb = new StringBuilder();


                sb.Append(" Select UnitID,UnitName, ");
                sb.Append(" MakerCode,Checker, ");
                sb.Append(" CheckerCode,JVAccCode,JVOppAccCode,UnitFlagVal, ");
                sb.Append(" UnitEmail,UnitAlias,UnitAccNo1,UnitAccNo2, ");
                // COUNT(1) OVER() is computed over all matching rows before OFFSET and FETCH
                // apply, so every row of the page carries the full match count that feeds
                // totalRecords.
                sb.Append(" UnitAccNo3,UnitAccNo4,UnitAccNo5, COUNT(1) OVER() AS TotalRows ");
                sb.Append(" FROM EmpUnit ");
                sb.Append(" WHERE UnitID NOT IN ( ");
                // The ID list is rebuilt from integers only and becomes "0" when nothing is left,
                // so the NOT IN list always has at least one entry.
                sb.Append(GetSafeIdList(filters.UnitID));
                sb.Append(" )");
                sb.Append(" AND UnitName like ? ");
                if (!string.IsNullOrEmpty(filterQuery))
                {
                    sb.Append(filterQuery);
                }
                // Column and direction come from GetSafeOrderBy, which passes only a plain
                // identifier together with asc or desc.
                sb.Append(" order by ");
                sb.Append(GetSafeOrderBy(filters));
                // Skips PageIndex times PageSize rows, so PageIndex counts from 0. For example,
                // PageIndex 2 with PageSize 10 skips 20 rows and returns rows 21 to 30.
                sb.Append(" OFFSET ? * ? ROWS ");
                sb.Append(" FETCH NEXT ? ROWS ONLY ");
                DBCommon.GetCommand(ref mCmd1);
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // The search text is wrapped in % on both sides, so it matches anywhere in the
                // name. A null or empty search becomes "%%" and matches every name.
                mCmd1.Parameters.Add("@SearchText", OleDbType.VarChar).Value = "%" + filters.SearchText + "%";
                mCmd1.Parameters.Add("@PageIndex", OleDbType.Integer).Value = filters.PageIndex;
                // PageSize is bound twice because the text uses it once in OFFSET and once in
                // FETCH NEXT, and positional binding needs one parameter per mark.
                mCmd1.Parameters.Add("@PageSize", OleDbType.Integer).Value = filters.PageSize;
                mCmd1.Parameters.Add("@FetchCount", OleDbType.Integer).Value = filters.PageSize;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // cnt numbers the rows within the page, giving each checkbox and its label
                        // a distinct id.
                        int cnt = 0;
                        int unitId = 0;
                        string unitName = "";
                        string tempUnitID = "";
                        string tempunitName = "";
                        while (dr.Read())
                        {
                            cnt++;
                            unitId = Convert.ToInt32(Conversion.Val(dr["UnitID"] + ""));
                            unitName = Convert.ToString(dr["UnitName"]);

                            // The ID and name pass through SpineEncryptURL before they are placed
                            // in the query strings of the edit and detail links.
                            tempUnitID = GlobalFunctions.SpineEncryptURL(unitId.ToString());
                            tempunitName = GlobalFunctions.SpineEncryptURL(unitName.ToString());
                            // Each row carries the unit twice, once as UnitID and UnitName and
                            // once as department_id and department_name. Checkbox is an empty
                            // string when forStandardFilter is true.
                            mRetList.Add(new
                            {
                                Checkbox = forStandardFilter ? "" : "<div class='checkbox checkbox-info'><input id='chkChild" + cnt + "' type='checkbox' data-unitid='" + unitId + "' data-unitname='" + unitName + "'><label for='chkChild" + cnt + "'></label></div>",
                                UnitID = unitId,
                                UnitName = unitName,
                                department_id = unitId,  //Required for standardFilter
                                department_name = unitName, //Required for standardFilter
                                MakerCode = Convert.ToInt32(Conversion.Val(dr["MakerCode"] + "")),
                                Checker = Convert.ToString(dr["Checker"]),
                                CheckerCode = Convert.ToInt32(Conversion.Val(dr["CheckerCode"] + "")),
                                JVAccCode = Convert.ToString(dr["JVAccCode"]),
                                JVOppAccCode = Convert.ToString(dr["JVOppAccCode"]),
                                UnitFlagVal = Convert.ToInt32(Conversion.Val(dr["UnitFlagVal"] + "")),
                                UnitEmail = Convert.ToString(dr["UnitEmail"]),
                                UnitAlias = Convert.ToString(dr["UnitAlias"]),
                                UnitAccNo1 = Convert.ToString(dr["UnitAccNo1"]),
                                UnitAccNo2 = Convert.ToString(dr["UnitAccNo2"]),
                                UnitAccNo3 = Convert.ToString(dr["UnitAccNo3"]),
                                UnitAccNo4 = Convert.ToString(dr["UnitAccNo4"]),
                                UnitAccNo5 = Convert.ToString(dr["UnitAccNo5"]),
                                TotalRows = dr[dr.GetOrdinal("TotalRows")],
                                LinkEdit = "<a href='../Unit/Edit?UnitID=" + tempUnitID + "&UnitName=" + tempunitName + "' >Edit</a>",
                                LinkDetail = "<a href='../Unit/Details?UnitID=" + tempUnitID + "&UnitName=" + tempunitName + "' >Details</a>",
                            });
                        }
                    }
                    dr.Close();
                }
                // All rows share the same TotalRows, so only the first is read, through dynamic.
                // With no rows, totalRecords keeps the value the caller passed in.
                if (mRetList.Count > 0)
                {
                    totalRecords = ((dynamic)mRetList[0]).TotalRows;
                }
                return mRetList;
            }
            catch (Exception ex)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch EmpUnit list.", ex, mType, SpineException.SpineExceptionType.SystemException);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
        }

        /// <summary>
        /// Retrieve List of Unit Transfer
        /// </summary>
        /// <param name="objStandardFilters">Standard filter obj</param>
        /// <param name="incrementHisRepo">For Unit transfer Report with max transfer id</param>

        public List<UnitTransfer> GetUnitTransList(StandardFilters objStandardFilters, bool incrementHisRepo)
        {
            // Lists every transfer with employee details and the names of both units, limited by
            // the condition SpinePayFilters builds from the standard filters for empinfo. The
            // local list hides the field of the same name and stays null until a row is read, so
            // an empty result returns null, not an empty list.
            try
            {
                List<UnitTransfer> objList = null;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT empunit.UnitName,empunit2.UnitName as PrevUnit, ");
                sb.Append(" UnitTrf.PrevUnitID,UnitTrf.UnitID,UnitTrf.UploadId, UnitTrf.TransferId,UnitTrf.TransferDate, ");
                sb.Append(" empinfo.emp_name,  empinfo.emp_code,empinfo.emp_t_code,empinfo.do_join,UnitTrf.Remarks ");
                sb.Append(" From UnitTrf ");
                sb.Append(" inner join empinfo on UnitTrf.Emp_Code=empinfo.emp_code ");
                sb.Append(" inner join empunit on UnitTrf.UnitID=empunit.UnitId ");
                // empunit is joined twice: under its own name for the new unit, and as empunit2
                // for the previous unit.
                sb.Append(" inner join empunit empunit2 on UnitTrf.PrevUnitID=empunit2.UnitId ");
                sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));

                // Only the increment history report gets an order, TransferId descending;
                // otherwise the database decides the row order.
                if (incrementHisRepo)
                {
                    sb.Append(" order by UnitTrf.TransferId desc ");
                }
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // The list is created only inside HasRows, which is why an empty result
                        // returns null.
                        objList = new List<UnitTransfer>();
                        while (dr.Read())
                        {
                            UnitTransfer objSingle = new UnitTransfer();
                            objSingle.Unit = Convert.ToString(dr["UnitName"]);
                            objSingle.PrevUnit = Convert.ToString(dr["PrevUnit"]);
                            objSingle.PrevUnitID = Convert.ToInt32(Conversion.Val(dr["PrevUnitID"] + ""));
                            objSingle.UnitID = Convert.ToInt32(Conversion.Val(dr["UnitID"] + ""));
                            objSingle.UploadId = Convert.ToInt32(Conversion.Val(dr["UploadId"] + ""));
                            objSingle.TransferId = Convert.ToInt32(Conversion.Val(dr["TransferId"] + ""));
                            // Convert.ToDateTime on null gives DateTime.MinValue, so a NULL
                            // transfer or join date loads as that value.
                            objSingle.TransferDate = Convert.ToDateTime(dr["TransferDate"] == DBNull.Value ? null : dr["TransferDate"]);
                            objSingle.objEmployee.emp_name = Convert.ToString(dr["emp_name"]);
                            objSingle.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_code"] + ""));
                            objSingle.objEmployee.emp_t_code = Convert.ToString(dr["emp_t_code"]);
                            objSingle.objEmployee.do_join = Convert.ToDateTime(dr["do_join"] == DBNull.Value ? null : dr["do_join"]);
                            objSingle.Remarks = Convert.ToString(dr["Remarks"]);
                            objList.Add(objSingle);
                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch unit transfer list.", ex, mType, SpineException.SpineExceptionType.SystemException);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
        }

        /// <summary>
        /// Retrieve List of Unit Transfer
        /// </summary>

        public List<UnitTransfer> GetUnitTransListData(StandardFilters objStandardFilters, DalriTra objDalriTra, DateTime TransDate)
        {
            // Builds the rows for entering transfers on one date. The first branch of the UNION
            // lists each employee with no UnitTrf row on TransDate, with TransferId, UnitID and
            // UploadId of 0, the current unit as previous unit and no date. The second branch
            // lists the transfers already saved on that date with their stored values. Both
            // branches add the standard filters and a current-employee condition when filters are
            // given. The result is null when nothing matches.
            try
            {
                List<UnitTransfer> objList = null;
                DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();

                sb = new StringBuilder();
                // The literal 0 and null columns give the first branch the same column count and
                // order as the second, so UNION can combine them.
                sb.Append(" Select empunit.UnitName as PrevUnit ,0 as TransferId,empinfo.emp_code,null as TransferDate, ");
                sb.Append(" empinfo.UnitID as PrevUnitID,0 as UnitID, 0 as UploadId, ");
                sb.Append(" empinfo.do_join, empinfo.emp_t_code,empinfo.emp_name , null Remarks ");
                sb.Append(" from empinfo Left Join empunit ");
                sb.Append(" ON empinfo.UnitID=empunit.UnitID ");
                // WHERE 1=1 lets every appended condition start with AND, whether or not the
                // filter conditions are added.
                sb.Append(" WHERE 1=1 ");
                if (objStandardFilters != null)
                {
                    sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                    // The command is passed by reference to the condition builder, and the last
                    // argument is "1" here and "2" in the second branch.
                    sb.Append(SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, DateTime.Now, DateTime.Now, SpinePayFilters.GetEmpSettleType(objStandardFilters.EmployeeStatus), "1"));
                }
                // First date placeholder. It drops employees who already have a transfer on that
                // date, so no employee falls in both branches.
                sb.Append(" AND emp_code not in (select emp_code from UnitTrf where TransferDate =?) ");

                // UNION, unlike UNION ALL, also removes duplicate rows; columns line up by
                // position, and the first branch's aliases name the result.
                sb.Append(" UNION ");
                sb.Append(" Select empunit.UnitName as PrevUnit,UnitTrf.TransferId,UnitTrf.Emp_Code,UnitTrf.TransferDate,   ");
                sb.Append(" UnitTrf.PrevUnitID,UnitTrf.UnitID,UnitTrf.UploadId, ");
                sb.Append(" empinfo.do_join, empinfo.emp_t_code,empinfo.emp_name,UnitTrf.Remarks  ");
                sb.Append(" From UnitTrf ");
                sb.Append(" inner join empinfo on UnitTrf.Emp_Code=empinfo.emp_code   ");
                sb.Append(" inner join empunit on UnitTrf.PrevUnitID=empunit.UnitId ");
                sb.Append(" WHERE 1=1 ");
                if (objStandardFilters != null)
                {
                    sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                    sb.Append(SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, DateTime.Now, DateTime.Now, SpinePayFilters.GetEmpSettleType(objStandardFilters.EmployeeStatus), "2"));
                }

                sb.Append(" AND TransferDate=? ");

                // Both date parameters carry TransDate, one for the subquery in the first branch
                // and one for the filter in the second, added in the order their marks appear in
                // the text.
                mCmd1.Parameters.Add("@TransferDate", OleDbType.DBDate).Value = TransDate;
                mCmd1.Parameters.Add("@EmpTransferDate", OleDbType.DBDate).Value = TransDate;
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        objList = new List<UnitTransfer>();
                        while (dr.Read())
                        {
                            UnitTransfer objSingle = new UnitTransfer();
                            objSingle.PrevUnit = Convert.ToString(dr["PrevUnit"]);
                            objSingle.TransferId = Convert.ToInt32(Conversion.Val(dr["TransferId"] + ""));
                            objSingle.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_Code"] + ""));
                            // Rows from the first branch have no date, so they take TransDate,
                            // giving every row the date being entered.
                            objSingle.TransferDate = Convert.ToDateTime(dr["TransferDate"] == DBNull.Value ? TransDate : dr["TransferDate"]);
                            objSingle.PrevUnitID = Convert.ToInt32(Conversion.Val(dr["PrevUnitID"] + ""));
                            objSingle.UnitID = Convert.ToInt32(Conversion.Val(dr["UnitID"] + ""));
                            objSingle.UploadId = Convert.ToInt32(Conversion.Val(dr["UploadId"] + ""));
                            objSingle.objEmployee.do_join = Convert.ToDateTime(dr["do_join"] == DBNull.Value ? null : dr["do_join"]);
                            objSingle.objEmployee.emp_t_code = Convert.ToString(dr["emp_t_code"]);
                            objSingle.objEmployee.emp_name = Convert.ToString(dr["emp_name"]);
                            objSingle.Remarks = Convert.ToString(dr["Remarks"]);
                            objList.Add(objSingle);
                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch unit transfer list.", ex, mType, SpineException.SpineExceptionType.SystemException);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
        }


        /// <summary>
        /// Retrieve Information of EmpUnit
        /// </summary>
        private EmpUnit GetItem(int id, string name = "")
        {
            // Loads one unit with its audit user names. It filters by ID when id is positive and
            // by exact name when name is not empty, and both filters can apply together. Only the
            // first row is read. The result is null when nothing matches or after a logged
            // exception.
            try
            {
                // Reset so that a unit from an earlier call is not returned when this query finds
                // no row.
                obj = null;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" UnitName,MakerCode,Checker, ");
                sb.Append(" CheckerCode,JVAccCode,JVOppAccCode,UnitFlagVal, ");
                sb.Append(" UnitEmail,UnitAlias,UnitAccNo1,UnitAccNo2, ");
                sb.Append(" UnitAccNo3,UnitAccNo4,UnitAccNo5,MaxBudCount, MaxBudAmt,UnitID, ");
                sb.Append(" CreatedOn, CreatedBy, LastModifyOn, LastModifyBy, Remark, IsRetire, RetireRemark, ");
                sb.Append(" U1.UserName as CreatedByName,U2.UserName as LastModifyByName ");
                sb.Append(" FROM EmpUnit ");
                sb.Append(" left join ua_usermaster as U1 on U1.UserId = EmpUnit.CreatedBy  ");
                sb.Append(" left join ua_usermaster as U2 on U2.UserId = EmpUnit.LastModifyBy  ");
                // WHERE 1=1 lets the ID and name filters each begin with AND, and leaves a valid
                // query when neither applies.
                sb.Append(" WHERE 1=1 ");
                // Parameters are cleared before the optional filters, so each ? that gets added
                // has exactly one matching parameter, in the same order.
                mCmd1.Parameters.Clear();
                if (id > 0)
                {
                    sb.Append(" AND  UnitID = ? ");
                    mCmd1.Parameters.Add("@UnitID", OleDbType.Integer).Value = id;
                }
                if (!string.IsNullOrEmpty(name))
                {
                    sb.Append(" AND   UnitName=? ");
                    mCmd1.Parameters.Add("@UnitName", OleDbType.VarChar).Value = name;
                }
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Reads only the first row; with no filter, or with duplicate names, any
                        // further rows are ignored.
                        dr.Read();
                        obj = new EmpUnit();
                        obj.UnitName = Convert.ToString(dr["UnitName"]);
                        obj.MakerCode = Convert.ToInt32(Conversion.Val(dr["MakerCode"] + ""));
                        obj.Checker = Convert.ToString(dr["Checker"]);
                        obj.CheckerCode = Convert.ToInt32(Conversion.Val(dr["CheckerCode"] + ""));
                        obj.JVAccCode = Convert.ToString(dr["JVAccCode"]);
                        obj.JVOppAccCode = Convert.ToString(dr["JVOppAccCode"]);
                        obj.UnitFlagVal = Convert.ToInt32(Conversion.Val(dr["UnitFlagVal"] + ""));
                        obj.UnitEmail = Convert.ToString(dr["UnitEmail"]);
                        obj.UnitAlias = Convert.ToString(dr["UnitAlias"]);
                        obj.UnitAccNo1 = Convert.ToString(dr["UnitAccNo1"]);
                        obj.UnitAccNo2 = Convert.ToString(dr["UnitAccNo2"]);
                        obj.UnitAccNo3 = Convert.ToString(dr["UnitAccNo3"]);
                        obj.UnitAccNo4 = Convert.ToString(dr["UnitAccNo4"]);
                        obj.UnitAccNo5 = Convert.ToString(dr["UnitAccNo5"]);
                        obj.MaxBudCount = Convert.ToInt32(Conversion.Val(dr["MaxBudCount"] + ""));
                        obj.MaxBudAmt = Convert.ToDouble(Conversion.Val(dr["MaxBudAmt"] + ""));
                        obj.UnitID = Convert.ToInt32(Conversion.Val(dr["UnitID"] + ""));
                        if (dr["CreatedOn"] == DBNull.Value)
                        {
                            obj.CreatedOn = null;
                        }
                        else
                        {
                            obj.CreatedOn = Convert.ToDateTime(dr["CreatedOn"]);
                        }
                        if (dr["CreatedBy"] == DBNull.Value)
                        {
                            obj.CreatedBy = null;
                        }
                        else
                        {
                            obj.CreatedBy = Convert.ToInt32(Conversion.Val(dr["CreatedBy"] + ""));
                        }
                        if (dr["LastModifyOn"] == DBNull.Value)
                        {
                            obj.LastModifyOn = null;
                        }
                        else
                        {
                            obj.LastModifyOn = Convert.ToDateTime(dr["LastModifyOn"]);
                        }
                        if (dr["LastModifyBy"] == DBNull.Value)
                        {
                            obj.LastModifyBy = null;
                        }
                        else
                        {
                            obj.LastModifyBy = Convert.ToInt32(Conversion.Val(dr["LastModifyBy"] + ""));
                        }
                        obj.Remark = Convert.ToString(dr["Remark"]);
                        obj.IsRetire = Convert.ToByte(Conversion.Val(dr["IsRetire"] + ""));
                        obj.RetireRemark = Convert.ToString(dr["RetireRemark"]);
                        obj.CreatedByName = Convert.ToString(dr["CreatedByName"]);
                        obj.LastModifyByName = Convert.ToString(dr["LastModifyByName"]);
                    }
                    dr.Close();
                }
                // Null when no row matched, because obj was reset at the start.
                return obj;
            }
            catch (Exception ex)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch EmpUnit details.", ex, mType, SpineException.SpineExceptionType.SystemException);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
        }

        /// <summary>
        /// Retrieve paged list of Unit Transfer
        /// </summary>
        public List<object> GetUnitTransferList(StandardFilters filters, string filterQuery, ref int totalRecords)
        {
            // Returns one page of transfers for a grid. Each row is an anonymous object holding
            // employee details, the date, both units, a checkbox, and an edit link whose data
            // attributes pass the row's values to the client script. totalRecords is taken from
            // the window count, as in the unit grid.
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                // A new list per call, so earlier pages are not mixed in.
                List<object> mRetList = new List<object>();
                sb = new StringBuilder();

                sb.Append(" SELECT PrevUnit.UnitName as PrevUnit,UnitTrf.PrevUnitId, ");
                sb.Append(" NewUnit.UnitName , UnitTrf.UnitId, ");
                sb.Append(" UnitTrf.TransferId,UnitTrf.TransferDate, UnitTrf.UploadId, ");
                sb.Append(" UnitTrf.emp_code,empinfo.emp_t_code,emp_name, ");
                sb.Append(" empinfo.do_resign,empinfo.do_join,UnitTrf.Remarks, ");
                sb.Append(" COUNT(1) OVER() AS TotalRows ");

                #region "From Clause"

                sb.Append(" From UnitTrf ");
                sb.Append(" inner join empinfo on UnitTrf.Emp_Code=empinfo.emp_code   ");
                sb.Append(" inner join empunit as PrevUnit on UnitTrf.PrevUnitID=PrevUnit.UnitID  ");
                // Inner joins drop any transfer whose employee or either unit has no matching row.
                sb.Append(" inner join empunit as NewUnit on UnitTrf.UnitID=NewUnit.UnitID  ");


                #endregion

                #region "Where Condition"
                sb.Append(" where 1=1 ");
                #endregion

                #region "Search Condition"
                // Employee code, name and both unit names are joined into one string and searched
                // together, so a match can span field boundaries. With code E01, name Ann and
                // units A and B, the text "AnnA" matches "E01AnnAB".
                sb.Append(" AND empinfo.emp_t_code+empinfo.emp_name+PrevUnit.UnitName+NewUnit.UnitName like ? ");
                if (!string.IsNullOrEmpty(filterQuery))
                {
                    // Appended as it is, so any extra condition must carry its own AND and add no
                    // ? marks.
                    sb.Append(filterQuery);
                }

                sb.Append(" ORDER BY ");
                sb.Append(GetSafeOrderBy(filters));
                // Same paging as the unit grid: PageIndex, counted from 0, times PageSize rows are
                // skipped, then PageSize rows are fetched.
                sb.Append(" OFFSET ? * ? ROWS ");
                sb.Append(" FETCH NEXT ? ROWS ONLY ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SearchText", OleDbType.VarChar).Value = "%" + filters.SearchText + "%";
                mCmd1.Parameters.Add("@PageIndex", OleDbType.Integer).Value = filters.PageIndex;
                mCmd1.Parameters.Add("@PageSize", OleDbType.Integer).Value = filters.PageSize;
                // PageSize is bound again for FETCH NEXT, since each ? needs its own parameter.
                mCmd1.Parameters.Add("@FetchCount", OleDbType.Integer).Value = filters.PageSize;

                #endregion

                // Rows are read only when HasRows is true, the reader is closed afterwards, and
                // finally closes it if an exception intervened.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        int cnt = 0;

                        while (dr.Read())
                        {
                            cnt++;
                            // A UnitTransfer is filled first, and its values are then copied into
                            // the anonymous grid row.
                            UnitTransfer objUnitTransfer = new UnitTransfer();
                            objUnitTransfer.PrevUnit = Convert.ToString(dr["PrevUnit"]);
                            objUnitTransfer.PrevUnitID = Convert.ToInt32(Conversion.Val(dr["PrevUnitID"] + ""));
                            objUnitTransfer.UnitID = Convert.ToInt32(Conversion.Val(dr["UnitID"] + ""));
                            objUnitTransfer.UnitName = Convert.ToString(dr["UnitName"]);
                            objUnitTransfer.TransferId = Convert.ToInt32(Conversion.Val(dr["TransferId"] + ""));
                            // A NULL transfer date is shown as the current time, whereas
                            // GetUnitTransListData uses the requested date instead.
                            objUnitTransfer.TransferDate = Convert.ToDateTime(dr["TransferDate"] == DBNull.Value ? System.DateTime.Now : dr["TransferDate"]);
                            objUnitTransfer.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_Code"] + ""));
                            objUnitTransfer.objEmployee.emp_t_code = Convert.ToString(dr["emp_t_code"]);
                            objUnitTransfer.objEmployee.emp_name = Convert.ToString(dr["emp_name"]);
                            objUnitTransfer.objEmployee.do_join = Convert.ToDateTime(dr["do_join"] == DBNull.Value ? null : dr["do_join"]);
                            // Join and resign dates become DateTime.MinValue when NULL; that is
                            // the value the edit link then formats.
                            objUnitTransfer.objEmployee.do_resign = Convert.ToDateTime(dr["do_resign"] == DBNull.Value ? null : dr["do_resign"]);
                            objUnitTransfer.Remarks = Convert.ToString(dr["Remarks"]);
                            objUnitTransfer.UploadId = Convert.ToInt32(Conversion.Val(dr["UploadId"] + ""));
                            // The anonymous object takes its property names from the fields it
                            // copies, so the grid sees emp_code, TransferDate, PrevUnit and so on,
                            // plus TotalRows and LinkEdit.
                            mRetList.Add(new
                            {
                                Checkbox = "<div class='checkbox checkbox-info'><input id='unit_chkChild" + cnt + "' type='checkbox'  ><label for='chkChild" + cnt + "'></label></div>",
                                objUnitTransfer.objEmployee.emp_code,
                                objUnitTransfer.objEmployee.emp_t_code,
                                objUnitTransfer.objEmployee.emp_name,
                                objUnitTransfer.objEmployee.do_resign,
                                objUnitTransfer.objEmployee.do_join,
                                objUnitTransfer.TransferDate,
                                objUnitTransfer.TransferId,
                                objUnitTransfer.PrevUnit,
                                objUnitTransfer.PrevUnitID,
                                objUnitTransfer.UnitName,
                                objUnitTransfer.UnitID,
                                objUnitTransfer.UploadId,
                                objUnitTransfer.Remarks,
                                TotalRows = dr[dr.GetOrdinal("TotalRows")],
                                LinkEdit = "<a href='#' class='aEdit' onclick='transferManager.FillUnitTransListNew(this)' " +
                                "data-emptcode='" + objUnitTransfer.objEmployee.emp_t_code + "' " +
                                "data-ec='" + objUnitTransfer.objEmployee.emp_code + "' " +
                                "data-empname='" + objUnitTransfer.objEmployee.emp_name + "' " +
                                "data-doresign='" + SpineStdFunctions.FormatDate(objUnitTransfer.objEmployee.do_resign.Value, string.Empty) + "' " +
                                "data-joindt='" + SpineStdFunctions.FormatDate(objUnitTransfer.objEmployee.do_join.Value, string.Empty) + "' " +
                                "data-transdt='" + SpineStdFunctions.FormatDate(objUnitTransfer.TransferDate, string.Empty) + "' " +
                                "data-transid='" + objUnitTransfer.TransferId + "' " +
                                "data-unitid='" + objUnitTransfer.UnitID + "' " +
                                "data-unitname='" + objUnitTransfer.UnitName + "'  " +
                                "data-prevunitid='" + objUnitTransfer.PrevUnitID + "' " +
                                "data-prevunit='" + objUnitTransfer.PrevUnit + "' " +
                                "data-Remarks='" + objUnitTransfer.Remarks + "'" +
                                ">Edit</a>"
                            });
                        }
                    }
                    dr.Close();
                }
                if (mRetList.Count > 0)
                {
                    // Read through dynamic from the first row, since all rows share the count;
                    // with no rows, totalRecords is left as the caller passed it.
                    totalRecords = ((dynamic)mRetList[0]).TotalRows;
                }
                return mRetList;

            }
            catch (Exception ex)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot list unit master.", ex, mType, SpineException.SpineExceptionType.SystemException);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
        }

        /// <summary>
        /// Builds a comma separated list holding only numeric ids
        /// </summary>
        private static string GetSafeIdList(string mIdList)
        {
            // Keeps only the entries that parse as int after trimming, and rejoins them with
            // commas. For example, " 3, x,7" gives "3,7", and "007" becomes "7" because the parsed
            // value is written back. Null, an empty string, or no valid entry gives "0", so the
            // SQL list always has an entry.
            List<string> mIds = new List<string>();
            foreach (string mId in (mIdList ?? "").Split(','))
            {
                int mValue;
                if (int.TryParse(mId.Trim(), out mValue))
                {
                    mIds.Add(mValue.ToString());
                }
            }
            return mIds.Count > 0 ? string.Join(",", mIds) : "0";
        }

        /// <summary>
        /// Builds the order by column and direction from the filters
        /// </summary>
        private static string GetSafeOrderBy(StandardFilters filters)
        {
            // The column is kept only when it consists entirely of letters, digits, underscore,
            // dot and square brackets. "UnitName" and "empinfo.emp_name" pass, while "UnitName
            // desc" or an empty value fails and becomes 1, which orders by the first selected
            // column.
            string mColumn = Convert.ToString(filters.orderByColumn + "").Trim();
            if (!Regex.IsMatch(mColumn, @"^[A-Za-z0-9_\.\[\]]+$"))
            {
                mColumn = "1";
            }
            // Only a case-insensitive "desc" gives descending, so "DESC" becomes desc; anything
            // else, including an empty value, becomes asc.
            string mDirection = string.Equals(Convert.ToString(filters.orderByDirection + "").Trim(), "desc", StringComparison.OrdinalIgnoreCase) ? "desc" : "asc";
            // The result is the column followed by the direction, for example "UnitName desc" or
            // "1 asc".
            return mColumn + " " + mDirection;
        }
    }
}
