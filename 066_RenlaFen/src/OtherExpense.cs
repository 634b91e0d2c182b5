/*
 * Stores and queries expense heads (OtherExpense), their limits per expense group, city type and
 * travel type (OthExpenseAssign), expense groups (ExpenseGroupMast) and the group set on each
 * employee login (EmpUserLogin). Callers set the public properties, then call a Save, Delete,
 * Check or Fill method that reads them; results come back as a bool with ErrMsg, a value, a
 * DataTable or DataSet, or a SqlDataSource set up for binding. Each database call gets a command
 * from SpineGlobal.GetCommand into the shared mCmd field, fills its text and parameters, and
 * passes both to objDB. The ? placeholders are filled by position, so parameters must be added in
 * the same order as the ? marks; their names are only labels. Because mCmd, sb and dr are instance
 * fields reused by every method, one instance is not for concurrent calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using WebConnection;
using System.Data.OleDb;
using System.Data;
using System.Data.Common;
using System.Web.UI.WebControls;
using SpineCommon;
using System.Web;
using Microsoft.VisualBasic;

namespace RenlaFen
{
    /// <summary>
    /// Data holder and data access for expense heads and expense groups; each instance is bound to
    /// one provider string, chosen when it is built.
    /// </summary>
    public class OtherExpense
    {
        OleDbConnection mCon = null;
        /// <summary>
        /// Shared command refilled by every method through SpineGlobal.GetCommand; its text and
        /// parameters only live until the next call on this instance.
        /// </summary>
        OleDbCommand mCmd = null;
        OleDbDataAdapter da = null;
        /// <summary>
        /// Shared reader used by several methods; their finally blocks close it if it is still
        /// open, so an exception does not leave it open.
        /// </summary>
        DbDataReader dr = null;
        /// <summary>
        /// Shared SQL text buffer; each method replaces it with a new builder before writing its
        /// statement.
        /// </summary>
        StringBuilder sb = null;

        /// <summary>
        /// Provider string used three ways: to create objDB, as the ConnectionString of bound
        /// SqlDataSources, and as the argument to DbCommon.GetMaxID.
        /// </summary>
        string mProvider = "";
        /// <summary>
        /// Database wrapper that runs every statement and holds the transaction in
        /// DeleteExpenseGroupMast.
        /// </summary>
        SpineDBCommon.Interface.IDatabase objDB = null;

        /// <summary>
        /// Builds against an explicit provider string, for callers that already have one.
        /// </summary>
        public OtherExpense(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }
        /// <summary>
        /// Takes the provider from the "Provider" session value through a Page object;
        /// Convert.ToString turns a missing value into an empty string, which is then passed to the
        /// factory.
        /// </summary>
        public OtherExpense()
        {
            System.Web.UI.Page mPageObj = new System.Web.UI.Page();
            mProvider = Convert.ToString(mPageObj.Session["Provider"]);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider);
        }
        /// <summary>
        /// Key of an expense head; 0 makes SaveOtherExpense insert a new head, and any other value
        /// makes it update that head.
        /// </summary>
        public int ExpenseID { get; set; }
        public int DesigID { get; set; }
        public string ExpenseName { get; set; }
        /// <summary>
        /// Display order; when null, SaveOtherExpense writes DBNull instead of a number.
        /// </summary>
        public int? expOrder { get; set; }
        public double DailyAmt { get; set; }
        public double MonthlyAmt { get; set; }
        public double YearlyAmt { get; set; }
        public int DayInstance { get; set; }
        public int MonthInstance { get; set; }
        public int YearInstance { get; set; }
        public string ErrMsg { get; set; }
        public string AccCode { get; set; }
        public string OppAccCode { get; set; }
        /// <summary>
        /// Used as a key by SaveOtherExpenseAssign, DeleteOtherExpenseAssign, checkforExpenseId and
        /// CheckIsExpensesDetlInProcess, so set it before calling those.
        /// </summary>
        public int CityType { get; set; }
        public int TravelType { get; set; }
        /// <summary>
        /// In SaveImportedOtherExpenseLimit a value of 0 or less is stored as NULL;
        /// SaveOtherExpenseAssigned stores it as given.
        /// </summary>
        public double Rate { get; set; }
        public string Unit { get; set; }
        public int IsCheckAttenProcess { get; set; }
        /// <summary>
        /// Sent to the database as a TinyInt parameter.
        /// </summary>
        public byte IsDocMandatory { get; set; }
        public string AddAccountCode { get; set; }
        public int AllowAddAmt { get; set; }

        /// <summary>
        /// Binds every expense head, sorted by expOrder. The source gets its query, provider name
        /// and connection string before objDB.GetSqlDataSource receives it by ref.
        /// </summary>
        public void OtherExpenseView(ref SqlDataSource mSqlDataSource1)
        {
            sb = new StringBuilder();
            sb.Append("Select ExpenseID, ExpenseName, expOrder, AccCode, OppAccCode, IsDocMandatory,AddAccountCode FROM OtherExpense Order By expOrder");

            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);

        }
        /// <summary>
        /// Lists the heads not yet assigned to the given group, city type and travel type, so a
        /// head can be offered for assignment. The three parameters are added in the same order as
        /// the three ? marks in the subquery.
        /// </summary>
        public void OthExpAssignAvailableView(ref SqlDataSource mSqlDataSource1, int ExpGrpID, int CityTypeID, int TravelTypeID)
        {
            sb = new StringBuilder();
            sb.Append("SELECT OtherExpense.ExpenseID, ExpenseName FROM OtherExpense");
            sb.Append(" where OtherExpense.ExpenseID not in ");
            sb.Append(" (select OthExpenseAssign.ExpenseID from OthExpenseAssign where ExpenseGroupID=? ");
            sb.Append(" And CityTypeId=? AND TravelTypeID=? ) ");
            sb.Append(" Order By ExpenseName");
            // Cleared first so parameters from an earlier call on the same source do not pile up
            // and shift the positions.
            mSqlDataSource1.SelectParameters.Clear();
            mSqlDataSource1.SelectParameters.Add("@ExpenseGroupID", TypeCode.Int32, ExpGrpID.ToString());
            mSqlDataSource1.SelectParameters.Add("@CityTypeID", TypeCode.Int32, CityTypeID.ToString());
            mSqlDataSource1.SelectParameters.Add("@TravelTypeID", TypeCode.Int32, TravelTypeID.ToString());
            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);

        }
        /// <summary>
        /// Lists the heads assigned to one group, city type and travel type, with their limit
        /// columns. The inner join leaves out assignment rows whose head no longer exists in
        /// OtherExpense.
        /// </summary>
        public void OthExpAssignedView(ref SqlDataSource mSqlDataSource1, int ExpGrpID, int CityTypeID, int TravelTypeID)
        {
            sb = new StringBuilder();
            sb.Append("SELECT OthExpenseAssign.ExpenseID, DesigId, ExpenseName,");
            sb.Append(" OthExpenseAssign.Rate, OthExpenseAssign.Unit, ");
            sb.Append(" DailyAmt, MonthlyAmt, YearlyAmt , ExpenseGroupID, ");
            sb.Append(" DayInstance, MonthInstance,YearInstance, IsCheckAttenProcess ");
            sb.Append(" ,AllowAddAmt ");
            sb.Append(" FROM OthExpenseAssign inner join OtherExpense");
            sb.Append(" on OthExpenseAssign.ExpenseID = OtherExpense.ExpenseID");
            sb.Append(" where ExpenseGroupID=? ");
            sb.Append(" AND CityTypeID=? AND TravelTypeID=? ");
            sb.Append(" Order By ExpenseName");
            mSqlDataSource1.SelectParameters.Clear();
            mSqlDataSource1.SelectParameters.Add("@ExpenseGroupID", TypeCode.Int32, ExpGrpID.ToString());
            mSqlDataSource1.SelectParameters.Add("@CityTypeID", TypeCode.Int32, CityTypeID.ToString());
            mSqlDataSource1.SelectParameters.Add("@TravelTypeID", TypeCode.Int32, TravelTypeID.ToString());
            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }

        /// <summary>
        /// Returns the next free display order: the largest expOrder plus one. With a largest value
        /// of 7 it returns 8; with an empty table MAX gives NULL, mMaxId stays 0 and it returns 1.
        /// Errors are swallowed, and the result is then also 1 if nothing was read.
        /// </summary>
        public int getmaxexpOrder()
        {
            int mMaxId = 0;
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd);
                {
                    mCmd.CommandText = "Select Max(expOrder) from OtherExpense";
                    dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                    if (dr.HasRows)
                    {
                        if (dr.Read())
                        {
                            // A NULL MAX result reads back as an empty string, so this check keeps
                            // Convert.ToInt32 from failing on an empty table.
                            if (dr[0].ToString() != "")
                            {
                                mMaxId = Convert.ToInt32(dr[0].ToString());
                            }
                        }
                    }
                    dr.Close();
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                if (dr != null)
                {
                    if (!(dr.IsClosed))
                    {
                        dr.Close();
                    }
                }
            }
            return mMaxId + 1;
        }
        /// <summary>
        /// Inserts only the key columns of an assignment row: ExpenseID, ExpenseGroupID, CityType
        /// and TravelType, all taken from properties. SaveOtherExpenseAssigned fills the amount
        /// columns later on the row with the same four keys. Returns false with ErrMsg set if the
        /// insert throws.
        /// </summary>
        public bool SaveOtherExpenseAssign()
        {
            sb = new StringBuilder();
            ErrMsg = "";
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd);
                sb.Remove(0, sb.Length);
                sb.Append("Insert into OthExpenseAssign(ExpenseID, ExpenseGroupID, ");
                sb.Append(" CityTypeID, TravelTypeID) ");
                sb.Append(" values(?,?,?,?)");

                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                // The first two parameters are added before their values are set and the last two
                // are added with values, but all four still follow the column order in the SQL.
                mCmd.Parameters.Add("@ExpenseID", OleDbType.Integer);
                mCmd.Parameters.Add("@ExpenseGroupID", OleDbType.Integer);
                mCmd.Parameters["@ExpenseID"].Value = ExpenseID;
                mCmd.Parameters["@ExpenseGroupID"].Value = ExpenseGroupID;
                mCmd.Parameters.Add("@CityType", OleDbType.Integer).Value = CityType;
                mCmd.Parameters.Add("@TravelType", OleDbType.Integer).Value = TravelType;

                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);

                return true;
            }
            catch (Exception e)
            {
                ErrMsg = "Record Not Saved.";
                return false;
            }
            finally { }
        }
        /// <summary>
        /// Saves one expense head from the properties. It first rejects a name already used by
        /// another head, then inserts when ExpenseID is 0 and updates otherwise. Both statements
        /// end with ExpenseID as the last ?, so one parameter list in the same order serves both.
        /// Returns false with ErrMsg set on a duplicate name or on any exception.
        /// </summary>
        public bool SaveOtherExpense()
        {
            sb = new StringBuilder();
            ErrMsg = "";
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd);
                // A false result means another head already has this name; an empty name is never
                // treated as a duplicate.
                if (!validateOtherExpEntry(ExpenseName, ExpenseID))
                {
                    ErrMsg = "Expense Name already Exists.";

                    return false;
                }
                if (ExpenseID == 0)
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("Insert into OtherExpense(ExpenseName, expOrder, ");
                    sb.Append(" AccCode, OppAccCode  ");
                    sb.Append(" , IsDocMandatory ");
                    sb.Append(" , AddAccountCode ");
                    sb.Append(" , ExpenseID )");
                    sb.Append(" values(?,?, ");
                    sb.Append(" ?, ?");
                    sb.Append(" , ?");
                    sb.Append(" , ?");
                    sb.Append(" , ?)");

                    // The new key is written back into ExpenseID before the parameters are bound,
                    // so the insert uses it and the caller can read it after a successful save.
                    ExpenseID = DbCommon.GetMaxID("OtherExpense", "ExpenseID", mProvider);
                }
                else
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("Update OtherExpense set ExpenseName=?, expOrder=?, ");
                    sb.Append(" AccCode = ?, OppAccCode = ? ");
                    sb.Append(" , IsDocMandatory = ? ");
                    sb.Append(" , AddAccountCode = ? ");
                    sb.Append(" where ExpenseID=?");

                }
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@ExpenseName", OleDbType.VarChar);
                mCmd.Parameters.Add("@expOrder", OleDbType.Integer);
                mCmd.Parameters.Add("@AccCode", OleDbType.VarChar);
                mCmd.Parameters.Add("@OppAccCode", OleDbType.VarChar);
                mCmd.Parameters.Add("@IsDocMandatory", OleDbType.TinyInt);
                mCmd.Parameters.Add("@AddAccountCode", OleDbType.VarChar);
                mCmd.Parameters.Add("@ExpenseID", OleDbType.Integer);
                // Lets the expOrder parameter carry DBNull when expOrder has no value.
                mCmd.Parameters["@expOrder"].IsNullable = true;

                mCmd.Parameters["@ExpenseName"].Value = ExpenseName;
                if (expOrder.HasValue)
                {
                    mCmd.Parameters["@expOrder"].Value = expOrder;
                }
                else
                {
                    mCmd.Parameters["@expOrder"].Value = DBNull.Value;
                }
                mCmd.Parameters["@AccCode"].Value = AccCode;
                mCmd.Parameters["@OppAccCode"].Value = OppAccCode;
                mCmd.Parameters["@IsDocMandatory"].Value = IsDocMandatory;
                mCmd.Parameters["@AddAccountCode"].Value = AddAccountCode;
                mCmd.Parameters["@ExpenseID"].Value = ExpenseID;

                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);
                return true;
            }
            catch (Exception e)
            {
                ErrMsg = "Record Not Saved.";
                return false;
            }
            finally { }
        }
        /// <summary>
        /// Updates the limit columns of one assignment row found by the four key arguments, using
        /// the amount, count, rate, unit and flag properties. The CityType and TravelType arguments
        /// hide the properties with the same names, so the arguments are what get bound here. The
        /// ten SET values come first and the four keys last, matching the ? order.
        /// </summary>
        public bool SaveOtherExpenseAssigned(int ExpID, int ExpGrpID, int CityType, int TravelType)
        {
            sb = new StringBuilder();
            ErrMsg = "";
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd);
                sb.Remove(0, sb.Length);
                sb.Append("Update OthExpenseAssign Set DailyAmt=?,MonthlyAmt=?,YearlyAmt=?");
                sb.Append(" , DayInstance= ?, MonthInstance= ?, YearInstance= ?, ");
                sb.Append(" Rate = ?,Unit = ?,IsCheckAttenProcess = ? ");
                sb.Append(" ,AllowAddAmt=? ");
                sb.Append(" where ExpenseID=? and ExpenseGroupID=? ");
                sb.Append(" AND CityTypeID = ? AND TravelTypeID = ?");

                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@DailyAmt", OleDbType.Currency);
                mCmd.Parameters.Add("@MonthlyAmt", OleDbType.Currency);
                mCmd.Parameters.Add("@YearlyAmt", OleDbType.Currency);
                mCmd.Parameters.Add("@DayInstance", OleDbType.Integer);
                mCmd.Parameters.Add("@MonthInstance", OleDbType.Integer);
                mCmd.Parameters.Add("@YearInstance", OleDbType.Integer);
                // Some parameters get their value as they are added and others are set below; only
                // the order of Add calls decides which ? each one fills.
                mCmd.Parameters.Add("@Rate", OleDbType.Currency).Value = Rate;
                mCmd.Parameters.Add("@Unit", OleDbType.VarChar).Value = Unit;
                mCmd.Parameters.Add("@IsCheckAttenProcess", OleDbType.Integer).Value = IsCheckAttenProcess;
                mCmd.Parameters.Add("@AllowAddAmt", OleDbType.Integer).Value = AllowAddAmt;
                mCmd.Parameters.Add("@ExpenseID", OleDbType.Integer);
                mCmd.Parameters.Add("@ExpenseGroupID", OleDbType.Integer);
                mCmd.Parameters.Add("@CityType", OleDbType.Integer).Value = CityType;
                mCmd.Parameters.Add("@TravelType", OleDbType.Integer).Value = TravelType;

                mCmd.Parameters["@DailyAmt"].Value = DailyAmt;
                mCmd.Parameters["@MonthlyAmt"].Value = MonthlyAmt;
                mCmd.Parameters["@YearlyAmt"].Value = YearlyAmt;
                mCmd.Parameters["@DayInstance"].Value = DayInstance;
                mCmd.Parameters["@MonthInstance"].Value = MonthInstance;
                mCmd.Parameters["@YearInstance"].Value = YearInstance;
                mCmd.Parameters["@ExpenseID"].Value = ExpID;
                mCmd.Parameters["@ExpenseGroupID"].Value = ExpGrpID;

                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);

                return true;
            }
            catch (Exception e)
            {
                ErrMsg = "Record Not Saved.";
                return false;
            }
            finally { }
        }
        /// <summary>
        /// Writes one imported limit row: updates it when IsRecordExists is true, otherwise inserts
        /// it. Both statements list the same 13 values in the same order (nine data columns, then
        /// ExpID, ExpGrpID, CityType, TravelType), so one parameter list fits either text.
        /// IsCheckAttenProcess is not written here.
        /// </summary>
        public bool SaveImportedOtherExpenseLimit(int ExpID, int ExpGrpID, int CityType, int TravelType, bool IsRecordExists)
        {
            sb = new StringBuilder();
            ErrMsg = "";
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd);
                sb.Remove(0, sb.Length);
                if (IsRecordExists)
                {
                    sb.Append(" Update OthExpenseAssign set DailyAmt=?,MonthlyAmt=?,YearlyAmt=?,");
                    sb.Append(" DayInstance=?,MonthInstance=?,YearInstance=?,Rate=?,Unit=?  ");
                    sb.Append(" ,AllowAddAmt=?  ");
                    sb.Append(" where ExpenseID=? and ExpenseGroupId=? and CityTypeID=? and TravelTypeID=? ");
                }
                else
                {
                    sb.Append("insert into OthExpenseAssign(DailyAmt,MonthlyAmt,YearlyAmt,");
                    sb.Append(" DayInstance,MonthInstance,YearInstance,Rate,Unit,AllowAddAmt,ExpenseID,ExpenseGroupId,CityTypeID,TravelTypeID ) ");
                    // Twelve marks here plus one on the next line give the 13 values for the 13
                    // listed columns.
                    sb.Append(" values( ?,?,?,?,?,?,?,?,?,?,?,?");
                    sb.Append(" ,?");
                    sb.Append(") ");
                }
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@DailyAmt", OleDbType.Currency);
                mCmd.Parameters.Add("@MonthlyAmt", OleDbType.Currency);
                mCmd.Parameters.Add("@YearlyAmt", OleDbType.Currency);
                mCmd.Parameters.Add("@DayInstance", OleDbType.Integer);
                mCmd.Parameters.Add("@MonthInstance", OleDbType.Integer);
                mCmd.Parameters.Add("@YearInstance", OleDbType.Integer);
                mCmd.Parameters.Add("@Rate", OleDbType.Currency);
                mCmd.Parameters.Add("@Unit", OleDbType.VarChar);
                mCmd.Parameters.Add("@AllowAddAmt", OleDbType.Integer);
                mCmd.Parameters.Add("@ExpenseID", OleDbType.Integer);
                mCmd.Parameters.Add("@ExpenseGroupID", OleDbType.Integer);
                mCmd.Parameters.Add("@CityType", OleDbType.Integer);
                mCmd.Parameters.Add("@TravelType", OleDbType.Integer);

                mCmd.Parameters["@DailyAmt"].Value = DailyAmt;
                mCmd.Parameters["@MonthlyAmt"].Value = MonthlyAmt;
                mCmd.Parameters["@YearlyAmt"].Value = YearlyAmt;
                mCmd.Parameters["@DayInstance"].Value = DayInstance;
                mCmd.Parameters["@MonthInstance"].Value = MonthInstance;
                mCmd.Parameters["@YearInstance"].Value = YearInstance;
                {
                    // A rate of 0 or below is stored as NULL, so a rate of 0 becomes NULL and a
                    // rate of 12.5 stays 12.5.
                    if (Rate > 0)
                        mCmd.Parameters["@Rate"].Value = Rate;
                    else
                        mCmd.Parameters["@Rate"].Value = DBNull.Value;
                }
                mCmd.Parameters["@Unit"].Value = Unit;
                mCmd.Parameters["@AllowAddAmt"].Value = AllowAddAmt;
                mCmd.Parameters["@ExpenseID"].Value = ExpID;
                mCmd.Parameters["@ExpenseGroupID"].Value = ExpGrpID;
                mCmd.Parameters["@CityType"].Value = CityType;
                mCmd.Parameters["@TravelType"].Value = TravelType;

                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);

                return true;
            }
            catch (Exception e)
            {
                ErrMsg = "Record Not Saved.";
                return false;
            }
            finally { }
        }
        /// <summary>
        /// Deletes one assignment row for the given head and group, using the CityType and
        /// TravelType properties as the other two keys, so these must be set first. The delete runs
        /// only when checkforExpenseId finds no travel expense line using this head for the group;
        /// otherwise ErrMsg explains that the row is referenced.
        /// </summary>
        public bool DeleteOtherExpenseAssign(int ExpId, int ExpGrpID)
        {
            sb = new StringBuilder();
            ErrMsg = "";
            try
            {
                if (checkforExpenseId(ExpId, ExpGrpID))
                {
                    WebConnection.SpineGlobal.GetCommand(ref mCmd);
                    sb.Remove(0, sb.Length);
                    sb.Append("Delete from OthExpenseAssign");
                    sb.Append(" where ExpenseID=? and ExpenseGroupID=?");
                    sb.Append(" And CityTypeID=? And TravelTypeID=? ");
                    mCmd.CommandText = sb.ToString();
                    mCmd.Parameters.Clear();
                    mCmd.Parameters.Add("@ExpenseID", OleDbType.Integer);
                    mCmd.Parameters.Add("@ExpenseGroupID", OleDbType.Integer);
                    mCmd.Parameters.Add("@CityTypeID", OleDbType.Integer);
                    mCmd.Parameters.Add("@TravelTypeID", OleDbType.Integer);
                    mCmd.Parameters["@ExpenseID"].Value = ExpId;
                    mCmd.Parameters["@ExpenseGroupID"].Value = ExpGrpID;
                    mCmd.Parameters["@CityTypeID"].Value = CityType;
                    mCmd.Parameters["@TravelTypeID"].Value = TravelType;

                    objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);
                    return true;
                }
                else
                {
                    ErrMsg = "Record can not be deleted as it has reference with another entry";
                    return false;
                }
            }
            catch (Exception e)
            {
                ErrMsg = "Record Not Deleted.";
                return false;
            }
            finally { }
        }
        /// <summary>
        /// Deletes an expense head only when checkTravelExpTrans finds it in neither travel expense
        /// lines nor assignments, so all of its assignments must be removed first. Returns false
        /// with a reason in ErrMsg when it is referenced or when the delete throws.
        /// </summary>
        public bool DeleteOtherExpense(int mId)
        {
            sb = new StringBuilder();
            ErrMsg = "";

            try
            {
                if (checkTravelExpTrans(mId))
                {

                    WebConnection.SpineGlobal.GetCommand(ref mCmd);
                    sb.Remove(0, sb.Length);
                    sb.Append("Delete from OtherExpense");
                    sb.Append(" where ExpenseID=?");
                    // Parameters are set before CommandText here; only both being set before
                    // ExecNonQuery matters.
                    mCmd.Parameters.Clear();
                    mCmd.Parameters.Add("@ExpenseID", OleDbType.Integer);
                    mCmd.Parameters["@ExpenseID"].Value = mId;
                    mCmd.CommandText = sb.ToString();
                    objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);
                    return true;
                }
                else
                {
                    ErrMsg = "Record can not be deleted as it has reference with another entry";
                    return false;
                }
            }
            catch (Exception e)
            {
                ErrMsg = "Record Not Deleted.";
                return false;
            }
            finally { }

        }
        /// <summary>
        /// Returns true when the head can be freed from the group: no travel expense line for this
        /// head belongs to an employee whose login is in the given group with the current CityType
        /// and TravelType properties. The joins go from voucher lines to voucher header, to
        /// employee, to login, so the group filter can apply. Returns false when a row is found or
        /// when the query throws.
        /// </summary>
        private bool checkforExpenseId(int ExpID, int ExpGrpID)
        {
            DbDataReader mdr = null;
            bool mExpExist = false;
            sb = new StringBuilder();
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd);
                sb.Remove(0, sb.Length);
                sb.Append(" SELECT expenseid  ");
                sb.Append(" FROM TravelExpenseTrans INNER JOIN TravelExpenseMast  ");
                sb.Append(" ON TravelExpenseMast.VouchNo=TravelExpenseTrans.vouchNo INNER JOIN Empinfo  ");
                sb.Append(" ON Empinfo.emp_code= TravelExpenseMast.emp_code INNER JOIN EmpUserLogin ");
                sb.Append(" ON Empinfo.emp_code= EmpUserLogin.emp_code ");
                sb.Append(" where EmpUserLogin.ExpenseGroupID=? and expenseid=? ");
                sb.Append(" And CityTypeID=? And TravelTypeID=? ");
                mCmd.Parameters.Clear();
                // The order of Add calls follows the WHERE clause: group, head, city type, travel
                // type.
                mCmd.Parameters.Add("@ExpGrpID", OleDbType.Integer);
                mCmd.Parameters.Add("@ExpID", OleDbType.VarChar);
                mCmd.Parameters.Add("@CityTypeID", OleDbType.Integer);
                mCmd.Parameters.Add("@TravelTypeID", OleDbType.Integer);
                mCmd.Parameters["@ExpGrpID"].Value = ExpGrpID;
                mCmd.Parameters["@ExpID"].Value = ExpID;
                mCmd.Parameters["@CityTypeID"].Value = CityType;
                mCmd.Parameters["@TravelTypeID"].Value = TravelType;
                mCmd.CommandText = sb.ToString();
                mdr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (mdr.HasRows)
                {
                    mExpExist = true;
                }
                mdr.Close();
                if (mExpExist)
                {
                    return false;
                }
                else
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
                if (mdr != null)
                {
                    if (!(mdr.IsClosed))
                    {
                        mdr.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Returns true when the head is not used in TravelExpenseTrans or OthExpenseAssign, so it
        /// can be deleted. Returns false when either table has it or when the query throws.
        /// </summary>
        private bool checkTravelExpTrans(int ExpID)
        {
            DbDataReader mdr = null;
            bool mExpExist = false;
            sb = new StringBuilder();
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd);
                sb.Remove(0, sb.Length);
                sb.Append("Select ExpenseID from TravelExpenseTrans");
                sb.Append(" where ExpenseID=?");
                sb.Append(" UNION ");
                sb.Append(" Select ExpenseID from OthExpenseAssign");
                sb.Append(" where ExpenseID=?");
                mCmd.Parameters.Clear();
                // The UNION has one ? in each half, so the same id is bound twice, once for each
                // mark.
                mCmd.Parameters.Add("@ExpID1", OleDbType.Integer);
                mCmd.Parameters["@ExpID1"].Value = ExpID;
                mCmd.Parameters.Add("@ExpID2", OleDbType.Integer);
                mCmd.Parameters["@ExpID2"].Value = ExpID;
                mCmd.CommandText = sb.ToString();
                mdr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);

                if (mdr.HasRows)
                {
                    mExpExist = true;
                }
                mdr.Close();
                if (mExpExist)
                {
                    return false;
                }
                else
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
                if (mdr != null)
                {
                    if (!(mdr.IsClosed))
                    {
                        mdr.Close();
                    }
                }
            }

        }
        /// <summary>
        /// Returns true when the name is free. For a new head (ExpId 0) any row with the name
        /// counts as a clash. For an existing head its own row is excluded, so saving it under its
        /// current name passes. Example: editing head 5 to "Taxi" while head 9 is already "Taxi"
        /// finds a row and returns false. An empty name skips the query and returns true; an
        /// exception returns false.
        /// </summary>
        private bool validateOtherExpEntry(string ExpName, int ExpId)
        {
            DbDataReader mdr = null;
            bool mExpExist = false;
            sb = new StringBuilder();
            try
            {
                if (ExpName != "")
                {
                    WebConnection.SpineGlobal.GetCommand(ref mCmd);
                    sb.Remove(0, sb.Length);

                    sb.Append("Select ExpenseName from OtherExpense");
                    mCmd.Parameters.Clear();
                    if (ExpId == 0)
                    {
                        sb.Append(" where ExpenseName=?");
                    }
                    else
                    {
                        sb.Append(" where ExpenseID<>? and ExpenseName=?");
                        // The id parameter is added only in the edit branch and before the name,
                        // matching "ExpenseID<>? and ExpenseName=?"; in the new-head branch the
                        // name is the only ?.
                        mCmd.Parameters.Add("@ExpId", OleDbType.Integer);
                        mCmd.Parameters["@ExpId"].Value = ExpId;
                    }
                    mCmd.Parameters.Add("@ExpName", OleDbType.VarChar);
                    mCmd.Parameters["@ExpName"].Value = ExpName;
                    mCmd.CommandText = sb.ToString();
                    mdr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);

                    if (mdr.HasRows)
                    {
                        mExpExist = true;
                    }
                    mdr.Close();
                }
                if (mExpExist)
                {
                    return false;
                }
                else
                {
                    return true;
                }

            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (mdr != null)
                {
                    if (!(mdr.IsClosed))
                    {
                        mdr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Returns designation ids and names sorted by name; if the query throws, the empty table
        /// made at the start is returned.
        /// </summary>
        public DataTable GetDesigNameList()
        {
            DataTable myTable = new DataTable();
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd);
                mCmd.CommandText = "select DesigId, DesigName from DesigMaster Order By DesigName";
                myTable = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters));
            }
            catch (Exception ex)
            {
            }
            finally
            {
            }
            return myTable;
        }

        #region "new expense group structure"

        /// <summary>
        /// Key of the current expense group. 0 makes SaveExpenseGroupMast insert a new group; the
        /// delete, fill, check and in-process methods use it as their filter.
        /// </summary>
        public int ExpenseGroupID { get; set; }
        public string ExpenseGroupName { get; set; }
        public string ExpenseGroupDesc { get; set; }

        /// <summary>
        /// Inserts a new group when ExpenseGroupID is 0, with a key from DbCommon.GetMaxID, or
        /// updates name and description otherwise. Both statements end with the group id as the
        /// third ?, so the same three parameters serve both. It does not check that the name is
        /// unique itself; CheckExpenseGroupNameExist does that.
        /// </summary>
        public bool SaveExpenseGroupMast()
        {
            try
            {
                sb = new StringBuilder();
                if (ExpenseGroupID == 0)
                {
                    sb.Append(" INSERT INTO ExpenseGroupMast ");
                    sb.Append(" (ExpenseGroupName,ExpenseGroupDesc,ExpenseGroupID) ");
                    sb.Append(" VALUES (?,?,?)");
                    ExpenseGroupID = DbCommon.GetMaxID("ExpenseGroupMast", "ExpenseGroupID", mProvider);
                    // A key of 0 from GetMaxID is treated as a failure and nothing is inserted.
                    if (ExpenseGroupID == 0)
                    {
                        return false;
                    }
                }
                else
                {
                    sb.Append(" UPDATE ExpenseGroupMast SET ");
                    sb.Append(" ExpenseGroupName=? , ExpenseGroupDesc=? ");
                    sb.Append(" WHERE ExpenseGroupID=? ");
                }

                WebConnection.SpineGlobal.GetCommand(ref mCmd);
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@ExpenseGroupName", OleDbType.VarChar).Value = ExpenseGroupName;
                mCmd.Parameters.Add("@ExpenseGroupDesc", OleDbType.VarChar).Value = ExpenseGroupDesc;
                mCmd.Parameters.Add("@ExpenseGroupID", OleDbType.Integer).Value = ExpenseGroupID;
                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Removes a group and all of its limit rows in one transaction. The assignments go first
        /// so no OthExpenseAssign row is left pointing at a removed group. Any failure rolls both
        /// deletes back. It does not check employee links; CheckExpenseGroupLinked reports those.
        /// </summary>
        public bool DeleteExpenseGroupMast()
        {
            try
            {
                sb = new StringBuilder();

                WebConnection.SpineGlobal.GetCommand(ref mCmd);

                objDB.BeginTrans();

                sb.Append("DELETE FROM OthExpenseAssign");
                sb.Append(" WHERE ExpenseGroupID=?");
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@ExpenseGroupID", OleDbType.Integer).Value = ExpenseGroupID;
                objDB.ExecTrans(mCmd.CommandText, mCmd.Parameters);

                // Only the text is reset; the second delete also has one ? for the group id, so
                // the parameter collection from the first delete is used again as it is.
                sb.Clear();
                sb.Append(" DELETE FROM ExpenseGroupMast ");
                sb.Append(" WHERE ExpenseGroupID=? ");
                mCmd.CommandText = sb.ToString();
                objDB.ExecTrans(mCmd.CommandText, mCmd.Parameters);

                objDB.CommitTrans(true);
                return true;
            }
            catch (Exception ex)
            {
                objDB.RollbackTrans(true);
                return false;
            }
        }

        /// <summary>
        /// Loads the group name and description for ExpenseGroupID into the properties. If no row
        /// matches, the properties keep their old values and the method still returns true; false
        /// means the query threw.
        /// </summary>
        public bool FillExpenseGroupMastDetails()
        {
            try
            {
                sb = new StringBuilder();
                sb.Append(" SELECT ExpenseGroupID,ExpenseGroupName,ExpenseGroupDesc ");
                sb.Append(" FROM ExpenseGroupMast ");
                sb.Append(" WHERE ExpenseGroupID=? ");
                sb.Append(" ORDER BY ExpenseGroupName ");

                WebConnection.SpineGlobal.GetCommand(ref mCmd);
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@ExpenseGroupID", OleDbType.Integer).Value = ExpenseGroupID;

                mCmd.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        ExpenseGroupID = Convert.ToInt32((Convert.ToString(dr["ExpenseGroupID"])));
                        ExpenseGroupName = Convert.ToString(dr["ExpenseGroupName"]);
                        ExpenseGroupDesc = Convert.ToString(dr["ExpenseGroupDesc"]);
                    }
                }
                dr.Close();

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                if (dr != null)
                {
                    if (!(dr.IsClosed))
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Binds the group list for a dropdown, sorted by name. With AddEmptyValue, a blank row
        /// with id 0 is joined on by UNION ALL; the ORDER BY then sorts the combined rows, so the
        /// blank row is sorted by its empty name with the others. For any GDatabaseType value other
        /// than 2, 3 or 4, no case matches and an empty SelectCommand is passed on.
        /// </summary>
        public bool FillExpenseGroupMastList(ref SqlDataSource mSqlDataSource, bool AddEmptyValue = false)
        {
            try
            {
                sb = new StringBuilder();
                switch (SpineGlobal.GDatabaseType)
                {
                    case 2: //SqlServer
                    case 4: //MySql
                        if (AddEmptyValue)
                        {
                            sb.Append(" SELECT 0 ExpenseGroupID,'' ExpenseGroupName,null ExpenseGroupDesc ");
                            sb.Append(" Union All ");
                        }
                        sb.Append(" SELECT ExpenseGroupID,ExpenseGroupName,ExpenseGroupDesc  ");
                        sb.Append(" FROM ExpenseGroupMast ");
                        sb.Append(" ORDER BY ExpenseGroupName ");
                        break;
                    case 3: //Oracle
                        if (AddEmptyValue)
                        {
                            // The Oracle branch differs only by FROM DUAL, because Oracle needs a
                            // FROM clause on a SELECT of literal values.
                            sb.Append(" SELECT 0 ExpenseGroupID,'' ExpenseGroupName,null ExpenseGroupDesc FROM DUAL ");
                            sb.Append(" Union All ");
                        }
                        sb.Append(" SELECT ExpenseGroupID,ExpenseGroupName,ExpenseGroupDesc  ");
                        sb.Append(" FROM ExpenseGroupMast ");
                        sb.Append(" ORDER BY ExpenseGroupName ");
                        break;
                }
                mSqlDataSource.SelectCommand = sb.ToString();
                mSqlDataSource.ProviderName = objDB.ProviderName;
                mSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource);

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true when a group other than ExpenseGroupID already has ExpenseGroupName, so a
        /// group can keep its own name on update. A failed query also returns false.
        /// </summary>
        public bool CheckExpenseGroupNameExist()
        {
            try
            {
                bool mFlag = false;
                sb = new StringBuilder();
                sb.Append(" SELECT ExpenseGroupName  ");
                sb.Append(" FROM ExpenseGroupMast ");
                sb.Append(" WHERE ExpenseGroupName= ? AND ");
                sb.Append(" ExpenseGroupID<>? ");

                WebConnection.SpineGlobal.GetCommand(ref mCmd);
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@ExpenseGroupName", OleDbType.VarChar).Value = ExpenseGroupName;
                mCmd.Parameters.Add("@ExpenseGroupID", OleDbType.Integer).Value = ExpenseGroupID;

                mCmd.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (dr.HasRows)
                {
                    mFlag = true;
                }
                dr.Close();

                return mFlag;
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                if (dr != null)
                {
                    if (!(dr.IsClosed))
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when any employee login is set to ExpenseGroupID; a failed query returns
        /// false.
        /// </summary>
        public bool CheckExpenseGroupLinked()
        {
            try
            {
                bool mFlag = false;
                sb = new StringBuilder();
                sb.Append(" SELECT emp_code,ExpenseGroupID ");
                sb.Append(" FROM empuserLogin  ");
                sb.Append(" WHERE ExpenseGroupID=? ");

                WebConnection.SpineGlobal.GetCommand(ref mCmd);
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@ExpenseGroupID", OleDbType.Integer).Value = ExpenseGroupID;

                mCmd.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (dr.HasRows)
                {
                    mFlag = true;
                }
                dr.Close();

                return mFlag;
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                if (dr != null)
                {
                    if (!(dr.IsClosed))
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Binds employees with their expense group. mExpenseGroupID "All" adds no group filter; an
        /// empty string selects logins with no group (NULL or 0); any other value must equal the
        /// login's group and is bound as an Int32 parameter. mFilter is appended to the SQL text
        /// unchanged, then SetEmployeeStatus may add its own condition and parameters before the
        /// ORDER BY is added.
        /// </summary>
        public bool getEmpExpenseGroup(ref SqlDataSource mSqlDataSource1, string mExpenseGroupID, string mFilter, string strEmpStatus = "")
        {
            try
            {
                sb = new StringBuilder();
                mSqlDataSource1.SelectParameters.Clear();

                sb.Append(" SELECT empinfo.emp_code, emp_t_code, emp_name, ");
                sb.Append(" empUserLogin.ExpenseGroupID as GroupID,ExpenseGroupName ");
                sb.Append(" FROM empUserLogin LEFT JOIN ExpenseGroupMast ");
                sb.Append(" ON empUserLogin.ExpenseGroupID=ExpenseGroupMast.ExpenseGroupID INNER JOIN empinfo ");
                sb.Append(" ON empinfo.emp_code=empUserLogin.emp_code ");
                // "WHERE 1=1" lets every optional condition below begin with And.
                sb.Append(" WHERE 1=1   ");
                if (mExpenseGroupID != "All")
                {
                    if (mExpenseGroupID == "")
                    {
                        sb.Append(" And (empUserLogin.ExpenseGroupID IS NULL OR empUserLogin.ExpenseGroupID=0 ) ");
                    }
                    else if (mExpenseGroupID != "")
                    {
                        sb.Append(" And empUserLogin.ExpenseGroupID = ?");
                        mSqlDataSource1.SelectParameters.Clear();
                        mSqlDataSource1.SelectParameters.Add("@ExpenseGroupID", System.Data.DbType.Int32, mExpenseGroupID);
                    }
                }
                sb.Append(mFilter);
                GlobalFunctions.SetEmployeeStatus(ref mSqlDataSource1, ref sb, strEmpStatus, "empinfo");
                sb.Append(" Order by empinfo.emp_t_code");

                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                mSqlDataSource1.SelectCommand = sb.ToString();
                objDB.GetSqlDataSource(ref mSqlDataSource1);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Sets the expense group on the login rows whose Emp_code equals mEmpIds. An empty or
        /// blank mExpenseGroupID writes NULL, which removes the employee from any group. Returns
        /// false if anything throws, including a null mExpenseGroupID.
        /// </summary>
        public bool SaveEmpExpenseGroup(string mExpenseGroupID, string mEmpIds)
        {
            WebConnection.SpineGlobal.GetCommand(ref mCmd);
            try
            {
                sb = new StringBuilder();
                sb.Append("Update EmpUserLogin set ExpenseGroupID=?");
                sb.Append(" where Emp_code=? ");
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@ExpenseGroupID", OleDbType.Integer);
                mCmd.Parameters.Add("@Emp_code", OleDbType.Integer);
                mCmd.Parameters["@ExpenseGroupID"].IsNullable = true;

                if (mExpenseGroupID.Trim() == "")
                {
                    mCmd.Parameters["@ExpenseGroupID"].Value = DBNull.Value;
                }
                else
                {
                    mCmd.Parameters["@ExpenseGroupID"].Value = mExpenseGroupID;
                }
                mCmd.Parameters["@Emp_code"].Value = mEmpIds;

                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true when the employee has at least one TravelExpenseMast voucher with
        /// ApproveFlag 'I'; returns false when there is none or when the query throws.
        /// </summary>
        public bool GetPendingExpenseVoucher(string mEmpId)
        {
            WebConnection.SpineGlobal.GetCommand(ref mCmd);
            try
            {
                DataTable myTable = new DataTable();
                sb = new StringBuilder();
                sb.Append("Select VouchNo From TravelExpenseMast Where ApproveFlag = 'I' And emp_code=? ");
                WebConnection.SpineGlobal.GetCommand(ref mCmd);
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@Emp_code", OleDbType.Integer);
                mCmd.Parameters["@Emp_code"].Value = mEmpId;
                myTable = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters));
                if (myTable.Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns group ids and names sorted by name, or null when the query throws.
        /// </summary>
        public DataTable GetExpenseGroupNameList()
        {
            try
            {
                DataTable myTable = new DataTable();
                sb = new StringBuilder();
                sb.Append(" SELECT ExpenseGroupID,ExpenseGroupName ");
                sb.Append(" FROM ExpenseGroupMast ");
                sb.Append(" ORDER BY ExpenseGroupName ");

                WebConnection.SpineGlobal.GetCommand(ref mCmd);
                mCmd.CommandText = sb.ToString();
                myTable = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters));

                return myTable;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the expense group id on the employee's login row, going through Conversion.Val
        /// before Convert.ToInt32. If several rows match, the last one read wins. Returns 0 when no
        /// row is found or when an exception occurs.
        /// </summary>
        public int getEmpExpenseGroupID(int pEmpCode)
        {
            try
            {
                int mFlag = 0;
                sb = new StringBuilder();
                sb.Append(" SELECT ExpenseGroupID ");
                sb.Append(" FROM empuserLogin  ");
                sb.Append(" WHERE emp_code=? ");

                WebConnection.SpineGlobal.GetCommand(ref mCmd);
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;

                mCmd.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            mFlag = Convert.ToInt32(Conversion.Val(dr["ExpenseGroupID"]));
                        }
                    }
                    dr.Close();
                }
                return mFlag;
            }
            catch (Exception ex)
            {
                return 0;
            }
            finally
            {
                if (dr != null)
                {
                    if (!(dr.IsClosed))
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when some voucher with ApproveFlag 'I' belongs to an employee in
        /// ExpenseGroupID for the CityType and TravelType properties. mFlag starts as true, so a
        /// failed query reports true as well.
        /// </summary>
        public bool CheckIsExpensesDetlInProcess()
        {
            bool mFlag = true;
            try
            {
                sb = new StringBuilder();
                sb.Append(" SELECT ApproveFlag ");
                sb.Append(" FROM TravelExpenseMast  ");
                sb.Append(" INNER JOIN EmpUserlogin ON TravelExpenseMast.emp_code = EmpUserlogin.Emp_code ");
                sb.Append(" WHERE ApproveFlag='I' AND ExpenseGroupId = ? AND CityTypeID = ? and TravelTypeID = ? ");

                WebConnection.SpineGlobal.GetCommand(ref mCmd);
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@Groupid", OleDbType.Integer).Value = ExpenseGroupID;
                mCmd.Parameters.Add("@CityTypeID", OleDbType.Integer).Value = CityType;
                mCmd.Parameters.Add("@TravelTypeID", OleDbType.Integer).Value = TravelType;

                mCmd.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        mFlag = true;
                    }
                    else
                    {
                        mFlag = false;
                    }
                    dr.Close();
                }
                return mFlag;
            }
            catch (Exception ex)
            {
                return mFlag;
            }
            finally
            {
                if (dr != null)
                {
                    if (!(dr.IsClosed))
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when a limit row exists for the four given keys, the same keys
        /// SaveImportedOtherExpenseLimit matches on. mFlag starts as true, so a failed query also
        /// gives true.
        /// </summary>
        public bool CheckIsExpensesLimitAvl(int ExpID, int ExpGrpID, int CityID, int TravelType)
        {
            bool mFlag = true;
            try
            {
                sb = new StringBuilder();
                sb.Append(" select * from OthExpenseAssign ");
                sb.Append(" WHERE ExpenseID=? and ExpenseGroupId=? and CityTypeID=? and TravelTypeID=? ");

                WebConnection.SpineGlobal.GetCommand(ref mCmd);
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@ExpenseID", OleDbType.Integer).Value = ExpID;
                mCmd.Parameters.Add("@ExpenseGroupId", OleDbType.Integer).Value = ExpGrpID;
                mCmd.Parameters.Add("@CityTypeID", OleDbType.Integer).Value = CityID;
                mCmd.Parameters.Add("@TravelTypeID", OleDbType.Integer).Value = TravelType;

                mCmd.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        mFlag = true;
                    }
                    else
                    {
                        mFlag = false;
                    }
                    dr.Close();
                }
                return mFlag;
            }
            catch (Exception ex)
            {
                return mFlag;
            }
            finally
            {
                if (dr != null)
                {
                    if (!(dr.IsClosed))
                    {
                        dr.Close();
                    }
                }
            }
        }
        #endregion
        #region reports

        #region expense
        /// <summary>
        /// Builds the limits report: every assignment row with head, travel type, city type and
        /// group names, sorted by head name. Left joins keep a row even when one of those lookups
        /// is missing, with its name left null. Filter is added after "where 1=1", so it must begin
        /// with And and carry literal values, because the parameters are cleared. There is no try
        /// block, so errors reach the caller.
        /// </summary>
        public DataSet ExpenseHeadReport(string Filter)
        {
            DataSet myTable = new DataSet();
            sb = new StringBuilder();

            WebConnection.SpineGlobal.GetCommand(ref mCmd);
            sb.Append("select OthExpenseAssign.ExpenseID,OthExpenseAssign.DailyAmt,OthExpenseAssign.MonthlyAmt,OthExpenseAssign.YearlyAmt");
            sb.Append(" ,OthExpenseAssign.ExpenseGroupId,OthExpenseAssign.DayInstance,OthExpenseAssign.MonthInstance,OthExpenseAssign.YearInstance,OthExpenseAssign.CityTypeID, ");
            sb.Append(" OthExpenseAssign.TravelTypeID,OthExpenseAssign.Rate,OthExpenseAssign.Unit,OtherExpense.ExpenseName, ");
            sb.Append(" t.TravelType,c.CityType,ExpenseGroupMast.ExpenseGroupName  ");
            sb.Append(" from OthExpenseAssign   ");
            sb.Append(" left join OtherExpense  on OthExpenseAssign.ExpenseID = OtherExpense.ExpenseID  ");
            sb.Append(" left join TravelTypeMaster t on t.TravelTypeID = OthExpenseAssign.TravelTypeID  ");
            sb.Append(" left join ExpenseCityType c on c.CityTypeID = OthExpenseAssign.CityTypeID  ");
            sb.Append(" left join ExpenseGroupMast on ExpenseGroupMast.ExpenseGroupId = OthExpenseAssign.ExpenseGroupId  ");
            sb.Append(" where 1=1  ");
            sb.Append(Filter);
            sb.Append(" Order By OtherExpense.ExpenseName");

            mCmd.CommandText = sb.ToString();
            mCmd.Parameters.Clear();
            myTable = objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters);

            return myTable;
        }
        #endregion


        #endregion
    }
}
