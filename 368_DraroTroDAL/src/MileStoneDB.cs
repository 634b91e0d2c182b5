/*
 * Reads and writes milestone master rows in MILESTONEMAST and per-employee milestone rows in
 * EMPMILESTONE. It builds SQL with positional "?" placeholders and runs it through an IDatabase
 * executor, while DBCommon helpers work directly from the encoded connection string. The methods
 * share the instance fields for the command, string builder, reader and result objects, and
 * several call one another. Save calls CreateMileStonesListView, which calls GetList, and the save
 * methods call the existence checks, so a callee reassigns fields its caller used. Every public
 * method catches exceptions, logs them through SpineException.ExceptionLog and returns a sentinel
 * (-1, -2, null or false) instead of throwing. Each successful-path Save also rebuilds a pivot
 * view that holds one column per milestone name.
 */
#region Namespace Imports

using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.OleDb;
using System.Text;
using System.Text.RegularExpressions;
using SpineCommonLib;
using SpineCommonLib.Interface;
using DraroTro.BO;
using static SpineCommonLib.SpineException;
using SpineDBCommon;
using SpineDBCommon.Interface;
using SpineDBCommon.Factory;
using SpineDBHelper;
using SoldaFen.BO;
using DraroTro.BO.ListView;
using Microsoft.VisualBasic;

#endregion Namespace Imports

namespace DraroTro.DAL
{
    #region Class Declaration

    /// <summary>
    /// Class MileStoneDB.
    /// Data access for milestone master and employee milestones.
    /// </summary>
    public class MileStoneDB : IMaster<MileStone, int>
    {
        #region Namespace

        /// <summary>
        /// Passed to Type.GetType in every catch block to obtain the Type that is handed to the
        /// exception log together with the message.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.MilestoneDB";

        #endregion Namespace

        #region Data Members

        /// <summary>
        /// Scratch state shared by all methods. Each method reassigns sb, mCmd1, dr, obj or objList
        /// before use, so none of these fields carries meaning from one call to the next.
        /// </summary>
        private StringBuilder sb = null;
        private IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        private System.Data.Common.DbDataReader dr = null;
        private MileStone obj = null;
        private List<MileStone> objList = null;

        /// <summary>
        /// mProvider holds the connection string after GlobalFunctions.EncodeData has been applied,
        /// and the DBCommon helpers take it as their connection argument. mGDatabaseType is derived
        /// from the configured provider name.
        /// </summary>
        string mProvider = "";
        string mCompanyCode = "";
        int mGDatabaseType = 0;

        #endregion Data Members

        #region Constructors

        /// <summary>
        /// Looks up the connection string entry named by the company code. If that entry is absent,
        /// the indexer yields null and the property access throws, so the object is never built.
        /// The encoded string then goes to SpineDatabaseFactory to create the executor.
        /// </summary>
        public MileStoneDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            // The raw connection string is read first, and the provider name of the same entry
            // decides the database type before the string is encoded.
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>
        /// Computes the same mProvider and mGDatabaseType as the other constructor but uses the
        /// executor supplied by the caller. Queries run through objDB therefore use the caller's
        /// executor, while DBCommon helpers such as IsRecordExist and GetMaxID still connect
        /// through mProvider.
        /// </summary>
        public MileStoneDB(string mCompanyCode, IDatabase objDB)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = GlobalFunctions.EncodeData(mProvider);
            this.objDB = objDB;
        }

        #endregion Constructors

        #region Method to Check Record Existance

