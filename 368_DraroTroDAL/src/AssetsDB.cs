/*
 * Reads and writes rows of the Articles table as Assets objects, using SQL with positional ?
 * parameters. Each method builds its SQL in a StringBuilder and takes a command from
 * DBCommon.GetCommand. It then binds values in placeholder order and runs the SQL through the
 * IDatabase that the constructor creates for the chosen provider. Save inserts or updates
 * depending on ArticleId, Delete removes a row by ArticleId, and GetList and GetItem map reader
 * rows to Assets. GetArticleNotReceived returns a DataTable of items issued to one employee that
 * have no received date. The command, reader, StringBuilder and current object are fields that
 * every call reassigns, so all calls on one instance share them.
 */
namespace DraroTro.DAL
{
    using global::DraroTro.BO;
    using SpineCommonLib;
    using SpineDBCommon;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.OleDb;
    using System.Text;

    /// <summary>
    /// Implements the IMaster contract for Assets keyed by int. The provider string given at
    /// construction picks the IDatabase and is also passed to GetMaxID.
    /// </summary>
    public class AssetsDB : SpineCommonLib.Interface.IMaster<Assets, int>
    {
        private System.Text.StringBuilder sb = null;

        private System.Data.OleDb.OleDbCommand mCmd1 = null;
        /// <summary>
        /// Kept as a field so the finally blocks in GetList and GetItem can close it even when
        /// reading fails part way.
        /// </summary>
        private System.Data.Common.DbDataReader dr = null;

        /// <summary>
        /// Reassigned on every read: GetItem creates one new instance per call, and GetList creates
        /// one per row before adding it to objList.
        /// </summary>
        private DraroTro.BO.Assets obj = null;
        private System.Collections.Generic.List<DraroTro.BO.Assets> objList = null;

        private string mProvider = "";
        private const string MYNAMESPACE = "DraroTro.DAL.AssetsDB";
        /// <summary>
        /// Created once in the constructor from mProvider; every statement in this class runs
        /// through it.
        /// </summary>
        private SpineDBCommon.Interface.IDatabase objDB = null;

        public AssetsDB(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }


        /// <summary>
        /// Returns what ExecNonQuery returns. It returns -1 only if ExceptionLog comes back instead
        /// of throwing.
        /// </summary>
        public int Save(DraroTro.BO.Assets obj)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                // A zero ArticleId marks a new record. ArticleId comes last in both the insert and
                // the update, so one binding order below serves both statements.
                if (obj.ArticleId == 0)
                {
                    sb.Append(" Insert into Articles( ");
                    sb.Append(" ArticleName, AssetPurchaseDt, AssetCost, AssetSrNo");
                    sb.Append(", AssetDesc, AssetMktVal, AssetCode, ArticleId ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ?  ) ");
                    obj.ArticleId = SpineDBCommon.DBCommon.GetMaxID("Articles", "ArticleId", mProvider);
                }
                else
                {
                    sb.Append(" Update Articles Set  ");
                    sb.Append(" ArticleName = ?, AssetPurchaseDt = ?, AssetCost = ?, AssetSrNo = ?");
                    sb.Append(", AssetDesc = ?, AssetMktVal = ?, AssetCode = ? ");
                    sb.Append(" Where ArticleId = ?  ");
                }

                mCmd1.CommandText = sb.ToString();
                // OleDb binds ? placeholders by position, not by name, so these Add calls must
                // follow the column order above, and the @ names are only labels. Clearing first
                // drops any parameters an earlier call left on the shared command.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@ArticleName", OleDbType.VarChar).Value = obj.ArticleName;
                mCmd1.Parameters.Add("@AssetPurchaseDt", OleDbType.DBDate).Value = obj.AssetPurchaseDt;
                mCmd1.Parameters.Add("@AssetCost", OleDbType.Decimal).Value = obj.AssetCost;
                mCmd1.Parameters.Add("@AssetSrNo", OleDbType.VarChar).Value = obj.AssetSrNo;
                mCmd1.Parameters.Add("@AssetDesc", OleDbType.VarChar).Value = obj.AssetDesc;
                mCmd1.Parameters.Add("@AssetMktVal", OleDbType.Decimal).Value = obj.AssetMktVal;
                mCmd1.Parameters.Add("@AssetCode", OleDbType.VarChar).Value = obj.AssetCode;
                mCmd1.Parameters.Add("@ArticleId", OleDbType.Integer).Value = obj.ArticleId;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (System.Exception ex)
            {
                Type objType = System.Type.GetType(MYNAMESPACE);
                // LogAndThrow is requested, so the return below is reached only if ExceptionLog
                // returns without throwing.
                SpineCommonLib.SpineException.ExceptionLog("Cannot save assets master.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.LogAndThrow);
                return -1;
            }
        }

