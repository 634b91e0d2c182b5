/*
 * Reads and writes Prevsal rows, each keyed by an employee code and a starting fiscal year, and
 * moves their values between the table and one instance's public properties. Callers set the
 * properties and then call a save, load, check or delete method. The load methods write the found
 * row back into the same properties, and a load that finds nothing sets emp_code to 0. Most
 * methods go through the shared command mCmd1 and string builder sb, so concurrent calls on one
 * instance would share them. Failures are caught rather than thrown: most go to ex, some are
 * reported through a ref message string, and the HR listing stores them in
 * GlobalFunctions.gException.
 */
using System;
using System.Text;
using System.Data.OleDb;
using System.Web.UI;
using System.Web;
using System.Web.UI.WebControls;
using WebConnection;
using SpineCommon;

namespace DraroTro
{
    /// <summary>
    /// Holds one Prevsal record's values and runs the SQL that reads, writes, lists, checks and
    /// deletes such records through objDB.
    /// </summary>
    public class Prevsal
    {
        OleDbConnection mCon;
        /// <summary>
        /// Passed to SpineGlobal.GetCommand before each query; its parameters are cleared and
        /// refilled each time, so its contents only describe the most recent call.
        /// </summary>
        OleDbCommand mCmd1;
        OleDbDataAdapter da;
        /// <summary>
        /// Rebuilt in each call to hold that call's SQL text.
        /// </summary>
        StringBuilder sb;
        /// <summary>
        /// Set to the exception caught by most methods; none of the methods here clears it, so it
        /// may still hold an error from an earlier call.
        /// </summary>
        public Exception ex = null;
        /// <summary>
        /// Passed to the database factory in the constructor and also used as the connection string
        /// of the data sources filled by the list methods.
        /// </summary>
        string mProvider = "";
        SpineDBCommon.Interface.IDatabase objDB = null;
        /// <summary>
        /// New instances start with status A, the same value CheckIfEmpJoinedInCurrentFyYear looks
        /// for among existing rows.
        /// </summary>
        string _AppStatus = "A";
        /// <summary>
        /// Both dates default to the moment the instance is created, not the moment it is saved.
        /// </summary>
        DateTime _ReqDate = GlobalFunctions.getDateTimeNow();
        DateTime _AprDate = GlobalFunctions.getDateTimeNow();

        /// <summary>
        /// Chooses the database implementation from the provider string; every query in this class
        /// goes through objDB.
        /// </summary>
        public Prevsal(string Provider)
        {
            mProvider = Provider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider);
        }

        /// <summary>
        /// Part of the row key together with FromFy; the load methods set it to 0 when no row
        /// matches, which callers can test as not found.
        /// </summary>
        public int emp_code
        {
            get;
            set;
        }

        /// <summary>
        /// Used only by SavePrevsal to choose between insert (0) and update; it is not one of the
        /// saved columns.
        /// </summary>
        public int code
        {
            get;
            set;
        }

        public string emp_name
        {
            get;
            set;
        }

        /// <summary>
        /// With emp_code, identifies the row in every save, load, check and delete.
        /// </summary>
        public int FromFy
        {
            get;
            set;
        }
        public int ToFy
        {
            get;
            set;
        }
        public double TotalBasic
        {
            get;
            set;
        }
        public double Totalallow
        {
            get;
            set;
        }
        public double TotalHra
        {
            get;
            set;
        }
        public double TotalDA
        {
            get;
            set;
        }
        public double ProfTax
        {
            get;
            set;
        }
        public double Tds
        {
            get;
            set;
        }
        /// <summary>
        /// Bound as a TinyInt parameter, so values stay within the byte range 0 to 255.
        /// </summary>
        public byte Noofmths
        {
            get;
            set;
        }
        public double TotalPF
        {
            get;
            set;
        }
        /// <summary>
        /// A null or blank value is saved as database NULL, and a NULL read back becomes an empty
        /// string through Convert.ToString.
        /// </summary>
        public string AttachFile
        {
            get;
            set;
        }
        public string AppStatus
        {
            get
            {
                return _AppStatus;
            }
            set
            {
                _AppStatus = value;
            }
        }

        public DateTime ReqDate
        {
            get
            {
                return _ReqDate;
            }
            set
            {
                _ReqDate = value;
            }
        }
        public DateTime AprDate
        {
            get
            {
                return _AprDate;
            }
            set
            {
                _AprDate = value;
            }
        }

