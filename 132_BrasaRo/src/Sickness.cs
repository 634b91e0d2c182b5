/*
 * Loads, saves, lists, deletes and reports on two kinds of employee record, held in the Medical
 * and Achievements tables. Each record is keyed by Srno and linked to empinfo through emp_code and
 * SupId. One instance carries a single record in its fields: the CallFill methods fill them from
 * the row selected by Srno, and the Savefill methods write them back, inserting when Srno is zero
 * and updating otherwise. Statements are run through the IDatabase object built in the
 * constructor, with SQL assembled in the shared builder and positional ? parameters gathered on
 * the shared command. Failures do not propagate: most methods store the exception in
 * GlobalFunctions.gException, while the report methods return null.
 */
namespace BrasaRo
{
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Text;
    using System.Web.UI.WebControls;
    using System.Data.Common;
    using Microsoft.VisualBasic;
    using SpineCommon;
    using WebConnection;

    /// <summary>
    /// Holds one Medical or Achievements record at a time. NoOfDays is read and written only by the
    /// Medical methods and Amount only by the Achievements methods, so the other kind's methods
    /// leave those fields as they were.
    /// </summary>
    public class Sickness
    {
        /// <summary>
        /// Record number. Zero makes the Savefill methods insert and then replace it with the new
        /// number, and the CallFill methods select by whatever value it holds.
        /// </summary>
        private int _Srno;
        private DateTime _Dt;
        private int _NoOfDays;
        private string _Description;
        private string _Narration;
        private int _EmpCode;
        private int _SupID;
        private string _EmpName;
        private string _SupName;
        private double _Amount;

        /// <summary>
        /// Replaced with a fresh builder at the start of every method that writes SQL, so text from
        /// an earlier call never runs into the next statement.
        /// </summary>
        private StringBuilder sb;

        /// <summary>
        /// Filled by SpineGlobal.GetCommand and used as a holder for command text and parameters
        /// that are handed to objDB. OleDb binds parameters by position, so the order in which they
        /// are added must follow the order of the ? marks.
        /// </summary>
        private OleDbCommand mCmd1;
        private OleDbConnection mCon;

        /// <summary>
        /// Passed to the database factory here, used unchanged as the connection string of the data
        /// sources built by the list methods, and handed to GetMaxID when a number is needed for a
        /// new row.
        /// </summary>
        private string mProvider = "";
        private SpineDBCommon.Interface.IDatabase objDB = null;

