/*
 * Part of the EmployeeDB data-access class, covering saving employee custom fields in a
 * transaction, updating chosen columns of an employee row from a name/value dictionary, writing
 * web alert rows into NotificationMast, and creating employee milestone rows. The methods share
 * the class fields mCmd1 (the command), sb (the SQL builder), objDB (the connection wrapper) and
 * Result, so each one prepares mCmd1 through DBCommon.GetCommand and clears its parameters before
 * reuse. All SQL uses positional "?" placeholders, so parameters must be added in the same order
 * as their placeholders appear. Failures are logged through SpineException and reported as -1 or
 * false rather than rethrown.
 */
#region NameSpace Declaration
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Text;
using System.Linq;
using SpineDBCommon;
using SpineDBCommon.Interface;
using SpineCommonLib;
using SpineCommonLib.Interface;
using DraroTro.BO;
using DraroTro.BO.EmployeeInfo;
using SoldaFen.BO;
using DraroTro.DAL.EmployeeInfo;
#endregion

namespace DraroTro.DAL
{
    /// <summary>
    /// Defination for EmployeeDB class.       
    /// </summary>
    public partial class EmployeeDB : IMaster<DraroTro.BO.Employee, Int32>
    {
        #region  Methods
        /// <summary>
        /// To Save Custom fields
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int SaveCustomField(Employee obj)
        {
            // Starts false so that only a true result from SaveMilestoneValues leads to a commit.
            bool blnResult = false;
            DBCommon.GetCommand(ref mCmd1);
            try
            {
                // The transaction wraps the whole SaveMilestoneValues call, so its writes are
                // committed or rolled back together.
                objDB.BeginTrans();
                blnResult = SaveMilestoneValues(obj, ref mCmd1);
                if (blnResult == true)
                {
                    objDB.CommitTrans(true);
                    // Returns 1 on success and -1 on any failure, whether SaveMilestoneValues
                    // returned false or threw.
                    return 1;
                }
                else
                {
                    objDB.RollbackTrans(true);
                    return -1;
                }
            }
            catch (Exception expException)
            {
                // Rolls back before logging so a partial save is not left open when an exception
                // escapes SaveMilestoneValues.
                objDB.RollbackTrans(true);
                System.Type type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Custom fields.", expException, type, SpineException.SpineExceptionType.DAL);
                return -1;
            }
        }

