/*
 * Handles the database side of item-based incentives: an item master with normal and late rates,
 * quantity slabs per item, dated item transactions per employee, and a utility that writes each
 * employee's monthly incentive total into the pay basket. Callers set the public properties first
 * and then call a method. The method reads those properties, builds positional OleDb SQL in the
 * shared StringBuilder and command, and runs it through the IDatabase object made from the
 * provider string. getBIK_ItemRates looks up rates from the slabs or the master and stores them in
 * properties that saveBIk_ItemTrans then writes. The transfer utility runs updateEmpPayValue
 * through a background delegate. It walks the monthly summary report, checks the Month and Atten
 * tables for each employee-month, updates Atten_Basket, and reports progress through the
 * IncentiveTransferProgChanged event.
 */
namespace RenlaFen
{
    #region Namespace

    using System;
    using System.Data;
    using System.Data.Common;
    using System.Data.OleDb;
    using System.Linq;
    using System.Text;
    using System.Web.UI.WebControls;

    using SpineCommon;
    using SpineDBCommon;
    using SpineDBCommon.Factory;
    using SpineDBCommon.Interface;

    using SpineWorkFlow;

    using WebConnection;
    using static System.Convert;
    using static WebConnection.SpineGlobal;

    #endregion

    /// <summary>
    /// One instance carries the inputs and outputs of every operation as properties, so a caller
    /// fills the ones a method reads, calls it, and reads back any values it sets, such as ItemRate
    /// and LateItemRate.
    /// </summary>
    public class BIK_Incentives
    {
        #region Class Memebers

        #region Private Variable

        /// <summary>
        /// Built once in the constructor from mProvider; every query in the class runs through it.
        /// </summary>
        IDatabase objDB = null;
        /// <summary>
        /// Passed to SpineDatabaseFactory in the constructor and also assigned as the SqlDataSource
        /// connection string in getBIK_ItemSlab, so it must be a value that works for both uses.
        /// </summary>
        string mProvider = "";
        /// <summary>
        /// Reader shared by checkItemNameExist and deleteBIk_ItemMaster; isDataProcessed declares
        /// its own local readers instead.
        /// </summary>
        DbDataReader dr = null;
        /// <summary>
        /// Refilled by GetCommand at the start of each method, and only its CommandText and
        /// Parameters are used to hand SQL to objDB. Because this field and sb belong to the
        /// instance, two methods of one instance must not run at the same time, which matters while
        /// updateEmpPayValue runs in the background.
        /// </summary>
        private OleDbCommand mCmd1;
        private StringBuilder sb;

        #endregion
        #endregion

        #region Public Properties
        public int ItemId { get; set; }

        public string ItemName { get; set; }

        public string ItemDesc { get; set; }

        /// <summary>
        /// Normal rate of an item; getBIK_ItemRates overwrites it and LateItemRate with the slab or
        /// master rate, or with -1 when slabs exist but none covers Item_Qty.
        /// </summary>
        public decimal ItemRate { get; set; }

        public decimal LateItemRate { get; set; }

        /// <summary>
        /// Zero means a new transaction for saveBIk_ItemTrans and no TransId filter in
        /// getBIK_ItemTrans.
        /// </summary>
        public int TransId { get; set; }

        public DateTime IncentiveDate { get; set; }

        /// <summary>
        /// Employee used by the attendance lookups and transactions; updateEmpPayValue overwrites
        /// it for each summary row it handles.
        /// </summary>
        public int emp_code { get; set; }

        /// <summary>
        /// Quantity compared against each slab's Qty_From and Qty_To in getBIK_ItemRates, and
        /// stored on the transaction.
        /// </summary>
        public decimal Item_Qty { get; set; }

        /// <summary>
        /// Approver employee code: saved on transactions and, when IsManager is true, used to limit
        /// report rows to that approver's employees.
        /// </summary>
        public int Apr_Emp_code { get; set; }

        public DateTime EntryDate { get; set; }

        public DateTime LastUpdateDate { get; set; }

        /// <summary>
        /// Zero means insert for saveBIK_ItemSlab; a non-zero value names the slab to update, or to
        /// delete in deleteBIk_ItemSlab when ItemId is zero.
        /// </summary>
        public int SlabId { get; set; }

        public int Qty_From { get; set; }

        public int Qty_To { get; set; }

        public decimal Rate { get; set; }

        public decimal LateRate { get; set; }

        public string Remark { get; set; }

        public bool IsManager { get; set; }

        /// <summary>
        /// Date filter on IncentiveDate, applied only when both this and dtReportToDate have
        /// values, with both ends inclusive.
        /// </summary>
        public DateTime? dtReportFromDate { get; set; }

        public DateTime? dtReportToDate { get; set; }

        /// <summary>
        /// Year and month as a yyyyMM number, e.g. month 7 gives yyyy07; updateEmpPayValue sets it
        /// for each row and isMonthProcessed reads it.
        /// </summary>
        public int intMonthYear { get; set; }

        public decimal deIncentives { get; set; }

        /// <summary>
        /// Name of the Atten_Basket column that updateEmpPayValue writes the incentive total into;
        /// it goes into the SQL text as it stands, not as a parameter.
        /// </summary>
        public string strColumnCode { get; set; }

        /// <summary>
        /// When true, getBIK_ItemMaster returns only items with no rows in BIK_ItemSlab.
        /// </summary>
        public bool IsForSlab { get; set; }

        /// <summary>
        /// Set by updateEmpPayValue and IncentiveTransferExecute when the transfer cannot run or
        /// ends with logged entries; IncentiveTransferExecute treats a blank value as success.
        /// </summary>
        public string errorMsg { get; set; }

        #endregion Public Properties
        #region Public Variable

