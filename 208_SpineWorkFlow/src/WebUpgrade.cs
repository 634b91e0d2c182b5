/*
 * Upgrades the web-side data in the database: it reads and stamps the web version in user_info and
 * rebuilds menu_info, keeping a copy of its rows in a side table while the menu is recreated. Each
 * method gets a command from SpineGlobal.GetCommand, builds SQL in the shared StringBuilder, and
 * passes only the text and parameters to the IDatabase made in the constructor. Steps with several
 * statements run in one transaction on that object. Failures show up as a false or null result,
 * with the exception kept in ex.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using WebConnection;
using SpineDBCommon.Interface;
using SpineCommon;
namespace SpineWorkFlow
{
    public partial class WebUpgrade
    {
        DataSet ds;
        DataTable dt;
        StringBuilder sb;
        private OleDbConnection mCon = null;
        private OleDbCommand mCmd1 = null;
        /// <summary>
        /// Holds the last exception caught. It is never cleared on success, so read it only after a
        /// call has failed.
        /// </summary>
        public Exception ex = null;
        private string mProvider = "";
        private IDatabase objDBAdmin = null;
        /// <summary>
        /// This name is joined straight into the SQL text, so it must stay a plain table name.
        /// </summary>
        private string strTempTable = "menu_info_Temp1";
        private Dictionary<string, string> dicSchemaUpdateTables = null;
        private IDatabase objDB = null;
        /// <summary>
        /// mProvider chooses the IDatabase implementation through the factory, and every query in
        /// this class runs through that objDB.
        /// </summary>
        public WebUpgrade(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
            dicSchemaUpdateTables = new Dictionary<string, string>();
            dicSchemaUpdateTables.Add("TourMaster", "TMA");
            dicSchemaUpdateTables.Add("otapprovalextn", "OTE");
            dicSchemaUpdateTables.Add("TimeZoneMast", "TZM");
            dicSchemaUpdateTables.Add("NewJoinee_RewardsList", "NRL");
        }
        public DataSet Getuser_infoList()
        {
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            ds = new DataSet();
            try
            {
                sb.Append(" SELECT WebVersion, upgradeno FROM user_info ");
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = sb.ToString();
                // If the query throws, both the ds field and the return value become null.
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return ds;
            }
            catch (Exception)
            {
                this.ds = null;
                return null;
            }
        }
        public void UpdateWebVersion()
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Only rows whose web version is null or an empty string get the starting version;
                // rows that already have a version keep it. Errors are stored in ex, not thrown.
                sb.Append(" update user_info set WebVersion = '1.0.0' ");
                sb.Append(" where webversion is null or webversion = '' ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }
        /// <summary>
        /// Drops any old side table, copies menu_info into a new one and empties menu_info, all in
        /// one transaction. On success it commits and returns true; on failure it rolls back and
        /// returns false.
        /// </summary>
        private bool ShiftMenuToTemp()
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                objDB.BeginTrans();

                sb.Clear();
                sb.Append(" SELECT * from  ");
                sb.Append(strTempTable);

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                // The probe select throws when the side table does not exist. That error is
                // swallowed here, so a first run still goes on to create the table.
                try
                {
                    dt = new DataTable();

                    dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                    sb.Clear();
                    if (!(dt == null || dt.Rows.Count < 0))
                    {
                        // Type 2 puts the dbo schema before the table name, while types 3 and 4
                        // use the bare name.
                        if (WebConnection.SpineGlobal.GDatabaseType == 2)
                        {
                            sb.Append(" drop table dbo.");
                            sb.Append(strTempTable);
                        }
                        else if ((WebConnection.SpineGlobal.GDatabaseType == 3) || (WebConnection.SpineGlobal.GDatabaseType == 4))
                        {
                            sb.Append(" drop table  ");
                            sb.Append(strTempTable);
                        }
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    }
                }
                catch (Exception)
                {
                }

                sb.Clear();
                // Both forms create the side table from menu_info's columns and rows, so any old
                // table must already be dropped above.
                if (WebConnection.SpineGlobal.GDatabaseType == 2)
                {
                    sb.Append(" SELECT * INTO dbo.");
                    sb.Append(strTempTable);
                    sb.Append(" FROM menu_info ");
                }
                else if ((WebConnection.SpineGlobal.GDatabaseType == 3) || (WebConnection.SpineGlobal.GDatabaseType == 4))
                {
                    sb.Append(" Create table ");
                    sb.Append(strTempTable);
                    sb.Append(" as Select * from menu_info ");
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                sb.Clear();
                // menu_info is emptied only after the copy statement has run, so its rows are
                // copied before they are removed.
                sb.Append(" delete from menu_info ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                objDB.CommitTrans(true);
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                objDB.RollbackTrans(true);
                return false;
            }
        }
        /// <summary>
        /// Empties menu_info and the side table in one transaction, then calls CreateMenu after the
        /// commit. The method returns true whenever CreateMenu returns without throwing.
        /// </summary>
        public bool ResetWebMenu()
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" delete from menu_info ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                objDB.BeginTrans();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                sb.Clear();
                sb.Append(" delete from ");
                sb.Append(strTempTable);
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                objDB.CommitTrans(true);

                CreateMenu();
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                objDB.RollbackTrans(true);
                return false;
            }
        }
        /// <summary>
        /// Each step runs only if every earlier step returned true, and the first false result is
        /// returned.
        /// </summary>
        public bool Updatemenu_info()
        {
            bool result;
            result = ShiftMenuToTemp();
            if (result)
            {
                result = CreateMenu();
            }
            if (result)
            {
                result = UpgradeNewMenu();
            }
            if (result)
            {
                result = UpdateMenufromTemp();
            }
            return result;
        }

    }
}