        public Sickness(string mProvider)
        {
            this.mProvider = mProvider;
            // The object built here also supplies the ProviderName that the list methods copy onto
            // their data sources.
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        public int Srno
        {
            get
            { return _Srno; }
            set
            { _Srno = value; }
        }

        public DateTime SickDate
        {
            get
            { return _Dt; }
            set
            { _Dt = value; }
        }

        public int NoOfDays
        {
            get
            { return _NoOfDays; }
            set
            { _NoOfDays = value; }
        }

        public string Description
        {
            get
            { return _Description; }
            set
            { _Description = value; }
        }

        public string Narration
        {
            get
            { return _Narration; }
            set
            { _Narration = value; }
        }

        public int EmpCode
        {
            get
            { return _EmpCode; }
            set
            { _EmpCode = value; }
        }

        public string EmpName
        {
            get
            { return _EmpName; }
            set
            { _EmpName = value; }
        }

        public int SupervisorID
        {
            get
            { return _SupID; }
            set
            { _SupID = value; }
        }

        public string SupervisorName
        {
            get
            { return _SupName; }
            set
            { _SupName = value; }
        }

        public double Amount
        {
            get
            { return _Amount; }
            set
            { _Amount = value; }
        }

        //Documents uploaded file Name that we are get from database
        public string AchivDoc { get; set; }

        //Documents uploaded file Name that we are get from database
        public string SickDoc { get; set; }

        /// <summary>
        /// Writes the Medical fields as a single row. With Srno at 0 it inserts under a number
        /// taken from GetMaxID and keeps that number in Srno, so a second call on the same instance
        /// updates the row it just inserted. The employee code written is mEmpCode, not the EmpCode
        /// field.
        /// </summary>
        public void Savefill_SickNess(int mEmpCode)
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                // The insert lists Srno as its last column and the update ends with WHERE Srno=?,
                // so both statements take the same eight values in the same order and can share
                // the parameter list below.
                if (_Srno == 0)
                {
                    sb.Append(" Insert into Medical (Dt, NoOfDays, Description, Narration, emp_code, SupId,SickDoc ");
                    sb.Append(",Srno)");
                    sb.Append("  Values (?, ?, ?, ?, ?, ?, ?,?) ");
                    // Assigned before the parameters are filled so that the insert carries the new
                    // number.
                    _Srno = WebConnection.DbCommon.GetMaxID("Medical", "Srno", mProvider);
                }
                else
                {
                    sb.Append(" UPDATE  Medical SET Dt=?, NoOfDays=?, Description=?, Narration=?, emp_code=?, SupId=? ");
                    sb.Append(",SickDoc=?");
                    sb.Append("  WHERE Srno=?");
                }

                mCmd1.CommandText = sb.ToString();
                // Cleared so that only the eight parameters below are bound, whatever the command
                // held before.
                mCmd1.Parameters.Clear();
                // The names are only for lookup. OleDb matches values to ? marks by position, so
                // adding, removing or reordering a parameter must be mirrored in both SQL strings
                // above.
                mCmd1.Parameters.Add("@dt", OleDbType.Date);
                mCmd1.Parameters.Add("@NoOfDays", OleDbType.Integer);
                mCmd1.Parameters.Add("@Description", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Narration", OleDbType.VarChar);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@SupId", OleDbType.Integer);
                mCmd1.Parameters.Add("@SickDoc", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Srno", OleDbType.Integer);

                mCmd1.Parameters["@dt"].Value = _Dt;
                mCmd1.Parameters["@NoOfDays"].Value = _NoOfDays;
                mCmd1.Parameters["@Description"].Value = _Description;
                mCmd1.Parameters["@Narration"].Value = _Narration;
                mCmd1.Parameters["@emp_code"].Value = mEmpCode;
                mCmd1.Parameters["@SupId"].Value = _SupID;
                mCmd1.Parameters["@SickDoc"].Value = SickDoc;
                mCmd1.Parameters["@Srno"].Value = _Srno;

                objDB.ExecNonQuery(mCmd1.CommandText,mCmd1.Parameters);

            }
            catch (Exception ex)
            {
                // Any error, including one from GetMaxID, ends the save without throwing; callers
                // learn of it only by checking GlobalFunctions.gException.
                SpineCommon.GlobalFunctions.gException = ex;
            }
            finally
            {

            }

        }

        /// <summary>
        /// Same insert-or-update flow as the Medical save, applied to Achievements, with Amount
        /// taking the place of NoOfDays and AchivDoc written to the AchievDoc column.
        /// </summary>
        public void Savefill_Achievements(int mEmpCode)
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                if (_Srno == 0)
                {
                    // The column order Dt, Description, Narration, emp_code, SupId, Amount,
                    // AchievDoc, Srno matches both the SET order of the update followed by its
                    // WHERE and the parameter order below.
                    sb.Append(" Insert into Achievements ( Dt, Description, Narration, emp_code, SupId, Amount,AchievDoc ");
                    sb.Append(",Srno)");
                    sb.Append("  Values (?, ?, ?, ?, ?, ?, ?,?) ");
                    _Srno = WebConnection.DbCommon.GetMaxID("Achievements", "Srno", mProvider);
                }
                else
                {
                    sb.Append(" UPDATE  Achievements SET Dt=?, Description=?, Narration=?, emp_code=?, SupId=?, Amount=?  ");
                    sb.Append(",AchievDoc=?");
                    sb.Append("  WHERE Srno=?");
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@dt", OleDbType.Date);
                mCmd1.Parameters.Add("@Description", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Narration", OleDbType.VarChar);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@SupId", OleDbType.Integer);
                mCmd1.Parameters.Add("@Amount", OleDbType.Double);
                mCmd1.Parameters.Add("@AchievDoc", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Srno", OleDbType.Integer);

                // Only the Narration parameter is flagged as nullable. Every value is passed
                // exactly as it sits in the fields.
                mCmd1.Parameters["@Narration"].IsNullable = true;
                mCmd1.Parameters["@dt"].Value = _Dt;
                mCmd1.Parameters["@Description"].Value = _Description;
                mCmd1.Parameters["@Narration"].Value = _Narration;
                mCmd1.Parameters["@emp_code"].Value = mEmpCode;
                mCmd1.Parameters["@SupId"].Value = _SupID;
                mCmd1.Parameters["@Amount"].Value = Amount;
                mCmd1.Parameters["@AchievDoc"].Value = AchivDoc;
                mCmd1.Parameters["@Srno"].Value = _Srno;

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                SpineCommon.GlobalFunctions.gException = ex;
            }
            finally
            {

            }

        }