        /// <summary>
        /// Builds and runs one UPDATE on tabName (default empinfo) setting each dictionary key as a
        /// column to its value for the row whose emp_code matches; returns the ExecNonQuery result,
        /// or -1 after logging any exception, including a null dictionary or a rejected name.
        /// </summary>
        public int Save(Dictionary<string, object> fieldDictionary, Int32 emp_code, string tabName = "empinfo")
        {
            sb = new StringBuilder();
            DBCommon.GetCommand(ref mCmd1);
            int result = 0;
            mCmd1.Parameters.Clear();

            try
            {
                // Table name is joined straight into the SQL text, so it must start with a letter
                // or underscore and contain only letters, digits, underscores or dots; a null name
                // becomes empty and fails the check.
                if (!Regex.IsMatch(tabName ?? string.Empty, @"^[A-Za-z_][A-Za-z0-9_.]*$"))
                {
                    throw new ArgumentException("Invalid table name.", "tabName");
                }
                // Column names cannot be parameters, so they are validated and appended as text
                // while values go through "?" placeholders.
                sb.Append(" UPDATE " + tabName + " SET ");

                // i counts processed entries so the comma is written after every field except the
                // last.
                var i = 0;
                var enumerator = fieldDictionary.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Field names use a stricter pattern than the table name: no dots are allowed.
                    if (!Regex.IsMatch(enumerator.Current.Key, @"^[A-Za-z_][A-Za-z0-9_]*$"))
                    {
                        throw new ArgumentException("Invalid field name.", "fieldDictionary");
                    }
                    // Append Field name
                    sb.Append(enumerator.Current.Key);
                    // Terminated field with ?
                    sb.Append(" = ? ");
                    // Example: for keys a and b the text becomes " UPDATE empinfo SET a = ? , b =
                    // ? " and then the WHERE clause is appended.
                    if (i < fieldDictionary.Count - 1)
                    {
                        //Push , if not last one 
                        sb.Append(", ");
                    }
                    // Adding type wise parameter
                    if (enumerator.Current.Value == null)
                    {
                        // A null value is sent as DBNull with OleDbType.Empty so the column is set
                        // to NULL.
                        OleDbParameter param = mCmd1.Parameters.Add("@" + enumerator.Current.Key, OleDbType.Empty);
                        param.Value = DBNull.Value;
                    }
                    else if (enumerator.Current.Value.GetType() == typeof(string))
                    {
                        // The branches compare exact runtime types, so only string, double, int
                        // and DateTime values match; the parameter is added in the same loop pass
                        // as its placeholder to keep positions aligned.
                        OleDbParameter param = mCmd1.Parameters.Add("@" + enumerator.Current.Key, OleDbType.VarChar);

                        param.Value = enumerator.Current.Value;

                    }
                    else if (enumerator.Current.Value.GetType() == typeof(double))
                    {
                        OleDbParameter param = mCmd1.Parameters.Add("@" + enumerator.Current.Key, OleDbType.Double);
                        param.Value = enumerator.Current.Value;

                    }
                    else if (enumerator.Current.Value.GetType() == typeof(int))
                    {
                        OleDbParameter param = mCmd1.Parameters.Add("@" + enumerator.Current.Key, OleDbType.Integer);
                        param.Value = enumerator.Current.Value;

                    }
                    else if (enumerator.Current.Value.GetType() == typeof(System.DateTime))
                    {
                        // DateTime values are bound as DBDate.
                        OleDbParameter param = mCmd1.Parameters.Add("@" + enumerator.Current.Key, OleDbType.DBDate);
                        param.Value = enumerator.Current.Value;

                    }
                    // Incremented for every entry, whatever its value type, so the comma test
                    // stays correct.
                    i++;
                }
                // The key parameter is added after all field parameters because its "?" is the
                // last placeholder in the text.
                sb.Append(" WHERE emp_code = ?");
                OleDbParameter param1 = mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                param1.Value = emp_code;



                mCmd1.CommandText = sb.ToString();
                result = 0;
                // Runs outside any transaction begun in this method.
                result = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

            }
            catch (Exception expException)
            {
                System.Type type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save empinfo.", expException, type, SpineException.SpineExceptionType.DAL);
                return -1;
            }
            return result;
        }

