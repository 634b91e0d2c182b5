/*
 * Manages a three-level fund model in a relational database: named fund groups led by a head
 * employee, dated fund batches with a total amount, and per-employee allocations within each batch
 * and group. One instance carries the working values in its public properties. Callers set those
 * properties, call a Save, Delete or Get method, and read the filled properties or the ex field
 * afterwards. Every query goes through the shared command mCmd1 with positional "?" placeholders,
 * so parameters are always added in the same order as their placeholders appear. List methods
 * configure a caller's SqlDataSource instead of returning rows.
 */
using System;
using System.Text;
using System.Web.UI.WebControls;
using WebConnection;
using SpineCommon;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using System.Data.OleDb;
using System.Data.Common;
using System.Data;
using System.Web;
using System.Linq;
using DatabaseType = WebConnection.SpineGlobal.DatabaseType;
namespace SynoDor
{
    public class Funds
    {
        /// <summary>
        /// The OleDb types are used only to build parameter collections; the statements themselves
        /// run through objDB.
        /// </summary>
        OleDbConnection mCon;
        /// <summary>
        /// Shared command reused by every method; each method refreshes it through
        /// SpineGlobal.GetCommand and clears its parameters before binding new ones.
        /// </summary>
        OleDbCommand mCmd1;
        OleDbDataAdapter da;
        /// <summary>
        /// Shared builder for SQL text, recreated or cleared at the start of each method, so no SQL
        /// text is carried from one call to the next.
        /// </summary>
        private StringBuilder sb;
        /// <summary>
        /// Class-level reader used only by CheckFundGroupLinked; the other reader-based methods
        /// declare their own local reader.
        /// </summary>
        private DbDataReader dr = null;
        /// <summary>
        /// Holds the last exception caught by methods that record failures; a failing method
        /// returns normally, so callers must check this field and the return value.
        /// </summary>
        public Exception ex = null;
        /// <summary>
        /// Passed both to the database factory and, in the list methods, as the SqlDataSource
        /// connection string.
        /// </summary>
        string mProvider = "";
        IDatabase objDB = null;
        /// <summary>
        /// Employee code of the group head. GetFundGroupDetails fills it, SaveFundGroup and
        /// SaveFundBatchTrans write it, and GetFundGroupNames uses it as a filter.
        /// </summary>
        public int EmpCodeHOD { get; set; }
        public string HODName { get; set; }
        public string FundGroupName { get; set; }
        public string FundGroupRemark { get; set; }
        public int FundGroupId { get; set; }
        public int FundBatchId { get; set; }
        public string FundBatchName { get; set; }
        public decimal FundTotalAmt { get; set; }
        public DateTime FundAllocationDt { get; set; }
        /// <summary>
        /// Batch closed flag read from FundBatch; 1 once CloseFundBatch has closed the batch, 0
        /// while it is open or after ReworkFundDistribution.
        /// </summary>
        public byte IsClosed { get; set; }
        /// <summary>
        /// No method in this class assigns or reads this property.
        /// </summary>
        public DateTime FundClosedDt { get; set; }
        public string FundBatchRemark { get; set; }
        /// <summary>
        /// Key of a FundBatchTrans row; SaveFundBatchTrans overwrites it with the id it inserts.
        /// </summary>
        public int FundBatchTransId { get; set; }
        /// <summary>
        /// Amount given to one group inside one batch; written by SaveFundBatchTrans and filled by
        /// GetFundGroupAmtDetails.
        /// </summary>
        public decimal FundBatchTransAmt { get; set; }
        /// <summary>
        /// Submission flag for a group's share of a batch: 0 until SaveFundDistribution sets it to
        /// 1.
        /// </summary>
        public int IsSubmitted { get; set; }
        /// <summary>
        /// Key of a FundAllocation row, replaced by SaveFundDistribution with the id it inserts.
        /// </summary>
        public int FundId { get; set; }
        /// <summary>
        /// Employee receiving the allocation row written by SaveFundDistribution.
        /// </summary>
        public int EmpCodeGrp { get; set; }
        /// <summary>
        /// Per-employee amount stored as EmpFundAmt by SaveFundDistribution.
        /// </summary>
        public decimal FundAmt { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// Reads the Provider value through a Page instance's Session, so this constructor needs an
        /// active web request with session state; an absent value converts to an empty string
        /// before the factory gets it.
        /// </summary>
        public Funds()
        {
            var page = new System.Web.UI.Page();
            mProvider = Convert.ToString(page.Session["Provider"]);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider);
        }
        /// <summary>
        /// Use this constructor outside a page request; the string is used both to create the
        /// database object and as the connection string.
        /// </summary>
        public Funds(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDatabaseFactory.CreateFactory(this.mProvider);
        }
        /// <summary>
        /// Inserts when FundGroupId is 0, otherwise updates that group; both statements take the
        /// same four parameters in the same order, name, remark, head, id, so one binding block
        /// serves both.
        /// </summary>
        public void SaveFundGroup()
        {
            try
            {
                DataSet ds = new DataSet();
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();
                if (FundGroupId == 0)
                {
                    sb.Append(" Insert into FundGroup");
                    sb.Append("(FundGroupName, FundGroupRemark, Emp_code_HOD, FundGroupId) ");
                    sb.Append(" Values (?, ?, ?, ?) ");
                    // The new id comes from DbCommon.GetMaxID and is written back to FundGroupId
                    // before binding, so after a successful insert the object holds the new
                    // group's key.
                    FundGroupId = DbCommon.GetMaxID("FundGroup", "FundGroupId", mProvider);
                }
                else
                {
                    sb.Append(" Update FundGroup Set FundGroupName=?, FundGroupRemark=?, Emp_code_HOD=? ");
                    sb.Append(" Where FundGroupId=? ");
                }
                // Positional binding: the four parameters must stay in this order because OleDb
                // matches them to the "?" marks by position, not by name.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@FundGroupName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@FundGroupRemark", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Emp_code_HOD", OleDbType.Single);
                mCmd1.Parameters.Add("@FundGroupId", OleDbType.Integer);
                mCmd1.Parameters["@FundGroupName"].Value = FundGroupName;
                mCmd1.Parameters["@FundGroupRemark"].Value = FundGroupRemark;
                mCmd1.Parameters["@Emp_code_HOD"].Value = EmpCodeHOD;
                mCmd1.Parameters["@FundGroupId"].Value = FundGroupId;
                mCmd1.CommandText = sb.ToString();
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Deletes one group by id and returns true when no exception occurs, even if no row
        /// matched; FundGroup is the only table this statement touches.
        /// </summary>
        public bool DeleteFundGroups(int pFundGroup)
        {
            DbDataReader dr = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" DELETE FROM FundGroup WHERE FundGroupId=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@FundGroupId", OleDbType.Integer).Value = pFundGroup;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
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
        /// Loads a group's name, remark, head code and head name into the properties; the inner
        /// join to empinfo means a group whose head code has no empinfo row returns nothing and the
        /// properties keep their old values.
        /// </summary>
        public void GetFundGroupDetails(int mFundGroup)
        {
            DbDataReader dr = null;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" SELECT FundGroupId, FundGroupName, FundGroupRemark, Emp_code_HOD, emp_name ");
                sb.Append(" FROM FundGroup inner join empinfo on FundGroup.Emp_code_HOD=empinfo.emp_code ");
                sb.Append(" WHERE FundGroupId = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@FundGroupId", OleDbType.Integer);
                mCmd1.Parameters["@FundGroupId"].Value = mFundGroup;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        if (dr.Read())
                        {
                            FundGroupName = Convert.ToString(dr["FundGroupName"]);
                            FundGroupRemark = Convert.ToString(dr["FundGroupRemark"]);
                            // Val parses the leading number of the text form, so a NULL head code
                            // (empty text) becomes 0 rather than throwing.
                            EmpCodeHOD = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Emp_code_HOD"] + ""));
                            HODName = Convert.ToString(dr["emp_name"]);
                        }
                    }
                    dr.Close();
                }
            }
            catch (Exception ex)
            {
                this.ex = ex;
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
        /// Fills the data source with every group and its head's employee details, newest id first.
        /// </summary>
        public void GetFundGroupList(ref SqlDataSource mSqlDataSource1, bool callFromAllocation = false)
        {
            sb = new StringBuilder();
            sb.Append(" SELECT FundGroupId, FundGroupName, empinfo.emp_t_code, empinfo.emp_name, FundGroupRemark, Emp_code_HOD ");
            // The allocation screen gets an extra empty FundAmt column for each group.
            if (callFromAllocation == true)
            {
                sb.Append(" ,'' FundAmt ");
            }
            sb.Append(" FROM FundGroup inner join empinfo on Emp_code_HOD=empinfo.emp_code ");
            sb.Append(" ORDER BY FundGroupId desc ");
            mSqlDataSource1.SelectParameters.Clear();
            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }
        /// <summary>
        /// Returns true when any group already has exactly this name; a database error also yields
        /// false, so an error reads the same as "name is free".
        /// </summary>
        public bool CheckFundGroupExit(string pFundGroupName)
        {
            DbDataReader dr = null;
            try
            {
                bool bRec=false;
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT FundGroupId FROM FundGroup WHERE FundGroupName= ? ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@FundGroupName", OleDbType.VarChar);
                mCmd1.Parameters["@FundGroupName"].Value = pFundGroupName;
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        bRec = true;
                    }
                    dr.Close();
                }
                return (bRec);
            }
            catch (Exception ex)
            {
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
        /// Lists employees from empUserLogin with their current fund group; the LEFT JOIN keeps
        /// employees that have no group, whose group columns come back NULL.
        /// </summary>
        public bool GetEmpFundcareGroup(ref SqlDataSource mSqlDataSource1, string mFundGroupID, string mFilter, string strEmpStatus = "", bool CallFromTrans = false)
        {
            try
            {
                sb = new StringBuilder();
                mSqlDataSource1.SelectParameters.Clear();
                sb.Append(" SELECT empinfo.emp_code, emp_t_code, emp_name, ");
                sb.Append(" empUserLogin.FundGroupID as GroupID, FundGroupName ");
                if (CallFromTrans == true)
                {
                    // Transaction screens get two empty columns, EmpFundAmt and Remark.
                    sb.Append(",''EmpFundAmt,''Remark ");
                }
                sb.Append(" FROM empUserLogin LEFT JOIN FundGroup ");
                sb.Append(" ON empUserLogin.FundGroupID=FundGroup.FundGroupID INNER JOIN empinfo ");
                sb.Append(" ON empinfo.emp_code=empUserLogin.emp_code ");
                sb.Append(" WHERE 1=1  ");
                // "All" applies no group filter, an empty string selects employees with no group
                // (NULL or 0), and any other value is bound as an Int32 group id.
                if (mFundGroupID != "All")
                {
                    if (mFundGroupID == "")
                    {
                        sb.Append(" And (empUserLogin.FundGroupID IS NULL OR empUserLogin.FundGroupID =0) ");
                    }
                    else if (mFundGroupID != "")
                    {
                        sb.Append("  And empUserLogin.FundGroupID = ?");
                        mSqlDataSource1.SelectParameters.Add("@FundGroupID", DbType.Int32, mFundGroupID);
                    }
                }
                // mFilter is appended without parameters after the group condition, so it must be
                // empty or start with a conjunction such as AND and contain no "?" marks.
                sb.Append(mFilter);
                // Employee-status filtering is left to GlobalFunctions.SetEmployeeStatus, which
                // receives the data source and builder before ORDER BY is added.
                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mSqlDataSource1, ref sb, strEmpStatus, "empinfo");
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
        /// Sets or clears the fund group of one employee login; a blank mProjectDeptId stores NULL,
        /// which puts the employee back among the ungrouped rows that GetEmpFundcareGroup selects
        /// with an empty id.
        /// </summary>
        public bool SaveEmpFundCare(string mProjectDeptId, string mEmpIds)
        {
            SpineGlobal.GetCommand(ref mCmd1);
            try
            {
                sb = new StringBuilder();
                sb.Append(" Update EmpUserLogin set FundGroupID=? ");
                sb.Append(" where Emp_code=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@FundGroupID", OleDbType.Integer);
                mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer);
                mCmd1.Parameters["@FundGroupID"].IsNullable = true;
                if (mProjectDeptId.Trim() == "")
                {
                    mCmd1.Parameters["@FundGroupID"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@FundGroupID"].Value = mProjectDeptId;
                }
                // mEmpIds is bound as one Integer parameter, so it must hold a single employee
                // code.
                mCmd1.Parameters["@Emp_code"].Value = mEmpIds;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
      /// <summary>
      /// Reports whether any employee login still points at the group, so a caller can check this
      /// before DeleteFundGroups; errors return false.
      /// </summary>
      public bool CheckFundGroupLinked(int pFundGroupID)
        {
            SpineGlobal.GetCommand(ref mCmd1);
            try
            {
                bool bRec=false;
                sb = new StringBuilder();
                sb.Append(" SELECT emp_code, FundGroupID ");
                sb.Append(" FROM empuserLogin  ");
                sb.Append(" WHERE FundGroupID=? ");
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@FundGroupID", OleDbType.Integer).Value = pFundGroupID;
                mCmd1.CommandText = sb.ToString();
                // This assigns the class-level reader field, which the finally block closes if the
                // early Close was skipped.
                dr=objDB.ExecReader(mCmd1.CommandText,mCmd1.Parameters);
                if (dr.HasRows)
                {
                    bRec = true;
                }
                dr.Close();
                return bRec;
            }// end try            
            catch (Exception ex)
            {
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
        /// Lists batches, latest allocation date first; with CallFromTrans only batches with no
        /// FundBatchTrans rows are listed, that is, batches not yet split among groups.
        /// </summary>
        public void GetFundBatchList(ref SqlDataSource mSqlDataSource1, bool CallFromTrans = false)
        {
            sb = new StringBuilder();
            sb.Append(" Select FundBatchId, FundBatchName, FundTotalAmt, Remark, IsClosed ");
            sb.Append(" from FundBatch ");
            if (CallFromTrans == true)
            {
                sb.Append(" WHERE FundBatchId not in(SELECT FundBatchId FROM FundBatchTrans) ");
            }
            sb.Append(" ORDER BY FundAllocationDt desc ");
            mSqlDataSource1.SelectParameters.Clear();
            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }
        /// <summary>
        /// Loads the batch named by the FundBatchId property into the name, total, date, closed
        /// flag and remark properties.
        /// </summary>
        public void GetFundBatchDetails()
        {
            //<summary>Get Batch list Details</summary>
            DbDataReader dr = null;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" Select FundBatchName, FundTotalAmt, Remark, FundAllocationDt,  IsClosed ");
                sb.Append(" from FundBatch ");
                sb.Append(" WHERE FundBatchId = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@FundBatchId", OleDbType.Integer);
                mCmd1.Parameters["@FundBatchId"].Value = FundBatchId;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        if (dr.Read())
                        {
                            FundBatchName = Convert.ToString(dr["FundBatchName"]);
                            // Val on the text form turns a NULL total into 0; for example
                            // "1500.50" yields 1500.5.
                            FundTotalAmt = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(dr["FundTotalAmt"] + ""));
                            // A NULL allocation date leaves FundAllocationDt at its previous value
                            // instead of throwing.
                            if (dr["FundAllocationDt"] != DBNull.Value)
                            {
                                FundAllocationDt = Convert.ToDateTime(dr["FundAllocationDt"] + "");
                            }
                            IsClosed = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(dr["IsClosed"] + ""));
                            FundBatchRemark = Convert.ToString(dr["Remark"]);
                        }
                    }
                    dr.Close();
                }
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
            finally
            {
                if (dr != null && !dr.IsClosed) dr.Close();
            }
        }
        /// <summary>
        /// FundBatchId 0 inserts a new batch, otherwise only name and remark are updated, so the
        /// total, allocation date and closed flag of an existing batch never change here.
        /// </summary>
        public bool SaveFundBatch()
        {
            //<summary>Save Batch Details</summary>
            bool rst = false;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();
                if (FundBatchId == 0)
                {
                //Insert
                    sb.Append(" Insert into FundBatch ( ");
                    sb.Append(" FundBatchName, Remark,  FundTotalAmt, FundAllocationDt, IsClosed, ");
                    sb.Append(" FundBatchId ) ");
                    sb.Append(" values ( ");
                    sb.Append("?, ?, ?, ?, ?, ? )");
                }
                else
                {
                //Update
                    sb = new StringBuilder();
                    sb.Append(" Update FundBatch Set  ");
                    sb.Append(" FundBatchName = ? , Remark=? ");
                    sb.Append(" Where FundBatchId = ?  ");
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Name and remark come first in both statements; the insert-only values are added
                // in between, and the id is added last, matching the placeholder order of
                // whichever statement was built.
                mCmd1.Parameters.Add("@FundBatchName", OleDbType.VarChar).Value = FundBatchName;
                mCmd1.Parameters.Add("@Remark", OleDbType.VarChar).Value = FundBatchRemark;
                if(FundBatchId==0)
                {
                    // The new id is assigned before the FundBatchId parameter is added below, so
                    // the insert binds the fresh key and the object keeps it.
                    FundBatchId=DbCommon.GetMaxID("FundBatch","FundBatchId",mProvider);
                    mCmd1.Parameters.Add("@FundTotalAmt",OleDbType.Decimal).Value=FundTotalAmt;
                    // The allocation date is always today's date and a new batch always starts
                    // open (IsClosed 0).
                    mCmd1.Parameters.Add("@FundAllocationDt", OleDbType.DBDate).Value = DateTime.Today.Date;
                    mCmd1.Parameters.Add("@IsClosed", OleDbType.Integer).Value = 0;
                }
                mCmd1.Parameters.Add("@FundBatchId", OleDbType.Integer).Value = FundBatchId;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                rst = true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
            return rst;
        }
        /// <summary>
        /// True when the batch has at least one FundBatchTrans row, meaning its amount has already
        /// been split among groups.
        /// </summary>
        public bool CheckFundBatchRef()
        {
            DataTable dt = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Select FundBatchId from FundBatchTrans  ");
                sb.Append(" WHERE FundBatchId = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@FundBatchId", OleDbType.Integer);
                mCmd1.Parameters["@FundBatchId"].Value = FundBatchId;
                mCmd1.CommandText = sb.ToString();
                dt=GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return ((dt != null) && (dt.Rows.Count > 0));
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }        
        }
        /// <summary>
        /// Looks for another batch with the same name by excluding the current id; for a new batch
        /// (FundBatchId 0) every existing batch with that name counts, so "A" clashing with batch 5
        /// gives true.
        /// </summary>
        public bool CheckFundBatchNameExist()
        {
            DbDataReader dr = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                bool Reconnized = false;
                sb = new StringBuilder();
                sb.Append(" SELECT FundBatchName  ");
                sb.Append(" FROM FundBatch ");
                sb.Append(" WHERE FundBatchName= ? AND ");
                sb.Append(" FundBatchId<>? ");
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@FundBatchName", OleDbType.VarChar).Value = FundBatchName;
                mCmd1.Parameters.Add("@FundBatchId", OleDbType.Integer).Value = FundBatchId;
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    Reconnized = true;
                }
                dr.Close();
                return Reconnized;
            }// end try            
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                {
                    dr.Close();
                }
            }
        }
        /// <summary>
        /// Deletes the FundBatch row only; FundBatchTrans and FundAllocation rows for it are
        /// removed elsewhere.
        /// </summary>
        public bool DeleteFundBatch()
        {
            //<summary>Delete Batch</summary>
            bool rst = false;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Delete from  FundBatch Where FundBatchId = ?  ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@FundBatchId", OleDbType.Integer).Value = FundBatchId;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                rst = true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
            return rst;
        }
        /// <summary>
        /// Inserts one group's share of a batch from FundBatchId, FundGroupId, FundBatchTransAmt,
        /// EmpCodeHOD and IsSubmitted, so all must be set first; the new key goes to
        /// FundBatchTransId.
        /// </summary>
        public bool SaveFundBatchTrans()
        {
            //<summary>Save Batch Trans</summary>
            bool rst = false;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();
                sb.Append(" INSERT INTO FundBatchTrans ( ");
                sb.Append(" FundBatchTransId, FundBatchId, FundGroupId, ");
                sb.Append(" FundAmt,Emp_Code_HOD,IsSubmitted ) ");
                sb.Append(" VALUES ( ");
                sb.Append("?, ?, ?, ?, ?, ?)");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Six parameters bound in the column order of the INSERT list; changing either
                // list means changing the other.
                FundBatchTransId=DbCommon.GetMaxID("FundBatchTrans","FundBatchTransId",mProvider);
                mCmd1.Parameters.Add("@FundBatchTransId",OleDbType.Integer).Value=FundBatchTransId;
                mCmd1.Parameters.Add("@FundBatchId",OleDbType.Integer).Value=FundBatchId;
                mCmd1.Parameters.Add("@FundGroupId",OleDbType.Integer).Value=FundGroupId;
                mCmd1.Parameters.Add("@FundAmt",OleDbType.Decimal).Value=FundBatchTransAmt;
                mCmd1.Parameters.Add("@Emp_Code_HOD", OleDbType.Integer).Value = EmpCodeHOD;
                mCmd1.Parameters.Add("@IsSubmitted", OleDbType.Integer).Value =IsSubmitted ;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                rst = true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
            return rst;
        }
        /// <summary>
        /// Removes every group share of the batch in one statement.
        /// </summary>
        public bool DeleteFundBatchTrans()
        {
            //<summary>Delete Batch Trans</summary>
            bool rst = false;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" DELETE FROM FundBatchTrans WHERE FundBatchId = ?  ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@FundBatchId", OleDbType.Integer).Value = FundBatchId;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                rst = true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
            return rst;
        }
        /// <summary>
        /// Batch list for the allocation screen, limited to batches that have group shares.
        /// </summary>
        public void GetFundBatchAllocationList(ref SqlDataSource mSqlDataSource1)
        {
            sb = new StringBuilder();
            // DISTINCT is needed because the join yields one row per group share; since every
            // selected column belongs to the batch, duplicates collapse to one row per batch; the
            // FundGroupNames column is always blank from this query.
            sb.Append(" SELECT DISTINCT FundBatchTrans.FundBatchId,FundBatchName,FundTotalAmt,Remark,FundAllocationDt,IsClosed,FundClosedDt,'' FundGroupNames ");
            sb.Append(" FROM FundBatchTrans ");
            sb.Append(" INNER JOIN FundBatch ON FundBatch.FundBatchId = FundBatchTrans.FundBatchId ");
            sb.Append(" ORDER BY FundBatchId asc ");
            mSqlDataSource1.SelectParameters.Clear();
            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }
        /// <summary>
        /// Returns group shares with amounts and head details; FundBatchId 0 skips the WHERE and
        /// returns shares of all batches, and CallForBatchTrans has effect only when an id is
        /// given.
        /// </summary>
        public DataTable GetFundGroupNames(int FundBatchId, bool CallForBatchTrans)
        {
            try
            {
                DataTable dt = new DataTable();
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT FundGroup.FundGroupId,FundGroup.FundGroupName,FundAmt,FundGroup.Emp_code_HOD,Empinfo.Emp_t_code,Empinfo.Emp_Name ");
                sb.Append(" FROM FundBatchTrans ");
                sb.Append(" INNER JOIN FundGroup ON FundBatchTrans.FundGroupId = FundGroup.FundGroupId ");
                sb.Append(" INNER JOIN Empinfo ON FundGroup.Emp_code_HOD = Empinfo.Emp_Code ");
                if(FundBatchId != 0)
                {
                    sb.Append(" WHERE FundBatchId = ? ");
                    if(CallForBatchTrans == true)
                    {
                        // Limits the list to the current head's groups (the EmpCodeHOD property)
                        // whose share in this batch has no FundAllocation rows yet.
                        sb.Append(" AND FundBatchTrans.FundGroupId NOT IN (SELECT FundGroupId FROM FundAllocation WHERE FundBatchId = ?) AND FundGroup.Emp_code_HOD = ? ");
                    }
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                if(FundBatchId != 0)
                {
                    // Up to three parameters in placeholder order: batch id, batch id again for
                    // the subquery, then the head code.
                    mCmd1.Parameters.Add("@FundBatchId",OleDbType.Integer);
                    mCmd1.Parameters["@FundBatchId"].Value= FundBatchId;
                    if(CallForBatchTrans == true)
                    {
                        mCmd1.Parameters.Add("@FundBatchId1",OleDbType.Integer);
                        mCmd1.Parameters["@FundBatchId1"].Value= FundBatchId;
                        mCmd1.Parameters.Add("@Emp_code_HOD", OleDbType.Integer);
                        mCmd1.Parameters["@Emp_code_HOD"].Value = EmpCodeHOD;
                    }
                }
                mCmd1.CommandText = sb.ToString();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception ex)
            {
                string Message = ex.Message;
                return null;
            }
        }
        /// <summary>
        /// Edit view of a batch: groups already in it come with their amount, and every other group
        /// is appended with an empty FundAmt so it can be added.
        /// </summary>
        public DataTable GetFundGroupNames_Edit(int FundBatchId)
        {
            try
            {
                DataTable dt = new DataTable();
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT FundGroup.FundGroupId,FundGroup.FundGroupName,FundAmt,FundGroup.Emp_code_HOD,Empinfo.Emp_t_code,Empinfo.Emp_Name ");
                sb.Append(" FROM FundBatchTrans ");
                sb.Append(" INNER JOIN FundGroup ON FundBatchTrans.FundGroupId = FundGroup.FundGroupId ");
                sb.Append(" INNER JOIN Empinfo ON FundGroup.Emp_code_HOD = Empinfo.Emp_Code ");
                sb.Append(" WHERE FundBatchId = ? ");
                sb.Append(" UNION ");
                sb.Append(" SELECT FundGroupId, FundGroupName,'' FundAmt, Emp_code_HOD,Empinfo.Emp_t_code,Empinfo.Emp_Name ");
                sb.Append(" FROM FundGroup ");
                sb.Append(" INNER JOIN Empinfo ON FundGroup.Emp_code_HOD = Empinfo.Emp_Code ");
                sb.Append(" WHERE FundGroup.FundGroupId NOT IN (SELECT FundGroupId FROM FundBatchTrans WHERE FundBatchId = ?) ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                if (FundBatchId != 0)
                {
                    // Both placeholders, one in each half of the UNION, receive the same batch id.
                    mCmd1.Parameters.Add("@FundBatchId", OleDbType.Integer);
                    mCmd1.Parameters["@FundBatchId"].Value = FundBatchId;

                    mCmd1.Parameters.Add("@FundBatchId1", OleDbType.Integer);
                    mCmd1.Parameters["@FundBatchId1"].Value = FundBatchId;
                }
                mCmd1.CommandText = sb.ToString();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception ex)
            {
                string Message = ex.Message;
                return null;
            }
        }
        /// <summary>
        /// Returns one FundBatchId row per group share of every batch that has any employee
        /// allocation; with no DISTINCT a batch with three groups appears three times.
        /// </summary>
        public DataTable GetEditableBatchId()
        {
            //<summary>Get Batch Ids having Fund Allocation</summary>
            try
            {
                DataTable dt = new DataTable();
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT FundBatchId ");
                sb.Append(" FROM FundBatchTrans ");
                sb.Append(" WHERE FundBatchId IN (SELECT FundBatchId FROM FundAllocation) ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception ex)
            {
                string Message = ex.Message;
                return null;
            }
        }
        /// <summary>
        /// Fills FundBatchTransAmt and FundGroupName for one group's share of one batch; if no
        /// share exists both properties keep their previous values.
        /// </summary>
        public void GetFundGroupAmtDetails(int mFundGroup,int mFundBatchID)
        {
            DbDataReader dr = null;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" SELECT FundGroup.FundGroupId,FundAmt,FundGroup.FundGroupName ");
                sb.Append(" FROM FundBatchTrans ");
                sb.Append(" INNER JOIN FundGroup ON FundBatchTrans.FundGroupId = FundGroup.FundGroupId ");
                sb.Append(" WHERE FundBatchTrans.FundGroupId = ? AND FundBatchTrans.FundBatchId = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@FundGroupId", OleDbType.Integer);
                mCmd1.Parameters["@FundGroupId"].Value = mFundGroup;
                mCmd1.Parameters.Add("@FundBatchId", OleDbType.Integer);
                mCmd1.Parameters["@FundBatchId"].Value = mFundBatchID;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        if (dr.Read())
                        {
                            FundBatchTransAmt = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(dr["FundAmt"]));
                            FundGroupName = Convert.ToString(dr["FundGroupName"]);
                        }
                    }
                    dr.Close();
                }
            }
            catch (Exception ex)
            {
                this.ex = ex;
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
        /// Writes one employee's allocation and marks the group's share as submitted inside one
        /// transaction, so either both changes happen or, after rollback, neither does.
        /// </summary>
        public bool SaveFundDistribution()
        {
            bool rst = false;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                objDB.BeginTrans();
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();
                sb.Append(" INSERT INTO FundAllocation ( ");
                sb.Append(" FundId, FundBatchId, FundGroupId, ");
                sb.Append(" Emp_code,EmpFundAmt,FundDate,Remark ) ");
                sb.Append(" VALUES ( ");
                sb.Append("?, ?, ?, ?, ?, ?, ?)");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // The new FundId is read while the transaction is open and stored on the object.
                FundId = DbCommon.GetMaxID("FundAllocation", "FundId", mProvider);
                mCmd1.Parameters.Add("@FundId", OleDbType.Integer).Value = FundId;
                mCmd1.Parameters.Add("@FundBatchId", OleDbType.Integer).Value = FundBatchId;
                mCmd1.Parameters.Add("@FundGroupId", OleDbType.Integer).Value = FundGroupId;
                mCmd1.Parameters.Add("@Emp_code",OleDbType.Integer).Value=EmpCodeGrp;
                mCmd1.Parameters.Add("@FundAmt", OleDbType.Decimal).Value=FundAmt;
                mCmd1.Parameters.Add("@FundDate", OleDbType.Date).Value = DateTime.Now.Date;
                mCmd1.Parameters.Add("@Remark", OleDbType.VarChar);
                mCmd1.Parameters["@Remark"].IsNullable=true;
                // A blank remark is stored as NULL rather than an empty string.
                if (Remark.Trim()=="")
                {
                    mCmd1.Parameters["@Remark"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@Remark"].Value = Remark;
                }
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                sb.Clear();
                // The IsSubmitted = 0 condition makes this a no-op after the first employee of the
                // group, so calling once per employee leaves the share marked 1.
                sb.Append(" UPDATE FundBatchTrans SET IsSubmitted = 1 WHERE FundGroupId = ? AND FundBatchId = ? AND IsSubmitted = 0 ");
                mCmd1.CommandText=sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@FundGroupId1",OleDbType.Integer).Value=FundGroupId;
                mCmd1.Parameters.Add("@FundBatchId1",OleDbType.Integer).Value=FundBatchId;
                objDB.ExecTrans(mCmd1.CommandText,mCmd1.Parameters);
                objDB.CommitTrans(true);
                rst = true;
            }
            catch (Exception ex)
            {
                objDB.RollbackTrans(true);
                this.ex = ex;
            }
            return rst;
        }
        /// <summary>
        /// Closes the batch with today's date once none of its group shares is still unsubmitted;
        /// returns true whether or not it closed, and false only on error.
        /// </summary>
        public bool CloseFundBatch()
        {
            //<summary>Closed the Batch if allocation is submitted for all the funggroups</summary>
            SpineGlobal.GetCommand(ref mCmd1);
            try
            {
                StringBuilder sb = new StringBuilder();
                DataTable dt = new DataTable();
                sb.Clear();
                sb.Append(" SELECT IsSubmitted,FundBatchId FROM FundBatchTrans WHERE FundBatchId = ? AND IsSubmitted = 0 ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@FundBatchId2",OleDbType.Integer).Value = FundBatchId;
                // Example: three group shares with two submitted leave one row here, so the batch
                // stays open; a batch with no shares at all returns zero rows and is closed.
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                if (dt != null)
                {
                    if (dt.Rows.Count == 0)
                    {
                        sb.Clear();
                        sb.Append(" UPDATE FundBatch SET IsClosed = 1,FundClosedDt = ? WHERE FundBatchId = ? ");
                        mCmd1.CommandText=sb.ToString();
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@FundClosedDt",OleDbType.Date).Value=DateTime.Now.Date;
                        mCmd1.Parameters.Add("@FundBatchId3",OleDbType.Integer).Value=FundBatchId;
                        objDB.ExecNonQuery(mCmd1.CommandText,mCmd1.Parameters);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                string Message = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Removes all group shares of the batch named by FundBatchId.
        /// </summary>
        public bool DeleteFundDistribution()
        {
            //<summary>Delete Batch Trans</summary>
            bool rst=false;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" DELETE FROM FundBatchTrans WHERE FundBatchId = ?  ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@FundBatchId", OleDbType.Integer).Value = FundBatchId;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                rst = true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
            return rst;
        }
        /// <summary>
        /// Returns every allocation's batch, group and employee triple without filtering.
        /// </summary>
        public DataTable GetFundAllocEmpList()
        {
            //<summary>Get Fund Allocation Emp List</summary>
            try
            {
                DataTable dt = new DataTable();
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT FundBatchId,FundGroupId,Emp_code ");
                sb.Append(" FROM FundAllocation ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception ex)
            {
                string Message = ex.Message;
                return null;
            }
        }
        /// <summary>
        /// Binds the Int32 group id and batch id in the order of their placeholders and lists that
        /// share's employee allocations by employee name.
        /// </summary>
        public void GetFundEmpAllocationList(ref SqlDataSource mSqlDataSource1, string mFundGroupID, string mFundBatchID)
        {
            sb = new StringBuilder();
            sb.Append(" SELECT FundBatchId,FundGroupId GroupID,Empinfo.Emp_code, Empinfo.emp_t_code,Empinfo.emp_name,EmpfundAmt, FundDate,Remark ");
            sb.Append(" FROM FundAllocation ");
            sb.Append(" Inner Join Empinfo on Empinfo.Emp_code = FundAllocation.Emp_code ");            
            sb.Append(" WHERE  FundAllocation.FundGroupId = ? AND FundAllocation.FundBatchId = ? ");
            sb.Append(" ORDER BY Empinfo.emp_name asc ");
            mSqlDataSource1.SelectParameters.Clear();
            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.SelectParameters.Add("@FundGroupID", DbType.Int32,mFundGroupID);
            mSqlDataSource1.SelectParameters.Add("@FundBatchID", DbType.Int32,mFundBatchID);
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }
        /// <summary>
        /// Returns the id and name of every group headed by the given employee.
        /// </summary>
        public DataTable GetFundGroupNames_HOD(int Emp_HOD_Code)
        {
            //<summary>Get Fund Groups of the HOD</summary>
            try
            {
                DataTable dt = new DataTable();
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT FundGroup.FundGroupId,FundGroup.FundGroupName ");
                sb.Append(" FROM FundGroup ");
                sb.Append(" WHERE FundGroup.Emp_code_HOD = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Emp_HOD_Code", OleDbType.Integer);
                mCmd1.Parameters["@Emp_HOD_Code"].Value = Emp_HOD_Code;
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception ex)
            {
                string Message = ex.Message;
                return null;
            }
        }
        /// <summary>
        /// Undoes SaveFundDistribution for one group in one transaction: reopens the batch, clears
        /// the group's submitted flag and deletes its employee allocations.
        /// </summary>
        public bool ReworkFundDistribution()
        {
            //<summary>Rework the Fund Distribution</summary>
            bool rst = false;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                objDB.BeginTrans();
                sb = new StringBuilder();
                // The IsClosed = 1 condition leaves an open batch unchanged, and clearing
                // FundClosedDt lets CloseFundBatch set a new date later.
                sb.Append(" UPDATE FundBatch SET IsClosed = 0,FundClosedDt = NULL WHERE FundBatchId = ? AND IsClosed = 1 ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@FundBatchId", OleDbType.Integer).Value = FundBatchId;
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                sb.Clear();
                sb.Append(" UPDATE FundBatchTrans SET IsSubmitted = 0 WHERE FundGroupId = ? AND FundBatchId = ? AND IsSubmitted = 1 ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@FundGroupId1", OleDbType.Integer).Value = FundGroupId;
                mCmd1.Parameters.Add("@FundBatchId1", OleDbType.Integer).Value = FundBatchId;
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                sb.Clear();
                sb.Append(" DELETE FROM FundAllocation WHERE FundGroupId = ? AND FundBatchId = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@FundGroupId2", OleDbType.Integer).Value = FundGroupId;
                mCmd1.Parameters.Add("@FundBatchId2", OleDbType.Integer).Value = FundBatchId;
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                objDB.CommitTrans(true);
                rst = true;
            }
            catch (Exception ex)
            {
                objDB.RollbackTrans(true);
                this.ex = ex;
            }
            return rst;
        }
        /// <summary>
        /// Group-share report: each optional filter appends its placeholder and adds its parameter
        /// in the same step, so order always lines up; IsClosed false means no filter on the flag,
        /// not open batches only.
        /// </summary>
        public DataTable GetFundAllocationDetailRpt(int FundBatchId,int FundGroupId,string Fromdate,string ToDate,bool IsClosed)
        {
            //<summary>Fund Allocation Report</summary>
            try
            {
                DataTable dt = new DataTable();
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();
                sb.Append(" SELECT FundBatchName,FundGroupName,empinfo.emp_t_code,empinfo.emp_name,FundAllocationDt,FundAmt ");
                sb.Append(" FROM FundbatchTrans ");
                sb.Append(" LEFT JOIN FundGroup ON FundGroup.FundGroupId = FundBatchTrans.FundGroupId ");
                sb.Append(" LEFT JOIN FundBatch ON FundBatch.FundBatchId = FundBatchTrans.FundBatchId ");
                // The inner join on the group head drops shares whose group or head employee row
                // is missing, even though the group join is a LEFT JOIN.
                sb.Append(" INNER JOIN Empinfo ON Empinfo.emp_code = FundGroup.Emp_code_HOD ");
                sb.Append(" WHERE 1=1 ");
                if(IsClosed == true)
                {
                    sb.Append(" AND IsClosed = 1 ");
                }
                if (FundBatchId!=0)
                {
                    sb.Append(" AND FundBatchTrans.FundBatchId = ? ");
                    mCmd1.Parameters.Add("@FundBatchId", OleDbType.Integer);
                    mCmd1.Parameters["@FundBatchId"].Value = FundBatchId;
                }
                if (FundGroupId != 0)
                {
                    sb.Append(" AND FundBatchTrans.FundGroupId = ? ");
                    mCmd1.Parameters.Add("@FundGroupId", OleDbType.Integer);
                    mCmd1.Parameters["@FundGroupId"].Value = FundGroupId;
                }
                // Dates filter only when both are non-blank; one blank date disables the range.
                // The strings are parsed with Convert.ToDateTime under the current culture.
                if (Fromdate.Trim() != "" && ToDate.Trim() != "")
                {
                    sb.Append(" AND FundAllocationDt >= ? AND FundAllocationDt <= ? ");
                    mCmd1.Parameters.Add("@FromDate",OleDbType.Date);
                    mCmd1.Parameters.Add("@Todate",OleDbType.Date);
                    mCmd1.Parameters["@FromDate"].Value=Convert.ToDateTime(Fromdate);
                    mCmd1.Parameters["@Todate"].Value=Convert.ToDateTime(ToDate);
                }
                sb.Append(" ORDER BY FundBatchName,FundGroupName,emp_t_code ");               
                mCmd1.CommandText = sb.ToString();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception ex)
            {
                string Message = ex.Message;
                return null;
            }
        }
        /// <summary>
        /// Employee allocation report: IsCallForList true returns one row per allocation, false
        /// returns one total per employee via Sum and GROUP BY.
        /// </summary>
        public DataTable GetFundDistributionDetailRpt(int FundBatchId, int FundGroupId, string Fromdate, string ToDate, bool IsClosed,string mFilter,bool IsCallForList,int Emp_HOD_Code,string strEmpStatus = "")
        {
            //<summary>Get the Fund Distribution Detail</summary>
            try
            {
                DataTable dt = new DataTable();
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();
                sb.Append(" SELECT");
                if (IsCallForList==true)
                {
                    sb.Append(" FundBatchName,FundGroupName,empinfo.emp_t_code,empinfo.emp_name,FundDate,EmpFundAmt,FundAllocation.Remark ");
                }
                else
                {
                sb.Append(" FundAllocation.Emp_code,emp_t_code,emp_name,Sum(EmpFundAmt) Total  ");
                }
                sb.Append(" FROM FundAllocation ");
                sb.Append(" LEFT JOIN FundGroup ON FundGroup.FundGroupId = FundAllocation.FundGroupId ");
                sb.Append(" LEFT JOIN FundBatch ON FundBatch.FundBatchId = FundAllocation.FundBatchId ");
                sb.Append(" INNER JOIN Empinfo ON Empinfo.emp_code = FundAllocation.Emp_code ");
                sb.Append(" WHERE 1=1 ");
                // mFilter is appended ahead of the bound filters without parameters of its own, so
                // any "?" inside it would shift every later binding.
                sb.Append(mFilter);
                if (IsClosed == true)
                {
                    sb.Append(" AND IsClosed = 1 ");
                }
                if (FundBatchId!=0)
                {
                    sb.Append(" AND FundAllocation.FundBatchId = ? ");
                    mCmd1.Parameters.Add("@FundBatchId", OleDbType.Integer);
                    mCmd1.Parameters["@FundBatchId"].Value = FundBatchId;
                }
                if (FundGroupId != 0)
                {
                    sb.Append(" AND FundAllocation.FundGroupId = ? ");
                    mCmd1.Parameters.Add("@FundGroupId", OleDbType.Integer);
                    mCmd1.Parameters["@FundGroupId"].Value = FundGroupId;
                }
                if (Fromdate.Trim() != "" && ToDate.Trim() != "")
                {
                    sb.Append(" AND FundDate >= ? AND FundDate <= ? ");
                    mCmd1.Parameters.Add("@FromDate",OleDbType.Date);
                    mCmd1.Parameters.Add("@Todate",OleDbType.Date);
                    mCmd1.Parameters["@FromDate"].Value=Convert.ToDateTime(Fromdate);
                    mCmd1.Parameters["@Todate"].Value=Convert.ToDateTime(ToDate);
                }
                // Emp_HOD_Code 0 means all heads; any other value limits rows to groups with that
                // head.
                if(Emp_HOD_Code!=0)
                {
                    sb.Append(" AND FundGroup.Emp_code_HOD = ? ");
                    mCmd1.Parameters.Add("@Emp_code_HOD", OleDbType.Integer);
                    mCmd1.Parameters["@Emp_code_HOD"].Value = Emp_HOD_Code;
                }
                // Status filtering receives the command after all other parameters are bound, so
                // anything it appends comes after them.
                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");
                if (IsCallForList == false)
                {
                    sb.Append(" GROUP BY FundAllocation.Emp_code,emp_t_code,emp_name ");
                }
                if (IsCallForList == true)
                {
                    sb.Append(" ORDER BY FundBatchName,FundGroupName,emp_t_code ");
                }
                else
                {
                    sb.Append(" ORDER BY emp_t_code ");
                }
                mCmd1.CommandText = sb.ToString();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception ex)
            {
                string Message = ex.Message;
                return null;
            }
        }
        /// <summary>
        /// Loads employees' allocated amounts for one batch, optionally limited to a
        /// comma-separated list of group ids; any exception is discarded and nothing is recorded in
        /// ex.
        /// </summary>
        public void getImportFundValueEmpList(ref SqlDataSource SqlDataSource1, string mFundBatchId, string mFundGroupIds,string strEmpStatus)
        {
            //<summary>Get the Employee Fund Values of the Batch</summary>
            try
            {
                StringBuilder sb = new StringBuilder();
                SqlDataSource1.SelectParameters.Clear();
                sb.Append(" SELECT empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, empinfo.gr_code, ");
                sb.Append(" empinfo.br_code, empinfo.dept, FundAllocation.EmpFundAmt ");
                sb.Append(" FROM FundAllocation inner join FundBatch ");
                sb.Append(" on FundAllocation.FundBatchId=FundBatch.FundBatchId inner join FundGroup ");
                sb.Append(" on FundAllocation.FundGroupId=FundGroup.FundGroupId inner join empinfo ");
                sb.Append(" on FundAllocation.Emp_code=empinfo.emp_code ");
                sb.Append(" WHERE 1=1 ");
                sb.Append(" And FundBatch.FundBatchId=?");
                SqlDataSource1.SelectParameters.Add("@FundBatchId", DbType.Int32, mFundBatchId);
                // An empty string skips the group filter; "3, 7" becomes "in (?,?)" with
                // parameters @FundGroupId0 = 3 and @FundGroupId1 = 7, each entry trimmed.
                if (mFundGroupIds !="")            
                {
                    sb.Append(" And FundGroup.FundGroupId in (");
                    string[] groupIds = (mFundGroupIds ?? "").Split(',');
                    for (int i = 0; i < groupIds.Length; i++)
                    {
                        if (i > 0)
                        {
                            sb.Append(",");
                        }
                        sb.Append("?");
                        SqlDataSource1.SelectParameters.Add("@FundGroupId" + i, DbType.Int32, groupIds[i].Trim());
                    }
                    sb.Append(")");
                }                
                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref SqlDataSource1, ref sb, strEmpStatus, "empinfo");
                SqlDataSource1.ProviderName =  objDB.ProviderName;
                SqlDataSource1.ConnectionString = mProvider;
                SqlDataSource1.SelectCommand = sb.ToString();
                objDB.GetSqlDataSource(ref SqlDataSource1);
               
            }
            catch (Exception ex)
            {
            }            
        }
        /// <summary>
        /// Fills a data source with all fund groups by name; with AddEmptyValue a row with id 0, an
        /// empty name and a NULL remark is joined in front for an empty dropdown choice.
        /// </summary>
        public bool FillFundGroupMastList(ref SqlDataSource mSqlDataSource, bool AddEmptyValue = false)
        {
            try
            {
                sb = new StringBuilder();
                if(AddEmptyValue == true)
                {
                    // Oracle needs FROM DUAL to select constants, while SQL Server and Access
                    // accept a bare SELECT.
                    switch (SpineGlobal.GDatabaseType)
                    {
                        case (int)DatabaseType.SQLSERVER:
                        case (int)DatabaseType.ACCESS:
                            sb.Append(" SELECT 0 FundGroupId,'' FundGroupName, NULL FundGroupRemark ");
                            break;
                        case (int)DatabaseType.ORACLE:
                            sb.Append(" SELECT 0 FundGroupId,'' FundGroupName, NULL FundGroupRemark FROM DUAL ");
                            break;
                    }
                    sb.Append(" UNION ALL ");
                }
                sb.Append(" SELECT FundGroupId, FundGroupName, FundGroupRemark ");
                sb.Append(" FROM FundGroup ");
                // The ORDER BY applies to the whole UNION ALL result, so where the blank row ends
                // up depends on how the database sorts an empty name.
                sb.Append(" ORDER BY FundGroupName ");
                mSqlDataSource.SelectCommand = sb.ToString();
                mSqlDataSource.ProviderName = objDB.ProviderName;                
                mSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource);
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
        }
    }
}