        /// <summary>
        /// Loads one Medical row, together with the employee's and the supervisor's names, into the
        /// fields. The row is chosen by the value already held in Srno, so set Srno before calling.
        /// If no row matches, every field keeps its previous value.
        /// </summary>
        public void CallFill_SickNess(int mSrNo)
        {
            DbDataReader mDataReader = null;
            int mCnt = 0;

            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                // Cases 1, 2 and 4 write the second alias as "empinfo as EmpApprover", while case
                // 3 writes "empinfo EmpApprover". Apart from that the statements are the same, and
                // any other value appends nothing.
                switch (SpineGlobal.GDatabaseType)
                {
                    case 1:
                    case 2:
                    case 4:
                        sb.Append(" SELECT Srno, Dt, NoOfDays, Description, Narration, empinfo.emp_code,empinfo.emp_name, ");
                        // empinfo is joined twice: on emp_code for the employee's name, and under
                        // the EmpApprover alias on SupId for the supervisor's name, returned as
                        // SupName. A row whose SupId has no empinfo match is not returned.
                        sb.Append(" EmpApprover.emp_name as SupName,SupId,SickDoc FROM Medical, empinfo, empinfo as EmpApprover ");
                        sb.Append(" WHERE empinfo.emp_code=Medical.emp_code ");
                        sb.Append(" And EmpApprover.emp_code=Medical.SupId and Srno=? ");
                        break;
                    case 3:
                        sb.Append(" SELECT Srno, Dt, NoOfDays, Description, Narration, empinfo.emp_code,empinfo.emp_name, ");
                        sb.Append(" EmpApprover.emp_name as SupName,SupId,SickDoc FROM Medical, empinfo, empinfo EmpApprover ");
                        sb.Append(" WHERE empinfo.emp_code=Medical.emp_code ");
                        sb.Append(" And EmpApprover.emp_code=Medical.SupId and Srno=? ");
                        break;
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Srno", OleDbType.Integer);
                mCmd1.Parameters["@Srno"].Value = _Srno;
                
                mDataReader = objDB.ExecReader(mCmd1.CommandText,mCmd1.Parameters);
                // Only the first row is read. Convert.ToDateTime and Convert.ToInt32 throw on a
                // DBNull column, and the catch swallows it; fields assigned before the failing
                // line already hold the new values. ToString turns a DBNull into an empty string.
                if (mDataReader.HasRows)
                {
                    mDataReader.Read();
                    _Dt = Convert.ToDateTime(mDataReader["dt"]);
                    _Narration = mDataReader["Narration"].ToString();
                    _Description = mDataReader["Description"].ToString();
                    _NoOfDays = Convert.ToInt32(mDataReader["NoOfDays"]);
                    _EmpCode = Convert.ToInt32(mDataReader["emp_code"]);
                    _SupID = Convert.ToInt32(mDataReader["SupId"]);
                    _EmpName = mDataReader["emp_name"].ToString();
                    _SupName = mDataReader["SupName"].ToString();
                    SickDoc = mDataReader["SickDoc"].ToString();
                }

                mDataReader.Close();
            }
            catch (Exception ex)
            {
                SpineCommon.GlobalFunctions.gException = ex;
            }
            finally
            {
                // Closes the reader when an exception skipped the Close call in the try block.
                if (mDataReader != null)
                {
                    if (mDataReader.IsClosed == false)
                        mDataReader.Close();
                }
            }
        }