        /// <summary>
        /// Add web alert notification detail if any change done through ESS module.
        /// </summary>
        /// <param name="eventName"></param>
        /// <param name="eventCaption"></param>
        /// <param name="pMsg"></param>
        /// <param name="emp_code"></param>
        /// <param name="pApr_emp_code"></param>
        /// <param name="isEdit"></param>
        /// <returns></returns>
        public bool AddWebAlert(string eventName, string eventCaption, string pMsg, int emp_code, int pApr_emp_code = 0, bool isEdit = false)
        {
            // Returns true once the inserts run without an exception, including when no approver
            // rows are found and nothing is inserted.
            try
            {
                DataSet ds = null;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Only edits to these organisational fields, or a resignation, notify each
                // approver of the employee; every other event, or any call with isEdit false,
                // falls to the single insert below.
                if (isEdit == true && (eventName == "grade" || eventName == "branch" || eventName == "dept" || eventName == "DesigName"
                    || eventName == "UnitName" || eventName == "DivisionName" || eventName == "GroupName" || eventName == "CategoryName"
                    || eventName == "RESIGN"))
                {
                    sb.Append(" SELECT Apr_Emp_Code ");
                    sb.Append(" FROM workflow_empinfo ");
                    // Approvers at level 1 are excluded, so one alert is written for each approver
                    // row above that level.
                    sb.Append(" WHERE Apr_Level_Id <>1 ");
                    sb.Append(" AND emp_code = ?");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@empcode", OleDbType.Integer).Value = emp_code;
                    ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                    // A null data set or an empty first table skips the inserts silently.
                    if (ds != null)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            sb.Clear();
                            sb.Append(" INSERT INTO NotificationMast ");
                            sb.Append(" (NoteId,Apr_Emp_code,OnAction,AlertNote,IsViewed,AddedDate, ");
                            sb.Append(" smsflag,EntryFrom,Ipadd,UserId, emp_code, emailflag) VALUES ");
                            sb.Append(" (?, ?, ?, ?, ?, ?, ");
                            sb.Append(" ?, ?, ?, ?, ?, ?)  ");
                            mCmd1.Parameters.Clear();

                            // Parameters are created once with their types and only their values
                            // change inside the loop.
                            mCmd1.Parameters.Add("@NoteId", OleDbType.Integer);
                            mCmd1.Parameters.Add("@Apr_Emp_code", OleDbType.Integer);
                            mCmd1.Parameters.Add("@OnAction", OleDbType.VarChar);
                            mCmd1.Parameters.Add("@AlertNote", OleDbType.VarChar);
                            mCmd1.Parameters.Add("@IsViewed", OleDbType.TinyInt);
                            mCmd1.Parameters.Add("@AddedDate", OleDbType.DBTimeStamp);
                            mCmd1.Parameters.Add("@smsflag", OleDbType.TinyInt);
                            mCmd1.Parameters.Add("@EntryFrom", OleDbType.VarChar);
                            mCmd1.Parameters.Add("@Ipadd", OleDbType.VarChar);
                            mCmd1.Parameters.Add("@UserId", OleDbType.Integer);
                            mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                            mCmd1.Parameters.Add("@emailflag", OleDbType.TinyInt);

                            mCmd1.CommandText = sb.ToString();
                            // No transaction is begun here, so rows inserted before an exception
                            // stay written while the method still returns false.
                            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                            {
                                //IDentity field
                                mCmd1.Parameters["@NoteId"].Value = DBCommon.GetMaxID("NotificationMast", "NoteId", mProvider);
                                // The approver code from the query row becomes Apr_Emp_code, so
                                // each approver gets a separate alert.
                                mCmd1.Parameters["@Apr_Emp_code"].Value = Convert.ToInt32(ds.Tables[0].Rows[i]["Apr_Emp_Code"]);
                                mCmd1.Parameters["@OnAction"].Value = eventCaption;
                                mCmd1.Parameters["@AlertNote"].Value = pMsg;
                                mCmd1.Parameters["@IsViewed"].Value = 0;
                                // Each row carries fixed defaults: not viewed, no SMS or email
                                // flag, entry source "W", IP "N.A" and user 0.
                                mCmd1.Parameters["@AddedDate"].Value = DateTime.Now;
                                mCmd1.Parameters["@smsflag"].Value = 0;
                                mCmd1.Parameters["@EntryFrom"].Value = "W";
                                mCmd1.Parameters["@Ipadd"].Value = "N.A";
                                mCmd1.Parameters["@UserId"].Value = 0;
                                mCmd1.Parameters["@emp_code"].Value = emp_code;
                                mCmd1.Parameters["@emailflag"].Value = 0;
                                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                            }
                        }
                    }
                }
                else
                {
                    // Fallback path writes exactly one NotificationMast row for the employee.
                    sb.Clear();
                    sb.Append(" INSERT INTO NotificationMast ");
                    sb.Append(" (NoteId, Apr_Emp_code ,OnAction, AlertNote, IsViewed, AddedDate, ");
                    sb.Append(" smsflag, EntryFrom, Ipadd, UserId, emp_code, emailflag)  ");
                    sb.Append(" VALUES (?, ?, ?, ?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ?, ?, ?)  ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();

                    mCmd1.Parameters.Add("@NoteId", OleDbType.Integer);
                    mCmd1.Parameters.Add("@Apr_Emp_code", OleDbType.Integer);
                    mCmd1.Parameters.Add("@OnAction", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@AlertNote", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@IsViewed", OleDbType.TinyInt);
                    mCmd1.Parameters.Add("@AddedDate", OleDbType.DBTimeStamp);
                    mCmd1.Parameters.Add("@smsflag", OleDbType.TinyInt);
                    mCmd1.Parameters.Add("@EntryFrom", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@Ipadd", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@UserId", OleDbType.Integer);
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                    mCmd1.Parameters.Add("@emailflag", OleDbType.TinyInt);

                    mCmd1.Parameters["@NoteId"].Value = DBCommon.GetMaxID("NotificationMast", "NoteId", mProvider);
                    // Only the EMPADDED and EMP TRANSFERED events use the approver passed by the
                    // caller; any other event stores 0.
                    if (eventName == "EMPADDED" || eventName == "EMP TRANSFERED")
                    {
                        mCmd1.Parameters["@Apr_Emp_code"].Value = pApr_emp_code;
                    }
                    else
                    {
                        mCmd1.Parameters["@Apr_Emp_code"].Value = 0;
                    }
                    mCmd1.Parameters["@OnAction"].Value = eventCaption;
                    mCmd1.Parameters["@AlertNote"].Value = pMsg;
                    mCmd1.Parameters["@IsViewed"].Value = 0;
                    mCmd1.Parameters["@AddedDate"].Value = DateTime.Now;
                    mCmd1.Parameters["@smsflag"].Value = 0;
                    mCmd1.Parameters["@EntryFrom"].Value = "W";
                    mCmd1.Parameters["@Ipadd"].Value = "N.A";
                    mCmd1.Parameters["@UserId"].Value = 0;
                    mCmd1.Parameters["@emp_code"].Value = emp_code;
                    mCmd1.Parameters["@emailflag"].Value = 0;

                    // The returned count is kept in a local and not checked, so the method returns
                    // true whatever it holds.
                    Int32 result = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                }
                return true;
            }
            catch (Exception expException)
            {
                System.Type type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot add web alert.", expException, type, SpineException.SpineExceptionType.DAL);
                return false;
            }
        }

        /// <summary>
        /// To Assign milestones
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="mCmd1"></param>
        /// <returns></returns>
        private bool AssignMilestone(Employee obj, ref OleDbCommand mCmd1)
        {
            // Creates one employee milestone row for every milestone from MileStoneDB, sharing
            // objDB and the caller's command so the writes can take part in the caller's
            // transaction.
            try
            {
                EmployeeMileStoneDB objEmployeeMileStoneDB = new EmployeeMileStoneDB(mCompanyCode, objDB);
                MileStoneDB objMileStoneDB = new MileStoneDB(mCompanyCode, objDB);
                List<MileStone> objMilestoneList = objMileStoneDB.GetList(ref mCmd1);
                MilestoneInfo objMilestoneInfo = null;
                foreach (MileStone obj1 in objMilestoneList)
                {
                    // A new MilestoneInfo is built each pass, holding only the milestone id, the
                    // employee code and the flag.
                    objMilestoneInfo = new MilestoneInfo();
                    objMilestoneInfo.objMileStone = new MileStone();
                    objMilestoneInfo.objEmployee = new Employee();
                    objMilestoneInfo.objMileStone.MM_ID = obj1.MM_ID;
                    objMilestoneInfo.objEmployee.emp_code = obj.emp_code;
                    // The employee's flag for a milestone is copied from that milestone's
                    // IsWebPublish value.
                    objMilestoneInfo.ME_FLAG = obj1.IsWebPublish;
                    // Passes true as the third argument to EmployeeMileStoneDB.Save; the result is
                    // kept in the shared Result field.
                    Result = objEmployeeMileStoneDB.Save(objMilestoneInfo, ref mCmd1, true);
                    if (Result < 1)
                    {
                        // Stops at the first save that returns less than 1, so later milestones
                        // are not attempted.
                        break;
                    }
                }
                // Result is a class field, so with an empty milestone list this test reads
                // whatever value Result held before the call.
                if (Result < 1)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception expException)
            {
                // Exceptions are logged and turned into false, leaving any rollback to the caller
                // that owns the transaction.
                System.Type type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save employee milestone.", expException, type, SpineException.SpineExceptionType.DAL);
                return false;
            }
        }
        #endregion
    }
}
