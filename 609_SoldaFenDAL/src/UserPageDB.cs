/*
 * Reads and writes rows of UA_UserPageMaster, which pairs a page name and an optional header with
 * a menu id, and resolves the caption shown for a tab name. Each method builds SQL with positional
 * ? placeholders in the shared StringBuilder, fills the shared OleDbCommand, and passes the text
 * and parameters to the IDatabase object made by the constructor. The command, reader, builder and
 * result fields are instance state that every call overwrites, so calls on one instance must not
 * overlap. Exceptions are logged through SpineException and become -1 for writes or null for
 * reads; they are not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Configuration;
using SoldaFen.BO;

namespace SoldaFen.DAL
{
    /// <summary>
    /// Implements IMaster for UserPage keyed by int. Save, Delete, GetList and GetItem come from
    /// that interface, and GetPageHeader is an extra lookup by tab name.
    /// </summary>
    public class UserPageDB : SpineCommonLib.Interface.IMaster<UserPage, int>
    {
        /// <summary>
        /// Passed to Type.GetType in every catch block so the logged exception carries a type; the
        /// string is used exactly as written.
        /// </summary>
        private const string MYNAMESPACE = "SpineMktMaster.DAL.UserPageDB";
        /// <summary>
        /// The working objects below are shared by all methods and replaced on each call instead of
        /// being locals.
        /// </summary>
        private StringBuilder sb = null;
        private SpineDBCommon.Interface.IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        private System.Data.Common.DbDataReader dr = null;
        private UserPage obj = null;
        private List<UserPage> objList = null;
        /// <summary>
        /// Holds the encoded connection string from the company-code constructor. Save's insert
        /// branch passes it to GetMaxID.
        /// </summary>
        private string mProvider = "";
        private string mCompanyCode = "";
        private int mGDatabaseType = 0;

        /// <summary>
        /// Looks up the connection string and provider name stored under mCompanyCode in the
        /// configuration, derives the database type from the provider name, encodes the string with
        /// EncodeData and builds objDB from the encoded string and type. If the name is not
        /// configured, ConnectionStrings returns null and the constructor throws, since nothing
        /// here catches it.
        /// </summary>
        public UserPageDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = SpineCommonLib.GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = SpineCommonLib.GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>
        /// Builds objDB from a ready provider string and type without reading configuration.
        /// mProvider and mCompanyCode keep their initial values, and new-row saves pass that
        /// initial mProvider to GetMaxID.
        /// </summary>
        public UserPageDB(string mProvider, int dbType)
        {
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, dbType);
        }

        #region IMaster<UserPage, int> Members

        /// <summary>
        /// A PageId of 0 inserts a new row and any other value updates the existing row. Returns
        /// what ExecNonQuery returns, or -1 after logging an exception.
        /// </summary>
        public int Save(UserPage obj)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();

                if (obj.PageId == 0)
                {
                    sb.Append(" Insert Into UA_UserPageMaster (");
                    sb.Append(" PageName, PageHeader, MenuId, PageId )");
                    sb.Append(" Values ( ");
                    sb.Append(" ?, ?, ?, ?) ");
                    
                    // The new key is written into the caller's object before the statement runs,
                    // so obj.PageId stays changed even if the insert then fails.
                    obj.PageId = SpineDBCommon.DBCommon.GetMaxID("UA_UserPageMaster", "PageId", mProvider);
                }
                else
                {
                    sb.Append(" Update UA_UserPageMaster Set ");
                    sb.Append(" PageName=?, PageHeader= ?, MenuId= ? ");
                    sb.Append(" Where PageId=?");
                }

                mCmd1.CommandText = sb.ToString();
                // Placeholders bind by position, so parameters must be added in the order of the ?
                // marks. PageName, PageHeader, MenuId, PageId fits both statements because the
                // update has PageId last, in its WHERE clause.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PageName", OleDbType.VarChar).Value = Convert.ToString(obj.PageName ?? "").Trim();
                mCmd1.Parameters.Add("@PageHeader", OleDbType.VarChar);
                mCmd1.Parameters["@PageHeader"].IsNullable = true;
                // A null or empty header is stored as DBNull and any other value is trimmed, so a
                // header of only spaces is stored as an empty string rather than NULL.
                if (Convert.ToString(obj.PageHeader ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@PageHeader"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PageHeader"].Value = Convert.ToString(obj.PageHeader ?? "").Trim();
                }
                // A null objMenuInfo throws here and ends in the catch block, so Save returns -1.
                mCmd1.Parameters.Add("@MenuId", OleDbType.Integer).Value = obj.objMenuInfo.MenuId;
                mCmd1.Parameters.Add("@PageId", OleDbType.Integer).Value = obj.PageId;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save User Page master.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.DATABASE);
                return -1;
            }
        }

        /// <summary>
        /// Deletes the row whose PageId equals obj.PageId; no other field of obj is read. Returns
        /// the ExecNonQuery result, or -1 after logging.
        /// </summary>
        public int Delete(UserPage obj)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" Delete From UA_UserPageMaster");
                sb.Append(" Where PageId=?");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PageId", OleDbType.Integer).Value = obj.PageId;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete User Page master.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.DATABASE);
                return -1;
            }
        }

        /// <summary>
        /// Returns every page sorted by PageName. An empty table gives an empty list, because
        /// objList is created before the query, and an exception gives null.
        /// </summary>
        public List<UserPage> GetList()
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                objList = new List<UserPage>();

                sb = new StringBuilder();
                sb.Append(" Select ");
                sb.Append(" UA_UserPageMaster.PageId, UA_UserPageMaster.PageName, UA_UserPageMaster.PageHeader, ");
                sb.Append(" UA_UserPageMaster.MenuId From UA_UserPageMaster ");
                
                sb.Append(" Order By UA_UserPageMaster.PageName");
                
                mCmd1.CommandText = sb.ToString();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new UserPage();
                            // Val parses the leading number of the text. A NULL PageId becomes an
                            // empty string and then 0, and 12 gives 12. Val returns a double,
                            // which Convert.ToInt32 rounds.
                            obj.PageId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val("" + dr["PageId"]));
                            obj.PageName = Convert.ToString("" + dr["PageName"]);
                            // Concatenating with an empty string turns DBNull into an empty
                            // string, so a NULL PageHeader comes back as empty rather than null.
                            obj.PageHeader = Convert.ToString("" + dr["PageHeader"]);
                            // MenuId is converted directly, so a NULL MenuId throws; that discards
                            // the whole list and returns null.
                            obj.objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(dr["MenuId"]) };
                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch User Page list.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.DATABASE);
                return null;
            }
            finally
            {
                // Closes the reader when an exception skipped the close inside try; a reader that
                // is already closed is left alone.
                if (dr != null)
                {
                    if (!dr.IsClosed) { dr.Close(); }
                }
            }
        }

        /// <summary>
        /// Loads the page with the given PageId. If no row matches, the fresh UserPage is returned
        /// with its default values rather than null; null means an exception was logged.
        /// </summary>
        public UserPage GetItem(int id)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                obj = new UserPage();

                sb = new StringBuilder();
                sb.Append(" Select ");
                sb.Append(" UA_UserPageMaster.PageId, UA_UserPageMaster.PageName, UA_UserPageMaster.PageHeader, ");
                sb.Append(" UA_UserPageMaster.MenuId From UA_UserPageMaster ");
                sb.Append(" Where UA_UserPageMaster.PageId=?");
                
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PageId", OleDbType.Integer);
                mCmd1.Parameters["@PageId"].Value = id;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Only the first matching row is read.
                        dr.Read();
                        obj.PageId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val("" + dr["PageId"]));
                        obj.PageName = Convert.ToString("" + dr["PageName"]);
                        obj.PageHeader = Convert.ToString("" + dr["PageHeader"]);
                        obj.objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(dr["MenuId"]) };
                    }
                    dr.Close();
                }
                return obj;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch User Page list.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.DATABASE);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) { dr.Close(); }
                }
            }
        }
        #endregion

        /// <summary>
        /// Joins tabNameList to the page by pageid and requires the page's menuid to exist in
        /// ua_menuinfo. A tab whose page or menu has no row therefore returns string.Empty, and an
        /// exception returns null after logging. Only the first row is used.
        /// </summary>
        public string GetPageHeader(string pTabName)
        {
            try
            {
                string retVal = string.Empty;
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" SELECT UA_UserPageMaster.PageName as spineCaption, UA_UserPageMaster.PageHeader as userCaption ");
                sb.Append(" FROM tabNameList INNER JOIN UA_UserPageMaster ");
                sb.Append(" ON tabNameList.pageid = UA_UserPageMaster.PageId INNER JOIN ua_menuinfo ");
                sb.Append(" ON ua_menuinfo.menuid = UA_UserPageMaster.menuid ");
                sb.Append(" WHERE tabNameList.tabname = ? ");
                
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TabName", OleDbType.VarChar);
                mCmd1.Parameters["@TabName"].Value = pTabName;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        // A blank or NULL PageHeader falls back to the trimmed PageName. Example:
                        // PageName Stock Entry with PageHeader NULL returns Stock Entry, and with
                        // PageHeader set to Receipts padded by spaces it returns Receipts.
                        if (Convert.ToString("" + dr["userCaption"]).Trim() == string.Empty)
                        {
                            retVal = Convert.ToString("" + dr["spineCaption"]).Trim();
                        }
                        else
                        {
                            retVal = Convert.ToString("" + dr["userCaption"]).Trim();
                        }
                    }
                    dr.Close();
                }
                return retVal;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Page Header.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.DATABASE);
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
    }
}
