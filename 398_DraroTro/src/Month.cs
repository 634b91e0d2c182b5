/*
 * Reads and writes rows of a Month table, each keyed by year and month, through an IDatabase that
 * SpineDatabaseFactory builds from the provider string given to the constructor. Callers set the
 * public properties and then call SavefillMonthDef, which inserts or updates depending on
 * AddEditFlag and may then lock earlier months. CallFillMonthDef does the reverse and loads a
 * stored row into those properties; CheckMonthEntryExit and the two DeleteMonthDef overloads work
 * on a single year and month pair. Every method shares the mCmd and sb fields, and errors are
 * reported through ErrMsg, the ex field or a false result rather than thrown.
 */
using System;
using System.Text;
using System.Data.OleDb;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic;
using WebConnection;
using SpineDBCommon.Interface;
using SpineDBCommon.Factory;

namespace DraroTro
{
    /// <summary>
    /// Holds one month's settings as properties; one instance keeps a single command object and
    /// builder, so its methods run one after another on shared state.
    /// </summary>
    public class Month
    {
        /// <summary>
        /// Replaced by a new builder in each method that builds SQL text, so no text carries over
        /// from an earlier call.
        /// </summary>
        StringBuilder sb;

        /// <summary>
        /// Shared command, refreshed through SpineGlobal.GetCommand; its parameters are cleared
        /// before each statement, and UpdateLockStatus reuses whatever instance the preceding save
        /// left here.
        /// </summary>
        OleDbCommand mCmd = null;
        DataTable dt = null;
        DataSet ds = null;

        /// <summary>
        /// Used twice: to choose the database in the constructor and as the connection string that
        /// FillListMonthDef gives its data source.
        /// </summary>
        string mProvider = "";
        IDatabase objDB = null;

        /// <summary>
        /// Holds the last non-OleDb exception caught by any method; it is never reset on success,
        /// so callers must clear it themselves before checking it after a call.
        /// </summary>
        public Exception ex = null;

        public Month(string Provider)
        {
            mProvider = Provider;
            objDB = SpineDatabaseFactory.CreateFactory(mProvider);
        }

        public int year { get; set; }
        public int mnth { get; set; }
        public double wkly_off { get; set; }
        public double tot_day { get; set; }
        public string lock_st { get; set; }
        public double da { get; set; }
        public double plb { get; set; }
        public double cri { get; set; }
        public DateTime ProcessDT { get; set; }
        public DateTime DTFrom { get; set; }
        public DateTime DTto { get; set; }
        public DateTime DTFrom1 { get; set; }
        public DateTime DTto1 { get; set; }
        public byte status { get; set; }
        public double paidholiday { get; set; }
        public int MakerCode { get; set; }
        public string Checker { get; set; }
        public int CheckerCode { get; set; }
        public string mnth_pass { get; set; }
        /// <summary>
        /// "0" selects an insert; any other value, null included, selects an update keyed on year
        /// and mnth.
        /// </summary>
        public string AddEditFlag { get; set; }

        /// <summary>
        /// Returns true once the statement has run. On an OleDbException it returns false with a
        /// readable ErrMsg; on any other exception it returns false, leaves ErrMsg untouched and
        /// stores the exception in ex.
        /// </summary>
        public bool SavefillMonthDef(ref string ErrMsg)
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd);

                // The insert lists all 19 columns, so each property, the key included, is written.
                if (AddEditFlag == "0")
                {
                    sb.Append("Insert Into Month (year,mnth,wkly_off,tot_day,lock_st,da,plb,cri, ");
                    sb.Append("ProcessDT,DTFrom,DTto,DTFrom1,DTto1,status,paidholiday,MakerCode,Checker,CheckerCode, ");
                    sb.Append("mnth_pass) Values ( ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ");
                    sb.Append("?, ?, ?, ?, ?, ?, ?, ? ) ");
                }
                else
                {
                    // The update writes the 17 non-key columns, and year and mnth only locate the
                    // row.
                    sb.Append("Update Month Set wkly_off=?,tot_day=?,lock_st=?,da=?,plb=?,cri=?, ");
                    sb.Append("ProcessDT=?,DTFrom=?,DTto=?,DTFrom1=?,DTto1=?,status=?,paidholiday=?,MakerCode=?,Checker=?, ");
                    sb.Append("CheckerCode=?,mnth_pass=? Where year=? And mnth=? ");
                }
                mCmd.CommandText = sb.ToString();
                // Needed because mCmd is shared, and leftover parameters from an earlier statement
                // would shift the positional bindings.
                mCmd.Parameters.Clear();

