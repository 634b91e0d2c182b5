/*
 * Reads and writes training topics and their sub-topics, and runs a filtered help-desk query
 * report, all through a provider-specific database object built from the session's "Provider"
 * value. Every method resets the shared command mCmd1 with SpineGlobal.GetCommand, sets its text
 * and positional parameters, and hands both to objDB. The save methods read the public properties,
 * and the single-row loaders write them, so an edit screen can load a record, change its
 * properties and save it. The delete methods log each removal to the user web log and stop at the
 * first ID that another table still references.
 */
using System;
using System.Linq;
using System.Text;
using Microsoft.VisualBasic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using WebConnection;

namespace BrasaRo
{
    public class TrainingTopics
    {
        /// <summary>
        /// Connection and adapter fields; the methods below do their data access through objDB
        /// instead.
        /// </summary>
        private OleDbConnection mCon = null;
        /// <summary>
        /// One command object shared by every method: each call first resets it through
        /// SpineGlobal.GetCommand and then rebuilds its text and parameters, so methods must not
        /// run at the same time on one instance.
        /// </summary>
        private OleDbCommand mCmd1 = null;
        private OleDbDataAdapter da = null;
        /// <summary>
        /// Scratch builder for SQL text; methods that assemble queries replace or clear it before
        /// use.
        /// </summary>
        private StringBuilder sb = null;
        /// <summary>
        /// Holds the last exception caught by the methods that do not return a status (save,
        /// single-row loads, data source fills), so callers must check it after those calls.
        /// </summary>
        public Exception ex = null;
        /// <summary>
        /// Session-supplied value used both as the factory key for objDB and as the
        /// ConnectionString given to SqlDataSource controls.
        /// </summary>
        private string mProvider = "";
        /// <summary>
        /// Database abstraction created in the constructor; all queries, readers, data sets and
        /// transactions go through it.
        /// </summary>
        private SpineDBCommon.Interface.IDatabase objDB = null;
        //-------------------------Properties
        public int TopicId { get; set; }
        public string TopicName { get; set; }
        public string TopicRemark { get; set; }

        /// <summary>
        /// SubTopicId plays the same role for SaveSubTopic and CheckSubTopicExist: 0 means a new
        /// sub-topic.
        /// </summary>
        public int SubTopicId { get; set; }
        public string SubTopicName { get; set; }
        public string SubTopicDesc { get; set; }

        /// <summary>
        /// Needs a live web request with session state, because it reads the "Provider" session
        /// value through a Page instance; objDB is ready for every other method once this returns.
        /// </summary>
        public TrainingTopics()
        {
            System.Web.UI.Page Page_aspx = new System.Web.UI.Page();
            mProvider = Convert.ToString(Page_aspx.Session["Provider"]);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider);
        }

        //-------------------training Topics         // save

        public void SaveTrainingTopics()
        {
            try
            {
                // Builds an insert or update into TrainingTopics from TopicName and TopicRemark;
                // failures are not thrown but stored in ex.
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                // For a new topic the ID is taken from DbCommon.GetMaxID before the parameters are
                // bound, so the insert writes that ID and TopicId still holds it after the call.
                if (TopicId == 0)
                {
                    sb.Append(" Insert into TrainingTopics (TopicName, TopicRemark, TopicId)");
                    // Placeholders are positional, so the order TopicName, TopicRemark, TopicId
                    // must match both this column list and the update's SET/WHERE order below.
                    sb.Append("  Values (?, ?, ?) ");
                    TopicId = DbCommon.GetMaxID("TrainingTopics", "TopicId", mProvider);
                }
                else
                {
                    sb.Append(" Update TrainingTopics Set TopicName=?, TopicRemark = ? ");
                    sb.Append(" Where TopicId=? ");
                }

                mCmd1.CommandText= sb.ToString();
                // Parameters are added in the same order for insert and update; with '?'
                // placeholders OLE DB binds by position, not by the names used here.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TopicName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@TopicRemark", OleDbType.VarChar);
                mCmd1.Parameters.Add("@TopicId", OleDbType.Integer);

                mCmd1.Parameters["@TopicName"].Value = this.TopicName;
                mCmd1.Parameters["@TopicRemark"].Value = this.TopicRemark;
                mCmd1.Parameters["@TopicId"].Value = this.TopicId;

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                // The exception is kept for the caller rather than rethrown, so a failed save
                // looks like a normal return unless ex is checked.
                this.ex = ex;
            }
            finally { }
        }