        /// <summary>
        /// Written only by RejectPrevsalStatus, together with AprDate.
        /// </summary>
        public int emp_code_apr
        {
            get;
            set;
        }

        /// <summary>
        /// Inserts a new row when code is 0 and otherwise updates the row matching emp_code and
        /// FromFy, returning true on success. OleDb errors fill ErrorMsg and return false; any
        /// other error goes to ex, returns false and leaves ErrorMsg unchanged.
        /// </summary>
        public bool SavePrevsal(ref string ErrorMsg)
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                // code decides which statement is built; emp_code and FromFy decide which row the
                // UPDATE touches.
                if (code == 0)
                {
                    sb.Remove(0, sb.Length);
                    // The INSERT lists emp_code and FromFy last so its placeholders line up with
                    // the UPDATE, whose WHERE clause takes those two values last; one parameter
                    // list then serves both statements.
                    sb.Append(" INSERT INTO Prevsal ( ToFy, ");
                    sb.Append(" TotalBasic, Totalallow, TotalHra, ");
                    sb.Append(" TotalDA, ProfTax, Tds, Noofmths,  TotalPF, ");
                    sb.Append(" AppStatus, ReqDate, ");
                    sb.Append(" AttachFile, ");
                    sb.Append(" emp_code, FromFy ) ");
                    sb.Append(" VALUES ( ?, ");
                    sb.Append(" ?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ?, ?, ");
                    sb.Append("  ?, ?,  ");
                    sb.Append(" ?, ");
                    sb.Append("  ?, ? ) ");
                }
                else
                {
                    sb.Remove(0, sb.Length);
                    sb.Append(" UPDATE Prevsal SET ToFy=?, ");
                    sb.Append(" TotalBasic=?, Totalallow=?, TotalHra=?, ");
                    sb.Append(" TotalDA=?, ProfTax=?, Tds=?, Noofmths=?, TotalPF=?, ");
                    sb.Append(" AppStatus=?, ReqDate=? ");
                    sb.Append(" ,AttachFile=? ");
                    sb.Append("  WHERE emp_code=? AND FromFy=? ");
                }
                // OleDb matches ? placeholders by position, not by name, so the parameters must be
                // added in exactly the column order above.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@ToFy", OleDbType.Integer);
                mCmd1.Parameters["@ToFy"].Value = ToFy;
                mCmd1.Parameters.Add("@TotalBasic", OleDbType.Double);
                mCmd1.Parameters["@TotalBasic"].Value = TotalBasic;
                mCmd1.Parameters.Add("@Totalallow", OleDbType.Double);
                mCmd1.Parameters["@Totalallow"].Value = Totalallow;
                mCmd1.Parameters.Add("@TotalHra", OleDbType.Double);
                mCmd1.Parameters["@TotalHra"].Value = TotalHra;
                mCmd1.Parameters.Add("@TotalDA", OleDbType.Double);
                mCmd1.Parameters["@TotalDA"].Value = TotalDA;
                mCmd1.Parameters.Add("@ProfTax", OleDbType.Double);
                mCmd1.Parameters["@ProfTax"].Value = ProfTax;
                mCmd1.Parameters.Add("@Tds", OleDbType.Double);
                mCmd1.Parameters["@Tds"].Value = Tds;
                mCmd1.Parameters.Add("@Noofmths", OleDbType.TinyInt);
                mCmd1.Parameters["@Noofmths"].Value = Noofmths;
                mCmd1.Parameters.Add("@TotalPF", OleDbType.Double);
                mCmd1.Parameters["@TotalPF"].Value = TotalPF;
                mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar);
                mCmd1.Parameters["@AppStatus"].Value = AppStatus;
                mCmd1.Parameters.Add("@ReqDate", OleDbType.Date);
                mCmd1.Parameters["@ReqDate"].Value = ReqDate;
                mCmd1.Parameters.Add("@AttachFile", OleDbType.VarChar);
                mCmd1.Parameters["@AttachFile"].IsNullable = true;
                // Null, empty and whitespace-only names all become DBNull, so no blank string is
                // stored.
                if (AttachFile == null || AttachFile.Trim() == "")
                {
                    mCmd1.Parameters["@AttachFile"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@AttachFile"].Value = AttachFile;
                }
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = emp_code;
                mCmd1.Parameters.Add("@FromFy", OleDbType.Integer);
                mCmd1.Parameters["@FromFy"].Value = FromFy;
                mCmd1.CommandText = sb.ToString();
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (OleDbException Err)
            {
                // Only this one error code gets the duplicate-value message; any other OleDb error
                // gets the generic text.
                if (Err.ErrorCode.ToString() == "-2147217873")
                {
                    ErrorMsg = "Cannot Save Data : You are trying to Insert Duplicate Value";
                }
                else
                {
                    ErrorMsg = "Cannot save data";
                }
                return false;
            }
            catch(Exception Err)
            {
                ex = Err;
                return false;
            }
            finally
            {
            }

        }

        /// <summary>
        /// Loads the row for the current emp_code and FromFy, joined to empinfo for the employee
        /// name, into this instance's properties.
        /// </summary>
        public void CallFillPrevsal()
        {
            System.Data.Common.DbDataReader dr = null;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                // FoxPro gets the comma-join form with the join condition in WHERE; the other
                // three database types use INNER JOIN. Both forms select the same columns.
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)(SpineGlobal.DatabaseType.MSSQL):
                    case (int)(SpineGlobal.DatabaseType.OLEDB):
                    case (int)(SpineGlobal.DatabaseType.MySql):
                        sb.Append(" SELECT Prevsal.emp_code, empinfo.emp_name, ");
                        sb.Append(" FromFy, ToFy, TotalBasic, ");
                        sb.Append(" Totalallow, TotalHra, TotalDA, ");
                        sb.Append(" ProfTax, Tds, Noofmths, TotalPF ");
                        sb.Append(" ,AttachFile ");
                        sb.Append(" FROM Prevsal inner join empinfo ON ");
                        sb.Append(" Prevsal.emp_code=empinfo.emp_code ");
                        sb.Append(" WHERE Prevsal.emp_code=? AND Prevsal.FromFy=? ");
                        break;
                    case (int)(SpineGlobal.DatabaseType.FoxPro):
                        sb.Append(" SELECT Prevsal.emp_code, empinfo.emp_name, ");
                        sb.Append(" FromFy, ToFy, TotalBasic, ");
                        sb.Append(" Totalallow, TotalHra, TotalDA, ");
                        sb.Append(" ProfTax, Tds, Noofmths, TotalPF ");
                        sb.Append(" ,AttachFile ");
                        sb.Append(" FROM Prevsal, empinfo WHERE ");
                        sb.Append(" Prevsal.emp_code=empinfo.emp_code AND ");
                        sb.Append(" Prevsal.emp_code=? AND Prevsal.FromFy=? ");
                        break;
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = emp_code;
                mCmd1.Parameters.Add("@FromFy", OleDbType.Integer);
                mCmd1.Parameters["@FromFy"].Value = FromFy;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // Only the first row is read. When nothing matches, only emp_code is reset to 0
                // and every other property keeps whatever it held before.
                if (dr.HasRows)
                {
                    dr.Read();
                    emp_code = Convert.ToInt32(dr["emp_code"]);
                    emp_name = Convert.ToString(dr["emp_name"]);
                    FromFy = Convert.ToInt32(dr["FromFy"]);
                    ToFy = Convert.ToInt32(dr["ToFy"]);
                    TotalBasic = Convert.ToDouble(dr["TotalBasic"]);
                    Totalallow = Convert.ToDouble(dr["Totalallow"]);
                    TotalHra = Convert.ToDouble(dr["TotalHra"]);
                    TotalDA = Convert.ToDouble(dr["TotalDA"]);
                    ProfTax = Convert.ToDouble(dr["ProfTax"]);
                    Tds = Convert.ToDouble(dr["Tds"]);
                    Noofmths = Convert.ToByte(dr["Noofmths"]);
                    TotalPF = Convert.ToDouble(dr["TotalPF"]);
                    AttachFile = Convert.ToString(dr["AttachFile"]);
                }
                else
                {
                    emp_code = 0;
                }
                // The reader is closed here on success; the finally block closes it only when an
                // exception skipped this line.
                dr.Close();
            }
            catch (Exception Err)
            {
                ex = Err;
            }
            finally
            {
                if(dr!=null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
        }


        /// <summary>
        /// Lists every Prevsal row with employee details, ordered by starting year then employee
        /// code, by configuring the given SqlDataSource rather than reading rows here.
        /// </summary>
        public void FillListPrevsal(ref SqlDataSource mSqlDataSource1)
        {
            sb = new StringBuilder();
            try
            {
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)(SpineGlobal.DatabaseType.MSSQL):
                    case (int)(SpineGlobal.DatabaseType.OLEDB):
                    case (int)(SpineGlobal.DatabaseType.MySql):
                        sb.Append(" select Prevsal.emp_code, empinfo.emp_name, empinfo.ticket_no, ");
                        sb.Append(" empinfo.emp_t_code, empinfo.gr_code, empinfo.br_code,  ");
                        sb.Append(" Prevsal.fromfy, Prevsal.tofy from Prevsal INNER JOIN empinfo ");
                        sb.Append(" ON Prevsal.emp_code=empinfo.emp_code ");
                        break;
                    case (int)(SpineGlobal.DatabaseType.FoxPro):
                        sb.Append(" select Prevsal.emp_code, empinfo.emp_name, empinfo.ticket_no, ");
                        sb.Append(" empinfo.emp_t_code, empinfo.gr_code, empinfo.br_code,  ");
                        sb.Append(" Prevsal.fromfy, Prevsal.tofy from Prevsal Prevsal, empinfo ");
                        // The 1=1 is always true and does not filter any rows.
                        sb.Append(" empinfo where Prevsal.emp_code=empinfo.emp_code and 1=1 ");
                        break;
                }
                // Appended after the switch so both query forms share the same ordering.
                sb.Append(" order by Prevsal.fromfy, Prevsal.emp_code ");

                // The SQL is stored on the data source and then handed to objDB.GetSqlDataSource
                // by reference.
                mSqlDataSource1.SelectCommand = sb.ToString();
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception Err)
            {
                ex = Err;
            }
        }

        /// <summary>
        /// Deletes the single row keyed by employee code and starting year. An OleDb failure during
        /// execution sets ErrMsg to the reference message, and any other failure goes to ex; ErrMsg
        /// is not cleared on success.
        /// </summary>
        public void DeletePrevsal(int mEmp_Code, int mFromFy, ref string ErrMsg)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" DELETE FROM Prevsal WHERE emp_code=? AND FromFy=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@FromFy", OleDbType.Integer);
                try
                {
                    mCmd1.Parameters["@emp_code"].Value = mEmp_Code;
                    mCmd1.Parameters["@FromFy"].Value = mFromFy;
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                catch (OleDbException)
                {
                    ErrMsg = "Some records can not be deleted, as it is reference to another entry. ";
                }
            }
            catch(Exception Err)
            {
                ex = Err;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Deletes several rows given as two comma-separated lists matched by position: for example
        /// "5,7" and "2023,2024" delete (5, 2023) and then (7, 2024). Each pair goes through the
        /// integer overload, which handles its own errors, so one failed pair leaves ErrMsg set and
        /// the loop moves on.
        /// </summary>
        public void DeletePrevsal(string mEmp_Code, string mFromFy, ref string ErrMsg)
        {
            try
            {
                sb = new StringBuilder();
                string[] SplitParam = { "," };
                string[] mEmpArray = mEmp_Code.Split(SplitParam, StringSplitOptions.None);
                string[] mFyArray = mFromFy.Split(SplitParam, StringSplitOptions.None);
                // The loop runs over the employee list. A value that does not convert to an
                // integer, or a year list shorter than it, throws here and ends the loop in the
                // outer catch; deletions already done stay done.
                for (int j = 0; j < mEmpArray.Length; j++)
                {
                    try
                    {
                        DeletePrevsal(Convert.ToInt32(mEmpArray[j]), Convert.ToInt32(mFyArray[j]), ref ErrMsg);
                    }
                    catch (OleDbException)
                    {
                        ErrMsg = "Some records can not be deleted, as it is reference to another entry. ";
                    }
                }
            }
            catch (Exception Err)
            {
                ex = Err;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns true and sets ErrorMsg to a refusal message when a row with the current emp_code
        /// and FromFy already exists, and returns false with ErrorMsg cleared when none exists. On
        /// an exception it also returns false, leaves ErrorMsg as it was and stores the error in
        /// ex, so false alone does not prove the key is free.
        /// </summary>
        public bool CheckRecord(ref string ErrorMsg)
        {
            System.Data.Common.DbDataReader dr = null;
            bool vFlag = false;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" SELECT * FROM Prevsal WHERE ");
                sb.Append(" emp_code=? AND fromfy=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.VarChar);
                mCmd1.Parameters["@emp_code"].Value = emp_code;
                mCmd1.Parameters.Add("@fromfy", OleDbType.Integer);
                mCmd1.Parameters["@fromfy"].Value = FromFy;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    ErrorMsg = "Cannot save data. Record already exists.";
                    vFlag = true;
                }
                else
                {
                    vFlag = false;
                    ErrorMsg = "";
                }
                dr.Close();
                return vFlag;
            }
            catch(Exception Err)
            {
                ex = Err;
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
        /// Returns true only when the employee joined within the current April-to-March fiscal year
        /// and has no Prevsal row with status A. pMonths gets the number of whole months from April
        /// 1 to the first of the joining month. IsInCurrentFY is true whenever the joining date
        /// falls in that year, even if an existing A row makes the result false.
        /// </summary>
        public bool CheckIfEmpJoinedInCurrentFyYear(ref int pMonths, ref bool IsInCurrentFY)
        {
            System.Data.Common.DbDataReader dr = null;
            bool retValue = false;
            DateTime StartDate, EndDate;
            // Holds today's date and is used only to find the current fiscal year.
            DateTime joindate = System.DateTime.Now.Date;
            IsInCurrentFY = false;
            DateTime dBirthDate;
            try
            {
                sb = new StringBuilder();
                // April through December belong to the fiscal year that starts in this calendar
                // year; January through March belong to the one that started the previous year.
                // For example, on 15 January 2024 the range is 1 April 2023 to 31 March 2024.
                if (joindate.Month >= 4 && joindate.Month <= 12)
                {
                    StartDate = new DateTime(joindate.Year, 4, 1);
                    EndDate = new DateTime(joindate.Year + 1, 3, 31);
                }
                else
                {
                    StartDate = new DateTime(joindate.Year - 1, 4, 1);
                    EndDate = new DateTime(joindate.Year, 3, 31);
                }
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Clear();
                sb.Append(" SELECT do_join FROM empinfo WHERE ");
                sb.Append(" emp_code = ? AND ( do_join >= ? and do_join <= ? ) ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // The three parameters follow the placeholder order: employee, range start, range
                // end.
                mCmd1.Parameters.Add("@emp_code", OleDbType.VarChar).Value = emp_code;
                mCmd1.Parameters.Add("@do_joinFrom", OleDbType.Date).Value = StartDate;
                mCmd1.Parameters.Add("@do_joinTo", OleDbType.Date).Value = EndDate;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    dr.Read();
                    dBirthDate = Convert.ToDateTime(dr["do_join"]);
                    // The first reader is closed before the second query runs on the same command.
                    dr.Close();
                    IsInCurrentFY = true;
                    // EndDate is reused as the first day of the joining month. StartDate is also a
                    // first of month and the join date is no earlier than StartDate, so stepping
                    // one month at a time reaches it exactly.
                    EndDate = new DateTime(dBirthDate.Year, dBirthDate.Month, 1);
                    pMonths = 0;
                    // For a join date of 20 August 2023 in that range, the loop steps from April
                    // through May, June and July to August and leaves pMonths at 4; joining in
                    // April gives 0.
                    while (true)
                    {
                        if (StartDate.Date == EndDate.Date)
                        {
                            break;
                        }
                        pMonths = pMonths + 1;
                        StartDate = StartDate.AddMonths(1);
                    }

                    retValue = true;
                    sb.Clear();
                    // Any row with status A for this employee, from any fiscal year, makes the
                    // result false.
                    sb.Append(" SELECT emp_code FROM Prevsal WHERE AppStatus = 'A' And ");
                    sb.Append(" emp_code = ? ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@emp_code", OleDbType.VarChar).Value = emp_code;
                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (dr.HasRows)
                        retValue = false;
                    else
                        retValue = true;
                }
                else
                {
                    retValue = false;
                }
                // On the no-match path this closes the first reader; on the match path it closes
                // the second.
                dr.Close();
                return retValue;
            }
            catch (Exception Err)
            {
                ex = Err;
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
        /// Loads the Prevsal row with the latest FromFy for the current emp_code into the
        /// properties, using the same column mapping as CallFillPrevsal. Sorting by FromFy
        /// descending and reading one row is what picks the latest year.
        /// </summary>
        public void CallFillPrevSalTaxDetails()
        {
            System.Data.Common.DbDataReader dr = null;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)(SpineGlobal.DatabaseType.MSSQL):
                    case (int)(SpineGlobal.DatabaseType.OLEDB):
                    case (int)(SpineGlobal.DatabaseType.MySql):
                        sb.Append(" SELECT Prevsal.emp_code, empinfo.emp_name, ");
                        sb.Append(" FromFy, ToFy, TotalBasic, ");
                        sb.Append(" Totalallow, TotalHra, TotalDA, ");
                        sb.Append(" ProfTax, Tds, Noofmths, TotalPF ");
                        sb.Append(" ,AttachFile ");
                        sb.Append(" FROM Prevsal inner join empinfo ON ");
                        sb.Append(" Prevsal.emp_code=empinfo.emp_code ");
                        sb.Append(" WHERE Prevsal.emp_code=? ");
                        sb.Append(" order by FromFy desc ");
                        break;
                    case (int)(SpineGlobal.DatabaseType.FoxPro):
                        sb.Append(" SELECT Prevsal.emp_code, empinfo.emp_name, ");
                        sb.Append(" FromFy, ToFy, TotalBasic, ");
                        sb.Append(" Totalallow, TotalHra, TotalDA, ");
                        sb.Append(" ProfTax, Tds, Noofmths, TotalPF ");
                        sb.Append(" ,AttachFile ");
                        sb.Append(" FROM Prevsal, empinfo WHERE ");
                        sb.Append(" Prevsal.emp_code=empinfo.emp_code AND ");
                        sb.Append(" Prevsal.emp_code=?  ");
                        sb.Append(" order by FromFy desc ");
                        break;
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = emp_code;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    dr.Read();
                    emp_code = Convert.ToInt32(dr["emp_code"]);
                    emp_name = Convert.ToString(dr["emp_name"]);
                    FromFy = Convert.ToInt32(dr["FromFy"]);
                    ToFy = Convert.ToInt32(dr["ToFy"]);
                    TotalBasic = Convert.ToDouble(dr["TotalBasic"]);
                    Totalallow = Convert.ToDouble(dr["Totalallow"]);
                    TotalHra = Convert.ToDouble(dr["TotalHra"]);
                    TotalDA = Convert.ToDouble(dr["TotalDA"]);
                    ProfTax = Convert.ToDouble(dr["ProfTax"]);
                    Tds = Convert.ToDouble(dr["Tds"]);
                    Noofmths = Convert.ToByte(dr["Noofmths"]);
                    TotalPF = Convert.ToDouble(dr["TotalPF"]);
                    AttachFile = Convert.ToString(dr["AttachFile"]);
                }
                else
                {
                    // As in CallFillPrevsal, no row means emp_code becomes 0 and the other
                    // properties are left unchanged.
                    emp_code = 0;
                }
                dr.Close();
            }
            catch (Exception Err)
            {
                ex = Err;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
        }

        /// <summary>
        /// Sets up an HR listing of Prevsal requests with employee details, optionally limited to
        /// one AppStatus and narrowed by session filters, ordered by request date. Errors are
        /// stored in GlobalFunctions.gException, not in ex.
        /// </summary>
        public void GetPrevSalDetailsForHR(ref SqlDataSource mSqlDataSource1, string mAppStatus)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Select Prevsal.emp_code,FromFy,ReqDate,empinfo.emp_t_code, ");
                sb.Append(" empinfo.emp_name,AppStatus,AprDate ");
                sb.Append(" from Prevsal ");
                sb.Append(" inner join empinfo on empinfo.emp_code=Prevsal.emp_code ");
                mSqlDataSource1.SelectParameters.Clear();
                // An empty status means no status filter. The condition is added to the ON clause,
                // which for an inner join drops the same rows a WHERE condition would, and its
                // value goes into the data source's SelectParameters, which were cleared just
                // above.
                if (mAppStatus != "")
                {
                    sb.Append(" and Prevsal.AppStatus = ? ");
                    mSqlDataSource1.SelectParameters.Add("@AppStatus", TypeCode.String, mAppStatus);
                }
                // The two session values are inserted as SQL text, and only when both are present;
                // if either one is missing, neither is applied.
                if (HttpContext.Current.Session["RestrictALL"] != null && HttpContext.Current.Session["AllowALL"] != null)
                {
                    sb.Append(" And ");
                    sb.Append(Convert.ToString(HttpContext.Current.Session["RestrictALL"]));
                    sb.Append(" And ");
                    sb.Append(Convert.ToString(HttpContext.Current.Session["AllowALL"]));
                }
                // The filter text returned by SetEmpCheckerFilter is added before the ORDER BY.
                sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                sb.Append(" order by Prevsal.ReqDate ");
                mSqlDataSource1.SelectCommand = sb.ToString();
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception Err)
            {
                GlobalFunctions.gException = Err;
            }

        }
        /// <summary>
        /// Updates every row listed in Ids with this instance's amounts, status, approver, approval
        /// date and attachment, all inside one transaction. Ids is a comma list of employee-year
        /// pairs joined by a dash, for example "5-2023,7-2024". Any exception rolls back every row
        /// and returns false.
        /// </summary>
        public bool RejectPrevsalStatus(string Ids)
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                string[] Params = Ids.Split(new char[] { ',' });
                sb.Remove(0, sb.Length);
                sb.Append(" UPDATE Prevsal SET  ");
                sb.Append(" TotalBasic=?, Totalallow=?, TotalHra=?, ");
                sb.Append(" TotalDA=?, ProfTax=?, Tds=?,  TotalPF=?, ");
                sb.Append(" AppStatus=?, emp_code_apr =? , AprDate=? ");
                sb.Append(" ,AttachFile=? ");
                sb.Append("  WHERE emp_code=? AND FromFy=? ");
                // The SQL text is set once; only the parameters change for each pair.
                mCmd1.CommandText = sb.ToString();
                objDB.BeginTrans();
                for (int i = 0; i < Params.Length; i++)
                {
                    // IndParam[0] is the employee code and IndParam[1] the starting year; each
                    // pair gets a fresh parameter list in placeholder order.
                    string[] IndParam = Params[i].Split(new char[] { '-' });
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@TotalBasic", OleDbType.Double);
                    mCmd1.Parameters["@TotalBasic"].Value = TotalBasic;
                    mCmd1.Parameters.Add("@Totalallow", OleDbType.Double);
                    mCmd1.Parameters["@Totalallow"].Value = Totalallow;
                    mCmd1.Parameters.Add("@TotalHra", OleDbType.Double);
                    mCmd1.Parameters["@TotalHra"].Value = TotalHra;
                    mCmd1.Parameters.Add("@TotalDA", OleDbType.Double);
                    mCmd1.Parameters["@TotalDA"].Value = TotalDA;
                    mCmd1.Parameters.Add("@ProfTax", OleDbType.Double);
                    mCmd1.Parameters["@ProfTax"].Value = ProfTax;
                    mCmd1.Parameters.Add("@Tds", OleDbType.Double);
                    mCmd1.Parameters["@Tds"].Value = Tds;
                    mCmd1.Parameters.Add("@TotalPF", OleDbType.Double);
                    mCmd1.Parameters["@TotalPF"].Value = TotalPF;
                    mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar);
                    mCmd1.Parameters["@AppStatus"].Value = AppStatus;
                    mCmd1.Parameters.Add("@emp_code_apr", OleDbType.Integer);
                    mCmd1.Parameters["@emp_code_apr"].Value = emp_code_apr;
                    mCmd1.Parameters.Add("@AprDate", OleDbType.Date);
                    mCmd1.Parameters["@AprDate"].Value = AprDate;
                    mCmd1.Parameters.Add("@AttachFile", OleDbType.VarChar);
                    mCmd1.Parameters["@AttachFile"].Value = AttachFile;
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                    mCmd1.Parameters["@emp_code"].Value = Convert.ToInt32(IndParam[0]);
                    mCmd1.Parameters.Add("@FromFy", OleDbType.Integer);
                    mCmd1.Parameters["@FromFy"].Value = Convert.ToInt32(IndParam[1]);
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }
                objDB.CommitTrans(true);
                return true;
            }
            catch (Exception ex)
            {
                // The catch variable shadows the field, so this.ex is needed to store it.
                this.ex = ex;
                objDB.RollbackTrans(true);
                return false;
            }
            finally
            {
            }
        }
    }
}