        /// <summary>
        /// Same load flow as the Medical version, applied to Achievements, filling Amount and
        /// AchivDoc instead of NoOfDays and SickDoc, and again selecting by the value already held
        /// in Srno.
        /// </summary>
        public void CallFill_Achievements(int mSrNo)
        {
            DbDataReader mDataReader = null;
            int mCnt = 0;
            try
            {

                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                switch (SpineGlobal.GDatabaseType)
                {
                    case 1:
                    case 2:
                    case 4:
                        sb.Append(" SELECT Srno, Dt, Description, Narration, empinfo.emp_code,empinfo.emp_name, ");
                        sb.Append(" EmpApprover.emp_name as SupName,SupId, Amount,AchievDoc FROM Achievements, empinfo, empinfo as EmpApprover ");
                        sb.Append(" WHERE empinfo.emp_code=Achievements.emp_code ");
                        sb.Append(" And EmpApprover.emp_code=Achievements.SupId and Srno=? ");
                        break;
                    case 3:
                        sb.Append(" SELECT Srno, Dt, Description, Narration, empinfo.emp_code,empinfo.emp_name, ");
                        sb.Append(" EmpApprover.emp_name as SupName,SupId, Amount,AchievDoc FROM Achievements, empinfo, empinfo EmpApprover ");
                        sb.Append(" WHERE empinfo.emp_code=Achievements.emp_code ");
                        sb.Append(" And EmpApprover.emp_code=Achievements.SupId and Srno=? ");
                        break;
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Srno", OleDbType.Integer);
                mCmd1.Parameters["@Srno"].Value = _Srno;

                mDataReader = objDB.ExecReader(mCmd1.CommandText,mCmd1.Parameters);
                if (mDataReader.HasRows)
                {
                    mDataReader.Read();
                    _Dt = Convert.ToDateTime(mDataReader["dt"]);
                    _Narration = mDataReader["Narration"].ToString();
                    _Description = mDataReader["Description"].ToString();
                    _EmpCode = Convert.ToInt32(mDataReader["emp_code"]);
                    _SupID = Convert.ToInt32(mDataReader["SupId"]);
                    _EmpName = mDataReader["emp_name"].ToString();
                    _SupName = mDataReader["SupName"].ToString();
                    // string.Concat turns a null or DBNull into an empty string and Val turns that
                    // into 0, so a missing amount loads as 0 instead of throwing. Val reads the
                    // leading number with "." as the decimal mark whatever the culture, so "250.5"
                    // gives 250.5 and "12abc" gives 12.
                    _Amount = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(string.Concat(mDataReader["Amount"])));
                    AchivDoc = mDataReader["AchievDoc"].ToString();
                }
                mDataReader.Close();
            }
            catch (Exception ex)
            {
                SpineCommon.GlobalFunctions.gException = ex;
            }
            finally
            {
                if (mDataReader != null)
                {
                    if (mDataReader.IsClosed == false)
                        mDataReader.Close();
                }
            }
        }

        /// <summary>
        /// Configures the supplied data source rather than running the query itself; binding it
        /// later performs the select. A zero for either code means no filter on that column, and
        /// when both codes are nonzero both conditions apply.
        /// </summary>
        public void SicknessList(ref SqlDataSource mSqlDataSource1, int mEmpCode, int mAdminEmpCode)
        {
            try
            {
                sb = new StringBuilder();
                sb.Append(" SELECT Srno, empinfo.emp_code, emp_name, Dt, NoOfDays, Description, Narration ");
                sb.Append(",SickDoc ");
                sb.Append(" FROM Medical, empinfo WHERE Medical.emp_code = empinfo.emp_code ");

                // Cleared first so that repeated calls on the same data source do not pile up
                // parameters.
                mSqlDataSource1.SelectParameters.Clear();
                if (mEmpCode != 0)
                {
                    // Parameters are matched by position, so the employee parameter is added
                    // before the SupId one to follow the order of the ? marks. For example,
                    // mEmpCode 15 with mAdminEmpCode 0 yields one ? and one parameter with the
                    // value "15".
                    sb.Append(" and empinfo.emp_code = ? ");
                    Parameter mParam = new Parameter("@EmpCode", TypeCode.Int32, mEmpCode.ToString());
                    mSqlDataSource1.SelectParameters.Add(mParam);
                }

                if (mAdminEmpCode != 0)
                {
                    sb.Append(" and Medical.SupId = ? ");
                    Parameter mParam = new Parameter("@SupId", TypeCode.Int32, mAdminEmpCode.ToString());
                    mSqlDataSource1.SelectParameters.Add(mParam);
                }
                // Appended after both placeholders, so anything it adds lands before the ORDER BY,
                // and the list comes back newest first.
                sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                sb.Append(" Order by Dt desc");

                // Provider name, connection string and select text are all set before the data
                // source is handed to objDB by reference.
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;                
                mSqlDataSource1.SelectCommand = sb.ToString();
                objDB.GetSqlDataSource(ref mSqlDataSource1);

            }
            catch (Exception ex)
            {
                SpineCommon.GlobalFunctions.gException = ex;
            }
        }