        // delete

        public bool DeleteTrainingTopics(string mIDs, ref string returnMsg)
        {
            // Deletes each comma-separated topic ID in turn, refusing when TrainingRequest still
            // references it; returns true only when every ID was deleted and sets returnMsg
            // otherwise.
            DbDataReader myReader = null;
            string[] sValues;
            string[] seperator = { "," };
            bool found = false;

            try
            {
                sb = new StringBuilder();
                // Empty entries are dropped, so "3,,5," yields the IDs 3 and 5; a non-numeric
                // entry makes Convert.ToInt32 throw and lands in the catch.
                sValues = mIDs.Split(seperator, StringSplitOptions.RemoveEmptyEntries);
                SpineGlobal.GetCommand(ref mCmd1);
                foreach (string item in sValues)
                {
                    // Reference check: a topic may be deleted only when no TrainingRequest row
                    // uses it, which is what sets found to true.
                    mCmd1.CommandText = " Select topicid from TrainingRequest Where topicid=? ";
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@topicid", OleDbType.Integer);
                    mCmd1.Parameters["@topicid"].Value = Convert.ToInt32(item);
                    myReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (myReader.HasRows == false)
                        found = true;
                    myReader.Close();

                    if (found == true)
                    {
                        // The name lookup and the delete reuse the @topicid parameter set above,
                        // so they act on the same ID without rebinding it.
                        mCmd1.CommandText = " SELECT TopicName FROM TrainingTopics Where TopicId=? ";
                        myReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                        if (myReader.HasRows == true)
                        {
                            myReader.Read();
                            // The name is read before the delete so the log entry can still name
                            // the removed topic.
                            TopicName = myReader["TopicName"].ToString();
                        }
                        myReader.Close();

                        mCmd1.CommandText = " Delete from TrainingTopics Where topicid =? ";
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        // Resetting found keeps the next ID from being deleted unless its own
                        // reference check passes.
                        found = false;
                        System.Text.StringBuilder str1 = new System.Text.StringBuilder();
                        str1.Clear();
                        str1.Append("Training Topic : ");
                        str1.Append(TopicName);
                        str1.Append(", Deleted ");

                        // For example deleting topic "Safety" logs "Training Topic : Safety,
                        // Deleted " under the "Configuration -> Topics" module.
                        saveSettingsDeleteRoster(Convert.ToString(str1), "Configuration -> Topics");
                    }
                    else
                    {
                        // Processing stops at the first referenced ID; IDs earlier in the list
                        // have already been deleted and logged and stay deleted.
                        returnMsg = "* Can not delete data, as it is reference to another entry.";
                        return false;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any error, such as a bad ID or a database failure, gives this generic message
                // and false; deletions done before the error remain.
                returnMsg = "Can not delete data.";
                return false;
            }
            finally
            {
                // Closes a reader left open when an exception occurred between opening and closing
                // it.
                if (myReader != null)
                {
                    if (!myReader.IsClosed)
                        myReader.Close();
                }
            }
        }
        //----Save

        private static void saveSettingsDeleteRoster(string strdesc, string strModleName)
        {
            // Writes one entry to the user web log for a deletion; errors are swallowed so logging
            // can never change the delete's outcome.
            try
            {
                System.Web.UI.Page Page_aspx = new System.Web.UI.Page();
                WebConnection.UserWebLog objuweb = new WebConnection.UserWebLog();
                objuweb.LogDesc = strdesc;
                objuweb.TopMenuName = "Training";
                objuweb.ModuleName = strModleName;
                // The employee code comes from the "EmpCode" session value; a missing value
                // converts to 0.
                objuweb.Emp_code = Convert.ToInt32(Page_aspx.Session["EmpCode"]);
                objuweb.UserType = 2;

                // Rebuilding the date from its parts drops the milliseconds of the current time.
                objuweb.LogDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                objuweb.ActionId = 3;
                objuweb.UserIP = System.Web.HttpContext.Current.Request.UserHostAddress;
                objuweb.saveUserWebLog(false);
            }
            catch (Exception ex)
            {

            }
        }


        /// <summary>
        /// Points a SqlDataSource at all topics ordered by name, then lets objDB finish setting it
        /// up; this method has no try block, so errors reach the caller.
        /// </summary>
        public void FillTrainingTopics(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource1)
        {
            mSqlDataSource1.SelectCommand = "Select TopicName, TopicId, TopicRemark from TrainingTopics order by TopicName";
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }

        /// <summary>
        /// Loads one topic's name and remark into the properties; when no row matches, the
        /// properties keep their previous values.
        /// </summary>
        public void CallFillTrainingTopics(int mTopicId)
        {
            DbDataReader myReader = null;

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = "Select TopicName, TopicId, TopicRemark from TrainingTopics where TopicId = ?";
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TopicId", OleDbType.Integer);
                mCmd1.Parameters["@TopicId"].Value = mTopicId;

                myReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // Only the first row is read; TopicId is the lookup key.
                if (myReader.HasRows)
                {
                    myReader.Read();
                    TopicName = myReader["TopicName"].ToString();
                    TopicRemark = myReader["TopicRemark"].ToString();
                }
                myReader.Close();
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
            finally
            {
                if (myReader != null)
                {
                    if (!myReader.IsClosed)
                        myReader.Close();
                }
            }
        }

        /// <summary>
        /// Returns topic names and IDs ordered by name, or null if the query fails.
        /// </summary>
        public DataSet TraingingTopicList()
        {
            DataSet ds;

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                mCmd1.CommandText = "Select TopicName, TopicId from TrainingTopics order by TopicName";
                ds = new DataSet();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return ds;
            }
            catch (Exception ex)
            {
                ds = null;
                return null;
            }
        }

        /// <summary>
        /// Returns help-desk queries joined with their workflow log, approver and HR category, with
        /// optional filters; any empty filter argument is left out, and null is returned on any
        /// error.
        /// </summary>
        public DataSet QRReports(string ReqFromDt, string ReqToDt, string Category, string Status)
        {
            DataSet ds = null;
            sb = new StringBuilder();
            SpineGlobal.GetCommand(ref mCmd1);
            try
            {
                sb.Append(" select distinct empinfo.emp_t_code, empinfo.emp_name, ");
                sb.Append(" empinfo2.emp_t_code As Apr_t_Code, empinfo2.emp_name As Apr_name, ");
                sb.Append(" HelpDeskQuery.reqdate, App_Id, WorkFlow_Log.w_stage, HelpDeskQuery.Remark, ");
                sb.Append(" HelpDeskQuery.AddInfo, HelpDeskQuery.AppStatus, WorkFlow_Log.Feedback_Apr, ");
                sb.Append(" WorkFlow_Log.WorkLogDate, QueryHRCategory.QueHRCategoryName ");
                sb.Append(" from (((HelpDeskQuery inner join empinfo ");
                sb.Append(" on HelpDeskQuery.Emp_code=empinfo.emp_code) ");
                sb.Append(" left join (workflow_log inner join ((WorkFlow_EmpInfo ");
                sb.Append(" inner join empinfo empinfo2 ");
                sb.Append(" on WorkFlow_EmpInfo.Apr_Emp_Code=empinfo2.emp_code)inner join WorkFlow_Rule ");
                sb.Append(" on WorkFlow_EmpInfo.Apr_Level_Id=WorkFlow_Rule.Apr_level_Id) ");
                sb.Append(" on WorkFlow_Log.Apr_Emp_Code=WorkFlow_EmpInfo.Apr_Emp_Code) ");
                sb.Append(" on HelpDeskQuery.TransNo=WorkFlow_Log.App_ID) ");
                sb.Append(" inner join QueryHRCategory ");
                sb.Append(" on HelpDeskQuery.QueHRCategoryId=QueryHRCategory.QueHRCategoryId) ");
                // "1=1" leaves the WHERE clause complete so each optional filter below can simply
                // start with AND.
                sb.Append(" where WorkFlow_Log.WorkModule_ID=14 and 1=1 ");
                mCmd1.Parameters.Clear();
                // Date filtering applies only when both dates are given; with just one date
                // neither bound is used. Both bounds are inclusive.
                if (ReqFromDt != "" && ReqToDt != "")
                {
                    sb.Append(" AND HelpDeskQuery.reqdate >= ? AND HelpDeskQuery.reqdate <= ? ");
                    // Parameters are appended in the same order as their '?' placeholders are
                    // added to the text, which is what positional binding needs.
                    mCmd1.Parameters.Add("@ReqFromDt", OleDbType.Date);
                    mCmd1.Parameters.Add("@ReqToDt", OleDbType.Date);
                    // A date string that cannot be converted throws here and the method returns
                    // null.
                    mCmd1.Parameters["@ReqFromDt"].Value = Convert.ToDateTime(ReqFromDt);
                    mCmd1.Parameters["@ReqToDt"].Value = Convert.ToDateTime(ReqToDt);
                }
                if (Category != "")
                {
                    sb.Append(" AND HelpDeskQuery.QueHRCategoryId = ? ");
                    mCmd1.Parameters.Add("@QueHRCategoryId", OleDbType.Integer);
                    // Category must be a numeric ID string; "7" filters on QueHRCategoryId = 7.
                    mCmd1.Parameters["@QueHRCategoryId"].Value = Convert.ToInt32(Category);
                }
                if (Status != "")
                {
                    sb.Append(" AND HelpDeskQuery.AppStatus = ? ");
                    mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar);
                    mCmd1.Parameters["@AppStatus"].Value = Convert.ToString(Status);
                }
                sb.Append(" order by WorkFlow_Log.w_Stage ");
                mCmd1.CommandText = sb.ToString();
                ds = new DataSet();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return ds;
            }
            catch (Exception ex)
            {
                ds = null;
                return null;
            }
        }

