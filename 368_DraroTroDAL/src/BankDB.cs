/*
 * Reads and writes bank master records for one company database and maps each result row into a
 * Bank object or into an anonymous row for a web grid. A constructor first builds two factory
 * objects: an IDatabase that runs commands, and a BankDBBase that builds the OleDbCommand for each
 * operation. Each public method then asks the builder for a command, runs its text and parameters
 * through the database object, and copies the reader columns into results. The command, the reader
 * and the mapped objects are held in instance fields, so each call replaces what the previous call
 * left there. Failures are logged through SpineException and turned into -1, false or null instead
 * of being thrown.
 */
using SpineCommonLib;
using SpineCommonLib.Interface;
using SpineDBCommon;
using SpineDBCommon.Interface;
using DraroTro.BO;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Text;

namespace DraroTro.DAL
{
    /// <summary>
    /// Data access class for bank masters, keyed by an integer bank id as the IMaster&lt;Bank,
    /// int&gt; arguments show.
    /// </summary>
    public class BankDB : IMaster<Bank, int> 
    {
        /// <summary>
        /// Command reused by every method; each call replaces it with the command the builder
        /// returns, or with one from DBCommon.GetCommand in UpdateICICIInternalRecords.
        /// </summary>
        private OleDbCommand mCmd1 = null;
        /// <summary>
        /// Runs the SQL text and parameters that the builder produces, and owns the transaction
        /// calls used in UpdateICICIInternalRecords.
        /// </summary>
        private IDatabase objDB = null;
        /// <summary>
        /// Reader shared across methods; the finally blocks close it if a mapping step throws
        /// before the explicit Close is reached.
        /// </summary>
        private System.Data.Common.DbDataReader dr = null;
        /// <summary>
        /// Holds the Bank being filled; GetItem resets it to null first so an empty result does not
        /// return a row left over from an earlier call.
        /// </summary>
        private Bank obj = null;
        /// <summary>
        /// Result list for the parameterless GetList; the filtered GetList declares its own local
        /// list with the same name.
        /// </summary>
        private List<Bank> objList = null;
        /// <summary>
        /// Full type name passed to Type.GetType so every error log entry carries this class's
        /// Type.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.BankDB";

        /// <summary>
        /// Key into the connection strings section of the configuration, set only by the
        /// company-code constructor.
        /// </summary>
        string mCompanyCode = "";
        /// <summary>
        /// Connection string after GlobalFunctions.EncodeData; the DBCommon existence checks
        /// receive this value directly.
        /// </summary>
        string mProvider = "";
        /// <summary>
        /// Numeric database type that GlobalFunctions.SetDatabaseType derives from the configured
        /// provider name; both factories receive it.
        /// </summary>
        Int32 mGDatabaseType = 0;

        //  Factory 
        DraroTro.DAL.Base.BankDBBase bankDBBase = null;

        /// <summary>
        /// Looks up the connection string and provider name under the same company code, so that
        /// key must exist in configuration or the indexer returns null and the property access
        /// throws.
        /// </summary>
        public BankDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            //  Create connection for ODBC
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            // The provider name, not the connection string, decides which database type both
            // factories will build for.
            mGDatabaseType = GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // The encoded string, not the raw configuration value, is what reaches the factories
            // and the DBCommon checks.
            mProvider = GlobalFunctions.EncodeData(mProvider);