        /// <summary>
        /// Method to check whether this milestone name already exists.
        /// </summary>
        /// <param name="mMM_NAME">Milestone name</param>
        /// <returns>Returns True if name already exists.</returns>
        public bool IsMileStoneExists(string mMM_NAME)
        {
            // Exact-match lookup of MM_NAME through DBCommon.IsRecordExist. The name is passed as
            // given, whereas Save stores the trimmed name. Because an exception also yields false,
            // a failed lookup cannot be told apart from a name that does not exist.
            try
            {
                bool Exists = false;
                if (DBCommon.IsRecordExist<string>("MILESTONEMAST", "MM_NAME", mProvider, mMM_NAME, OleDbType.VarChar))
                {
                    Exists = true;
                }
                return Exists;
            }
            catch (System.Exception ex)
            {
                Type MyClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch record of Milestone Master",
                  ex, MyClass, SpineExceptionType.Error);
                return false;
            }
        }

        #endregion Method to Check Record Existance

        #region Method to Save Data

        /// <summary>
        /// Method to save MileStone Master data.
        /// </summary>
        /// <param name="obj">MileStone.</param>
        /// <returns>Returns 1 if successfully saved else 0.</returns>
        public int Save(MileStone obj)
        {
            // A zero MM_ID selects an INSERT, and any other value selects an UPDATE of that row.
            // Both statements list MM_ID last, so one parameter list, added in column order,
            // serves both. The result is the row count from ExecNonQuery, or -1 on an exception.
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                if (obj.MM_ID == 0)
                {
                    sb.Append(" Insert into MILESTONEMAST( ");
                    sb.Append(" MM_NAME, MM_DOCFLAG, MM_TYPE, MM_WGTPER ");
                    sb.Append(", MM_DESC, ForOnboardMand, ValueType ");
                    sb.Append(", CreatedOn, CreatedBy ");
                    sb.Append(", LastModifyOn, LastModifyBy, Remark , IsWebPublish ");
                    sb.Append(", MM_ID ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? ");
                    sb.Append(", ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? ) ");

                    // The new key is written back into the caller's MileStone object before the
                    // INSERT runs, so the caller sees this MM_ID even if the statement later
                    // fails.
                    obj.MM_ID = DBCommon.GetMaxID("MILESTONEMAST", "MM_ID", mProvider);
                }
                else
                {
                    // The UPDATE also overwrites CreatedOn and CreatedBy. A caller editing a row
                    // must pass the original creation values, or they are replaced, with NULL when
                    // left unset.
                    sb.Append(" Update MILESTONEMAST Set  ");
                    sb.Append(" MM_NAME = ?, MM_DOCFLAG = ?, MM_TYPE = ?, MM_WGTPER = ?");
                    sb.Append(", MM_DESC = ?, ForOnboardMand = ? , ValueType = ? ");
                    sb.Append(", CreatedOn = ?, CreatedBy = ? ");
                    sb.Append(", LastModifyOn = ?, LastModifyBy = ? , Remark = ? , IsWebPublish = ? ");
                    sb.Append(" Where MM_ID = ?  ");
                }

                // OleDb binds parameters by position, not by name. The Add calls below must follow
                // the placeholder order exactly: thirteen values and then MM_ID, matching both
                // statements.
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // A null name is stored as an empty string and surrounding spaces are removed. For
                // example, "  Passport " is saved as "Passport".
                mCmd1.Parameters.Add("@MM_NAME", OleDbType.VarChar).Value = Convert.ToString(obj.MM_NAME ?? "").Trim();
                mCmd1.Parameters.Add("@MM_DOCFLAG", OleDbType.VarChar).Value = obj.MM_DOCFLAG;

                mCmd1.Parameters.Add("@MM_TYPE", OleDbType.VarChar);
                if (Convert.ToString(obj.MM_TYPE ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@MM_TYPE"].Value = "M";  //- due to not null constraints
                }
                else
                { mCmd1.Parameters["@MM_TYPE"].Value = obj.MM_TYPE; }

                mCmd1.Parameters.Add("@MM_WGTPER", OleDbType.Double);
                // A missing weight is stored as 0 rather than NULL. Reading it back through
                // GetList therefore returns 0.
                if (obj.MM_WGTPER == null)
                { mCmd1.Parameters["@MM_WGTPER"].Value = 0d; }
                else
                { mCmd1.Parameters["@MM_WGTPER"].Value = obj.MM_WGTPER; }

                mCmd1.Parameters.Add("@MM_DESC", OleDbType.VarChar);
                // An empty or null description becomes NULL. The readers convert NULL back to an
                // empty string through Convert.ToString.
                if (Convert.ToString(obj.MM_DESC ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@MM_DESC"].Value = DBNull.Value;
                }
                else
                { mCmd1.Parameters["@MM_DESC"].Value = obj.MM_DESC; }

                // ForOnboardMand and ValueType are written as NULL when unset. On read, a NULL
                // ForOnboardMand becomes 0 and a NULL ValueType becomes 1.
                mCmd1.Parameters.Add("@ForOnboardMand", OleDbType.TinyInt);
                if (obj.ForOnboardMand == null)
                {
                    mCmd1.Parameters["@ForOnboardMand"].Value = DBNull.Value;
                }
                else
                { mCmd1.Parameters["@ForOnboardMand"].Value = obj.ForOnboardMand; }

                mCmd1.Parameters.Add("@ValueType", OleDbType.TinyInt);
                if (obj.ValueType == null)
                {
                    mCmd1.Parameters["@ValueType"].Value = DBNull.Value;
                }
                else
                { mCmd1.Parameters["@ValueType"].Value = obj.ValueType; }

                mCmd1.Parameters.Add("@CreatedOn", OleDbType.DBDate);
                mCmd1.Parameters["@CreatedOn"].IsNullable = true;
                if (obj.CreatedOn == null)
                { mCmd1.Parameters["@CreatedOn"].Value = DBNull.Value; }
                else
                { mCmd1.Parameters["@CreatedOn"].Value = obj.CreatedOn; }

                mCmd1.Parameters.Add("@CreatedBy", OleDbType.Integer);
                mCmd1.Parameters["@CreatedBy"].IsNullable = true;
                if (obj.CreatedBy == null)
                {
                    mCmd1.Parameters["@CreatedBy"].Value = DBNull.Value;
                }
                else
                { mCmd1.Parameters["@CreatedBy"].Value = obj.CreatedBy; }

                mCmd1.Parameters.Add("@LastModifyOn", OleDbType.DBDate);
                mCmd1.Parameters["@LastModifyOn"].IsNullable = true;
                if (obj.LastModifyOn == null)
                {
                    mCmd1.Parameters["@LastModifyOn"].Value = DBNull.Value;
                }
                else
                { mCmd1.Parameters["@LastModifyOn"].Value = obj.LastModifyOn; }

                mCmd1.Parameters.Add("@LastModifyBy", OleDbType.Integer);
                mCmd1.Parameters["@LastModifyBy"].IsNullable = true;
                if (obj.LastModifyBy == null)
                {
                    mCmd1.Parameters["@LastModifyBy"].Value = DBNull.Value;
                }
                else
                { mCmd1.Parameters["@LastModifyBy"].Value = obj.LastModifyBy; }

                mCmd1.Parameters.Add("@Remark", OleDbType.VarChar);
                mCmd1.Parameters["@Remark"].IsNullable = true;
                // Both null and "" are stored as NULL, so GetList returns Remark as null for
                // either input.
                if (string.IsNullOrEmpty(obj.Remark))
                {
                    mCmd1.Parameters["@Remark"].Value = DBNull.Value;
                }
                else
                { mCmd1.Parameters["@Remark"].Value = obj.Remark; }
                mCmd1.Parameters.Add("@IsWebPublish", OleDbType.TinyInt);
                mCmd1.Parameters["@IsWebPublish"].Value = obj.IsWebPublish;
                mCmd1.Parameters.Add("@MM_ID", OleDbType.Integer).Value = obj.MM_ID;

                // ExecNonQuery returns the affected row count, so an UPDATE of a nonexistent MM_ID
                // returns 0 rather than an error value.
                int ret = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                // Rebuilds the EmpMileStonesList pivot view so its columns match the current
                // milestone names, including a name just added or renamed. This runs whenever no
                // exception occurred, even when ret is 0. Its boolean result is ignored, because
                // the method logs its own errors.
                CreateMileStonesListView();

                return ret;
            }
            catch (Exception ex)
            {
                Type MyClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save milestone master.",
                       ex, MyClass, SpineExceptionType.Error);
                // -1 separates an exception from a statement that simply affected 0 rows.
                return -1;
            }
        }

        #endregion Method to Save Data

        #region Method to Delete

       /// <summary>
       /// Method to delete Milestone Master data.
       /// </summary>
       /// <param name="obj">MileStone.</param>
       /// <returns>Returns 1 if successfully deletes else 0.</returns>
        public int Delete(MileStone obj)
        {
            // Deletion is refused with -2 while any EMPMILESTONE row still references this MM_ID.
            // Otherwise the result is the deleted row count, and -1 on an exception. The pivot
            // view is not rebuilt here, so it keeps the removed name as a column until the next
            // Save.
            try
            {
                if (!DBCommon.IsRecordExist<int>("EMPMILESTONE", "MM_ID", mProvider, obj.MM_ID, OleDbType.Integer))
                {
                    DBCommon.GetCommand(ref mCmd1);
                    sb = new StringBuilder();
                    sb.Append(" Delete from  MILESTONEMAST Where MM_ID = ?  ");

                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@MM_ID", OleDbType.Integer).Value = obj.MM_ID;
                    return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                else
                {
                    return -2;
                }

            }
            catch (Exception ex)
            {
                Type MyClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete milestone master.",
                       ex, MyClass, SpineExceptionType.Error);
                return -1;
            }
        }

        #endregion Method to Delete

        #region List Methods

        /// <summary>
        /// Method to get MileStone Master List
        /// </summary>
        /// <returns>Returns List of MileStone objects.</returns>
        public List<MileStone> GetList()
        {
            // Loads every master row sorted by MM_NAME. Two left joins to UA_UserMaster resolve
            // the creator and last modifier to user names, and rows without a matching user keep
            // null names. An empty table or a null reader gives an empty list, and an exception
            // gives null.
            try
            {
                objList = new List<MileStone>();
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" SELECT ");
                sb.Append(" MM_NAME,MM_DOCFLAG,MM_TYPE, ");
                sb.Append(" MM_WGTPER,MM_DESC,ForOnboardMand,ValueType, MM_ID, ");
                sb.Append(" CreatedOn, CreatedBy, ");
                sb.Append(" LastModifyOn, LastModifyBy, Remark, ");
                sb.Append(" U1.UserName as  CreatedByName, ");
                sb.Append(" U2.UserName as  LastModifyByName , IsWebPublish ");
                sb.Append(" FROM MILESTONEMAST ");
                sb.Append(" left join UA_UserMaster as U1 on U1.UserId = MILESTONEMAST.CreatedBy ");
                sb.Append(" left join UA_UserMaster as U2 on U2.UserId = MILESTONEMAST.LastModifyBy ");
                sb.Append(" ORDER BY MM_NAME ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new MileStone();
                            obj.MM_NAME = Convert.ToString(dr["MM_NAME"]);
                            obj.MM_DOCFLAG = Convert.ToString(dr["MM_DOCFLAG"]);
                            obj.MM_TYPE = Convert.ToString(dr["MM_TYPE"]);
                            // Conversion.Val parses the leading numeric part of the text and
                            // yields 0 for empty input. A NULL weight turns into "" and then 0,
                            // while "12.5" becomes 12.5.
                            obj.MM_WGTPER = Convert.ToDouble(Conversion.Val(Convert.ToString(dr["MM_WGTPER"])));
                            // Convert.ToString turns DBNull into "", so MM_DESC comes back as an
                            // empty string. The optional columns checked below come back as null
                            // instead.
                            obj.MM_DESC = Convert.ToString(dr["MM_DESC"]);
                            obj.ForOnboardMand = Convert.ToByte(Conversion.Val(Convert.ToString(dr["ForOnboardMand"])));
                            // A NULL ValueType defaults to 1. Convert.ToByte on the Val result
                            // throws if the stored value falls outside 0 to 255, and that
                            // exception makes the whole list null.
                            obj.ValueType = Convert.ToByte((dr["ValueType"] == DBNull.Value) ? 1 : Conversion.Val(dr["ValueType"]));
                            obj.MM_ID = Convert.ToInt32(Conversion.Val(dr["MM_ID"]));

                            if (dr["CreatedOn"] == DBNull.Value)
                            { obj.CreatedOn = null; }
                            else
                            { obj.CreatedOn = Convert.ToDateTime(dr["CreatedOn"]); }

                            if (dr["CreatedBy"] == DBNull.Value)
                            { obj.CreatedBy = null; }
                            else
                            { obj.CreatedBy = Convert.ToInt32(Conversion.Val(dr["CreatedBy"])); }

                            if (dr["LastModifyOn"] == DBNull.Value)
                            { obj.LastModifyOn = null; }
                            else
                            { obj.LastModifyOn = Convert.ToDateTime(dr["LastModifyOn"]); }

                            if (dr["LastModifyBy"] == DBNull.Value)
                            { obj.LastModifyBy = null; }
                            else
                            { obj.LastModifyBy = Convert.ToInt32(Conversion.Val(dr["LastModifyBy"])); }

                            if (dr["Remark"] == DBNull.Value)
                            { obj.Remark = null; }
                            else
                            { obj.Remark = Convert.ToString(dr["Remark"]); }

                            if (dr["CreatedByName"] == DBNull.Value)
                            { obj.CreatedByName = null; }
                            else
                            { obj.CreatedByName = Convert.ToString(dr["CreatedByName"]); }

                            if (dr["LastModifyByName"] == DBNull.Value)
                            { obj.LastModifyByName = null; }
                            else
                            { obj.LastModifyByName = Convert.ToString(dr["LastModifyByName"]); }

                            if (dr["IsWebPublish"] == DBNull.Value)
                            { obj.IsWebPublish = 0; }
                            else
                            { obj.IsWebPublish = Convert.ToByte(dr["IsWebPublish"]); }

                            objList.Add(obj);
                        }
                    }
                    // Closing here and again in finally is harmless, because the finally block
                    // checks IsClosed and only closes a reader still open.
                    dr.Close();
                }

                return objList;
            }
            catch (Exception ex)
            {
                Type MyClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch milestone list.",
                      ex, MyClass, SpineExceptionType.Error);
                return null;
            }
            finally
            { if (dr != null) { if (!dr.IsClosed) dr.Close(); } }
        }

        #endregion List Methods

        #region detail methods

        /// <summary>
        /// Method to get single MilesStone  Master detail from Id.
        /// </summary>
        /// <param name="id">MileStone ID</param>
        /// <returns>Returns MileStone object containing requested data.</returns>
        public MileStone GetItem(int id)
        {
            // Returns a fresh MileStone filled from the row with this MM_ID. When no row exists,
            // the empty object is returned unfilled rather than null, so callers must check MM_ID
            // or another field to detect "not found". Null means an exception occurred.
            try
            {
                obj = new MileStone();
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" SELECT  ");
                sb.Append(" MM_NAME,MM_DOCFLAG,MM_TYPE, ");
                sb.Append(" MM_WGTPER,MM_DESC,ForOnboardMand,ValueType, MM_ID, ");
                sb.Append(" CreatedOn, CreatedBy, ");
                sb.Append(" LastModifyOn, LastModifyBy, Remark, ");
                sb.Append(" U1.UserName as  CreatedByName, ");
                sb.Append(" U2.UserName as  LastModifyByName , IsWebPublish ");
                sb.Append(" FROM MILESTONEMAST ");
                sb.Append(" left join UA_UserMaster as U1 on U1.UserId = MILESTONEMAST.CreatedBy ");
                sb.Append(" left join UA_UserMaster as U2 on U2.UserId = MILESTONEMAST.LastModifyBy ");
                sb.Append(" WHERE MM_ID = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@MM_ID", OleDbType.Integer).Value = id;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Only the first row is read. Field mapping and NULL defaults are the same
                        // as in GetList.
                        dr.Read();
                        obj.MM_NAME = Convert.ToString(dr["MM_NAME"]);
                        obj.MM_DOCFLAG = Convert.ToString(dr["MM_DOCFLAG"]);
                        obj.MM_TYPE = Convert.ToString(dr["MM_TYPE"]);
                        obj.MM_WGTPER = Convert.ToDouble(Conversion.Val(Convert.ToString(dr["MM_WGTPER"])));
                        obj.MM_DESC = Convert.ToString(dr["MM_DESC"]);
                        obj.ForOnboardMand = Convert.ToByte(Conversion.Val(Convert.ToString(dr["ForOnboardMand"])));
                        obj.ValueType = Convert.ToByte((dr["ValueType"] == DBNull.Value) ? 1 : Conversion.Val(dr["ValueType"]));
                        obj.MM_ID = Convert.ToInt32(Conversion.Val(dr["MM_ID"]));

                        if (dr["CreatedOn"] == DBNull.Value)
                        { obj.CreatedOn = null; }
                        else
                        { obj.CreatedOn = Convert.ToDateTime(dr["CreatedOn"]); }

                        if (dr["CreatedBy"] == DBNull.Value)
                        { obj.CreatedBy = null; }
                        else
                        { obj.CreatedBy = Convert.ToInt32(Conversion.Val(dr["CreatedBy"])); }

                        if (dr["LastModifyOn"] == DBNull.Value)
                        { obj.LastModifyOn = null; }
                        else
                        { obj.LastModifyOn = Convert.ToDateTime(dr["LastModifyOn"]); }

                        if (dr["LastModifyBy"] == DBNull.Value)
                        { obj.LastModifyBy = null; }
                        else
                        { obj.LastModifyBy = Convert.ToInt32(Conversion.Val(dr["LastModifyBy"])); }

                        if (dr["Remark"] == DBNull.Value)
                        { obj.Remark = null; }
                        else
                        { obj.Remark = Convert.ToString(dr["Remark"]); }

                        if (dr["CreatedByName"] == DBNull.Value)
                        { obj.CreatedByName = null; }
                        else
                        { obj.CreatedByName = Convert.ToString(dr["CreatedByName"]); }

                        if (dr["LastModifyByName"] == DBNull.Value)
                        { obj.LastModifyByName = null; }
                        else
                        { obj.LastModifyByName = Convert.ToString(dr["LastModifyByName"]); }

                        if (dr["IsWebPublish"] == DBNull.Value)
                        { obj.IsWebPublish = 0; }
                        else
                        { obj.IsWebPublish = Convert.ToByte(dr["IsWebPublish"]); }
                    }
                    dr.Close();
                }

                return obj;
            }
            catch (Exception ex)
            {
                Type MyClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch milestone details.",
                      ex, MyClass, SpineExceptionType.Error);
                return null;
            }
            finally
            { if (dr != null) { if (!dr.IsClosed) dr.Close(); } }
        }
        #endregion

        #region RECORDS RELATED TO MILE STONE LIST VIEWS

        ///<Method-summary>
        /// Method to Get EmpMileStones ListView.
        /// </summary>
        public List<MileStoneListView> GetListData(StandardFilters objStandardFilters,
                                                  DalriTra objDalriTra, int MM_ID)
        {
            // These locals hide the fields of the same names, so this method leaves the shared
            // objList and obj untouched.
            List<MileStoneListView> objList = new List<MileStoneListView>();
            MileStoneListView obj;
            try
            {
                DBCommon.GetCommand(ref mCmd1);


                sb = new StringBuilder();

                sb.Append(" Select ");
                sb.Append(" EmpInfo.emp_code,EmpInfo.emp_t_code,EmpInfo.Emp_Name,EmpGrade.grade, ");
                sb.Append(" EmpBranch.branch,EmpDept.dept,EMPMILESTONE.MM_ID,MILESTONEMAST.MM_NAME, ");
                sb.Append(" EMPMILESTONE.ME_DOCNAME,EMPMILESTONE.ME_COMPLETED,EMPMILESTONE.ME_FLAG,  ");
                sb.Append(" MILESTONEMAST.MM_DOCFLAG,MILESTONEMAST.ValueType  ");
                sb.Append(" From EmpInfo");
                // The inner join limits the output to employees that have at least one
                // EMPMILESTONE row. Grade, branch, department and master columns are left-joined
                // and come back empty when no match exists.
                sb.Append(" Inner Join EMPMILESTONE ON EMPMILESTONE.EMP_CODE=EmpInfo.Emp_Code ");
                sb.Append(" Left Join EmpGrade ON EmpGrade.GradeId=EmpInfo.GradeId ");
                sb.Append(" Left Join EmpBranch ON EmpBranch.BranchId=EmpInfo.BranchId ");
                sb.Append(" Left Join EmpDept ON EmpDept.DeptId=EmpInfo.DeptId ");
                sb.Append(" Left Join MILESTONEMAST ON MILESTONEMAST.MM_ID=EMPMILESTONE.MM_ID ");

                sb.Append(" Where 1=1 ");
                sb.Append(" and (EMPMILESTONE.MM_ID=? or  EMPMILESTONE.MM_ID is null) ");

                if (objStandardFilters != null)
                {
                    // Appends the standard filter condition for the empinfo alias and the
                    // current-employee condition. The latter receives mCmd1 by reference,
                    // evaluated as of DateTime.Now for both dates.
                    sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                    sb.Append(SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, DateTime.Now, DateTime.Now,
                         SpinePayFilters.GetEmpSettleType(objStandardFilters.EmployeeStatus), "", false, false));
                }

                mCmd1.CommandText = sb.ToString();
                // The parameters added after Clear must follow the placeholder order of the full
                // text: MM_ID first, then one date for a "Current" or "Left" status, and a second
                // date only for "Current". These must line up with the placeholders the condition
                // above contributes for that status.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@MM_ID", OleDbType.Integer).Value = MM_ID;

                if (objStandardFilters.EmployeeStatus == "Current" ||
                    objStandardFilters.EmployeeStatus == "Left")
                {
                    mCmd1.Parameters.Add("@do_left", OleDbType.DBDate).Value = DateTime.Now;

                    if (objStandardFilters.EmployeeStatus == "Current")
                    {
                        mCmd1.Parameters.Add("@do_join", OleDbType.DBDate).Value = DateTime.Now;
                    }
                }

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new MileStoneListView();
                            obj.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_code"]));
                            obj.emp_t_code = Convert.ToString(dr["emp_t_code"]);
                            obj.emp_name = Convert.ToString(dr["emp_name"]);
                            obj.grade = Convert.ToString(dr["grade"]);
                            obj.branch = Convert.ToString(dr["branch"]);
                            obj.dept = Convert.ToString(dr["dept"]);
                            obj.MM_ID = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["MM_ID"])));
                            obj.MM_NAME = Convert.ToString(dr["MM_NAME"]);
                            obj.ME_DOCNAME = Convert.ToString(dr["ME_DOCNAME"]);
                            obj.ME_COMPLETED = Convert.ToString(dr["ME_COMPLETED"]);
                            obj.ME_FLAG = Convert.ToByte(Conversion.Val(Convert.ToString(dr["ME_FLAG"])));
                            obj.MM_DOCFLAG = Convert.ToString(dr["MM_DOCFLAG"]);
                            // ME_FLAG becomes 0 when NULL through Val. ValueType defaults to 1
                            // when the left-joined master row is missing or its column is NULL.
                            obj.ValueType = Convert.ToByte((dr["ValueType"] == DBNull.Value) ? 1 : Conversion.Val(dr["ValueType"]));
                            objList.Add(obj);
                        }
                    }
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type MyClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch  EmpMilestone list data.",
                          ex, MyClass, SpineExceptionType.Error);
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

        ///<Method-summary>
        /// Method to Get EmpMilestones which inner join employee info that is not in empmilestone for MM_ID.
        /// </summary>
        public List<MileStoneListView> GetListMM_IDNotInEmpMileStone(int MM_ID, StandardFilters objStandardFilters,
                                                 DalriTra objDalriTra)
        {
            // Lists employees that have no EMPMILESTONE row for the given MM_ID, for example to
            // offer them for assignment. Grade, branch and department are inner-joined here,
            // unlike in GetListData, so employees missing any of these are not listed.
            List<MileStoneListView> objList = new List<MileStoneListView>();
            MileStoneListView obj;
            try
            {
                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();

                sb.Append(" Select ");
                sb.Append(" EmpInfo.emp_code,EmpInfo.emp_t_code,EmpInfo.Emp_Name,EmpGrade.grade, ");
                sb.Append(" EmpBranch.branch,EmpDept.dept ");
                sb.Append(" From EmpInfo  Inner Join EmpGrade ");
                sb.Append(" ON EmpGrade.GradeId=EmpInfo.GradeId  Inner Join EmpBranch  ");
                sb.Append(" ON EmpBranch.BranchId=EmpInfo.BranchId  Inner Join EmpDept ");
                sb.Append(" ON EmpDept.DeptId=EmpInfo.DeptId ");
                sb.Append(" Where EmpInfo.emp_code not in ");
                // The subquery's single "?" is the only placeholder. The one MM_ID parameter below
                // is therefore the whole parameter list, assuming the appended standard condition
                // adds none.
                sb.Append(" (select emp_code from empmilestone where mm_id = ?) ");

                if (objStandardFilters != null)
                {
                    sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@MM_ID", OleDbType.Integer).Value = MM_ID;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new MileStoneListView();
                            obj.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_code"]));
                            obj.emp_t_code = Convert.ToString(dr["emp_t_code"]);
                            obj.emp_name = Convert.ToString(dr["emp_name"]);
                            obj.grade = Convert.ToString(dr["grade"]);
                            obj.branch = Convert.ToString(dr["branch"]);
                            obj.dept = Convert.ToString(dr["dept"]);
                            objList.Add(obj);
                        }
                    }
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type MyClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Empmilestonelist not in employee milestone data.",
                      ex, MyClass, SpineExceptionType.Error);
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

        /// <summary>
        /// Method to add/update in employee milestone.
        /// </summary>
        /// <param name="obj">MileStone.</param>
        /// <returns>Returns 1 if successfully saved else 0.</returns>
        public int SaveMilestoneMultiple(MileStoneListView obj)
        {
            // Upserts one EMPMILESTONE row keyed on both MM_ID and EMP_CODE. The result is the
            // ExecNonQuery row count, or -1 on an exception.
            DBCommon.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            try
            {
                // The existence check reassigns the shared sb and mCmd1 with its own SELECT. The
                // sb.Clear calls below empty that builder, and Parameters.Clear drops the check's
                // parameters before this statement is built.
                if (!IsEmpMilestoneExistsWithEmpCode(obj))
                {
                    sb.Clear();
                    sb.Append(" Insert into EMPMILESTONE( ");
                    sb.Append(" ME_DOCNAME, ME_COMPLETED, ME_FLAG, MM_ID ,EMP_CODE ");
                    sb.Append(" ) values ( ");
                    // Both the INSERT and the UPDATE put MM_ID and then EMP_CODE in the last two
                    // positions, so the single five-parameter list added below fits either
                    // statement.
                    sb.Append(" ? , ? , ? , ? , ?  ");
                    sb.Append(" ) ");
                }
                else
                {
                    sb.Clear();
                    sb.Append(" Update EMPMILESTONE Set  ");
                    sb.Append(" ME_DOCNAME = ?, ME_COMPLETED = ?, ME_FLAG = ? ");
                    sb.Append(" Where MM_ID = ? and  EMP_CODE = ? ");
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@ME_DOCNAME", OleDbType.VarChar);
                mCmd1.Parameters.Add("@ME_COMPLETED", OleDbType.VarChar);
                mCmd1.Parameters.Add("@ME_FLAG", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@MM_ID", OleDbType.Integer);
                mCmd1.Parameters.Add("@EMP_CODE", OleDbType.Integer);

                mCmd1.Parameters["@ME_DOCNAME"].IsNullable = true;
                // Text that is empty or only whitespace is stored as NULL, and other text is
                // trimmed. For example, "  a.pdf " is stored as "a.pdf", and "   " is stored as
                // NULL.
                if (Convert.ToString((obj.ME_DOCNAME ?? "")).Trim() == string.Empty)
                { mCmd1.Parameters["@ME_DOCNAME"].Value = DBNull.Value; }
                else
                { mCmd1.Parameters["@ME_DOCNAME"].Value = Convert.ToString(obj.ME_DOCNAME).Trim(); }

                mCmd1.Parameters["@ME_COMPLETED"].IsNullable = true;
                if (Convert.ToString((obj.ME_COMPLETED ?? "")).Trim() == string.Empty)
                { mCmd1.Parameters["@ME_COMPLETED"].Value = DBNull.Value; }
                else
                { mCmd1.Parameters["@ME_COMPLETED"].Value = Convert.ToString(obj.ME_COMPLETED).Trim(); }

                mCmd1.Parameters["@ME_FLAG"].Value = obj.ME_FLAG;
                mCmd1.Parameters["@MM_ID"].Value = obj.MM_ID;
                mCmd1.Parameters["@EMP_CODE"].Value = obj.emp_code;

                int ret = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return ret;
            }
            catch (Exception ex)
            {
                Type MyClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Custom Multiple Milestone.",
                       ex, MyClass, SpineExceptionType.Error);
                return -1;
            }
        }

        ///<Method-summary>
        /// Method to delete multiple Empmilestone by empcode MM_ID. 
        ///<param name="obj">object of class EmpMileStones.</param>
        ///<return -"int">Returns 1 if successful.</return>
        /// </summary>
        public int DeleteMultipleEmpMileStone(MileStoneListView obj)
        {
            try
            {
                // Removes the single row for this milestone and employee pair. It returns the
                // deleted count, which is 0 when no such row exists, or -1 on an exception.
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Clear();
                sb.Append(" Delete from  EMPMILESTONE Where MM_ID = ? and EMP_CODE = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@MM_ID", OleDbType.Integer).Value = obj.MM_ID;
                mCmd1.Parameters.Add("@EMP_CODE", OleDbType.Integer).Value = obj.emp_code;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type MyClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete milestone master.",
                       ex, MyClass, SpineExceptionType.Error);
                return -1;
            }
        }

        /// <summary>
        /// Method to add/update in employee milestone.
        /// </summary>
        /// <param name="obj">MileStone.</param>
        /// <returns>Returns 1 if successfully saved else 0.</returns>
        public int SaveEmployeeMilestone(MileStoneListView obj)
        {
            // Only inserts. When IsEmpMilestoneExists reports a row, it returns 1 without changing
            // that row. An emp_code of 0 or less makes the check look at MM_ID alone, so no row is
            // inserted for such a code once any employee holds the milestone.
            DBCommon.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            try
            {
                if (!IsEmpMilestoneExists(obj))
                {
                    // This Clear is needed because IsEmpMilestoneExists replaced sb with a builder
                    // that still holds its SELECT text.
                    sb.Clear();
                    sb.Append(" Insert into EMPMILESTONE( ");
                    sb.Append(" ME_DOCNAME, ME_COMPLETED, ME_FLAG, MM_ID ,EMP_CODE ");
                    sb.Append(" ) values ( ");
                    sb.Append(" ? , ? , ? , ? , ?  ");
                    sb.Append(" ) ");

                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@ME_DOCNAME", OleDbType.VarChar);
                    // Unlike SaveMilestoneMultiple, values are not trimmed here. Only null or ""
                    // becomes NULL, so "   " is stored as it is.
                    if (Convert.ToString(obj.ME_DOCNAME ?? "") == string.Empty)
                    {
                        mCmd1.Parameters["@ME_DOCNAME"].Value = DBNull.Value;
                    }
                    else
                    { mCmd1.Parameters["@ME_DOCNAME"].Value = obj.ME_DOCNAME; }

                    mCmd1.Parameters.Add("@ME_COMPLETED", OleDbType.VarChar);
                    if (Convert.ToString(obj.ME_COMPLETED ?? "") == string.Empty)
                    {
                        mCmd1.Parameters["@ME_COMPLETED"].Value = DBNull.Value;
                    }
                    else
                    { mCmd1.Parameters["@ME_COMPLETED"].Value = obj.ME_COMPLETED; }

                    mCmd1.Parameters.Add("@ME_FLAG", OleDbType.TinyInt);
                    if (Convert.ToString(obj.ME_FLAG) == string.Empty)
                    {
                        mCmd1.Parameters["@ME_FLAG"].Value = DBNull.Value;
                    }
                    else
                    { mCmd1.Parameters["@ME_FLAG"].Value = obj.ME_FLAG; }

                    // An exception inside the existence check returns false, so an insert is still
                    // attempted and any resulting database error is logged and reported as -1.
                    mCmd1.Parameters.Add("@MM_ID", OleDbType.Integer).Value = obj.MM_ID;
                    mCmd1.Parameters.Add("@EMP_CODE", OleDbType.Integer).Value = obj.emp_code;

                    return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                else
                {
                    return 1;
                }
            }
            catch (Exception ex)
            {
                Type MyClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save milestone multiple master.",
                       ex, MyClass, SpineExceptionType.Error);
                return -1;
            }
        }

        /// <summary>
        /// Method to check whether  EmpMilestone ID already exists.
        /// </summary>
        /// <param name="obj">Employee milestone</param>
        /// <returns>Returns True if exists and false if not exists.</returns>
        public bool IsEmpMilestoneExists(MileStoneListView obj)
        {
            // Returns true when any EMPMILESTONE row matches. The EMP_CODE condition and its
            // parameter are added only for a positive emp_code, keeping the parameter order equal
            // to the placeholder order. An exception returns false.
            try
            {
                bool Exists = false;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                // Parameters are cleared before the text is built, because the command may still
                // carry parameters from an earlier statement.
                mCmd1.Parameters.Clear();
                sb.Append(" Select MM_ID From EMPMILESTONE where MM_ID = ? ");
                mCmd1.Parameters.Add("@MM_ID", OleDbType.Integer).Value = obj.MM_ID;

                if (obj.emp_code > 0)
                {
                    sb.Append(" and EMP_CODE=? ");
                    mCmd1.Parameters.Add("@EMP_CODE", OleDbType.Integer).Value = obj.emp_code;
                }

                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        Exists = true;
                    }
                    dr.Close();
                }
                return Exists;
            }
            catch (Exception ex)
            {
                Type MyClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot read employee milestone master.",
                       ex, MyClass, SpineExceptionType.Error);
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
        /// Method to check whether  EmpMilestone EmpCode already exists.
        /// </summary>
        /// <param name="obj">Employee milestone</param>
        /// <returns>Returns True if exists and false if not exists.</returns>
        private bool IsEmpMilestoneExistsWithEmpCode(MileStoneListView obj)
        {
            // Unlike IsEmpMilestoneExists, both keys are always bound, so an emp_code of 0 is
            // matched literally. The reader is closed in the body and again guarded in finally,
            // and an exception yields false.
            try
            {
                bool Exists = false;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Select MM_ID From EMPMILESTONE where MM_ID=? and EMP_CODE=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@MM_ID", OleDbType.Integer).Value = obj.MM_ID;
                mCmd1.Parameters.Add("@EMP_CODE", OleDbType.Integer).Value = obj.emp_code;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        Exists = true;
                    }
                    dr.Close();
                }
                return Exists;
            }
            catch (Exception ex)
            {
                Type MyClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot read employee milestone master.",
                       ex, MyClass, SpineExceptionType.Error);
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

        ///<Method-summary>
        /// Method to create EmployeeMileStoneList view in database. 
        /// </summary>
        public bool CreateMileStonesListView()
        {
            // Recreates the dbo.EmpMileStonesList view with one row per emp_code and one column
            // per milestone name, holding the maximum ME_DOCNAME for that pair. It returns true
            // only after the CREATE statement runs without throwing.
            DBCommon.GetCommand(ref mCmd1);
            OleDbParameterCollection Parameters = null;
            // The parameter collection is taken before GetList reassigns mCmd1. Neither statement
            // uses placeholders.
            Parameters = mCmd1.Parameters;
            try
            {
                StringBuilder sb1 = new StringBuilder();
                // If GetList fails and returns null, li.Count throws. The catch block then logs
                // the error and returns false before the view is touched.
                List<MileStone> li = GetList();
                for (int i = 0; i < li.Count; i++)
                {
                    sb1.Append("[");
                    // Each name is wrapped in square brackets with "]" doubled, so a name such as
                    // "A]B" becomes the column "[A]]B]". Names are joined by ", ", for example
                    // "[Passport], [Visa]".
                    sb1.Append((li[i].MM_NAME ?? "").Replace("]", "]]"));
                    sb1.Append("]");
                    if (!(i == li.Count - 1))
                        sb1.Append(", ");
                }

                sb = new StringBuilder();
                int ret = 0;

                sb.Append(" drop view dbo.EmpMileStonesList ");
                // Errors from the DROP are swallowed, so a missing view, as on the first build,
                // does not stop the CREATE that follows.
                try { ret = objDB.ExecNonQuery(sb.ToString(), Parameters); }
                catch (Exception) { }

                sb.Clear();
                sb.Append(" Create View dbo.EmpMileStonesList as  ");
                sb.Append(" Select * from ( ");
                sb.Append(" select distinct emp_code, ME_DOCNAME, MM_Name from EMPMILESTONE, MileStoneMast ");
                sb.Append(" where MileStoneMast.MM_ID = EMPMILESTONE.MM_ID) as src ");
                // With no milestone names the IN list is empty and the CREATE fails. The view then
                // stays dropped and the method returns false.
                sb.Append(" pivot(max(ME_DOCNAME) for MM_Name in (");
                sb.Append(sb1.ToString());
                sb.Append(") ");
                sb.Append(" ) as EmpMilestoneWithValues ");

                ret = objDB.ExecNonQuery(sb.ToString(), Parameters);
                return true;
            }
            catch (Exception ex)
            {
                Type MyClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Error in fn CreateMileStonesListView.",
                               ex, MyClass, SpineExceptionType.Error);
                return false;
            }
        }

        /// <summary>
        /// Method to Check if MileStones of type Milestone has no employees or Valuetype does not match.
        /// </summary>
        /// <param name="MM_ID">int.</param>
        /// <returns>Bool</returns>
        public bool IsEmpMilestoneExistsForValueType(int MM_ID, byte? ValueType)
        {
            // Returns true only when the milestone is found, a new ValueType is supplied and it
            // differs from the stored one, and at least one employee row holds a value. That means
            // a row with MM_DOCFLAG 'N' and a non-null ME_DocName. For example, stored 1,
            // requested 2 and three such rows gives true, while requested 1 gives false without
            // querying.
            try
            {
                bool Exists = false;
                // GetItem returns an unfilled object rather than null for an unknown id, so the
                // null check here only catches GetItem's exception case.
                MileStone oj = GetItem(MM_ID);
                //Return true only when Employee Milestones exists and ValueType is different
                if (oj != null && ValueType != null && oj.ValueType != ValueType)
                {
                    DBCommon.GetCommand(ref mCmd1);
                    sb = new StringBuilder();

                    mCmd1.Parameters.Clear();
                    sb.Append(" select count(1) as TotalEmployee ");
                    sb.Append(" from milestonemast m ");
                    sb.Append(" inner join empmilestone e on m.mm_id = e.mm_id and m.mm_docflag = 'N' and e.ME_DocName is not null ");
                    sb.Append(" where m.mm_id= ? ");
                    mCmd1.Parameters.Add("@MM_ID", OleDbType.Integer).Value = MM_ID;

                    mCmd1.CommandText = sb.ToString();
                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                    if (dr != null)
                    {
                        // count(1) always returns one row, so HasRows is true whenever the query
                        // succeeds, and the count itself decides the result.
                        if (dr.HasRows)
                        {
                            dr.Read();
                            int TotalEmployee = Convert.ToInt32(Conversion.Val(dr["TotalEmployee"]));
                            if (TotalEmployee > 0)
                                Exists = true;
                        }
                        dr.Close();
                    }
                }
                return Exists;
            }
            catch (Exception ex)
            {
                Type MyClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot read employee milestone master.",
                       ex, MyClass, SpineExceptionType.Error);
                return false;
            }
            finally
            {
                if (dr != null) { if (!dr.IsClosed) dr.Close(); }
            }
        }


        #endregion

        ////<Method-summary>
        ///// Method to Get MileStone List WithPagination.
        ///// </summary>
        public List<object> GetListWithPagination(StandardFilters objStandardFilter,
                                    ref int totalRecords, string filterQuery, bool forStandardFilter)
        {
            // Returns one page of master rows as anonymous objects ready for a grid. totalRecords
            // is set from the windowed count and left unchanged when the page is empty. An
            // exception returns null.
            try
            {
                List<object> objList = new List<object>();
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();
                sb.Append(" SELECT ");
                sb.Append(" MM_NAME Name,MM_DOCFLAG,MM_TYPE, ");
                // COUNT(1) OVER() is evaluated before OFFSET and FETCH, so every row carries the
                // total number of rows matching the search, not just those on the page.
                sb.Append(" MM_WGTPER,MM_DESC,ForOnboardMand,ValueType, MM_ID, COUNT(1) OVER() AS TotalRows ");
                sb.Append(" FROM MILESTONEMAST ");
                sb.Append(" where 1=1 ");
                // Search is a substring match on the name, "YES" or "NO", and the id joined
                // together. For example, "Passport" with flag 'Y' and id 7 gives "PassportYES7",
                // which the search "YES7" matches. An empty search becomes '%%' and matches every
                // row whose concatenation is not NULL.
                sb.Append(" AND MM_NAME+ CASE WHEN MM_DOCFLAG = 'Y' THEN 'YES' ELSE 'NO' END +CONVERT(VARCHAR(10),MM_ID) LIKE '%' + ? + '%' ");
                mCmd1.Parameters.Add("@SearchText", OleDbType.VarChar).Value = objStandardFilter.SearchText ?? "";
                sb.Append(" order by ");
                // The sort column is inserted as text, so it is accepted only when it matches the
                // identifier pattern and otherwise falls back to MM_NAME. The direction becomes
                // DESC only for "desc" in any letter case and is ASC otherwise.
                string orderColumn = Regex.IsMatch(objStandardFilter.orderByColumn ?? "", @"^[A-Za-z_][A-Za-z0-9_\.]*$") ? objStandardFilter.orderByColumn : "MM_NAME";
                string orderDirection = string.Equals((objStandardFilter.orderByDirection ?? "").Trim(), "desc", StringComparison.OrdinalIgnoreCase) ? "DESC" : "ASC";
                sb.Append(orderColumn + " " + orderDirection);
                // The offset is PageIndex times PageSize, so PageIndex counts from zero. For
                // example, page 2 with size 10 skips 20 rows. With a PageSize of 0 or less, the
                // offset is 0 when the size is 0 and no FETCH is added, so all matching rows are
                // returned.
                sb.Append(" OFFSET ? * ? ROWS ");
                mCmd1.Parameters.Add("@PageIndex", OleDbType.Integer).Value = objStandardFilter.PageIndex;
                mCmd1.Parameters.Add("@PageSize", OleDbType.Integer).Value = objStandardFilter.PageSize;
                if (objStandardFilter.PageSize > 0)
                {
                    sb.Append(" FETCH NEXT ? ROWS ONLY ");
                    // The parameters are added in placeholder order: search text, page index, page
                    // size, then the fetch count only when FETCH was appended.
                    mCmd1.Parameters.Add("@FetchCount", OleDbType.Integer).Value = objStandardFilter.PageSize;
                }

                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        int Count = 0;
                        int Id = 0;
                        string Name = "";
                        string Name_en = "";
                        string Name_Url = "";
                        while (dr.Read())
                        {
                            // Count is the 1-based position of the row within this page and makes
                            // the checkbox ids unique on the page. Ids and names are passed
                            // through SpineEncryptURL before being placed in the Edit and Details
                            // query strings.
                            Count++;
                            Id = Convert.ToInt32(Conversion.Val(dr["MM_ID"]));
                            Name = Convert.ToString(dr["Name"]);
                            Name_en = GlobalFunctions.SpineEncryptURL(Id.ToString());
                            Name_Url = GlobalFunctions.SpineEncryptURL(Name);
                            // The name is HTML-encoded inside the checkbox data attribute but not
                            // in Name itself. When forStandardFilter is true the checkbox markup
                            // is left empty.
                            objList.Add(new
                            {
                                Name = Name,
                                Id = Id,
                                ChkBox = forStandardFilter ? "" :
                                string.Format("<div class='checkbox checkbox-info'><input id='chkChild{0}' type='checkbox' data-mm_id='{1}' data-mm_name='{2}'><label for='chkChild{3}'></label></div>", Count, Id, System.Net.WebUtility.HtmlEncode(Name), Count),
                                Edit = "<a href='../CustomField_DocMaster/Edit?MM_ID=" + Name_en + "&MM_NAME=" + Name_Url + "'>Edit</a>",
                                Details = "<a href='../CustomField_DocMaster/Details?MM_ID=" + Name_en + "&MM_NAME=" + Name_Url + "'>Details</a>",
                                MM_DOCFLAG = Convert.ToString(dr["MM_DOCFLAG"]) == "Y" ? "Yes" : "No",
                                TotalRows = dr[dr.GetOrdinal("TotalRows")]
                            });
                        }
                    }
                    dr.Close();
                }
                if (objList.Count > 0)
                {
                    // Every row carries the same total, so the first item's TotalRows is enough.
                    // It is read through dynamic because the items are anonymous objects.
                    totalRecords = ((dynamic)objList[0]).TotalRows;
                }

                return objList;
            }
            catch (Exception ex)
            {
                Type MyClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch milestone list with pagination.",
                        ex, MyClass, SpineExceptionType.Error);
                return null;
            }
            finally
            {
                if (dr != null) { if (!dr.IsClosed) dr.Close(); }
            }
        }

        /// <summary>
        /// Method to get MileStone Master List without connection close
        /// </summary>
        /// <returns>Returns List of MileStone objects.</returns>

        public List<MileStone> GetList(ref OleDbCommand mCmd1)
        {
            // Runs the same query and mapping as the parameterless GetList but through
            // objDB.TransReader, using the caller's command instead of one from
            // DBCommon.GetCommand. The caller's command text is overwritten and its parameters
            // cleared.
            try
            {
                // The parameter mCmd1 hides the field of the same name, so only the caller's
                // command is changed here. objList, obj, sb and dr are still the shared fields.
                objList = new List<MileStone>();
                sb = new StringBuilder();

                sb.Append(" SELECT ");
                sb.Append(" MM_NAME,MM_DOCFLAG,MM_TYPE, ");
                sb.Append(" MM_WGTPER,MM_DESC,ForOnboardMand,ValueType, MM_ID, ");
                sb.Append(" CreatedOn, CreatedBy, ");
                sb.Append(" LastModifyOn, LastModifyBy, Remark, ");
                sb.Append(" U1.UserName as  CreatedByName, ");
                sb.Append(" U2.UserName as  LastModifyByName , IsWebPublish ");
                sb.Append(" FROM MILESTONEMAST ");
                sb.Append(" left join UA_UserMaster as U1 on U1.UserId = MILESTONEMAST.CreatedBy ");
                sb.Append(" left join UA_UserMaster as U2 on U2.UserId = MILESTONEMAST.LastModifyBy ");
                sb.Append(" ORDER BY MM_NAME ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                dr = objDB.TransReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new MileStone();
                            obj.MM_NAME = Convert.ToString(dr["MM_NAME"]);
                            obj.MM_DOCFLAG = Convert.ToString(dr["MM_DOCFLAG"]);
                            obj.MM_TYPE = Convert.ToString(dr["MM_TYPE"]);
                            obj.MM_WGTPER = Convert.ToDouble(Conversion.Val(Convert.ToString(dr["MM_WGTPER"])));
                            obj.MM_DESC = Convert.ToString(dr["MM_DESC"]);
                            obj.ForOnboardMand = Convert.ToByte(Conversion.Val(Convert.ToString(dr["ForOnboardMand"])));
                            // NULL handling matches the parameterless GetList: a NULL ValueType
                            // becomes 1, a NULL weight or onboarding flag becomes 0, and optional
                            // columns become null.
                            obj.ValueType = Convert.ToByte((dr["ValueType"] == DBNull.Value) ? 1 : Conversion.Val(dr["ValueType"]));
                            obj.MM_ID = Convert.ToInt32(Conversion.Val(dr["MM_ID"]));

                            if (dr["CreatedOn"] == DBNull.Value)
                            { obj.CreatedOn = null; }
                            else
                            { obj.CreatedOn = Convert.ToDateTime(dr["CreatedOn"]); }

                            if (dr["CreatedBy"] == DBNull.Value)
                            { obj.CreatedBy = null; }
                            else
                            { obj.CreatedBy = Convert.ToInt32(Conversion.Val(dr["CreatedBy"])); }

                            if (dr["LastModifyOn"] == DBNull.Value)
                            { obj.LastModifyOn = null; }
                            else
                            { obj.LastModifyOn = Convert.ToDateTime(dr["LastModifyOn"]); }

                            if (dr["LastModifyBy"] == DBNull.Value)
                            { obj.LastModifyBy = null; }
                            else
                            { obj.LastModifyBy = Convert.ToInt32(Conversion.Val(dr["LastModifyBy"])); }

                            if (dr["Remark"] == DBNull.Value)
                            { obj.Remark = null; }
                            else
                            { obj.Remark = Convert.ToString(dr["Remark"]); }

                            if (dr["CreatedByName"] == DBNull.Value)
                            { obj.CreatedByName = null; }
                            else
                            { obj.CreatedByName = Convert.ToString(dr["CreatedByName"]); }

                            if (dr["LastModifyByName"] == DBNull.Value)
                            { obj.LastModifyByName = null; }
                            else
                            { obj.LastModifyByName = Convert.ToString(dr["LastModifyByName"]); }

                            if (dr["IsWebPublish"] == DBNull.Value)
                            { obj.IsWebPublish = 0; }
                            else
                            { obj.IsWebPublish = Convert.ToByte(dr["IsWebPublish"]); }

                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }

                return objList;
            }
            catch (Exception ex)
            {
                Type MyClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch milestone list.",
                      ex, MyClass, SpineExceptionType.Error);
                return null;
            }
            finally
            { if (dr != null) { if (!dr.IsClosed) dr.Close(); } }
        }

    }
    #endregion Class Declaration
}