        public string IncentiveTransferTaskID = string.Empty;
        public string IncentiveTransferStatus = string.Empty;
        public bool IncentiveTransferCancelTask = false;

        #endregion Public Variable

        #region Constructor

        /// <summary>
        /// Creates objDB once; every later call on this instance uses that database object.
        /// </summary>
        public BIK_Incentives(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns item master rows, for one item when ItemId is non-zero or for all items
        /// otherwise; returns null if the query throws.
        /// </summary>
        public DataTable getBIK_ItemMaster()
        {
            DataSet dsTemp = new DataSet();
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            try
            {
                mCmd1.Parameters.Clear();
                sb.Append(" Select ItemId, ItemName, ItemRate, LateItemRate, ItemDesc ");
                sb.Append(" From BIK_ItemMaster ");
                if (ItemId != 0)
                {
                    // OleDb binds ? placeholders by position, so each parameter is added at the
                    // same point its placeholder enters the text.
                    sb.Append(" Where ItemId = ? ");
                    mCmd1.Parameters.Add("@ItemId", OleDbType.Integer).Value = ItemId;
                }
                if (IsForSlab)
                    sb.Append(" Where ItemId not in (Select  Distinct ItemId from BIK_ItemSlab) ");

                mCmd1.CommandText = sb.ToString();

                return GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

            }
            catch (Exception exc)
            {
                return null;
            }
        }

        /// <summary>
        /// Inserts an item when ItemId is zero and updates it otherwise; any exception gives false
        /// without reporting the cause.
        /// </summary>
        public bool saveBIk_ItemMaster()
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                if (ItemId == 0)
                {
                    sb = new StringBuilder();
                    sb.Append(" Insert into BIK_ItemMaster( ");
                    // ItemId is listed last in the insert, so both statements take the same five
                    // parameters in the same order: name, description, rate, late rate, id.
                    sb.Append("ItemName, ItemDesc, ItemRate, LateItemRate, ItemId ) ");
                    sb.Append(" values ( ");
                    sb.Append("?, ?, ?, ?, ? ) ");
                }
                else
                {
                    sb = new StringBuilder();
                    sb.Append(" Update BIK_ItemMaster Set  ");
                    sb.Append("ItemName = ?, ItemDesc = ?, ItemRate = ?, LateItemRate = ? Where ItemId = ?  ");
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@ItemName", OleDbType.VarChar).Value = ItemName;
                mCmd1.Parameters.Add("@ItemDesc", OleDbType.VarChar).Value = ItemDesc;
                mCmd1.Parameters.Add("@ItemRate", OleDbType.Decimal).Value = ItemRate;
                mCmd1.Parameters.Add("@LateItemRate", OleDbType.Decimal).Value = LateItemRate;

                if (ItemId == 0)
                {
                    // A new item's id comes from DbCommon.GetMaxID for BIK_ItemMaster.ItemId; the
                    // ItemId property itself stays zero after the insert.
                    mCmd1.Parameters.Add("@ItemId", OleDbType.Integer).Value = DbCommon.GetMaxID("BIK_ItemMaster", "ItemId", mProvider);
                }
                else
                {
                    mCmd1.Parameters.Add("@ItemId", OleDbType.Integer).Value =  ItemId;
                }

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Reports whether another item already uses ItemName. The ItemId&lt;&gt; ? term leaves out
        /// the item being edited; with ItemId zero every item is compared. An exception gives
        /// false, the same result as no duplicate.
        /// </summary>
        public bool checkItemNameExist()
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                bool blnIsRecord = false;
                sb = new StringBuilder();
                sb.Append(" SELECT ItemName ");
                sb.Append(" FROM BIK_ItemMaster ");
                sb.Append(" WHERE ItemName= ? AND ");
                sb.Append(" ItemId<> ? ");

                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@ItemName", OleDbType.VarChar).Value = ItemName;
                mCmd1.Parameters.Add("@ItemId", OleDbType.Integer).Value = ItemId;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        blnIsRecord = true;
                    }
                    dr.Close();
                }
                return blnIsRecord;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                // Closes the reader if an exception left it open before the close in the try
                // block.
                if (dr != null && !dr.IsClosed)
                    dr.Close();
            }
        }

        /// <summary>
        /// Deletes an item only when neither BIK_ItemTrans nor BIK_ItemSlab references it. When a
        /// reference is found, strErrMsg is set and false is returned. False also comes back, with
        /// strErrMsg untouched, when any query throws.
        /// </summary>
        public bool deleteBIk_ItemMaster(ref string strErrMsg)
        {
            try
            {
                bool returnValue = false;
                bool blnItemUsed = false;

                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT ItemId FROM BIK_ItemTrans WHERE ItemId = ? ");
                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@ItemId", OleDbType.Integer);
                mCmd1.Parameters["@ItemId"].Value = ItemId;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    blnItemUsed = true;
                    strErrMsg = "Item Already used, So Can not Delete";
                }

                // The slab check runs only when no transaction uses the item, so the first
                // reference found decides the outcome.
                if (!blnItemUsed)
                {
                    sb.Clear();
                    sb.Append(" SELECT ItemId FROM BIK_ItemSlab WHERE ItemId = ? ");
                    mCmd1.CommandText = sb.ToString();

                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@ItemId", OleDbType.Integer);
                    mCmd1.Parameters["@ItemId"].Value = ItemId;

                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (dr.HasRows)
                    {
                        blnItemUsed = true;
                        strErrMsg = "Item Already used, So Can not Delete";
                    }
                }


                if (!blnItemUsed)
                {
                    sb = new StringBuilder();
                    sb.Append(" Delete from  BIK_ItemMaster Where ItemId = ?  ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@ItemId", OleDbType.Integer).Value = ItemId;
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    returnValue = true;
                }
                return returnValue;

            }
            catch (Exception exc)
            {
                return false;
            }
        }

        /// <summary>
        /// Lists transactions joined with employee and item names. strFilterCondi is appended as
        /// raw SQL text, so it must begin with a connector such as and; any ? inside it would have
        /// no matching parameter.
        /// </summary>
        public DataTable getBIK_ItemTrans(string strFilterCondi = "", string strEmpStatus = "")
        {
            DataSet dsTemp = new DataSet();
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            try
            {
                mCmd1.Parameters.Clear();

                sb.Append(" SELECT BIK_ItemTrans.TransId, BIK_ItemTrans.emp_code, BIK_ItemTrans.IncentiveDate, ");
                sb.Append(" empinfo.emp_t_code, empinfo.emp_name, BIK_ItemMaster.ItemName, ");
                // Incentive is computed per row as ItemRate times Item_Qty; for example, rate 7
                // and quantity 12 give 84.
                sb.Append(" BIK_ItemTrans.ItemRate, BIK_ItemTrans.Item_Qty, BIK_ItemTrans.ItemRate * BIK_ItemTrans.Item_Qty as Incentive, ");
                sb.Append(" BIK_ItemTrans.ItemId ");
                sb.Append(" ,BIK_ItemTrans.Remark ");
                sb.Append(" FROM BIK_ItemTrans INNER JOIN empinfo  ");
                sb.Append(" ON empinfo.emp_code = BIK_ItemTrans.emp_code INNER JOIN BIK_ItemMaster ");
                sb.Append(" ON BIK_ItemMaster.ItemId = BIK_ItemTrans.ItemId  ");
                // Where 1=1 lets every later condition begin with and, whichever of them are
                // added.
                sb.Append(" Where 1=1 ");

                if (TransId != 0)
                {
                    sb.Append(" And TransId=? ");
                    mCmd1.Parameters.Add("@TransId", OleDbType.Integer).Value = TransId;
                }

                // isHodCondition adds no parameters, so it can sit between the TransId and date
                // conditions without shifting parameter positions.
                isHodCondition(ref sb);

                if (dtReportFromDate.HasValue && dtReportToDate.HasValue)
                {
                    addFilterDates(ref sb, ref mCmd1);
                }
                sb.Append(strFilterCondi);

                // SetEmployeeStatus is given both the command and the text, so whatever it adds
                // comes after the date condition and keeps text and parameters in the same order.
                GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus,"empinfo");
                sb.Append(" Order By empInfo.emp_code, IncentiveDate desc ");
               
                mCmd1.CommandText = sb.ToString();

                return GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
            }
            catch (Exception exc)
            {
                return null;
            }
        }

        /// <summary>
        /// When IsManager is true, limits rows to employees whose workflow approver is Apr_Emp_code
        /// for the Incentive module. Both numbers are written into the SQL text directly, which
        /// leaves the positional parameter list unchanged.
        /// </summary>
        private void isHodCondition(ref StringBuilder sb)
        {
            if (IsManager == true)
            {
                sb.Append(" and empinfo.emp_code in ( ");
                sb.Append(" Select WorkFlow_EmpInfo.Emp_Code FROM WorkFlow_EmpInfo, WorkFlow_Rule ");
                sb.Append(" Where WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                sb.Append(" And WorkFlow_EmpInfo.Apr_Emp_Code=");
                sb.Append(Apr_Emp_code);
                sb.Append(" And WorkFlow_Rule.WorkModule_ID=");
                sb.Append(Convert.ToInt32(WorkFlowRules.Modules.Incentive));
                sb.Append(")");
            }
        }

        /// <summary>
        /// Sums ItemRate times Item_Qty for each employee and month, labelled like 'Mon - yyyy'. It
        /// also returns the numeric month and year as dtmonth and dtYear, which updateEmpPayValue
        /// reads. Returns null on an exception.
        /// </summary>
        public DataTable getBIK_SummaryReport(string strFilterCondi, string strEmpStatus)
        {
            DataSet dsTemp = new DataSet();
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            try
            {
                mCmd1.Parameters.Clear();
                // The SQL dialect follows the global database type. MSAccess, MSSql and MYSql
                // share the text that uses DATENAME and convert, Oracle uses to_char and Extract,
                // and no text is added for any other type.
                switch (WebConnection.SpineGlobal.GDatabaseType)
                {
                    case (int)DatabaseType.MSAccess:
                    case (int)DatabaseType.MSSql:
                    case (int)DatabaseType.MYSql:
                        sb.Append(" SELECT SUBSTRING(DATENAME(MONTH,(BIK_ItemTrans.IncentiveDate)),1,3) + ' - '+ convert(varchar(4),YEAR(BIK_ItemTrans.IncentiveDate)) as IncentiveDate,  ");
                        sb.Append(" empinfo.emp_t_code, empinfo.emp_name, Sum(BIK_ItemTrans.ItemRate * BIK_ItemTrans.Item_Qty) as Incentive ");
                        sb.Append(" , empinfo.emp_code ");
                        sb.Append(" ,Month(BIK_ItemTrans.IncentiveDate) as dtmonth , Year(BIK_ItemTrans.IncentiveDate) as dtYear ");
                        sb.Append(" FROM BIK_ItemTrans INNER JOIN empinfo   ");
                        sb.Append(" ON empinfo.emp_code = BIK_ItemTrans.emp_code INNER JOIN BIK_ItemMaster  ");
                        sb.Append(" ON BIK_ItemMaster.ItemId = BIK_ItemTrans.ItemId   ");

                        sb.Append(" Where 1=1 ");
                        sb.Append(strFilterCondi);
                        if (dtReportFromDate.HasValue && dtReportToDate.HasValue)
                        {
                            addFilterDates(ref sb, ref mCmd1);
                        }
                        isHodCondition(ref sb);
                        
                        GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus,"empinfo");
                        // The month label, employee columns and numeric month and year all appear
                        // in Group By, so each output row is one employee-month total.
                        sb.Append(" Group By SUBSTRING(DATENAME(MONTH,(BIK_ItemTrans.IncentiveDate)),1,3) + ' - '+ convert(varchar(4),YEAR(BIK_ItemTrans.IncentiveDate)), ");
                        sb.Append(" emp_t_code,emp_name , empinfo.emp_code  ");
                        sb.Append(" ,Month(BIK_ItemTrans.IncentiveDate) , Year(BIK_ItemTrans.IncentiveDate) ");
                        sb.Append(" Order By empInfo.emp_t_code, SUBSTRING(DATENAME(MONTH,(BIK_ItemTrans.IncentiveDate)),1,3) + ' - '+ convert(varchar(4),YEAR(BIK_ItemTrans.IncentiveDate))  ");
                        break;
                    case (int)DatabaseType.Oracle:
                        sb.Append(" SELECT SUBSTR(to_char(BIK_ItemTrans.IncentiveDate, 'Month'),1,3) || ' - ' || to_char(BIK_ItemTrans.IncentiveDate, 'YYYY') as IncentiveDate, ");
                        sb.Append(" empinfo.emp_t_code, empinfo.emp_name, Sum(BIK_ItemTrans.ItemRate * BIK_ItemTrans.Item_Qty) as Incentive ");
                        sb.Append(" , empinfo.emp_code ");
                        sb.Append(" , Extract(month From BIK_ItemTrans.IncentiveDate) as dtmonth ,  Extract(Year From BIK_ItemTrans.IncentiveDate) as dtYear ");
                        sb.Append(" FROM BIK_ItemTrans INNER JOIN empinfo ");
                        sb.Append(" ON empinfo.emp_code = BIK_ItemTrans.emp_code INNER JOIN BIK_ItemMaster  ");
                        sb.Append(" ON BIK_ItemMaster.ItemId = BIK_ItemTrans.ItemId ");

                        sb.Append(" Where 1=1 ");
                        sb.Append(strFilterCondi);
                        if (dtReportFromDate.HasValue && dtReportToDate.HasValue)
                        {
                            addFilterDates(ref sb, ref mCmd1);
                        }
                        GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus,"empinfo");
                        sb.Append(" Group By SUBSTR(to_char(BIK_ItemTrans.IncentiveDate, 'Month'),1,3) || ' - ' || to_char(BIK_ItemTrans.IncentiveDate, 'YYYY'), ");
                        sb.Append(" emp_t_code,emp_name,empinfo.emp_code ");
                        sb.Append(" , Extract(month From BIK_ItemTrans.IncentiveDate) ,  Extract(Year From BIK_ItemTrans.IncentiveDate) ");
                        // This branch orders month labels descending, while the first branch
                        // orders them ascending.
                        sb.Append(" Order By empInfo.emp_t_code, SUBSTR(to_char(BIK_ItemTrans.IncentiveDate, 'Month'),1,3) || ' - ' || to_char(BIK_ItemTrans.IncentiveDate, 'YYYY') desc  ");
                        break;
                }
                mCmd1.CommandText = sb.ToString();

                return GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Finds the rate for ItemId at quantity Item_Qty and stores it in ItemRate and
        /// LateItemRate. If the item has slabs, the first slab with Qty_From &lt;= Item_Qty &lt;=
        /// Qty_To is used: slabs 1–10 at 5 and 11–20 at 7 give 7 for a quantity of 12. If slabs
        /// exist but none covers the quantity, both rates become -1. Without slabs, the master
        /// rates are read; they stay unchanged when the item is not found.
        /// </summary>
        public DataTable getBIK_ItemRates()
        {
            DataSet dsTemp = new DataSet();
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            DataRow[] foundRows = null;
            DataTable dt = new DataTable();
            try
            {
                mCmd1.Parameters.Clear();

                sb.Append("Select rate , laterate ,Qty_From,Qty_To ");
                sb.Append(" From BIK_ItemSlab where ItemId=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Add("@ItemId", OleDbType.Integer).Value = ItemId;

                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                // The test is false both for a null table and for an empty one, so both cases fall
                // through to the master rates.
                if (dt?.Rows.Count > 0)
                {
                    // Both bounds are inclusive, so a quantity equal to one slab's Qty_To and the
                    // next slab's Qty_From matches both, and the first matching row wins.
                    foundRows = dt.Select(" Qty_From <= " + Item_Qty + " And Qty_To >=" + Item_Qty);
                    if (foundRows.Length > 0)
                    {
                        // Val reads the leading numeric part of the text, so a null or non-numeric
                        // rate becomes 0 rather than throwing.
                        ItemRate = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dt.Rows[dt.Rows.IndexOf(foundRows[0])]["rate"])));
                        LateItemRate = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dt.Rows[dt.Rows.IndexOf(foundRows[0])]["laterate"])));
                    }
                    else
                        ItemRate = LateItemRate = -1;
                }
                else
                {
                    sb.Clear();
                    mCmd1.Parameters.Clear();
                    sb.Append(" Select itemrate, lateitemrate From BIK_ItemMaster where ItemId=? ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Add("@ItemId", OleDbType.Integer).Value = ItemId;
                    dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                    if (dt?.Rows.Count > 0)
                    {
                        ItemRate = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dt.Rows[0]["itemrate"])));
                        LateItemRate = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dt.Rows[0]["lateitemrate"])));
                    }
                }
                // The returned table is the slab table or the master table, whichever was read
                // last.
                return dt;
            }
            catch (Exception exc)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the DailyAtten row for emp_code on IncentiveDate only when its late or early
        /// hours are above zero; an empty table means no such row exists.
        /// </summary>
        public DataTable getBIK_GetLateMark()
        {
            DataSet dsTemp = new DataSet();
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            try
            {
                mCmd1.Parameters.Clear();

                sb.Append(" SELECT UDAType1, UDAType2, LateHrs, EarlyHrs ");
                sb.Append(" FROM DailyAtten WHERE (LateHrs > 0 or EarlyHrs > 0 ) ");
                sb.Append(" AND emp_code=? AND dt=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                mCmd1.Parameters.Add("@dt", OleDbType.DBDate).Value = IncentiveDate;

                return GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
            }
            catch (Exception exc)
            {
                return null;
            }
        }

        /// <summary>
        /// Inserts a transaction when TransId is zero and updates it otherwise. ItemRate must
        /// already hold the rate to store, for example as set by getBIK_ItemRates; the incentive
        /// amount itself is only computed when reports read the rows back.
        /// </summary>
        public bool saveBIk_ItemTrans()
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                if (TransId == 0)
                {
                    sb = new StringBuilder();
                    sb.Append(" Insert into BIK_ItemTrans( ");
                    sb.Append("ItemId, IncentiveDate, emp_code, Item_Qty");
                    sb.Append(", ItemRate, Apr_Emp_code, EntryDate, LastUpdateDate, Remark  ");
                    sb.Append(",TransId)");
                    sb.Append(" values ( ");
                    sb.Append("?, ?, ?, ?");
                    sb.Append(", ?, ?, ?, ?, ? ");
                    sb.Append(",? ) ");
                }
                else
                {
                    sb = new StringBuilder();
                    sb.Append(" Update BIK_ItemTrans Set  ");
                    sb.Append("ItemId = ?, IncentiveDate = ?, emp_code = ?, Item_Qty = ?");
                    sb.Append(", ItemRate = ?, Apr_Emp_code = ?, LastUpdateDate = ?, Remark = ? Where TransId = ?  ");
                }
                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@ItemId", OleDbType.Integer).Value = ItemId;
                mCmd1.Parameters.Add("@IncentiveDate", OleDbType.DBDate).Value = IncentiveDate;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                mCmd1.Parameters.Add("@Item_Qty", OleDbType.Decimal).Value = Item_Qty;
                mCmd1.Parameters.Add("@ItemRate", OleDbType.Decimal).Value = ItemRate;
                mCmd1.Parameters.Add("@Apr_Emp_code", OleDbType.Integer).Value = Apr_Emp_code;
                // EntryDate is bound only for inserts, where its placeholder falls between
                // Apr_Emp_code and LastUpdateDate; an update leaves the stored EntryDate
                // unchanged.
                if (TransId == 0)
                {
                    mCmd1.Parameters.Add("@EntryDate", OleDbType.DBTimeStamp).Value = EntryDate;
                }
                mCmd1.Parameters.Add("@LastUpdateDate", OleDbType.DBTimeStamp).Value = LastUpdateDate;
                mCmd1.Parameters.Add("@Remark", OleDbType.VarChar).Value = Remark;
                if (TransId == 0)
                {
                    mCmd1.Parameters.Add("@TransId", OleDbType.Integer).Value = DbCommon.GetMaxID("BIK_ItemTrans", "TransId", mProvider);
                }
                else
                {
                    mCmd1.Parameters.Add("@TransId", OleDbType.Integer).Value = TransId;
                }

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception exc)
            {
                return false;
            }
        }

        /// <summary>
        /// Finds the Month row whose DtFrom1–DtTo1 range contains IncentiveDate, then checks atten
        /// for emp_code in that row's year and mnth. Returns true only when both rows are found; a
        /// missing period, a missing atten row or an exception gives false.
        /// </summary>
        public bool isDataProcessed()
        {
            DataSet dsTemp = new DataSet();
            DataSet dsTemp1 = new DataSet();
            DbDataReader dr = null;
            DbDataReader dr1 = null;
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            try
            {
                bool blnDataProcessed = false;

                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb.Clear();
                sb.Append(" Select Year,mnth From  Month Where DtFrom1<=? ");
                sb.Append(" And DtTo1 >= ? ");
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Add("@DtFrom1", OleDbType.DBDate);
                mCmd1.Parameters.Add("@DtTo1", OleDbType.DBDate);

                mCmd1.Parameters["@DtFrom1"].Value = IncentiveDate;
                mCmd1.Parameters["@DtTo1"].Value = IncentiveDate;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    // Only the first covering Month row is read.
                    dr.Read();
                    sb.Clear();
                    sb.Append(" Select emp_code From  atten Where emp_code =?");
                    sb.Append(" And year = ? And mnth = ? ");
                    int intYear = Convert.ToInt32(Convert.ToString(dr["Year"]));
                    int intMonth = Convert.ToInt32(Convert.ToString(dr["mnth"]));
                    mCmd1.Parameters.Clear();
                    mCmd1.CommandText = sb.ToString();

                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                    mCmd1.Parameters.Add("@year", OleDbType.Integer);
                    mCmd1.Parameters.Add("@mnth", OleDbType.Integer);
                    mCmd1.Parameters["@emp_code"].Value = emp_code;
                    mCmd1.Parameters["@year"].Value = intYear;
                    mCmd1.Parameters["@mnth"].Value = intMonth;
                    dr1 = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (dr1.HasRows)
                    {
                        dr1.Read();
                        blnDataProcessed = true;

                    }
                }
                return blnDataProcessed;
            }
            catch (Exception exc)
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes the transaction with TransId; true is returned whether or not a row matched.
        /// </summary>
        public bool deleteBIk_ItemTrans()
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Delete from  BIK_ItemTrans Where TransId = ?  ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TransId", OleDbType.Integer).Value = TransId;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception exc)
            {
                return false;
            }
        }

        /// <summary>
        /// Unlike getBIK_GetLateMark, returns the day's row whatever its late and early hours are.
        /// </summary>
        public DataTable getEarlyLateHrs()
        {
            DataSet dsTemp = new DataSet();
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            try
            {
                mCmd1.Parameters.Clear();
                sb.Append(" Select LateHrs, EarlyHrs from DailyAtten where emp_code = ? and dt = ? ");
                mCmd1.Parameters.Clear();

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                mCmd1.Parameters.Add("@IncentiveDate", OleDbType.DBDate).Value = IncentiveDate;

                return GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
            }
            catch (Exception exc)
            {
                return null;
            }
        }

        /// <summary>
        /// Appends an inclusive IncentiveDate range together with its two parameters. Callers check
        /// that both report dates have values first, and they call it at the point where its two ?
        /// placeholders belong in the positional order.
        /// </summary>
        private void addFilterDates(ref StringBuilder sb, ref OleDbCommand mCmd)
        {
            sb.Append(" and BIK_ItemTrans.IncentiveDate >= ? and BIK_ItemTrans.IncentiveDate <= ? ");

            mCmd.Parameters.Add("@fromDate", OleDbType.DBDate).Value = dtReportFromDate;
            mCmd.Parameters.Add("@toDate", OleDbType.DBDate).Value = dtReportToDate;
        }

        /// <summary>
        /// Transfers each employee's monthly incentive total into Atten_Basket. It runs
        /// getBIK_SummaryReport with the same filters and reads all Month rows once. For each
        /// summary row it sets emp_code, intMonthYear and deIncentives, then skips months that are
        /// undefined, locked or already processed in Atten, recording the reason in unprocessMsg.
        /// strColumnCode must name the target column before the call, and a handler must be
        /// attached to IncentiveTransferProgChanged, since the event is raised directly.
        /// </summary>
        public bool updateEmpPayValue(string strFilterCondi, string strEmpStatus, ref StringBuilder unprocessMsg)
        {
            try
            {
                string strEmpName = "";
                string strDate = "";
                DateTime dtDate;
                int intMonthYearCompare = 0;
                int mnth = 0;
                int yr = 0;
                bool blnIsLocked = false;
                bool blnSuccessProcess = false;
                bool blnIsMonthDefined = true;
                decimal dblProgressCount = 0;

                DataTable dt = getBIK_SummaryReport(strFilterCondi, strEmpStatus);
                DataTable dtMonths = getMonths();
                if (dt?.Rows.Count > 0)
                {
                    int i = 0;
                    foreach (DataRow dr in dt.Rows)
                    {
                        strEmpName = Convert.ToString(dr["emp_name"]);
                        strEmpName += " - ";
                        strEmpName += Convert.ToString(dr["emp_t_code"] + " ");
                        // Val turns a null or non-numeric cell into 0 instead of throwing.
                        emp_code = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["emp_code"]));
                        mnth = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["dtMonth"]));
                        yr = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["dtYear"]));
                        deIncentives = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Incentive"])));
                        

                        // Builds the yyyyMM key: a one-digit month gets a leading zero, so month 3
                        // gives yyyy03 and month 11 gives yyyy11.
                        dtDate = new DateTime(yr, mnth, 1);
                        strDate = Convert.ToString(dtDate.Year);
                        if (dtDate.Month > 9)
                            strDate += Convert.ToString(dtDate.Month);
                        else
                            strDate = strDate + "0" + Convert.ToString(dtDate.Month);

                        intMonthYear = Convert.ToInt32(strDate);
                        // The defined and locked flags are looked up only when the key differs
                        // from the previous row's, so consecutive rows for the same month reuse
                        // them. If dtMonths is null or empty, every month counts as defined and
                        // unlocked.
                        if(intMonthYearCompare != intMonthYear)
                        {
                            if (dtMonths?.Rows.Count > 0)
                            {
                                // Month and Year here are the columns as renamed by getMonths.
                                blnIsMonthDefined = dtMonths.AsEnumerable().Where(x => Convert.ToInt32(x["Month"]) == dtDate.Month && Convert.ToInt32(x["Year"]) == dtDate.Year).Any();
                                if (blnIsMonthDefined)
                                {
                                    blnIsLocked = dtMonths.AsEnumerable().Where(x => Convert.ToInt32(x["Month"]) == dtDate.Month && Convert.ToInt32(x["Year"]) == dtDate.Year && Convert.ToString(x["lock_st"]) == "Y").Any();
                                }
                            }
                        }
               

                        if(!blnIsMonthDefined)
                            unprocessMsg.Append(dtDate.ToString("MMM") + " - " + dtDate.Year + " Month is not defined" + Environment.NewLine);
                        else if(blnIsLocked)
                            unprocessMsg.Append(dtDate.ToString("MMM") + " - " + dtDate.Year + " Month is Locked" + Environment.NewLine);
                        else if(isMonthProcessed())
                            unprocessMsg.Append("For Employee " + strEmpName + dtDate.ToString("MMM") + "-" + dtDate.Year + "  Month is processed." + Environment.NewLine);
                        else{
                            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                            sb = new StringBuilder();
                            sb.Append(" UPDATE Atten_Basket SET ");
                            sb.Append(strColumnCode).Append(" = ? ");
                            sb.Append(" WHERE emp_code = ? and mnth_year = ? ");

                            mCmd1.CommandText = sb.ToString();
                            mCmd1.Parameters.Clear();
                            mCmd1.Parameters.Add("@Incentives", OleDbType.Double).Value = deIncentives;
                            mCmd1.Parameters.Add("@Empcode", OleDbType.Integer).Value = emp_code;
                            mCmd1.Parameters.Add("@mnthYear", OleDbType.Integer).Value = intMonthYear;

                            int rowAffected = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                            // Zero rows updated means Atten_Basket has no row for this employee
                            // and month; the message is logged and the loop carries on.
                            if (rowAffected <= 0)
                                unprocessMsg.Append(" Cannot update data as record not available in paytime basket for Employee ").Append(strEmpName)
                                            .Append(" for month ").Append(dtDate.ToString("MMM")).Append('-').Append(dtDate.Year).Append('.').Append(Environment.NewLine);
                        }

                        // Remembers this key so the next row can reuse the month flags.
                        intMonthYearCompare = intMonthYear;

                        // Progress is (i + 10) / (rows + 10) × 100. With 5 rows it reports 67, 73,
                        // 80, 87 and 93, and it never reaches 100 inside the loop.
                        dblProgressCount = ((decimal)(i + 10) / (decimal)(dt.Rows.Count + 10)) * 100;
                        IncentiveTransferProgChanged(this, Convert.ToInt32(dblProgressCount));
                        i++;
                        
                    }
                    blnSuccessProcess = true;
                }
                else
                {
                    // -1 tells the progress handler that nothing was transferred.
                    errorMsg = "No summary data found, Can not process Incentive Transfer Utility.";
                    IncentiveTransferProgChanged(this, -1);
                    return false;
                }

                // Skipped rows are also written to the log file under the Incentive heading.
                if(unprocessMsg.ToString().Trim() != "")
                    GlobalFunctions.WriteLogText(unprocessMsg.ToString(),"Incentive", "Transfer incentive utility");

                // After a non-empty run the count is always below 100, so this block always sends
                // the final report: -2 with errorMsg set when anything was logged, otherwise 100.
                if (dblProgressCount < 100)
                {
                    if (unprocessMsg.ToString().Trim() != "")
                    {
                        errorMsg = "Utility Run Check log.";
                        IncentiveTransferProgChanged(this, -2);
                    }
                    else
                        IncentiveTransferProgChanged(this, 100);
                }

                return blnSuccessProcess;
            }
            catch (Exception exc)
            {
                // Any exception, including one thrown by a progress handler, ends the run with -1.
                errorMsg = "Some error occurred while processing utility.";
                IncentiveTransferProgChanged(this, -1);
                return false;
            }
        }

        /// <summary>
        /// Returns every Month row with Mnth renamed to Month, plus Year and lock_st;
        /// updateEmpPayValue treats lock_st 'Y' as a locked month.
        /// </summary>
        public DataTable getMonths()
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb.Clear();
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();
                sb.Append(" Select Mnth AS Month , Year , lock_st");
                sb.Append(" From Month ");
                mCmd1.CommandText = sb.ToString();

                return
                    GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
            }
            catch (Exception exc)
            {
                return null;
            }
        }

        /// <summary>
        /// True when Atten has a row for emp_code and intMonthYear, meaning that month is already
        /// processed for the employee; an exception gives false.
        /// </summary>
        public bool isMonthProcessed()
        {
            DataSet dsTemp = new DataSet();
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            try
            {
                bool returnValue = false;

                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb.Clear();
                sb.Append(" SELECT mnth_year, emp_code ");
                sb.Append(" FROM Atten ");
                sb.Append(" Where mnth_year = ?  and Emp_code = ? ");
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Add("@mnthYear", OleDbType.Integer).Value = intMonthYear;
                mCmd1.Parameters.Add("@Empcode", OleDbType.Integer).Value = emp_code;

                DataTable dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                if (dt?.Rows.Count > 0)
                {
                    returnValue = true;
                }
                return returnValue;
            }
            catch (Exception exc)
            {
                return false;
            }
        }

        /// <summary>
        /// Lists slabs with their item names, for one item when ItemId is non-zero, ordered by item
        /// name and then Qty_From.
        /// </summary>
        public DataTable getBIK_ItemSlab()
        {
            DataSet dsTemp = new DataSet();
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            try
            {
                mCmd1.Parameters.Clear();
                  sb.Append(" Select BIK_ItemSlab.Slabid,BIK_ItemSlab.ItemId,BIK_ItemMaster.ItemName,BIK_ItemSlab.Qty_From, ");
                sb.Append(" BIK_ItemSlab.Qty_To,BIK_ItemSlab.Rate,BIK_ItemSlab.LateRate ");
                sb.Append(" FROM BIK_ItemSlab INNER JOIN BIK_ItemMaster ");
                sb.Append(" ON BIK_ItemMaster.ItemId= BIK_ItemSlab.ItemId ");
                if (ItemId != 0)
                {
                    sb.Append(" Where BIK_ItemSlab.ItemId = ? ");
                    mCmd1.Parameters.Add("@ItemId", OleDbType.Integer).Value = ItemId;
                }
                sb.Append(" order by BIK_ItemMaster.ItemName, BIK_ItemSlab.Qty_From ");


                mCmd1.CommandText = sb.ToString();

                return GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
            }
            catch (Exception exc)
            {
                return null;
            }
        }

        /// <summary>
        /// Fills the given SqlDataSource with the same slab query for all items, using objDB's
        /// provider name and mProvider as the connection string, and then passes the source to
        /// GetSqlDataSource. Exceptions are swallowed, leaving the source set up only as far as it
        /// got.
        /// </summary>
        public void getBIK_ItemSlab(ref SqlDataSource sqlDataSource)
        {
            DataSet dsTemp = new DataSet();
            sb = new StringBuilder();
            try
            {
                sqlDataSource.SelectParameters.Clear();
                sb.Append(" Select BIK_ItemSlab.Slabid,BIK_ItemSlab.ItemId,BIK_ItemMaster.ItemName,BIK_ItemSlab.Qty_From, ");
                sb.Append(" BIK_ItemSlab.Qty_To,BIK_ItemSlab.Rate,BIK_ItemSlab.LateRate ");
                sb.Append(" FROM BIK_ItemSlab INNER JOIN BIK_ItemMaster ");
                sb.Append(" ON BIK_ItemMaster.ItemId= BIK_ItemSlab.ItemId ");
                sb.Append(" order by BIK_ItemMaster.ItemName, BIK_ItemSlab.Qty_From ");
                sqlDataSource.ProviderName = objDB.ProviderName;
                sqlDataSource.ConnectionString = mProvider;
                sqlDataSource.SelectCommand = sb.ToString();
                objDB.GetSqlDataSource(ref sqlDataSource);
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// Returns Qty_To of the item's slab with the highest SlabId; the table is empty when the
        /// item has no slabs.
        /// </summary>
        public DataTable getBIK_LastItemSalbQty()
        {
            DataSet dsTemp = new DataSet();
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            try
            {
                mCmd1.Parameters.Clear();

                sb.Append(" Select Qty_To from BIK_ItemSlab  ");
                sb.Append(" where SlabId=(Select MAX(SlabId) from BIK_ItemSlab Where ItemId=? ) ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Add("@ItemId", OleDbType.Integer).Value = ItemId;

                return GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
            }
            catch (Exception exc)
            {
                return null;
            }
        }

        /// <summary>
        /// Inserts a slab when SlabId is zero and updates it otherwise. As with items, SlabId comes
        /// last in both statements, so the six parameters line up the same way for either one.
        /// </summary>
        public bool saveBIK_ItemSlab()
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                if (SlabId == 0)
                {
                    sb = new StringBuilder();
                    sb.Append(" Insert into BIK_ItemSlab( ");
                    sb.Append(" ItemId, Qty_From, Qty_To, Rate, ");
                    sb.Append(" LateRate, SlabId ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ?, ?, ?, ? ");
                    sb.Append(" , ?, ? ) ");
                }
                else
                {
                    sb = new StringBuilder();
                    sb.Append(" Update BIK_ItemSlab Set ");
                    sb.Append(" ItemId = ?, Qty_From = ?, Qty_To = ?, Rate = ?, ");
                    sb.Append(" LateRate = ? Where SlabId = ? ");
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@ItemId", OleDbType.Integer).Value = ItemId;
                mCmd1.Parameters.Add("@Qty_From", OleDbType.Integer).Value = Qty_From;
                mCmd1.Parameters.Add("@Qty_To", OleDbType.Integer).Value = Qty_To;
                mCmd1.Parameters.Add("@Rate", OleDbType.Decimal).Value = Rate;
                mCmd1.Parameters.Add("@LateRate", OleDbType.Decimal).Value = LateRate;
                if (SlabId == 0)
                {
                    mCmd1.Parameters.Add("@SlabId", OleDbType.Integer).Value = DbCommon.GetMaxID("BIK_ItemSlab","SlabId", mProvider);
                }
                else
                {
                    mCmd1.Parameters.Add("@SlabId", OleDbType.Integer).Value = SlabId;
                }

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception exc)
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes every slab of ItemId when it is non-zero, and otherwise the single slab SlabId.
        /// ItemId takes precedence, so it has to be zero when deleting one slab.
        /// </summary>
        public bool deleteBIk_ItemSlab()
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Delete from  BIK_ItemSlab ");
                sb.Append(" Where ");
                mCmd1.Parameters.Clear();
                if (ItemId != 0)
                {
                    sb.Append(" ItemId = ? ");
                    mCmd1.Parameters.Add("@ItemId", OleDbType.Integer).Value = ItemId;
                }
                else if (SlabId != 0)
                {
                    sb.Append(" SlabId = ? ");
                    mCmd1.Parameters.Add("@SlabId", OleDbType.Integer).Value = SlabId;
                }

                mCmd1.CommandText = sb.ToString();
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception exc)
            {
                return false;
            }
        }
        #region invoke custom event for Incentive Transfer Utility
        /// <summary>
        /// Signature matches updateEmpPayValue, so that method can be started through BeginInvoke.
        /// </summary>
        private delegate bool IncentiveTransferInvoker(string mFilter,string strEmpStatus, ref StringBuilder unprocempmsg);
        /// <summary>
        /// Raised with this instance and a number: 0–99 while rows are processed, 100 on a clean
        /// finish, -1 on failure, and -2 when the run finished with logged entries.
        /// </summary>
        public event IncentiveTransferProgess IncentiveTransferProgChanged;

        /// <summary>
        /// Starts updateEmpPayValue on a thread-pool thread and returns at once without waiting.
        /// Completion and errors reach the caller only through IncentiveTransferProgChanged and
        /// errorMsg, and the caller's StringBuilder receives the skip messages as the background
        /// run appends them. The return value reflects errorMsg as it stands when BeginInvoke
        /// returns.
        /// </summary>
        public bool IncentiveTransferExecute(string mFilter, string strEmpStatus, ref StringBuilder unprocempmsg)
        {
            try
            {
                IncentiveTransferInvoker inc = updateEmpPayValue;

                // Invoke asynchronously            
                inc.BeginInvoke(mFilter, strEmpStatus,ref unprocempmsg, null, null);
                if (Convert.ToString(errorMsg ?? "").Trim() == String.Empty)
                    return true;
                else
                {
                    IncentiveTransferProgChanged(this, -1);
                    return false;
                }

            }
            catch (Exception exc)
            {
                errorMsg = "Failed to invoke Leave Increment Utility.";
                IncentiveTransferProgChanged(this, -1);
                return false;
            }
        }

        #endregion 

        #endregion
    }
}