            //  Create factory Objects
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
            // Both factories get the same provider and type, so commands built by bankDBBase match
            // the database that objDB talks to.
            bankDBBase = DraroTro.DAL.Factory.BankDBFactory.CreateBankDBFactory(mProvider, mGDatabaseType);
        }
        //  Constructor to call encription factory
        public BankDB(string mProvider, int dbType)
        {
            //  Create Database Object for Encryption
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, dbType);
            // Only the two factory objects are built here; the company code, provider and database
            // type fields keep their initial values.
            bankDBBase = DraroTro.DAL.Factory.BankDBFactory.CreateBankDBFactory(mProvider, dbType);
        }

        /// <summary>
        /// Tells whether any BankMaster row already has the given BankName; a logged error also
        /// yields false, so false does not prove the name is free.
        /// </summary>
        public bool IsBankExists(string mBankName)
        {
            try
            {
                bool check = false;
                // Matches on the BankName column with a VarChar parameter, using the stored
                // provider string for the connection.
                if (DBCommon.IsRecordExist("BankMaster", "BankName", mProvider, mBankName, OleDbType.VarChar) == true)
                {
                    check = true;
                }
                return check;
            }
            catch (Exception ex)
            {
                //Global class is used to log errors into log file
                Type strFormName = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot find record of Bank Master.", ex, strFormName, SpineException.SpineExceptionType.OtherError);
                return false;
            }
        }

        /// <summary>
        /// Method Save : it save and Update record in master table.
        /// </summary>
        /// <param name="Bank">BO</param>
        /// <returns>On Success : Returns Number of Rows Affacted.</returns>
        /// <returns>On Fail : Returns -1.</returns>
        public int Save(Bank obj)
        {
            try
            {
                // The builder alone decides whether the command inserts or updates, based on the
                // Bank passed in.
                mCmd1 = bankDBBase.GetSaveDBCommand(obj);
                // Returns the affected-row count from ExecNonQuery unchanged; the catch below maps
                // any exception to -1.
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                //Global class is used to log errors into log file
                Type strFormName = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save bank master.", ex, strFormName, SpineException.SpineExceptionType.OtherError);
                // Callers cannot tell a failed save from other -1 results except through the log
                // entry written just above.
                return -1;
            }
        }
        /// <summary>
        /// Method Delete : it delete record from master table.
        /// </summary>
        /// <param name="Bank">BO</param>
        /// <returns>On Success : Returns Number of Rows Affacted.</returns>
        /// <returns>On Fail : Returns -1.</returns>
        public int Delete(Bank obj)
        {
            try
            {
                // Calls the private int overload, which looks for references to the bank id; any
                // reference means the delete is refused with -1.
                if (IsBankExists(obj.Bankid) == false)
                {
                    int chk = 0;

                    //  Check Detail record exists
                    mCmd1 = bankDBBase.GetBankDetailCountDBCommand(obj);
                    // Runs a count query built by bankDBBase; the result is read from a column
                    // named mCount.
                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (dr.HasRows)
                    {
                        dr.Read();
                        // Only the first row is read; with no rows chk stays 0 and the delete goes
                        // ahead.
                        chk = Convert.ToInt32(dr["mCount"]);
                    }
                    dr.Close();

                    // Result codes: -2 when the count query reports detail rows, -1 when
                    // references were found or an exception occurred, otherwise the number of rows
                    // the delete command affected.
                    if (chk > 0)
                    {
                        // Returns before any delete command is built, so nothing is removed when
                        // detail rows exist.
                        return -2;
                    }
                    else
                    {
                        // Reached only when no reference and no detail count were found; the
                        // builder supplies the delete statement for this Bank.
                        mCmd1 = bankDBBase.GetDeleteDBCommand(obj);
                        return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                }
                else
                    return -1;
            }
            catch(Exception ex)
            {
                //Global class is used to log errors into log file
                Type strFormName = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete bank master.", ex, strFormName, SpineException.SpineExceptionType.OtherError);
                return -1;
            }
        }
      
        /// <summary>
        /// Below method is used to check whether bank is referenced in other tables
        /// </summary>
        /// <returns>Check is bank exists</returns>
        private bool IsBankExists(int BankId)
        {
            try
            {
                bool check = false;
                // Tables are checked in order empbranch, empinfo, user_info, BankDetail, and the
                // chain stops at the first match, so at most one further query runs after a hit.
                if (DBCommon.IsRecordExist("empbranch", "BankID", mProvider, BankId, OleDbType.Integer) == true)
                {
                    check = true;
                }
                else if (DBCommon.IsRecordExist("empinfo", "BankId", mProvider, BankId, OleDbType.Integer) == true)
                {
                    check = true;
                }
                else if (DBCommon.IsRecordExist("user_info", "BankId", mProvider, BankId, OleDbType.Integer) == true)
                {
                    check = true;
                }
                else if (DBCommon.IsRecordExist("BankDetail", "BankId", mProvider, BankId, OleDbType.Integer) == true)
                {
                    check = true;
                }
                return check;
            }
            catch (Exception ex)
            {
                //Global class is used to log errors into log file
                Type strFormName = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot find record of Bank Master.", ex, strFormName, SpineException.SpineExceptionType.OtherError);
                return false;
            }
        }

        /// <summary>
        /// Method GetList : it return all record from master table.
        /// </summary>
        /// <returns>On Success : list having records</returns>
        public List<Bank> GetList()
        {
            try
            {
                // A new list is made on each call, so a caller holding the list from an earlier
                // call does not see later results added to it.
                objList = new List<Bank>();
                mCmd1 = bankDBBase.GetListDBCommand();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                int i = 0;
                // A null reader skips mapping and returns the empty list, not null; only an
                // exception returns null.
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new Bank();
                            obj.BankName = Convert.ToString(dr["BankName"]);
                            obj.BranchCode = Convert.ToString(dr["BranchCode"]);
                            obj.Branch = Convert.ToString(dr["Branch"]);
                            obj.Add1 = Convert.ToString(dr["Add1"]);
                            obj.Add2 = Convert.ToString(dr["Add2"]);
                            obj.Add3 = Convert.ToString(dr["Add3"]);
                            // Appending an empty string turns DBNull into an empty string, Val
                            // reads the leading number and gives 0 for text with none, and
                            // Convert.ToInt32 rounds the double, so "12abc" becomes 12 and a null
                            // column becomes 0.
                            obj.MakerCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["MakerCode"] + ""));
                            obj.Checker = Convert.ToString(dr["Checker"]);
                            obj.CheckerCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["CheckerCode"] + ""));
                            obj.MICRCode = Convert.ToString(dr["MICRCode"]);
                            obj.AccountType = Convert.ToString(dr["AccountType"]);
                            obj.RTGSCode = Convert.ToString(dr["RTGSCode"]);
                            obj.NEFTCode = Convert.ToString(dr["NEFTCode"]);
                            obj.IFSCCode = Convert.ToString(dr["IFSCCode"]);
                            obj.ECSCode = Convert.ToString(dr["ECSCode"]);
                            obj.PageWidth = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["PageWidth"] + ""));
                            obj.PageHeight = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["PageHeight"] + ""));
                            obj.FontSize = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["FontSize"] + ""));
                            obj.Dt_X = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Dt_X"] + ""));
                            obj.Dt_Y = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Dt_Y"] + ""));
                            obj.Dt_Space = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Dt_Space"] + ""));
                            obj.Pay_X = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Pay_X"] + ""));
                            obj.Pay_Y = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Pay_Y"] + ""));
                            obj.Pay_Space = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Pay_Space"] + ""));
                            obj.Words_X = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Words_X"] + ""));
                            obj.Words_Y = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Words_Y"] + ""));
                            obj.Words_Space = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Words_Space"] + ""));
                            obj.Amt_X = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Amt_X"] + ""));
                            obj.Amt_Y = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Amt_Y"] + ""));
                            obj.Amt_Space = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Amt_Space"] + ""));
                            obj.Bankid = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Bankid"] + ""));
                            // Nullable audit columns are tested against DBNull and left null,
                            // whereas the numeric columns above fall back to 0.
                            if (dr["CreatedOn"] == System.DBNull.Value)
                            { obj.CreatedOn = null; }
                            else
                            { obj.CreatedOn = Convert.ToDateTime(dr["CreatedOn"]); }
                            if (dr["CreatedBy"] == System.DBNull.Value)
                            { obj.CreatedBy = null; }
                            else
                            { obj.CreatedBy = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["CreatedBy"] + "")); }
                            if (dr["LastModifyOn"] == System.DBNull.Value)
                            { obj.LastModifyOn = null; }
                            else
                            { obj.LastModifyOn = Convert.ToDateTime(dr["LastModifyOn"]); }
                            if (dr["LastModifyBy"] == System.DBNull.Value)
                            { obj.LastModifyBy = null; }
                            else
                            { obj.LastModifyBy = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["LastModifyBy"] + "")); }
                            obj.Remark = Convert.ToString(dr["Remark"]);
                            obj.IsRetire = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(dr["IsRetire"] + ""));
                            obj.RetireRemark = Convert.ToString(dr["RetireRemark"]);
                            obj.CreatedByName = Convert.ToString(dr["CreatedByName"]);
                            obj.LastModifyByName = Convert.ToString(dr["LastModifyByName"]);
                            obj.ICICIntrTransfer = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(dr["ICICIntrTransfer"] + ""));
                            // The counter starts at 0 and rises before each assignment, so the
                            // first row's testDate is tomorrow's date, the second the day after,
                            // and so on; it comes from the clock, not from the database.
                            i = i + 1;
                            //Add date wise dummy data in testDate variable...
                            obj.testDate = DateTime.Now.Date.AddDays(i);
                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                // The list is returned even when the query found no rows, in which case it is
                // empty.
                return objList;
            }
            catch (Exception ex)
            {
                //Global class is used to log errors into log file
                Type strFormName = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch bank details.", ex, strFormName, SpineException.SpineExceptionType.OtherError);
                // Null here marks a logged failure, as opposed to the empty list for a query with
                // no rows.
                return null;
            }
            finally
            {
                // Closes the reader on every exit path, including when a column lookup or
                // conversion throws part way through a row.
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                        dr.Close();
                }
            }
        }

        /// <summary>
        /// Method GetItem : it return only one record from master table by id.
        /// </summary>
        /// <param name="id"> it is a Bank of Primary Field</param>
        /// <returns>On Success : Returns result.</returns>
        /// <returns>On Fail : Returns null.</returns>
        public Bank GetItem(int id)
        {
            // An empty name tells the shared overload to look up by id.
            return GetItem(id, "");
        }

        /// <summary>
        /// Method GetItem : it return only one record from master table by bank name.
        /// </summary>
        /// <param name="BankName"> it is a name of Bank</param>
        /// <returns>On Success : Returns result.</returns>
        /// <returns>On Fail : Returns null.</returns>
        public Bank GetItem(string BankName)
        {
            // An id of 0 tells the shared overload to look up by name.
            return GetItem(0, BankName);
        }


        /// <summary>
        /// Method GetItem : it return only one record from master table by id.
        /// </summary>
        /// <param name="id"> it is a Bank of Primary Field</param>
        /// <returns>On Success : Returns result.</returns>
        /// <returns>On Fail : Returns null.</returns>
        private Bank GetItem(int id, string BankName)
        {
            try
            {
                // Reset so that a query with no rows returns null rather than the Bank left in the
                // field by an earlier call.
                obj = null; 
                // The builder receives both id and name and decides which one the query filters
                // on.
                mCmd1 = bankDBBase.GetItemDBCommand(id, BankName);
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Only the first row is mapped; any further matching rows are ignored.
                        dr.Read();
                        obj = new Bank();
                        obj.BankName = Convert.ToString(dr["BankName"]);
                        obj.BranchCode = Convert.ToString(dr["BranchCode"]);
                        obj.Branch = Convert.ToString(dr["Branch"]);
                        obj.Add1 = Convert.ToString(dr["Add1"]);
                        obj.Add2 = Convert.ToString(dr["Add2"]);
                        obj.Add3 = Convert.ToString(dr["Add3"]);
                        obj.MakerCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["MakerCode"] + ""));
                        obj.Checker = Convert.ToString(dr["Checker"]);
                        obj.CheckerCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["CheckerCode"] + ""));
                        obj.MICRCode = Convert.ToString(dr["MICRCode"]);
                        obj.AccountType = Convert.ToString(dr["AccountType"]);
                        obj.RTGSCode = Convert.ToString(dr["RTGSCode"]);
                        obj.NEFTCode = Convert.ToString(dr["NEFTCode"]);
                        obj.IFSCCode = Convert.ToString(dr["IFSCCode"]);
                        obj.ECSCode = Convert.ToString(dr["ECSCode"]);
                        obj.PageWidth = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["PageWidth"] + ""));
                        obj.PageHeight = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["PageHeight"] + ""));
                        obj.FontSize = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["FontSize"] + ""));
                        obj.Dt_X = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Dt_X"] + ""));
                        obj.Dt_Y = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Dt_Y"] + ""));
                        obj.Dt_Space = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Dt_Space"] + ""));
                        obj.Pay_X = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Pay_X"] + ""));
                        obj.Pay_Y = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Pay_Y"] + ""));
                        obj.Pay_Space = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Pay_Space"] + ""));
                        obj.Words_X = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Words_X"] + ""));
                        obj.Words_Y = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Words_Y"] + ""));
                        obj.Words_Space = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Words_Space"] + ""));
                        obj.Amt_X = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Amt_X"] + ""));
                        obj.Amt_Y = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Amt_Y"] + ""));
                        obj.Amt_Space = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Amt_Space"] + ""));
                        obj.Bankid = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Bankid"] + ""));
                        if (dr["CreatedOn"] == System.DBNull.Value)
                        { obj.CreatedOn = null; }
                        else
                        { obj.CreatedOn = Convert.ToDateTime(dr["CreatedOn"]); }
                        if (dr["CreatedBy"] == System.DBNull.Value)
                        { obj.CreatedBy = null; }
                        else
                        { obj.CreatedBy = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["CreatedBy"] + "")); }
                        if (dr["LastModifyOn"] == System.DBNull.Value)
                        { obj.LastModifyOn = null; }
                        else
                        { obj.LastModifyOn = Convert.ToDateTime(dr["LastModifyOn"]); }
                        if (dr["LastModifyBy"] == System.DBNull.Value)
                        { obj.LastModifyBy = null; }
                        else
                        { obj.LastModifyBy = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["LastModifyBy"] + "")); }
                        obj.Remark = Convert.ToString(dr["Remark"]);
                        obj.IsRetire = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(dr["IsRetire"] + ""));
                        obj.RetireRemark = Convert.ToString(dr["RetireRemark"]);
                        obj.CreatedByName = Convert.ToString(dr["CreatedByName"]);
                        obj.LastModifyByName = Convert.ToString(dr["LastModifyByName"]);
                        obj.ICICIntrTransfer = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(dr["ICICIntrTransfer"] + ""));
                    }
                    dr.Close();
                }
                // Null means either no matching row or a null reader; exceptions also return null,
                // but from the catch below.
                return obj;
            }
            catch (Exception ex)
            {
                //Global class is used to log errors into log file
                Type strFormName = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch bank details.", ex, strFormName, SpineException.SpineExceptionType.OtherError);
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
        /// Method GetList : Get filtered bank list with standard filters
        /// </summary>
        /// <param name="objStandardFilters">bank standard filter object</param>
        /// <param name="filterQuery">bank additional filter query</param>
        /// <returns>On Success : Returns bank filtered list.</returns>
        /// <returns>On Fail : Returns null.</returns>
        public List<object> GetList(StandardFilters objStandardFilters, string filterQuery, ref int totalRecords, bool forStandardFilter = false)
        {
            try
            {
                //  Declaration
                List<object> objList = new List<object>();
                //
                //  Create command with query
                mCmd1 = bankDBBase.GetListDBCommand(objStandardFilters, filterQuery, ref totalRecords, forStandardFilter);
                //
                //  Get Records from database
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                //
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        int i = 0;
                        // These hold the current row's id and name, which fill several properties
                        // and both encrypted link parameters.
                        int strbankid = 0;
                        string strbankname = "";
                        string encReqStrCode = "";
                        string encReqStrDesc = "";
                        while (dr.Read())
                        {
                            i++;
                            // Encode URL's security code and description code...
                            strbankid = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Bankid"] + ""));
                            strbankname = Convert.ToString(dr["BankName"]);

                            // Id and name are passed through SpineEncryptURL before going into the
                            // Edit and Details query strings, so the links carry the encrypted
                            // forms, not the raw values.
                            encReqStrCode = SpineCommonLib.GlobalFunctions.SpineEncryptURL(strbankid.ToString());
                            encReqStrDesc = SpineCommonLib.GlobalFunctions.SpineEncryptURL(strbankname.ToString());

                            // Each row becomes an anonymous object; RID and RDESC repeat the id
                            // and name, and the checkbox HTML is empty when forStandardFilter is
                            // true, otherwise it carries a per-row element id and the bank id and
                            // HTML-encoded name as data attributes.
                            objList.Add(new
                            {
                                Checkbox = forStandardFilter ? "" : "<div class='checkbox checkbox-info'><input id='chkChild" + i + "' type='checkbox' data-bankid='" + strbankid + "' data-bankname='" + System.Net.WebUtility.HtmlEncode(strbankname) + "'><label for='chkChild" + i + "'></label></div>",
                                Bankid = strbankid,
                                BankName = strbankname,
                                RID = strbankid,
                                RDESC = strbankname,
                                BranchCode = Convert.ToString(dr["BranchCode"]),
                                Branch = Convert.ToString(dr["Branch"]),
                                Add1 = Convert.ToString(dr["Add1"]),
                                Add2 = Convert.ToString(dr["Add2"]),
                                Add3 = Convert.ToString(dr["Add3"]),
                                MakerCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["MakerCode"] + "")),
                                Checker = Convert.ToString(dr["Checker"]),
                                CheckerCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["CheckerCode"] + "")),
                                MICRCode = Convert.ToString(dr["MICRCode"]),
                                AccountType = Convert.ToString(dr["AccountType"]),
                                RTGSCode = Convert.ToString(dr["RTGSCode"]),
                                NEFTCode = Convert.ToString(dr["NEFTCode"]),
                                IFSCCode = Convert.ToString(dr["IFSCCode"]),
                                ECSCode = Convert.ToString(dr["ECSCode"]),
                                PageWidth = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["PageWidth"] + "")),
                                PageHeight = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["PageHeight"] + "")),
                                FontSize = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["FontSize"] + "")),
                                Dt_X = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Dt_X"] + "")),
                                Dt_Y = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Dt_Y"] + "")),
                                Dt_Space = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Dt_Space"] + "")),
                                Pay_X = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Pay_X"] + "")),
                                Pay_Y = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Pay_Y"] + "")),
                                Pay_Space = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Pay_Space"] + "")),
                                Words_X = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Words_X"] + "")),
                                Words_Y = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Words_Y"] + "")),
                                Words_Space = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Words_Space"] + "")),
                                Amt_X = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Amt_X"] + "")),
                                Amt_Y = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Amt_Y"] + "")),
                                Amt_Space = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Amt_Space"] + "")),
                                TotalRows = dr[dr.GetOrdinal("TotalRows")],
                                Edit = "<a href='../Bank/Edit?Bankid=" + encReqStrCode + "&BankName=" + encReqStrDesc+"' >Edit</a>",
                                Details = "<a href='../Bank/Details?Bankid=" + encReqStrCode + "&BankName=" + encReqStrDesc+"' >Details</a>"
                            });
                        }
                    }
                    dr.Close();
                }
                if (objList.Count > 0)
                {
                    // The builder also receives totalRecords by ref; when rows exist it is then
                    // replaced by the TotalRows column of the first row, read through dynamic
                    // because the row type is anonymous.
                    totalRecords = ((dynamic)objList[0]).TotalRows;
                }
                return objList;
            }
            catch (Exception ex)
            {
                //Global class is used to log errors into log file
                Type strFormName = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Branch master list.", ex, strFormName, SpineException.SpineExceptionType.OtherError);
                // Null marks a logged failure; a query with no rows returns an empty list and
                // leaves totalRecords as the builder set it.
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
        /// Below method is used to update IsIntraTransfer for ICICI bank.
        /// Also update IFSC code for ICICI Bank.
        /// This is done so as to donot alter data from DB for ICICI bank
        /// </summary>
        /// <returns></returns>
        public bool UpdateICICIInternalRecords(int BankId)
        {
            // Gets a fresh command from DBCommon here instead of asking the builder, and both
            // updates below are built by hand on it.
            DBCommon.GetCommand(ref mCmd1);
            StringBuilder strQuery = new StringBuilder();
            try
            {
                // Both updates run inside this transaction so that the commit or rollback below
                // covers them together.
                objDB.BeginTrans();
                //Query - Update record of Branch type master
                strQuery.Append(" UPDATE BankMaster set ICICIntrTransfer=@ICICIntrTransfer ");
                strQuery.Append(" Where BankId= @BankId ");

                mCmd1.Parameters.Clear();
                mCmd1.CommandText = strQuery.ToString();
                // Parameters are added in the same order as the placeholders appear in the query
                // text: the flag value 1 first, then the bank id.
                mCmd1.Parameters.Add("@ICICIntrTransfer", OleDbType.VarChar).Value = 1;
                mCmd1.Parameters.Add("@Bankid", OleDbType.Integer).Value = BankId;
                // The row count of the first update decides whether the BankDetail update runs at
                // all; when it is 0 the second statement is skipped.
                int ld = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                //If Bank is ICICI then only update IFSC code
                if (ld >= 1)
                {
                    //Query - Update record of Branch type master
                    strQuery.Clear();
                    strQuery.Append(" UPDATE BankDetail set IFSCCode= @ICICIIFSCCode ");
                    strQuery.Append(" Where BankId= @BankId ");

                    mCmd1.Parameters.Clear();
                    mCmd1.CommandText = strQuery.ToString();
                    // Sets IFSCCode to one fixed string on every BankDetail row for this bank id,
                    // with parameters again in placeholder order.
                    mCmd1.Parameters.Add("@ICICIIFSCCode", OleDbType.VarChar).Value = "ICIC0000011";
                    mCmd1.Parameters.Add("@Bankid", OleDbType.Integer).Value = BankId;
                    ld = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }

                // A count of 0 from either update still commits and returns true; only a negative
                // result rolls the transaction back.
                if (ld >= 0)
                {
                    objDB.CommitTrans(true);
                    return true;
                }
                else
                {
                    objDB.RollbackTrans(true);
                    return false;
                }

            }
            // *** Exception type OleDbException do not mention Entire Name Space Anywhere***
            catch (Exception ex)
            {
                // Any exception from building the command or running a statement yields false
                // without writing a log entry.
                return false;
            }
        }
    }
}
