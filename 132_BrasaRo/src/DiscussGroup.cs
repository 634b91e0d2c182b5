/*
 * Provides data access for discussion groups, the employees assigned to them, discussion topics,
 * and the posts and replies on a topic's board. Each method builds SQL in the shared StringBuilder
 * sb, binds values on the shared OleDbCommand mCmd fetched by SpineGlobal.GetCommand, and runs it
 * through objDB, so every call overwrites mCmd, sb and dr. The public properties carry values both
 * ways: Save and Delete methods read them, and the Fill...Details methods write them back from the
 * database. Board rows form a two-level thread: a post has DBId equal to HeadDBId, and a reply
 * carries its post's DBId in HeadDBId. Failures are caught and kept in ex, and the method returns
 * false, null, an empty string or 0 instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using System.Data.OleDb;
using System.Text;
using System.Data.Common;
using System.Data;
using SpineDBCommon;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using WebConnection;
using System.Web.UI;
using SpineCommon;
using System.Net.Mail;
using BridaFen;
using HRUserSetup;
using Microsoft.VisualBasic;

using DatabaseType = WebConnection.SpineGlobal.DatabaseType;
namespace BrasaRo
{
    public class DiscussGroup
    {
        /// <summary>
        /// Takes the provider string from the session value "Provider", reached through a new Page,
        /// and creates the database wrapper from it.
        /// </summary>
        public DiscussGroup()
        {
            Page pg = new Page();
            mProvider = Convert.ToString(pg.Session["Provider"]);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider);
        }

        /// <summary>
        /// Uses the given provider string both to create the database wrapper and, in the list
        /// methods, as the SqlDataSource connection string.
        /// </summary>
        public DiscussGroup(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        #region "Properties"

        //Discussion Group Properties
        public int DGId { get; set; }

        /// <summary>
        /// Group name; CheckDGNameExist compares it exactly against the other groups.
        /// </summary>
        public string DGName { get; set; }

        public string DGDesc { get; set; }
        /// <summary>
        /// Not read or written by any method shown here; board rows use Emp_Code, which differs
        /// only in case.
        /// </summary>
        public int Emp_code { get; set; }

        //Topic Properties
        public int DTId { get; set; }

        public string TopicTitle { get; set; }

        public string TopicDesc { get; set; }

        /// <summary>
        /// Saving a topic with this set to 1 mails every active member of its groups; other values
        /// save without mail.
        /// </summary>
        public byte TopicStatus { get; set; }

        /// <summary>
        /// Comma-separated group ids for a topic, for example "3,7"; SaveDiscussTopicMast splits it
        /// to find the groups to mail.
        /// </summary>
        public string DGIds { get; set; }

        public DateTime TopicStartDate { get; set; }

        public string TopicImage { get; set; }

        /// <summary>
        /// Nullable so a topic can be saved without a close date; null is stored as a database
        /// NULL.
        /// </summary>
        public DateTime? TopicCloseDate { get; set; }
        
        //Discussion Board Properties
        public int DBId { get; set; }

        /// <summary>
        /// Equal to DBId for a post; for a reply it holds the DBId of the post being answered.
        /// </summary>
        public int HeadDBId { get; set; }

        /// <summary>
        /// Author of a board row, bound by SaveDiscussionBoardList.
        /// </summary>
        public int Emp_Code { get; set; }

        public string PostSub { get; set; }

        public string PostDesc { get; set; }

        public DateTime PostDate { get; set; }

        /// <summary>
        /// Written in a batch for a post and its replies by UpdateStatusDiscussionBoard with flag
        /// "V".
        /// </summary>
        public byte IsVisible { get; set; }

        /// <summary>
        /// Written in a batch for a post and its replies by UpdateStatusDiscussionBoard with flag
        /// "A".
        /// </summary>
        public byte IsAbused { get; set; }

        #endregion

        #region "Variables"

        /// <summary>
        /// Database wrapper made in the constructor from mProvider; every query and transaction
        /// goes through it.
        /// </summary>
        IDatabase objDB = null;       
        OleDbConnection mCon = null;
        /// <summary>
        /// Shared command rebuilt by SpineGlobal.GetCommand at the start of most methods; only its
        /// text and parameters are handed to objDB.
        /// </summary>
        OleDbCommand mCmd = null;
        OleDbDataAdapter da = null;
        /// <summary>
        /// Shared reader; methods that open it close it both in the normal path and in finally, so
        /// an exception mid-read still releases it.
        /// </summary>
        DbDataReader dr = null;
        /// <summary>
        /// Last exception caught by any method; a false, null, empty or zero return is only told
        /// apart from a real empty result by checking this.
        /// </summary>
        public Exception ex = null;
        StringBuilder sb = null;

        /// <summary>
        /// Provider string passed to the factory, to DbCommon.GetMaxID and, in the list methods,
        /// set as the SqlDataSource connection string.
        /// </summary>
        string mProvider = "";

        #endregion

        #region "Functions"

        /// <summary>
        /// Rebuilds a comma-separated id list from whole numbers only, so the result can be pasted
        /// into an IN (...) clause; for example " 3, x,,007 " gives "3,7". Blank pieces are dropped
        /// by the split, text that does not parse as an int is skipped, and re-formatting the
        /// parsed value strips spaces and leading zeros. Input with no valid id gives an empty
        /// string.
        /// </summary>
        private string GetSafeIdList(string pIds)
        {
            List<string> lstIds = new List<string>();
            foreach (string mId in pIds.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
            {
                int mValue;
                if (int.TryParse(mId.Trim(), out mValue))
                {
                    lstIds.Add(Convert.ToString(mValue));
                }
            }
            return string.Join(",", lstIds);
        }

        #region Discussion Group Master

        /// <summary>
        /// Inserts a new group when DGId is 0, otherwise updates the group with that id. OLE DB
        /// binds the ? markers by position, so DGId is the last column in the INSERT and the last
        /// marker in the UPDATE, letting one parameter order (name, description, id) serve both
        /// statements.
        /// </summary>
        public bool SaveDiscussGroupMast()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd);
                sb = new StringBuilder();

                if (DGId == 0)
                {
                    sb.Append(" INSERT INTO DiscussGroupMast ");
                    sb.Append(" (DGName,DGDesc,DGId) VALUES ");
                    sb.Append(" (?,?,?)");
                    // The id from DbCommon.GetMaxID becomes the new key and stays in DGId, so
                    // callers can read the new id after a successful save; a zero result ends the
                    // save before any SQL runs.
                    DGId = DbCommon.GetMaxID("DiscussGroupMast", "DGId", this.mProvider);
                    if (DGId == 0)
                    {
                        return false;
                    }
                }
                else
                {
                    sb.Append(" UPDATE DiscussGroupMast SET ");
                    sb.Append(" DGName=? , DGDesc=?  ");
                    sb.Append(" WHERE DGId=? ");
                }
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@DGName", OleDbType.VarChar).Value = DGName;
                mCmd.Parameters.Add("@DGDesc", OleDbType.VarChar).Value = DGDesc;
                mCmd.Parameters.Add("@DGId", OleDbType.Integer).Value = DGId;
                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);
                return true;
            }
            catch (Exception exc)
            {
                ex = exc;
                return false;
            }
        }

        /// <summary>
        /// Deletes only the DiscussGroupMast row for DGId; use CheckDiscussGroupLinked first to
        /// find assignment or topic rows that still refer to it.
        /// </summary>
        public bool DeleteDiscussGroupMast()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd);
                sb = new StringBuilder();
                sb.Append(" DELETE FROM DiscussGroupMast ");
                sb.Append(" WHERE DGId=? ");
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@DGId", OleDbType.Integer).Value = DGId;
                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);
                return true;
            }
            catch (Exception exc)
            {
                ex = exc;
                return false;
            }
        }

        /// <summary>
        /// Loads name and description for DGId into the properties. No matching row still returns
        /// true and leaves the properties as they were.
        /// </summary>
        public bool FillDiscussGroupMastDetails()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd);
                sb = new StringBuilder();
                sb.Append(" SELECT DGId,DGName,DGDesc ");
                sb.Append(" FROM DiscussGroupMast ");
                sb.Append(" WHERE DGId=? ");
                sb.Append(" ORDER BY DGName ");
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@DGId", OleDbType.Integer).Value = DGId;
                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            DGId = Convert.ToInt32(Convert.ToString(dr["DGId"]));
                            DGName = Convert.ToString(dr["DGName"]);
                            DGDesc = Convert.ToString(dr["DGDesc"]);
                        }
                    }
                    dr.Close();
                }
                return true;
            }
            catch (Exception exc)
            {
                ex = exc;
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
        /// Binds a SqlDataSource to every group, sorted by name. With AddEmptyValue a row with id 0
        /// and a blank name is joined on with UNION ALL to act as a "none selected" entry; Oracle
        /// needs FROM DUAL for a SELECT without a table, the other types do not.
        /// </summary>
        public bool FillDiscussGroupMastList(ref SqlDataSource mSqlDataSource, bool AddEmptyValue = false)
        {
            try
            {
                sb = new StringBuilder();

                if (AddEmptyValue)
                {
                    switch (SpineGlobal.GDatabaseType)
                    {
                        case (int)DatabaseType.OleDb:
                        case (int)DatabaseType.MsSql:
                            sb.Append(" SELECT 0 DGId,'' DGName,NULL DGDesc ");
                            break;
                        case (int)DatabaseType.Oracle:
                            sb.Append(" SELECT 0 DGId,'' DGName,NULL DGDesc FROM DUAL ");
                            break;
                    }
                    sb.Append(" UNION ALL ");
                }

                sb.Append(" SELECT DGId,DGName,DGDesc ");
                sb.Append(" FROM DiscussGroupMast ");
                sb.Append(" ORDER BY DGName ");
                mSqlDataSource.SelectCommand = sb.ToString();
                mSqlDataSource.ProviderName = objDB.ProviderName;
                mSqlDataSource.ConnectionString = this.mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource);
                return true;
            }
            catch (Exception exc)
            {
                ex = exc;
                return false;
            }
        }

        /// <summary>
        /// Same group list as FillDiscussGroupMastList but with the columns renamed
        /// Discussion_Group, DG_id and Description for the generic search grid.
        /// </summary>
        public bool FillDiscussGroupMastListForGenericSearch(ref SqlDataSource mSqlDataSource)
        {
            try
            {
                sb = new StringBuilder();
                sb.Append(" SELECT DGName as Discussion_Group, DGId AS DG_id, DGDesc As Description");
                sb.Append(" FROM DiscussGroupMast ");
                sb.Append(" ORDER BY DGName ");
                mSqlDataSource.SelectCommand = sb.ToString();
                mSqlDataSource.ProviderName = objDB.ProviderName;
                mSqlDataSource.ConnectionString = this.mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource);
                return true;
            }
            catch (Exception exc)
            {
                ex = exc;
                return false;
            }
        }

        /// <summary>
        /// Returns true when another group already uses DGName. The DGId &lt;&gt; ? condition
        /// leaves out the group being edited; for a new group DGId is 0, so every group is checked.
        /// An exception also returns false, so check ex.
        /// </summary>
        public bool CheckDGNameExist()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd);
                bool CheckFlag = false;
                sb = new StringBuilder();
                sb.Append(" SELECT DGName  ");
                sb.Append(" FROM DiscussGroupMast ");
                sb.Append(" WHERE DGName= ? AND ");
                sb.Append(" DGId<>? ");
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@DGName", OleDbType.VarChar).Value = DGName;
                mCmd.Parameters.Add("@DGId", OleDbType.Integer).Value = DGId;
                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        CheckFlag = true;
                    }
                    dr.Close();
                }
                return CheckFlag;
            }
            catch (Exception exc)
            {
                ex = exc;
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

        public bool CheckDiscussGroupLinked()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd);
                bool CheckFlag = false;
                sb = new StringBuilder();
                sb.Append(" SELECT Emp_code ");
                sb.Append(" FROM DiscussGroupTrans  ");
                sb.Append(" WHERE DGId= ? ");
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@DGId", OleDbType.Integer).Value = DGId;
                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        CheckFlag = true;
                    }
                    dr.Close();
                }
                if (CheckFlag == true)
                {
                    return CheckFlag;
                }

                sb.Clear();
                sb.Append(" SELECT DTid ");
                sb.Append(" FROM DiscussTopicGroupMastList  ");
                sb.Append(" WHERE DGId= ? ");
                mCmd.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        CheckFlag = true;
                    }
                    dr.Close();
                }
                return CheckFlag;
            }
            catch (Exception exc)
            {
                ex = exc;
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

        #endregion

        #region Discussion Group Assignment

        public bool SaveDiscussGroupTrans(List<int> lstEmpCodes)
        {
            try
            {
                if (lstEmpCodes == null)
                {
                    return false;
                }
                if (lstEmpCodes.Count == 0)
                {
                    return false;
                }

                SpineGlobal.GetCommand(ref mCmd);
                sb = new StringBuilder();

                sb.Append(" INSERT INTO DiscussGroupTrans ");
                sb.Append(" (DGId,Emp_code) VALUES ");
                sb.Append(" (?,?)");

                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@DGId", OleDbType.Integer).Value = DGId;
                mCmd.Parameters.Add("@Emp_code", OleDbType.Integer);

                objDB.BeginTrans();
                foreach (int mEmpCode in lstEmpCodes)
                {
                    mCmd.Parameters["@Emp_code"].Value = mEmpCode;
                    objDB.ExecTrans(mCmd.CommandText, mCmd.Parameters);
                }
                objDB.CommitTrans(true);
                return true;
            }
            catch (Exception exc)
            {
                ex = exc;
                objDB.RollbackTrans(true);
                return false;
            }
        }

        /// <summary>
        /// Removes the listed employees from group DGId in one transaction, rolling back every
        /// delete if one fails; a null or empty list returns false with no database work. Codes not
        /// assigned to the group delete nothing.
        /// </summary>
        public bool DeleteDiscussGroupTrans(List<int> lstEmpCodes)
        {
            try
            {
                if (lstEmpCodes == null)
                {
                    return false;
                }
                if (lstEmpCodes.Count == 0)
                {
                    return false;
                }

                SpineGlobal.GetCommand(ref mCmd);
                sb = new StringBuilder();
                sb.Append(" DELETE FROM DiscussGroupTrans ");
                sb.Append(" WHERE  DGId=?  AND Emp_code=? ");
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@DGId", OleDbType.Integer).Value = DGId;
                mCmd.Parameters.Add("@Emp_code", OleDbType.Integer);

                objDB.BeginTrans();
                foreach (int mEmpCode in lstEmpCodes)
                {
                    mCmd.Parameters["@Emp_code"].Value = mEmpCode;
                    objDB.ExecTrans(mCmd.CommandText, mCmd.Parameters);
                }
                objDB.CommitTrans(true);
                return true;
            }
            catch (Exception exc)
            {
                ex = exc;
                objDB.RollbackTrans(true);
                return false;
            }
        }

        /// <summary>
        /// Returns the group's employee codes as one comma-separated string, for example rows 12,
        /// 15 and 20 give "12,15,20". A zero id or an error gives an empty string.
        /// </summary>
        public string GetDiscussGroupAssignedEmps(int pDGId)
        {
            try
            {
                if (pDGId == 0)
                {
                    return string.Empty;
                }
                SpineGlobal.GetCommand(ref mCmd);
                string str = string.Empty;

                sb = new StringBuilder();
                sb.Append(" SELECT Emp_code ");
                sb.Append(" FROM DiscussGroupTrans ");
                sb.Append(" WHERE DGId=? ");
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@DGId", OleDbType.Integer).Value = pDGId;
                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            str = str + Convert.ToString(dr["Emp_code"]).Trim() + ",";
                        }
                    }
                    dr.Close();
                }
                // Removes the trailing comma left by the loop; skipped when no rows were read,
                // since LastIndexOf would then return -1 and Remove would throw.
                if (str.Trim() != string.Empty)
                {
                    str = str.Remove(str.LastIndexOf(","));
                }
                return str;
            }
            catch (Exception exc)
            {
                ex = exc;
                return string.Empty;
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
        /// Binds the employee picker grid. With a group id it lists only active, checked employees
        /// in that group; with 0 it lists all active, checked employees with a blank DGId column.
        /// Unlike the Fill...List methods it does not set ProviderName or ConnectionString on the
        /// data source.
        /// </summary>
        public void DiscussGroupEmployees(ref SqlDataSource mSqlDataSource, string mFilterCond,int pDGid)
        {
            try
            {
                sb = new StringBuilder();

                mSqlDataSource.SelectParameters.Clear();

                if (pDGid != 0)
                {
                    sb.Append(" SELECT empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, ");
                    sb.Append(" empinfo.gr_code, empinfo.br_code, empinfo.dept, DiscussGroupTrans.DGId ");
                    sb.Append(" FROM empinfo INNER JOIN DiscussGroupTrans ");
                    sb.Append(" ON empinfo.emp_code = DiscussGroupTrans.emp_code ");
                    sb.Append(" WHERE empinfo.checker = 'Y' and empinfo.EmpStatus = 'A' ");
                    sb.Append(" AND DiscussGroupTrans.DGID= ? ");
                    mSqlDataSource.SelectParameters.Add("@GDid", DbType.Int32, Convert.ToString(pDGid));
                }
                else
                {
                    sb.Append(" SELECT empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, ");
                    sb.Append(" empinfo.gr_code, empinfo.br_code, empinfo.dept, '' AS DGId ");
                    sb.Append(" FROM empinfo  ");                   
                    sb.Append(" WHERE empinfo.checker = 'Y' and empinfo.EmpStatus = 'A' ");
                }

                // The filter text is added straight after the WHERE conditions, so it has to start
                // with AND or be empty; ORDER BY follows it.
                sb.Append(mFilterCond);
                sb.Append(" ORDER BY empinfo.emp_name ");
                mSqlDataSource.SelectCommand = sb.ToString();
                objDB.GetSqlDataSource(ref mSqlDataSource);
            }
            catch (Exception exc)
            {
                ex = exc;
            }
        }

        #endregion

        #region Dicussion Topic Master

        /// <summary>
        /// Inserts a topic when DTId is 0 or updates it otherwise, with DTId bound last to match
        /// both statements' marker order. When TopicStatus is 1 it then emails each active member
        /// of every group in DGIds. The row is written before mailing, so an exception during
        /// mailing lands in the catch and returns false even though the topic was saved.
        /// </summary>
        public bool SaveDiscussTopicMast()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd);
                sb = new StringBuilder();

                if (DTId == 0)
                {
                    sb.Append(" INSERT INTO DiscussTopicMast ");
                    sb.Append(" (TopicTitle,TopicDesc,TopicStatus,DGIds,TopicStartDate,");
                    sb.Append(" TopicImage,TopicCloseDate,DTId) VALUES ");
                    sb.Append(" (?,?,?,?,?");
                    sb.Append(" ,?,?,?)");
                    DTId = DbCommon.GetMaxID("DiscussTopicMast", "DTId", this.mProvider);
                    if (DTId == 0)
                    {
                        return false;
                    }
                }
                else
                {
                    sb.Append(" UPDATE DiscussTopicMast SET ");
                    sb.Append(" TopicTitle=?,TopicDesc=?,TopicStatus=?,DGIds=?,TopicStartDate=?, ");
                    sb.Append(" TopicImage=?,TopicCloseDate=? WHERE DTId=? ");
                }
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@TopicTitle", OleDbType.VarChar).Value = TopicTitle;
                mCmd.Parameters.Add("@TopicDesc", OleDbType.VarChar).Value = TopicDesc;
                mCmd.Parameters.Add("@TopicStatus", OleDbType.SmallInt).Value = TopicStatus;
                mCmd.Parameters.Add("@DGIds", OleDbType.VarChar).Value = DGIds;
                mCmd.Parameters.Add("@TopicStartDate", SpineGlobal.OleDbDateTime()).Value = TopicStartDate;
                mCmd.Parameters.Add("@TopicImage", OleDbType.VarChar).Value = TopicImage;
                // The close date parameter is added without a value and filled next, so a null
                // property becomes DBNull.Value rather than an unset parameter.
                mCmd.Parameters.Add("@TopicCloseDate", SpineGlobal.OleDbDateTime());
                mCmd.Parameters["@TopicCloseDate"].IsNullable = true;
                if (TopicCloseDate == null)
                {
                    mCmd.Parameters["@TopicCloseDate"].Value = DBNull.Value;
                }
                else
                {
                    mCmd.Parameters["@TopicCloseDate"].Value = TopicCloseDate;
                }
                mCmd.Parameters.Add("@DTId", OleDbType.Integer).Value = DTId;
                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);

                // The mail loop runs only after ExecNonQuery succeeds and calls
                // GetDiscussGroupAssignedEmps, which reuses mCmd, sb and dr; that is safe here
                // because the save has already run.
                if (TopicStatus == 1)
                {
                    string[] DissGrpSplit = { "," };
                    string[] DissGrpId = DGIds.Split(DissGrpSplit, StringSplitOptions.RemoveEmptyEntries);
                    // This local hides the DGId property, so the loop does not change the
                    // instance's current group.
                    int DGId = 0;
                    string[] mEmpCodes = null;

                    // User setup supplies the admin sender address and the link put in each mail;
                    // EmpInfo is reused to load each recipient.
                    PayslipUserSetUp PayUserSetup = new PayslipUserSetUp(this.mProvider);
                    EmpInfo objEmp = new EmpInfo(this.mProvider);
                    PayUserSetup.WebUserSetup();
                    PayUserSetup.GetOtherWebUserSetup();

                    string FormName = string.Empty;
                    string Filter = string.Empty;
                    string Mailurl = string.Empty;
                    string Mailbody = string.Empty;
                    string Mailsubject = string.Empty;

                    FormName = "Discussion";
                    Filter = string.Empty;
                    Mailurl = PayUserSetup.MailUrl;
                    StringBuilder MailMsg = new StringBuilder();

                    for (int i = 0; i < DissGrpId.Count(); i++)
                    {
                        DGId = Convert.ToInt32(DissGrpId[i]);
                        // Groups with no members give an empty array, so the inner loop does
                        // nothing for them.
                        mEmpCodes = GetDiscussGroupAssignedEmps(DGId).Split(DissGrpSplit, StringSplitOptions.RemoveEmptyEntries);

                        if (mEmpCodes.Count() > 0 && mEmpCodes != null)
                        {
                            for (int j = 0; j < mEmpCodes.Count(); j++)
                            {
                                // The message buffer is cleared for each employee, so each mail
                                // holds one copy of the text.
                                MailMsg.Clear();
                                // Conversion.Val turns the code string into a number, giving 0 for
                                // text with no leading digits.
                                objEmp.CallFill_EmpInfo(Convert.ToInt32(Conversion.Val(mEmpCodes[j])));
                                // Mails only employees with a non-blank email address and status
                                // "A"; others are skipped silently.
                                if (Convert.ToString(objEmp.EmailAdd ?? "") != "" && Convert.ToString(objEmp.EmpStatus) == "A")
                                {
                                    Mailsubject = Convert.ToString(objEmp.EmpName + "- ") + Convert.ToString(objEmp.EmpTCode);
                                    MailMsg.Append(" This is to communicate that there would be a Discussion Forum on ").Append(TopicTitle);
                                    MailMsg.Append(" as on ");
                                    MailMsg.Append(GlobalFunctions.FormatDate(TopicStartDate, 6));
                                    Mailbody = GlobalFunctions.GetEmailTemplate(FormName, "", MailMsg.ToString(), Mailurl, "", "", Filter, "");
                                    GlobalFunctions.SendEMail(PayUserSetup.AdminEmailAdd, Convert.ToString(objEmp.EmailAdd), "Discussion Scheduled", Mailbody, true);
                                }
                            }
                        }
                    }
                }

                return true;
            }
            catch (Exception exc)
            {
                ex = exc;
                return false;
            }
        }

        /// <summary>
        /// Sets TopicImage to NULL for DTId and leaves the other topic columns unchanged.
        /// </summary>
        public bool DeleteImageDiscussTopicMast()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd);
                sb = new StringBuilder();
                sb.Append(" UPDATE DiscussTopicMast SET ");
                sb.Append(" TopicImage=?  WHERE DTId=? ");
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@TopicImage", OleDbType.VarChar);
                mCmd.Parameters["@TopicImage"].IsNullable = true;
                mCmd.Parameters["@TopicImage"].Value = DBNull.Value;
                mCmd.Parameters.Add("@DTId", OleDbType.Integer).Value = DTId;
                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);
                return true;
            }
            catch (Exception exc)
            {
                ex = exc;
                return false;
            }
        }

        /// <summary>
        /// Deletes the topic row for DTId only; CheckDiscussTopicLinked reports whether board rows
        /// still point at it.
        /// </summary>
        public bool DeleteDiscussTopicMast()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd);
                sb = new StringBuilder();
                sb.Append(" DELETE FROM DiscussTopicMast ");
                sb.Append(" WHERE DTId=? ");
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@DTId", OleDbType.Integer).Value = DTId;
                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);
                return true;
            }
            catch (Exception exc)
            {
                ex = exc;
                return false;
            }
        }

        /// <summary>
        /// Loads a topic's columns into the properties. Values are turned into strings and parsed
        /// back, so dates go through the current culture's format. A NULL close date leaves
        /// TopicCloseDate unchanged rather than setting it to null.
        /// </summary>
        public bool FillDiscussTopicMastDetails()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd);
                sb = new StringBuilder();
                sb.Append(" SELECT DTId,TopicTitle,TopicDesc,TopicStatus,DGIds,TopicStartDate, ");
                sb.Append(" TopicImage,TopicCloseDate ");
                sb.Append(" FROM DiscussTopicMast ");
                sb.Append(" WHERE DTId=? ");
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@DTId", OleDbType.Integer).Value = DTId;
                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {                            
                            DTId = Convert.ToInt32(Convert.ToString(dr["DTId"]));
                            TopicTitle = Convert.ToString(dr["TopicTitle"]);
                            TopicDesc = Convert.ToString(dr["TopicDesc"]);
                            TopicStatus = Convert.ToByte(Convert.ToString(dr["TopicStatus"]));
                            DGIds = Convert.ToString(dr["DGIds"]);
                            TopicStartDate = Convert.ToDateTime(Convert.ToString(dr["TopicStartDate"]));
                            TopicImage = Convert.ToString(dr["TopicImage"]);
                            if (dr["TopicCloseDate"] != null && dr["TopicCloseDate"] != DBNull.Value)
                            {
                                TopicCloseDate = Convert.ToDateTime(Convert.ToString(dr["TopicCloseDate"]));
                            }
                        }
                    }
                    dr.Close();
                }
                return true;
            }
            catch (Exception exc)
            {
                ex = exc;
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
        /// Binds every topic to a SqlDataSource, newest start date first and then by title.
        /// </summary>
        public bool FillDiscussTopicMastList(ref SqlDataSource mSqlDataSource)
        {
            try
            {
                sb = new StringBuilder();

                sb.Append(" SELECT DTId,TopicTitle,TopicDesc,TopicStatus,DGIds,TopicStartDate, ");
                sb.Append(" TopicImage,TopicCloseDate ");
                sb.Append(" FROM DiscussTopicMast ");
                sb.Append(" ORDER BY TopicStartDate desc ,TopicTitle ");
                mSqlDataSource.SelectCommand = sb.ToString();
                mSqlDataSource.ProviderName = objDB.ProviderName;
                mSqlDataSource.ConnectionString = this.mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource);
                return true;
            }
            catch (Exception exc)
            {
                ex = exc;
                return false;
            }
        }

        /// <summary>
        /// Returns true when another topic already has TopicTitle; DTId &lt;&gt; ? leaves out the
        /// topic being edited, and DTId 0 checks every topic.
        /// </summary>
        public bool CheckDiscussTopicExist()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd);
                bool CheckFlag = false;
                sb = new StringBuilder();
                sb.Append(" SELECT TopicTitle  ");
                sb.Append(" FROM DiscussTopicMast ");
                sb.Append(" WHERE TopicTitle= ? AND ");
                sb.Append(" DTId <> ? ");
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@TopicTitle", OleDbType.VarChar).Value = TopicTitle;
                mCmd.Parameters.Add("@DTId", OleDbType.Integer).Value = DTId;
                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        CheckFlag = true;
                    }
                    dr.Close();
                }
                return CheckFlag;
            }
            catch (Exception exc)
            {
                ex = exc;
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
        /// Returns true when any board post or reply belongs to DTId.
        /// </summary>
        public bool CheckDiscussTopicLinked()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd);
                bool CheckFlag = false;
                sb = new StringBuilder();
                sb.Append(" SELECT DBId ");
                sb.Append(" FROM DiscussionBoardList  ");
                sb.Append(" WHERE DTId= ? ");
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@DTId", OleDbType.Integer).Value = DTId;
                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        CheckFlag = true;
                    }
                    dr.Close();
                }
                return CheckFlag;
            }
            catch (Exception exc)
            {
                ex = exc;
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

        #endregion

        #region Discussion Group Report
        /// <summary>
        /// Returns active, checked employees with their group names for a report. Ids in DissGrpIds
        /// are passed through GetSafeIdList before going into the IN clause; a blank list means all
        /// groups. DISTINCT removes repeated employee and group pairs.
        /// </summary>
        public DataSet DissGrpAssignedEmpReport(string mFilterCond, string DissGrpIds, string strEmpStatus = "")
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd);
                sb = new StringBuilder();
                // Parameters are cleared first so that only those added by SetEmployeeStatus are
                // bound to the final SQL.
                mCmd.Parameters.Clear();

                DataSet mds = null;
                sb.Append(" SELECT distinct empinfo.emp_t_code, empinfo.emp_name, DiscussGroupMast.DGName  ");
                sb.Append(" FROM empinfo INNER JOIN DiscussGroupTrans   ");
                sb.Append("ON empinfo.emp_code = DiscussGroupTrans.emp_code  INNER JOIN DiscussGroupMast ");
                sb.Append(" ON DiscussGroupMast.DGId=DiscussGroupTrans.DGId  ");
                sb.Append(" WHERE empinfo.checker = 'Y' and empinfo.EmpStatus = 'A' ");
                sb.Append(mFilterCond);

                if (DissGrpIds.Trim() != "")
                {
                    sb.Append(" AND DiscussGroupMast.DGId IN ( ");
                    sb.Append(GetSafeIdList(DissGrpIds)); sb.Append(") ");
                }

                // SetEmployeeStatus receives both sb and mCmd by reference, so it can add a status
                // condition and its parameters before ORDER BY is added.
                GlobalFunctions.SetEmployeeStatus(ref mCmd, ref sb, strEmpStatus, "empinfo");
                sb.Append(" ORDER BY   DiscussGroupMast.DGName,empinfo.emp_name");
                mCmd.CommandText = sb.ToString();
                mds = objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters);
                return mds;
            }
            catch (Exception exc)
            {
                ex = exc;
                return null;
            }
        }

        /// <summary>
        /// Returns active, checked employees who are not in the listed groups. A blank list means
        /// employees who are in no group at all; otherwise an employee in any listed group is
        /// excluded.
        /// </summary>
        public DataSet DissGrpUnAssignedEmpReport(string mFilterCond, string DissGrpIds, string strEmpStatus = "")
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd);
                mCmd.Parameters.Clear();
                sb = new StringBuilder();
                DataSet mds = null;

                sb.Append(" SELECT empinfo.emp_t_code, empinfo.emp_name ");
                sb.Append(" FROM empinfo ");
                sb.Append(" WHERE empinfo.checker = 'Y' and empinfo.EmpStatus = 'A' ");
                sb.Append(" AND empinfo.Emp_Code NOT IN ");
                if (DissGrpIds.Trim() == "")
                {
                    sb.Append(" ( Select distinct Emp_Code from  DiscussGroupTrans) ");
                }
                else
                {
                    sb.Append(" (Select distinct Emp_Code from  DiscussGroupTrans ");
                    sb.Append(" WHERE  DiscussGroupTrans.DGId IN ( ");
                    sb.Append(GetSafeIdList(DissGrpIds)); sb.Append(") ) ");
                }

                // Added after the closing bracket of the NOT IN subquery, so the filter applies to
                // empinfo and not to the subquery.
                sb.Append(mFilterCond);
                GlobalFunctions.SetEmployeeStatus(ref mCmd, ref sb, strEmpStatus, "empinfo");
                sb.Append(" ORDER BY empinfo.emp_name");
                mCmd.CommandText = sb.ToString();
                mds = objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters);
                return mds;
            }
            catch (Exception exc)
            {
                ex = exc;
                return null;
            }
        }

        /// <summary>
        /// Turns an id list such as "3,7" into the groups' names joined by commas, sorted by name;
        /// ids with no group are dropped. Blank input returns an empty string without a query.
        /// </summary>
        public string getDissGrpNames(string pDissgrpIds)
        {
            try
            {
                if (pDissgrpIds.Trim() == "")
                { return ""; }
                SpineGlobal.GetCommand(ref mCmd);
                string str = string.Empty;
                
                sb = new StringBuilder();
                sb.Append(" SELECT DGName ");
                sb.Append(" FROM DiscussGroupMast ");
                sb.Append(" WHERE DGId IN (");
                sb.Append(GetSafeIdList(pDissgrpIds)); sb.Append(") ORDER BY DGName ");
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            str = str + Convert.ToString(dr["DGName"]).Trim() + ",";
                        }
                    }
                    dr.Close();
                }
                if (str.Trim() != string.Empty)
                {
                    str = str.Remove(str.LastIndexOf(","));
                }
                return str;
            }
            catch (Exception exc)
            {
                ex = exc;
                return string.Empty;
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

        #endregion

        #region Discussion Board List

        /// <summary>
        /// Inserts a board row when DBId is 0, otherwise updates every column of that row. For a
        /// new row with type "post" HeadDBId is set to the new DBId, making it a thread head; any
        /// other type keeps the HeadDBId the caller set, which should be the DBId of the post being
        /// answered.
        /// </summary>
        public bool SaveDiscussionBoardList(string type)
        {
            try
            {
                sb = new StringBuilder();

                if (DBId == 0)
                {
                    sb.Append(" INSERT INTO DiscussionBoardList ");
                    sb.Append(" (DTId,HeadDBId,Emp_Code, ");
                    sb.Append(" PostSub,PostDesc,PostDate, ");
                    sb.Append(" IsVisible,IsAbused,DBId ) VALUES ");
                    sb.Append(" (?,?,?,");
                    sb.Append(" ?,?,?,");
                    sb.Append(" ?,?,?) ");
                    DBId = DbCommon.GetMaxID("DiscussionBoardList", "DBId", this.mProvider);
                    if (DBId == 0)
                    {
                        return false;
                    }
                    if (type == "post")
                    {
                        HeadDBId = DBId;
                    }
                }
                else
                {
                    sb.Append(" UPDATE DiscussionBoardList SET ");
                    sb.Append(" DTId=?, HeadDBId=?, Emp_Code=?,");
                    sb.Append(" PostSub=?, PostDesc=?, PostDate=?, IsVisible=?, IsAbused=?  ");
                    sb.Append(" WHERE DBId=? ");
                }
                
                // The command is fetched only after the SQL text and new id are ready; DBId stays
                // last in the parameters to match both the INSERT column order and the UPDATE
                // WHERE.
                SpineGlobal.GetCommand(ref mCmd);
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@DTId", OleDbType.Integer).Value = DTId;
                mCmd.Parameters.Add("@HeadDBId", OleDbType.Integer).Value = HeadDBId;
                mCmd.Parameters.Add("@Emp_Code", OleDbType.Integer).Value = Emp_Code;
                mCmd.Parameters.Add("@PostSub", OleDbType.VarChar).Value = PostSub;
                mCmd.Parameters.Add("@PostDesc", OleDbType.VarChar).Value = PostDesc;
                mCmd.Parameters.Add("@PostDate", SpineGlobal.OleDbDateTime()).Value = PostDate;
                mCmd.Parameters.Add("@IsVisible", OleDbType.SmallInt).Value = IsVisible;
                mCmd.Parameters.Add("@IsAbused", OleDbType.SmallInt).Value = IsAbused;
                mCmd.Parameters.Add("@DBId", OleDbType.Integer).Value = DBId;
                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);                
                return true;
            }
            catch (Exception exc)
            {
                ex = exc;
                return false;
            }
        }

        /// <summary>
        /// Deletes the row DBId and every row whose HeadDBId equals it. For a post that removes the
        /// post and all its replies; for a reply it removes just that reply, since no row uses a
        /// reply's id as its head.
        /// </summary>
        public bool DeleteDiscussionBoardList()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd);
                sb = new StringBuilder();
                sb.Append(" DELETE FROM DiscussionBoardList ");
                sb.Append(" WHERE DBId=? OR HeadDBId=?");
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@DBId", OleDbType.Integer).Value = DBId;
                mCmd.Parameters.Add("@HeadDBId", OleDbType.Integer).Value = DBId;
                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);
                return true;
            }
            catch (Exception exc)
            {
                ex = exc;
                return false;
            }
        }

        /// <summary>
        /// Binds topics linked through DiscussTopicGroupMastList to groups, optionally limited to
        /// one status and to groups containing one employee. WHERE 1 = 1 lets each optional clause
        /// start with AND; 0 for status or employee means no limit. DISTINCT folds the repeats
        /// caused by an employee in several of a topic's groups, and parameters are added in the
        /// same order as their markers.
        /// </summary>
        public bool GetDiscussTopicMastList(ref SqlDataSource pSqlDataSource, byte pTopicStatus, string pFilterCond, int pEmpCode)
        {
            try
            {
                sb = new StringBuilder();
                pSqlDataSource.SelectParameters.Clear();
                sb.Append(" SELECT DISTINCT DiscussTopicMast.DTId, DiscussTopicMast.TopicTitle, DiscussTopicMast.TopicDesc, DiscussTopicMast.TopicStatus, DiscussTopicMast.DGIds, ");
                sb.Append(" DiscussTopicMast.TopicStartDate, DiscussTopicMast.TopicImage, DiscussTopicMast.TopicCloseDate ");
                sb.Append(" FROM DiscussTopicMast INNER JOIN DiscussTopicGroupMastList ON ");
                sb.Append(" DiscussTopicMast.DTID=DiscussTopicGroupMastList.DTID INNER JOIN DiscussGroupTrans ON ");
                sb.Append(" DiscussTopicGroupMastList.DGId=DiscussGroupTrans.DGId ");
                sb.Append(" WHERE 1 = 1 ");

                if (pTopicStatus != 0)
                {
                    sb.Append(" AND TopicStatus = ? ");
                    pSqlDataSource.SelectParameters.Add("@TopicStatus", DbType.Byte, Convert.ToString(pTopicStatus));
                }

                if (pEmpCode != 0)
                {
                    sb.Append(" AND  DiscussGroupTrans.Emp_code=? ");
                    pSqlDataSource.SelectParameters.Add("@Emp_code", DbType.Int32, Convert.ToString(pEmpCode));
                }
                // Added after the optional conditions and before ORDER BY, so it has to begin with
                // AND or be empty.
                sb.Append(pFilterCond);
                sb.Append(" ORDER BY DiscussTopicMast.TopicStartDate desc");
                pSqlDataSource.SelectCommand = sb.ToString();
                objDB.GetSqlDataSource(ref pSqlDataSource);
                return true;
            }
            catch (Exception exc)
            {
                ex = exc;
                return false;
            }
        }

        /// <summary>
        /// Returns the single board row for pDBId, narrowed further by the filter text, as a
        /// DataTable; null on error.
        /// </summary>
        public DataTable GetDiscussionBoardList(int pDBId, string pFilterCond)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd);
                DataTable mDataTable = null;
                
                sb = new StringBuilder();
                sb.Append(" SELECT DBId, DTId, HeadDBId, Emp_Code, PostSub, PostDesc, PostDate, ");
                sb.Append(" IsVisible, IsAbused ");
                sb.Append(" FROM DiscussionBoardList ");
                sb.Append(" WHERE DBId = ? ");
                sb.Append(pFilterCond);
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@DBId", OleDbType.Integer).Value = pDBId;
                mDataTable = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters));
                return mDataTable;
            }
            catch (Exception exc)
            {
                ex = exc;
                return null;
            }
        }

        /// <summary>
        /// Returns the thread heads of a topic (rows where DBId equals HeadDBId), oldest first,
        /// with the author's name and photo. The inner join drops posts whose author is missing
        /// from EmpInfo.
        /// </summary>
        public DataTable TopicWiseDiscussionList(int pDTid)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd);
                DataTable mDataTable = null;

                sb = new StringBuilder();
                sb.Append(" SELECT DBId, DTId, HeadDBId, DiscussionBoardList.Emp_Code, PostSub, PostDesc, PostDate, ");
                sb.Append(" IsVisible, IsAbused ,Emp_Name,Photo ");
                sb.Append(" FROM DiscussionBoardList INNER JOIN EmpInfo ");
                sb.Append(" ON DiscussionBoardList.Emp_Code=EmpInfo.Emp_Code ");
                sb.Append(" WHERE DBId=HeadDBid AND DTId = ? ");
                sb.Append(" Order BY PostDate ");
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@DTId", OleDbType.Integer).Value = pDTid;
                mDataTable = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters));
                return mDataTable;
            }
            catch (Exception exc)
            {
                ex = exc;
                return null;
            }
        }

        /// <summary>
        /// Returns the replies to one post: rows pointing at pDBId through HeadDBId, excluding the
        /// post itself, oldest first, with author name and photo.
        /// </summary>
        public DataTable PostWiseReplyList(int pDBId)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd);
                DataTable mDataTable = null;

                sb = new StringBuilder();
                sb.Append(" SELECT DBId, DTId, HeadDBId, DiscussionBoardList.Emp_Code, PostSub, PostDesc, PostDate, ");
                sb.Append(" IsVisible, IsAbused ,Emp_Name,Photo ");
                sb.Append(" FROM DiscussionBoardList INNER JOIN EmpInfo ");
                sb.Append(" ON DiscussionBoardList.Emp_Code=EmpInfo.Emp_Code ");
                sb.Append(" WHERE DBId <> HeadDBid AND HeadDBid = ? ");
                sb.Append(" Order BY PostDate ");
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@HeadDBid", OleDbType.Integer).Value = pDBId;
                mDataTable = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters));
                return mDataTable;
            }
            catch (Exception exc)
            {
                ex = exc;
                return null;
            }
        }

        public bool UpdateStatusDiscussionBoard(int Value, string flag,string pDBId)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd);
                sb = new StringBuilder();
                sb.Append(" UPDATE DiscussionBoardList SET ");
                if (flag == "V")
                {
                    sb.Append(" IsVisible=? ");
                }
                else if (flag == "A")
                {
                    sb.Append(" IsAbused=?  ");
                }
                sb.Append(" WHERE DBId=? OR HeadDBid=? ");
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@flag", OleDbType.SmallInt).Value = Value;
                mCmd.Parameters.Add("@DBId", OleDbType.Integer).Value = pDBId;
                mCmd.Parameters.Add("@HeadDBid", OleDbType.Integer).Value = pDBId;
                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);                             
                return true;
            }
            catch (Exception exc)
            {
                ex = exc;
                return false;
            }
        }

        /// <summary>
        /// Counts the thread heads of a topic. COUNT always returns one row, so the loop reads it
        /// once; for example two posts with five replies give 2. An error returns 0.
        /// </summary>
        public int GetPostCount(int pDTId)
        {
            try
            {
                int PostCount = 0;
                SpineGlobal.GetCommand(ref mCmd);
                sb = new StringBuilder();
                sb.Append(" Select Count(DBID) AS PostCount FROM DiscussionBoardList ");
                sb.Append(" Where DBid=HeadDBid ");
                sb.Append(" AND  DTid=? ");
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@DTid", OleDbType.Integer).Value = pDTId;
                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            PostCount = Convert.ToInt32(Convert.ToString(dr["PostCount"]).Trim());
                        }
                    }
                    dr.Close();
                }
                return PostCount;
            }
            catch (Exception exc)
            {
                ex = exc;
                return 0;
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
        /// Counts the replies of a topic, rows whose DBId differs from HeadDBId; with two posts and
        /// five replies this gives 5. An error returns 0.
        /// </summary>
        public int GetReplyCount(int pDTId)
        {
            try
            {
                int ReplyCount = 0;
                SpineGlobal.GetCommand(ref mCmd);
                sb = new StringBuilder();
                sb.Append(" Select Count(DBID) AS ReplyCount FROM DiscussionBoardList ");
                sb.Append(" Where DBid<>HeadDBid ");
                sb.Append(" AND  DTid=? ");
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@DTid", OleDbType.Integer).Value = pDTId;
                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            ReplyCount = Convert.ToInt32(Convert.ToString(dr["ReplyCount"]).Trim());
                        }
                    }
                    dr.Close();
                }
                return ReplyCount;
            }
            catch (Exception exc)
            {
                ex = exc;
                return 0;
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

        #endregion

        #endregion
    }
}
