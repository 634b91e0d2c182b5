/*
 * Maintains interview panel categories, each a PanelCatID with a PanelCatName. It works in the
 * same way as the panel class: a shared OleDbCommand, positional ? parameters and an IDatabase
 * built from the provider string. Categories are inserted or renamed through
 * SaveInterviewPanelCategory and loaded by id into PanelCatName. Deletion takes a comma-separated
 * id list, skips no ids silently, and stops at the first category still used by an InterviewPanel
 * row. Each deletion is written to the user web log through saveSettingsDeleteRoster.
 */
namespace CyleZa
{
    using System;
    using System.Data.Common;
    using System.Data.OleDb;
    using System.Text;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using BridaFen;
    using WebConnection;

    public class InterviewPanelCategory
    {
        /// <summary>
        /// Refreshed by SpineGlobal.GetCommand at the start of each method and reused across steps,
        /// so one instance must not run two methods at the same time.
        /// </summary>
        OleDbCommand mCmd1 = null;
        StringBuilder sb;
        /// <summary>
        /// Receives the exception caught by the save, delete and load methods, which do not
        /// rethrow.
        /// </summary>
        public Exception ex = null;
        string mProvider = "";

        // Database
        SpineDBCommon.Interface.IDatabase objDB = null;
        // Class Constructor
        public InterviewPanelCategory(string mProvider)
        {
            this.mProvider = mProvider;
            this.objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        public int PanelCatID
        {
            set; get;
        }
        public string PanelCatName
        {
            set; get;
        }

        /// <summary>
        /// Inserts a new category when PanelCatID is 0, taking the id from GetMaxID and keeping it
        /// in PanelCatID; otherwise renames the existing one. Errors go to ex.
        /// </summary>
        public void SaveInterviewPanelCategory()
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref this.mCmd1);

                if (this.PanelCatID == 0)
                {
                    this.sb.Append(" Insert into InterviewPanelCategory (PanelCatName,PanelCatID)");
                    this.sb.Append("  Values (?, ?) ");
                    this.PanelCatID = DbCommon.GetMaxID("InterviewPanelCategory","PanelCatID", mProvider);
                }
                else
                {
                    this.sb.Append(" Update InterviewPanelCategory Set PanelCatName=? ");
                    this.sb.Append(" Where PanelCatID=? ");
                }
                this.mCmd1.CommandText = this.sb.ToString();
                this.mCmd1.Parameters.Clear();
                // Both statements take the name first and then the id, and OLE DB binds by
                // position, so one parameter set fits either statement.
                this.mCmd1.Parameters.Add("@PanelCatName", OleDbType.VarChar);
                this.mCmd1.Parameters.Add("@PanelCatID", OleDbType.Integer);
                this.mCmd1.Parameters["@PanelCatName"].Value = this.PanelCatName;
                this.mCmd1.Parameters["@PanelCatID"].Value = this.PanelCatID;

