/*
 * Reads, saves and deletes category and sub-category master rows for two flows told apart by
 * IsMultiFlow (0 or 1), and builds lists of them for grids and dropdowns. Callers set the public
 * properties and call a save method, or pass ids and filters to the delete and list methods;
 * CallFillQueryHRCategory works the other way and writes one stored row back into those
 * properties. Every method runs its SQL through the one database helper made in the constructor,
 * passing the CommandText and Parameters of the shared mCmd1, and most rebuild the shared sb, so
 * one instance should not serve overlapping calls. Category saving writes the category and, when
 * it has none, a default sub-category inside one transaction. Errors rarely escape: depending on
 * the method they land in ex, or turn into false, null or true.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using SpineDBCommon;
using System.Data.Common;
using System.Web.UI;
using WebConnection;
using System.Web.UI.WebControls;

namespace BrasaRo
{
    /// <summary>
    /// Carries one category and one sub-category as public properties, which are both the input of
    /// the save methods and the output of CallFillQueryHRCategory.
    /// </summary>
    public class QueryHRCategory
    {
        private OleDbConnection mCon = null;
        /// <summary>
        /// One command object reused by most methods, which reset its text and parameters on each
        /// use; only its CommandText and Parameters are handed to the helper.
        /// </summary>
        private OleDbCommand mCmd1 = null;
        private OleDbDataAdapter da = null;
        /// <summary>
        /// One builder shared by most methods, each of which replaces or clears it before building
        /// its SQL.
        /// </summary>
        private StringBuilder sb = null;
        private DbDataReader dr1 = null;
        /// <summary>
        /// Set by SaveQueryHRCategory, CallFillQueryHRCategory and GetRequestGroupNames when they
        /// catch an exception. Nothing in this class clears it, so a value from an earlier call can
        /// still be there.
        /// </summary>
        public Exception ex = null;
        /// <summary>
        /// The session "Provider" value. It chooses the database factory, is handed to GetMaxID,
        /// and is also set as the SqlDataSource ConnectionString in the fill methods.
        /// </summary>
        private string mProvider = "";
        private SpineDBCommon.Interface.IDatabase objDB = null;
        /// <summary>
        /// Reads the session through a new Page, so the object can only be built while a web
        /// request with session state is being handled.
        /// </summary>
        public QueryHRCategory()
        {
            Page objCurrPage = new Page();
            mProvider = Convert.ToString(objCurrPage.Session["Provider"]);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider);
        }

        #region Properties

        #region QueryHRCateroty Properties
        /// <summary>
        /// 0 makes SaveQueryHRCategory insert a new row, and any other value makes it update that
        /// row. SaveQueryHRSubCategory uses it as the parent category id.
        /// </summary>
        public int QueHRCategoryId
        {
            get;
            set;
        }

        public string QueHRCategoryName
        {
            get;
            set;
        }

        /// <summary>
        /// The duplicate message calls 1 "Request" and any other value "Query". Category names only
        /// have to be unique within one flow value.
        /// </summary>
        public byte IsMultiFlow
        {
            get;
            set;
        }

        /// <summary>
        /// Null is written as SQL NULL. CallFillQueryHRCategory never sets it to null, because it
        /// maps a NULL or 0 column to 14.
        /// </summary>
        public int? WorkModule_id
        {
            get;
            set;
        }

        /// <summary>
        /// Comma-separated id list. Null, empty or blank text is stored as NULL, and
        /// GetRequestGroupNames turns a stored list into names.
        /// </summary>
        public string QueryRequestGroupIds
        {
            get;
            set;
        }


        public int IsConfirmReq
        {
            get;
            set;
        }

        public string ReqPrefix
        {
            get;
            set;
        }
        #endregion QueryHRCateroty Properties

        #region Query Sub Category Prpoperties
        /// <summary>
        /// 0 makes SaveQueryHRSubCategory insert a row. Both save methods overwrite it with the new
        /// id when they insert a sub-category.
        /// </summary>
        public int QueryHRSubCategoryId
        {
            get;
            set;
        }

        public string QueryHRSubCategoryName
        {
            get;
            set;
        }
        #endregion Query Sub Category Prpoperties
        #endregion Properties        

        #region Methods  

        #region Query Category Methods

        /**
               * Function to Save the Query Category
               * @param ref string Msg
               * **/
        public void SaveQueryHRCategory(ref string Msg)
        {
            // Order of work: the duplicate check runs first and outside the transaction, then the
            // category insert or update and the optional default sub-category run inside one
            // transaction.
            try
            {
                Msg = String.Empty;
                bool mIsQueryHRSubCategoryEntryExists = false;
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Clear();
                sb.Append(" SELECT QueHRCategoryName FROM QueryHRCategory ");
                sb.Append(" WHERE QueHRCategoryName = ? AND IsMultiFlow = ? ");
                // When editing, the row being edited is left out of the check, so saving it under
                // its own name is not reported as a duplicate. The id is appended as integer text,
                // not as a parameter.
                if (QueHRCategoryId != 0)
                {
                    sb.Append(" AND QueryHRCategory.QueHRCategoryId <> ");
                    sb.Append(QueHRCategoryId);
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // OleDb matches parameters to the ? marks by position, not by name, so the Add
                // calls must follow the order of the ? marks in the SQL.
                mCmd1.Parameters.Add("@QueHRCategoryName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@IsMultiFlow", OleDbType.TinyInt);
                mCmd1.Parameters["@QueHRCategoryName"].Value = QueHRCategoryName;
                mCmd1.Parameters["@IsMultiFlow"].Value = IsMultiFlow;
                dr1 = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // The early return leaves dr1 open here; the finally block closes it. Example:
                // IsMultiFlow 1 and name "Leave" give "Record already Exists for Request Category
                // Leave".
                if (dr1.HasRows)
                {
                    Msg = "Record already Exists for " + (IsMultiFlow == 1 ? "Request" : "Query") + " Category " + QueHRCategoryName;
                    return;
                }
                dr1.Close();
                sb.Clear();
                // Both statements list the id last, as the new key in the INSERT and in the WHERE
                // of the UPDATE, so one parameter list in the same order serves both.
                if (QueHRCategoryId == 0)
                {
                    sb.Append(" INSERT INTO QueryHRCategory(QueHRCategoryName, IsMultiFlow, WorkModule_id, QueryRequestGroupIds, ");
                    sb.Append(" IsConfirmReq, ReqPrefix, QueHRCategoryId) ");
                    sb.Append(" Values (?, ?, ?, ?, ?, ?, ? ) ");
                    // The new id is stored in the property right away, so after a successful
                    // insert the object holds the id and a second save of it takes the update
                    // path.
                    QueHRCategoryId = DbCommon.GetMaxID("QueryHRCategory", "QueHRCategoryId", mProvider);
                }
                else
                {
                    sb.Append(" UPDATE QueryHRCategory SET QueHRCategoryName=?, IsMultiFlow=?, WorkModule_id=?, QueryRequestGroupIds=? ");
                    sb.Append(" ,IsConfirmReq=?, ReqPrefix = ?");
                    sb.Append(" WHERE QueHRCategoryId=? ");
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@QueHRCategoryName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@IsMultiFlow", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@WorkModule_id", OleDbType.Integer);
                mCmd1.Parameters.Add("@QueryRequestGroupIds", OleDbType.VarChar);
                mCmd1.Parameters.Add("@IsConfirmReq", OleDbType.Integer);
                mCmd1.Parameters.Add("@ReqPrefix", OleDbType.VarChar);
                mCmd1.Parameters.Add("@QueHRCategoryId", OleDbType.Integer);

                mCmd1.Parameters["@QueHRCategoryName"].Value = QueHRCategoryName;
                mCmd1.Parameters["@IsMultiFlow"].Value = IsMultiFlow;
                // DBNull.Value is how ADO.NET sends SQL NULL, so a null WorkModule_id becomes a
                // NULL column.
                mCmd1.Parameters["@WorkModule_id"].IsNullable = true;
                if (WorkModule_id == null)
                {
                    mCmd1.Parameters["@WorkModule_id"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@WorkModule_id"].Value = WorkModule_id;
                }
                mCmd1.Parameters["@QueryRequestGroupIds"].IsNullable = true;
                // The `?? ""` plus Trim treats null, "" and "   " alike and stores NULL for them,
                // while "3,5" is stored as it is. ReqPrefix below follows the same rule.
                if (Convert.ToString(QueryRequestGroupIds ?? "").Trim() == string.Empty)
                {
                    mCmd1.Parameters["@QueryRequestGroupIds"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@QueryRequestGroupIds"].Value = QueryRequestGroupIds;
                }
                mCmd1.Parameters["@IsConfirmReq"].Value = IsConfirmReq;
                mCmd1.Parameters["@ReqPrefix"].IsNullable = true;
                if (Convert.ToString(ReqPrefix ?? "").Trim() == string.Empty)
                {
                    mCmd1.Parameters["@ReqPrefix"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@ReqPrefix"].Value = ReqPrefix;
                }
                mCmd1.Parameters["@QueHRCategoryId"].Value = QueHRCategoryId;


                // From here on the statements run through ExecTrans and TransReader, so they take
                // part in the transaction that has just begun.
                objDB.BeginTrans();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);


                // Finds out whether the category already has any sub-category.
                // mIsQueryHRSubCategoryEntryExists is set to true only when this query returns no
                // rows.
                sb.Remove(0, sb.Length);
                sb.Append(" SELECT QueryHRCategoryId FROM QueryHRSubCategory WHERE QueryHRCategoryId = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@QueHRCategoryId", OleDbType.Integer);
                mCmd1.Parameters["@QueHRCategoryId"].Value = QueHRCategoryId;
                dr1 = objDB.TransReader(mCmd1.CommandText, mCmd1.Parameters);
                if (!dr1.HasRows)
                {
                    mIsQueryHRSubCategoryEntryExists = true;
                }
                dr1.Close();
                // With no sub-category present, one is inserted under the category's own name.
                // After a successful save the category therefore always has at least one
                // sub-category, and DeleteQueryHRCategory refuses to delete a category that has
                // one.
                if (mIsQueryHRSubCategoryEntryExists)
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("INSERT INTO QueryHRSubCategory(QueryHRCategoryId, ");
                    sb.Append(" QueryHRSubCategoryName, QueryHRSubCategoryId) VALUES(?, ?, ?) ");
                    QueryHRSubCategoryId = DbCommon.GetMaxID("QueryHRSubCategory", "QueryHRSubCategoryId", mProvider);
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@QueryHRCategoryId", OleDbType.Integer);
                    mCmd1.Parameters.Add("@QueryHRSubCategoryName", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@QueryHRSubCategoryId", OleDbType.Integer);
                    mCmd1.Parameters["@QueryHRCategoryId"].Value = QueHRCategoryId;
                    mCmd1.Parameters["@QueryHRSubCategoryName"].Value = QueHRCategoryName;
                    mCmd1.Parameters["@QueryHRSubCategoryId"].Value = QueryHRSubCategoryId;
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }
                // The commit comes after both writes. An exception in any step above lands in the
                // catch, which rolls back.
                objDB.CommitTrans(true);
            }
            catch (Exception exe)
            {
                // The exception goes into ex and Msg stays empty, so callers have to check ex as
                // well as Msg to see a failure.
                objDB.RollbackTrans(true);
                ex = exe;
            }
            finally
            {
                if (dr1 != null)
                {
                    if (!dr1.IsClosed)
                    {
                        dr1.Close();
                    }
                }
            }
        }

        /**
        * Function to Delete the Query Category
        *@param string mIDs
        *@param string mMulti
        *@param string returnMsg
        * **/
        public bool DeleteQueryHRCategory(string mIDs, string mMulti, ref string returnMsg)
        {
            // mIDs is a comma list and empty entries are skipped, for example "3,,7," handles 3
            // and then 7. A text entry such as "x" makes Convert.ToInt32 throw, and the catch
            // answers false with "Can not delete data.".
            DbDataReader dr = null;
            try
            {
                OleDbCommand mCmdOpenDB = null;
                OleDbCommand mCmdCategory = null;
                OleDbCommand mCmd2 = null;
                OleDbCommand mCmdgetName = null;
                string[] split = mIDs.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                string mValue;
                bool mCanDelete = false;
                // The four commands are set up once; inside the loop only their id parameter
                // changes.
                SpineGlobal.GetCommand(ref mCmdCategory);
                SpineGlobal.GetCommand(ref mCmdOpenDB);
                SpineGlobal.GetCommand(ref mCmd2);
                SpineGlobal.GetCommand(ref mCmdgetName);
                // mMulti "1" looks for references in HelpDeskQuery; any other value looks in
                // HRQueryMast.
                if (mMulti == "1")
                {
                    mCmdCategory.CommandText = " SELECT QueHRCategoryId FROM HelpDeskQuery WHERE QueHRCategoryId = ? ";
                }
                else
                {
                    mCmdCategory.CommandText = " SELECT QueHRCategoryId FROM HRQueryMast WHERE QueHRCategoryId = ? ";
                }
                mCmdCategory.Parameters.Clear();
                mCmdCategory.Parameters.Add("@QueHRCategoryId", OleDbType.Integer);

                mCmdOpenDB.CommandText = "SELECT QueryHRCategoryId FROM QueryHRSubCategory WHERE QueryHRCategoryId = ?";
                mCmdOpenDB.Parameters.Clear();
                mCmdOpenDB.Parameters.Add("@QueHRCategoryId", OleDbType.Integer);

                mCmdgetName.CommandText = " select QueHRCategoryName from QueryHRCategory WHERE QueHRCategoryId = ? ";
                mCmdgetName.Parameters.Clear();
                mCmdgetName.Parameters.Add("@QueHRCategoryId", OleDbType.Integer);

                mCmd2.CommandText = " DELETE FROM QueryHRCategory WHERE QueHRCategoryId = ? ";
                mCmd2.Parameters.Clear();
                mCmd2.Parameters.Add("@QueHRCategoryId", OleDbType.Integer);

                foreach (string s in split)
                {
                    mCmdCategory.Parameters["@QueHRCategoryId"].Value = Convert.ToInt32(s);
                    dr = objDB.ExecReader(mCmdCategory.CommandText, mCmdCategory.Parameters);
                    // mCanDelete turning true means this id may not be deleted. It also stops the
                    // whole loop, so later ids are not looked at.
                    if (dr.HasRows)
                    {
                        returnMsg = "* Can not delete data, as it is reference to " + (mMulti == "1" ? "Request Sub Category" : "Query Mgmt") + " entry.";
                        mCanDelete = true;
                    }
                    dr.Close();
                    if (mCanDelete)
                    {
                        break;
                    }
                    // Any sub-category blocks the delete, including the default one
                    // SaveQueryHRCategory adds, so a category's sub-categories have to be deleted
                    // first.
                    mCmdOpenDB.Parameters["@QueHRCategoryId"].Value = Convert.ToInt32(s);
                    dr = objDB.ExecReader(mCmdOpenDB.CommandText, mCmdOpenDB.Parameters);
                    if (dr.HasRows)
                    {
                        returnMsg = "* Can not delete data, as it is reference to Query Sub Category entry.";
                        mCanDelete = true;
                    }
                    dr.Close();
                    if (mCanDelete)
                    {
                        break;
                    }
                    if (!mCanDelete)
                    {
                        string mCategoryName = "";

                        // The name is read before the row is deleted so the log entry can show it.
                        // If no row is found the name stays "".
                        mCmdgetName.Parameters["@QueHRCategoryId"].Value = Convert.ToInt32(s);
                        dr = objDB.ExecReader(mCmdgetName.CommandText, mCmdgetName.Parameters);
                        if (dr.HasRows)
                        {
                            dr.Read();
                            mCategoryName = dr["QueHRCategoryName"].ToString();
                        }
                        dr.Close();

                        mCmd2.Parameters["@QueHRCategoryId"].Value = Convert.ToInt32(s);
                        // No BeginTrans is called in this method, and ids before a blocked one
                        // have already passed through this delete when the loop stops. Example:
                        // "3,7" with 7 referenced deletes 3 and still returns false.
                        objDB.ExecNonQuery(mCmd2.CommandText, mCmd2.Parameters);

                        StringBuilder strLogDesc = new StringBuilder();
                        string strMenuname = "";
                        string strmodulename = "";
                        strLogDesc.Clear();
                        // The log text, menu name and module name differ by flow. Example: "Query
                        // Category : Leave, Deleted".
                        if (mMulti == "1")
                        {
                            strLogDesc.Append("Request Category : ");
                            strMenuname = "More…";
                            strmodulename = "Request Desk -> Request Category";
                        }
                        else
                        {
                            strLogDesc.Append("Query Category : ");
                            strMenuname = "Help Desk";
                            strmodulename = "Query Mgmt -> Query Category";
                        }
                        strLogDesc.Append(mCategoryName);
                        strLogDesc.Append(", Deleted ");
                        // saveSettingsLog catches its own errors, so a failed log write does not
                        // stop or fail the delete.
                        saveSettingsLog(strLogDesc.ToString(), strMenuname, strmodulename);
                    }
                }
                // Returns false when the loop stopped on a referenced id, and true when every id
                // was deleted or mIDs had no entries.
                if (mCanDelete)
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                returnMsg = "Can not delete data.";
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

        /*Function to Fill the Query Category
         * @param ref SqlDataSource mSqlDataSource1
         * @param string mIsMultiflow */
        public void FillQueryHRCategory(ref SqlDataSource mSqlDataSource1, string mIsMultiflow)
        {
            // The LEFT JOIN keeps categories that have no work module, with a null
            // WorkModule_Name. The flow arrives as text and is bound as a Byte parameter. The
            // helper's GetSqlDataSource completes the data source setup.
            sb = new StringBuilder();
            sb.Append(" SELECT QueryHRCategory.QueHRCategoryName, QueryHRCategory.QueHRCategoryId, ");
            sb.Append(" QueryHRCategory.WorkModule_id, WorkModule_Mast.WorkModule_Name, QueryHRCategory.QueryRequestGroupIds ");
            sb.Append(" ,QueryHRCategory.isConfirmReq ");
            sb.Append(" ,QueryHRCategory.ReqPrefix ");
            sb.Append(" FROM QueryHRCategory LEFT JOIN WorkModule_Mast ");
            sb.Append(" ON QueryHRCategory.WorkModule_id = WorkModule_Mast.WorkModule_ID ");
            sb.Append(" WHERE QueryHRCategory.IsMultiflow = ? ");
            sb.Append(" ORDER BY QueryHRCategory.QueHRCategoryName ");
            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.SelectParameters.Clear();
            mSqlDataSource1.SelectParameters.Add("@IsMultiflow", DbType.Byte, mIsMultiflow);
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }

        /**
       * Function to Call the Query Category
       * @param int mQueHRCategoryId 
       * **/
        public void CallFillQueryHRCategory(int mQueHRCategoryId)
        {
            // Fills the properties from one row. If the id is not found, every property keeps its
            // earlier value. IsConfirmReq is not selected, so it keeps its earlier value in every
            // case.
            DbDataReader dr = null;
            int count = 0;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = "SELECT QueHRCategoryName, IsMultiFlow, QueHRCategoryId, WorkModule_id, QueryRequestGroupIds,ReqPrefix FROM QueryHRCategory WHERE QueHRCategoryId = ?";
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@QueHRCategoryId", OleDbType.Integer);
                mCmd1.Parameters["@QueHRCategoryId"].Value = mQueHRCategoryId;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    dr.Read();
                    QueHRCategoryName = Convert.ToString(dr["QueHRCategoryName"]);
                    IsMultiFlow = Convert.ToByte(dr["IsMultiFlow"]);
                    // string.Concat turns DBNull into "" and Val("") is 0, so a NULL or 0 column
                    // gives 14 and "7" gives 7.
                    if (Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["WorkModule_id"])) == 0)
                        WorkModule_id = 14;
                    else
                        WorkModule_id = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["WorkModule_id"])));

                    // Convert.ToString turns DBNull into "", so NULL columns here become empty
                    // strings.
                    QueryRequestGroupIds = Convert.ToString(dr["QueryRequestGroupIds"]);
                    ReqPrefix = Convert.ToString(dr["ReqPrefix"]);
                }
                dr.Close();
            }
            catch (Exception exe)
            {
                // The exception is stored in ex. Properties set before the failure keep their new
                // values.
                ex = exe;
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

        /**
       * Function to Query Category List
       * **/
        public DataSet QueryHRCategoryList()
        {
            // Lists only flow-0 categories, ordered by name, using no parameters. Returns null
            // when an error occurs.
            DataSet ds = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = "Select QueHRCategoryName, QueHRCategoryId, IsMultiFlow from QueryHRCategory WHERE IsMultiFlow = 0 order by QueHRCategoryName";
                ds = new DataSet();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return ds;
            }
            catch (Exception exe)
            {
                ds = null;
                return null;
            }
            finally
            { }
        }

        /**
      * Function to Query Category List
      * **/
        public DataSet QueryHRCategoryList(byte mIsMultiFlow, int pEmp_Code = 0)
        {
            // Flow 0 lists every flow-0 category. Flow 1 lists only categories linked through
            // QueryRequestGroupMastList to a login's QueryRequestGroupId, with DISTINCT because
            // several links can match one category. pEmp_Code 0 means no user filter. Returns null
            // on error.
            DataSet ds = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();
                if (mIsMultiFlow == 0)
                {
                    sb.Append(" SELECT QueryHRCategory.QueHRCategoryName, QueryHRCategory.QueHRCategoryId, QueryHRCategory.IsMultiFlow ");
                    sb.Append(" FROM QueryHRCategory ");
                    // "WHERE 1=1" lets each later condition begin with AND, whichever branch ran.
                    sb.Append(" WHERE 1=1 ");
                }
                else if (mIsMultiFlow == 1)
                {
                    sb.Append(" SELECT DISTINCT QueryHRCategory.QueHRCategoryName, QueryHRCategory.QueHRCategoryId, QueryHRCategory.IsMultiFlow ");
                    sb.Append(" ,QueryHRCategory.isConfirmReq ");
                    sb.Append(" FROM QueryHRCategory INNER JOIN QueryRequestGroupMastList ");
                    sb.Append(" ON QueryHRCategory.QueHRCategoryId = QueryRequestGroupMastList.QueHRCategoryId INNER JOIN EmpUserLogin ");
                    sb.Append(" ON QueryRequestGroupMastList.QueryRequestGroupId = EmpUserLogin.QueryRequestGroupId ");
                    sb.Append(" WHERE 1=1 ");
                    if (pEmp_Code != 0)
                    {
                        sb.Append(" AND EmpUserLogin.emp_code = ? ");
                        // This parameter is added before @IsMultiFlow because its ? mark comes
                        // first in the SQL.
                        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmp_Code;
                    }
                }
                sb.Append(" AND QueryHRCategory.IsMultiFlow = ? ");
                sb.Append(" ORDER BY QueryHRCategory.QueHRCategoryName ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Add("@IsMultiFlow", OleDbType.TinyInt);
                mCmd1.Parameters["@IsMultiFlow"].Value = mIsMultiFlow;
                ds = new DataSet();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return ds;
            }
            catch (Exception exe)
            {
                ds = null;
                return null;
            }
            finally
            { }
        }
        #endregion Query Category Methods

        #region Query Sub Category Methods

        /**
      * Function to Get Query HR Sub Category List
      * @param ref SqlDataSource mSqlDataSource1
      * @param string mFilterCond
      * **/
        public void GetQueryHRSubCategoryList(ref SqlDataSource mSqlDataSource1, string mFilterCond)
        {
            // mFilterCond is appended as raw SQL after the join condition, so it has to be empty
            // or begin with AND, for example " AND QueryHRCategory.IsMultiFlow = 1". Errors are
            // caught and dropped, which can leave the data source half set up.
            try
            {
                sb = new StringBuilder();
                sb.Append(" SELECT QueryHRSubCategory.QueryHRCategoryId, QueryHRSubCategory.QueryHRSubCategoryId, ");
                sb.Append(" QueryHRSubCategory.QueryHRSubCategoryName, QueryHRCategory.QueHRCategoryName ");
                sb.Append(" FROM QueryHRCategory, QueryHRSubCategory ");
                sb.Append(" WHERE QueryHRCategory.QueHRCategoryId = QueryHRSubCategory.QueryHRCategoryId ");
                sb.Append(mFilterCond);
                sb.Append(" ORDER BY QueryHRSubCategory.QueryHRSubCategoryName ");
                mSqlDataSource1.SelectParameters.Clear();
                mSqlDataSource1.SelectCommand = sb.ToString();
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception exe)
            { }
        }

        /// <summary>
        /// Returns true when a sub-category with exactly this name exists under any category of the
        /// given flow. It returns false when none exists and also when an error occurs.
        /// </summary>
        public bool CheckQueSubGroupEntryExsit(string mSubGroupName, int ismultiFlow)
        {
            DbDataReader dr = null;
            try
            {
                bool mCanInsert = false;
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT QueryHRSubCategoryName FROM QueryHRSubCategory ");
                sb.Append("INNER JOIN QueryHRCategory on QueryHRCategory.QueHRCategoryId = QueryHRSubCategory.QueryHRCategoryId ");
                sb.Append(" WHERE QueryHRSubCategoryName=? AND QueryHRCategory.IsMultiFlow=? ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SubGroupName", OleDbType.VarChar);
                mCmd1.Parameters["@SubGroupName"].Value = mSubGroupName;
                mCmd1.Parameters.Add("@IsMultiFlow", OleDbType.Integer);
                mCmd1.Parameters["@IsMultiFlow"].Value = ismultiFlow;
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        mCanInsert = true;
                    }
                    dr.Close();
                }
                return mCanInsert;
            }
            catch (Exception)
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

        /**
      * Function to Save the Query HR Sub Category 
      * **/
        public bool SaveQueryHRSubCategory()
        {
            // The parent is QueHRCategoryId. The sub-category id comes last in both the INSERT and
            // the UPDATE, so one parameter order fits both. Returns false on any error, with no
            // message.
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                if (QueryHRSubCategoryId == 0)
                {
                    sb.Append("INSERT INTO QueryHRSubCategory(QueryHRCategoryId, ");
                    sb.Append(" QueryHRSubCategoryName, QueryHRSubCategoryId) VALUES(?, ?, ?) ");
                    QueryHRSubCategoryId = DbCommon.GetMaxID("QueryHRSubCategory", "QueryHRSubCategoryId", mProvider);
                }
                else
                {
                    sb.Append("UPDATE QueryHRSubCategory SET QueryHRCategoryId = ?, QueryHRSubCategoryName = ? ");
                    sb.Append(" WHERE QueryHRSubCategoryId = ? ");
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@QueryHRCategoryId", OleDbType.Integer);
                mCmd1.Parameters.Add("@QueryHRSubCategoryName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@QueryHRSubCategoryId", OleDbType.Integer);
                mCmd1.Parameters["@QueryHRCategoryId"].Value = QueHRCategoryId;
                mCmd1.Parameters["@QueryHRSubCategoryName"].Value = QueryHRSubCategoryName;
                mCmd1.Parameters["@QueryHRSubCategoryId"].Value = QueryHRSubCategoryId;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception exe)
            {
                return false;
            }
            finally
            { }
        }

        /**
       * Function to Delete the Query HR Sub Category
       * @param int mQueryHRSubCategoryId
       * @param string pReqFor
       * @param ref string mDelMsg
       * **/
        public bool DeleteQueryHRSubCategory(int mQueryHRSubCategoryId, string pReqFor, ref string mDelMsg)
        {
            // pReqFor "QueryManagement" looks for references in HRQueryMast and "RequestDesk" in
            // HelpDeskQuery. The method returns true both when the row is deleted and when a
            // reference blocks it; only the blocked case sets mDelMsg, so callers tell the two
            // apart by mDelMsg.
            DbDataReader dr = null;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                if (pReqFor == "QueryManagement")
                {
                    sb.Append(" SELECT QueryHRSubCategoryId FROM HRQueryMast WHERE QueryHRSubCategoryId = ? ");
                }
                else if (pReqFor == "RequestDesk")
                {
                    sb.Append(" SELECT QueryHRSubCategoryId FROM HelpDeskQuery WHERE QueryHRSubCategoryId = ? ");
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@QueryHRSubCategoryId", OleDbType.Integer);
                mCmd1.Parameters["@QueryHRSubCategoryId"].Value = mQueryHRSubCategoryId;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    dr.Close();
                    mDelMsg = "* Record not deleted, as it is referenced to another record.";
                    return true;
                }
                dr.Close();
                // The DELETE has the same single ? and the same id as the check, so it reuses the
                // parameter collection built above.
                sb.Remove(0, sb.Length);
                sb.Append("DELETE FROM QueryHRSubCategory WHERE QueryHRSubCategoryId = ? ");
                mCmd1.CommandText = sb.ToString();
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception exe)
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
        #endregion Query Sub Category Methods

        /**
        * Function to Check Query Category is In Process or Close
        * @param int pQueryRequestGroupId
        * @param int pCategoryID
        * **/
        public bool CheckQueryHRCategoryIsInProcess(int pQueryRequestGroupId, int pCategoryID)
        {
            // Counts HelpDeskQuery rows for pCategoryID with AppStatus 'I', counting only when
            // that category is listed for the given group. Val over string.Concat treats a DBNull
            // count as 0. On error it returns true, so a failure counts as "in process".
            DbDataReader dr = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                bool isInProcess = false;
                sb = new StringBuilder();
                sb.Append(" SELECT COUNT(TransNo) FROM HelpDeskQuery WHERE QueHRCategoryId IN ( ");
                sb.Append(" SELECT QueHRCategoryId from QueryRequestGroupMastList ");
                sb.Append(" WHERE QueryRequestGroupId = ? ) ");
                sb.Append(" AND AppStatus = 'I' ");
                sb.Append(" AND QueHRCategoryId= ? ");                
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@QueryRequestGroupId", OleDbType.Integer);
                mCmd1.Parameters["@QueryRequestGroupId"].Value = pQueryRequestGroupId;
                mCmd1.Parameters.Add("@QueHRCategoryId", OleDbType.Integer);
                mCmd1.Parameters["@QueHRCategoryId"].Value = pCategoryID;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        if (Microsoft.VisualBasic.Conversion.Val(string.Concat(dr[0])) > 0)
                        {
                            isInProcess = true;
                        }
                    }
                    dr.Close();
                }
                return isInProcess;
            }
            catch (Exception)
            {
                return true;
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
        /// Writes an audit entry for a delete, taking the employee code from the session and the IP
        /// from the current request. LogDate is built from the parts of Now, which drops the
        /// fraction of a second. Errors are caught and dropped.
        /// </summary>
        private static void saveSettingsLog(string strLogDesc, string Menuname, string modulename)
        {
            try
            {
                Page objCurrPage = new Page();
                UserWebLog objSvConfig = new UserWebLog();
                BridaFen.HomePageComp objComp = new BridaFen.HomePageComp();
                objSvConfig.LogDesc = strLogDesc;
                objSvConfig.TopMenuName = Menuname;
                objSvConfig.ModuleName = modulename;
                objSvConfig.Emp_code = Convert.ToInt32(objCurrPage.Session["EmpCode"]);
                objSvConfig.UserType = (byte)WebConnection.UserType.EmployeeDirect;
                objSvConfig.LogDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                objSvConfig.ActionId = 3; //Delete
                objSvConfig.UserIP = System.Web.HttpContext.Current.Request.UserHostAddress;
                objSvConfig.saveUserWebLog(false);
            }
            catch (Exception)
            { }

        }

        /// <summary>
        /// Turns a comma list of group ids into their names, sorted by name. Example: ",2,5,"
        /// becomes "2,5" and yields "A, B". Empty input returns "".
        /// </summary>
        public string GetRequestGroupNames(string GroupIDs)
        {
            string val = "";
            DbDataReader dr = null;
            try
            {
                if (GroupIDs.Length > 0)
                {
                    // Removes only one leading and one trailing comma, so ",,2" still holds an
                    // empty entry, which then fails the parse check below.
                    if (GroupIDs[0] == ',')
                    {
                        GroupIDs = GroupIDs.Remove(0, 1);
                    }
                    if (GroupIDs[GroupIDs.Length - 1] == ',')
                    {
                        GroupIDs = GroupIDs.Remove(GroupIDs.Length - 1, 1);
                    }
                    foreach (string mGroupId in GroupIDs.Split(','))
                    {
                        int mParsedId;
                        // If any entry, after trimming, is not an integer, the method returns ""
                        // before any query runs. Example: "1,x" returns "".
                        if (!int.TryParse(mGroupId.Trim(), out mParsedId))
                        {
                            return val;
                        }
                    }

                    sb = new StringBuilder();
                    sb.Append(" SELECT QueryRequestGroupName ");
                    sb.Append(" FROM QueryRequestGroupMast ");
                    sb.Append(" WHERE QueryRequestGroupID in (");
                    sb.Append(GroupIDs);
                    sb.Append(")");
                    sb.Append(" ORDER BY QueryRequestGroupName ");
                    SpineGlobal.GetCommand(ref mCmd1);
                    mCmd1.CommandText = sb.ToString();
                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                    if (dr != null)
                    {
                        if (dr.HasRows)
                        {
                            while (dr.Read())
                            {
                                // Each name is followed by ", ", and the last one is trimmed off
                                // below. Example: names A and B give "A, B, " and then "A, B".
                                val = val + dr["QueryRequestGroupName"].ToString() + ", ";
                            }
                        }
                        dr.Close();
                    }
                    if (val[val.Length - 2] == ',')
                    {
                        val = val.Remove(val.Length - 2, 2);
                    }
                }
                return val;
            }
            catch (Exception exe)
            {
                // The exception goes into ex and the method returns whatever names it had built so
                // far.
                ex = exe;
                return val;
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
        #endregion Methods
    }
}