        /// <summary>
        /// Same data-source setup as the sickness list, applied to Achievements, with Amount and
        /// AchievDoc in place of NoOfDays and SickDoc.
        /// </summary>
        public void AchievementsList(ref SqlDataSource mSqlDataSource1, int mEmpCode, int mAdminEmpCode)
        {
            try
            {
                sb = new StringBuilder();
                sb.Append(" SELECT Srno, empinfo.emp_code, emp_name, Dt, Description, Narration, Amount ");
                sb.Append(",AchievDoc ");
                sb.Append(" FROM Achievements,empinfo WHERE Achievements.emp_code=empinfo.emp_code");

                mSqlDataSource1.SelectParameters.Clear();
                if (mEmpCode != 0)
                {
                    sb.Append(" and empinfo.emp_code=? ");
                    Parameter mParam = new Parameter("@EmpCode", TypeCode.Int32, mEmpCode.ToString());
                    mSqlDataSource1.SelectParameters.Add(mParam);
                }

                if (mAdminEmpCode != 0)
                {
                    sb.Append(" and Achievements.SupId=? ");
                    Parameter mParam = new Parameter("@SupId", TypeCode.Int32, mAdminEmpCode.ToString());
                    mSqlDataSource1.SelectParameters.Add(mParam);
                }
                sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                sb.Append(" Order by Dt desc");

                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                mSqlDataSource1.SelectCommand = sb.ToString();
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception ex)
            {
                SpineCommon.GlobalFunctions.gException = ex;
            }

        }