                // OleDb binds the ? markers by position, not by name, so the key is added first
                // for the insert and last for the update to match each statement's marker order.
                if (AddEditFlag == "0")
                {
                    mCmd.Parameters.Add("@year", OleDbType.Integer); mCmd.Parameters["@year"].Value = year;
                    mCmd.Parameters.Add("@mnth", OleDbType.Integer); mCmd.Parameters["@mnth"].Value = mnth;
                }
                mCmd.Parameters.Add("@wkly_off", OleDbType.Double); mCmd.Parameters["@wkly_off"].Value = wkly_off;
                mCmd.Parameters.Add("@tot_day", OleDbType.Double); mCmd.Parameters["@tot_day"].Value = tot_day;
                mCmd.Parameters.Add("@lock_st", OleDbType.VarChar); mCmd.Parameters["@lock_st"].Value = lock_st;
                mCmd.Parameters.Add("@da", OleDbType.Double); mCmd.Parameters["@da"].Value = da;
                mCmd.Parameters.Add("@plb", OleDbType.Double); mCmd.Parameters["@plb"].Value = plb;
                mCmd.Parameters.Add("@cri", OleDbType.Double); mCmd.Parameters["@cri"].Value = cri;
                mCmd.Parameters.Add("@ProcessDT", OleDbType.DBDate); mCmd.Parameters["@ProcessDT"].Value = ProcessDT;
                mCmd.Parameters.Add("@DTFrom", OleDbType.DBDate); mCmd.Parameters["@DTFrom"].Value = DTFrom;
                mCmd.Parameters.Add("@DTto", OleDbType.DBDate); mCmd.Parameters["@DTto"].Value = DTto;
                mCmd.Parameters.Add("@DTFrom1", OleDbType.DBDate); mCmd.Parameters["@DTFrom1"].Value = DTFrom1;
                mCmd.Parameters.Add("@DTto1", OleDbType.DBDate); mCmd.Parameters["@DTto1"].Value = DTto1;
                mCmd.Parameters.Add("@status", OleDbType.TinyInt); mCmd.Parameters["@status"].Value = status;
                mCmd.Parameters.Add("@paidholiday", OleDbType.Double); mCmd.Parameters["@paidholiday"].Value = paidholiday;
                mCmd.Parameters.Add("@MakerCode", OleDbType.Integer); mCmd.Parameters["@MakerCode"].Value = MakerCode;
                mCmd.Parameters.Add("@Checker", OleDbType.VarChar); mCmd.Parameters["@Checker"].Value = Checker;
                mCmd.Parameters.Add("@CheckerCode", OleDbType.Integer); mCmd.Parameters["@CheckerCode"].Value = CheckerCode;
                mCmd.Parameters.Add("@mnth_pass", OleDbType.VarChar); mCmd.Parameters["@mnth_pass"].Value = mnth_pass;

