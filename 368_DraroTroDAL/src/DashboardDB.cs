/*
 * Reads and writes the dashboard's data through one database wrapper: reminders, the latest
 * processed attendance month, per-month counts of processed employees, graph access rights, and
 * dashboard reminders. The constructor picks a connection by company code and builds the wrapper.
 * Every query method then follows the same path. It resets the shared OLE DB command and string
 * builder, builds SQL text with positional "?" placeholders, adds parameters in placeholder order,
 * and passes the text and parameters to the wrapper. Failures are logged and turned into a
 * sentinel return (null, 0, -1, false or an empty list) instead of being thrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Text;
using SpineDBCommon;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using SpineCommonLib;
using DraroTro.BO;
using System.Data;
using DraroTro.BO.Helper.Dashboard;
using SoldaFen.BO;
using Microsoft.VisualBasic;
using SpineDBHelper;

namespace DraroTro.DAL
{
    public class DashboardDB
    {
        /// <summary>
        /// Resolved to a Type only inside the catch blocks, so that the exception log can name this
        /// class as the error source.
        /// </summary>
        const string MYNAMESPACE = "DraroTro.DAL.DashboardDB";
        /// <summary>
        /// The builder, command and reader fields are shared by every method and reset on each
        /// call, so calls on one instance must not overlap.
        /// </summary>
        StringBuilder sb = null;
        private IDatabase objDB = null;
        OleDbCommand mCmd1 = null;
        DbDataReader dr = null;

        /// <summary>
        /// Supplies the current user's id and group to the reminder queries, and is passed to the
        /// standard filter builder.
        /// </summary>
        DalriTra objDalriTra = null;

        string mCompanyCode = "";
        string mProvider = "";
        int mGDatabaseType = 0;

        /// <summary>
        /// The company code is the key into the configured connection strings. If no entry exists
        /// for it, the indexer returns null and the constructor throws.
        /// </summary>
        public DashboardDB(string mCompanyCode, DalriTra objDalriTra) 
        {
            this.mCompanyCode = mCompanyCode;
            this.objDalriTra = objDalriTra;

            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // The connection string is transformed before use, and this transformed value is also
            // what SaveDashBoardReminder passes to GetMaxID.
            mProvider = GlobalFunctions.EncodeData(mProvider);

            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>
        /// Returns every row of the Reminder table ordered by date and then text. Returns null when
        /// the query fails or yields no table.
        /// </summary>
        public DataTable GetReminders()
        {
            try
            {
                DataSet ds = null;
                DataTable dt = null;

                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" SELECT Srno, ReminderType, ReminderDate, Remind, Reminder, emp_code ");
                sb.Append(" FROM Reminder ");
                sb.Append(" ORDER BY ReminderDate, Reminder ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                ds = (DataSet)objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                if (ds != null)
                    if (ds.Tables.Count > 0)
                        dt = ds.Tables[0];

                return dt;
            }
            catch (Exception ex)
            {
                Type objErr = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Reminders list.", ex, objErr, SpineException.SpineExceptionType.DAL);
                return null;
            }
        }

        /// <summary>
        /// Returns the largest mnth_year in atten, or 0 on any error.
        /// </summary>
        public int GetLastProcessedMonth()
        {
            try
            {
                int mnthyear = 0;

                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" SELECT MAX(mnth_year) FROM atten ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                // On an empty table MAX yields one row holding NULL. Convert.ToInt32 then throws
                // on DBNull, the catch returns 0, and the finally closes the reader.
                dr = (DbDataReader)objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if(dr != null)
                {
                    if(dr.HasRows)
                    {
                        dr.Read();
                        mnthyear = Convert.ToInt32(dr[0]);
                    }
                    dr.Close();
                }

                return mnthyear;
            }
            catch (Exception ex)
            {
                Type objErr = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Last Processed Month.", ex, objErr, SpineException.SpineExceptionType.DAL);
                return 0;
            }
            finally
            {
                if (dr != null)
                    if (!dr.IsClosed)
                        dr.Close();
            }
        }

        /// <summary>
        /// Counts distinct employees per paidin month within an inclusive month range. The count
        /// can be narrowed by company id, an explicit list of employee codes and the standard
        /// filters.
        /// </summary>
        public DataTable ProcessedEmpCount(int fromMnthYear, int toMnthYear, StandardFilters objStandardFilters, string empcodes, int CompId = 0)
        {
            try
            {
                DataSet ds = null;
                DataTable dt = null;

                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" SELECT DISTINCT dayssal.paidin PaidIn, COUNT(DISTINCT dayssal.emp_code) 'CNT^Emp_Code' ");
                sb.Append(" FROM empinfo ");
                sb.Append(" INNER JOIN dayssal ON empinfo.emp_code = dayssal.emp_code ");
                sb.Append(" INNER JOIN user_info ON empinfo.compid = user_info.compid ");
                sb.Append(" WHERE dayssal.paidin >= ? AND dayssal.paidin <= ? ");

            // A CompId of 0 or less adds no company condition, so every company is counted.
            if (CompId > 0)
            {
                sb.Append(" AND user_info.compid = ? ");
            }

                // Each code is trimmed and one pair of surrounding single quotes is removed, with
                // doubled quotes unescaped. For example, "'A01', 'B''2'" yields A01 and B'2, each
                // bound as its own parameter.
                List<string> empCodeList = new List<string>();
                if (!string.IsNullOrEmpty(empcodes))
                {
                    foreach (string code in empcodes.Split(','))
                    {
                        string value = code.Trim();
                        // The length check keeps a lone "'" from reaching Substring with a
                        // negative length; such a value is kept unchanged.
                        if (value.Length >= 2 && value.StartsWith("'") && value.EndsWith("'"))
                            value = value.Substring(1, value.Length - 2).Replace("''", "'");
                        empCodeList.Add(value);
                    }

                    // One "?" per code, so three codes produce "IN (?, ?, ?)".
                    string[] placeholders = new string[empCodeList.Count];
                    for (int i = 0; i < placeholders.Length; i++)
                        placeholders[i] = "?";

                    sb.Append(" AND empinfo.emp_code IN (" + string.Join(", ", placeholders) + ") ");
                }

                sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));

                sb.Append(" GROUP BY dayssal.paidin ");
                sb.Append(" ORDER BY dayssal.paidin ");

                // OLE DB binds parameters by position, not by name. The Add calls below must
                // follow the placeholder order: from month, to month, company id if present, then
                // the employee codes.
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@fromMnth", OleDbType.Integer).Value = fromMnthYear;
                mCmd1.Parameters.Add("@toMnth", OleDbType.Integer).Value = toMnthYear;

                
                if (CompId > 0)
                {
                    mCmd1.Parameters.Add("@compId", OleDbType.Integer).Value = CompId;
                }

                for (int i = 0; i < empCodeList.Count; i++)
                {
                    mCmd1.Parameters.Add("@empCode" + i, OleDbType.VarChar).Value = empCodeList[i];
                }

                ds = (DataSet)objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                if (ds != null)
                    if (ds.Tables.Count > 0)
                    {
                        dt = ds.Tables[0];
                        // Detaching the table from its DataSet lets the caller add it to another
                        // DataSet, since a DataTable can belong to only one.
                        ds.Tables.Remove(dt);
                    }

                return dt;
            }
            catch (Exception ex)
            {
                Type objErr = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Processed Employee Count.", ex, objErr, SpineException.SpineExceptionType.DAL);
                return null;
            }
        }

        /// <summary>
        /// Loads every active graph with its allowed user groups. Returns an empty list, never
        /// null, when there are no rows or when an error occurs.
        /// </summary>
        public List<DashboardRights> GetDashboardRights()
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                List<DashboardRights> lstrights = new List<DashboardRights>();
                DashboardRights drights = null;
                sb.Append(" SELECT GraphID,ShortName,DisplayName,UserGroupIDs ");
                sb.Append(" FROM UA_DashBoardPageRestSetup WHERE IsActive = 1");
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = sb.ToString();

                dr = (DbDataReader)objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {                    
                    if (dr.HasRows)
                    {                        
                        while (dr.Read())
                        {
                            drights = new DashboardRights();
                            // Val reads a leading number and gives 0 for empty or non-numeric
                            // text. A NULL GraphID becomes "" and so maps to 0, and "12abc" maps
                            // to 12.
                            drights.GraphID = Convert.ToInt32(Conversion.Val("" + dr["GraphID"]));
                            drights.ShortName = Convert.ToString("" + dr["ShortName"]);
                            drights.DisplayName = Convert.ToString("" + dr["DisplayName"]);
                            drights.UserGroupIDs = Convert.ToString("" + dr["UserGroupIDs"]);
                            lstrights.Add(drights);
                        }                   
                    }
                    dr.Close();
                }
                return lstrights;

            }
            catch (Exception ex)
            {
                Type objErr = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Error occured while fetching column Employee Data", ex, objErr, SpineException.SpineExceptionType.BLL);
                return new List<DashboardRights>();

            }
           
        }

        /// <summary>
        /// Writes each graph's user-group list. It stops and returns false at the first graph whose
        /// update affects no rows, and returns true for an empty list.
        /// </summary>
        public bool UpdateGraphUserGroup(List<DashboardRights> graphRights)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" UPDATE UA_DashBoardPageRestSetup SET UserGroupIds = ? WHERE GraphId = ? ");

                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                // The two parameters are created once, and only their values change per row. Their
                // order matches the SET and then WHERE placeholders.
                mCmd1.Parameters.Add("@UserGroupIDs", OleDbType.VarChar);
                mCmd1.Parameters.Add("@GraphId", OleDbType.Integer);

                foreach (DashboardRights drg in graphRights)
                {
                    // The list is wrapped in commas, so "3,5" is stored as ",3,5,", which lets a
                    // group id be matched as a whole item between commas.
                    mCmd1.Parameters["@UserGroupIDs"].Value = "," + drg.UserGroupIDs + ",";
                    mCmd1.Parameters["@GraphId"].Value = drg.GraphID;

                    // This method opens no transaction, so rows updated before a failing row stay
                    // as written.
                    int result = (int)objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    if (result <= 0)
                    {
                        return false;
                    }
                }
                return true;
            }

            catch (Exception ex)
            {
                Type objErr = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Error occured while Update Graph User Group", ex, objErr, SpineException.SpineExceptionType.BLL);
                return false;

            }

        }

        /// <summary>
        /// Inserts one reminder and returns the affected row count, or -1 on error. The parameter
        /// order must match the column list above.
        /// </summary>
        public int SaveDashBoardReminder(DashBoardReminder obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" Insert into UA_DashBoardReminder( ");
                sb.Append("Reminder, UserID, Priority, ShowOnly");
                sb.Append(", UserGroupIDs, Occurance, StartDate, EndDate");
                sb.Append(", CreatedDate, Day, ReminderID ) ");
                sb.Append(" values ( ");
                sb.Append("?, ?, ?, ?");
                sb.Append(", ?, ?, ?, ?");
                sb.Append(", ?, ?, ? ) ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Reminder", OleDbType.VarChar).Value = Convert.ToString(obj.Reminder ?? "");
                mCmd1.Parameters.Add("@UserID", OleDbType.Integer).Value = obj.UserID;
                mCmd1.Parameters.Add("@Priority", OleDbType.TinyInt).Value = obj.Priority;
                mCmd1.Parameters.Add("@ShowOnly", OleDbType.TinyInt).Value = obj.ShowOnly;
                mCmd1.Parameters.Add("@UserGroupIDs", OleDbType.VarChar).Value = Convert.ToString(obj.UserGroupIDs ?? "");
                mCmd1.Parameters.Add("@Occurance", OleDbType.TinyInt).Value = obj.Occurance;

                // DateTime.MinValue marks an unset date and is stored as NULL.
                if (obj.StartDate == DateTime.MinValue)
                    mCmd1.Parameters.Add("@StartDate", OleDbType.DBDate).Value = System.DBNull.Value;
                else
                    mCmd1.Parameters.Add("@StartDate", OleDbType.DBDate).Value = obj.StartDate;

                // A one-time reminder (Occurance 1) ends on its start date. This also overwrites
                // EndDate on the caller's object.
                obj.EndDate = (obj.Occurance == 1) ? obj.StartDate : obj.EndDate;
                if (obj.EndDate == DateTime.MinValue)
                    mCmd1.Parameters.Add("@EndDate", OleDbType.DBDate).Value = System.DBNull.Value;
                else
                {
                    // The end day is taken from the start date's day, capped at the end month's
                    // length. A start on day 31 with an end in a 30-day month gives day 30. A
                    // start on day 10 with an end date on day 25 is stored as day 10 of that
                    // month.
                    int endDay = Math.Min(obj.StartDate.Day, DateTime.DaysInMonth(obj.EndDate.Year, obj.EndDate.Month));
                    DateTime endDate = new DateTime(obj.EndDate.Year, obj.EndDate.Month, endDay);
                    mCmd1.Parameters.Add("@EndDate", OleDbType.DBDate).Value = endDate;
                }

                mCmd1.Parameters.Add("@CreatedDate", OleDbType.DBDate).Value = DateTime.Now;
                mCmd1.Parameters.Add("@Day", OleDbType.Integer).Value = obj.Day;
                // The new ReminderID is fetched through a separate call with its own connection
                // string, just before the insert runs.
                mCmd1.Parameters.Add("@ReminderID", OleDbType.Integer).Value = DBCommon.GetMaxID("UA_DashBoardReminder", "ReminderID", mProvider);

                return (int)objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type objErr = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save dashboard reminder.", ex, objErr, SpineException.SpineExceptionType.DAL);
                return -1;
            }
        }

        /// <summary>
        /// Returns the number of deleted rows: 0 when no reminder has that id, and -1 on error.
        /// </summary>
        public int DeleteDashBoardReminder(DashBoardReminder obj)
        {
            try
            {
                int result = 0;

                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" Delete from  UA_DashBoardReminder Where ReminderID = ?  ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@ReminderID", OleDbType.Integer).Value = obj.ReminderID;

                result = (int)objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                return result;
            }
            catch (Exception ex)
            {
                Type objErr = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete dashboard reminder.", ex, objErr, SpineException.SpineExceptionType.DAL);
                return -1;
            }
        }

        /// <summary>
        /// Returns reminders for a period or, for Pattern "list", all of the current user's own
        /// reminders, newest first. A null Pattern throws inside the try, so the method returns
        /// null.
        /// </summary>
        public DataTable GetDashBoardReminder(DateTime date, string Pattern)
        {
            try
            {
                DataSet ds = null;
                DataTable dt = null;
                DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();

                sb = new StringBuilder();
                DateTime sDate = new DateTime();
                DateTime eDate = new DateTime();

                //To Retrive Current month reminder
                if (Pattern.ToLower() == "month")
                {
                    sDate = SpineStdFunctions.GetStartDateOfMonth(date);
                    eDate = SpineStdFunctions.GetLastDateOfMonth(date);
                }

                //To Retrive Current week reminder
                else if (Pattern.ToLower() == "week")
                {
                    // DayOfWeek counts from Sunday as 0, so the window starts on the Sunday on or
                    // before date. A Wednesday goes back 3 days. The end is 6 days later minus one
                    // second, so with a midnight time it lands on Friday 23:59:59.
                    sDate = date.AddDays(-(int)date.DayOfWeek);
                    eDate = sDate.AddDays(6).AddSeconds(-1);

                }

                //To Retrive Current day reminder
                else if (Pattern.ToLower() == "day")
                {
                    // The day pattern uses one instant for both bounds. Any pattern other than
                    // month, week, day or list leaves both bounds at DateTime.MinValue.
                    sDate = date;
                    eDate = date;
                }


                sb.Append(" SELECT  ");
                sb.Append(" ReminderID,Reminder,UserID,Priority, ");
                sb.Append(" ShowOnly,UserGroupIDs,Occurance,StartDate, ");
                sb.Append(" EndDate,CreatedDate,Day ");
                sb.Append(" FROM UA_DashBoardReminder ");
                sb.Append(" Where 1=1 ");


                if (Pattern.ToLower() == "list")
                {
                    sb.Append(" AND UserID = ? ");
                    mCmd1.Parameters.Add("@UserID", OleDbType.Integer).Value = objDalriTra.UserId;

                    sb.Append(" Order by CreatedDate desc ");
                }

                else
                {

                    // Visibility rule: ShowOnly 1 is private to UserID, 2 is shared with user
                    // groups, and 3 is shown to everyone.
                    sb.Append(" AND ((ShowOnly = 1 AND  UserID = ? ) ");
                    sb.Append(" OR (ShowOnly = 2 AND  (UserGroupIDs like ? OR UserGroupIDs like ? OR UserGroupIDs like ? OR UserGroupIDs like ? )) ");
                    sb.Append(" OR ShowOnly = 3) ");


                    // This is an overlap test: the reminder's date span must touch the window. The
                    // first placeholder receives the window start and the second the window end,
                    // whatever the parameter names say.
                    sb.Append(" AND EndDate >= ? AND StartDate <= ? ");
                    sb.Append(" AND ((occurance = 1) ");
                    // Occurance 2 matches on the stored Day column. Occurance 3 matches on the day
                    // and month of StartDate. Both are compared against the window's first and
                    // last day and month numbers.
                    sb.Append(" OR (occurance = 2 AND [Day] >= ? and [Day] <= ? ) ");
                    sb.Append(" OR (occurance = 3 AND day(StartDate) >= ? and day(StartDate) <= ? and  month(StartDate) >= ? and month(StartDate) <= ?)) ");


                    mCmd1.Parameters.Add("@UserID", OleDbType.Integer).Value = objDalriTra.UserId;
                    // For group G, the four patterns look for ",G,", "G,", ",G" and "G" anywhere
                    // in the stored list.
                    mCmd1.Parameters.Add("@UserGroup1", OleDbType.VarChar).Value = "%," + objDalriTra.UserGroup + ",%";
                    mCmd1.Parameters.Add("@UserGroup2", OleDbType.VarChar).Value = "%" + objDalriTra.UserGroup + ",%";
                    mCmd1.Parameters.Add("@UserGroup3", OleDbType.VarChar).Value = "%," + objDalriTra.UserGroup + "%";
                    mCmd1.Parameters.Add("@UserGroup4", OleDbType.VarChar).Value = "%" + objDalriTra.UserGroup + "%";
                    mCmd1.Parameters.Add("@EndDate", OleDbType.Date).Value = sDate;
                    mCmd1.Parameters.Add("@StartDate", OleDbType.Date).Value = eDate;
                    // For the month pattern these are 1 and the last day, so every Day from 1 to
                    // 31 is accepted. For the day pattern both values equal date.Day.
                    mCmd1.Parameters.Add("@Day1", OleDbType.Integer).Value = sDate.Day;
                    mCmd1.Parameters.Add("@Day2", OleDbType.Integer).Value = eDate.Day;
                    mCmd1.Parameters.Add("@Day3", OleDbType.Integer).Value = sDate.Day;
                    mCmd1.Parameters.Add("@Day4", OleDbType.Integer).Value = eDate.Day;
                    mCmd1.Parameters.Add("@month1", OleDbType.Integer).Value = sDate.Month;
                    mCmd1.Parameters.Add("@month2", OleDbType.Integer).Value = eDate.Month;

                    sb.Append(" Order by Priority,CreatedDate ");
                }

                mCmd1.CommandText = sb.ToString();


                ds = (DataSet)objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                if (ds != null)
                    if (ds.Tables.Count > 0)
                    {
                        dt = ds.Tables[0];
                        ds.Tables.Remove(dt);
                    }

                return dt;
            }
            catch (Exception ex)
            {
                Type objErr = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch dashboard reminders.", ex, objErr, SpineException.SpineExceptionType.DAL);
                return null;
            }
        }

    }
}