        /// <summary>
        /// Removes the Articles row whose ArticleId matches obj; no other field of obj is used.
        /// </summary>
        public int Delete(DraroTro.BO.Assets obj)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Delete from  Articles Where ArticleId = ?  ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@ArticleId", OleDbType.Integer).Value = obj.ArticleId;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (System.Exception ex)
            {
                Type objType = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete assets master.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.LogAndThrow);
                return -1;
            }
        }

        /// <summary>
        /// Returns every Articles row as an Assets list sorted by ArticleName. The list is empty
        /// when there are no rows or when ExecReader returns null.
        /// </summary>
        public System.Collections.Generic.List<DraroTro.BO.Assets> GetList()
        {
            try
            {
                objList = new System.Collections.Generic.List<DraroTro.BO.Assets>();
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" ArticleName, AssetPurchaseDt, AssetCost, ");
                sb.Append(" AssetSrNo, AssetDesc, AssetMktVal, AssetCode, ArticleId ");
                sb.Append(" FROM Articles ");
                sb.Append(" ORDER BY ArticleName ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new Assets();
                            obj.ArticleName = Convert.ToString(dr["ArticleName"]);
                            // A null date is passed on as null, and Convert.ToDateTime(null) gives
                            // DateTime.MinValue, so a missing date and that value look the same.
                            obj.AssetPurchaseDt = Convert.ToDateTime(dr["AssetPurchaseDt"] == DBNull.Value ? null : dr["AssetPurchaseDt"]);
                            // Val reads the leading numeric part of the text. An empty or null
                            // value therefore gives 0, and "12.5" gives 12.5, which is then
                            // converted from double to decimal.
                            obj.AssetCost = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["AssetCost"])));
                            obj.AssetSrNo = Convert.ToString(dr["AssetSrNo"]);
                            obj.AssetDesc = Convert.ToString(dr["AssetDesc"]);
                            obj.AssetMktVal = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["AssetMktVal"])));
                            obj.AssetCode = Convert.ToString(dr["AssetCode"]);
                            // The id is read through Val as well, so an empty value becomes 0
                            // rather than an exception.
                            obj.ArticleId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["ArticleId"])));
                            objList.Add(obj);
                        }

                    }
                    // Closes the reader on the normal path; the finally block closes it only when
                    // an exception left it open.
                    dr.Close();
                }
                return objList;
            }
            catch (System.Exception ex1)
            {
                Type objType = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch asset list.", ex1, objType, SpineCommonLib.SpineException.SpineExceptionType.LogAndThrow);
                return null;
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
        /// Fills a new Assets from the row matching id. If no row matches, that new object is still
        /// returned, with none of its fields read from the database.
        /// </summary>
        public DraroTro.BO.Assets GetItem(int id)
        {
            try
            {
                obj = new Assets();
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" ArticleName, AssetPurchaseDt, AssetCost, ");
                sb.Append(" AssetSrNo, AssetDesc, AssetMktVal, AssetCode, ArticleId ");
                sb.Append(" FROM Articles ");
                sb.Append(" WHERE ArticleId = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@ArticleId", OleDbType.Integer).Value = id;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        {
                            // Only one Read is done, so any rows after the first are ignored.
                            dr.Read();
                            obj.ArticleName = Convert.ToString(dr["ArticleName"]);
                            obj.AssetPurchaseDt = Convert.ToDateTime(dr["AssetPurchaseDt"] == DBNull.Value ? null : dr["AssetPurchaseDt"]);
                            obj.AssetCost = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["AssetCost"])));
                            obj.AssetSrNo = Convert.ToString(dr["AssetSrNo"]);
                            obj.AssetDesc = Convert.ToString(dr["AssetDesc"]);
                            obj.AssetMktVal = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["AssetMktVal"])));
                            obj.AssetCode = Convert.ToString(dr["AssetCode"]);
                            obj.ArticleId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["ArticleId"])));
                        }
                    }
                    dr.Close();
                }
                return obj;
            }
            catch (System.Exception ex)
            {
                Type objType = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch asset details.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.LogAndThrow);
                return null;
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
        /// Lists the assets issued to emp_code that have no RecdDT, together with their issue and
        /// due dates. Returns the first table of the DataSet, or null if the DataSet is null or has
        /// no tables.
        /// </summary>
        public DataTable GetArticleNotReceived(int emp_code)
        {
            try
            {
                System.Data.DataTable dt = null;
                System.Data.DataSet ds = null;
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();

                sb = new StringBuilder();
                sb.Append(" SELECT Articles.AssetCode, Articles.ArticleName,Articles.AssetDesc, ");
                sb.Append(" ArticlesTrans.IssueDt as IssueDate,ArticlesTrans.DueDt as DueDate, Articles.AssetMktVal ");
                sb.Append(" FROM Articles ");
                // The inner joins keep only articles that have a transaction row for an employee
                // in empinfo. An article issued twice and not received either time appears twice.
                sb.Append(" INNER JOIN ArticlesTrans on articles.articleId=articlesTrans.articleId ");
                sb.Append(" INNER JOIN empinfo on empinfo.emp_code=articlestrans.emp_code ");
                sb.Append(" WHERE empinfo.emp_code = ? ");
                // A null RecdDT is how this query tells that an item is still out.
                sb.Append(" AND ArticlesTrans.RecdDT is null ");
                sb.Append(" ORDER BY Articles.ArticleName ");

                mCmd1.Parameters.Clear();
                // There is only one placeholder, so binding before setting CommandText does not
                // change the result.
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;

                mCmd1.CommandText = sb.ToString();

                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        dt = ds.Tables[0];
                    }
                }
                // Stays null when the call returned no DataSet or no tables, so callers must
                // handle null as well as an empty table.
                return dt;
            }
            catch (Exception ex1)
            {
                Type objType = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Assets list.", ex1, objType, SpineCommonLib.SpineException.SpineExceptionType.LogAndThrow);
                return null;
            }
        }

    }
}