                if (AddEditFlag != "0")
                {
                    mCmd.Parameters.Add("@year", OleDbType.Integer); mCmd.Parameters["@year"].Value = year;
                    mCmd.Parameters.Add("@mnth", OleDbType.Integer); mCmd.Parameters["@mnth"].Value = mnth;
                }
                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);
                // A status of 0 triggers the lock pass on earlier months. Its result is not
                // checked, so a failure there only sets ex while this method still returns true.
                if (status == 0)
                {
                    UpdateLockStatus();
                }
                return true;
            }
            catch (OleDbException exOleDB)
            {
                // Each branch needs both the error code and a phrase in the provider's message;
                // any other combination falls through to a message holding only the numeric code.
                if (exOleDB.ErrorCode.ToString() == "-2147467259" && exOleDB.Message.Contains("related records"))
                {
                    ErrMsg = "Cannot Save Data : Reference already exist in another data.";
                }
                else if (exOleDB.ErrorCode.ToString() == "-2147467259" && exOleDB.Message.Contains("duplicate values"))
                {
                    ErrMsg = "Cannot Save Data : Record already exists.";
                }
                else if (exOleDB.ErrorCode.ToString() == "-2147217873" && exOleDB.Message.Contains("duplicate key"))
                {
                    ErrMsg = "Cannot Save Data :Record already exists.";
                }
                else
                {
                    ErrMsg = exOleDB.ErrorCode.ToString() + " Cannot Save Data ";
                }
                return false;
            }
            catch (Exception e)
            {
                ex = e;
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Loads the row for the given month and year into the properties, except year and mnth
        /// themselves. Any failure, such as a null column, stops the copy partway and is recorded
        /// in ex, leaving some properties set from the row.
        /// </summary>
        public void CallFillMonthDef(int mMonth, int mYear)
        {
            System.Data.Common.DbDataReader dr = null;
            try
            {
                sb = new StringBuilder();

                SpineGlobal.GetCommand(ref mCmd);
                sb.Append("Select year,mnth,wkly_off,tot_day,lock_st,da,plb,cri, ");
                sb.Append("ProcessDT,DTFrom,DTto,DTFrom1,DTto1,status,paidholiday,MakerCode,Checker,CheckerCode, ");
                sb.Append("mnth_pass From Month Where year=? And mnth=? ");
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                // The year comes first to match the "year=? And mnth=?" marker order; the
                // parameter names play no part in binding.
                mCmd.Parameters.Add("@mYear", OleDbType.Integer); mCmd.Parameters["@mYear"].Value = mYear;
                mCmd.Parameters.Add("@mMonth", OleDbType.Integer); mCmd.Parameters["@mMonth"].Value = mMonth;
                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (dr.HasRows)
                {
                    // Only the first matching row is read.
                    dr.Read();
                    wkly_off = Convert.ToDouble(dr["wkly_off"]);
                    tot_day = Convert.ToDouble(dr["tot_day"]);
                    lock_st = Convert.ToString(dr["lock_st"]);
                    da = Convert.ToDouble(dr["da"]);
                    plb = Convert.ToDouble(dr["plb"]);
                    cri = Convert.ToDouble(dr["cri"]);
                    ProcessDT = Convert.ToDateTime(dr["ProcessDT"]);
                    DTFrom = Convert.ToDateTime(dr["DTFrom"]);
                    DTto = Convert.ToDateTime(dr["DTto"]);
                    DTFrom1 = Convert.ToDateTime(dr["DTFrom1"]);
                    DTto1 = Convert.ToDateTime(dr["DTto1"]);
                    // Concatenating with "" turns DBNull into an empty string, which Val reads as
                    // 0, so a null status loads as 0; for example "3" loads as 3. A value over 255
                    // makes Convert.ToByte throw.
                    status = Convert.ToByte(Conversion.Val(dr["status"] + ""));
                    paidholiday = Convert.ToDouble(dr["paidholiday"]);
                    MakerCode = Convert.ToInt32(dr["MakerCode"]);
                    Checker = Convert.ToString(dr["Checker"]);
                    CheckerCode = Convert.ToInt32(dr["CheckerCode"]);
                    mnth_pass = Convert.ToString(dr["mnth_pass"]);
                }
                else
                {
                    // These are local copies of the arguments, so with no matching row nothing
                    // visible to the caller changes and every property keeps its previous value.
                    mYear = 0;
                    mMonth = 0;
                }
                dr.Close();
            }
            catch (Exception e)
            {
                ex = e;
            }
            finally
            {
                // Closes the reader when an exception skipped the normal Close above.
                if (dr != null)
                    if (!dr.IsClosed)
                        dr.Close();
            }
        }

        /// <summary>
        /// Binds the given SqlDataSource to every month row, newest year first; the order of months
        /// within a year is left to the database. The work of running the query is handed to
        /// objDB.GetSqlDataSource.
        /// </summary>
        public void FillListMonthDef(ref SqlDataSource mSqlDataSource1)
        {
            sb = new StringBuilder();

            sb.Append("Select mnth,year,tot_day,dtfrom,dtto,processdt,wkly_off, ");
            sb.Append("paidholiday,lock_st From Month Order By Year Desc ");

            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }

        /// <summary>
        /// Deletes one row by year and month. A database error sets ErrMsg to the reference
        /// message, any other error goes to ex, and ErrMsg is never cleared on success.
        /// </summary>
        public void DeleteMonthDef(int mMonth, int mYear, ref string ErrMsg)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd);
                mCmd.CommandText = "Delete From Month Where year=? And mnth=? ";
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@year", OleDbType.Integer);
                mCmd.Parameters.Add("@mnth", OleDbType.Integer);

                try
                {
                    mCmd.Parameters["@year"].Value = mYear;
                    mCmd.Parameters["@mnth"].Value = mMonth;

                    objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);
                }
                catch (OleDbException)
                {
                    ErrMsg = "Some records can not be deleted, as it is reference to another entry. ";
                }
            }
            catch (Exception e)
            {
                ex = e;
            }
            finally
            {
            }
        }

        public void DeleteMonthDef(string mMonth, string mYear, ref string ErrMsg)
        {
            try
            {
                sb = new StringBuilder();
                // Both strings are split on commas and paired by index. For example, months "1,2"
                // with years "A,B" delete (1,A) and then (2,B).
                String[] mArray = { "," };
                String[] mMonthArray = mMonth.Split(mArray, StringSplitOptions.None);
                String[] mYearArray = mYear.Split(mArray, StringSplitOptions.None);

                // The loop runs once per month entry. A shorter year list or a non-numeric token
                // throws, the outer catch records it in ex, and the pairs already deleted stay
                // deleted.
                for (int i = 0; i < mMonthArray.Length; i++)
                {
                    try
                    {
                        DeleteMonthDef(Convert.ToInt32(mMonthArray[i]), Convert.ToInt32(mYearArray[i]), ref ErrMsg);
                    }
                    catch (OleDbException)
                    {
                        ErrMsg = "Some records can not be deleted, as it is reference to another entry. ";
                    }
                }
            }
            catch (Exception e)
            {
                ex = e;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sets lock_st to 'Y' on rows whose month is below the current mnth and whose year is at
        /// most the current year. It returns false when no such row exists or on error. For mnth 3
        /// that covers months 1 and 2 of the current and every earlier year.
        /// </summary>
        bool UpdateLockStatus()
        {
            System.Data.Common.DbDataReader dr = null;
            try
            {
                mCmd.CommandText = "Select Lock_st From Month Where Mnth < ? And Year <= ? ";
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@Month", OleDbType.Integer);
                mCmd.Parameters.Add("@Year", OleDbType.Integer);
                mCmd.Parameters["@Month"].Value = mnth;
                mCmd.Parameters["@Year"].Value = year;

                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                // The select only tests whether any row matches; the reader is closed first so the
                // shared command can be reused for the update.
                if (dr.HasRows)
                {
                    dr.Close();
                    // The parameters are rebuilt after Clear with the same two values in the same
                    // order as the select.
                    mCmd.CommandText = "Update Month Set lock_st='Y' Where Mnth < ? And Year <= ? ";
                    mCmd.Parameters.Clear();
                    mCmd.Parameters.Add("@Month", OleDbType.Integer);
                    mCmd.Parameters.Add("@Year", OleDbType.Integer);
                    mCmd.Parameters["@Month"].Value = mnth;
                    mCmd.Parameters["@Year"].Value = year;

                    objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                ex = e;
                return false;
            }
            finally
            {
                if (dr != null)
                    if (!dr.IsClosed)
                        dr.Close();
            }
        }

        /// <summary>
        /// Returns true only when a row exists for the current year and mnth properties. It also
        /// returns false on error, with the cause in ex, so callers must check ex to tell a missing
        /// row from a failure.
        /// </summary>
        public bool CheckMonthEntryExit()
        {
            bool blExit = false;
            System.Data.Common.DbDataReader dr = null;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd);
                sb.Clear();
                sb.Append(" select year,mnth from Month  where year=? and mnth=? ");
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@year", OleDbType.Integer); mCmd.Parameters["@year"].Value = year;
                mCmd.Parameters.Add("@mnth", OleDbType.Integer); mCmd.Parameters["@mnth"].Value = mnth;
                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                // A null reader counts as no row, giving false.
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        blExit = true;
                    }
                    dr.Close();

                }
                return blExit;
            }
            catch (Exception e)
            {
                ex = e;
                return false;
            }
            finally
            {
                if (dr != null)
                    if (!dr.IsClosed)
                        dr.Close();
            }
        }
    }
}