        /// <summary>
        /// Deletes Medical rows given as a comma-separated list of Srno values, running one
        /// statement per id. For example, "4,,7," deletes 4 and then 7, because empty entries are
        /// dropped. A non-numeric entry throws at conversion: ids before it have already been
        /// deleted and later ones are not attempted.
        /// </summary>
        public void DeleteSickness(string mIDs)
        {
            string[] strid;
            try
            {
                sb = new StringBuilder();
                char[] splitter = { ',' };
                strid = mIDs.Split(splitter, StringSplitOptions.RemoveEmptyEntries);
                SpineGlobal.GetCommand(ref mCmd1);

                sb.Append(" Delete from medical Where srno=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@msrno", OleDbType.Integer);
                // The parameter is added once, and only its value changes on each pass.
                foreach (string deidstr in strid)
                {
                    mCmd1.Parameters["@msrno"].Value = Convert.ToInt32(deidstr);
                    objDB.ExecNonQuery(mCmd1.CommandText,mCmd1.Parameters);
                }
            }
            catch (Exception ex)
            {
                SpineCommon.GlobalFunctions.gException = ex;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Same per-id delete as the sickness version, applied to the Achievements table.
        /// </summary>
        public void DeleteAchievements(string mIDs)
        {
            string[] strid;
            try
            {
                sb = new StringBuilder();
                char[] splitter = { ',' };
                strid = mIDs.Split(splitter, StringSplitOptions.RemoveEmptyEntries);
                SpineGlobal.GetCommand(ref mCmd1);

                sb.Append(" Delete from Achievements Where srno=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@msrno", OleDbType.Integer);
                foreach (string deidstr in strid)
                {
                    mCmd1.Parameters["@msrno"].Value = Convert.ToInt32(deidstr);
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }

            }
            catch (Exception ex)
            {
                SpineCommon.GlobalFunctions.gException = ex;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Rebuilds a comma-separated list that keeps only the entries parsing as integers, so the
        /// result holds nothing but integers and commas. For example, "3, x,12,," becomes "3,12". A
        /// null input returns an empty string.
        /// </summary>
        private static string SupervisorIdList(string mSupervisor)
        {
            StringBuilder mIds = new StringBuilder();
            if (mSupervisor == null)
                return "";
            foreach (string mId in mSupervisor.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int mValue;
                if (int.TryParse(mId.Trim(), out mValue))
                {
                    if (mIds.Length > 0)
                        mIds.Append(",");
                    mIds.Append(mValue);
                }
            }
            return mIds.ToString();
        }

        /// <summary>
        /// Returns a DataSet holding one table of achievement rows, each joined to the employee's
        /// name and the supervisor's name (the latter as Expr1), or null on any error. Filters are
        /// appended in this order: mFilter, employee status, date range, then supervisors.
        /// </summary>
        public DataSet AchievementReport(string fromdate, string todate, string mFilter, string Supervisor, string strEmpStatus)
        {
            DataTable dt = new DataTable();
            DataSet ds = new DataSet();
            sb = new StringBuilder();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                switch (SpineGlobal.GDatabaseType)
                {
                    case 1:
                    case 2:
                    case 4:
                        sb.Append("SELECT Achievements.SrNo, Achievements.Dt, Achievements.Description, ");
                        sb.Append(" Achievements.Narration, Achievements.Amount, empinfo.emp_name, b.emp_name AS Expr1 FROM Achievements ");
                        sb.Append(" INNER JOIN empinfo ON Achievements.Emp_Code = empinfo.emp_code INNER JOIN");
                        // "where 1=1" lets every later filter begin with "and", so mFilter must be
                        // empty or start with " and".
                        sb.Append(" empinfo AS b ON Achievements.SupId = b.emp_code where 1=1");
                        break;
                    case 3:
                        sb.Append("SELECT Achievements.SrNo, Achievements.Dt, Achievements.Description, ");
                        sb.Append(" Achievements.Narration, Achievements.Amount, empinfo.emp_name, b.emp_name AS Expr1 FROM Achievements ");
                        sb.Append(" INNER JOIN empinfo ON Achievements.Emp_Code = empinfo.emp_code INNER JOIN");
                        sb.Append(" empinfo b ON Achievements.SupId = b.emp_code where 1=1");
                        break;
                }
                sb.Append(mFilter);
                // Receives the command and the builder by reference after mFilter and before the
                // date marks. Any ? it appends must therefore have its parameter added to the
                // command first, ahead of the date parameters, to keep positions aligned.
                GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");

                // The date filter applies only when both bounds are given; a single bound is
                // ignored. Both ends are inclusive, and a string that Convert.ToDateTime cannot
                // parse throws, which makes the method return null.
                if (fromdate != "" && todate != "")
                {
                    sb.Append(" and Dt>=? and Dt<=?");

                    mCmd1.Parameters.Add("@fromdt", OleDbType.Date);
                    mCmd1.Parameters.Add("@todt", OleDbType.Date);
                    mCmd1.Parameters["@fromdt"].Value = Convert.ToDateTime(fromdate);
                    mCmd1.Parameters["@todt"].Value = Convert.ToDateTime(todate);
                }
                if (Supervisor != "")
                {
                    // Supervisor ids are placed into the text rather than bound as parameters.
                    // SupervisorIdList limits what reaches the SQL to integers and commas.
                    sb.Append(" and Achievements.SupId in (" + SupervisorIdList(Supervisor) + ")");
                }
                mCmd1.CommandText = sb.ToString();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText,mCmd1.Parameters));
            }
            catch (Exception e)
            {
                // Unlike the save, load, list and delete methods, this one does not record the
                // exception in gException, so the caller sees only the null result.
                ds = null;
                return ds;

            }
            finally
            {

            }
            // Reached only when the query succeeded; the single table is wrapped in a new DataSet.
            ds.Tables.Add(dt);
            return ds;
        }

        /// <summary>
        /// Same report flow as AchievementReport, applied to Medical, returning NoOfDays in place
        /// of Amount and null on any error.
        /// </summary>
        public DataSet SicknessReport(string fromdate, string todate, string mFilter, string Supervisor, string strEmpStatus)
        {
            DataTable dt = new DataTable();
            DataSet ds = new DataSet();
            sb = new StringBuilder();
            dt = new DataTable();
            ds = new DataSet();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                switch (SpineGlobal.GDatabaseType)
                {
                    case 1:
                    case 2:
                    case 4:
                        sb.Append("SELECT Medical.SrNo, Medical.Dt, Medical.NoOfDays, Medical.Description, ");
                        sb.Append(" Medical.Narration, empinfo.emp_name, b.emp_name AS Expr1 FROM Medical ");
                        sb.Append(" INNER JOIN empinfo ON Medical.Emp_Code = empinfo.emp_code INNER JOIN");
                        sb.Append(" empinfo AS b ON Medical.SupId = b.emp_code where 1=1");
                        break;
                    case 3:
                        sb.Append("SELECT Medical.SrNo, Medical.Dt, Medical.NoOfDays, Medical.Description, ");
                        sb.Append(" Medical.Narration, empinfo.emp_name, b.emp_name AS Expr1 FROM Medical ");
                        sb.Append(" INNER JOIN empinfo ON Medical.Emp_Code = empinfo.emp_code INNER JOIN");
                        sb.Append(" empinfo b ON Medical.SupId = b.emp_code where 1=1");
                        break;
                }
                sb.Append(mFilter);
                // As in the achievement report, any placeholders this appends come before the date
                // marks, so its parameters must precede the date parameters on the command.
                GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");

                if (fromdate != "" && todate != "")
                {
                    sb.Append(" and Dt>=? and Dt<=?");
                    mCmd1.Parameters.Add("@fromdt", OleDbType.Date);
                    mCmd1.Parameters.Add("@todt", OleDbType.Date);
                    mCmd1.Parameters["@fromdt"].Value = Convert.ToDateTime(fromdate);
                    mCmd1.Parameters["@todt"].Value = Convert.ToDateTime(todate);
                }
                if (Supervisor != "")
                {
                    sb.Append(" and Medical.SupId in (" + SupervisorIdList(Supervisor) + ")");
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.CommandText = sb.ToString();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
            }
            catch (Exception e)
            {
                ds = null;
                return ds;

            }
            finally
            {

            }
            ds.Tables.Add(dt);
            return ds;
        }

        /// <summary>
        /// Totals Amount per employee over the matching achievements and returns one table ordered
        /// by employee name, or null on error. A single statement serves every database type.
        /// Employees with no matching achievement rows do not appear, because of the inner join.
        /// </summary>
        public DataSet AchievementSummaryReport(string fromdate, string todate, string mFilter, string Supervisor, string strEmpStatus)
        {
            DataTable dt = new DataTable();
            DataSet ds = new DataSet();
            sb = new StringBuilder();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
             
                sb.Append(" SELECT empinfo.emp_code, empinfo.emp_t_code, ");
                sb.Append(" empinfo.emp_name, SUM(Amount) Amount, gr_code ");
                sb.Append(" FROM Achievements INNER JOIN empinfo ");
                sb.Append(" ON Achievements.Emp_Code = empinfo.emp_code ");
                sb.Append(" WHERE 1=1 ");
                sb.Append(mFilter);
                GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");

                if (fromdate != "" && todate != "")
                {
                    // Dt is not table-qualified here; only Achievements among the joined tables is
                    // filtered by date in the other reports.
                    sb.Append(" AND Dt>=? AND Dt<=?");
                    mCmd1.Parameters.Add("@fromdt", OleDbType.Date);
                    mCmd1.Parameters.Add("@todt", OleDbType.Date);
                    mCmd1.Parameters["@fromdt"].Value = Convert.ToDateTime(fromdate);
                    mCmd1.Parameters["@todt"].Value = Convert.ToDateTime(todate);
                }
                if (Supervisor != "")
                {
                    sb.Append(" AND Achievements.SupId in (" + SupervisorIdList(Supervisor) + ")");
                }
                // Every non-aggregated column in the SELECT must appear here, so a column added to
                // the select list must also be added to this GROUP BY. Rows are summed per
                // distinct combination of these four columns.
                sb.Append(" GROUP BY empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, gr_code ");
                sb.Append(" ORDER BY empinfo.emp_name ");
                mCmd1.CommandText = sb.ToString();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
            }
            catch (Exception e)
            {
                ds = null;
                return ds;

            }

            ds.Tables.Add(dt);
            return ds;
        }
    }
}