        /// <summary>
        /// Returns the ID of the topic whose name matches exactly, or 0 when none matches or the
        /// query fails, so 0 means "not found" to callers.
        /// </summary>
        public int GetTopicID(string pTopicName)
        {
            DbDataReader myReader = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                int ret = 0;

                sb = new StringBuilder();
                sb.Append(" SELECT TopicId ");
                sb.Append(" FROM TrainingTopics ");
                sb.Append(" WHERE TopicName = ? ");


                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TopicName", OleDbType.VarChar);
                mCmd1.Parameters["@TopicName"].Value = pTopicName;

                myReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (myReader != null)
                {
                    if (myReader.HasRows == true)
                    {
                        // If several topics share the name, only the first row returned is used.
                        myReader.Read();
                        ret = Convert.ToInt32(myReader["TopicId"]);
                    }
                    myReader.Close();
                }
                return ret;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return 0;
            }
            finally
            {
                if (myReader != null)
                {
                    if (!myReader.IsClosed)
                        myReader.Close();
                }
            }
        }

        /// <summary>
        /// Returns true when another sub-topic already uses SubTopicName, for duplicate checks
        /// before saving.
        /// </summary>
        public bool CheckSubTopicExist()
        {
            DbDataReader myReader = null;
            try
            {
                bool ret = false;

                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                sb.Append(" SELECT SubTopicName FROM TrainingSubTopic WHERE SubTopicName = ? ");
                // When editing, the row being edited is excluded: for SubTopicId 5 named "Basics"
                // the query finds other rows named "Basics" whose ID is not 5, so keeping its own
                // name is allowed.
                if (SubTopicId != 0)
                {
                    sb.Append(" AND SubTopicId <> ? ");
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SubTopicName", OleDbType.VarChar);
                mCmd1.Parameters["@SubTopicName"].Value = SubTopicName;
                // The ID parameter is added only in the edit case, matching the optional second
                // placeholder.
                if (SubTopicId != 0)
                {
                    mCmd1.Parameters.Add("@SubTopicId", OleDbType.Integer);
                    mCmd1.Parameters["@SubTopicId"].Value = SubTopicId;
                }

                myReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (myReader != null)
                {
                    if (myReader.HasRows == true)
                    {
                        ret = true;
                    }
                    myReader.Close();
                }

                return ret;
            }
            catch (Exception ex)
            {
                // An error reports the name as taken, so a failed check blocks the save instead of
                // letting a possible duplicate through.
                return true;
            }
            finally
            {
                if (myReader != null)
                {
                    if (!myReader.IsClosed)
                        myReader.Close();
                }
            }
        }

        /// <summary>
        /// Inserts or updates a sub-topic under TopicId inside a transaction; returns true on
        /// commit and false after a rollback.
        /// </summary>
        public bool SaveSubTopic()
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                if (SubTopicId == 0)
                {
                    sb.Append(" Insert into TrainingSubTopic (SubTopicName, SubTopicDesc, TopicId, SubTopicId)");
                    sb.Append("  Values (?, ?, ?, ?) ");
                    // As with topics, the new ID is fetched before binding so the insert uses it
                    // and SubTopicId keeps it afterwards.
                    SubTopicId = DbCommon.GetMaxID("TrainingSubTopic", "SubTopicId", mProvider);
                }
                else
                {
                    // The update's SET and WHERE placeholders follow the same order as the
                    // insert's columns, so one parameter list serves both statements.
                    sb.Append(" Update TrainingSubTopic Set SubTopicName=?, SubTopicDesc = ?, TopicId =? ");
                    sb.Append(" Where SubTopicId=? ");
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SubTopicName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@SubTopicDesc", OleDbType.VarChar);
                mCmd1.Parameters.Add("@TopicId", OleDbType.Integer);
                mCmd1.Parameters.Add("@SubTopicId", OleDbType.Integer);

                mCmd1.Parameters["@SubTopicName"].Value = this.SubTopicName;
                mCmd1.Parameters["@SubTopicDesc"].Value = this.SubTopicDesc;
                mCmd1.Parameters["@TopicId"].Value = this.TopicId;
                mCmd1.Parameters["@SubTopicId"].Value = this.SubTopicId;

                // The single statement runs between BeginTrans and CommitTrans; any failure goes
                // to the catch and is rolled back.
                objDB.BeginTrans();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                objDB.CommitTrans(true);
                return true;
            }
            catch (Exception ex)
            {
                objDB.RollbackTrans(true);
                return false;
            }
            finally { }
        }

        /// <summary>
        /// Deletes each comma-separated sub-topic ID, refusing when TrainingMast still references
        /// it; behaves like DeleteTrainingTopics, including stopping at the first referenced ID
        /// with earlier deletions kept.
        /// </summary>
        public bool DeleteSubTrainingTopics(string mIDs, ref string returnMsg)
        {
            DbDataReader myReader = null;
            try
            {
                sb = new StringBuilder();
                string[] sValues;
                string[] seperator = { "," };
                bool Found = false;

                sValues = mIDs.Split(seperator, StringSplitOptions.RemoveEmptyEntries);
                SpineGlobal.GetCommand(ref mCmd1);

                for (int i = 0; i < sValues.Length; i++)//'Validation 
                {
                    sb.Clear();
                    sb.Append(" Select SubTopicId from TrainingMast Where SubTopicId=? ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@SubTopicId", OleDbType.Integer);
                    // Found is reset for every ID, so a previous ID's result cannot carry over.
                    Found = false;
                    mCmd1.Parameters["@SubTopicId"].Value = Convert.ToInt32(sValues[i]);
                    myReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (myReader.HasRows == true)
                    {
                        Found = true;
                    }
                    myReader.Close();

                    if (Found == false)
                    {
                        string tmpstr = "";
                        sb.Clear();
                        // Reuses the parameter bound for the reference check to read the name
                        // before the row is removed.
                        sb.Append(" select SubTopicName from TrainingSubTopic Where SubTopicId=? ");
                        mCmd1.CommandText= sb.ToString();
                        myReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                        if (myReader.HasRows)
                        {
                            myReader.Read();
                            tmpstr = Convert.ToString(myReader["SubTopicName"]);
                        }
                        myReader.Close();

                        sb.Clear();
                        sb.Append(" Delete from TrainingSubTopic Where SubTopicId =? ");
                        mCmd1.CommandText= sb.ToString();
                        // The parameter is rebuilt here with the same ID value as the check, so
                        // the delete targets the same row.
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@SubTopicId", OleDbType.Integer);
                        mCmd1.Parameters["@SubTopicId"].Value = Convert.ToInt32(sValues[i]);
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        System.Text.StringBuilder str1 = new System.Text.StringBuilder();
                        str1.Clear();
                        str1.Append("Training Sub Topic : ");
                        str1.Append(Convert.ToString(tmpstr));
                        str1.Append(", Deleted ");

                        // For example deleting "Basics" logs "Training Sub Topic : Basics, Deleted
                        // " under "Configuration -> Sub Topics".
                        saveSettingsDeleteRoster(Convert.ToString(str1), "Configuration -> Sub Topics");
                    }
                    else
                    {
                        returnMsg = "* Can not delete data, as it is reference to another entry.";
                        return false;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                returnMsg = "Can not delete data.";
                return false;
            }
            finally
            {
                if (myReader != null)
                {
                    if (!myReader.IsClosed)
                        myReader.Close();
                }
            }
        }

        /// <summary>
        /// Points a SqlDataSource at all sub-topics with their topic names, ordered by sub-topic
        /// name; the inner join leaves out sub-topics whose topic row does not exist.
        /// </summary>
        public void FillSubTrainingTopics(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource1)
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                sb.Append(" SELECT SubTopicId,TrainingTopics.TopicName,SubTopicName,SubTopicDesc,TrainingSubTopic.TopicId ");
                sb.Append(" FROM TrainingSubTopic ");
                sb.Append(" INNER JOIN TrainingTopics ON TrainingSubTopic.TopicId = TrainingTopics.TopicId ");
                sb.Append(" ORDER BY SubTopicName ");

                mSqlDataSource1.SelectCommand = sb.ToString();
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }

        /// <summary>
        /// Loads one sub-topic and its parent topic's ID and name into the properties, ready for
        /// editing and SaveSubTopic.
        /// </summary>
        public void CallFillSubTrainingTopics(int mSubTopicId)
        {
            DbDataReader myReader = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" SELECT SubTopicId,SubTopicName,SubTopicDesc,TrainingSubTopic.TopicId,TrainingTopics.TopicName ");
                sb.Append(" FROM TrainingSubTopic ");
                sb.Append(" INNER JOIN TrainingTopics ON TrainingSubTopic.TopicId = TrainingTopics.TopicId ");
                sb.Append(" WHERE SubTopicId = ? ");
                sb.Append(" ORDER BY SubTopicId ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SubTopicId", OleDbType.Integer);
                mCmd1.Parameters["@SubTopicId"].Value = mSubTopicId;

                myReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // With no matching row the properties keep their old values, including TopicId,
                // which SaveSubTopic would then write.
                if (myReader.HasRows)
                {
                    myReader.Read();
                    SubTopicName = Convert.ToString(myReader["SubTopicName"]);
                    SubTopicDesc = Convert.ToString(myReader["SubTopicDesc"]);
                    TopicId = Convert.ToInt32(myReader["TopicId"]);
                    TopicName = Convert.ToString(myReader["TopicName"]);
                }
                myReader.Close();
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
            finally
            {
                if (myReader != null)
                {
                    if (!myReader.IsClosed)
                        myReader.Close();
                }
            }
        }

        /// <summary>
        /// Points a SqlDataSource at the sub-topics of one topic; the TopicId argument hides the
        /// property of the same name, so the property is not changed.
        /// </summary>
        public void FillSubTrainingTopicsFromTopicId(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource1, int TopicId)
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                sb.Append(" SELECT SubTopicId,SubTopicName,SubTopicDesc,TrainingSubTopic.TopicId,TrainingTopics.TopicName ");
                sb.Append(" FROM TrainingSubTopic ");
                sb.Append(" INNER JOIN TrainingTopics ON TrainingSubTopic.TopicId = TrainingTopics.TopicId ");
                sb.Append(" WHERE TrainingSubTopic.TopicId = ? ");
                sb.Append(" ORDER BY SubTopicId ");

                mSqlDataSource1.SelectCommand = sb.ToString();
                mSqlDataSource1.SelectParameters.Clear();
                // The ID goes to the data source as a string typed Int32, which the data source
                // converts when the select runs.
                mSqlDataSource1.SelectParameters.Add("@TopicId", DbType.Int32, Convert.ToString(TopicId));
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }
    }
}