                this.objDB.ExecNonQuery(this.mCmd1.CommandText, this.mCmd1.Parameters);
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
        /// Deletes each category in the comma-separated mIDs that no InterviewPanel row uses. It
        /// returns false with returnMsg set at the first category still in use, and false with ex
        /// set on any error.
        /// </summary>
        public bool DeleteInterviewPanelCategory(string mIDs, ref string returnMsg)
        {
            DbDataReader mDr = null;

            try
            {
                sb = new StringBuilder();
                /* mIDs is a Concatenation of PanelCatID values,
                 * seperated by ,.
                 */
                //Check whether the category is used in the InterviewPanel table
                //If no record found, only then delete
                string[] arr = new string[] { "," };
                string[] delarr;
                bool delPossible = false;

                // Empty entries are dropped, so "3,,5" gives "3" and "5". A token that is not an
                // integer makes Convert.ToInt32 throw, which ends in the catch.
                delarr = mIDs.Split(arr, System.StringSplitOptions.RemoveEmptyEntries);
                SpineGlobal.GetCommand(ref this.mCmd1);
                foreach (string c in delarr)
                {
                    mCmd1.CommandText = " Select PanelCatID from InterviewPanel Where PanelCatID=? ";
                    this.mCmd1.Parameters.Clear();
                    this.mCmd1.Parameters.Add("@PanelCatID", OleDbType.Integer);
                    this.mCmd1.Parameters["@PanelCatID"].Value = Convert.ToInt32(c);
                    mDr = this.objDB.ExecReader(this.mCmd1.CommandText, this.mCmd1.Parameters);
                    if (mDr.HasRows == false)
                    {
                        delPossible = true;
                    }
                    mDr.Close();
                    if (delPossible)
                    {
                        // The parameter collection still holds this id from the reference check,
                        // so the name lookup and the delete below reuse it unchanged.
                        mCmd1.CommandText = "Select PanelCatName, PanelCatID from InterviewPanelCategory where PanelCatID = ?";
                        mDr = this.objDB.ExecReader(this.mCmd1.CommandText, this.mCmd1.Parameters);
                        if (mDr.HasRows)
                        {
                            mDr.Read();
                            // This overwrites the instance PanelCatName. If no row is found, the
                            // earlier value goes into the log text.
                            PanelCatName = mDr["PanelCatName"].ToString();
                        }
                        mDr.Close();

                        mCmd1.CommandText = " Delete from InterviewPanelCategory Where PanelCatID = ? ";
                        this.objDB.ExecNonQuery(this.mCmd1.CommandText, this.mCmd1.Parameters);
                        delPossible = false;
                        StringBuilder strDesc = new StringBuilder();
                        strDesc.Clear();
                        strDesc.Append("Panel Category : "); strDesc.Append(PanelCatName);
                        strDesc.Append(", Deleted ");
                        saveSettingsDeleteRoster(Convert.ToString(strDesc));
                    }
                    else
                    {
                        // Categories earlier in the list have already been deleted and logged at
                        // this point; only this one and those after it remain.
                        returnMsg = "* Can not delete data, as it is reference to another entry.";
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
            finally
            {
                if (mDr != null)
                {
                    if (!mDr.IsClosed)
                    {
                        mDr.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Records a delete in the user web log under the Recruitment menu. Any exception is
        /// swallowed, so a logging failure never changes the delete result.
        /// </summary>
        static void saveSettingsDeleteRoster(string strdesc)
        {
            try
            {
                Page page = new Page();
                UserWebLog oUserWebLog = new UserWebLog();
                HomePageComp oHPC = new HomePageComp();

                oUserWebLog.LogDesc = strdesc;
                oUserWebLog.TopMenuName = "Recruitment";
                oUserWebLog.ModuleName = "Interview -> Panel Category";
                oUserWebLog.Emp_code = Convert.ToInt32(page.Session["EmpCode"]);
                oUserWebLog.UserType = 2;
                // Rebuilt from its parts to drop fractions of a second, so the time is stored to
                // whole seconds.
                oUserWebLog.LogDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                oUserWebLog.ActionId = 3; // DELETE action
                oUserWebLog.UserIP = HttpContext.Current.Request.UserHostAddress;
                oUserWebLog.saveUserWebLog(false);
            }
            catch(Exception)
            {
            }
        }
        /// <summary>
        /// Binds the data source to all categories, name and id, ordered by name, for grids or
        /// lists.
        /// </summary>
        public void FillInterviewPanelCategory(ref SqlDataSource mSqlDataSource1, string mProvider)
        {
            mSqlDataSource1.ProviderName = "System.Data.OleDb";
            mSqlDataSource1.ConnectionString = mProvider;
            mSqlDataSource1.SelectCommand = "Select PanelCatName, PanelCatID from InterviewPanelCategory order by PanelCatName";
            this.objDB.GetSqlDataSource(ref mSqlDataSource1);
        }
        /// <summary>
        /// Loads the name of the category with this id into PanelCatName. If there is no row the
        /// old name stays, and errors go to ex.
        /// </summary>
        public void CallFillInterviewPanelCategory(int PanelCatID)
        {
            DbDataReader mDr = null;

            int intvalue = 0;

            try
            {
                SpineGlobal.GetCommand(ref this.mCmd1);
                mCmd1.CommandText = "Select PanelCatName, PanelCatID from InterviewPanelCategory where PanelCatID = ?";
                this.mCmd1.Parameters.Clear();
                this.mCmd1.Parameters.Add("@PanelCatID", OleDbType.Integer);
                this.mCmd1.Parameters["@PanelCatID"].Value = PanelCatID;

                mDr = this.objDB.ExecReader(this.mCmd1.CommandText, this.mCmd1.Parameters);
                if (mDr.HasRows)
                {
                    mDr.Read();
                    PanelCatName = mDr["PanelCatName"].ToString();
                }
                mDr.Close();
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
            finally
            {
                if (mDr != null)
                {
                    if (!mDr.IsClosed)
                    {
                        mDr.Close();
                    }
                }
            }
        }
    }
}
