/*
 * Keeps the data access for an asset booking module. It covers a hierarchy of category heads,
 * categories and assets with time slots, and employee groups that are granted categories. Slots
 * are turned into one dated availability row per day, and those rows are booked, approved and
 * cancelled, with history and e-mail notices. Callers set public properties on one instance, call
 * a method, then read properties or a returned table or data source back. Most queries go through
 * a shared StringBuilder and a shared OleDb command with positional ? markers, then through the
 * IDatabase built from the constructor's provider string. Data flows top down: heads, categories,
 * assets and slots feed ProcessAssetsAvailability, whose rows UpdateDetails, CancelEmpBooking and
 * the report methods use.
 */
namespace BrasaRo
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Data.OleDb;
    using System.Text;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Microsoft.VisualBasic;
    using HRUserSetup;
    using SpineCommon;
    using SpineDBCommon.Factory;
    using SpineDBCommon.Interface;
    using BridaFen;
    using SpineWorkFlow;
    using WebConnection;
    /// <summary>
    /// Each call overwrites mCmd1 and sb, so one instance must not serve two calls at once.
    /// Property values left by one call, such as AvailBkID, AssetsSlotId or EmpCode, are inputs to
    /// the next.
    /// </summary>
    public class BookingSystem
    {
        private OleDbConnection mCon;
        /// <summary>
        /// Shared command that SpineGlobal.GetCommand resets at the start of each method. Its
        /// CommandText and Parameters are handed to objDB as a separate text and collection, so the
        /// command acts as a carrier rather than being executed itself.
        /// </summary>
        private OleDbCommand mCmd1;
        /// <summary>
        /// Shared SQL builder. Each method shown replaces it with a new instance or clears it
        /// before appending, so text from an earlier call does not carry over.
        /// </summary>
        private StringBuilder sb;
        private DataSet ds;
        /// <summary>
        /// Holds the last exception, but only for methods that assign it, such as the deletes, the
        /// DataTable fills and GetGroupID. Many methods swallow errors without touching it, so a
        /// null here does not prove the last call worked.
        /// </summary>
        public Exception ex = null;
        /// <summary>
        /// Database gateway created once in the constructor. Every instance query and transaction
        /// in this class runs through it; the static fill methods build their own.
        /// </summary>
        private IDatabase objDB = null;
        /// <summary>
        /// Provider string given to the constructor. It is passed to the database factory and also
        /// assigned as the ConnectionString of every SqlDataSource this class configures.
        /// </summary>
        private string mProvider = "";
        public bool BookingAvailability = false;
        /// <summary>
        /// Constructor
        /// </summary>
        public BookingSystem(string mProvider)
        {
            this.mProvider = mProvider;
            // The factory picks the IDatabase implementation for this provider. Its ProviderName
            // is later copied onto SqlDataSources, so bound controls and this class use the same
            // back end.
            objDB = SpineDatabaseFactory.CreateFactory(this.mProvider);
        }
        /// <summary>
        /// Group Properties
        /// </summary>
        public int BK_GroupId { get; set; }
        /// <summary>
        /// Written as VarChar by SaveBK_Group and refilled from the stored row by
        /// GetBK_GroupDetails; BK_GroupId chooses the row in both.
        /// </summary>
        public string BK_GroupName { get; set; }
        public string BK_GroupDesc { get; set; }
        /// <summary>
        /// CategoryHead Properties
        /// </summary>
        public int AssetsCategoryHeadId { get; set; }
        /// <summary>
        /// Saved by SaveBK_AssetsCategoryHead and reloaded by GetBK_AssetsCategoryHeadDetails for
        /// the head chosen by AssetsCategoryHeadId.
        /// </summary>
        public string AssetsCategoryHeadName { get; set; }
        public string AssetsCategoryHeadDesc { get; set; }

        /// <summary>
        /// Category Properties
        /// </summary>
        public int AssetsCategoryId { get; set; }
        /// <summary>
        /// A category row points at its head through AssetsCategoryHeadId. SaveBK_AssetsCategory
        /// writes that link, and GetBK_AssetsCategoryDetails reads it back along with name and
        /// description.
        /// </summary>
        public string AssetsCategoryName { get; set; }
        public string AssetsCategoryDesc { get; set; }

        /// <summary>
        /// Assets Properties
        /// </summary>
        public int BK_AssetsId { get; set; }
        /// <summary>
        /// An asset belongs to the category in AssetsCategoryId. SaveBK_AssetsMaster writes that
        /// property together with name and description, so it must be set before saving.
        /// </summary>
        public string BK_AssetsName { get; set; }
        public string BK_AssetsDesc { get; set; }

        /// <summary>
        ///Slot Properties
        /// </summary>
        public int AssetsSlotId { get; set; }
        /// <summary>
        /// Stored as BK_PeriodTypeMode (TinyInt). The mail code maps 1, 2 and 3 to "Full day",
        /// "Half day" and "Time slots". getAssetAvailability labels mode 2 slots first or second
        /// half by their position in time order.
        /// </summary>
        public byte PeriodTypeMode { get; set; }
        /// <summary>
        /// Free-text note per slot, saved as BK_slotRemark and reloaded, from the first slot row,
        /// by GetBK_AssetsMasterDetails.
        /// </summary>
        public string SlotRemark { get; set; }
        /// <summary>
        /// SaveAssetsSlots keeps only the hour, minute and second of FromTime and ToTime and moves
        /// them onto a fixed base day, so the calendar date the caller set here is dropped.
        /// </summary>
        public DateTime FromTime { get; set; }
        public DateTime ToTime { get; set; }

        /// <summary>
        /// Availability Properties
        /// </summary>
        public int AvailBkID { get; set; }
        /// <summary>
        /// Date of one availability row. ProcessAssetsAvailability and the cancel methods set it
        /// while they work, so a caller's value is overwritten there.
        /// </summary>
        public DateTime AvailBkDate { get; set; }
        /// <summary>
        /// Availability flag as stored in BK_Isavailable. New rows get 1, cancellation resets a row
        /// to 1 and clears its employee, and the lists of taken slots filter on 0.
        /// </summary>
        public Int32 AvailBKIsAvailable { get; set; }
        /// <summary>
        /// Employee remark on a booking. ProcessAssetsAvailability stores DBNull when it is null;
        /// the update methods pass it as given.
        /// </summary>
        public string AvailBKRemark { get; set; }
        /// <summary>
        /// Set to true by ProcessAssetsAvailability once its slot query returns rows. No method
        /// here sets it back to false, so it stays true for the rest of the instance's life.
        /// </summary>
        public bool isDataFound { get; set; }
        /// <summary>
        /// Inclusive date window used by DeleteAssetsAvailability, both for its guard query and for
        /// its delete.
        /// </summary>
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }

        /// <summary>
        /// EmpBooking Properties
        /// </summary>
        public Int32 EmpCode { get; set; }
        /// <summary>
        /// Approver's employee code. Approval updates and cancellations write it,
        /// GetBK_AssetsNameList uses it as the approver filter, and the mails look it up for the
        /// approver's name.
        /// </summary>
        public Int32 AprEmpCode { get; set; }
        /// <summary>
        /// Time the booking was made, stored as BK_BookedDate by the update methods and copied into
        /// history on cancellation.
        /// </summary>
        public DateTime EmpBKDate { get; set; }
        public DateTime AprDate { get; set; }
        /// <summary>
        /// Approver's remark. UpdateDetailsOld scans it for entry markers to title its mail, and
        /// the cancellation mails quote it after "Remark".
        /// </summary>
        public string AprRemark { get; set; }
        /// <summary>
        /// Written to BK_ApproveStatus by the updates and to BK_Status in history rows. Report and
        /// list queries filter on the value 'A', and BookingCancellation leaves out history rows
        /// marked 'AR'.
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// To Save Assets Booking Group Master
        /// </summary>
        public bool SaveBK_Group()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Id 0 means a new record. The INSERT lists the id column last, matching the
                // UPDATE whose WHERE id comes last. That lets one set of three parameters, added
                // as name, description, id, serve both statements; the ? markers bind by position,
                // not by parameter name.
                if (BK_GroupId == 0)
                {
                    sb.Append("INSERT INTO BK_Group(BK_GroupName, BK_GroupDesc, BK_GroupId) ");
                    sb.Append(" VALUES(?, ?, ?)");
                    // The key comes from DbCommon.GetMaxID before the insert runs and is kept in
                    // BK_GroupId, so the caller can read the new id afterwards. If the insert then
                    // fails, the property still holds that id, and the next save takes the update
                    // path.
                    BK_GroupId = DbCommon.GetMaxID("BK_Group", "BK_GroupId", this.mProvider);
                }
                else
                {
                    sb.Append(" UPDATE BK_Group set BK_GroupName=?, BK_GroupDesc=? WHERE BK_GroupId=? ");
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@BK_GroupName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@BK_GroupDesc", OleDbType.VarChar);
                mCmd1.Parameters.Add("@BK_GroupId", OleDbType.Integer);

                mCmd1.Parameters["@BK_GroupName"].Value = BK_GroupName;
                mCmd1.Parameters["@BK_GroupDesc"].Value = BK_GroupDesc;
                mCmd1.Parameters["@BK_GroupId"].Value = BK_GroupId;
                // Any exception, including one from GetMaxID, is swallowed and reported only as
                // false; ex is not set by this method.
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// To Get BK_Group Details
        /// </summary>
        public void GetBK_GroupDetails()
        {
            DbDataReader mdr = null;
            sb = new StringBuilder();
            SpineGlobal.GetCommand(ref mCmd1);
            try
            {
                sb.Append(" SELECT BK_GroupId, BK_GroupName, BK_GroupDesc FROM BK_Group ");
                sb.Append(" WHERE BK_GroupId = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@BK_GroupId", OleDbType.Integer);
                mCmd1.Parameters["@BK_GroupId"].Value = BK_GroupId;
                // The id is bound as an Integer to the single ? in the WHERE clause; the other two
                // columns come back for the properties.
                mdr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (mdr != null)
                {
                    // Only the first matching row is read. When nothing matches, the name and
                    // description properties keep their previous values, so they alone do not tell
                    // a hit from a miss.
                    if (mdr.HasRows)
                    {
                        mdr.Read();
                        BK_GroupName = Convert.ToString(mdr["BK_GroupName"]);
                        BK_GroupDesc = Convert.ToString(mdr["BK_GroupDesc"]);
                    }
                    mdr.Close();
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                // The catch block is empty, so this finally is what closes the reader when an
                // exception stopped the normal Close above.
                if (mdr != null)
                {
                    if (!mdr.IsClosed) { mdr.Close(); }
                }
            }
        }
        /// <summary>
        /// To Get Booking Group
        /// </summary>
        public void GetBK_Group(ref SqlDataSource mSqlDataSource1)
        {
            sb = new StringBuilder();
            sb.Append(" SELECT BK_GroupId, BK_GroupName,BK_GroupDesc FROM BK_Group ");
            sb.Append(" ORDER BY BK_GroupName ASC ");
            // No query runs here. The caller's SqlDataSource receives the select text, provider
            // and connection string, and objDB.GetSqlDataSource finishes it for binding. Clearing
            // SelectParameters keeps parameters from an earlier use of the same control off this
            // parameterless query.
            mSqlDataSource1.SelectParameters.Clear();
            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }
        /// <summary>
        /// To Delete BK_Group  
        /// </summary>
        public bool DeleteBK_Group(int pBK_GroupId)
        {
            try
            {
                // A group still used by any EmpUserLogin row is kept, and false is returned
                // without setting ex, so false means either "in use" or "failed".
                // CheckIsGroupAssigntoEmp also answers false on its own errors, and in that case
                // the delete goes ahead.
                if (!CheckIsGroupAssigntoEmp(pBK_GroupId))
                {
                    SpineGlobal.GetCommand(ref mCmd1);
                    sb = new StringBuilder();
                    sb.Append(" DELETE FROM BK_Group WHERE BK_GroupId= ? ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@BK_GroupId", OleDbType.Integer).Value = pBK_GroupId;
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                ex = e;
                return false;
            }
        }
        /// <summary>
        /// To Check if Group Is assigned to the Employee
        /// </summary>
        public bool CheckIsGroupAssigntoEmp(int pBK_GroupId)
        {
            DbDataReader dr = null;
            try
            {
                // Pure existence test: HasRows decides the answer and no column is read. Any error
                // gives false, which reads as "not assigned".
                bool Exit = false;
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT BK_GroupId FROM EmpUserLogin ");
                sb.Append(" WHERE  BK_GroupId=? ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@BK_GroupId", OleDbType.Integer);
                mCmd1.Parameters["@BK_GroupId"].Value = pBK_GroupId;
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        Exit = true;
                    }
                    dr.Close();
                }

                return Exit;
            }
            catch (Exception e)
            {
                return false;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) { dr.Close(); }
                }
            }
        }
        /// <summary>
        /// To Check Whether Booking Group Entry for Name Already exits or not.
        /// </summary>
        public bool CheckBK_GroupExit(string mBK_GroupName)
        {
            DbDataReader dr = null;
            try
            {
                bool Exit = false;
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // For Access the name is compared as stored. For SQL the column is upper-cased but
                // the parameter is not, so only an upper-case argument can match there; for
                // example "Lab" finds nothing while "LAB" does. No other database type appends any
                // SQL.
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.Access:
                        sb.Append(" SELECT BK_GroupName FROM BK_Group ");
                        sb.Append(" WHERE BK_GroupName=? ");
                        break;
                    case (int)WebConnection.SpineGlobal.DatabaseType.SQL:
                        sb.Append(" SELECT BK_GroupName FROM BK_Group ");
                        sb.Append(" WHERE UPPER(BK_GroupName)=? ");
                        break;

                }
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@BK_GroupName", OleDbType.VarChar);
                mCmd1.Parameters["@BK_GroupName"].Value = mBK_GroupName;
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        Exit = true;
                    }
                    dr.Close();
                }
                return Exit;
            }
            catch (Exception e)
            {
                return false;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }
        /// <summary>
        /// To Fill Booking Group Name into the DropDownlist
        /// </summary>
        public static void Fill_AssetsGroupName(ref int Colpos, ref SqlDataSource mSqlDataSource, string mfilter, string mProvider)
        {
            StringBuilder sb = new StringBuilder();
            // Colpos is set to 1 for the caller before anything else runs.
            Colpos = 1;
            Page oPage = new Page();
            // The method is static, so it builds its own IDatabase from the passed provider string
            // instead of using an instance's objDB.
            IDatabase objDB = SpineDatabaseFactory.CreateFactory(mProvider);
            try
            {
                // The name column is aliased GroupName, so the bound data exposes GroupName next
                // to BK_GroupId, sorted by name.
                sb.Append(" select BK_GroupName GroupName, BK_GroupId from BK_Group ");
                sb.Append(" order by BK_GroupName asc ");
                mSqlDataSource.SelectCommand = sb.ToString();
                mSqlDataSource.ProviderName = objDB.ProviderName;
                mSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource);
            }
            catch (Exception ex)
            {
                // Without an instance there is no ex field, so failures go to the shared
                // GlobalFunctions.gException.
                GlobalFunctions.gException = ex;
            }
        }

        /// <summary>
        /// To Save Booking Asset Category Head
        /// </summary>
        public bool SaveBK_AssetsCategoryHead()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Follows the insert-or-update split used by SaveBK_Group. Any nonzero id runs an
                // UPDATE, and an id with no stored row updates nothing yet still returns true.
                if (AssetsCategoryHeadId == 0)
                {
                    sb.Append("INSERT INTO BK_AssetsCategoryHead(AssetsCategoryHeadName, AssetsCategoryHeadDesc, AssetsCategoryHeadId) ");
                    sb.Append(" VALUES(?, ?, ?)");
                    // The new head id comes from GetMaxID and stays in AssetsCategoryHeadId for
                    // the caller.
                    AssetsCategoryHeadId = DbCommon.GetMaxID("BK_AssetsCategoryHead", "AssetsCategoryHeadId", this.mProvider);
                }
                else
                {
                    sb.Append(" UPDATE BK_AssetsCategoryHead set AssetsCategoryHeadName=?, AssetsCategoryHeadDesc=? WHERE AssetsCategoryHeadId=? ");
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@AssetsCategoryHeadName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@AssetsCategoryHeadDesc", OleDbType.VarChar);
                mCmd1.Parameters.Add("@AssetsCategoryHeadId", OleDbType.Integer);

                mCmd1.Parameters["@AssetsCategoryHeadName"].Value = AssetsCategoryHeadName;
                mCmd1.Parameters["@AssetsCategoryHeadDesc"].Value = AssetsCategoryHeadDesc;
                mCmd1.Parameters["@AssetsCategoryHeadId"].Value = AssetsCategoryHeadId;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// To Fill Booking AssetsCategoryHead Detail Properties
        /// </summary>
        public void GetBK_AssetsCategoryHeadDetails()
        {
            DbDataReader mdr = null;
            sb = new StringBuilder();
            SpineGlobal.GetCommand(ref mCmd1);
            try
            {
                sb.Append(" SELECT AssetsCategoryHeadId, AssetsCategoryHeadName, AssetsCategoryHeadDesc ");
                sb.Append(" FROM BK_AssetsCategoryHead WHERE AssetsCategoryHeadId = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@AssetsCategoryHeadId", OleDbType.Integer);
                mCmd1.Parameters["@AssetsCategoryHeadId"].Value = AssetsCategoryHeadId;
                mdr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (mdr != null)
                {
                    // Only the first matching head is read. On a miss, or on a swallowed error,
                    // name and description keep their old values.
                    if (mdr.HasRows)
                    {
                        mdr.Read();
                        AssetsCategoryHeadName = Convert.ToString(mdr["AssetsCategoryHeadName"]);
                        AssetsCategoryHeadDesc = Convert.ToString(mdr["AssetsCategoryHeadDesc"]);
                    }
                    mdr.Close();
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                if (mdr != null)
                {
                    if (!mdr.IsClosed) { mdr.Close(); }
                }
            }
        }
        /// <summary>
        /// To Get Booking AssetsCategoryHead
        /// </summary>
        public void GetBK_AssetsCategoryHead(ref SqlDataSource mSqlDataSource1)
        {
            sb = new StringBuilder();
            sb.Append(" SELECT AssetsCategoryHeadId, AssetsCategoryHeadName, AssetsCategoryHeadDesc  ");
            sb.Append(" FROM BK_AssetsCategoryHead ");
            // Heads are sorted by name only; the data source takes no parameters, and the Clear
            // above removes any left from a previous binding.
            sb.Append(" ORDER BY AssetsCategoryHeadName ");
            mSqlDataSource1.SelectParameters.Clear();
            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }
        /// <summary>
        /// To Delete Booking AssetsCategoryHead
        /// </summary>
        public bool DeleteBK_AssetsCategoryHead(int pAssetsCategoryHeadId)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // No reference check runs first, unlike DeleteBK_Group. Whether categories still
                // pointing at this head stop the delete is left to the database, and any refusal
                // comes back as false with ex set.
                sb.Append(" DELETE FROM BK_AssetsCategoryHead WHERE AssetsCategoryHeadId= ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@AssetsCategoryHeadId", OleDbType.Integer).Value = pAssetsCategoryHeadId;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception e)
            {
                ex = e;
                return false;
            }
        }
        /// <summary>
        /// TO Check-Whether Booking Category Entry for Name Already exits or not
        /// </summary>
        public bool CheckBK_AssetsCategoryHeadEntryExit(string mAssetsCategoryHeadName)
        {
            DbDataReader dr = null;
            try
            {
                bool Exit = false;
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Uses the same Access/SQL split as CheckBK_GroupExit. Under SQL, only an
                // upper-case argument can match the upper-cased column.
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.Access:
                        sb.Append(" SELECT AssetsCategoryHeadName FROM BK_AssetsCategoryHead ");
                        sb.Append(" WHERE AssetsCategoryHeadName=? ");
                        break;
                    case (int)WebConnection.SpineGlobal.DatabaseType.SQL:
                        sb.Append(" SELECT AssetsCategoryHeadName FROM BK_AssetsCategoryHead ");
                        sb.Append(" WHERE UPPER(AssetsCategoryHeadName)=? ");
                        break;
                }
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@AssetsCategoryHeadName", OleDbType.VarChar);
                mCmd1.Parameters["@AssetsCategoryHeadName"].Value = mAssetsCategoryHeadName;
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        Exit = true;
                    }
                    dr.Close();
                }
                return Exit;
            }
            catch (Exception e)
            {
                return false;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }

        /// <summary>
        /// To Save Booking Assets Category
        /// </summary>
        public bool SaveBK_AssetsCategory()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Category id 0 inserts, with a key from GetMaxID that is written back into
                // AssetsCategoryId; any other id updates that category.
                if (AssetsCategoryId == 0)
                {
                    sb.Append("INSERT INTO BK_AssetsCategory(AssetsCategoryHeadId, AssetsCategoryName, AssetsCategoryDesc, AssetsCategoryId) ");
                    sb.Append(" VALUES(?, ?, ?, ?)");
                    AssetsCategoryId = DbCommon.GetMaxID("BK_AssetsCategory", "AssetsCategoryId", this.mProvider);
                }
                else
                {
                    // The head id is bound first, so the column order in both statements (head,
                    // name, description, id) must stay in step with the four parameters added
                    // below.
                    sb.Append(" UPDATE BK_AssetsCategory set AssetsCategoryHeadId=?, AssetsCategoryName=?, AssetsCategoryDesc=? WHERE AssetsCategoryId=? ");
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@AssetsCategoryHeadId", OleDbType.Integer);
                mCmd1.Parameters.Add("@AssetsCategoryName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@AssetsCategoryDesc", OleDbType.VarChar);
                mCmd1.Parameters.Add("@AssetsCategoryId", OleDbType.Integer);

                mCmd1.Parameters["@AssetsCategoryHeadId"].Value = AssetsCategoryHeadId;
                mCmd1.Parameters["@AssetsCategoryName"].Value = AssetsCategoryName;
                mCmd1.Parameters["@AssetsCategoryDesc"].Value = AssetsCategoryDesc;
                mCmd1.Parameters["@AssetsCategoryId"].Value = AssetsCategoryId;

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception e)
            {
                // The message is kept only in a local variable; the caller sees just false and ex
                // is left alone.
                string message = e.Message;
                return false;
            }
        }
        /// <summary>
        /// To Fill Booking Category Detail Properties
        /// </summary>
        public void GetBK_AssetsCategoryDetails()
        {
            DbDataReader mdr = null;
            sb = new StringBuilder();
            SpineGlobal.GetCommand(ref mCmd1);
            try
            {
                sb.Append(" SELECT AssetsCategoryId, AssetsCategoryHeadId, AssetsCategoryName, AssetsCategoryDesc ");
                sb.Append(" FROM BK_AssetsCategory WHERE AssetsCategoryId = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@AssetsCategoryId", OleDbType.Integer);
                mCmd1.Parameters["@AssetsCategoryId"].Value = AssetsCategoryId;
                mdr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (mdr != null)
                {
                    if (mdr.HasRows)
                    {
                        mdr.Read();
                        // Conversion.Val on the string form turns a NULL head into 0 instead of
                        // throwing. Convert.ToString(DBNull) is "", and Val("") is 0; a stored 7
                        // becomes "7" and then 7.
                        AssetsCategoryHeadId = Convert.ToInt32(Conversion.Val(Convert.ToString(mdr["AssetsCategoryHeadId"])));
                        AssetsCategoryName = Convert.ToString(mdr["AssetsCategoryName"]);
                        AssetsCategoryDesc = Convert.ToString(mdr["AssetsCategoryDesc"]);
                    }
                    mdr.Close();
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                if (mdr != null)
                {
                    if (!mdr.IsClosed) { mdr.Close(); }
                }
            }
        }
        /// <summary>
        /// To Get Booking AssetsCategory
        /// </summary>
        public void GetBK_AssetsCategory(ref SqlDataSource mSqlDataSource1, int pAssetsCatID = 0, int pAssetsCatHeadId = 0)
        {
            sb = new StringBuilder();
            sb.Append(" SELECT AssetsCategoryId, AssetsCategoryHeadName, AssetsCategoryName, ");
            sb.Append(" AssetsCategoryDesc FROM BK_AssetsCategory INNER JOIN BK_AssetsCategoryHead ");
            sb.Append(" ON BK_AssetsCategory.AssetsCategoryHeadId=BK_AssetsCategoryHead.AssetsCategoryHeadId ");
            // WHERE 1=1 lets each optional filter begin with AND. The default 0 for either
            // argument means no filter on that column, so a call with no ids lists every category
            // with its head name.
            sb.Append(" WHERE 1=1 ");
            if (pAssetsCatID > 0)
            {
                sb.Append(" AND BK_AssetsCategory.AssetsCategoryId=? ");
            }
            if (pAssetsCatHeadId > 0)
            {
                sb.Append(" AND BK_AssetsCategoryHead.AssetsCategoryHeadId=? ");
            }
            sb.Append(" ORDER BY AssetsCategoryHeadName, AssetsCategoryName  ");
            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.SelectParameters.Clear();
            // Parameters are added in the same order as the markers appended above, category then
            // head, because ? markers are matched by position. Each value travels as a string
            // typed Int32.
            if (pAssetsCatID > 0)
            {
                mSqlDataSource1.SelectParameters.Add("@AssetsCategoryId", DbType.Int32, pAssetsCatID.ToString());
            }
            if (pAssetsCatHeadId > 0)
            {
                mSqlDataSource1.SelectParameters.Add("@AssetsCategoryHeadId", DbType.Int32, pAssetsCatHeadId.ToString());
            }

            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }
        /// <summary>
        /// To Delete BK_AssetsCategory
        /// </summary>
        public bool DeleteBK_AssetsCategory(int pAssetsCategoryId)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // No reference check runs here. CheckAssetsCategoryReference is the separate test
                // for assets that still use the category.
                sb.Append(" DELETE FROM BK_AssetsCategory WHERE AssetsCategoryId= ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@AssetsCategoryId", OleDbType.Integer).Value = pAssetsCategoryId;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception e)
            {
                ex = e;
                return false;
            }
        }
        /// <summary>
        /// To Check-Whether Booking Category Entry for Name Already exits or not
        /// </summary>
        public bool CheckBK_AssetsCategoryEntryExit(string mAssetsCategoryHeadName)
        {
            DbDataReader dr = null;
            try
            {
                bool Exit = false;
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.Access:
                        // The value passed in is compared with AssetsCategoryName across every
                        // head, so the same category name under two different heads counts as
                        // already taken.
                        sb.Append(" SELECT AssetsCategoryName FROM BK_AssetsCategory ");
                        sb.Append(" WHERE AssetsCategoryName = ? ");
                        break;
                    case (int)WebConnection.SpineGlobal.DatabaseType.SQL:
                        sb.Append(" SELECT AssetsCategoryName FROM BK_AssetsCategory ");
                        sb.Append(" WHERE UPPER(AssetsCategoryName) = ? ");
                        break;
                }
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@AssetsCategoryName", OleDbType.VarChar);
                mCmd1.Parameters["@AssetsCategoryName"].Value = mAssetsCategoryHeadName;
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        Exit = true;
                    }
                    dr.Close();
                }
                return Exit;
            }
            catch (Exception e)
            {
                return false;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }
        /// <summary>
        /// To Create DataTable for AssetsCategoryHead 
        /// </summary>
        public DataTable FillBK_AssetsCategoryHead()
        {
            DataTable dtblData = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // DISTINCT over id and name returns each head once, in whatever order the database
                // gives, since there is no ORDER BY.
                sb.Append(" SELECT Distinct AssetsCategoryHeadId, AssetsCategoryHeadName FROM BK_AssetsCategoryHead ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                dtblData = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dtblData;
            }
            catch (Exception e)
            {
                // On error the method returns null rather than an empty table and ex holds the
                // cause, so callers must test for null before binding.
                ex = e;
                return null;
            }
        }

        /// <summary>
        /// To Save Booking Assets Master
        /// </summary>
        public bool SaveBK_AssetsMaster()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Asset id 0 inserts with a new key from GetMaxID, written back to BK_AssetsId;
                // otherwise the asset is updated, including a move to the category now in
                // AssetsCategoryId.
                if (BK_AssetsId == 0)
                {
                    sb.Append("INSERT INTO BK_AssetsMaster(AssetsCategoryId, BK_AssetsName, BK_AssetsDesc, BK_AssetsId) ");
                    sb.Append(" VALUES(?, ?, ?, ?)");
                    BK_AssetsId = DbCommon.GetMaxID("BK_AssetsMaster", "BK_AssetsId", this.mProvider);
                }
                else
                {
                    sb.Append(" UPDATE BK_AssetsMaster set AssetsCategoryId=?, BK_AssetsName=?, BK_AssetsDesc=? WHERE BK_AssetsId=? ");
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@AssetsCategoryId", OleDbType.Integer);
                mCmd1.Parameters.Add("@BK_AssetsName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@BK_AssetsDesc", OleDbType.VarChar);
                mCmd1.Parameters.Add("@BK_AssetsId", OleDbType.Integer);

                mCmd1.Parameters["@AssetsCategoryId"].Value = AssetsCategoryId;
                mCmd1.Parameters["@BK_AssetsName"].Value = BK_AssetsName;
                mCmd1.Parameters["@BK_AssetsDesc"].Value = BK_AssetsDesc;
                mCmd1.Parameters["@BK_AssetsId"].Value = BK_AssetsId;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// To Fill Booking Assets Detail Properties
        /// </summary>
        public void GetBK_AssetsMasterDetails()
        {
            DbDataReader mdr = null;
            sb = new StringBuilder();
            SpineGlobal.GetCommand(ref mCmd1);
            try
            {
                sb.Append(" SELECT BK_AssetsCategoryHead.AssetsCategoryHeadId,BK_AssetsMaster.BK_AssetsId, ");
                sb.Append(" BK_AssetsMaster.AssetsCategoryId, BK_AssetsSlotId, ");
                sb.Append(" BK_AssetsName, BK_AssetsDesc ,BK_PeriodTypeMode, BK_slotRemark ");
                sb.Append(" FROM BK_AssetsCategoryHead INNER JOIN BK_AssetsCategory ");
                sb.Append(" ON BK_AssetsCategoryHead.AssetsCategoryHeadId=BK_AssetsCategory.AssetsCategoryHeadId ");
                sb.Append(" INNER JOIN BK_AssetsMaster ");
                // Slots are LEFT JOINed, so an asset without slots still returns one row. An asset
                // with several slots returns one row per slot and only the first is read, so the
                // slot-related properties describe that first row.
                sb.Append(" ON BK_AssetsCategory.AssetsCategoryId=BK_AssetsMaster.AssetsCategoryId LEFT JOIN BK_AssetsSlots ");
                sb.Append(" ON BK_AssetsMaster.BK_AssetsId=BK_AssetsSlots.BK_AssetsId ");
                sb.Append(" WHERE BK_AssetsMaster.BK_AssetsId =? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@BK_AssetsId", OleDbType.Integer);
                mCmd1.Parameters["@BK_AssetsId"].Value = BK_AssetsId;
                mdr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (mdr != null)
                {
                    if (mdr.HasRows)
                    {
                        mdr.Read();
                        AssetsCategoryHeadId = Convert.ToInt32(Conversion.Val(Convert.ToString(mdr["AssetsCategoryHeadId"])));
                        AssetsCategoryId = Convert.ToInt32(Conversion.Val(Convert.ToString(mdr["AssetsCategoryId"])));
                        // For an asset without a slot this column is NULL. Convert.ToString gives
                        // "" and Conversion.Val gives 0, so AssetsSlotId 0 means "no slot yet" and
                        // a following SaveAssetsSlots inserts instead of updating.
                        AssetsSlotId = Convert.ToInt32(Conversion.Val(Convert.ToString(mdr["BK_AssetsSlotId"])));
                        PeriodTypeMode = Convert.ToByte(Conversion.Val(Convert.ToString(mdr["BK_PeriodTypeMode"])));
                        BK_AssetsName = Convert.ToString(mdr["BK_AssetsName"]);
                        BK_AssetsDesc = Convert.ToString(mdr["BK_AssetsDesc"]);
                        SlotRemark = Convert.ToString(mdr["BK_slotRemark"]);
                    }
                    mdr.Close();
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                if (mdr != null)
                {
                    if (!mdr.IsClosed) { mdr.Close(); }
                }
            }
        }
        /// <summary>
        /// To Get Assets Master
        /// </summary> 
        public void GetBK_AssetsMaster(ref SqlDataSource mSqlDataSource1, int pCatHeadId = 0, int pCatId = 0)
        {
            sb = new StringBuilder();
            // DISTINCT removes the repeats that the slot LEFT JOIN would otherwise create, one per
            // slot, leaving one line per asset.
            sb.Append(" SELECT DISTINCT BK_AssetsMaster.BK_AssetsId, AssetsCategoryHeadName, AssetsCategoryName, BK_AssetsName, ");
            sb.Append(" BK_AssetsDesc FROM BK_AssetsMaster INNER JOIN BK_AssetsCategory ");
            sb.Append(" ON BK_AssetsMaster.AssetsCategoryId=BK_AssetsCategory.AssetsCategoryId INNER JOIN BK_AssetsCategoryHead");
            sb.Append(" ON BK_AssetsCategoryHead.AssetsCategoryHeadId=BK_AssetsCategory.AssetsCategoryHeadId LEFT JOIN  BK_AssetsSlots");
            sb.Append(" ON BK_AssetsMaster.BK_AssetsId=BK_AssetsSlots.BK_AssetsId ");
            sb.Append(" WHERE 1=1 ");
            // Head and category filters apply only when above 0, and each adds its ? in the same
            // order the values are added below.
            if (pCatHeadId > 0)
            {
                sb.Append(" AND BK_AssetsCategoryHead.AssetsCategoryHeadId=? ");
            }
            if (pCatId > 0)
            {
                sb.Append(" AND BK_AssetsCategory.AssetsCategoryId=? ");
            }
            sb.Append(" ORDER BY AssetsCategoryHeadName, AssetsCategoryName, BK_AssetsName  ");
            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.SelectParameters.Clear();
            if (pCatHeadId > 0)
            {
                mSqlDataSource1.SelectParameters.Add("@AssetsCategoryHeadId", DbType.Int32, pCatHeadId.ToString());
            }
            if (pCatId > 0)
            {
                mSqlDataSource1.SelectParameters.Add("@AssetsCategoryHeadId", DbType.Int32, pCatId.ToString());
            }

            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }
        /// <summary>
        /// To Delete BK_AssetsMaster
        /// </summary>
        public bool DeleteBK_AssetsMaster(int pBK_AssetsId)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" DELETE FROM BK_AssetsMaster WHERE BK_AssetsId= ? ");
                mCmd1.CommandText = sb.ToString();
                // Both deletes run in one objDB transaction, so an asset and its slots are removed
                // together. Any failure rolls both back, sets ex and returns false. Availability
                // rows that refer to those slots are not touched here.
                objDB.BeginTrans();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@BK_AssetsId", OleDbType.Integer).Value = pBK_AssetsId;
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                sb.Clear();
                sb.Append(" DELETE FROM BK_AssetsSlots WHERE BK_AssetsId= ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@BK_AssetsId", OleDbType.Integer).Value = pBK_AssetsId;
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                objDB.CommitTrans(true);
                return true;
            }
            catch (Exception e)
            {
                ex = e;
                objDB.RollbackTrans(true);
                return false;
            }
        }
        /// <summary>
        /// To Check-Whether Booking Asset Entry for Name Already exits or not
        /// </summary>
        public bool CheckBK_AssetsMasterEntryExit(string mBK_AssetsName, int pAssetsCategoryId)
        {
            DbDataReader dr = null;
            try
            {
                bool Exit = false;
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.Access:
                        sb.Append(" SELECT BK_AssetsName FROM BK_AssetsMaster ");
                        // Names are checked within one category only, so the same asset name under
                        // another category is not reported as existing. Under SQL only an
                        // upper-case argument can match.
                        sb.Append(" WHERE BK_AssetsName=? AND AssetsCategoryId= ? ");
                        break;
                    case (int)WebConnection.SpineGlobal.DatabaseType.SQL:
                        sb.Append(" SELECT BK_AssetsName FROM BK_AssetsMaster ");
                        sb.Append(" WHERE UPPER(BK_AssetsName)=? AND AssetsCategoryId=? ");
                        break;
                }
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@BK_AssetsName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@AssetsCategoryId", OleDbType.Integer);
                mCmd1.Parameters["@BK_AssetsName"].Value = mBK_AssetsName;
                mCmd1.Parameters["@AssetsCategoryId"].Value = pAssetsCategoryId;
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        Exit = true;
                    }
                    dr.Close();
                }
                return Exit;
            }
            catch (Exception e)
            {
                return false;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }
        /// <summary>
        /// To Create DataTable for AssetsCategory 
        /// </summary>
        public DataTable FillBK_AssetsCategory(int pAssetsCatHeadId = 0)
        {
            DataTable dtblData = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT Distinct AssetsCategoryId, AssetsCategoryName FROM BK_AssetsCategory ");
                // A head id above 0 narrows the list to that head, while 0 returns every category.
                // The WHERE text and its parameter are added under the same test, so marker and
                // parameter counts always match.
                if (pAssetsCatHeadId > 0)
                {
                    sb.Append(" where AssetsCategoryHeadId=? ");
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                if (pAssetsCatHeadId > 0)
                {
                    mCmd1.Parameters.Add("@AssetsCategoryHeadId", OleDbType.Integer).Value = pAssetsCatHeadId;
                }

                dtblData = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dtblData;
            }
            catch (Exception e)
            {
                ex = e;
                return null;
            }
        }
        /// <summary>
        /// To Create DataTable for Asset Name
        /// </summary>
        public DataTable FillBK_AssetsMaster(int pAssetsCategoryId = 0)
        {
            DataTable dtblData = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT BK_AssetsId, BK_AssetsName ");
                sb.Append(" FROM BK_AssetsMaster INNER JOIN BK_AssetsCategory ");
                sb.Append(" ON BK_AssetsMaster.AssetsCategoryId=BK_AssetsCategory.AssetsCategoryId ");
                // Joining BK_AssetsCategory keeps only assets whose category exists. The optional
                // category filter follows WHERE 1=1, and the result is sorted by asset name.
                sb.Append(" where 1=1 ");
                if (pAssetsCategoryId > 0)
                {
                    sb.Append(" AND BK_AssetsMaster.AssetsCategoryId=? ");
                }
                sb.Append(" ORDER BY BK_AssetsName ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                if (pAssetsCategoryId > 0)
                {
                    mCmd1.Parameters.Add("@AssetsCategoryId", OleDbType.Integer).Value = pAssetsCategoryId;
                }
                dtblData = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dtblData;
            }
            catch (Exception e)
            {
                ex = e;
                return null;
            }
        }


        /// <summary>
        /// To Save Assets Category Trans
        /// </summary>
        public bool SaveBK_AssetsCategoryTrans()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                // Grants the category in AssetsCategoryId to the group in BK_GroupId. It always
                // inserts, so whether a repeated pair is rejected is up to the table's keys; any
                // error gives false.
                sb.Append("INSERT INTO BK_AssetsCategoryTrans(AssetsCategoryId, BK_GroupId) ");
                sb.Append(" VALUES(?, ?)");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@AssetsCategoryId", OleDbType.Integer);
                mCmd1.Parameters.Add("@BK_GroupId", OleDbType.Integer);

                mCmd1.Parameters["@AssetsCategoryId"].Value = AssetsCategoryId;
                mCmd1.Parameters["@BK_GroupId"].Value = BK_GroupId;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// To Delete BK_AssetsCategoryTrans
        /// </summary>
        public bool DeleteBK_AssetsCategoryTrans(int pAssetsCatId, int pBK_GroupId)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" DELETE FROM BK_AssetsCategoryTrans ");
                // Removes one category-group pairing only; other groups keep the category and the
                // category itself stays.
                sb.Append(" WHERE AssetsCategoryId= ? AND BK_GroupId=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@AssetsCategoryId", OleDbType.Integer).Value = pAssetsCatId;
                mCmd1.Parameters.Add("@BK_GroupId", OleDbType.Integer).Value = pBK_GroupId;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception e)
            {
                ex = e;
                return false;
            }
        }
        /// <summary>
        /// To Fill AssetsCategoryName into the DropDownlist
        /// </summary>
        public static void Fill_AssetsCategoryName(ref int Colpos, ref SqlDataSource mSqlDataSource, string mfilter, string mProvider)
        {
            StringBuilder sb = new StringBuilder();
            Colpos = 1;
            Page oPage = new Page();
            IDatabase objDB = SpineDatabaseFactory.CreateFactory(mProvider);
            try
            {
                // Same pattern as Fill_AssetsGroupName: a static setup of the caller's data source
                // with its own IDatabase, listing category names with ids, sorted by name.
                sb.Append(" select AssetsCategoryName, AssetsCategoryId from BK_AssetsCategory ");
                sb.Append(" order by AssetsCategoryName asc ");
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
        /// <summary>
        /// To Get AssignedAssetsCategory for the selected Group
        /// </summary>
        public void FillAssignedAssetsCategory(ref SqlDataSource mSqlDataSource1, int pAssetsCatID)
        {
            DataTable dtblData = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Lists the groups that already hold category pAssetsCatID, with group names,
                // sorted by name. The id goes in as an Int32 select parameter in string form.
                sb.Append(" select BK_AssetsCategoryTrans.AssetsCategoryId, ");
                sb.Append(" BK_AssetsCategoryTrans.BK_GroupId,BK_GroupName ");
                sb.Append(" from BK_AssetsCategoryTrans inner join BK_Group ");
                sb.Append(" on BK_AssetsCategoryTrans.BK_GroupId=BK_Group.BK_GroupId ");
                sb.Append(" where BK_AssetsCategoryTrans.AssetsCategoryId=? ");
                sb.Append(" order by BK_GroupName ");
                mSqlDataSource1.SelectCommand = sb.ToString();
                mSqlDataSource1.SelectParameters.Clear();
                mSqlDataSource1.SelectParameters.Add("@AssetsCategoryId", DbType.Int32, pAssetsCatID.ToString());
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception e)
            {
                ex = e;
            }
        }
        /// <summary>
        /// To Get UnAssignedAssetsCategory which exit in Master but not assign to the selected Group
        /// </summary>
        public void FillUnAssignedAssetsCategory(ref SqlDataSource mSqlDataSource1, int pAssetsCatID)
        {
            DataTable dtblData = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // The constant 0 gives these rows the same three columns as
                // FillAssignedAssetsCategory. The NOT IN subquery keeps groups without a link to
                // the category; for example, with groups 1, 2 and 3 and only 2 linked, groups 1
                // and 3 come back.
                sb.Append(" SELECT 0 AssetsCategoryId, BK_GroupId, BK_GroupName ");
                sb.Append(" FROM BK_Group WHERE BK_GroupId not in ( ");
                sb.Append(" SELECT BK_Group.BK_GroupId ");
                sb.Append(" FROM BK_AssetsCategoryTrans INNER JOIN BK_Group ");
                sb.Append(" on BK_AssetsCategoryTrans.BK_GroupId=BK_Group.BK_GroupId ");
                sb.Append(" WHERE BK_AssetsCategoryTrans.AssetsCategoryId= ? ) ");
                sb.Append(" ORDER BY BK_GroupName ");
                mSqlDataSource1.SelectCommand = sb.ToString();
                mSqlDataSource1.SelectParameters.Clear();
                mSqlDataSource1.SelectParameters.Add("@AssetsCategoryId", DbType.Int32, pAssetsCatID.ToString());
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception e)
            {
                ex = e;
            }
        }
        /// <summary>
        /// To Get AssignedCategoryName for the selected Group
        /// </summary>
        public void FillAssignedGroupName(ref SqlDataSource mSqlDataSource2, int pBK_GroupId)
        {
            DataTable dtblData = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT t.BK_GroupId, t.AssetsCategoryId, AssetsCategoryName ");
                sb.Append(" FROM ( SELECT BK_GroupId, AssetsCategoryId ");
                // The derived table t first narrows the link rows to one group, then the join adds
                // each category's name. The result is the categories held by pBK_GroupId, sorted
                // by name.
                sb.Append(" FROM BK_AssetsCategoryTrans where BK_GroupId= ? )t INNER JOIN BK_AssetsCategory ");
                sb.Append(" ON t.AssetsCategoryId=BK_AssetsCategory.AssetsCategoryId ");
                sb.Append(" WHERE 1=1 ");
                sb.Append(" ORDER BY AssetsCategoryName ");
                mSqlDataSource2.SelectCommand = sb.ToString();
                mSqlDataSource2.SelectParameters.Clear();
                mSqlDataSource2.SelectParameters.Add("@BK_GroupId", DbType.Int32, pBK_GroupId.ToString());
                mSqlDataSource2.ProviderName = objDB.ProviderName;
                mSqlDataSource2.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource2);
            }
            catch (Exception e)
            {
                ex = e;
            }
        }
        /// <summary>
        /// To Get UnAssignedCategoryName which exit in Master but not assign to the selected Group
        /// </summary>
        public void FillUnAssignedGroupName(ref SqlDataSource mSqlDataSource2, int pBK_GroupId)
        {
            DataTable dtblData = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // The constant 0 in GroupID fills the first column so rows line up with
                // FillAssignedGroupName's shape. The result lists categories not yet linked to the
                // group.
                sb.Append(" SELECT 0 GroupID, AssetsCategoryId, AssetsCategoryName ");
                sb.Append(" FROM BK_AssetsCategory WHERE AssetsCategoryId NOT IN (SELECT AssetsCategoryId ");
                sb.Append(" FROM BK_AssetsCategoryTrans WHERE BK_GroupId=? ) ");
                sb.Append(" ORDER BY AssetsCategoryName ");
                mSqlDataSource2.SelectCommand = sb.ToString();
                mSqlDataSource2.SelectParameters.Clear();
                mSqlDataSource2.SelectParameters.Add("@BK_GroupId", DbType.Int32, pBK_GroupId.ToString());
                mSqlDataSource2.ProviderName = objDB.ProviderName;
                mSqlDataSource2.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource2);
            }
            catch (Exception e)
            {
                ex = e;
            }
        }
        /// <summary>
        /// To Check-Whether the Ref Category table BK_AssetsMaster exits any entry for the Selected CategoryId or not
        /// </summary>
        public bool CheckAssetsCategoryReference(int pAssetsCategoryId)
        {
            DbDataReader dr = null;
            try
            {
                bool Exit = false;
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // True when any asset still uses the category. DISTINCT keeps the result to one
                // row at most, and any error counts as "not referenced".
                sb.Append(" SELECT DISTINCT AssetsCategoryId FROM BK_AssetsMaster ");
                sb.Append(" WHERE AssetsCategoryId=? ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@AssetsCategoryId", OleDbType.Integer);
                mCmd1.Parameters["@AssetsCategoryId"].Value = pAssetsCategoryId;
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        Exit = true;
                    }
                    dr.Close();
                }
                return Exit;
            }
            catch (Exception e)
            {
                return false;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) { dr.Close(); }
                }
            }
        }


        /// <summary>
        /// To Save Assets Booking Slots
        /// </summary>
        public bool SaveAssetsSlots()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Each time is rebuilt on a fixed base day with only hour, minute and second, so a
                // FromTime of 09:30:15 on any date is stored as 09:30:15 on that base day. Every
                // slot time therefore shares one date, which keeps time comparisons between slots
                // consistent.
                DateTime objFromTime = new DateTime(1900, 1, 1, FromTime.Hour, FromTime.Minute, FromTime.Second);
                DateTime objToTime = new DateTime(1900, 1, 1, ToTime.Hour, ToTime.Minute, ToTime.Second);
                if (AssetsSlotId == 0)
                {
                    sb.Clear();
                    sb.Append("INSERT INTO BK_AssetsSlots(BK_AssetsId, BK_PeriodTypeMode, BK_FromTime, ");
                    sb.Append(" BK_ToTime, BK_slotRemark, BK_AssetsSlotId) ");
                    sb.Append(" VALUES(?, ?, ?, ?, ?, ?)");
                    // Slot id 0 inserts with a new key from GetMaxID, written back into
                    // AssetsSlotId; any other id rewrites that slot, including its asset link.
                    AssetsSlotId = DbCommon.GetMaxID("BK_AssetsSlots", "BK_AssetsSlotId", this.mProvider);
                }
                else
                {
                    sb.Clear();
                    sb.Append(" UPDATE BK_AssetsSlots set BK_AssetsId=?, BK_PeriodTypeMode=?, BK_FromTime=?, ");
                    sb.Append(" BK_ToTime=?, BK_slotRemark=? ");
                    sb.Append(" WHERE BK_AssetsSlotId=? ");
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@BK_AssetsId", OleDbType.Integer);
                mCmd1.Parameters.Add("@BK_PeriodTypeMode", OleDbType.TinyInt);
                // Time parameters are added as DBTimeStamp only for Access, SQL and MySql. This
                // switch and the one that sets the values below must list the same types, or the
                // lookup of @BK_FromTime fails and the method returns false.
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.Access:
                    case (int)WebConnection.SpineGlobal.DatabaseType.SQL:
                    case (int)WebConnection.SpineGlobal.DatabaseType.MySql:
                        mCmd1.Parameters.Add("@BK_FromTime", OleDbType.DBTimeStamp);
                        mCmd1.Parameters.Add("@BK_ToTime", OleDbType.DBTimeStamp);
                        break;

                }

                mCmd1.Parameters.Add("@BK_slotRemark", OleDbType.VarChar);
                mCmd1.Parameters.Add("@BK_AssetsSlotId", OleDbType.Integer);

                mCmd1.Parameters["@BK_AssetsId"].Value = BK_AssetsId;
                // PeriodTypeMode goes in as TinyInt; the caller is expected to use the 1/2/3
                // values that the rest of the class maps to labels.
                mCmd1.Parameters["@BK_PeriodTypeMode"].Value = PeriodTypeMode;
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.Access:
                    case (int)WebConnection.SpineGlobal.DatabaseType.SQL:
                    case (int)WebConnection.SpineGlobal.DatabaseType.MySql:
                        mCmd1.Parameters["@BK_FromTime"].Value = objFromTime;
                        mCmd1.Parameters["@BK_ToTime"].Value = objToTime;
                        break;

                }
                mCmd1.Parameters["@BK_slotRemark"].Value = SlotRemark;
                mCmd1.Parameters["@BK_AssetsSlotId"].Value = AssetsSlotId;

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }
        /// <summary>
        /// To Fill Asset Timeslot into the DataGrid
        /// </summary>
        public DataTable FillTimeSlotGrid(int pAssetsId)
        {
            DataTable dtblData = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Returns the id, times and remark of every slot of one asset, in no stated order;
                // on error it returns null and stores ex.
                sb.Append(" SELECT BK_AssetsSlotId, BK_FromTime, BK_ToTime, BK_slotRemark ");
                sb.Append(" FROM BK_AssetsSlots  WHERE BK_AssetsId=?  ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@BK_AssetsId", OleDbType.Integer).Value = pAssetsId;
                dtblData = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dtblData;
            }
            catch (Exception e)
            {
                ex = e;
                return null;
            }

        }

        /// <summary>
        /// To Delete AssetsSlot
        /// </summary>
        public bool DeleteAssetsSlots(int pAssetsID)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Deletes every slot of the asset given by id, not a single slot, and does so
                // outside any transaction.
                sb.Append(" DELETE FROM BK_AssetsSlots ");
                sb.Append(" WHERE BK_AssetsId=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@BK_AssetsId", OleDbType.Integer).Value = pAssetsID;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception e)
            {
                ex = e;
                return false;
            }
        }
        /// <summary>
        /// To Check-Whether table BK_AssetsSlots exits any entry for the Selected AssetsId or not
        /// </summary>
        public bool CheckAssetsSlotsEntryExit(int pAssetsId)
        {
            DbDataReader dr = null;
            try
            {
                bool Exit = false;
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // True when the asset has at least one slot; any error gives false.
                sb.Append(" SELECT BK_AssetsId FROM BK_AssetsSlots ");
                sb.Append(" WHERE BK_AssetsId=? ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@BK_AssetsId", OleDbType.Integer);
                mCmd1.Parameters["@BK_AssetsId"].Value = pAssetsId;
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        Exit = true;
                    }
                    dr.Close();
                }
                return Exit;
            }
            catch (Exception e)
            {
                return false;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) { dr.Close(); }
                }
            }
        }

        /// <summary>
        /// To Get Employee List for the selected Booking Group
        /// </summary>
        public bool GetEmpBookingGroup(ref SqlDataSource mSqlDataSource1, string mBookingGroupId, string mFilter, string strEmpStatus = "")
        {
            try
            {
                mSqlDataSource1.SelectParameters.Clear();
                sb = new StringBuilder();
                sb.Append(" SELECT empinfo.emp_code, emp_t_code, emp_name, ");
                // empUserLogin is LEFT JOINed to BK_Group, so employees with no group still
                // appear, with a null GroupID and name; the INNER JOIN to empinfo keeps only
                // logins with an employee record.
                sb.Append(" empUserLogin.BK_GroupId GroupID ,BK_GroupName ");
                sb.Append(" FROM empUserLogin LEFT JOIN BK_Group ");
                sb.Append(" ON empUserLogin.BK_GroupId=BK_Group.BK_GroupId INNER JOIN empinfo ");
                sb.Append(" ON empinfo.emp_code=empUserLogin.emp_code ");
                sb.Append(" WHERE 1=1  ");
                // mBookingGroupId is a string. "All" adds no group filter, an empty string keeps
                // only employees whose BK_GroupId is NULL, and any other value is bound as an
                // Int32; for example "4" adds "BK_GroupId = ?" with the value 4.
                if (mBookingGroupId != "All")
                {
                    if (mBookingGroupId == "")
                    {
                        sb.Append("  And empUserLogin.BK_GroupId IS NULL ");
                    }
                    else if (mBookingGroupId != "")
                    {
                        sb.Append("  And empUserLogin.BK_GroupId = ?"); mSqlDataSource1.SelectParameters.Add("@BK_GroupId", DbType.Int32, mBookingGroupId);
                    }
                }
                // SetEmployeeStatus receives the builder and the data source before mFilter is
                // appended. mFilter goes in as raw SQL with no parameter of its own, so it must
                // start with AND and contain no ? markers.
                GlobalFunctions.SetEmployeeStatus(ref mSqlDataSource1, ref sb, strEmpStatus, "empinfo");
                sb.Append(mFilter);
                sb.Append(" Order by empinfo.emp_t_code");
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                mSqlDataSource1.SelectCommand = sb.ToString();
                objDB.GetSqlDataSource(ref mSqlDataSource1);
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }
        /// <summary>
        /// To Save Employee GroupId
        /// </summary>
        public bool SaveEmpBookingGroup(string mGroupId, string mEmpId)
        {
            SpineGlobal.GetCommand(ref mCmd1);
            try
            {
                sb = new StringBuilder();
                sb.Append(" UPDATE empUserLogin set BK_GroupId=? ");
                sb.Append(" WHERE emp_code=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@BK_GroupId", OleDbType.Integer);
                mCmd1.Parameters["@BK_GroupId"].IsNullable = true;
                mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer);
                // An empty group id stores NULL, which removes the employee from any group.
                // Otherwise the string is assigned to an Integer parameter, so a non-numeric value
                // fails during execution and the method returns false.
                if (mGroupId != string.Empty)
                {
                    mCmd1.Parameters["@BK_GroupId"].Value = mGroupId;
                }
                else
                {
                    mCmd1.Parameters["@BK_GroupId"].Value = DBNull.Value;
                }
                // Binding is positional: group id first for SET, employee code second for WHERE,
                // matching the statement above.
                mCmd1.Parameters["@Emp_code"].Value = mEmpId;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }
        /// <summary>
        /// To Check-Whether table BK_AssetsAvailability exits any entry or not
        /// </summary>
        public bool CheckAssetsAvailabilityEntryExit(string mBK_AssetsName)
        {
            DbDataReader dr = null;
            try
            {
                bool Exit = false;
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // True once any slot of an asset with exactly this name has dated availability
                // rows. An asset name used in two categories counts for both, because only the
                // name is compared.
                sb.Append(" SELECT DISTINCT BK_AssetsName ");
                sb.Append(" FROM BK_AssetsMaster INNER JOIN BK_AssetsSlots ");
                sb.Append(" ON BK_AssetsMaster.BK_AssetsId=BK_AssetsSlots.BK_AssetsId  ");
                sb.Append(" INNER JOIN BK_AssetsAvailability ");
                sb.Append(" ON BK_AssetsSlots.BK_AssetsSlotId=BK_AssetsAvailability.BK_AssetsSlotId ");
                sb.Append(" WHERE BK_AssetsName=? ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@BK_AssetsName", OleDbType.VarChar);
                mCmd1.Parameters["@BK_AssetsName"].Value = mBK_AssetsName;
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        Exit = true;
                    }
                    dr.Close();
                }
                return Exit;
            }
            catch (Exception e)
            {
                return false;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) { dr.Close(); }
                }
            }
        }
        /// <summary>
        /// To Process Assets Availability
        /// </summary>
        public bool ProcessAssetsAvailability(int days)
        {
            SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            DataTable dt;
            DbDataReader dr = null;
            bool bnew = false;
            bool bExist = false;
            try
            {
                List<DateTime> dates = null;
                dates = new List<DateTime>();
                // Builds the dates from today forward, with the time of day dropped; for example
                // days = 3 gives today, tomorrow and the day after. A days value of 0 or less
                // gives no dates and the method returns false.
                for (int Days = 0; Days < days; Days++)
                {
                    dates.Add((DateTime.Now.Date).AddDays(Days));
                }

                sb = new StringBuilder();
                sb.Append(" SELECT DISTINCT Category.AssetsCategoryHeadId,AssetsCategory.AssetsCategoryId, AssetsSlots.BK_AssetsId,AssetsSlots.BK_AssetsSlotId ");
                sb.Append(" FROM BK_AssetsSlots AssetsSlots ");
                sb.Append(" INNER JOIN BK_AssetsMaster AssetsMaster on AssetsSlots.BK_AssetsId = AssetsMaster.BK_AssetsId ");
                sb.Append(" Inner join BK_AssetsCategory AssetsCategory on AssetsMaster.AssetsCategoryId = AssetsCategory.AssetsCategoryId ");
                sb.Append(" Inner Join BK_AssetsCategoryHead Category on Category.AssetsCategoryHeadId = AssetsCategory.AssetsCategoryHeadId ");
                // The head filter is always applied; category and asset narrow it only when their
                // properties are above 0. Parameters follow the ? order: head, then category, then
                // asset.
                sb.Append(" WHERE  Category.AssetsCategoryHeadId = ? ");
                if (AssetsCategoryId > 0)
                {
                    sb.Append(" AND AssetsCategory.AssetsCategoryId = ? ");
                }
                if (BK_AssetsId > 0)
                {
                    sb.Append(" AND AssetsSlots.BK_AssetsId = ? ");
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@HeadCaTId", OleDbType.Integer);
                mCmd1.Parameters["@HeadCaTId"].Value = AssetsCategoryHeadId;
                if (AssetsCategoryId > 0)
                {
                    mCmd1.Parameters.Add("@CatID", OleDbType.Integer);
                    mCmd1.Parameters["@CatID"].Value = AssetsCategoryId;
                }
                if (BK_AssetsId > 0)
                {
                    mCmd1.Parameters.Add("@AssetsId", OleDbType.Integer);
                    mCmd1.Parameters["@AssetsId"].Value = BK_AssetsId;
                }
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                if (dates.Count > 0)
                {
                    for (int i = 0; i < dates.Count; i++)
                    {
                        // Every date is crossed with every slot row, so 3 dates and 4 slots mean
                        // 12 existence checks and at most 12 inserts.
                        if (dt.Rows.Count > 0)
                        {
                            isDataFound = true;
                            for (int j = 0; j < dt.Rows.Count; j++)
                            {

                                bExist = false;
                                AssetsSlotId = Convert.ToInt32(dt.Rows[j]["BK_AssetsSlotId"]);
                                AvailBkDate = dates[i];
                                sb = new StringBuilder();
                                sb.Append(" SELECT BK_AssetsSlotId,BK_date from BK_AssetsAvailability WHERE BK_AssetsSlotId = ? AND BK_date = ? ");
                                mCmd1.CommandText = sb.ToString();
                                mCmd1.Parameters.Clear();
                                mCmd1.Parameters.Add("@SlotID", OleDbType.Integer);
                                mCmd1.Parameters.Add("@date", OleDbType.Date);
                                mCmd1.Parameters["@SlotID"].Value = AssetsSlotId;
                                mCmd1.Parameters["@date"].Value = AvailBkDate;
                                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                                // An existing row for the same slot and date blocks the insert, so
                                // rerunning over an overlapping range only adds the missing days.
                                if (dr.HasRows)
                                {
                                    bExist = true;
                                }
                                if (!bExist)
                                {
                                    // Each new row gets its own BK_id from GetMaxID right before
                                    // its insert. Inserts run one at a time outside any
                                    // transaction, so a failure part-way keeps the rows already
                                    // written and returns false.
                                    AvailBkID = DbCommon.GetMaxID("BK_AssetsAvailability", "BK_id", this.mProvider);
                                    AvailBKIsAvailable = 1;
                                    sb = new StringBuilder();
                                    sb.Append(" Insert into BK_AssetsAvailability (BK_id,BK_AssetsSlotId,BK_date,BK_Isavailable,BK_Remark) ");
                                    sb.Append(" VALUES (?,?,?,?,?) ");
                                    mCmd1.CommandText = sb.ToString();
                                    mCmd1.Parameters.Clear();
                                    mCmd1.Parameters.Add("@BkId", OleDbType.Integer);
                                    mCmd1.Parameters.Add("@AssetsSlotID", OleDbType.Integer);
                                    mCmd1.Parameters.Add("@Date", OleDbType.Date);
                                    mCmd1.Parameters.Add("@Available", OleDbType.Integer);
                                    mCmd1.Parameters.Add("@Remark", OleDbType.VarChar);
                                    mCmd1.Parameters["@BkId"].Value = AvailBkID;
                                    mCmd1.Parameters["@AssetsSlotID"].Value = AssetsSlotId;
                                    mCmd1.Parameters["@Date"].Value = AvailBkDate;
                                    mCmd1.Parameters["@Available"].Value = AvailBKIsAvailable;
                                    mCmd1.Parameters["@Remark"].IsNullable = true;
                                    if (AvailBKRemark == null)
                                    {
                                        mCmd1.Parameters["@Remark"].Value = DBNull.Value;
                                    }
                                    else
                                    {
                                        mCmd1.Parameters["@Remark"].Value = AvailBKRemark;
                                    }

                                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                                    bnew = true;
                                }
                            }
                        }
                    }
                }
                // True only if at least one row was inserted, so false covers both "nothing new to
                // add" and an error.
                return bnew;
            }
            catch (Exception e)
            {
                return false;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) { dr.Close(); }
                }
            }
        }


        //To delete the Booking Dates.

        public bool DeleteAssetsAvailability()
        {
            SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            bool bsuccess = true;
            bool DeleteSucess = false;
            DbDataReader dr = null;
            try
            {
                sb = new StringBuilder();
                // The first query is a guard. It looks for any row in the chosen head, category or
                // asset and date window that is taken (BK_IsAvailable = 0) or has a history entry
                // dated in the window.
                sb.Append(" SELECT DISTINCT BK_AssetsAvailability.Bk_ID ");
                sb.Append(" FROM BK_AssetsAvailability ");
                sb.Append(" INNER JOIN BK_AssetsSlots AssetsSlots on BK_AssetsAvailability.BK_AssetsSlotId = AssetsSlots.BK_AssetsSlotId ");
                sb.Append(" INNER JOIN BK_AssetsMaster AssetsMaster on AssetsSlots.BK_AssetsId = AssetsMaster.BK_AssetsId ");
                sb.Append(" INNER JOIN BK_AssetsCategory AssetsCategory on AssetsMaster.AssetsCategoryId = AssetsCategory.AssetsCategoryId ");
                sb.Append(" INNER JOIN BK_AssetsCategoryHead Category on Category.AssetsCategoryHeadId = AssetsCategory.AssetsCategoryHeadId ");
                sb.Append(" WHERE  Category.AssetsCategoryHeadId = ? ");
                if (AssetsCategoryId > 0)
                {
                    sb.Append(" AND AssetsCategory.AssetsCategoryId = ? ");
                }
                if (BK_AssetsId > 0)
                {
                    sb.Append(" AND AssetsSlots.BK_AssetsId = ? ");
                }
                // The window includes both ends. FromDate and ToDate are bound twice, once for the
                // availability rows and once for the history subquery, because each ? needs its
                // own parameter in order.
                sb.Append(" AND BK_AssetsAvailability.BK_date >= ? AND BK_AssetsAvailability.BK_date <= ? AND (BK_AssetsAvailability.BK_IsAvailable = 0 ");
                sb.Append(" OR BK_AssetsAvailability.Bk_ID in (SELECT Bk_ID FROM BK_AssetsHistory WHERE BK_AssetsHistory.BK_date >= ? AND BK_AssetsHistory.BK_date <= ? )) ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@HeadCaTId", OleDbType.Integer);
                mCmd1.Parameters["@HeadCaTId"].Value = AssetsCategoryHeadId;
                if (AssetsCategoryId > 0)
                {
                    mCmd1.Parameters.Add("@CatID", OleDbType.Integer);
                    mCmd1.Parameters["@CatID"].Value = AssetsCategoryId;
                }
                if (BK_AssetsId > 0)
                {
                    mCmd1.Parameters.Add("@AssetsId", OleDbType.Integer);
                    mCmd1.Parameters["@AssetsId"].Value = BK_AssetsId;
                }
                mCmd1.Parameters.Add("@Fdate", OleDbType.Date);
                mCmd1.Parameters.Add("@TDate", OleDbType.Date);
                mCmd1.Parameters.Add("@Fdate1", OleDbType.Date);
                mCmd1.Parameters.Add("@TDate1", OleDbType.Date);
                mCmd1.Parameters["@Fdate"].Value = FromDate;
                mCmd1.Parameters["@TDate"].Value = ToDate;
                mCmd1.Parameters["@Fdate1"].Value = FromDate;
                mCmd1.Parameters["@TDate1"].Value = ToDate;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // A single matching row is enough to stop the delete; the method then returns
                // false without recording an error.
                if (dr.HasRows)
                {
                    dr.Read();
                    bsuccess = false;
                }
                dr.Close();
                if (bsuccess)
                {
                    // The delete removes only untaken rows (BK_IsAvailable <> 0) of the same
                    // selection and window. Its inner SELECT repeats every filter, so category or
                    // asset values of 0 still mean "the whole head".
                    sb = new StringBuilder();
                    sb.Append(" DELETE FROM BK_AssetsAvailability WHERE ");
                    sb.Append(" BK_AssetsAvailability.Bk_ID IN (  ");
                    sb.Append(" SELECT DISTINCT BK_AssetsAvailability.Bk_ID ");
                    sb.Append(" FROM BK_AssetsAvailability ");
                    sb.Append(" INNER JOIN BK_AssetsSlots AssetsSlots on BK_AssetsAvailability.BK_AssetsSlotId = AssetsSlots.BK_AssetsSlotId ");
                    sb.Append(" INNER JOIN BK_AssetsMaster AssetsMaster on AssetsSlots.BK_AssetsId = AssetsMaster.BK_AssetsId ");
                    sb.Append(" INNER JOIN BK_AssetsCategory AssetsCategory on AssetsMaster.AssetsCategoryId = AssetsCategory.AssetsCategoryId ");
                    sb.Append(" INNER JOIN BK_AssetsCategoryHead Category on Category.AssetsCategoryHeadId = AssetsCategory.AssetsCategoryHeadId ");
                    sb.Append(" WHERE  Category.AssetsCategoryHeadId = ? ");
                    if (AssetsCategoryId > 0)
                    {
                        sb.Append(" AND AssetsCategory.AssetsCategoryId = ? ");
                    }
                    if (BK_AssetsId > 0)
                    {
                        sb.Append(" AND AssetsSlots.BK_AssetsId = ? ");
                    }
                    sb.Append(" AND BK_AssetsAvailability.BK_date >= ? AND BK_AssetsAvailability.BK_date <= ? AND BK_AssetsAvailability.BK_IsAvailable <> 0  ) ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@HeadCaTId", OleDbType.Integer);
                    mCmd1.Parameters["@HeadCaTId"].Value = AssetsCategoryHeadId;
                    if (AssetsCategoryId > 0)
                    {
                        mCmd1.Parameters.Add("@CatID", OleDbType.Integer);
                        mCmd1.Parameters["@CatID"].Value = AssetsCategoryId;
                    }
                    if (BK_AssetsId > 0)
                    {
                        mCmd1.Parameters.Add("@AssetsId", OleDbType.Integer);
                        mCmd1.Parameters["@AssetsId"].Value = BK_AssetsId;
                    }
                    mCmd1.Parameters.Add("@Fdate", OleDbType.Date);
                    mCmd1.Parameters.Add("@TDate", OleDbType.Date);
                    mCmd1.Parameters["@Fdate"].Value = FromDate;
                    mCmd1.Parameters["@TDate"].Value = ToDate;
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    DeleteSucess = true;
                }
                return DeleteSucess;
            }
            catch (Exception e)
            {
                return false;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) { dr.Close(); }
                }
            }
        }

        /// <summary>
        /// Lists every dated row of the asset in BK_AssetsId between two dates passed as strings
        /// and parsed by Convert.ToDateTime under the current culture. empinfo is LEFT JOINed, so
        /// untaken rows come back with null employee columns. Text that does not parse gives null
        /// with ex set.
        /// </summary>
        public DataTable FillTimeAvailability(string Fromdate, string Todate)
        {
            DataTable dtblData = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT BK_id,BK_date,BK_PeriodTypeMode,BK_Isavailable,BK_BookedDate,empinfo.Emp_code,empinfo.emp_t_code,empinfo.emp_name, ");
                sb.Append(" BK_FromTime,BK_ToTime ");
                sb.Append(" ,BK_AssetsAvailability.BK_Remark ");
                sb.Append(" FROM BK_AssetsAvailability ");
                sb.Append(" INNER JOIN BK_AssetsSlots on BK_AssetsAvailability.BK_AssetsSlotId = BK_AssetsSlots.BK_AssetsSlotId ");
                sb.Append(" LEFT JOIN empinfo ON empinfo.emp_code = BK_AssetsAvailability.Bk_emp_code ");
                sb.Append(" WHERE BK_AssetsSlots.BK_AssetsId = ? AND BK_date >= ? AND BK_date  <= ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@BK_AssetsId", OleDbType.Integer).Value = BK_AssetsId;
                mCmd1.Parameters.Add("@Date1", OleDbType.Date).Value = Convert.ToDateTime(Fromdate);
                mCmd1.Parameters.Add("@Date2", OleDbType.Date).Value = Convert.ToDateTime(Todate);
                dtblData = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dtblData;
            }
            catch (Exception e)
            {
                ex = e;
                return null;
            }
        }

        /// <summary>
        /// Lists dated rows of one asset, with slot times and mode, between two string dates. With
        /// CallFrmApr the booking remark is added and only rows with BK_Isavailable = 0 are kept.
        /// Parse or query errors return null with ex set.
        /// </summary>
        public DataTable GetSlotsList(string Fromdate, string Todate, int AssetsID, bool CallFrmApr = false)
        {
            DataTable dtblData = new DataTable();
            sb = new StringBuilder();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" SELECT Bk_Id,BK_AssetsSlots.BK_AssetsSlotId,BK_date,BK_Isavailable,BK_PeriodTypeMode,Bk_FromTime,BK_ToTime,BK_SlotRemark ");
                if (CallFrmApr)
                {
                    sb.Append(", BK_AssetsAvailability.BK_Remark");
                }
                sb.Append(" FROM BK_AssetsAvailability ");
                sb.Append(" INNER JOIN BK_AssetsSlots ON BK_AssetsSlots.BK_AssetsSlotId = BK_AssetsAvailability.BK_AssetsSlotId ");
                sb.Append(" where BK_date >= ? and BK_date <= ? and BK_AssetsSlots.BK_AssetsID = ? ");
                if (CallFrmApr)
                {
                    sb.Append(" AND BK_Isavailable = 0 ");
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@FromDate", OleDbType.Date);
                mCmd1.Parameters.Add("@ToDate", OleDbType.Date);
                mCmd1.Parameters.Add("@AssetId", OleDbType.Integer);
                mCmd1.Parameters["@FromDate"].Value = Convert.ToDateTime(Fromdate);
                mCmd1.Parameters["@ToDate"].Value = Convert.ToDateTime(Todate);
                mCmd1.Parameters["@AssetId"].Value = Convert.ToInt32(AssetsID);
                dtblData = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dtblData;
            }
            catch (Exception e)
            {
                ex = e;
                return null;
            }
        }

        /// <summary>
        /// Writes a booking onto the row chosen by AvailBkID. Then, only for an approver call, it
        /// mails the booked employee. The update runs before the mail step, so an error while
        /// mailing returns false after the row has already changed.
        /// </summary>
        public bool UpdateDetailsOld(bool callFromApr = false)
        {
            SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            try
            {
                // The employee path writes five columns, and the approver path adds approver code,
                // date and remark. Each binds its parameters in the order of its SET list, with
                // BK_Id last.
                if (!callFromApr)
                {
                    sb.Append(" UPDATE BK_AssetsAvailability SET BK_Isavailable = ?, BK_Remark = ?, BK_emp_code = ?, BK_BookedDate = ?,BK_ApproveStatus = ? Where BK_Id = ? ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@Available", OleDbType.Integer);
                    mCmd1.Parameters.Add("@Remark", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer);
                    mCmd1.Parameters.Add("@BkDate", OleDbType.Date);
                    mCmd1.Parameters.Add("@AprStatus", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@BKId", OleDbType.Integer);
                    mCmd1.Parameters["@Available"].Value = AvailBKIsAvailable;
                    mCmd1.Parameters["@Remark"].Value = AvailBKRemark;
                    mCmd1.Parameters["@Emp_code"].Value = EmpCode;
                    mCmd1.Parameters["@BkDate"].Value = EmpBKDate;
                    mCmd1.Parameters["@AprStatus"].Value = Status;
                    mCmd1.Parameters["@BKId"].Value = AvailBkID;
                }
                if (callFromApr)
                {
                    sb.Append(" UPDATE BK_AssetsAvailability SET BK_Isavailable = ?, BK_Remark = ?, BK_emp_code = ?, BK_BookedDate = ?, ");
                    sb.Append(" BK_Apr_emp_code = ?,BK_ApprovedDate = ?,BK_AprRemark = ?,BK_ApproveStatus = ? ");
                    sb.Append(" Where BK_Id = ? ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@Available", OleDbType.Integer);
                    mCmd1.Parameters.Add("@Remark", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer);
                    mCmd1.Parameters.Add("@BkDate", OleDbType.Date);
                    mCmd1.Parameters.Add("@AprCode", OleDbType.Integer);
                    mCmd1.Parameters.Add("@ArpDate", OleDbType.Date);
                    mCmd1.Parameters.Add("@AprRemark", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@AprStatus", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@BKId", OleDbType.Integer);
                    mCmd1.Parameters["@Available"].Value = AvailBKIsAvailable;
                    mCmd1.Parameters["@Remark"].Value = AvailBKRemark;
                    mCmd1.Parameters["@Emp_code"].Value = EmpCode;
                    mCmd1.Parameters["@BkDate"].Value = EmpBKDate;
                    mCmd1.Parameters["@AprCode"].Value = AprEmpCode;
                    mCmd1.Parameters["@ArpDate"].Value = AprDate;
                    mCmd1.Parameters["@AprRemark"].Value = AprRemark;
                    mCmd1.Parameters["@AprStatus"].Value = Status;
                    mCmd1.Parameters["@BKId"].Value = AvailBkID;
                }
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                if (callFromApr)
                {
                    DataTable dt = new DataTable();
                    EmpInfo obj_EmpInfo = new EmpInfo(mProvider);
                    PayslipUserSetUp oPayUS = new PayslipUserSetUp(mProvider);
                    oPayUS.GetOtherWebUserSetup();
                    oPayUS.WebUserSetup();
                    dt = GetAssetsDetailForEmaill(AvailBkID);
                    // GetAssetsDetailForEmaill reloads head, category, asset, date and period mode
                    // for the row; when the id matches nothing, no mail is built.
                    if (dt.Rows.Count > 0)
                    {
                        string strRequestedEmpName = "";
                        string strRequestedEmpTCode = "";
                        string strRequestedEmpEmailId = "";
                        string strApproverEmpName = "";
                        string strApproverEmpTCode = "";
                        string strReceivingEmailId = "";
                        string strmsg = "";
                        string strMailId = "";
                        string strEmailId_final = "";
                        string strPeriodType = "";
                        string strApproverType = "";
                        string strHeadName = "";
                        string strCatName = "";
                        string strAssetsName = "";
                        string strDate = "";
                        string strPeriod = "";
                        string strBodyMessage = "";
                        strMailId = oPayUS.MailUrl;
                        obj_EmpInfo.CallFill_EmpInfo(EmpCode);
                        strRequestedEmpName = obj_EmpInfo.EmpName;
                        strRequestedEmpTCode = obj_EmpInfo.EmpTCode;
                        strRequestedEmpEmailId = obj_EmpInfo.EmailAdd;
                        obj_EmpInfo.CallFill_EmpInfo(AprEmpCode);
                        strApproverEmpName = obj_EmpInfo.EmpName;
                        strApproverEmpTCode = obj_EmpInfo.EmpTCode;
                        strHeadName = Convert.ToString(dt.Rows[0]["AssetsCategoryHeadName"]);
                        strCatName = Convert.ToString(dt.Rows[0]["AssetsCategoryName"]);
                        strAssetsName = Convert.ToString(dt.Rows[0]["BK_AssetsName"]);
                        strDate = Convert.ToString(Convert.ToDateTime(dt.Rows[0]["BK_date"]).ToString("dd-MMM-yy"));
                        strPeriodType = Convert.ToString(dt.Rows[0]["BK_PeriodTypeMode"]);
                        // The title's approver type comes from markers inside AprRemark. If both
                        // markers appear, "HOD" wins because it is tested second; if neither
                        // appears, the title prefix is just " : ".
                        if (AprRemark.Contains("[Entry by HR]"))
                        {
                            strApproverType = "HR";
                        }
                        if (AprRemark.Contains("[Entry by HOD]"))
                        {
                            strApproverType = "HOD";
                        }
                        // The period mode is compared as text, for example a stored 2 becomes "2"
                        // and reads "Half day". Any value other than 1, 2 or 3 leaves the period
                        // empty in the body.
                        if (strPeriodType == "1")
                        {
                            strPeriod = "Full day";
                        }
                        if (strPeriodType == "2")
                        {
                            strPeriod = "Half day";
                        }
                        if (strPeriodType == "3")
                        {
                            strPeriod = "Time slots";
                        }
                        strBodyMessage = strApproverEmpName + "-" + strApproverEmpTCode + " has booked an Asset : " + strHeadName + " --> " + strCatName + " --> " + strAssetsName + " for you <br /> <b> Dated on : </b>" + strDate + " <br /> <b> For : </b>" + strPeriod + " <b> Slot Timings </b>  ";
                        strmsg = GlobalFunctions.GetEmailTemplate("Assets Booking", strApproverType + " : ", strBodyMessage, strMailId, "", "", strReceivingEmailId, "");
                        strEmailId_final = strRequestedEmpEmailId;
                        // Mail goes only when the employee record has an address. It is sent from
                        // oPayUS.AdminEmailAdd with the template built above.
                        if (strEmailId_final != "")
                        {
                            GlobalFunctions.SendEMail(oPayUS.AdminEmailAdd, strEmailId_final, "Assets Booking : " + strRequestedEmpTCode + "-" + strRequestedEmpName, strmsg, true);
                        }

                    }
                }

                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }
        /// <summary>
        /// Update Booking Details 
        /// </summary>
        public bool UpdateDetails(bool callFromApr = false, string strCallFrom = "EMP")
        {
            SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            try
            {
                // callFromApr picks the statement. Employee calls write booking columns and
                // status, and approver calls also write approver code, date and remark. Both
                // identify the row by AvailBkID.
                if (!callFromApr)
                {
                    sb.Append(" UPDATE BK_AssetsAvailability SET BK_Isavailable = ?, BK_Remark = ?, BK_emp_code = ?, BK_BookedDate = ?,BK_ApproveStatus = ? Where BK_Id = ? ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@Available", OleDbType.Integer);
                    mCmd1.Parameters.Add("@Remark", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer);
                    mCmd1.Parameters.Add("@BkDate", OleDbType.Date);
                    mCmd1.Parameters.Add("@AprStatus", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@BKId", OleDbType.Integer);
                    mCmd1.Parameters["@Available"].Value = AvailBKIsAvailable;
                    mCmd1.Parameters["@Remark"].Value = AvailBKRemark;
                    mCmd1.Parameters["@Emp_code"].Value = EmpCode;
                    mCmd1.Parameters["@BkDate"].Value = EmpBKDate;
                    mCmd1.Parameters["@AprStatus"].Value = Status;
                    mCmd1.Parameters["@BKId"].Value = AvailBkID;
                }
                if (callFromApr)
                {
                    sb.Append(" UPDATE BK_AssetsAvailability SET BK_Isavailable = ?, BK_Remark = ?, BK_emp_code = ?, BK_BookedDate = ?, ");
                    sb.Append(" BK_Apr_emp_code = ?,BK_ApprovedDate = ?,BK_AprRemark = ?,BK_ApproveStatus = ? ");
                    sb.Append(" Where BK_Id = ? ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@Available", OleDbType.Integer);
                    mCmd1.Parameters.Add("@Remark", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer);
                    mCmd1.Parameters.Add("@BkDate", OleDbType.Date);
                    mCmd1.Parameters.Add("@AprCode", OleDbType.Integer);
                    mCmd1.Parameters.Add("@ArpDate", OleDbType.Date);
                    mCmd1.Parameters.Add("@AprRemark", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@AprStatus", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@BKId", OleDbType.Integer);
                    mCmd1.Parameters["@Available"].Value = AvailBKIsAvailable;
                    mCmd1.Parameters["@Remark"].Value = AvailBKRemark;
                    mCmd1.Parameters["@Emp_code"].Value = EmpCode;
                    mCmd1.Parameters["@BkDate"].Value = EmpBKDate;
                    mCmd1.Parameters["@AprCode"].Value = AprEmpCode;
                    mCmd1.Parameters["@ArpDate"].Value = AprDate;
                    mCmd1.Parameters["@AprRemark"].Value = AprRemark;
                    mCmd1.Parameters["@AprStatus"].Value = Status;
                    mCmd1.Parameters["@BKId"].Value = AvailBkID;
                }
                // Unlike UpdateDetailsOld, notices go out for every caller type. strCallFrom
                // ("EMP", "HOD" or "HR") picks the recipients, and the flags loaded by
                // GetAssetBookingSettings switch each route on with "Y".
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                DataTable dt = new DataTable();
                EmpInfo obj_EmpInfo = new EmpInfo(mProvider);
                PayslipUserSetUp oPayUS = new PayslipUserSetUp(mProvider);
                oPayUS.GetOtherWebUserSetup();
                oPayUS.WebUserSetup();
                oPayUS.GetAssetBookingSettings();
                dt = GetAssetsDetailForEmaill(AvailBkID);
                if (dt.Rows.Count > 0)
                {
                    string strRequestedEmpName = "";
                    string strRequestedEmpTCode = "";
                    string strRequestedEmpEmailId = "";
                    string strApproverEmpName = "";
                    string strApproverEmpTCode = "";
                    string strReceivingEmailId = "";
                    string strmsg = "";
                    string strMailId = "";
                    string strEmailId_final = "";
                    string strPeriodType = "";
                    string strHeadName = "";
                    string strCatName = "";
                    string strAssetsName = "";
                    string strDate = "";
                    string strPeriod = "";
                    string strBodyMessage = "";
                    strMailId = oPayUS.MailUrl;
                    obj_EmpInfo.CallFill_EmpInfo(EmpCode);
                    strRequestedEmpName = obj_EmpInfo.EmpName;
                    strRequestedEmpTCode = obj_EmpInfo.EmpTCode;
                    strRequestedEmpEmailId = obj_EmpInfo.EmailAdd;
                    obj_EmpInfo.CallFill_EmpInfo(AprEmpCode);
                    strApproverEmpName = obj_EmpInfo.EmpName;
                    strApproverEmpTCode = obj_EmpInfo.EmpTCode;
                    strHeadName = Convert.ToString(dt.Rows[0]["AssetsCategoryHeadName"]);
                    strCatName = Convert.ToString(dt.Rows[0]["AssetsCategoryName"]);
                    strAssetsName = Convert.ToString(dt.Rows[0]["BK_AssetsName"]);
                    strDate = Convert.ToString(Convert.ToDateTime(dt.Rows[0]["BK_date"]).ToString("dd-MMM-yy"));
                    strPeriodType = Convert.ToString(dt.Rows[0]["BK_PeriodTypeMode"]);
                    if (strPeriodType == "1")
                    {
                        strPeriod = "Full day";
                    }
                    if (strPeriodType == "2")
                    {
                        strPeriod = "Half day";
                    }
                    if (strPeriodType == "3")
                    {
                        strPeriod = "Time slots";
                    }
                    //check for sending Email-to
                    DataTable dtrecTo = new DataTable();
                    DataTable dtrecCc;
                    // dtrecTo (HR staff) is loaded only for EMP or HOD calls with a route to HR
                    // switched on. Otherwise it stays an empty table, so the HR loops below send
                    // nothing.
                    if (strCallFrom == "EMP" || strCallFrom == "HOD")
                    {
                        if (oPayUS.AssetBookingRequestByEmpToHR == "Y" || oPayUS.AssetBookingRequestByMgrToHR == "Y")
                        {
                            dtrecTo = obj_EmpInfo.GetHR_EmployeeList("3,10");
                            DataView dvForDataBind = new DataView(dtrecTo);
                            // The row filter drops entries with an empty Email before ToTable
                            // copies the remaining rows into a new table.
                            dvForDataBind.RowFilter = " Email <> '' ";
                            dtrecTo = dvForDataBind.ToTable();
                        }
                    }
                    dtrecCc = new DataTable();
                    // dtrecCc holds the workflow approvers of the booked employee (EmpCode) for
                    // the asset booking module. It is loaded for EMP or HR calls when a route to
                    // managers is switched on.
                    if (strCallFrom == "EMP" || strCallFrom == "HR")
                    {
                        if (oPayUS.AssetBookingRequestByEmpToMgr == "Y" || oPayUS.AssetBookingRequestByHRToMgr == "Y")
                        {

                            WorkFlowRules obj_Workflow = new WorkFlowRules(mProvider);
                            DataSet dsForDataBind = obj_Workflow.GetAllApprover((int)WorkFlowRules.Modules.Assets_Booking, EmpCode);
                            DataView dvForDataBind = new DataView(dsForDataBind.Tables[0]);
                            dvForDataBind.RowFilter = " Email <> '' ";
                            dtrecCc = dvForDataBind.ToTable();
                        }
                    }
                    // EMP means the employee booked for themselves. Approvers and HR each get a
                    // notice naming the employee, each route under its own flag, and the title
                    // carries the employee's code and name.
                    if (strCallFrom == "EMP")
                    {
                        if (oPayUS.AssetBookingRequestByEmpToMgr == "Y")
                        {
                            if (dtrecCc.Rows.Count > 0)
                            {
                                for (int i = 0; i < dtrecCc.Rows.Count; i++)
                                {
                                    strEmailId_final = Convert.ToString(dtrecCc.Rows[i]["Email"]);
                                    strBodyMessage = strRequestedEmpName + "-" + strRequestedEmpTCode + " has booked an Asset : " + strHeadName + " --> " + strCatName + " --> " + strAssetsName + " <br /> <b> Dated on : </b>" + strDate + " <br /> <b> For : </b>" + strPeriod + " <b> Slot Timings </b>  ";
                                    strmsg = GlobalFunctions.GetEmailTemplate("Assets Booking", "", strBodyMessage, strMailId, "", "", strReceivingEmailId, "");
                                    if (strEmailId_final != "")
                                    {
                                        GlobalFunctions.SendEMail(oPayUS.AdminEmailAdd, strEmailId_final, "Assets Booking : " + strRequestedEmpTCode + "-" + strRequestedEmpName, strmsg, true);
                                    }
                                }
                            }
                        }
                        if (oPayUS.AssetBookingRequestByEmpToHR == "Y")
                        {
                            if (dtrecTo.Rows.Count > 0)
                            {
                                for (int i = 0; i < dtrecTo.Rows.Count; i++)
                                {
                                    strEmailId_final = Convert.ToString(dtrecTo.Rows[i]["Email"]);
                                    strBodyMessage = strRequestedEmpName + "-" + strRequestedEmpTCode + " has booked an Asset : " + strHeadName + " --> " + strCatName + " --> " + strAssetsName + " <br /> <b> Dated on : </b>" + strDate + " <br /> <b> For : </b>" + strPeriod + " <b> Slot Timings </b>  ";
                                    strmsg = GlobalFunctions.GetEmailTemplate("Assets Booking", "", strBodyMessage, strMailId, "", "", strReceivingEmailId, "");
                                    if (strEmailId_final != "")
                                    {
                                        GlobalFunctions.SendEMail(oPayUS.AdminEmailAdd, strEmailId_final, "Assets Booking : " + strRequestedEmpTCode + "-" + strRequestedEmpName, strmsg, true);
                                    }
                                }
                            }
                        }
                    }
                    else if (strCallFrom == "HOD")
                    {
                        // HOD means the booking was made for the employee. The employee gets a
                        // "for you" notice, and HR gets one naming both people; the template title
                        // is prefixed with the caller type, for example "HOD : ".
                        if (oPayUS.AssetBookingRequestByMgrToEmp == "Y")
                        {
                            //Body Msg to Emp
                            strBodyMessage = strApproverEmpName + "-" + strApproverEmpTCode + " has booked an Asset : " + strHeadName + " --> " + strCatName + " --> " + strAssetsName + " for you <br /> <b> Dated on : </b>" + strDate + " <br /> <b> For : </b>" + strPeriod + " <b> Slot Timings </b>  ";
                            strmsg = GlobalFunctions.GetEmailTemplate("Assets Booking", strCallFrom + " : ", strBodyMessage, strMailId, "", "", strReceivingEmailId, "");
                            strEmailId_final = strRequestedEmpEmailId;
                            if (strEmailId_final != "")
                            {
                                GlobalFunctions.SendEMail(oPayUS.AdminEmailAdd, strEmailId_final, "Assets Booking : " + strRequestedEmpTCode + "-" + strRequestedEmpName, strmsg, true);
                            }
                        }
                        //Body Msg To HR
                        if (oPayUS.AssetBookingRequestByMgrToHR == "Y")
                        {
                            // No count check is needed before this loop: an empty dtrecTo simply
                            // runs zero times.
                            for (int i = 0; i < dtrecTo.Rows.Count; i++)
                            {
                                strEmailId_final = Convert.ToString(dtrecTo.Rows[i]["Email"]);
                                strBodyMessage = strApproverEmpName + "-" + strApproverEmpTCode + " has booked an Asset : " + strHeadName + " --> " + strCatName + " --> " + strAssetsName + " for " + strRequestedEmpName + " - " + strRequestedEmpTCode + " <br /> <b> Dated on : </b>" + strDate + " <br /> <b> For : </b>" + strPeriod + " <b> Slot Timings </b>  ";
                                strmsg = GlobalFunctions.GetEmailTemplate("Assets Booking", strCallFrom + " : ", strBodyMessage, strMailId, "", "", strReceivingEmailId, "");
                                if (strEmailId_final != "")
                                {
                                    GlobalFunctions.SendEMail(oPayUS.AdminEmailAdd, strEmailId_final, "Assets Booking : " + strRequestedEmpTCode + "-" + strRequestedEmpName, strmsg, true);
                                }
                            }
                        }
                    }
                    else if (strCallFrom == "HR")
                    {
                        // HR calls mirror HOD ones. The employee gets a "for you" notice and the
                        // employee's workflow approvers, taken from dtrecCc, get one naming both
                        // people.
                        if (oPayUS.AssetBookingRequestByHRToEmp == "Y")
                        {
                            //Body Msg to Emp
                            strBodyMessage = strApproverEmpName + "-" + strApproverEmpTCode + " has booked an Asset : " + strHeadName + " --> " + strCatName + " --> " + strAssetsName + " for you <br /> <b> Dated on : </b>" + strDate + " <br /> <b> For : </b>" + strPeriod + " <b> Slot Timings </b>  ";
                            strmsg = GlobalFunctions.GetEmailTemplate("Assets Booking", strCallFrom + " : ", strBodyMessage, strMailId, "", "", strReceivingEmailId, "");
                            strEmailId_final = strRequestedEmpEmailId;
                            if (strEmailId_final != "")
                            {
                                GlobalFunctions.SendEMail(oPayUS.AdminEmailAdd, strEmailId_final, "Assets Booking : " + strRequestedEmpTCode + "-" + strRequestedEmpName, strmsg, true);
                            }
                        }
                        //Message body to HOD
                        if (oPayUS.AssetBookingRequestByHRToMgr == "Y")
                        {
                            for (int i = 0; i < dtrecCc.Rows.Count; i++)
                            {
                                strEmailId_final = Convert.ToString(dtrecCc.Rows[i]["Email"]);
                                strBodyMessage = strApproverEmpName + "-" + strApproverEmpTCode + " has booked an Asset : " + strHeadName + " --> " + strCatName + " --> " + strAssetsName + " for " + strRequestedEmpName + " - " + strRequestedEmpTCode + " <br /> <b> Dated on : </b>" + strDate + " <br /> <b> For : </b>" + strPeriod + " <b> Slot Timings </b>  ";
                                strmsg = GlobalFunctions.GetEmailTemplate("Assets Booking", strCallFrom + " : ", strBodyMessage, strMailId, "", "", strReceivingEmailId, "");
                                if (strEmailId_final != "")
                                {
                                    GlobalFunctions.SendEMail(oPayUS.AdminEmailAdd, strEmailId_final, "Assets Booking : " + strRequestedEmpTCode + "-" + strRequestedEmpName, strmsg, true);
                                }
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }
        public bool SaveAprBooking()
        {
            SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            try
            {
                // Records only the approver's decision on the row in AvailBkID. The booking
                // columns and BK_Isavailable are left as they are, and no mail is sent.
                sb.Append(" UPDATE BK_AssetsAvailability SET ");
                sb.Append(" BK_Apr_emp_code = ?,BK_ApprovedDate = ?,BK_AprRemark = ?,BK_ApproveStatus = ? ");
                sb.Append(" Where BK_Id = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@AprCode", OleDbType.Integer);
                mCmd1.Parameters.Add("@ArpDate", OleDbType.Date);
                mCmd1.Parameters.Add("@AprRemark", OleDbType.VarChar);
                mCmd1.Parameters.Add("@AprStatus", OleDbType.VarChar);
                mCmd1.Parameters.Add("@BKId", OleDbType.Integer);

                mCmd1.Parameters["@AprCode"].Value = AprEmpCode;
                mCmd1.Parameters["@ArpDate"].Value = AprDate;
                mCmd1.Parameters["@AprRemark"].Value = AprRemark;
                mCmd1.Parameters["@AprStatus"].Value = Status;
                mCmd1.Parameters["@BKId"].Value = AvailBkID;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }


        /// <summary>
        /// Cancels the booking in AvailBkID by archiving it to BK_AssetsHistory and freeing the
        /// row, and sends a mail only when an approver cancels. It returns true only when a row was
        /// found and the change committed.
        /// </summary>
        public bool CancelEmpBookingOld(bool IsCalledFromApr = false, string Callfrom = "")
        {
            SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            DbDataReader dr = null;
            bool Success = false;
            try
            {
                sb.Append(" SELECT BK_AssetsSlotId,BK_date,BK_Isavailable,BK_Remark,BK_emp_code,BK_BookedDate ");
                sb.Append(" FROM BK_AssetsAvailability ");
                sb.Append(" WHERE BK_ID = ? ");
                // Without the approver flag the row must also belong to EmpCode, so an employee
                // can cancel only their own booking; an approver may cancel any row by id.
                if (!IsCalledFromApr)
                {
                    sb.Append(" and BK_emp_code = ? ");
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@BkID", OleDbType.Integer);
                mCmd1.Parameters["@BkID"].Value = AvailBkID;
                if (!IsCalledFromApr)
                {
                    mCmd1.Parameters.Add("@EmpCode", OleDbType.Integer);
                    mCmd1.Parameters["@EmpCode"].Value = EmpCode;
                }

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // The stored values overwrite the instance properties, EmpCode included,
                        // so the history copy and the mail describe the booking as saved, not as
                        // the caller's input.
                        dr.Read();
                        AssetsSlotId = Convert.ToInt32(dr["BK_AssetsSlotId"]);
                        AvailBkDate = Convert.ToDateTime(dr["BK_date"]);
                        AvailBKIsAvailable = Convert.ToInt32(dr["BK_Isavailable"]);
                        AvailBKRemark = Convert.ToString(dr["BK_Remark"]);
                        EmpCode = Convert.ToInt32(dr["BK_emp_code"]);
                        EmpBKDate = Convert.ToDateTime(dr["BK_BookedDate"]);
                        // The history insert and the reset of the row run in one transaction. Any
                        // failure before the commit rolls both back, so a row is never freed
                        // without its archived copy.
                        objDB.BeginTrans();
                        //Inserting the Record into History Table.
                        sb = new StringBuilder();

                        if (!IsCalledFromApr)
                        {
                            sb.Append(" INSERT INTO BK_AssetsHistory (BK_id,BK_AssetsSlotId,BK_date,BK_Isavailable,BK_Remark,BK_emp_code,BK_BookedDate,BK_Status) ");
                            sb.Append(" VALUES (?,?,?,?,?,?,?,?) ");
                            mCmd1.CommandText = sb.ToString();
                            mCmd1.Parameters.Clear();
                            mCmd1.Parameters.Add("@BKID", OleDbType.Integer);
                            mCmd1.Parameters.Add("@AssetsSlotId", OleDbType.Integer);
                            mCmd1.Parameters.Add("@BkDate", OleDbType.Date);
                            mCmd1.Parameters.Add("@Available", OleDbType.Integer);
                            mCmd1.Parameters.Add("@Remark", OleDbType.VarChar);
                            mCmd1.Parameters.Add("@EmpCode", OleDbType.Integer);
                            mCmd1.Parameters.Add("@BookDate", OleDbType.Date);
                            mCmd1.Parameters.Add("@Status", OleDbType.VarChar);
                            mCmd1.Parameters["@BKID"].Value = AvailBkID;
                            mCmd1.Parameters["@AssetsSlotId"].Value = AssetsSlotId;
                            mCmd1.Parameters["@BkDate"].Value = AvailBkDate;
                            mCmd1.Parameters["@Available"].Value = AvailBKIsAvailable;
                            mCmd1.Parameters["@Remark"].Value = AvailBKRemark;
                            mCmd1.Parameters["@EmpCode"].Value = EmpCode;
                            mCmd1.Parameters["@BookDate"].Value = EmpBKDate;
                            mCmd1.Parameters["@Status"].Value = Status;
                        }
                        if (IsCalledFromApr)
                        {
                            sb.Append(" INSERT INTO BK_AssetsHistory (BK_id,BK_AssetsSlotId,BK_date,BK_Isavailable,BK_Remark,BK_emp_code,BK_BookedDate,BK_Status, ");
                            sb.Append(" BK_Apr_emp_code,BK_ApprovedDate,BK_AprRemark) ");
                            sb.Append(" VALUES (?,?,?,?,?,?,?,?,?,?,?) ");
                            mCmd1.CommandText = sb.ToString();
                            mCmd1.Parameters.Clear();
                            mCmd1.Parameters.Add("@BKID", OleDbType.Integer);
                            mCmd1.Parameters.Add("@AssetsSlotId", OleDbType.Integer);
                            mCmd1.Parameters.Add("@BkDate", OleDbType.Date);
                            mCmd1.Parameters.Add("@Available", OleDbType.Integer);
                            mCmd1.Parameters.Add("@Remark", OleDbType.VarChar);
                            mCmd1.Parameters.Add("@EmpCode", OleDbType.Integer);
                            mCmd1.Parameters.Add("@BookDate", OleDbType.Date);
                            mCmd1.Parameters.Add("@Status", OleDbType.VarChar);
                            mCmd1.Parameters.Add("@AprEmpCode", OleDbType.Integer);
                            mCmd1.Parameters.Add("@Aprdate", OleDbType.Date);
                            mCmd1.Parameters.Add("@AprRemark", OleDbType.VarChar);
                            mCmd1.Parameters["@BKID"].Value = AvailBkID;
                            mCmd1.Parameters["@AssetsSlotId"].Value = AssetsSlotId;
                            mCmd1.Parameters["@BkDate"].Value = AvailBkDate;
                            mCmd1.Parameters["@Available"].Value = AvailBKIsAvailable;
                            mCmd1.Parameters["@Remark"].Value = AvailBKRemark;
                            mCmd1.Parameters["@EmpCode"].Value = EmpCode;
                            mCmd1.Parameters["@BookDate"].Value = EmpBKDate;
                            mCmd1.Parameters["@Status"].Value = Status;
                            mCmd1.Parameters["@AprEmpCode"].Value = AprEmpCode;
                            mCmd1.Parameters["@Aprdate"].Value = AprDate;
                            mCmd1.Parameters["@AprRemark"].Value = AprRemark;
                        }
                        // Only the approver variant also stores approver code, date and remark in
                        // history; both store Status as BK_Status.
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        sb = new StringBuilder();
                        sb.Append(" UPDATE BK_AssetsAvailability SET BK_Isavailable = 1, BK_Remark = NULL, BK_emp_code = NULL, BK_BookedDate = NULL, BK_ApproveStatus = NULL Where BK_Id = ? ");
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@BKId", OleDbType.Integer);
                        mCmd1.Parameters["@BKId"].Value = AvailBkID;
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                        objDB.CommitTrans(true);
                        dr.Close();
                        if (IsCalledFromApr)
                        {
                            DataTable dt = new DataTable();
                            EmpInfo obj_EmpInfo = new EmpInfo(mProvider);
                            PayslipUserSetUp oPayUS = new PayslipUserSetUp(mProvider);
                            oPayUS.GetOtherWebUserSetup();
                            oPayUS.WebUserSetup();
                            dt = GetAssetsDetailForEmaill(AvailBkID);
                            if (dt.Rows.Count > 0)
                            {
                                string strRequestedEmpName = "";
                                string strRequestedEmpTCode = "";
                                string strRequestedEmpEmailId = "";
                                string strApproverEmpName = "";
                                string strApproverEmpTCode = "";
                                string strReceivingEmailId = "";
                                string strmsg = "";
                                string strMailId = "";
                                string strEmailId_final = "";
                                string strHeadName = "";
                                string strCatName = "";
                                string strAssetsName = "";
                                string strDate = "";
                                string strBodyMessage = "";
                                strMailId = oPayUS.MailUrl;
                                obj_EmpInfo.CallFill_EmpInfo(EmpCode);
                                strRequestedEmpName = obj_EmpInfo.EmpName;
                                strRequestedEmpTCode = obj_EmpInfo.EmpTCode;
                                strRequestedEmpEmailId = obj_EmpInfo.EmailAdd;
                                obj_EmpInfo.CallFill_EmpInfo(AprEmpCode);
                                strApproverEmpName = obj_EmpInfo.EmpName;
                                strApproverEmpTCode = obj_EmpInfo.EmpTCode;
                                strHeadName = Convert.ToString(dt.Rows[0]["AssetsCategoryHeadName"]);
                                strCatName = Convert.ToString(dt.Rows[0]["AssetsCategoryName"]);
                                strAssetsName = Convert.ToString(dt.Rows[0]["BK_AssetsName"]);
                                strDate = Convert.ToString(Convert.ToDateTime(dt.Rows[0]["BK_date"]).ToString("dd-MMM-yy"));
                                // The approver's remark is quoted in the body, and the title
                                // prefix is the Callfrom argument followed by " : ".
                                strBodyMessage = strApproverEmpName + "-" + strApproverEmpTCode + " has Cancelled your Asset : " + strHeadName + " --> " + strCatName + " --> " + strAssetsName + " booking <br /> <b> Dated on </b> : " + strDate + " <br/><b>Remark</b> : " + AprRemark;

                                strmsg = GlobalFunctions.GetEmailTemplate("Assets Booking", Callfrom + " : ", strBodyMessage, strMailId, "", "", strReceivingEmailId, "");
                                strEmailId_final = strRequestedEmpEmailId;
                                if (strEmailId_final != "")
                                {
                                    GlobalFunctions.SendEMail(oPayUS.AdminEmailAdd, strEmailId_final, "Assets Booking Cancelled : " + strRequestedEmpTCode + "-" + strRequestedEmpName, strmsg, true);
                                }

                            }
                        }

                        Success = true;
                    }
                }
                return Success;
            }
            catch (Exception e)
            {
                objDB.RollbackTrans(true);
                return false;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) { dr.Close(); }
                }
            }
        }

        /// <summary>
        /// Finds taken rows (BK_Isavailable = 0) of one asset on one date whose slot times overlap
        /// the span from Fromdate to Todate. Errors return null.
        /// </summary>
        public DataTable GetBK_AssetsSlotDetails(int AssetID, DateTime Bookdate, DateTime Fromdate, DateTime Todate)
        {
            DataTable dt = null;
            SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            try
            {
                sb.Append("SELECT BK_id,BK_date,BK_PeriodTypeMode,BK_Isavailable,BK_BookedDate, BK_FromTime, BK_ToTime ");
                sb.Append(" ,BK_AssetsAvailability.BK_Remark , BK_AssetsSlots.BK_AssetsSlotId ");
                sb.Append(" FROM BK_AssetsAvailability ");
                sb.Append(" INNER JOIN BK_AssetsSlots on BK_AssetsAvailability.BK_AssetsSlotId = BK_AssetsSlots.BK_AssetsSlotId  ");
                sb.Append(" WHERE BK_AssetsSlots.BK_AssetsId = ? and BK_date = ? AND  BK_Isavailable=0   ");
                // A slot overlaps the span when it starts before the span ends and ends after it
                // starts, which is why Todate binds to the first time marker and Fromdate to the
                // second. For example, slot 09:00–10:30 against 10:00–11:00 matches, while
                // 11:00–12:00 fails 11:00 < 11:00.
                sb.Append("and ( BK_FromTime < ? and BK_ToTime > ?  ) ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@BK_AssetsId", OleDbType.Integer);
                mCmd1.Parameters.Add("@BK_date", OleDbType.Date);
                mCmd1.Parameters.Add("@BK_FromTime", OleDbType.Date);
                mCmd1.Parameters.Add("@BK_ToTime", OleDbType.Date);
                mCmd1.Parameters["@BK_AssetsId"].Value = AssetID;
                mCmd1.Parameters["@BK_date"].Value = Bookdate;
                // Slot times are stored on the base day set by SaveAssetsSlots, so Fromdate and
                // Todate must carry that same day for this comparison to work.
                mCmd1.Parameters["@BK_FromTime"].Value = Todate;
                mCmd1.Parameters["@BK_ToTime"].Value = Fromdate;
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception ex)
            {
                return dt;
            }

        }

        /// <summary>
        /// To Cancel the Assets Booking
        /// </summary>
        public bool CancelEmpBooking(bool IsCalledFromApr = false, string strCallFrom = "EMP")
        {
            // Uses the same archive-and-free steps as CancelEmpBookingOld, but sends notices for
            // every caller type under the booking settings, with the EMP/HOD/HR routing used by
            // UpdateDetails.
            SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            DbDataReader dr = null;
            bool Success = false;
            try
            {
                sb.Append(" SELECT BK_AssetsSlotId,BK_date,BK_Isavailable,BK_Remark,BK_emp_code,BK_BookedDate ");
                sb.Append(" FROM BK_AssetsAvailability ");
                sb.Append(" WHERE BK_ID = ? ");
                if (!IsCalledFromApr)
                {
                    sb.Append(" and BK_emp_code = ? ");
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@BkID", OleDbType.Integer);
                mCmd1.Parameters["@BkID"].Value = AvailBkID;
                if (!IsCalledFromApr)
                {
                    mCmd1.Parameters.Add("@EmpCode", OleDbType.Integer);
                    mCmd1.Parameters["@EmpCode"].Value = EmpCode;
                }

                // Without the approver flag, a row that belongs to another employee returns no
                // rows, nothing changes, and the method returns false.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        AssetsSlotId = Convert.ToInt32(dr["BK_AssetsSlotId"]);
                        AvailBkDate = Convert.ToDateTime(dr["BK_date"]);
                        AvailBKIsAvailable = Convert.ToInt32(dr["BK_Isavailable"]);
                        AvailBKRemark = Convert.ToString(dr["BK_Remark"]);
                        EmpCode = Convert.ToInt32(dr["BK_emp_code"]);
                        EmpBKDate = Convert.ToDateTime(dr["BK_BookedDate"]);
                        objDB.BeginTrans();
                        //Inserting the Record into History Table.
                        sb = new StringBuilder();

                        if (!IsCalledFromApr)
                        {
                            sb.Append(" INSERT INTO BK_AssetsHistory (BK_id,BK_AssetsSlotId,BK_date,BK_Isavailable,BK_Remark,BK_emp_code,BK_BookedDate,BK_Status) ");
                            sb.Append(" VALUES (?,?,?,?,?,?,?,?) ");
                            mCmd1.CommandText = sb.ToString();
                            mCmd1.Parameters.Clear();
                            mCmd1.Parameters.Add("@BKID", OleDbType.Integer);
                            mCmd1.Parameters.Add("@AssetsSlotId", OleDbType.Integer);
                            mCmd1.Parameters.Add("@BkDate", OleDbType.Date);
                            mCmd1.Parameters.Add("@Available", OleDbType.Integer);
                            mCmd1.Parameters.Add("@Remark", OleDbType.VarChar);
                            mCmd1.Parameters.Add("@EmpCode", OleDbType.Integer);
                            mCmd1.Parameters.Add("@BookDate", OleDbType.Date);
                            mCmd1.Parameters.Add("@Status", OleDbType.VarChar);
                            mCmd1.Parameters["@BKID"].Value = AvailBkID;
                            mCmd1.Parameters["@AssetsSlotId"].Value = AssetsSlotId;
                            mCmd1.Parameters["@BkDate"].Value = AvailBkDate;
                            mCmd1.Parameters["@Available"].Value = AvailBKIsAvailable;
                            mCmd1.Parameters["@Remark"].Value = AvailBKRemark;
                            mCmd1.Parameters["@EmpCode"].Value = EmpCode;
                            mCmd1.Parameters["@BookDate"].Value = EmpBKDate;
                            mCmd1.Parameters["@Status"].Value = Status;
                        }
                        if (IsCalledFromApr)
                        {
                            sb.Append(" INSERT INTO BK_AssetsHistory (BK_id,BK_AssetsSlotId,BK_date,BK_Isavailable,BK_Remark,BK_emp_code,BK_BookedDate,BK_Status, ");
                            sb.Append(" BK_Apr_emp_code,BK_ApprovedDate,BK_AprRemark) ");
                            sb.Append(" VALUES (?,?,?,?,?,?,?,?,?,?,?) ");
                            mCmd1.CommandText = sb.ToString();
                            mCmd1.Parameters.Clear();
                            mCmd1.Parameters.Add("@BKID", OleDbType.Integer);
                            mCmd1.Parameters.Add("@AssetsSlotId", OleDbType.Integer);
                            mCmd1.Parameters.Add("@BkDate", OleDbType.Date);
                            mCmd1.Parameters.Add("@Available", OleDbType.Integer);
                            mCmd1.Parameters.Add("@Remark", OleDbType.VarChar);
                            mCmd1.Parameters.Add("@EmpCode", OleDbType.Integer);
                            mCmd1.Parameters.Add("@BookDate", OleDbType.Date);
                            mCmd1.Parameters.Add("@Status", OleDbType.VarChar);
                            mCmd1.Parameters.Add("@AprEmpCode", OleDbType.Integer);
                            mCmd1.Parameters.Add("@Aprdate", OleDbType.Date);
                            mCmd1.Parameters.Add("@AprRemark", OleDbType.VarChar);
                            mCmd1.Parameters["@BKID"].Value = AvailBkID;
                            mCmd1.Parameters["@AssetsSlotId"].Value = AssetsSlotId;
                            mCmd1.Parameters["@BkDate"].Value = AvailBkDate;
                            mCmd1.Parameters["@Available"].Value = AvailBKIsAvailable;
                            mCmd1.Parameters["@Remark"].Value = AvailBKRemark;
                            mCmd1.Parameters["@EmpCode"].Value = EmpCode;
                            mCmd1.Parameters["@BookDate"].Value = EmpBKDate;
                            mCmd1.Parameters["@Status"].Value = Status;
                            mCmd1.Parameters["@AprEmpCode"].Value = AprEmpCode;
                            mCmd1.Parameters["@Aprdate"].Value = AprDate;
                            mCmd1.Parameters["@AprRemark"].Value = AprRemark;
                        }
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        sb = new StringBuilder();
                        sb.Append(" UPDATE BK_AssetsAvailability SET BK_Isavailable = 1, BK_Remark = NULL, BK_emp_code = NULL, BK_BookedDate = NULL, BK_ApproveStatus = NULL Where BK_Id = ? ");
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@BKId", OleDbType.Integer);
                        mCmd1.Parameters["@BKId"].Value = AvailBkID;
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                        // The commit comes before the mail work, so the cancellation is saved even
                        // if building or sending a notice fails afterwards.
                        objDB.CommitTrans(true);
                        dr.Close();
                        DataTable dt = new DataTable();
                        EmpInfo obj_EmpInfo = new EmpInfo(mProvider);
                        PayslipUserSetUp oPayUS = new PayslipUserSetUp(mProvider);
                        oPayUS.GetOtherWebUserSetup();
                        oPayUS.WebUserSetup();
                        oPayUS.GetAssetBookingSettings();
                        dt = GetAssetsDetailForEmaill(AvailBkID);
                        if (dt.Rows.Count > 0)
                        {
                            string strRequestedEmpName = "";
                            string strRequestedEmpTCode = "";
                            string strRequestedEmpEmailId = "";
                            string strApproverEmpName = "";
                            string strApproverEmpTCode = "";
                            string strReceivingEmailId = "";
                            string strmsg = "";
                            string strMailId = "";
                            string strEmailId_final = "";
                            string strHeadName = "";
                            string strCatName = "";
                            string strAssetsName = "";
                            string strDate = "";
                            string strBodyMessage = "";
                            strMailId = oPayUS.MailUrl;
                            obj_EmpInfo.CallFill_EmpInfo(EmpCode);
                            strRequestedEmpName = obj_EmpInfo.EmpName;
                            strRequestedEmpTCode = obj_EmpInfo.EmpTCode;
                            strRequestedEmpEmailId = obj_EmpInfo.EmailAdd;
                            obj_EmpInfo.CallFill_EmpInfo(AprEmpCode);
                            strApproverEmpName = obj_EmpInfo.EmpName;
                            strApproverEmpTCode = obj_EmpInfo.EmpTCode;
                            strHeadName = Convert.ToString(dt.Rows[0]["AssetsCategoryHeadName"]);
                            strCatName = Convert.ToString(dt.Rows[0]["AssetsCategoryName"]);
                            strAssetsName = Convert.ToString(dt.Rows[0]["BK_AssetsName"]);
                            strDate = Convert.ToString(Convert.ToDateTime(dt.Rows[0]["BK_date"]).ToString("dd-MMM-yy"));
                            //check for sending Email-to
                            DataTable dtrecTo = new DataTable();
                            DataTable dtrecCc;
                            // Recipients are gathered exactly as in UpdateDetails: HR staff for
                            // EMP or HOD calls, workflow approvers for EMP or HR calls, each
                            // dropped to rows that have an address.
                            if (strCallFrom == "EMP" || strCallFrom == "HOD")
                            {
                                if (oPayUS.AssetBookingRequestByEmpToHR == "Y" || oPayUS.AssetBookingRequestByMgrToHR == "Y")
                                {
                                    dtrecTo = obj_EmpInfo.GetHR_EmployeeList("3,10");
                                    DataView dvForDataBind = new DataView(dtrecTo);
                                    dvForDataBind.RowFilter = " Email <> '' ";
                                    dtrecTo = dvForDataBind.ToTable();
                                }
                            }
                            dtrecCc = new DataTable();
                            if (strCallFrom == "EMP" || strCallFrom == "HR")
                            {
                                if (oPayUS.AssetBookingRequestByEmpToMgr == "Y" || oPayUS.AssetBookingRequestByHRToMgr == "Y")
                                {

                                    WorkFlowRules obj_Workflow = new WorkFlowRules(mProvider);
                                    DataSet dsForDataBind = obj_Workflow.GetAllApprover((int)WorkFlowRules.Modules.Assets_Booking, EmpCode);
                                    DataView dvForDataBind = new DataView(dsForDataBind.Tables[0]);
                                    dvForDataBind.RowFilter = " Email <> '' ";
                                    dtrecCc = dvForDataBind.ToTable();
                                }
                            }
                            // For self-cancellations the body names the employee and quotes
                            // AprRemark, which may be empty on an employee call.
                            if (strCallFrom == "EMP")
                            {
                                if (oPayUS.AssetBookingRequestByEmpToMgr == "Y")
                                {
                                    if (dtrecCc.Rows.Count > 0)
                                    {
                                        for (int i = 0; i < dtrecCc.Rows.Count; i++)
                                        {
                                            strEmailId_final = Convert.ToString(dtrecCc.Rows[i]["Email"]);
                                            strBodyMessage = strRequestedEmpName + "-" + strRequestedEmpTCode + " has Cancelled Asset : " + strHeadName + " --> " + strCatName + " --> " + strAssetsName + " booking <br /> <b> Dated on </b> : " + strDate + " <br/><b>Remark</b> : " + AprRemark;
                                            strmsg = GlobalFunctions.GetEmailTemplate("Assets Booking", "", strBodyMessage, strMailId, "", "", strReceivingEmailId, "");
                                            if (strEmailId_final != "")
                                            {
                                                GlobalFunctions.SendEMail(oPayUS.AdminEmailAdd, strEmailId_final, "Assets Booking Cancelled : " + strRequestedEmpTCode + "-" + strRequestedEmpName, strmsg, true);
                                            }
                                        }
                                    }
                                }
                                if (oPayUS.AssetBookingRequestByEmpToHR == "Y")
                                {
                                    if (dtrecTo.Rows.Count > 0)
                                    {
                                        for (int i = 0; i < dtrecTo.Rows.Count; i++)
                                        {
                                            strEmailId_final = Convert.ToString(dtrecTo.Rows[i]["Email"]);
                                            strBodyMessage = strRequestedEmpName + "-" + strRequestedEmpTCode + " has Cancelled Asset : " + strHeadName + " --> " + strCatName + " --> " + strAssetsName + " booking <br /> <b> Dated on </b> : " + strDate + " <br/><b>Remark</b> : " + AprRemark;
                                            strmsg = GlobalFunctions.GetEmailTemplate("Assets Booking", "", strBodyMessage, strMailId, "", "", strReceivingEmailId, "");
                                            if (strEmailId_final != "")
                                            {
                                                GlobalFunctions.SendEMail(oPayUS.AdminEmailAdd, strEmailId_final, "Assets Booking Cancelled : " + strRequestedEmpTCode + "-" + strRequestedEmpName, strmsg, true);
                                            }
                                        }
                                    }
                                }
                            }
                            else if (strCallFrom == "HOD")
                            {
                                // HOD cancellations tell the employee "has Cancelled your Asset"
                                // and tell HR whose booking it was.
                                if (oPayUS.AssetBookingRequestByMgrToEmp == "Y")
                                {
                                    //Body Msg to Emp
                                    strBodyMessage = strApproverEmpName + "-" + strApproverEmpTCode + " has Cancelled your Asset : " + strHeadName + " --> " + strCatName + " --> " + strAssetsName + " booking <br /> <b> Dated on </b> : " + strDate + " <br/><b>Remark</b> : " + AprRemark;
                                    strmsg = GlobalFunctions.GetEmailTemplate("Assets Booking", strCallFrom + " : ", strBodyMessage, strMailId, "", "", strReceivingEmailId, "");
                                    strEmailId_final = strRequestedEmpEmailId;
                                    if (strEmailId_final != "")
                                    {
                                        GlobalFunctions.SendEMail(oPayUS.AdminEmailAdd, strEmailId_final, "Assets Booking Cancelled : " + strRequestedEmpTCode + "-" + strRequestedEmpName, strmsg, true);
                                    }
                                }
                                //Body Msg To HR
                                if (oPayUS.AssetBookingRequestByMgrToHR == "Y")
                                {
                                    for (int i = 0; i < dtrecTo.Rows.Count; i++)
                                    {
                                        strEmailId_final = Convert.ToString(dtrecTo.Rows[i]["Email"]);
                                        strBodyMessage = strApproverEmpName + "-" + strApproverEmpTCode + " has Cancelled Asset : " + strHeadName + " --> " + strCatName + " --> " + strAssetsName + " booking  of " + strRequestedEmpName + "-" + strRequestedEmpTCode + " <br /> <b> Dated on </b> : " + strDate + " <br/><b>Remark</b> : " + AprRemark;
                                        strmsg = GlobalFunctions.GetEmailTemplate("Assets Booking", strCallFrom + " : ", strBodyMessage, strMailId, "", "", strReceivingEmailId, "");
                                        if (strEmailId_final != "")
                                        {
                                            GlobalFunctions.SendEMail(oPayUS.AdminEmailAdd, strEmailId_final, "Assets Booking Cancelled : " + strRequestedEmpTCode + "-" + strRequestedEmpName, strmsg, true);
                                        }
                                    }
                                }
                            }
                            else if (strCallFrom == "HR")
                            {
                                // HR cancellations notify the employee and then each workflow
                                // approver of that employee.
                                if (oPayUS.AssetBookingRequestByHRToEmp == "Y")
                                {
                                    //Body Msg to Emp
                                    strBodyMessage = strApproverEmpName + "-" + strApproverEmpTCode + " has Cancelled your Asset : " + strHeadName + " --> " + strCatName + " --> " + strAssetsName + " booking <br /> <b> Dated on </b> : " + strDate + " <br/><b>Remark</b> : " + AprRemark;
                                    strmsg = GlobalFunctions.GetEmailTemplate("Assets Booking", strCallFrom + " : ", strBodyMessage, strMailId, "", "", strReceivingEmailId, "");
                                    strEmailId_final = strRequestedEmpEmailId;
                                    if (strEmailId_final != "")
                                    {
                                        GlobalFunctions.SendEMail(oPayUS.AdminEmailAdd, strEmailId_final, "Assets Booking Cancelled : " + strRequestedEmpTCode + "-" + strRequestedEmpName, strmsg, true);
                                    }
                                }
                                //Message body to HOD
                                if (oPayUS.AssetBookingRequestByHRToMgr == "Y")
                                {
                                    for (int i = 0; i < dtrecCc.Rows.Count; i++)
                                    {
                                        strEmailId_final = Convert.ToString(dtrecCc.Rows[i]["Email"]);
                                        strBodyMessage = strApproverEmpName + "-" + strApproverEmpTCode + " has Cancelled Asset : " + strHeadName + " --> " + strCatName + " --> " + strAssetsName + " booking of " + strRequestedEmpName + "-" + strRequestedEmpTCode + " <br /> <b> Dated on </b> : " + strDate + " <br/><b>Remark</b> : " + AprRemark;
                                        strmsg = GlobalFunctions.GetEmailTemplate("Assets Booking", strCallFrom + " : ", strBodyMessage, strMailId, "", "", strReceivingEmailId, "");
                                        if (strEmailId_final != "")
                                        {
                                            GlobalFunctions.SendEMail(oPayUS.AdminEmailAdd, strEmailId_final, "Assets Booking Cancelled : " + strRequestedEmpTCode + "-" + strRequestedEmpName, strmsg, true);
                                        }
                                    }
                                }
                            }
                        }

                        Success = true;
                    }
                }
                // False when no row matched, either because the id is unknown or because the
                // booking is not the caller's. True after the commit even if no notice could be
                // built.
                return Success;
            }
            catch (Exception e)
            {
                objDB.RollbackTrans(true);
                return false;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) { dr.Close(); }
                }
            }
        }
        public void GetGroupID(int EmpCode)
        {
            SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            DbDataReader dr = null;
            // The property is reset to 0 first, so an employee without a login row ends with 0. A
            // login row whose group is NULL makes Convert.ToInt32 throw; the catch stores that in
            // ex and the property stays 0.
            BK_GroupId = 0;
            try
            {
                sb.Append(" SELECT BK_GroupID FROM EmpUserLogin WHERE Emp_Code = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@EmpCode", OleDbType.Integer);
                mCmd1.Parameters["@EmpCode"].Value = EmpCode;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    dr.Read();
                    BK_GroupId = Convert.ToInt32(dr["BK_GroupID"]);
                }
                dr.Close();
            }
            catch (Exception e)
            {
                ex = e;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) { dr.Close(); }
                }
            }
        }
        /// <summary>
        /// To Create DataTable for AssetsCategoryHead based on Grouping
        /// </summary>
        public DataTable GetBK_AssetsCategoryHeadGroupBases(int GroupID)
        {
            DataTable dt = null;
            SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            try
            {
                // Walks from the group through its category links to the heads of those
                // categories. DISTINCT keeps one row per head, even when the group holds several
                // categories under it.
                sb.Append(" SELECT Distinct BK_AssetsCategoryHead.AssetsCategoryHeadId, AssetsCategoryHeadName, AssetsCategoryHeadDesc FROM BK_AssetsCategoryHead ");
                sb.Append(" INNER JOIN BK_AssetsCategory on BK_AssetsCategoryHead.AssetsCategoryHeadId = BK_AssetsCategory.AssetsCategoryHeadId ");
                sb.Append(" INNER JOIN BK_AssetsCategoryTrans on BK_AssetsCategory.AssetsCategoryId = BK_AssetsCategoryTrans.AssetsCategoryId ");
                sb.Append(" INNER JOIN BK_Group on  BK_Group.BK_GroupId =  BK_AssetsCategoryTrans.BK_GroupId");
                sb.Append(" WHERE BK_Group.BK_GroupId = ? ");
                // Heads come back by id in descending order, not by name.
                sb.Append(" ORDER BY AssetsCategoryHeadId DESC ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@GroupId", OleDbType.Integer);
                mCmd1.Parameters["@GroupId"].Value = GroupID;
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception e)
            {
                return dt;
            }
        }

        /// <summary>
        /// Configures a data source listing taken rows (BK_Isavailable = 0) of the category in
        /// AssetsCategoryId between two dates, and of one asset when BK_AssetsId is not 0. Without
        /// CallFromHr, it keeps only employees whose workflow approver for the booking module is
        /// AprEmpCode, at an approval level other than 1.
        /// </summary>
        public void GetBK_AssetsNameList(string startdate, string endDate, string status, ref SqlDataSource mSqlDataSource1, string FilterCondition, bool CallFromHr = false)
        {
            DataTable dt = null;
            SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            try
            {

                sb.Append(" SELECT DISTINCT empinfo.Emp_code,empinfo.emp_t_code,empinfo.emp_name,BK_AssetsName,Bk_date,bk_BookedDate,bk_PeriodTypeMode,BK_FromTime,BK_ToTime,Bk_Id ");
                sb.Append(" FROM bk_AssetsAvailability ");
                sb.Append(" INNER JOIN BK_AssetsSlots ON bk_AssetsAvailability.BK_AssetsSlotId = BK_AssetsSlots.BK_AssetsSlotId ");
                sb.Append(" INNER JOIN BK_AssetsMaster ON BK_AssetsMaster.BK_AssetsId = BK_AssetsSlots.BK_AssetsId ");
                if (!CallFromHr)
                {
                    sb.Append(" INNER JOIN WorkflowEmpinfo on bk_AssetsAvailability.BK_emp_code = WorkflowEmpinfo.emp_code ");
                    sb.Append(" INNER JOIN workflow_rule on workflow_rule.Apr_level_Id = WorkflowEmpinfo.Apr_level_id ");
                }
                sb.Append(" INNER JOIN empinfo ON BK_AssetsAvailability.BK_Emp_code = empinfo.emp_code ");
                sb.Append(" where Bk_date >= ? AND bk_Date<= ? AND BK_Isavailable = 0 AND BK_AssetsMaster.AssetsCategoryId = ? ");
                if (!CallFromHr)
                {
                    sb.Append(" AND workmodule_id = ? ");
                }
                if (!CallFromHr)
                {
                    sb.Append(" AND WorkflowEmpinfo.apr_emp_code = ? AND WorkflowEmpinfo.apr_level_id <> 1 ");
                }
                if (BK_AssetsId != 0)
                {
                    sb.Append(" AND BK_AssetsMaster.BK_AssetsId = ? ");
                }
                if (status != "")
                {
                    sb.Append(" AND bk_AssetsAvailability.BK_ApproveStatus = ?  ");
                }
                // An empty status lists everything not yet marked 'A', and rows with no status at
                // all, since NULL <> 'A' is not true in SQL and needs the separate IS NULL test.
                if (status == "")
                { sb.Append(" AND (bk_AssetsAvailability.BK_ApproveStatus <> 'A'" + " or bk_AssetsAvailability.BK_ApproveStatus IS NULL) "); }
                if (FilterCondition != "")
                {
                    sb.Append(FilterCondition);
                }
                mSqlDataSource1.SelectParameters.Clear();
                // Dates and ids travel as strings with a TypeCode and are converted when the data
                // source runs. They are added in marker order, so module and approver sit between
                // category and asset exactly when their markers do.
                mSqlDataSource1.SelectParameters.Add("@Date1", System.TypeCode.DateTime, startdate);
                mSqlDataSource1.SelectParameters.Add("@Date2", System.TypeCode.DateTime, endDate);
                mSqlDataSource1.SelectParameters.Add("@CategoryId", System.TypeCode.Int32, Convert.ToString(AssetsCategoryId));
                if (!CallFromHr)
                {
                    mSqlDataSource1.SelectParameters.Add("@ModuleId", System.TypeCode.Int32, Convert.ToInt32(WorkFlowRules.Modules.Assets_Booking).ToString());
                    mSqlDataSource1.SelectParameters.Add("@AprEmpCode", System.TypeCode.Int32, Convert.ToString(AprEmpCode));
                }
                if (BK_AssetsId != 0)
                {
                    mSqlDataSource1.SelectParameters.Add("@AssetsId", System.TypeCode.Int32, Convert.ToString(BK_AssetsId));
                }
                if (status != "")
                { mSqlDataSource1.SelectParameters.Add("@Status", System.TypeCode.String, status); }
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                mSqlDataSource1.SelectCommand = sb.ToString();
                objDB.GetSqlDataSource(ref mSqlDataSource1);

            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }

        public bool FillApprDetails(ref SqlDataSource mSqlDataSource1)
        {
            try
            {

                sb = new StringBuilder();
                // No filter or parameters. The INNER JOIN to empinfo drops rows without an
                // employee, so only booked rows are listed.
                sb.Append(" SELECT empinfo.Emp_code,empinfo.emp_t_code,empinfo.emp_name,BK_AssetsName,Bk_date,bk_BookedDate,bk_PeriodTypeMode,BK_FromTime,BK_ToTime ");
                sb.Append(" FROM BK_AssetsSlots INNER JOIN BK_AssetsMaster ");
                sb.Append(" ON BK_AssetsSlots.BK_AssetsId = BK_AssetsMaster.Bk_AssetsId INNER JOIN BK_AssetsAvailability ");
                sb.Append(" ON BK_AssetsSlots.BK_AssetsSlotId = BK_AssetsAvailability.Bk_AssetsSlotId INNER JOIN empinfo ");
                sb.Append(" ON BK_AssetsAvailability.BK_Emp_code = empinfo.emp_code ");
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                mSqlDataSource1.SelectCommand = sb.ToString();
                objDB.GetSqlDataSource(ref mSqlDataSource1);
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }
        /// <summary>
        /// Builds one report from string arguments, where an empty string means "no filter".
        /// ReportType picks the base query: '1' heads with categories and assets, '2' dated rows,
        /// '3' and '4' rows with status 'A', and '6' assets turned into a month grid. Errors return
        /// null.
        /// </summary>
        public DataTable GetBookingReportData(string AssetsCategoryHeadId, string AssetsCategoryId, string BK_AssetsId, string FromDate, string ToDate, string BookedStatus, string ReportType, string FilterCondtion, string EmpStatus = "")
        {

            try
            {
                DataTable dtblRecordSet = new DataTable();
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Parameters are cleared once here because each branch below adds its parameter
                // together with its marker, keeping both in the same order.
                mCmd1.Parameters.Clear();
                if (ReportType == "1")
                {
                    // LEFT JOINs keep heads without categories and categories without assets,
                    // which then show null names.
                    sb.Append(" SELECT BK_AssetsCategoryHead.AssetsCategoryHeadName, BK_AssetsCategory.AssetsCategoryName, ");
                    sb.Append(" BK_AssetsMaster.BK_AssetsName ");
                    sb.Append(" FROM BK_AssetsCategoryHead LEFT JOIN BK_AssetsCategory ");
                    sb.Append(" ON BK_AssetsCategoryHead.AssetsCategoryHeadId = BK_AssetsCategory.AssetsCategoryHeadId LEFT JOIN BK_AssetsMaster ");
                    sb.Append(" ON BK_AssetsCategory.AssetsCategoryId = BK_AssetsMaster.AssetsCategoryId ");
                    sb.Append(" WHERE 1=1 ");
                }
                else if (ReportType == "2")
                {
                    sb.Append(" SELECT  BK_AssetsCategoryHead.AssetsCategoryHeadName, BK_AssetsCategory.AssetsCategoryName, ");
                    sb.Append(" BK_AssetsMaster.BK_AssetsName,BK_AssetsAvailability.BK_date AS DatesAvailable, ");
                    sb.Append(" BK_AssetsAvailability.BK_Isavailable ");
                    sb.Append(" ,BK_AssetsSlots.BK_FromTime,BK_AssetsSlots.BK_ToTime ");
                    sb.Append(" FROM BK_AssetsAvailability INNER JOIN BK_AssetsSlots ");
                    sb.Append(" ON BK_AssetsAvailability.Bk_AssetsSlotId =  BK_AssetsSlots.BK_AssetsSlotId INNER JOIN BK_AssetsMaster ");
                    sb.Append(" ON BK_AssetsMaster.BK_AssetsId = BK_AssetsSlots.BK_AssetsId INNER JOIN BK_AssetsCategory  ");
                    sb.Append(" ON BK_AssetsCategory.AssetsCategoryId=BK_AssetsMaster.AssetsCategoryId INNER JOIN BK_AssetsCategoryHead  ");
                    sb.Append(" ON BK_AssetsCategoryHead.AssetsCategoryHeadId = BK_AssetsCategory.AssetsCategoryHeadId ");
                    sb.Append(" WHERE 1=1 ");
                }
                else if (ReportType == "3" || ReportType == "4")
                {
                    // DISTINCT removes duplicate lines for the same employee, asset and date.
                    sb.Append(" SELECT DISTINCT Empinfo.emp_code,Empinfo.emp_T_code,empinfo.emp_name,BK_AssetsMaster.BK_AssetsName,BK_AssetsAvailability.BK_BookedDate,");
                    sb.Append(" BK_AssetsSlots.BK_PeriodTypeMode,BK_AssetsAvailability.BK_Remark,BK_AssetsCategory.AssetsCategoryName,BK_AssetsCategoryHead.AssetsCategoryHeadName, ");
                    sb.Append(" BK_AssetsAvailability.BK_date ");
                    sb.Append(" FROM BK_AssetsAvailability");
                    sb.Append(" INNER JOIN BK_AssetsSlots on BK_AssetsSlots.BK_AssetsSlotId = BK_AssetsAvailability.BK_AssetsSlotId ");
                    sb.Append(" INNER JOIN BK_AssetsMaster on BK_AssetsMaster.BK_AssetsId = BK_AssetsSlots.BK_AssetsId ");
                    sb.Append(" INNER JOIN BK_AssetsCategory on BK_AssetsCategory.AssetsCategoryId = BK_AssetsMaster.AssetsCategoryId ");
                    sb.Append(" INNER JOIN BK_AssetsCategoryHead on BK_AssetsCategoryHead.AssetsCategoryHeadId = BK_AssetsCategory.AssetsCategoryHeadId ");
                    sb.Append(" INNER JOIN empinfo on empinfo.emp_code = BK_AssetsAvailability.BK_emp_code ");
                    sb.Append(" WHERE BK_AssetsAvailability.Bk_ApproveStatus = 'A' ");
                    if (ReportType == "3")
                    {
                        // EmpStatus "1" keeps employees whose leaving date is today or later and
                        // who joined by today. "2" keeps those whose leaving date is today or
                        // earlier. Both compare with DateTime.Today, and only report type 3
                        // applies this.
                        if (EmpStatus == "1")
                        {
                            sb.Append(" and empinfo.do_left >= ? and empinfo.do_join <= ? ");
                            mCmd1.Parameters.Add("@do_left", OleDbType.Date).Value = DateTime.Today;
                            mCmd1.Parameters.Add("@do_join", OleDbType.Date).Value = DateTime.Today;
                        }
                        else if (EmpStatus == "2")
                        {
                            sb.Append(" and empinfo.do_left <= ? ");
                            mCmd1.Parameters.Add("@do_left", OleDbType.Date).Value = DateTime.Today;
                        }
                    }

                }
                else if (ReportType == "6")
                {
                    sb.Append(" Select BK_AssetsMaster.BK_AssetsId,BK_assetsName ");
                    sb.Append(" from BK_AssetsMaster " );
                    sb.Append(" Inner join BK_AssetsCategory on BK_AssetsCategory.AssetsCategoryId = BK_AssetsMaster.AssetsCategoryId  ");
                    sb.Append(" Inner join BK_AssetsCategoryHead on BK_AssetsCategoryHead.AssetsCategoryHeadId = BK_AssetsCategory.AssetsCategoryHeadId   ");
                }
                // Each shared filter is parsed with Convert.ToInt32, so a non-numeric id ends the
                // method with null.
                if (AssetsCategoryHeadId != "")
                {
                    sb.Append(" AND BK_AssetsCategoryHead.AssetsCategoryHeadId = ? ");
                    mCmd1.Parameters.Add("@AssetsCategoryHeadId", OleDbType.Integer).Value = Convert.ToInt32(AssetsCategoryHeadId);
                }
                if (AssetsCategoryId != "")
                {
                    sb.Append(" AND BK_AssetsCategory.AssetsCategoryId = ? ");
                    mCmd1.Parameters.Add("@BK_AssetsCategory", OleDbType.Integer).Value = Convert.ToInt32(AssetsCategoryId);
                }
                if (BK_AssetsId != "")
                {
                    sb.Append(" AND BK_AssetsMaster.BK_AssetsId = ? ");
                    mCmd1.Parameters.Add("@BK_AssetsId", OleDbType.Integer).Value = Convert.ToInt32(BK_AssetsId);
                }
                // The date window is skipped for type 6 because its rows are assets, not dated
                // rows; that report uses the dates afterwards instead.
                if (ReportType != "6")
                {
                    if (FromDate != "" && ToDate != "")
                    {
                        sb.Append(" AND BK_AssetsAvailability.BK_date >= ? AND BK_date <= ? ");
                        mCmd1.Parameters.Add("@FromDate", OleDbType.Date).Value = Convert.ToDateTime(FromDate);
                        mCmd1.Parameters.Add("@ToDate", OleDbType.Date).Value = Convert.ToDateTime(ToDate);
                    }
                }
                // BookedStatus is parsed with Convert.ToInt16 and bound as TinyInt; "0" or "1"
                // picks the stored flag value.
                if (BookedStatus != "")
                {
                    sb.Append(" AND BK_AssetsAvailability.BK_Isavailable = ? ");
                    mCmd1.Parameters.Add("@BK_Isavailable", OleDbType.TinyInt).Value = Convert.ToInt16(BookedStatus);
                }
                if (FilterCondtion != "")
                {
                    sb.Append(FilterCondtion);
                }
                // Type 2 sorts by date first so each day's rows stay together; every type then
                // sorts by head, category and asset name.
                sb.Append(" ORDER BY ");
                if (ReportType == "2")
                {
                    sb.Append(" BK_AssetsAvailability.BK_date, ");
                }
                sb.Append(" BK_AssetsCategoryHead.AssetsCategoryHeadName, ");
                sb.Append(" BK_AssetsCategory.AssetsCategoryName, BK_AssetsMaster.BK_AssetsName ");

                mCmd1.CommandText = sb.ToString();
                dtblRecordSet = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                // For type 6 the asset list goes to getAssetAvailability, which adds one column
                // per day. FromDate and ToDate are parsed here, so type 6 needs both.
                if (ReportType == "6")
                {
                    dtblRecordSet = getAssetAvailability(dtblRecordSet, Convert.ToDateTime(FromDate), Convert.ToDateTime(ToDate));
                }
                return dtblRecordSet;
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Turns the list of assets (id and name) into a month grid. Each day column holds an HTML
        /// tooltip describing that day's slots and bookings, or "Unavailable". On error it returns
        /// null.
        /// </summary>
        private DataTable getAssetAvailability(DataTable dtAssets, DateTime dtFrom, DateTime dtTo)
        {
            try
            {
                string strSlotType = "";
                string strFromTime = "";
                string strToTime = "";
                string strName = "";
                string strSlotID = "SlotId";
                string strBkSlotID = "BookedSlotId";
                string strColType = "Type";
                string strColTime = "Time";
                string strColName = "Name";
                string strColRemark = "Remark";

                StringBuilder sb_tooltip = new StringBuilder();
                StringBuilder sb_Name = new StringBuilder();
                DateTime BD;
                BD = new DateTime();
                int AssetId = 0;
                DataTable dtblData = new DataTable();
                DataTable dtSlots = new DataTable();
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();
                sb.Append(" SELECT Bk_AssetsId, BK_date, BK_PeriodTypeMode, BK_FromTime, BK_ToTime, ");
                sb.Append(" Empinfo.emp_T_code, empinfo.emp_name, BK_AssetsAvailability.BK_AssetsSlotId, Bk_ApproveStatus ");
                sb.Append(" ,BK_AssetsAvailability.BK_Remark");
                sb.Append(" FROM BK_AssetsAvailability ");
                sb.Append(" INNER JOIN BK_AssetsSlots on BK_AssetsSlots.BK_AssetsSlotId = BK_AssetsAvailability.BK_AssetsSlotId    ");
                sb.Append(" LEFT JOIN empinfo on empinfo.emp_code = BK_AssetsAvailability.BK_emp_code   ");
                sb.Append(" where bk_date >= ? and bk_date <= ?  ");
                mCmd1.Parameters.Add("@FromDate", OleDbType.Date).Value = dtFrom;
                mCmd1.Parameters.Add("@ToDate", OleDbType.Date).Value = dtTo;
                mCmd1.CommandText = sb.ToString();
                // dtblData holds every dated row in the window for all assets. Filtering by asset
                // and day happens in memory below, so only two queries run however many assets
                // there are.
                dtblData = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                DataTable dtslotsID = new DataTable();
                sb.Clear();
                mCmd1.Parameters.Clear();
                sb.Append(" Select BK_AssetsSlotId,BK_AssetsId,BK_PeriodTypeMode, ");
                sb.Append(" BK_FromTime,BK_ToTime,BK_slotRemark  ");
                sb.Append(" from BK_AssetsSlots  ");
                sb.Append(" order by bk_assetsid , BK_FromTime ");
                mCmd1.CommandText = sb.ToString();
                // All slots come back ordered by asset and start time, so each asset's slots keep
                // time order; that order decides the half-day and slot-number labels.
                dtslotsID = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                // Day columns are named "1" up to dtTo.Day, so a dtTo on the 30th adds 30 columns.
                // Each name becomes a date in dtFrom's year and month, which makes the grid one
                // month wide.
                for (int Dt = 1; Dt <= dtTo.Day; Dt++)
                {
                    dtAssets.Columns.Add(Dt.ToString());
                }

                for (int assetRowCount = 0; assetRowCount < dtAssets.Rows.Count; assetRowCount++)
                {
                    AssetId = Convert.ToInt32(dtAssets.Rows[assetRowCount]["Bk_AssetsId"]);
                    DataRow[] rSlot = dtslotsID.Select("Bk_AssetsId = " + AssetId);
                    // Starting at column 2 skips BK_AssetsId and BK_assetsName from the type 6
                    // query, so only the day columns are filled.
                    for (int assetColCount = 2; assetColCount < dtAssets.Columns.Count; assetColCount++)
                    {
                        #region Slots

                        dtSlots = new DataTable();
                        dtSlots.Columns.Add(strSlotID);
                        dtSlots.Columns.Add(strBkSlotID);
                        dtSlots.Columns.Add(strColType);
                        dtSlots.Columns.Add(strColTime);
                        dtSlots.Columns.Add(strColName);
                        dtSlots.Columns.Add(strColRemark);
                        #endregion

                        sb_Name.Clear();
                        sb_tooltip.Clear();
                        BD = new DateTime(dtFrom.Year, dtFrom.Month, Convert.ToInt32(dtAssets.Columns[assetColCount].ColumnName));
                        // Two filters split the day's rows. Status 'A' rows supply booked names,
                        // while rows with no status only show that the day exists; rows with any
                        // other status count for neither.
                        string expression = "Bk_AssetsId = " + AssetId + " AND BK_date = '" + BD + "' AND Bk_ApproveStatus = 'A' ";
                        string expression1 = "Bk_AssetsId = " + AssetId + " AND BK_date = '" + BD + "' AND " + " Bk_ApproveStatus is null ";
                        DataRow[] data = dtblData.Select(expression);
                        DataRow[] data1 = dtblData.Select(expression1);
                        // A day with neither kind of row reads "Unavailable"; otherwise every slot
                        // of the asset gets one line in the tooltip.
                        if (data1.Length != 0 || data.Length != 0)
                        {
                            for (int i = 0; i < rSlot.Length; i++)
                            {
                                DataRow dRow = dtSlots.NewRow();
                                strSlotType = Convert.ToString(rSlot[i]["BK_PeriodTypeMode"]);
                                strFromTime = GlobalFunctions.FormatTime(Convert.ToString(rSlot[i]["BK_FromTime"]), 106);
                                strToTime = GlobalFunctions.FormatTime(Convert.ToString(rSlot[i]["BK_ToTime"]), 106);
                                dRow[strSlotID] = Convert.ToString(rSlot[i]["BK_AssetsSlotId"]);
                                // Mode 1 reads "Full Day" with no time, and mode 2 labels index 0
                                // "First Half Day" and every later slot "Second Half Day". Other
                                // modes count from 1, so the third slot reads "Slot No 3".
                                if (strSlotType == "1")
                                {
                                    dRow[strColType] = "Full Day";
                                }
                                else if (strSlotType == "2")
                                {
                                    dRow[strColType] = (i == 0 ? "First Half Day" : "Second Half Day");
                                }
                                else
                                {
                                    dRow[strColType] = "Slot No " + (i + 1);
                                }
                                if (strSlotType != "1")
                                {
                                    dRow[strColTime] = strFromTime + " to " + strToTime;
                                }
                                // An approved row with the same slot id fills the name as "name -
                                // code" plus the remark; if several match, the last one wins.
                                if (data.Length != 0)
                                {
                                    for (int a = 0; a < data.Length; a++)
                                    {
                                        if (Convert.ToString(data[a]["BK_AssetsSlotId"]) == Convert.ToString(rSlot[i]["BK_AssetsSlotId"]))
                                        {
                                             strName = Convert.ToString(data[a]["emp_name"]);
                                            strName = strName + " - " + Convert.ToString(data[a]["emp_T_code"]);
                                            dRow[strBkSlotID] = Convert.ToString(data[a]["BK_AssetsSlotId"]);
                                            dRow[strColName] = strName;
                                            dRow[strColRemark] = Convert.ToString(data[a]["BK_Remark"]);
                                        }
                                    }
                                }
                                dtSlots.Rows.Add(dRow);

                            }
                            // The cell stores the HTML tooltip built from that day's slot lines,
                            // with the date formatted by GlobalFunctions.FormatDate.
                            dtAssets.Rows[assetRowCount][assetColCount] = getAssetTooltip(dtSlots, GlobalFunctions.FormatDate(BD, 6));
                        }
                        else
                        {
                            dtAssets.Rows[assetRowCount][assetColCount] = "Unavailable";
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any error discards the grid and returns null instead of a half-filled table.
                dtAssets = null;
            }
            return dtAssets;
        }
        /// <summary>
        /// Renders one day's slot lines as an HTML table fragment. It has a header row of labels
        /// and one row per slot, with optional columns chosen from what the rows contain.
        /// </summary>
        private string getAssetTooltip(DataTable dtTooltip, string strDate)
        {
            bool exists = false;
            bool exists1 = false;
            bool exist = false;
            StringBuilder td_Tooltip = new StringBuilder();
            td_Tooltip.Append("<table class='Asset__tooltiptext ToolTip__Main__tbl'>");
            td_Tooltip.Append("<tr><td>Date: ").Append(strDate).Append("</td></tr>");
            td_Tooltip.Append("<tr><td> <table class='ToolTip__Info__tbl'> <tr> <td>Slot Type</td>");
            // The optional columns are decided over all rows at once, so every row has the same
            // cells. Slot Time is dropped when any slot is Full Day, Booked For appears if any
            // slot is booked, and Remark appears if any remark is non-empty.
            exists = dtTooltip.Select("BookedSlotId <> '' ").Length != 0;
            exists1 = dtTooltip.Select("Type = 'Full Day' ").Length != 0;
            exist = dtTooltip.Select("Remark <> '' ").Length != 0;
            if (!exists1)
            {
                td_Tooltip.Append(" <td>Slot Time</td>");
            }
            if (exists)
            {
                td_Tooltip.Append(" <td>Booked For </td>");
            }
            if (exist)
            {
                td_Tooltip.Append(" <td>Remark</td>");
            }
            td_Tooltip.Append("</tr><tr>");
            // With no slot rows, the header is followed by two "N.A." cells instead of data rows.
            if (dtTooltip.Rows.Count == 0)
            {
                td_Tooltip.Append("<td>N.A.</td>");
                td_Tooltip.Append("<td>N.A.</td>");
            }
            for (int rowTooltip = 0; rowTooltip < dtTooltip.Rows.Count; rowTooltip++)
            {
                td_Tooltip.Append("<tr>");
                td_Tooltip.Append("<td>");
                td_Tooltip.Append(dtTooltip.Rows[rowTooltip]["Type"].ToString());
                td_Tooltip.Append("</td>");
                if (!exists1)
                {
                    td_Tooltip.Append("<td>");
                    td_Tooltip.Append(dtTooltip.Rows[rowTooltip]["Time"].ToString());
                    td_Tooltip.Append("</td>");
                }

                if (exists)
                {
                    td_Tooltip.Append("<td>");
                    td_Tooltip.Append(Convert.ToString(dtTooltip.Rows[rowTooltip]["Name"]));
                    td_Tooltip.Append("</td>");
                }
                if (exist)
                {
                    td_Tooltip.Append(" <td>" + dtTooltip.Rows[rowTooltip]["Remark"].ToString() + "</td>");
                }
                td_Tooltip.Append("</tr>");

            }
            td_Tooltip.Append("</tr>");

            td_Tooltip.Append("</table></td></tr>");
            td_Tooltip.Append("</table>");
            return td_Tooltip.ToString();
        }




        /// <summary>
        /// Records a date in BK_AssetsDates once; a date already present is left alone and still
        /// returns true, and a string that does not parse returns false.
        /// </summary>
        public bool SetDateRange(string Date)
        {
            SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            DbDataReader dr = null;
            try
            {
                sb.Append(" Select BK_AssetsDate From BK_AssetsDates WHERE BK_AssetsDate = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Date", OleDbType.Date);
                mCmd1.Parameters["@Date"].Value = Convert.ToDateTime(Date);
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // The existing-date check and the insert use the same parsed value, so repeated
                // calls with the same text add no duplicate.
                if (!dr.HasRows)
                {
                    sb = new StringBuilder();
                    sb.Append(" INSERT INTO BK_AssetsDates Values (?) ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@Date", OleDbType.Date);
                    mCmd1.Parameters["@Date"].Value = Convert.ToDateTime(Date);
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                dr.Close();
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) { dr.Close(); }
                }

            }
        }

        /// <summary>
        /// Reads from BK_FreeAssets with each filter optional through an empty string. Slots are
        /// LEFT JOINed, so an asset with several slots repeats once per slot. Errors return null.
        /// </summary>
        public DataTable GetFreeAssetsDtl(string FromDate, string ToDate, string AssetsCategoryHeadId, string AssetsCategoryId, string BK_AssetsId)
        {
            try
            {
                DataTable dtblRecordSet = new DataTable();
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();

                sb.Append(" SELECT AssetsCategoryHeadName,AssetsCategoryName,BK_AssetsDate,BK_AssetsName  ");
                sb.Append(" ,BK_FromTime,BK_ToTime ");
                sb.Append(" FROM BK_FreeAssets ");
                // The date window needs both ends; with only one given, no date filter is applied.
                sb.Append(" Left join BK_AssetsSlots on BK_FreeAssets.BK_AssetsId= BK_AssetsSlots.BK_AssetsId  ");
                sb.Append(" WHERE 1=1 ");

                if (FromDate != "" && ToDate != "")
                {
                    sb.Append(" AND BK_AssetsDate >= ? AND BK_AssetsDate <= ? ");
                    mCmd1.Parameters.Add("@FromDate", OleDbType.Date).Value = Convert.ToDateTime(FromDate);
                    mCmd1.Parameters.Add("@ToDate", OleDbType.Date).Value = Convert.ToDateTime(ToDate);
                }
                if (AssetsCategoryHeadId != "")
                {
                    sb.Append(" AND AssetsCategoryHeadId = ? ");
                    mCmd1.Parameters.Add("@AssetsCategoryHeadId", OleDbType.Integer).Value = Convert.ToInt32(AssetsCategoryHeadId);
                }
                if (AssetsCategoryId != "")
                {
                    sb.Append(" AND AssetsCategoryId = ? ");
                    mCmd1.Parameters.Add("@BK_AssetsCategory", OleDbType.Integer).Value = Convert.ToInt32(AssetsCategoryId);
                }
                if (BK_AssetsId != "")
                {
                    sb.Append(" AND BK_AssetsId = ? ");
                    mCmd1.Parameters.Add("@BK_AssetsId", OleDbType.Integer).Value = Convert.ToInt32(BK_AssetsId);
                }

                mCmd1.CommandText = sb.ToString();
                dtblRecordSet = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dtblRecordSet;
            }
            catch (Exception e)
            {
                string str = e.Message;
                return null;

            }
        }
        /// <summary>
        /// Get min and max booking date
        /// </summary>
        public DateTime MaxBookingDate { get; set; }
        /// <summary>
        /// Both dates are filled by GetBookingMinMaxDate from all availability rows.
        /// </summary>
        public DateTime MinBookingDate { get; set; }
        /// <summary>
        /// Reads the earliest and latest BK_date over the whole table. When the table is empty, MIN
        /// and MAX are NULL, Convert.ToDateTime throws, and the empty catch leaves both properties
        /// unchanged.
        /// </summary>
        public void GetBookingMinMaxDate()
        {
            try
            {
                DataTable dtblRecordSet = new DataTable();
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();
                sb.Append(" Select min(bk_date) MinDate,Max(Bk_Date) MaxDate from BK_AssetsAvailability ");
                mCmd1.CommandText = sb.ToString();
                dtblRecordSet = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                // The null-conditional check also covers getDataTable returning no table at all.
                if (dtblRecordSet?.Rows.Count > 0)
                {
                    MinBookingDate = Convert.ToDateTime(dtblRecordSet.Rows[0]["MinDate"]);
                    MaxBookingDate = Convert.ToDateTime(dtblRecordSet.Rows[0]["MaxDate"]);
                }
            }
            catch (Exception e)
            {
            }
        }
        /// <summary>
        /// Lists one employee's booking history, the cancelled and archived rows, with approver
        /// names. Errors return null or whatever was loaded before the failure.
        /// </summary>
        public DataSet BookingCancellation(string mFilter, int mEmpCode)
        {
            DataSet dsbooking = null;
            SpineGlobal.GetCommand(ref mCmd1);
            try
            {
                sb = new StringBuilder();
                sb.Append(" SELECT empinfo.emp_code,empinfo.emp_t_code,empinfo.emp_name,AssetsCategoryHeadName,AssetsCategoryName,BK_AssetsName, ");
                sb.Append(" BK_Date,BK_BookedDate,Bk_PeriodTypeMode,BK_FromTime,BK_ToTime,BK_Status, ");
                sb.Append(" BK_Remark, AprInfo.emp_t_code AS ArpTCode, AprInfo.emp_name AS AprName ");
                sb.Append(" FROM BK_AssetsHistory INNER JOIN empinfo ON BK_AssetsHistory.BK_emp_code=empinfo.emp_code ");
                sb.Append(" INNER JOIN BK_AssetsSlots ON BK_AssetsSlots.BK_AssetsSlotId=BK_AssetsHistory.BK_AssetsSlotId ");
                sb.Append(" INNER JOIN BK_AssetsMaster ON BK_AssetsMaster.BK_AssetsId=BK_AssetsSlots.BK_AssetsId ");
                sb.Append(" INNER JOIN BK_assetsCategory ON BK_assetsCategory.AssetsCategoryId=BK_AssetsMaster.AssetsCategoryId ");
                sb.Append(" INNER JOIN BK_AssetsCategoryHead ON BK_AssetsCategoryHead.AssetsCategoryHeadId=BK_assetsCategory.AssetsCategoryHeadId ");
                sb.Append(" LEFT JOIN EmpInfo AprInfo on AprInfo.Emp_code = BK_AssetsHistory.BK_Apr_emp_code ");
                // History rows with status 'AR' are left out. mFilter is appended as raw SQL
                // before the employee condition, so it must start with AND and contain no ?
                // markers.
                sb.Append(" WHERE BK_Status<>'AR' ");
                if (mFilter != "")
                {
                    sb.Append(mFilter);
                }
                // The employee code is the only parameter, bound to this last marker.
                sb.Append(" AND empinfo.emp_code=? ");
                // GROUP BY over every selected column collapses identical history lines into one
                // row.
                sb.Append(" GROUP BY empinfo.emp_code,empinfo.emp_t_code,empinfo.emp_name,AssetsCategoryHeadName,AssetsCategoryName,BK_AssetsName,BK_Date,BK_BookedDate, ");
                sb.Append(" Bk_PeriodTypeMode,BK_FromTime,BK_ToTime,BK_Status,BK_Remark,AprInfo.emp_t_code, AprInfo.emp_name ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer); mCmd1.Parameters["@emp_code"].Value = mEmpCode;
                dsbooking = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return dsbooking;
            }
            catch (Exception ex)
            {
                return dsbooking;
            }
        }
        public DataTable GetAssetsDetailForEmaill(int BKID)
        {

            try
            {
                DataTable dtblRecordSet = new DataTable();
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();

                // Returns at most one row per availability id, with the names, date and period
                // mode used to build the mail texts; errors return null.
                sb.Append(" SELECT AssetsCategoryHeadName,AssetsCategoryName,BK_AssetsName,BK_AssetsAvailability.BK_date,BK_AssetsSlots.BK_PeriodTypeMode ");
                sb.Append(" FROM BK_AssetsAvailability ");
                sb.Append(" inner join BK_AssetsSlots on BK_AssetsSlots.BK_AssetsSlotID = BK_AssetsAvailability.BK_AssetsSlotId ");
                sb.Append(" inner join BK_AssetsMaster on BK_AssetsMaster.BK_AssetsId = BK_AssetsSlots.BK_AssetsId ");
                sb.Append(" inner join BK_AssetsCategory on BK_AssetsCategory.AssetsCategoryId = BK_AssetsMaster.AssetsCategoryId ");
                sb.Append(" inner join BK_AssetsCategoryHead on BK_AssetsCategoryHead.AssetsCategoryHeadId = BK_AssetsCategory.AssetsCategoryHeadId ");
                sb.Append(" WHERE BK_ID = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@BKId", OleDbType.Integer);
                mCmd1.Parameters["@BKId"].Value = BKID;
                dtblRecordSet = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dtblRecordSet;
            }
            catch (Exception e)
            {
                return null;

            }
        }

        /// <summary>
        /// Has no try/catch, so errors reach the caller. LEFT JOIN with DISTINCT gives one row per
        /// distinct slot, or one row with null slot columns for an asset without slots.
        /// </summary>
        public DataTable GetAssetsRemarkList(int AssetsID)
        {
            DataTable dtblRecordSet = new DataTable();
            SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            sb.Append(" SELECT DISTINCT BK_AssetsDesc,BK_PeriodTypeMode,BK_FromTime,BK_ToTime,BK_SlotRemark ");
            sb.Append(" FROM BK_AssetsMaster ");
            sb.Append(" LEFT JOIN BK_AssetsSlots on BK_AssetsMaster.BK_AssetsId = BK_AssetsSlots.BK_AssetsId ");
            sb.Append(" WHERE BK_AssetsMaster.BK_AssetsId = ? ");
            mCmd1.CommandText = sb.ToString();
            mCmd1.Parameters.Clear();
            mCmd1.Parameters.Add("@AssetsID", OleDbType.Integer);
            mCmd1.Parameters["@AssetsID"].Value = AssetsID;
            dtblRecordSet = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
            return dtblRecordSet;
        }
        /// <summary>
        /// To Create DataTable for AssetsCategory for booking
        /// </summary>
        public DataTable FillBK_AssetsCategoryForBooking(int pAssetsCatHeadId, int EmpCode)
        {
            DataTable dtblData = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Follows category to group link to group to login row, so only categories granted
                // to the employee's group under the given head are listed; DISTINCT removes
                // repeats.
                sb.Append(" SELECT Distinct BK_AssetsCategory.AssetsCategoryId, BK_AssetsCategory.AssetsCategoryName ");
                sb.Append(" FROM BK_AssetsCategory ");
                sb.Append(" INNER JOIN BK_AssetsCategoryTrans ON BK_AssetsCategoryTrans. AssetsCategoryId = BK_AssetsCategory.AssetsCategoryId ");
                sb.Append(" INNER JOIN BK_Group ON BK_Group.BK_GroupId = BK_AssetsCategoryTrans.BK_GroupId ");
                sb.Append(" INNER JOIN EmpUserLogin ON EmpUserLogin.BK_GroupId = BK_Group.BK_GroupId ");
                sb.Append(" where AssetsCategoryHeadId = ? AND emp_code = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                if (pAssetsCatHeadId > 0)
                {
                    mCmd1.Parameters.Add("@AssetsCategoryHeadId", OleDbType.Integer).Value = pAssetsCatHeadId;
                }
                mCmd1.Parameters.Add("@EmpCode", OleDbType.Integer).Value = EmpCode;
                dtblData = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dtblData;
            }
            catch (Exception e)
            {
                ex = e;
                return null;
            }
        }

    }
}
