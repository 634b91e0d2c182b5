/*
 * Stores and reads employee groups (EmpGroup rows with up to five account values, maker/checker
 * codes and an optional project department) and their sub-groups (EmpSubGroup rows) through the
 * IDatabase object made from the provider string. Callers set the public properties and then call
 * a Save, Fill, Check or Delete method; Fill methods copy a row back into those same properties or
 * hand a SELECT to a SqlDataSource or list control. Every query runs through the shared mCmd1
 * command and sb builder, which each method resets, so one instance should run one method at a
 * time. Positional "?" placeholders mean parameters must be added in placeholder order. Caught
 * errors land in the public ex field or an error-message argument rather than being rethrown.
 */
using Microsoft.VisualBasic;
using System;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI.WebControls;

using SpineDBCommon.Factory;
using WebConnection;
using SpineDBCommon.Interface;

namespace DraroTro
{
    /// <summary>
    /// One instance carries the state of a single group or sub-group; several methods read their
    /// key from a property (GroupID, SubGroupId) instead of taking it as an argument, so the caller
    /// must set it first.
    /// </summary>
    public class EmpGroup
    {
        OleDbConnection mCon;
        /// <summary>
        /// Shared command taken from SpineGlobal.GetCommand at the start of each method; only its
        /// CommandText and Parameters are used, and both are passed to objDB for execution.
        /// </summary>
        OleDbCommand mCmd1;
        OleDbDataAdapter da;
        /// <summary>
        /// Reused by every method for SQL text and replaced with a new builder before each
        /// statement, so text never carries over between calls.
        /// </summary>
        StringBuilder sb;
        /// <summary>
        /// Holds the last exception caught by methods that swallow errors; no shown code resets it
        /// to null, so a caller should clear it before a call if it wants to know whether that call
        /// failed.
        /// </summary>
        public Exception ex = null;
        /// <summary>
        /// Serves twice: as the argument to SpineDatabaseFactory.CreateFactory and as the
        /// ConnectionString handed to each SqlDataSource, so it must work in both roles.
        /// </summary>
        private string mProvider = "";
        /// <summary>
        /// Database wrapper picked for the provider; all reads and writes go through its
        /// ExecReader, ExecNonQuery, ExecDataSet and GetSqlDataSource.
        /// </summary>
        SpineDBCommon.Interface.IDatabase objDB = null;

