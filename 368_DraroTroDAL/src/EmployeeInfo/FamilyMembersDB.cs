/*
 * Reads and writes employee family-member rows in the FamilyMem table through an IDatabase
 * wrapper, using positional OleDb parameters. The constructors look up a connection string and
 * provider by company code, and objDB then runs every query. Save and Delete each come in two
 * layers: the overloads that take a ref command run one statement on the caller's command and
 * return a status. The single-argument overloads get a command, open a transaction, call that
 * inner overload, and commit on a result of 1 or more or roll back otherwise. The readers map each
 * row to a FamilyMembers object, turning nulls into defaults and decoding Aadarno.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.OleDb;
using SpineCommonLib.Interface;
using SpineDBCommon.Interface;
using System.Configuration;
using System.Data.Common;
using SpineCommonLib;
using SpineDBCommon;
using Microsoft.VisualBasic;
using SpineDBCommon.Factory;

namespace DraroTro.DAL.EmployeeInfo
{
    /// <summary>
    /// Implements IMaster for FamilyMembers keyed by Int32. Failures are logged as non-fatal and
    /// reported through the return value (-1, -2, null or true) instead of being thrown to the
    /// caller.
    /// </summary>
    public class FamilyMembersDB : IMaster<BO.EmployeeInfo.FamilyMembers, Int32>
    {
        //CONSTANT MYNAMESPACE
        private const string MYNAMESPACE = "DraroTro.DAL.FamilyMembersDB";

        //OBJECTS/VARIABLES DECLARATION
        private StringBuilder sb = null;
        /// <summary>
        /// Database wrapper used for all reads and writes. The first constructor builds its own;
        /// the second takes one from a caller, so the work runs on that caller's instance.
        /// </summary>
        private IDatabase objDB = null;
        /// <summary>
        /// Command reused across methods. The public overloads refill it from DBCommon.GetCommand,
        /// while the ref overloads take a parameter of the same name that hides this field, so they
        /// use the caller's command instead.
        /// </summary>
        private OleDbCommand mCmd1 = null;
        /// <summary>
        /// Reader shared by the query methods; each of them closes it in finally if an exception
        /// left it open. Calls on one instance share this and the other fields, so overlapping
        /// calls would overwrite each other's state.
        /// </summary>
        private DbDataReader dr = null;
        private BO.EmployeeInfo.FamilyMembers obj = null;
        private List<BO.EmployeeInfo.FamilyMembers> objList = null;

        /// <summary>
        /// Holds the last status returned by Save(obj), which that method then returns.
        /// </summary>
        private Int32 Result = 0;

        //Global Variable Declaration
        private string mCompanyCode = "";
        /// <summary>
        /// Connection string after GlobalFunctions.EncodeData; insert passes it to
        /// DBCommon.GetMaxID when assigning Mem_Id.
        /// </summary>
        private string mProvider = "";
        private Int32 mGDatabaseType = 0;
        //CONSTRUCTOR CODE STARTS HERE
        public FamilyMembersDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            // If the company code has no connectionStrings entry, the indexer returns null and
            // this line throws NullReferenceException; there is no fallback.
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            // The provider name from the same configuration entry picks the database type handed
            // to the factory on the next lines.
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }
        /// <summary>
        /// Uses an existing IDatabase instead of creating one, so this class works on the caller's
        /// connection. Save hands its own objDB to EmployeeDB through this same constructor.
        /// </summary>
        public FamilyMembersDB(string mCompanyCode, IDatabase objDB)
        {
            this.mCompanyCode = mCompanyCode;
            this.mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            this.mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            this.mProvider = GlobalFunctions.EncodeData(mProvider);
            this.objDB = objDB;
        }

        /// <summary>
        /// Inserts when SrNo is 0 and otherwise updates the row matched by SrNo and emp_code,
        /// running on the caller's command so it can join a transaction the caller opened. Returns
        /// ExecTrans's result, or -1 after logging any exception. On insert it writes the new SrNo
        /// and Mem_Id back into obj, so the caller sees the assigned keys afterwards.
        /// </summary>
        public int Save(BO.EmployeeInfo.FamilyMembers obj, ref OleDbCommand mCmd1)
        {
            try
            {
                sb = new StringBuilder();
                //if Srno is zero then insert otherwise update
                if (obj.SrNo == 0)
                {
                    EmployeeDB objEmployeeDB = new EmployeeDB(this.mCompanyCode, this.objDB);
                    // Gets the next SrNo for this employee through the same command, so this runs
                    // before CommandText and the parameters are set below. Whatever value
                    // GetMaxSrNo returns becomes obj.SrNo and is the SrNo bound at the end of the
                    // parameter list.
                    obj.SrNo = objEmployeeDB.GetMaxSrNo(obj.objEmployee.emp_code, "FamilyMem", ref mCmd1);

                    sb.Clear();
                   
                    sb.Append(" Insert into FamilyMem( ");
                    sb.Append(" MemName, DOB, Relation ");
                    sb.Append(", Business, age, UploadId, ContactNo ");
                    sb.Append(", IsEmergency, f_Gender, ServiceFlag, Mem_Id, ");
                    sb.Append(" Iqama_No,Iqama_IssueDate,Iqama_ExpDate,Iqama_IssuePlace,Iqama_Status,Aadarno, ");
                    sb.Append(" SrNo, emp_code ) ");
                    sb.Append(" values ( ");
                    // Nineteen placeholders in total, one for each of the nineteen columns listed
                    // above, in the same order.
                    sb.Append(" ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ?, ?, ?, ?, ? ");
                    sb.Append(", ? , ? , ? , ? , ? , ? ) ");
                    // Mem_Id comes from DBCommon.GetMaxID using the stored connection string
                    // rather than the shared command. On update no new id is taken, and the
                    // existing obj.Mem_Id is written back through the Set list.
                    obj.Mem_Id = DBCommon.GetMaxID("FamilyMem", "Mem_Id", mProvider);
                }
                else
                {
                    sb.Clear();
                    sb.Append(" Update FamilyMem Set  ");
                    sb.Append(" MemName = ?, DOB = ?, Relation = ?");
                    sb.Append(", Business = ?, age = ?, UploadId = ?, ContactNo = ?");
                    // The Set list holds 17 placeholders and the WHERE clause 2, which are the
                    // same 19 values in the same order as the insert, so one parameter list serves
                    // both statements.
                    sb.Append(", IsEmergency = ?, f_Gender = ?, ServiceFlag = ?, Mem_Id = ? ");
                    sb.Append(", Iqama_No = ?,Iqama_IssueDate = ?,Iqama_ExpDate = ?,Iqama_IssuePlace = ?,Iqama_Status = ?,Aadarno = ? ");
                    sb.Append(" WHERE SrNo = ? AND  emp_code = ? ");
                }

                mCmd1.CommandText = sb.ToString();
                // Drops whatever GetMaxSrNo or an earlier statement left on the shared command.
                // OleDb binds each ? by position, not by name, so the Add order below must match
                // the placeholder order in both SQL texts.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@MemName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@DOB", OleDbType.DBDate);
                mCmd1.Parameters.Add("@Relation", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Business", OleDbType.VarChar);
                mCmd1.Parameters.Add("@age", OleDbType.Integer);
                mCmd1.Parameters.Add("@UploadId", OleDbType.Integer);
                mCmd1.Parameters.Add("@ContactNo", OleDbType.VarChar);
                mCmd1.Parameters.Add("@IsEmergency", OleDbType.VarChar);
                mCmd1.Parameters.Add("@f_Gender", OleDbType.VarChar);
                mCmd1.Parameters.Add("@ServiceFlag", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Mem_Id", OleDbType.Integer);
                mCmd1.Parameters.Add("@Iqama_No", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Iqama_IssueDate", OleDbType.DBDate);
                mCmd1.Parameters.Add("@Iqama_ExpDate", OleDbType.DBDate);
                mCmd1.Parameters.Add("@Iqama_IssuePlace", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Iqama_Status", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Aadarno", OleDbType.VarChar);
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);

                // A null or empty string is stored as DBNull rather than as empty text. The same
                // rule applies to Relation, Business, ContactNo, IsEmergency and f_Gender.
                if (Convert.ToString(obj.MemName ?? "") == string.Empty) { mCmd1.Parameters["@MemName"].Value = DBNull.Value; } else { mCmd1.Parameters["@MemName"].Value = obj.MemName; }
                if (!obj.DOB.HasValue) { mCmd1.Parameters["@DOB"].Value = DBNull.Value; } else { mCmd1.Parameters["@DOB"].Value = obj.DOB; }
                if (Convert.ToString(obj.Relation ?? "") == string.Empty) { mCmd1.Parameters["@Relation"].Value = DBNull.Value; } else { mCmd1.Parameters["@Relation"].Value = obj.Relation; }
                if (Convert.ToString(obj.Business ?? "") == string.Empty) { mCmd1.Parameters["@Business"].Value = DBNull.Value; } else { mCmd1.Parameters["@Business"].Value = obj.Business; }
                // Only a value whose string form is empty, such as a null, becomes DBNull; a 0 is
                // stored as 0.
                if (Convert.ToString(obj.age) == string.Empty) { mCmd1.Parameters["@age"].Value = DBNull.Value; } else { mCmd1.Parameters["@age"].Value = obj.age; }
                if (Convert.ToString(obj.UploadId) == string.Empty) { mCmd1.Parameters["@UploadId"].Value = DBNull.Value; } else { mCmd1.Parameters["@UploadId"].Value = obj.UploadId; }
                if (Convert.ToString(obj.ContactNo ?? "") == string.Empty) { mCmd1.Parameters["@ContactNo"].Value = DBNull.Value; } else { mCmd1.Parameters["@ContactNo"].Value = obj.ContactNo; }
                if (Convert.ToString(obj.IsEmergency ?? "") == string.Empty) { mCmd1.Parameters["@IsEmergency"].Value = DBNull.Value; } else { mCmd1.Parameters["@IsEmergency"].Value = obj.IsEmergency; }
                if (Convert.ToString(obj.f_Gender ?? "") == string.Empty) { mCmd1.Parameters["@f_Gender"].Value = DBNull.Value; } else { mCmd1.Parameters["@f_Gender"].Value = obj.f_Gender; }
                if (!obj.ServiceFlag.HasValue) { mCmd1.Parameters["@ServiceFlag"].Value = DBNull.Value; } else { mCmd1.Parameters["@ServiceFlag"].Value = obj.ServiceFlag; }
                mCmd1.Parameters["@Mem_Id"].Value = obj.Mem_Id;
                // Unlike the text fields above, a null Iqama_No, Iqama_IssuePlace or Iqama_Status
                // is stored as an empty string, not DBNull.
                mCmd1.Parameters["@Iqama_No"].Value = obj.Iqama_No ?? "";
                if (!obj.Iqama_IssueDate.HasValue) { mCmd1.Parameters["@Iqama_IssueDate"].Value = DBNull.Value; } else { mCmd1.Parameters["@Iqama_IssueDate"].Value = obj.Iqama_IssueDate; }
                if (!obj.Iqama_ExpDate.HasValue) { mCmd1.Parameters["@Iqama_ExpDate"].Value = DBNull.Value; } else { mCmd1.Parameters["@Iqama_ExpDate"].Value = obj.Iqama_ExpDate; }
                mCmd1.Parameters["@Iqama_IssuePlace"].Value = obj.Iqama_IssuePlace ?? "";
                mCmd1.Parameters["@Iqama_Status"].Value = obj.Iqama_Status ?? "";
                // Aadarno is passed through GlobalFunctions.EnCodePwd with byte 27 before storing,
                // and the three readers call dCodePwd with the same byte. Keep that byte identical
                // in Save and in the readers.
                mCmd1.Parameters["@Aadarno"].Value = GlobalFunctions.EnCodePwd(obj.Aadarno ?? "", (byte)27);

                mCmd1.Parameters["@SrNo"].Value = obj.SrNo;
                mCmd1.Parameters["@emp_code"].Value = obj.objEmployee.emp_code;

                // The ExecTrans status is returned unchanged; Save(obj) commits only when it is 1
                // or more.
                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save employee family member details.",
                    ex, t, SpineCommonLib.SpineException.SpineExceptionType.NonFatal);
                // The exception is not rethrown; -1 makes the outer Save roll back.
                return -1;
            }
        }

        /// <summary>
        /// Deletes one member row by SrNo and emp_code on the caller's command. Returns ExecTrans's
        /// result, -2 when the failure message contains fk_VisaMaster_Family, and -1 for any other
        /// failure.
        /// </summary>
        public int Delete(BO.EmployeeInfo.FamilyMembers obj, ref OleDbCommand mCmd1)
        {
            try
            {
                sb = new StringBuilder();
                sb.Append(" DELETE FROM FamilyMem ");
                sb.Append(" WHERE SrNo= ? AND emp_code= ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);
                mCmd1.Parameters["@SrNo"].Value = obj.SrNo;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = obj.objEmployee.emp_code;
                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete employee family member details.",
                    ex, t, SpineCommonLib.SpineException.SpineExceptionType.NonFatal);
                // Matching on the constraint name lets callers tell a row still referenced through
                // fk_VisaMaster_Family apart from other errors.
                if (ex.Message.Contains("fk_VisaMaster_Family"))
                {
                    return -2;
                }
                return -1;
            }
        }

        /*Delete All Family Members of particular Employee*/
        public int Delete(BO.Employee obj)
        {
            try
            {
                // Removes every FamilyMem row of the given employee with a fresh command and
                // ExecNonQuery, without calling BeginTrans here. An employee with no rows raises
                // nothing in this method.
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" DELETE FROM FamilyMem ");
                sb.Append(" WHERE emp_code= ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = obj.emp_code;
                // ExecNonQuery's result is returned as is; any exception is logged and mapped to
                // -2 or -1 below.
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete employee family member details.",
                    ex, t, SpineCommonLib.SpineException.SpineExceptionType.NonFatal);
                // Lower-casing the message first means any text containing "reference constraint",
                // in any case, maps to -2.
                if (ex.Message.ToLower().Contains("reference constraint"))
                {
                    return -2;
                }
                return -1;
            }
        }

        /// <summary>
        /// Returns every family-member row ordered by emp_code ascending, then age descending. It
        /// returns an empty list when there are no rows or ExecReader gives null, and null if any
        /// step throws.
        /// </summary>
        public List<BO.EmployeeInfo.FamilyMembers> GetList()
        {
            try
            {

                objList = new List<BO.EmployeeInfo.FamilyMembers>();
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" SrNo, emp_code, MemName, DOB, ");
                sb.Append(" Relation, Business, age, UploadId, ");
                sb.Append(" ContactNo, IsEmergency, f_Gender, ServiceFlag, Mem_Id, ");
                sb.Append(" Iqama_No,Iqama_IssueDate,Iqama_ExpDate,Iqama_IssuePlace,Iqama_Status,Aadarno ");
                sb.Append(" FROM FamilyMem ");
                sb.Append(" ORDER BY emp_code asc, age desc");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // If ExecReader returns null, the loop is skipped and the empty list is returned.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    while (dr.Read())
                    {
                        obj = new BO.EmployeeInfo.FamilyMembers();
                        // objEmployee is created here, before emp_code is assigned on it.
                        obj.objEmployee = new BO.Employee();
                        // Conversion.Val reads the leading number of the text, so a NULL column,
                        // which converts to an empty string, yields 0 instead of throwing. For
                        // example, "" gives 0 and "12" gives 12.
                        obj.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["emp_code"])));
                        obj.MemName = Convert.ToString(dr["MemName"]);
                        // Nullable dates keep NULL as null instead of a default date; the two
                        // Iqama dates below follow the same rule.
                        if (dr["DOB"] == DBNull.Value) { obj.DOB = null; } else { obj.DOB = Convert.ToDateTime(dr["DOB"]); }
                        obj.Relation = Convert.ToString(dr["Relation"]);
                        obj.Business = Convert.ToString(dr["Business"]);
                        obj.age = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["age"])));
                        obj.UploadId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["UploadId"])));
                        obj.ContactNo = Convert.ToString(dr["ContactNo"]);
                        obj.IsEmergency = Convert.ToString(dr["IsEmergency"]);
                        obj.f_Gender = Convert.ToString(dr["f_Gender"]);
                        // Convert.ToByte throws for a value outside 0 to 255. That exception lands
                        // in the catch, so the whole method returns null rather than a partial
                        // list.
                        obj.ServiceFlag = Convert.ToByte(Conversion.Val(Convert.ToString(dr["ServiceFlag"])));
                        obj.SrNo = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["SrNo"])));
                        obj.Mem_Id = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["Mem_Id"])));
                        obj.Iqama_No = Convert.ToString(dr["Iqama_No"]);
                        if (dr["Iqama_IssueDate"] == DBNull.Value) { obj.Iqama_IssueDate = null; } else { obj.Iqama_IssueDate = Convert.ToDateTime(dr["Iqama_IssueDate"]); }
                        if (dr["Iqama_ExpDate"] == DBNull.Value) { obj.Iqama_ExpDate = null; } else { obj.Iqama_ExpDate = Convert.ToDateTime(dr["Iqama_ExpDate"]); }
                        obj.Iqama_IssuePlace = Convert.ToString(dr["Iqama_IssuePlace"]);
                        obj.Iqama_Status = Convert.ToString(dr["Iqama_Status"]);
                        // Reverses the encoding applied in Save, using the same byte.
                        obj.Aadarno = GlobalFunctions.dCodePwd(Convert.ToString(dr["Aadarno"]), (byte)27);
                        objList.Add(obj);
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch employee family member details.",
                    ex, t, SpineCommonLib.SpineException.SpineExceptionType.NonFatal);
                return null;
            }
            finally
            {
                // Closes the shared reader when an exception left it open; the normal path has
                // already closed it.
                if (dr != null)
                { if (!dr.IsClosed) dr.Close(); }
            }
        }

        /// <summary>
        /// Returns one employee's rows ordered by SrNo, with a Gender text taken from the
        /// EMPINFO/SEX entity constants. It returns an empty list when nothing matches and null on
        /// any exception.
        /// </summary>
        public List<BO.EmployeeInfo.FamilyMembers> GetList(int EmpCode)
        {
            try
            {
                SoldaFen.DAL.EntityConstantDB objEntityConstantDB = new SoldaFen.DAL.EntityConstantDB(mCompanyCode);
                // The constants are loaded once, before the query runs, rather than once per row.
                List<SoldaFen.BO.EntityConstant> tmpobj = objEntityConstantDB.GetList("EMPINFO", "SEX");

                objList = new List<BO.EmployeeInfo.FamilyMembers>();
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" emp_code, MemName, DOB, ");
                sb.Append(" Relation, Business, age, UploadId, ");
                sb.Append(" ContactNo, IsEmergency, f_Gender, ServiceFlag, SrNo, Mem_Id, ");
                sb.Append(" Iqama_No,Iqama_IssueDate,Iqama_ExpDate,Iqama_IssuePlace,Iqama_Status,Aadarno ");
                sb.Append(" FROM FamilyMem ");
                sb.Append(" WHERE emp_code= ? ");
                sb.Append(" Order By Srno ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // emp_code is the only parameter, bound to the single ? in the WHERE clause.
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer); mCmd1.Parameters["@emp_code"].Value = EmpCode;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    while (dr.Read())
                    {
                        obj = new BO.EmployeeInfo.FamilyMembers();
                        obj.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["emp_code"])));
                        obj.MemName = Convert.ToString(dr["MemName"]);
                        if (dr["DOB"] == DBNull.Value) { obj.DOB = null; } else { obj.DOB = Convert.ToDateTime(dr["DOB"]); }
                        obj.Relation = Convert.ToString(dr["Relation"]);
                        obj.Business = Convert.ToString(dr["Business"]);
                        obj.age = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["age"])));
                        obj.UploadId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["UploadId"])));
                        obj.ContactNo = Convert.ToString(dr["ContactNo"]);
                        obj.IsEmergency = Convert.ToString(dr["IsEmergency"]);
                        obj.f_Gender = Convert.ToString(dr["f_Gender"]);
                        // The first constant whose ItemVal equals f_Gender supplies ItemText, and
                        // no match gives an empty string. For example, with a constant ItemVal "1"
                        // and ItemText "A", an f_Gender of "1" gives Gender "A".
                        obj.Gender = Convert.ToString(tmpobj.Where(x => x.ItemVal == Convert.ToString(obj.f_Gender)).Select(z => z.ItemText).FirstOrDefault() ?? "");
                        obj.ServiceFlag = Convert.ToByte(Conversion.Val(Convert.ToString(dr["ServiceFlag"])));
                        obj.SrNo = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["SrNo"])));
                        obj.Mem_Id = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["Mem_Id"])));
                        obj.Iqama_No = Convert.ToString(dr["Iqama_No"]);
                        if (dr["Iqama_IssueDate"] == DBNull.Value) { obj.Iqama_IssueDate = null; } else { obj.Iqama_IssueDate = Convert.ToDateTime(dr["Iqama_IssueDate"]); }
                        if (dr["Iqama_ExpDate"] == DBNull.Value) { obj.Iqama_ExpDate = null; } else { obj.Iqama_ExpDate = Convert.ToDateTime(dr["Iqama_ExpDate"]); }
                        obj.Iqama_IssuePlace = Convert.ToString(dr["Iqama_IssuePlace"]);
                        obj.Iqama_Status = Convert.ToString(dr["Iqama_Status"]);
                        obj.Aadarno = GlobalFunctions.dCodePwd(Convert.ToString(dr["Aadarno"]), (byte)27);
                        objList.Add(obj);
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch employee family member details.",
                    ex, t, SpineCommonLib.SpineException.SpineExceptionType.NonFatal);
                return null;
            }
            finally
            {
                if (dr != null)
                { if (!dr.IsClosed) dr.Close(); }
            }
        }

        /// <summary>
        /// Reads at most one row matching the SrNo and emp_code bound from the newly created obj,
        /// and fills that same object. If nothing matches, the object comes back with its
        /// constructed defaults; null is returned only on an exception.
        /// </summary>
        public BO.EmployeeInfo.FamilyMembers GetItem(int id)
        {
            try
            {
                obj = new BO.EmployeeInfo.FamilyMembers();
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" emp_code, MemName, DOB, ");
                sb.Append(" Relation, Business, age, UploadId, ");
                sb.Append(" ContactNo, IsEmergency, f_Gender, ServiceFlag, ");
                sb.Append(" Iqama_No,Iqama_IssueDate,Iqama_ExpDate,Iqama_IssuePlace,Iqama_Status,Aadarno, ");
                sb.Append(" SrNo, Mem_Id ");
                sb.Append(" FROM FamilyMem ");
                sb.Append(" WHERE SrNo = ? AND emp_code= ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = obj.SrNo;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = obj.objEmployee.emp_code;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    // HasRows guards the single Read, so an empty result leaves obj as
                    // constructed.
                    if (dr.HasRows)
                    {
                        dr.Read();
                        obj.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["emp_code"])));
                        obj.MemName = Convert.ToString(dr["MemName"]);
                        if (dr["DOB"] == DBNull.Value) { obj.DOB = null; } else { obj.DOB = Convert.ToDateTime(dr["DOB"]); }
                        obj.Relation = Convert.ToString(dr["Relation"]);
                        obj.Business = Convert.ToString(dr["Business"]);
                        obj.age = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["age"])));
                        obj.UploadId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["UploadId"])));
                        obj.ContactNo = Convert.ToString(dr["ContactNo"]);
                        obj.IsEmergency = Convert.ToString(dr["IsEmergency"]);
                        obj.f_Gender = Convert.ToString(dr["f_Gender"]);
                        obj.ServiceFlag = Convert.ToByte(Conversion.Val(Convert.ToString(dr["ServiceFlag"])));
                        obj.SrNo = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["SrNo"])));
                        obj.Mem_Id = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["Mem_Id"])));
                        obj.Iqama_No = Convert.ToString(dr["Iqama_No"]);
                        if (dr["Iqama_IssueDate"] == DBNull.Value) { obj.Iqama_IssueDate = null; } else { obj.Iqama_IssueDate = Convert.ToDateTime(dr["Iqama_IssueDate"]); }
                        if (dr["Iqama_ExpDate"] == DBNull.Value) { obj.Iqama_ExpDate = null; } else { obj.Iqama_ExpDate = Convert.ToDateTime(dr["Iqama_ExpDate"]); }
                        obj.Iqama_IssuePlace = Convert.ToString(dr["Iqama_IssuePlace"]);
                        obj.Iqama_Status = Convert.ToString(dr["Iqama_Status"]);
                        obj.Aadarno = GlobalFunctions.dCodePwd(Convert.ToString(dr["Aadarno"]), (byte)27);
                    }
                    dr.Close();
                }
                return obj;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch employee family member details.",
                    ex, t, SpineCommonLib.SpineException.SpineExceptionType.NonFatal);
                return null;
            }
            finally
            {
                if (dr != null)
                { if (!dr.IsClosed) dr.Close(); }
            }
        }

        /// <summary>
        /// Reports whether a row with this SrNo and emp_code exists, reading through
        /// objDB.TransReader on the caller's command.
        /// </summary>
        private bool IsRecordExist(int mSrNo, int mEmp_Code, ref OleDbCommand mCmd1)
        {
            try
            {
                Boolean IsRecFound = false;
                sb = new StringBuilder();
                sb.Append(" SELECT SrNo, emp_code FROM FamilyMem ");
                sb.Append(" WHERE SrNo= ? AND emp_code= ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = mSrNo;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = mEmp_Code;
                dr = objDB.TransReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    // Only the presence of rows is checked; no column values are read.
                    if (dr.HasRows)
                    { IsRecFound = true; }
                    dr.Close();
                }
                return IsRecFound;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch employee family member details.",
                    ex, t, SpineCommonLib.SpineException.SpineExceptionType.NonFatal);
                // Returns true when the check throws, so a failed check counts as "exists".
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
        /// Wraps the ref overload in its own transaction: it gets a command, begins the
        /// transaction, saves, then commits on a result of 1 or more and rolls back otherwise. The
        /// rollback also covers the -1 that the inner method returns after catching its own error,
        /// and the inner status is returned to the caller.
        /// </summary>
        public Int32 Save(BO.EmployeeInfo.FamilyMembers obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                // Begun after the command is ready and before any statement, so everything the
                // inner Save runs, including GetMaxSrNo, comes after it.
                objDB.BeginTrans();
                Result = this.Save(obj, ref mCmd1);
                if (Result >= 1)
                { objDB.CommitTrans(true); }
                else
                { objDB.RollbackTrans(true); }
                return Result;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Save Family Members Details.", ex, t, SpineException.SpineExceptionType.NonFatal);
                // The inner Save catches its own exceptions, so this rollback covers exceptions
                // from this method's own calls.
                objDB.RollbackTrans(true);
                return -1;
            }
        }

        /// <summary>
        /// Applies the same transaction pattern as Save(obj) around the single-row delete. A -2
        /// from a referenced row also rolls back and is passed back to the caller unchanged.
        /// </summary>
        public Int32 Delete(BO.EmployeeInfo.FamilyMembers obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                objDB.BeginTrans();
                Int32 iResult = this.Delete(obj, ref mCmd1);
                if (iResult >= 1)
                { objDB.CommitTrans(true); }
                else
                { objDB.RollbackTrans(true); }
                return iResult;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Delete family Details.", ex, t, SpineException.SpineExceptionType.NonFatal);
                objDB.RollbackTrans(true);
                return -1;
            }
        }
    }
}