        /// <summary>
        /// Builds the database wrapper once; every later call reuses it.
        /// </summary>
        public EmpGroup(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        public int GroupID { get; set; }
        public string GroupName { get; set; }
        public int MakerCode { get; set; }
        public string Checker { get; set; }
        public int CheckerCode { get; set; }
        public string JVAccCode { get; set; }
        public string JVOppAccCode { get; set; }
        public int GroupFlagVal { get; set; }
        public string GroupEmail { get; set; }
        /// <summary>
        /// Passed as the user argument to MasterGeneral.SaveUserLog after group saves and deletes.
        /// </summary>
        public byte mPayrollUser { get; set; }
        public string CheckUserGrade { get; set; }
        public string CheckUserBranch { get; set; }
        public string CheckUserEmpinfo { get; set; }
        /// <summary>
        /// Each GroupAccNo value is saved as DBNull when it is an empty string;
        /// CheckEmpSubGroupEntryExistinEmpGroup compares these columns with sub-group names.
        /// </summary>
        public string GroupAccNo1 { get; set; }
        public string GroupAccNo2 { get; set; }
        public string GroupAccNo3 { get; set; }
        public string GroupAccNo4 { get; set; }
        public string GroupAccNo5 { get; set; }
        /// <summary>
        /// Saved as a TinyInt; CallFillEmpGroup leaves it unchanged when the column is null.
        /// </summary>
        public byte IsActive { get; set; }

        //EmpSubGroup
        public int SubGroupId { get; set; }
        /// <summary>
        /// Maps to the GroupId column of EmpSubGroup, kept apart from GroupID, which is the
        /// EmpGroup key.
        /// </summary>
        public int SGroupId { get; set; }
        public string SubGroupName { get; set; }
        public string Remark { get; set; }
        public double Cost { get; set; }

        //ProjectDept
       public int ProjectDeptID { get; set; }
       /// <summary>
       /// Filled only by CallFillEmpGroup from the ProjectDept join; SaveEmpGroup does not write
       /// it.
       /// </summary>
       public string ProjectDeptName { get; set; }

        /// <summary>
        /// Written as-is on every insert and update, with no empty-string-to-null step.
        /// </summary>
        public string ProjectDesc { get; set; }

        /// <summary>
        /// Inserts the group when GroupID is 0 and updates it otherwise, after a duplicate-name
        /// check; returns false with ErrorMsg set for a duplicate or a database error, and false
        /// with ex set for other errors. With isUpdateImport true, a duplicate name is not an
        /// error: the existing row's ID is looked up by name and the save turns into an update of
        /// that row.
        /// </summary>
        public bool SaveEmpGroup(bool isUpdateImport, ref string ErrorMsg) //V2.0.22
        {
            int RB = 0;
            bool mValid = true;

            try
            {
                sb = new StringBuilder();
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                DbDataReader mReader = null;
                // The name is upper-cased before the check and GroupID is passed so the current
                // row is not counted as its own duplicate; the check may also write ErrorMsg.
                if (DbCommon.CheckDuplicateRecord("EmpGroup", "GroupName", SpineGlobal.ConvertUpperCase(GroupName), objDB, ref ErrorMsg, "GroupID", GroupID))
                {
                    ErrorMsg = "Group already exist. ";
                    mValid = false;
                    if (ErrorMsg != string.Empty)
                    {
                        mValid = false;
                    }

                    // Import mode overrides the duplicate: GroupID becomes the ID found for the
                    // name, or 0 when none is found, which then routes the save to the insert
                    // branch.
                    if (isUpdateImport)
                    {
                        mCmd1.CommandText = " SELECT GroupID FROM empgroup WHERE groupname = ?";
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@groupname", OleDbType.VarChar);
                        mCmd1.Parameters["@groupname"].Value = SpineGlobal.ConvertUpperCase(GroupName);
                        mReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                        try
                        {
                            if (mReader != null)
                            {
                                if (mReader.HasRows)
                                {
                                    mReader.Read();
                                    GroupID = Convert.ToInt32(mReader["GroupID"]);
                                }
                                else
                                {
                                    GroupID = 0;
                                }
                                // Set only after the reader was obtained; if ExecReader returned
                                // null, mValid stays false and nothing is saved.
                                mValid = true;

                                mReader.Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            this.ex = ex;
                        }
                        finally
                        {
                            if (mReader != null)
                            {
                                if (!mReader.IsClosed)
                                    mReader.Close();
                            }
                        }
                    }
                }


                // mValid is false only after a duplicate outside import mode, or when the import
                // lookup returned no reader.
                if (mValid)
                {
                    // GroupID 0 selects the insert; the insert lists 17 placeholders (GroupID and
                    // GroupName first), the update 16 (15 settable columns, then GroupID in the
                    // WHERE). The update leaves GroupName untouched.
                    if (GroupID == 0)
                    {
                        sb.Append(" Insert into EmpGroup (GroupID,GroupName,MakerCode,Checker,CheckerCode,JVAccCode,JVOppAccCode,GroupFlagVal,GroupEmail, ");
                        sb.Append(" GroupAccNo1,GroupAccNo2,GroupAccNo3,GroupAccNo4,GroupAccNo5,IsActive, ProjectDeptID, ProjectDesc) ");
                        sb.Append(" Values ");
                        sb.Append(" (?,?,?,?,?,?,?,?,?,");
                        sb.Append(" ?,?,?,?,?,?,?,?) ");
                        // RB receives the ID from DbCommon.GetMaxID and becomes the new GroupID;
                        // on the update path RB stays 0, and the parameter code below uses RB, not
                        // GroupID, to tell the two statements apart.
                        RB = DbCommon.GetMaxID("EmpGroup", "GroupID", true, mProvider);
                        GroupID = RB;
                    }
                    else
                    {
                        sb.Append(" Update EmpGroup Set MakerCode=?,Checker=?,CheckerCode=?,JVAccCode=?,JVOppAccCode=?,GroupFlagVal=?,GroupEmail=?,");
                        sb.Append(" GroupAccNo1=?,GroupAccNo2=?,GroupAccNo3=?,GroupAccNo4=?,GroupAccNo5=?,IsActive=? ");
                        sb.Append(" ,ProjectDeptID=?, ProjectDesc=? ");
                        sb.Append(" Where GroupID=? ");
                    }

                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    // OleDb binds "?" by position, so the order of Add calls must follow the SQL
                    // text: with a nonzero RB the insert's GroupID and GroupName go first, while
                    // the update's GroupID is added last at the end of the method.
                    if (RB != 0)
                    {
                        mCmd1.Parameters.Add("@GroupID", OleDbType.Integer);
                        mCmd1.Parameters["@GroupID"].Value = GroupID;
                        mCmd1.Parameters.Add("@GroupName", OleDbType.VarChar);
                        // Only the Oracle database type stores the new name upper-cased; other
                        // types keep the case the caller typed, while the duplicate check above
                        // always compares upper-cased text.
                        if (SpineGlobal.GDatabaseType == Convert.ToInt32(SpineGlobal.GetDatabaseType.OracleDatabase))
                        {
                            mCmd1.Parameters["@GroupName"].Value = GroupName.ToUpper();
                        }
                        else
                        {
                            mCmd1.Parameters["@GroupName"].Value = GroupName;
                        }
                    }
                    mCmd1.Parameters.Add("@MakerCode", OleDbType.Integer);
                    mCmd1.Parameters["@MakerCode"].Value = MakerCode;
                    mCmd1.Parameters.Add("@Checker", OleDbType.VarChar);
                    mCmd1.Parameters["@Checker"].Value = Checker;
                    mCmd1.Parameters.Add("@CheckerCode", OleDbType.Integer);
                    mCmd1.Parameters["@CheckerCode"].Value = CheckerCode;
                    mCmd1.Parameters.Add("@JVAccCode", OleDbType.VarChar);
                    mCmd1.Parameters["@JVAccCode"].Value = JVAccCode;
                    mCmd1.Parameters.Add("@JVOppAccCode", OleDbType.VarChar);
                    mCmd1.Parameters["@JVOppAccCode"].Value = JVOppAccCode;
                    mCmd1.Parameters.Add("@GroupFlagVal", OleDbType.Integer);
                    mCmd1.Parameters["@GroupFlagVal"].Value = GroupFlagVal;
                    mCmd1.Parameters.Add("@GroupEmail", OleDbType.VarChar);
                    mCmd1.Parameters["@GroupEmail"].Value = GroupEmail;
                    mCmd1.Parameters.Add("@GroupAccNo1", OleDbType.VarChar);
                    // An empty account value is stored as DBNull rather than an empty string; the
                    // same rule applies to accounts 2 to 5 below.
                    if (GroupAccNo1 == "")
                    {
                        mCmd1.Parameters["@GroupAccNo1"].IsNullable = true;
                        mCmd1.Parameters["@GroupAccNo1"].Value = DBNull.Value;
                    }
                    else
                        mCmd1.Parameters["@GroupAccNo1"].Value = GroupAccNo1;
                    mCmd1.Parameters.Add("@GroupAccNo2", OleDbType.VarChar);
                    if (GroupAccNo2 == "")
                    {
                        mCmd1.Parameters["@GroupAccNo2"].IsNullable = true;
                        mCmd1.Parameters["@GroupAccNo2"].Value = DBNull.Value;
                    }
                    else
                        mCmd1.Parameters["@GroupAccNo2"].Value = GroupAccNo2;
                    mCmd1.Parameters.Add("@GroupAccNo3", OleDbType.VarChar);
                    if (GroupAccNo3 == "")
                    {
                        mCmd1.Parameters["@GroupAccNo3"].IsNullable = true;
                        mCmd1.Parameters["@GroupAccNo3"].Value = DBNull.Value;
                    }
                    else
                        mCmd1.Parameters["@GroupAccNo3"].Value = GroupAccNo3;
                    mCmd1.Parameters.Add("@GroupAccNo4", OleDbType.VarChar);
                    if (GroupAccNo4 == "")
                    {
                        mCmd1.Parameters["@GroupAccNo4"].IsNullable = true;
                        mCmd1.Parameters["@GroupAccNo4"].Value = DBNull.Value;
                    }
                    else
                        mCmd1.Parameters["@GroupAccNo4"].Value = GroupAccNo4;
                    mCmd1.Parameters.Add("@GroupAccNo5", OleDbType.VarChar);
                    if (GroupAccNo5 == "")
                    {
                        mCmd1.Parameters["@GroupAccNo5"].IsNullable = true;
                        mCmd1.Parameters["@GroupAccNo5"].Value = DBNull.Value;
                    }
                    else
                        mCmd1.Parameters["@GroupAccNo5"].Value = GroupAccNo5;
                    mCmd1.Parameters.Add("@IsActive", OleDbType.TinyInt);
                    mCmd1.Parameters["@IsActive"].Value = IsActive;

                    //Add for ProjectDept V2.0.35
                    mCmd1.Parameters.Add("@ProjectDeptID", OleDbType.Integer);
                    mCmd1.Parameters["@ProjectDeptID"].IsNullable = true;
                    // Zero or a negative ID stores DBNull; CallFillEmpGroup reads a null back as
                    // 0, so the two round-trip.
                    if (ProjectDeptID > 0)
                    {
                        mCmd1.Parameters["@ProjectDeptID"].Value = ProjectDeptID;
                    }
                    else
                    {
                        mCmd1.Parameters["@ProjectDeptID"].Value = DBNull.Value;
                    }
                    mCmd1.Parameters.Add("@ProjectDesc", OleDbType.VarChar);                 
                    mCmd1.Parameters["@ProjectDesc"].Value = ProjectDesc;

                    // Closing parameter for the update's WHERE GroupID=?; the insert already added
                    // GroupID at the front.
                    if (RB == 0)
                    {
                        mCmd1.Parameters.Add("@GroupID", OleDbType.Integer);
                        mCmd1.Parameters["@GroupID"].Value = GroupID;
                    }

                    // After the write, the user log is called with 2 on the update path and 1 on
                    // the insert path as its fourth argument; the delete method uses 3.
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    MasterGeneral mstrGeneral = new MasterGeneral();
                    //#REGION# Save Information
                    if (RB == 0)
                    {
                        mstrGeneral.SaveUserLog(mProvider, mPayrollUser, "Group Name", 2, 1, SpineGlobal.ConvertUpperCase(GroupName), " ");
                    }
                    else
                    {
                        mstrGeneral.SaveUserLog(mProvider, mPayrollUser, "Group Name", 1, 1, SpineGlobal.ConvertUpperCase(GroupName), " ");
                    }
                    //#ENDREGION# Save Information
                }

                return mValid;
            }
            catch (OleDbException ex)
            {
                // Error code -2147467259 is told apart by message text: "related records" and
                // "duplicate values" get their own messages, any other OleDb error reports its
                // numeric code.
                if (ex.ErrorCode.ToString() == "-2147467259" && ex.Message.Contains("related records"))
                {
                    ErrorMsg = "Cannot Save Data : Reference Already Exist in another data";
                }
                else if (ex.ErrorCode.ToString() == "-2147467259" && ex.Message.Contains("duplicate values"))
                {
                    ErrorMsg = "Cannot Save Data :You are trying to Insert Duplicate Value";
                }
                else
                {
                    ErrorMsg = ex.ErrorCode.ToString() + " Cannot Save Data ";
                }
                return false;
            }

            catch (Exception ex)
            {
                // Non-OleDb errors leave ErrorMsg as it was and are kept only in ex.
                this.ex = ex;
                return false;

            }
            finally
            {
            }
        }

        /// <summary>
        /// Loads one group and its project-department name into the properties; when no row matches
        /// nothing is copied, and any error (such as a null integer column, which Convert.ToInt32
        /// rejects) is stored in ex with the properties partly filled.
        /// </summary>
        public void CallFillEmpGroup(int GroupID)
        {
            DbDataReader mReader = null;
            try
            {
                sb = new StringBuilder();
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" Select EmpGroup.GroupID,EmpGroup.GroupName,EmpGroup.MakerCode,EmpGroup.Checker,EmpGroup.CheckerCode,EmpGroup.JVAccCode,EmpGroup.JVOppAccCode,EmpGroup.GroupFlagVal,EmpGroup.GroupEmail,");
                sb.Append(" GroupAccNo1,GroupAccNo2,GroupAccNo3,GroupAccNo4,GroupAccNo5,IsActive ");
                sb.Append(" ,EmpGroup.ProjectDeptID, ProjectDept.ProjectDeptName, EmpGroup.ProjectDesc ");
                sb.Append(" from EmpGroup left join ProjectDept");
                sb.Append(" on EmpGroup.ProjectDeptID=ProjectDept.ProjectDeptID ");
                sb.Append(" Where EmpGroup.GroupID=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@GroupID", OleDbType.Integer); mCmd1.Parameters["@GroupID"].Value = GroupID;

                // The left join keeps groups that have no project department; ProjectDeptName then
                // comes back null.
                mReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (mReader != null)
                {
                    if (mReader.HasRows)
                    {
                        mReader.Read();
                        GroupID = Convert.ToInt32(mReader["GroupID"]);
                        GroupName = Convert.ToString(mReader["GroupName"]);
                        MakerCode = Convert.ToInt32(mReader["MakerCode"]);
                        Checker = Convert.ToString(mReader["Checker"]);
                        CheckerCode = Convert.ToInt32(mReader["CheckerCode"]);
                        JVAccCode = Convert.ToString(mReader["JVAccCode"]);
                        JVOppAccCode = Convert.ToString(mReader["JVOppAccCode"]);
                        GroupFlagVal = Convert.ToInt32(mReader["GroupFlagVal"]);
                        GroupEmail = Convert.ToString(mReader["GroupEmail"]);
                        GroupAccNo1 = Convert.ToString(mReader["GroupAccNo1"]);
                        GroupAccNo2 = Convert.ToString(mReader["GroupAccNo2"]);
                        GroupAccNo3 = Convert.ToString(mReader["GroupAccNo3"]);
                        GroupAccNo4 = Convert.ToString(mReader["GroupAccNo4"]);
                        GroupAccNo5 = Convert.ToString(mReader["GroupAccNo5"]);
                        // A null IsActive leaves the property at its earlier value; on the next
                        // line a null ProjectDeptID becomes "" through string concatenation, and
                        // Conversion.Val("") gives 0.
                        if (mReader["IsActive"] != DBNull.Value)
                            IsActive = Convert.ToByte(mReader["IsActive"]);

                        // Added For ProjectDept V2.0.35
                        ProjectDeptID = Convert.ToInt32(Conversion.Val(mReader["ProjectDeptID"] + ""));
                        // Appending "" turns DBNull into an empty string before conversion, so
                        // these two properties become "" rather than failing when null.
                        ProjectDeptName = Convert.ToString(mReader["ProjectDeptName"] + "");
                        ProjectDesc = Convert.ToString(mReader["ProjectDesc"] + "");

                    }
                    else
                    {
                        // Only the local GroupID is changed here; the properties keep whatever
                        // values they held before the call.
                        GroupID = 0;
                    }
                    mReader.Close();
                }
            }
            catch (Exception ex)
            {
                // Errors are not rethrown; the caller must inspect ex to tell a failed load from a
                // missing row.
                this.ex = ex;
            }
            finally
            {
                if (mReader != null)
                {
                    if (!mReader.IsClosed)
                    {
                        mReader.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Lists all groups sorted by name, without paging; the data source gets the SQL, the
        /// wrapper's provider name and mProvider as its connection string, and
        /// objDB.GetSqlDataSource finishes its setup.
        /// </summary>
        public void FillListEmpGroup(ref SqlDataSource mSqlDataSource1)
        {
            sb = new StringBuilder();
            sb.Append(" Select EmpGroup.GroupID,EmpGroup.GroupName,EmpGroup.MakerCode,EmpGroup.Checker,EmpGroup.CheckerCode,EmpGroup.JVAccCode,EmpGroup.JVOppAccCode,EmpGroup.GroupFlagVal,EmpGroup.GroupEmail");
            sb.Append(" ,ProjectDeptID ");
            sb.Append(" from EmpGroup");
            sb.Append(" order by GroupName");
            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }
        
        /// <summary>
        /// Fills the data source with one page of groups. Pages are zero-based: for strPageIndex
        /// "2" and strPageSize "10" the outer WHERE reads RowIndex &gt; 2 * 10 and RowIndex &lt;=
        /// (2 + 1) * 10, giving rows 21 to 30 in GroupName order.
        /// </summary>
        public void FillListEmpGroup(ref SqlDataSource mSqlDataSource1, string strPageSize, string strPageIndex, string strSearch)
        {
            int pageSize;
            int pageIndex;
            // A size or index that does not parse becomes 0; a page size of 0 makes the range
            // empty, so no rows are returned.
            int.TryParse(strPageSize, out pageSize);
            int.TryParse(strPageIndex, out pageIndex);
            sb = new StringBuilder();
            sb.Append(" SELECT GroupID,GroupName, ");
            sb.Append(" GroupAccNo1, GroupAccNo2, GroupAccNo3, GroupAccNo4, GroupAccNo5, ");
            sb.Append(" MakerCode, Checker, CheckerCode, JVAccCode, ");
            sb.Append(" JVOppAccCode,GroupFlagVal,GroupEmail, ProjectDeptName FROM  ");
            sb.Append(" ( SELECT EmpGroup.GroupID,EmpGroup.GroupName,EmpGroup.MakerCode,EmpGroup.Checker,EmpGroup.CheckerCode,EmpGroup.JVAccCode, ");
            sb.Append(" GroupAccNo1, GroupAccNo2, GroupAccNo3, GroupAccNo4, GroupAccNo5, ");
            sb.Append(" EmpGroup.JVOppAccCode,EmpGroup.GroupFlagVal,EmpGroup.GroupEmail, ProjectDeptName, ROW_NUMBER() OVER (ORDER BY GroupName) as RowIndex FROM empgroup ");
            sb.Append(" left join ProjectDept on ProjectDept.ProjectDeptID=empgroup.ProjectDeptID ");
            sb.Append(" where 1=1 ");
            // strSearch is inserted as raw SQL after "where 1=1", so it must be empty or start
            // with a connector such as " and "; it runs inside the inner query, where both
            // EmpGroup and ProjectDept columns are visible.
            sb.Append(strSearch);
            sb.Append(" ) a WHERE ");
            // The multiplication is written into the SQL text and done by the database, not in C#.
            sb.Append("  RowIndex > ");
            sb.Append(pageIndex); sb.Append(" * "); sb.Append(pageSize);
            sb.Append(" and RowIndex <= ( ");
            sb.Append(pageIndex); sb.Append(" + 1) *  "); sb.Append(pageSize);
            sb.Append(" order by GroupName  ");
            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }

        /// <summary>
        /// Returns how many groups match strSearch, taken as the highest ROW_NUMBER value, which
        /// equals the row count; no matching rows and any error both give 0.
        /// </summary>
        public int GetTotalRecords(string strSearch)
        {
            int mTotal = 0;
            DbDataReader mReader = null;
            try
            {
                sb = new StringBuilder();
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                // The inner query reads only empgroup, so a filter that names ProjectDept columns
                // works in the paged list but makes this query fail and return 0.
                sb.Append(" Select max(RowIndex)  as TotalRecords  from ");
                sb.Append(" ( Select  ROW_NUMBER() OVER (ORDER BY groupid) as RowIndex FROM empgroup");
                sb.Append(" where 1=1 ");
                sb.Append(strSearch);
                sb.Append(" ) a ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (mReader != null)
                {
                    if (mReader.HasRows)
                    {
                        while (mReader.Read())
                        {
                            // MAX over no rows is null; "" concatenation and Conversion.Val turn
                            // it into 0.
                            mTotal = Convert.ToInt32(Conversion.Val(mReader["TotalRecords"] + ""));
                        }
                    }
                    mReader.Close();
                }

                return mTotal;
            }
            catch (Exception)
            {
                // The exception is dropped and not stored in ex, so a failed count cannot be told
                // apart from an empty result.
                return mTotal;

            }
            finally
            {
                if (mReader != null)
                {
                    if (!mReader.IsClosed)
                    {
                        mReader.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes one group unless it is still in use; returns false with ErrMsg set when
        /// employees reference it, when a timesheet project list contains its ID, or when the
        /// reference check itself reported an error.
        /// </summary>
        public bool DeleteEmpGroup(int mGroupID, ref string ErrMsg)
        {
            try
            {

                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                bool mValid = true;

                // Employee references are checked first, then project lists; the first match
                // decides the message.
                if (DbCommon.CheckRecordReference("empinfo", "GroupId", mGroupID, objDB, ref ErrMsg))
                {
                    ErrMsg = " Some records can not be deleted, as it is reference to another entry. ";
                    mValid = false;
                }
                else if (CheckProjectLinked(mGroupID))
                {
                    // CheckProjectLinked is given the group ID, so group IDs are matched against
                    // the project IDs stored in timesheetprojlist.
                    ErrMsg = " Some Projects can not be deleted, as it is reference to Employee. ";
                    mValid = false;
                }
                else if (ErrMsg != string.Empty)
                {
                    // The reference check can leave a message in ErrMsg without reporting a
                    // reference; any non-empty message stops the delete.
                    mValid = false;
                }
                else
                {
                    // Loads the row first so GroupName holds the deleted name for the user log
                    // below.
                    CallFillEmpGroup(mGroupID);

                    sb = new StringBuilder();
                    sb.Append(" Delete from EmpGroup Where GroupID= ? ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@GroupID", OleDbType.Integer);

                    try
                    {
                        mCmd1.Parameters["@GroupID"].Value = mGroupID;
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        MasterGeneral mstrGeneral = new MasterGeneral();
                        // The log gets 3 as its fourth argument and the name read by
                        // CallFillEmpGroup, not the ID.
                        mstrGeneral.SaveUserLog(mProvider, mPayrollUser, "Group Name", 3, 1, GroupName, " ");
                    }
                    catch (OleDbException)
                    {
                        // A database error on the delete only sets ErrMsg and skips the log;
                        // mValid is not changed here.
                        ErrMsg = "Some records can not be deleted, as it is reference to another entry. ";
                    }
                }
                return mValid;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Deletes every ID in a comma-separated list, one by one, through the single-ID overload;
        /// for "3,7" group 3 is tried and then group 7.
        /// </summary>
        public void DeleteEmpGroup(string mGroupID, ref string ErrMsg)
        {
            try
            {
                sb = new StringBuilder();
                // Splitting keeps empty entries, so an empty string or a trailing comma yields an
                // entry that Convert.ToInt32 rejects; that FormatException reaches the outer catch
                // and stops the loop.
                string[] subId = mGroupID.Split(new string[] { "," }, StringSplitOptions.None);
                for (int i = 0; i < subId.Length; i++)
                {
                    try
                    {
                        // Each call overwrites ErrMsg, so after the loop it holds the message from
                        // the last ID that set one; the per-ID result is not kept.
                        DeleteEmpGroup(Convert.ToInt32(subId[i]), ref ErrMsg);
                    }
                    catch (OleDbException)
                    {
                        ErrMsg = "Some records can not be deleted, as it is reference to another entry. ";
                    }
                }
            }
            catch (Exception ex)
            {
                // An error ends processing of the remaining IDs; IDs handled before it stay
                // deleted.
                this.ex = ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns true when a TimeSheetMastList row has ProjId equal to the GroupID property and a
        /// null ToTime; errors return false and are stored in ex.
        /// </summary>
        public bool ValidateGroupIsInUse()
        {
            DbDataReader mReader = null;
            try
            {
                bool mValid = false;
                sb = new StringBuilder();
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" Select GroupID,EmpGroup.GroupName ,TimeSheetMastList.ToTime ,TimeSheetMastList.WorkHrs ");
                // The join matches timesheet ProjId against EmpGroup.GroupID, the same mapping
                // DeleteEmpGroup uses with CheckProjectLinked.
                sb.Append(" from TimeSheetMastList INNER JOIN EmpGroup ON TimeSheetMastList.ProjId=EmpGroup.GroupID ");
                sb.Append(" where TimeSheetMastList.ToTime is Null  ");
                sb.Append(" AND EmpGroup.GroupID=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@GroupID", OleDbType.Integer);
                mCmd1.Parameters["@GroupID"].Value = GroupID;
                mReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (mReader != null)
                {
                    if (mReader.HasRows)
                    {
                        mValid = true;
                    }
                    mReader.Close();
                }

                return mValid;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
            finally
            {
                if (mReader != null)
                {
                    if (!mReader.IsClosed)
                    {
                        mReader.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Inserts the sub-group when SubGroupId is 0, otherwise updates it; returns false when no
        /// new ID is obtained or on any error, with the error itself dropped.
        /// </summary>
        public bool SaveEmpSubGroup()
        {
            try
            {

                sb = new StringBuilder();
                if (SubGroupId == 0)
                {
                    sb.Append(" INSERT INTO EmpSubGroup ");
                    sb.Append(" (GroupId, SubGroupName, Cost, Remark, SubGroupId) ");
                    sb.Append(" VALUES ");
                    sb.Append(" (?,?,?,?,?) ");
                    // SubGroupId is assigned before the insert runs, so after a failed insert the
                    // object already holds the new ID and a second call would take the update
                    // branch.
                    SubGroupId = DbCommon.GetMaxID("EmpSubGroup", "SubGroupId", mProvider);
                    // A 0 from GetMaxID aborts the save before any SQL runs.
                    if (SubGroupId == 0)
                    {
                        return false;
                    }
                }
                else
                {
                    sb.Append(" UPDATE EmpSubGroup SET ");
                    sb.Append(" GroupId=?, SubGroupName=?, Cost=?, Remark=?  ");
                    sb.Append(" WHERE SubGroupId=? ");
                }

                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Both statements put SubGroupId in the fifth position (last column of the insert,
                // WHERE of the update), so one parameter list serves both.
                mCmd1.Parameters.Add("@GroupId", OleDbType.Integer).Value = SGroupId;
                mCmd1.Parameters.Add("@SubGroupName", OleDbType.VarChar).Value = SubGroupName;
                mCmd1.Parameters.Add("@Cost", OleDbType.Double).Value = Cost;
                mCmd1.Parameters.Add("@Remark", OleDbType.VarChar).Value = Remark;
                mCmd1.Parameters.Add("@SubGroupId", OleDbType.Integer).Value = SubGroupId;

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                return true;
            }
            catch (Exception)
            {
                // The exception is neither rethrown nor kept in ex; the caller sees only false.
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Deletes the sub-group whose SubGroupId property is set, after checking that no EmpGroup
        /// row holds SubGroupName in the column named by ColumnName; the name is used only for that
        /// check, the delete itself uses the ID.
        /// </summary>
        public bool DeleteEmpSubGroup(string SubGroupName, string ColumnName, ref string ErrMsg)
        {
            try
            {
                sb = new StringBuilder();
                bool mValid = true;

                // The column name is upper-cased before the check; a caller passes the EmpGroup
                // column that stores sub-group names, such as one of the GroupAccNo columns.
                if (DbCommon.CheckRecordReference("EmpGroup", SpineGlobal.ConvertUpperCase(ColumnName), SubGroupName, objDB, ref ErrMsg)) // ERP-V2.0.4
                {
                    ErrMsg = " Some records can not be deleted, as it is reference to another entry. ";
                    mValid = false;
                }
                else if (ErrMsg != string.Empty)
                {
                    mValid = false;
                }
                else
                {
                    sb.Append(" Delete From EmpSubGroup ");
                    sb.Append(" WHERE SubGroupId=? ");
                    WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    // SubGroupId must already be set by the caller (for example through
                    // FillEmpSubGroupDetails); the SubGroupName argument plays no part here.
                    mCmd1.Parameters.Add("@SubGroupId", OleDbType.Integer).Value = SubGroupId;

                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    mValid = true;
                }
                return mValid;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Binds sub-groups to a data source, labelling each by its GroupId through the AppFlag
        /// column; mGroupType "6" lists all sub-groups, any other value filters on GroupId.
        /// </summary>
        public void FillEmpSubGroup(ref SqlDataSource mSqlDataSource, string mGroupType)
        {
            sb = new StringBuilder();
            try
            {
                // Only database types 2, 3 and 4 build a SELECT; types 0, 1 and others leave the
                // builder empty before the filter and ORDER BY are appended.
                switch (WebConnection.SpineGlobal.GDatabaseType)
                {
                    case 0:
                        break;
                    case 1:
                        break;
                    case 2:
                        sb.Append(" Select SubGroupId, ");
                        sb.Append(" CASE GroupId ");
                        sb.Append(" WHEN '1' THEN 'Group Account No 1' ");
                        sb.Append(" WHEN '2' THEN 'Group Account No 2' ");
                        sb.Append(" WHEN '3' THEN 'Group Account No 3'");
                        sb.Append(" WHEN '4' THEN 'Group Account No 4'");
                        sb.Append(" WHEN '5' THEN 'Group Account No 5' END AS AppFlag,");
                        sb.Append(" SubGroupName, Cost, Remark  ");
                        sb.Append(" From EmpSubGroup ");
                        sb.Append(" WHERE 1=1");
                        break;
                    case 3:
                        sb.Append(" Select SubGroupId, ");
                        // Type 3 uses DECODE for the same mapping the CASE expression gives in
                        // types 2 and 4; a GroupId outside 1 to 5 yields a null AppFlag in both
                        // forms.
                        sb.Append(" DECODE (GroupId, ");
                        sb.Append(" '1','Group Account No 1', ");
                        sb.Append(" '2','Group Account No 2',");
                        sb.Append(" '3','Group Account No 3',");
                        sb.Append(" '4','Group Account No 4',");
                        sb.Append(" '5','Group Account No 5') AS AppFlag,");
                        sb.Append(" SubGroupName, Cost, Remark  ");
                        sb.Append(" From EmpSubGroup ");
                        sb.Append(" WHERE 1=1");
                        break;
                    case 4:
                        sb.Append(" Select SubGroupId, ");
                        sb.Append(" CASE GroupId ");
                        sb.Append(" WHEN '1' THEN 'Group Account No 1' ");
                        sb.Append(" WHEN '2' THEN 'Group Account No 2' ");
                        sb.Append(" WHEN '3' THEN 'Group Account No 3'");
                        sb.Append(" WHEN '4' THEN 'Group Account No 4'");
                        sb.Append(" WHEN '5' THEN 'Group Account No 5' END AS AppFlag,");
                        sb.Append(" SubGroupName, Cost, Remark  ");
                        sb.Append(" From EmpSubGroup ");
                        sb.Append(" WHERE 1=1");
                        break;
                    default:
                        break;
                }


                mSqlDataSource.SelectParameters.Clear();
                // Parameters are cleared first so a filter from an earlier bind is not carried
                // over.
                if (mGroupType != "6")
                {
                    sb.Append(" and GroupId=?  ");
                    // The string is handed to the SqlDataSource with TypeCode.Int32, so the data
                    // source converts it when the query runs, not here.
                    Parameter groupTypeId = new Parameter("@GroupId", TypeCode.Int32, mGroupType);
                    mSqlDataSource.SelectParameters.Add(groupTypeId);
                }

                sb.Append(" ORDER BY SubGroupName ");
                mSqlDataSource.SelectCommand = sb.ToString();
                mSqlDataSource.ProviderName = objDB.ProviderName;
                mSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource);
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
        /// Loads the sub-group whose ID is in SubGroupId into the sub-group properties; when no row
        /// matches they keep their values, and errors go to ex.
        /// </summary>
        public void FillEmpSubGroupDetails()
        {
            DbDataReader mReader = null;
            try
            {
                sb = new StringBuilder();
                sb.Append(" Select SubGroupId, GroupId, SubGroupName,Cost, Remark ");
                sb.Append(" From EmpSubGroup ");
                sb.Append(" WHERE SubGroupId=? ");
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SubGroupId", OleDbType.Integer).Value = SubGroupId;
                mReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (mReader != null)
                {
                    if (mReader.HasRows)
                    {
                        while (mReader.Read())
                        {
                            SubGroupId = Convert.ToInt32("" + mReader["SubGroupId"]);
                            SGroupId = Convert.ToInt32("" + mReader["GroupId"]);
                            SubGroupName = Convert.ToString("" + mReader["SubGroupName"]);
                            // A null Cost fails here after SubGroupId, SGroupId and SubGroupName
                            // have already been set.
                            Cost = Convert.ToDouble("" + mReader["Cost"]);
                            Remark = Convert.ToString("" + mReader["Remark"]);
                        }
                    }
                    mReader.Close();
                }
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
            finally
            {
                if (mReader != null)
                {
                    if (!mReader.IsClosed)
                    {
                        mReader.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Fills a drop-down with the sub-group names of one group; when the query returns no
        /// DataSet the list is left unbound, and errors go to ex.
        /// </summary>
        public void FillEmpSubGroupName(int GroupId, DropDownList ddl)
        {
            DataSet mDataset = null;
            try
            {
                sb = new StringBuilder();
                sb.Append(" Select GroupId, SubGroupName ");
                sb.Append(" From EmpSubGroup ");
                sb.Append(" WHERE GroupId=? ");
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@GroupId", OleDbType.Integer).Value = GroupId;
                mDataset = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                if (mDataset != null)
                {
                    ddl.DataSource = mDataset;
                    // The name serves as both text and value, so the selected value is the
                    // sub-group name, not its ID.
                    ddl.DataTextField = "SubGroupName";
                    ddl.DataValueField = "SubGroupName";
                    ddl.DataBind();
                }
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
        /// Same query and binding as the drop-down overload, for a list box.
        /// </summary>
        public void FillEmpSubGroupName(int GroupId, ListBox ddl)
        {
            DataSet mDataset = null;
            try
            {
                sb = new StringBuilder();
                sb.Append(" Select GroupId, SubGroupName ");
                sb.Append(" From EmpSubGroup ");
                sb.Append(" WHERE GroupId=? ");
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@GroupId", OleDbType.Integer).Value = GroupId;
                mDataset = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                if (mDataset != null)
                {
                    ddl.DataSource = mDataset;
                    ddl.DataTextField = "SubGroupName";
                    ddl.DataValueField = "SubGroupName";
                    ddl.DataBind();
                }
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
        /// Returns true when any timesheetprojlist row has ProjId in its comma-separated ProjectIds
        /// column; errors return false and go to ex.
        /// </summary>
        public bool CheckProjectLinked(int ProjId)
        {
            DbDataReader mReader = null;
            try
            {
                bool mValid = false;
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" select emp_code ");
                sb.Append(" From timesheetprojlist ");
                sb.Append(" Where ");
                // Commas are added around the stored list so every ID, including the first and
                // last, sits between commas; the wrapping syntax differs by database type (+, ||
                // or CONCAT).
                switch (WebConnection.SpineGlobal.GDatabaseType)
                {
                    case 0:
                        break;
                    case 1:
                        break;
                    case 2:
                        sb.Append(" ','+ProjectIds+',' ");
                        break;
                    case 3:
                        sb.Append(" ','||ProjectIds||',' ");
                        break;
                    case 4:
                        sb.Append(" CONCAT(',',ProjectIds,',') ");
                        break;
                    default:
                        break;
                }
                // Matching ",ID," avoids partial hits: for ProjectIds "3,17" the wrapped text
                // ",3,17," matches ID 17 but not ID 1 or 7.
                sb.Append(" LIKE '%," + ProjId + ",%'");
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = sb.ToString();
                mReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (mReader != null)
                {
                    if (mReader.HasRows)
                    {
                        while (mReader.Read())
                        {
                            mValid = true;
                        }
                    }
                    mReader.Close();
                }
                return mValid;

            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
            finally
            {
                if (mReader != null)
                {
                    if (!mReader.IsClosed)
                        mReader.Close();
                }
            }
        }

        /// <summary>
        /// For each row of dtProject, forms a group name from Acc1 and the chosen Acc2 to Acc5
        /// columns and inserts a new EmpGroup row for every name not yet present; returns false on
        /// any error.
        /// </summary>
        public bool SaveProjectCombination(int ChkGrpAcc2, int ChkGrpAcc3, int ChkGrpAcc4, int ChkGrpAcc5, DataTable dtProject)
        {
            sb = new StringBuilder();
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            DataSet mDs = new DataSet();
            try
            {
                #region Project Grouping
                // A DataTable can belong to only one DataSet, so a table already owned by another
                // DataSet makes this throw and the method return false.
                mDs.Tables.Add(dtProject);
                if (mDs.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < mDs.Tables[0].Rows.Count; i++)
                    {
                        sb = new StringBuilder();
                        StringBuilder SB = new StringBuilder();
                        // Each ChkGrpAcc flag equal to 1 appends that account with a "~"
                        // separator: Acc1 "A", Acc2 "B" with only ChkGrpAcc2 set gives "A~B"; an
                        // empty selected account still adds "~".
                        SB.Append(Convert.ToString(mDs.Tables[0].Rows[i]["Acc1"]));
                        if (ChkGrpAcc2 == 1)
                        {
                            SB.Append("~" + Convert.ToString(mDs.Tables[0].Rows[i]["Acc2"]));
                        }
                        if (ChkGrpAcc3 == 1)
                        {
                            SB.Append("~" + Convert.ToString(mDs.Tables[0].Rows[i]["Acc3"]));
                        }
                        if (ChkGrpAcc4 == 1)
                        {
                            SB.Append("~" + Convert.ToString(mDs.Tables[0].Rows[i]["Acc4"]));
                        }
                        if (ChkGrpAcc5 == 1)
                        {
                            SB.Append("~" + Convert.ToString(mDs.Tables[0].Rows[i]["Acc5"]));
                        }
                        // GroupName is overwritten per row, so after the call it holds the name
                        // built from the last row.
                        GroupName = SB.ToString();
                        sb.Append(" SELECT GroupName FROM EmpGroup WHERE GroupName = ?");
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@GrpName", OleDbType.VarChar).Value = GroupName.Trim();

                        DbDataReader dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                        // Only names with no existing EmpGroup row are inserted; existing groups
                        // are skipped, not updated.
                        if (!dr.HasRows)
                        {
                            // The new ID is fetched per inserted row and stored in GroupID before
                            // the insert uses it.
                            GroupID = DbCommon.GetMaxID("EmpGroup", "GroupID", true, mProvider);

                            sb = new StringBuilder();
                            // A selected account column is listed only when its value is
                            // non-empty; the VALUES list and parameters below apply the same two
                            // tests, so column, placeholder and parameter counts stay equal.
                            sb.Append(" INSERT INTO EmpGroup (GroupId,GroupName,GroupAccNo1 ");
                            if (ChkGrpAcc2 == 1)
                            {
                                if (Convert.ToString(mDs.Tables[0].Rows[i]["Acc2"]) != "")
                                {
                                    sb.Append(" ,GroupAccNo2");
                                }
                            }
                            if (ChkGrpAcc3 == 1)
                            {
                                if (Convert.ToString(mDs.Tables[0].Rows[i]["Acc3"]) != "")
                                {
                                    sb.Append(" ,GroupAccNo3");
                                }
                            }
                            if (ChkGrpAcc4 == 1)
                            {
                                if (Convert.ToString(mDs.Tables[0].Rows[i]["Acc4"]) != "")
                                {
                                    sb.Append(" ,GroupAccNo4");
                                }
                            }
                            if (ChkGrpAcc5 == 1)
                            {
                                if (Convert.ToString(mDs.Tables[0].Rows[i]["Acc5"]) != "")
                                {
                                    sb.Append(" ,GroupAccNo5");
                                }
                            }
                            sb.Append(" ) ");
                            // The three fixed placeholders pair with GroupId, GroupName and
                            // GroupAccNo1.
                            sb.Append(" VALUES (?,?,? ");
                            if (ChkGrpAcc2 == 1)
                            {
                                if (Convert.ToString(mDs.Tables[0].Rows[i]["Acc2"]) != "")
                                {
                                    sb.Append(" ,?");
                                }
                            }
                            if (ChkGrpAcc3 == 1)
                            {
                                if (Convert.ToString(mDs.Tables[0].Rows[i]["Acc3"]) != "")
                                {
                                    sb.Append(" ,?");
                                }
                            }
                            if (ChkGrpAcc4 == 1)
                            {
                                if (Convert.ToString(mDs.Tables[0].Rows[i]["Acc4"]) != "")
                                {
                                    sb.Append(" ,?");
                                }
                            }
                            if (ChkGrpAcc5 == 1)
                            {
                                if (Convert.ToString(mDs.Tables[0].Rows[i]["Acc5"]) != "")
                                {
                                    sb.Append(" ,?");
                                }
                            }
                            sb.Append(" ) ");

                            mCmd1.CommandText = sb.ToString();
                            mCmd1.Parameters.Clear();
                            // Parameters are added in column order, since OleDb binds "?" by
                            // position.
                            mCmd1.Parameters.Add("@GroupId", OleDbType.Integer); mCmd1.Parameters["@GroupId"].Value = GroupID;
                            mCmd1.Parameters.Add("@GroupName", OleDbType.VarChar); mCmd1.Parameters["@GroupName"].Value = GroupName;
                            mCmd1.Parameters.Add("@GroupAccNo1", OleDbType.VarChar);
                            mCmd1.Parameters["@GroupAccNo1"].Value = Convert.ToString(mDs.Tables[0].Rows[i]["Acc1"]);
                            if (ChkGrpAcc2 == 1)
                            {
                                if (Convert.ToString(mDs.Tables[0].Rows[i]["Acc2"]) != "")
                                {
                                    mCmd1.Parameters.Add("@GroupAccNo2", OleDbType.VarChar);
                                    mCmd1.Parameters["@GroupAccNo2"].Value = Convert.ToString(mDs.Tables[0].Rows[i]["Acc2"]);
                                }
                            }
                            if (ChkGrpAcc3 == 1)
                            {
                                if (Convert.ToString(mDs.Tables[0].Rows[i]["Acc3"]) != "")
                                {
                                    mCmd1.Parameters.Add("@GroupAccNo3", OleDbType.VarChar);
                                    mCmd1.Parameters["@GroupAccNo3"].Value = Convert.ToString(mDs.Tables[0].Rows[i]["Acc3"]);
                                }
                            }
                            if (ChkGrpAcc4 == 1)
                            {
                                if (Convert.ToString(mDs.Tables[0].Rows[i]["Acc4"]) != "")
                                {
                                    mCmd1.Parameters.Add("@GroupAccNo4", OleDbType.VarChar);
                                    mCmd1.Parameters["@GroupAccNo4"].Value = Convert.ToString(mDs.Tables[0].Rows[i]["Acc4"]);
                                }
                            }
                            if (ChkGrpAcc5 == 1)
                            {
                                if (Convert.ToString(mDs.Tables[0].Rows[i]["Acc5"]) != "")
                                {
                                    mCmd1.Parameters.Add("@GroupAccNo5", OleDbType.VarChar);
                                    mCmd1.Parameters["@GroupAccNo5"].Value = Convert.ToString(mDs.Tables[0].Rows[i]["Acc5"]);
                                }
                            }

                            objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        }
                    }
                }
                #endregion Project Grouping

                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Returns true when an EmpSubGroup row has the given name; errors return false and are
        /// dropped.
        /// </summary>
        public bool CheckEmpSubGroupEntryExit(string mSubGroupName)
        {
            DbDataReader mReader = null;
            try
            {
                bool mValid = false;
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Only database types 2 and 3 build a query; any other type sends an empty
                // command, which ends in the catch and returns false.
                switch (WebConnection.SpineGlobal.GDatabaseType)
                {
                    case 0:
                        break;
                    case 1:
                        break;
                    case 2 :
                        sb.Append(" SELECT SubGroupName FROM EmpSubGroup ");
                        sb.Append(" WHERE SubGroupName=? ");
                        break;
                    case 3 :
                        sb.Append(" SELECT SubGroupName FROM EmpSubGroup ");
                        // Type 3 upper-cases the stored name but not the argument, so the caller
                        // must pass an upper-case name for a match there.
                        sb.Append(" WHERE UPPER(SubGroupName)=? ");
                        break;
                    default:
                        break;
                }
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SubGroupName", OleDbType.VarChar);
                mCmd1.Parameters["@SubGroupName"].Value = mSubGroupName;
                mCmd1.CommandText = sb.ToString();
                mReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (mReader != null)
                {
                    if (mReader.HasRows)
                    {
                        mValid = true;
                    }
                    mReader.Close();
                }
                return mValid;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (mReader != null)
                {
                    if (!mReader.IsClosed) mReader.Close();
                }
            }
        }

        /// <summary>
        /// Returns true when any EmpGroup row holds mSubGroupName in account column GroupAccNo1 to
        /// GroupAccNo5, picked by mSubGroupAccNo; errors return false.
        /// </summary>
        public bool CheckEmpSubGroupEntryExistinEmpGroup(string mSubGroupAccNo, string mSubGroupName)
        {
            DbDataReader mReader = null;
            try
            {
                bool mValid = false;
                int accNo;
                // The column number is checked before it goes into the SQL text, so only
                // GroupAccNo1 to GroupAccNo5 can be named; "x", "0" or "6" return false without a
                // query.
                if (!int.TryParse(mSubGroupAccNo, out accNo) || accNo < 1 || accNo > 5)
                {
                    return false;
                }
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // For mSubGroupAccNo "3" this reads GroupAccNo3 and compares it with the name
                // bound to the "?" placeholder.
                sb.Append(" SELECT GroupAccNo" + accNo + " FROM EmpGroup ");
                sb.Append(" WHERE GroupAccNo" + accNo + "=? ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SubGroupName", OleDbType.VarChar);
                mCmd1.Parameters["@SubGroupName"].Value = mSubGroupName;
                mCmd1.CommandText = sb.ToString();
                mReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (mReader != null)
                {
                    if (mReader.HasRows)
                    {
                        mValid = true;
                    }
                    mReader.Close();
                }
                return mValid;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (mReader != null)
                {
                    if (!mReader.IsClosed) 
                    {
                        mReader.Close();
                    }
                }
            }
        }

    }
}
