/*
 * Stores, loads, deletes and reports offence records against employees through an IDatabase built
 * from the provider string given to the constructor. An instance doubles as the record: callers
 * set its properties and call Savefill_Offence, or call CallFill_Offence and read the properties
 * back. Each query is assembled in a StringBuilder with positional ? markers and runs with
 * parameters held on a command fetched from WebConnection.SpineGlobal. Where join syntax differs,
 * GDatabaseType picks the form. Failures in the save, load, list and delete methods are stored in
 * GlobalFunctions.gException rather than thrown, while the report and lookup methods return null.
 */
using System;
using System.Collections.Generic;
using SpineDBCommon;
using SpineCommon;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Text;
using System.Web.UI;
namespace BrasaRo
{
    public class Offence
    {
        #region Variables
        /// <summary>
        /// Zero means a record not yet stored, so Savefill_Offence inserts in that case and updates
        /// otherwise.
        /// </summary>
        private int _OffenceId;
        private DateTime _OffenceDt;
        private string _OffenceName;
        private int _EmpId;
        private int _SupID;
        private string _EmpName;
        private string _SupName;
        private string _OffenceDesc;
        private string _OffenceExp;
        private string _Action;
        private string _Comments;
        private double _Amount;
        public string OffenceDoc { get; set; }
        #endregion
        #region Loacal Variables

        /// <summary>
        /// These are shared working objects. Every method that builds SQL starts a new builder, and
        /// those that run commands fetch mCmd1 again through GetCommand, so only the record fields
        /// carry from one call to the next.
        /// </summary>
        StringBuilder sb; OleDbCommand mCmd1;
        OleDbConnection mCon;
        string mProvider = "";
        /// <summary>
        /// Built once from mProvider in the constructor; every query in this class runs through it.
        /// </summary>
        SpineDBCommon.Interface.IDatabase objDB = null;
        /// <summary>
        /// Appended as a literal into the workflow subquery of GetEmpDtlsOffence.
        /// </summary>
        private const int OffenceWorkModuleId = 9;

        #endregion
        #region Initialization
        /// <summary>
        /// The same string passed to the factory is later used as the data source connection string
        /// in OffenceList and handed to GetMaxID when a new key is needed.
        /// </summary>
        public Offence(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }
        #endregion
        #region Properties
        public int OffenceId
        {
            set
            {
                _OffenceId = value;
            }

            get
            {
                return _OffenceId;
            }
        }

        public DateTime OffenceDate
        {
            set
            {
                _OffenceDt = value;
            }

            get
            {
                return _OffenceDt;
            }
        }

        public string OffenceName
        {
            set
            {
                _OffenceName = value;
            }

            get
            {
                return _OffenceName;
            }
        }

        public int Empcode
        {
            set
            {
                _EmpId = value;
            }

            get
            {
                return _EmpId;
            }
        }

        public int SupervisorID
        {
            set
            {
                _SupID = value;
            }

            get
            {
                return _SupID;
            }
        }

        public string OffenceDesc
        {
            set
            {
                _OffenceDesc = value;
            }

            get
            {
                return _OffenceDesc;
            }
        }

        public string OffenceExp
        {
            set
            {
                _OffenceExp = value;
            }

            get
            {
                return _OffenceExp;
            }
        }

        public string ActionTaken
        {
            set
            {
                _Action = value;
            }

            get
            {
                return _Action;
            }
        }

        public string Comments
        {
            set
            {
                _Comments = value;
            }

            get
            {
                return _Comments;
            }
        }

        public string EmployeeName
        {
            set
            {
                _EmpName = value;
            }

            get
            {
                return _EmpName;
            }
        }

        public string SupervisorName
        {
            set
            {
                _SupName = value;
            }

            get
            {
                return _SupName;
            }
        }

        public double Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }
        #endregion
        #region Functions

        /// <summary>
        /// Inserts when OffenceId is zero and otherwise updates the row with that id. Errors are
        /// not thrown but stored in GlobalFunctions.gException, so callers must check it after the
        /// call.
        /// </summary>
        public void Savefill_Offence()
        {
            int iAssignID = 0;
            try
            {
                sb = new StringBuilder();
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                if (_OffenceId == 0)
                {
                    sb.Append(" Insert into Offence ( OffenceDt, OffenceName,");
                    sb.Append(" EmpId, SupID, OffenceDesc, OffenceExp, Action1, Comments, Amount,OffenceDoc ");
                    sb.Append(",OffenceId )");
                    sb.Append("  Values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?");
                    sb.Append(",?) ");
                    // The id returned by GetMaxID becomes the new row's key and is stored back in
                    // _OffenceId before the parameters are filled. After a successful insert the
                    // object therefore carries its key, and a second call updates that row instead
                    // of inserting again.
                    iAssignID = WebConnection.DbCommon.GetMaxID("Offence", "OffenceId", mProvider);
                    _OffenceId = iAssignID;
                }
                else
                {
                    sb.Append(" Update Offence Set OffenceDt=?, OffenceName=?,");
                    sb.Append(" EmpId=?, SupID=?, OffenceDesc=?, OffenceExp=?, Action1=?, Comments=?, Amount= ? ");
                    sb.Append(", OffenceDoc=?");
                    sb.Append(" Where OffenceId=? ");
                }

                mCmd1.CommandText = sb.ToString();
                // OleDb binds the ? markers by position, not by name, so the parameters below are
                // added in exactly the order the markers appear. OffenceId comes last in both the
                // insert and the update, which is why one list serves both statements.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@OffenceDt", OleDbType.Date);
                mCmd1.Parameters.Add("@OffenceName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@EmpId", OleDbType.Integer);
                mCmd1.Parameters.Add("@SupID", OleDbType.Integer);
                mCmd1.Parameters.Add("@OffenceDesc", OleDbType.VarChar);
                mCmd1.Parameters.Add("@OffenceExp", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Action1", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Comments1", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Amount", OleDbType.Double);
                mCmd1.Parameters.Add("@OffenceDoc", OleDbType.VarChar);
                mCmd1.Parameters.Add("@OffenceId", OleDbType.Integer);

                mCmd1.Parameters["@OffenceDt"].Value = _OffenceDt;
                mCmd1.Parameters["@OffenceName"].Value = _OffenceName;
                mCmd1.Parameters["@EmpId"].Value = _EmpId;
                mCmd1.Parameters["@SupID"].Value = _SupID;
                mCmd1.Parameters["@OffenceDesc"].Value = _OffenceDesc;
                mCmd1.Parameters["@OffenceExp"].Value = _OffenceExp;
                mCmd1.Parameters["@Action1"].Value = _Action;
                mCmd1.Parameters["@Comments1"].Value = _Comments;
                mCmd1.Parameters["@Amount"].Value = Amount;
                mCmd1.Parameters["@OffenceDoc"].Value = OffenceDoc;
                mCmd1.Parameters["@OffenceId"].Value = _OffenceId;

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception eX)
            {
                GlobalFunctions.gException = eX;
            }
        }

        /// <summary>
        /// Loads the offence with the given id into this object's fields, together with the
        /// employee and supervisor names from empinfo. The parameter shadows the field of the same
        /// name, so loading does not change the stored OffenceId.
        /// </summary>
        public void CallFill_Offence(int _OffenceId)
        {
            DbDataReader rd = null;
            try
            {
                sb = new StringBuilder();
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                // Cases 1, 2 and 4 write the supervisor lookup as a LEFT JOIN, and case 3 writes
                // the same lookup with the (+) outer-join marker. Any other value leaves the
                // builder empty, and the command runs with no text.
                switch (WebConnection.SpineGlobal.GDatabaseType)
                {
                    case 1:
                    case 2:
                    case 4:
                        sb.Append(" SELECT empinfo.emp_name as EmpName, Supervisor.emp_name as SupName, Offence.OffenceDt,");
                        sb.Append(" Offence.OffenceName,Offence.EmpId,Offence.SupID,Offence.OffenceDesc,");
                        sb.Append(" Offence.OffenceExp, Offence.Action1, Offence.Comments, Offence.Amount,Offence.OffenceDoc FROM empinfo ");
                        // The supervisor join is outer, so an offence whose SupID matches no
                        // employee still loads, with an empty SupName. The employee join is inner,
                        // so an offence whose EmpId has no empinfo row is not found.
                        sb.Append(" INNER JOIN (Offence LEFT JOIN empinfo AS Supervisor");
                        sb.Append(" ON Offence.SupID = Supervisor.emp_code)");
                        sb.Append(" ON empinfo.emp_code = Offence.EmpId");
                        sb.Append(" WHERE OffenceId=? ");
                        break;
                    case 3:
                        sb.Append(" SELECT empinfo.emp_name as EmpName, Supervisor.emp_name as SupName, Offence.OffenceDt,");
                        sb.Append(" Offence.OffenceName,Offence.EmpId,Offence.SupID,Offence.OffenceDesc,");
                        sb.Append(" Offence.OffenceExp, Offence.Action1, Offence.Comments, Offence.Amount ");
                        sb.Append(", Offence.OffenceDoc ");
                        sb.Append(" FROM empinfo,Offence,empinfo Supervisor ");
                        sb.Append(" WHERE Offence.SupID = Supervisor.emp_code(+)");
                        sb.Append(" AND empinfo.emp_code = Offence.EmpId");
                        sb.Append(" AND OffenceId=? ");
                        break;
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@OffenceId", OleDbType.Integer);
                mCmd1.Parameters["@OffenceId"].Value = _OffenceId;

                rd = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // When no row matches, the fields keep whatever they held before, and the call
                // records no error.
                if (rd.HasRows)
                {
                    rd.Read();
                    // DBNull.ToString gives an empty string, so text columns never come back null.
                    // A null SupID or Amount makes its Convert call throw, which leaves the fields
                    // read so far updated and stores the error in gException.
                    _OffenceDt = Convert.ToDateTime(rd["OffenceDt"].ToString());
                    _OffenceName = rd["OffenceName"].ToString();
                    _EmpId = Convert.ToInt32(rd["EmpId"]);
                    _SupID = Convert.ToInt32(rd["SupID"]);
                    _EmpName = rd["EmpName"].ToString();
                    _SupName = rd["SupName"].ToString();
                    _OffenceDesc = rd["OffenceDesc"].ToString();
                    _OffenceExp = rd["OffenceExp"].ToString();
                    _Action = rd["Action1"].ToString();
                    _Comments = rd["Comments"].ToString();
                    _Amount = Convert.ToDouble(rd["Amount"]);
                    OffenceDoc = rd["OffenceDoc"].ToString();
                }
                rd.Close();
            }
            catch (Exception eX)
            {
                GlobalFunctions.gException = eX;
            }
            finally
            {

                // Closes the reader when an exception skipped the Close in the try block.
                if (rd != null) { if (!rd.IsClosed) rd.Close(); }
            }
        }
        
        /// <summary>
        /// Configures the given data source with the list query instead of returning rows; the rows
        /// are fetched through objDB.GetSqlDataSource. A zero employee or supervisor id means no
        /// filter on that column.
        /// </summary>
        public void OffenceList(ref SqlDataSource mSqlDataSource1, int _EmpId, int _SupID)
        {

            try
            {
                sb = new StringBuilder();
                switch (WebConnection.SpineGlobal.GDatabaseType)
                {
                    case 1:
                    case 2:
                    case 4:
                        sb.Append(" SELECT empinfo.emp_name as EmpName,Supervisor.emp_name as SupName, ");
                        sb.Append(" Offence.OffenceDt,Offence.OffenceName,Offence.OffenceDesc, ");
                        sb.Append(" Offence.OffenceExp,Offence.Action1, Offence.Comments,Offence.EmpId, ");
                        sb.Append(" Offence.SupID,OffenceID, Amount,OffenceDoc FROM empinfo INNER JOIN (Offence LEFT JOIN empinfo AS Supervisor ");
                        sb.Append(" ON Offence.SupID = Supervisor.emp_code) ");
                        // WHERE 1=1 lets the optional filters below start with "and" no matter
                        // which branch built the base query.
                        sb.Append(" ON empinfo.emp_code = Offence.EmpId WHERE 1=1 ");
                        break;
                    case 3:
                        sb.Append(" SELECT empinfo.emp_name as EmpName,Supervisor.emp_name as SupName, ");
                        sb.Append(" Offence.OffenceDt,Offence.OffenceName,Offence.OffenceDesc, ");
                        sb.Append(" Offence.OffenceExp,Offence.Action1, Offence.Comments,Offence.EmpId, ");
                        sb.Append(" Offence.SupID,OffenceID, Amount,OffenceDoc FROM empinfo,Offence,empinfo Supervisor");
                        sb.Append(" Where Offence.SupID = Supervisor.emp_code(+) ");
                        sb.Append(" And empinfo.emp_code = Offence.EmpId ");
                        break;
                }
                mSqlDataSource1.SelectParameters.Clear();

                // The supervisor condition is added before the employee one, and the parameters
                // follow the same order because the markers are positional. For example, _SupID 0
                // with _EmpId 12 adds only " and EmpId = ? " and one parameter holding "12".
                if (_SupID != 0)
                {
                    sb.Append(" and SupID = ? ");
                    Parameter p2 = new Parameter("@SupID", TypeCode.Int32, _SupID.ToString());
                    mSqlDataSource1.SelectParameters.Add(p2);
                }
                if (_EmpId != 0)
                {
                    sb.Append(" and EmpId = ? ");
                    Parameter p1 = new Parameter("@EmpId", TypeCode.Int32, _EmpId.ToString());
                    mSqlDataSource1.SelectParameters.Add(p1);
                }
                // The text SetEmpCheckerFilter returns goes after the id filters and before the
                // ORDER BY, so it has to be something that can follow the WHERE conditions.
                sb.Append(SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                sb.Append(" order by Offence.OffenceDt desc ");
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                mSqlDataSource1.SelectCommand = sb.ToString();
                objDB.GetSqlDataSource(ref mSqlDataSource1);
                // Clearing gException on success lets callers tell this call's outcome apart from
                // an earlier failure.
                GlobalFunctions.gException = null;
            }
            catch (Exception eX) { GlobalFunctions.gException = eX; }
        }
        
        /// <summary>
        /// These static helpers only return SQL text, and nothing runs here. DistinctEmp limits its
        /// list to empinfo rows whose checker is 'Y'.
        /// </summary>
        public static string DistinctOffence()
        {
            string strSelectCmd = "Select distinct OffenceName from offence";
            return strSelectCmd;
        }

        public static string DistinctActionTaken()
        {
            string strSelectCmd = "Select distinct Action1 from offence";
            return strSelectCmd;
        }

        public static string DistinctEmp()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT empinfo.emp_name as Employee_Name,empinfo.emp_code as Code, ");
            sb.Append(" empinfo.ticket_no as Ticket_Num, empinfo.emp_t_code as Employee_Code,");
            sb.Append(" empinfo.br_code as Branch,empinfo.dept as Department,");
            sb.Append(" empinfo.gr_code as Grade from empinfo where empinfo.checker='Y' ");
            sb.Append(" order by empinfo.emp_code asc");

            return sb.ToString();
        }

        /// <summary>
        /// Takes a comma-separated list of ids, and empty entries are dropped, so "3,,7" deletes
        /// ids 3 and 7. One command is prepared and only its parameter value changes between rows,
        /// with each delete running on its own. If an entry is not a number, the deletes before it
        /// have already run, the rest are skipped and the error goes to gException.
        /// </summary>
        public void DeleteOffence(string mOffenceIDs)
        {
            try
            {
                sb = new StringBuilder();

                string[] arrOffenceIDs = mOffenceIDs.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" Delete from Offence Where OffenceID=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@OffenceID", OleDbType.Integer);
                foreach (string sOffID in arrOffenceIDs)
                {
                    mCmd1.Parameters["@OffenceID"].Value = Convert.ToInt32(sOffID);
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
            }
            catch (Exception eX)
            {
                GlobalFunctions.gException = eX;
            }
        }

        /// <summary>
        /// Returns a DataSet holding one table of offences, with employee and supervisor names and
        /// organisational columns, or null if anything throws. mFilter is appended to the WHERE
        /// clause as given, so it must begin with a connector such as " and ".
        /// </summary>
        public DataSet OffenceReport(string fromdate, string todate, string mFilter, string Supervisor, string strEmpStatus, string ActionTaken)
        {
            DataTable datatable = new DataTable();
            DataSet DS = new DataSet();
            sb = new StringBuilder();
            datatable = new DataTable();
            DS = new DataSet();
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);

                switch (WebConnection.SpineGlobal.GDatabaseType)
                {
                    case 1:
                    case 2:
                    case 4:
                        sb.Append("SELECT Offence.OffenceId, Offence.OffenceDt, Offence.OffenceName, empinfo.emp_name, ");
                        sb.Append(" b.emp_name AS Expr1, Offence.OffenceDesc, Offence.OffenceExp, Offence.Comments, ");
                        sb.Append(" Offence.Action1, Offence.Amount, empinfo.br_code, empinfo.gr_code, empinfo.dept, empinfo.DivisionId, ");
                        sb.Append(" empinfo.CategoryID, empinfo.UnitID FROM Offence INNER JOIN empinfo ON ");
                        // Unlike the list and the load, this report joins the supervisor with an
                        // inner join, so offences with no matching supervisor row are left out.
                        sb.Append(" Offence.EmpId = empinfo.emp_code INNER JOIN empinfo AS b ON Offence.SupId = b.emp_code ");
                        sb.Append(" where 1=1 ");
                        break;
                    case 3:
                        sb.Append("SELECT Offence.OffenceId, Offence.OffenceDt, Offence.OffenceName, empinfo.emp_name, ");
                        sb.Append(" b.emp_name AS Expr1, Offence.OffenceDesc, Offence.OffenceExp, Offence.Comments, ");
                        sb.Append(" Offence.Action1, Offence.Amount, empinfo.br_code, empinfo.gr_code, empinfo.dept, empinfo.DivisionId, ");
                        sb.Append(" empinfo.CategoryID, empinfo.UnitID FROM Offence INNER JOIN empinfo ON ");
                        sb.Append(" Offence.EmpId = empinfo.emp_code INNER JOIN empinfo b ON Offence.SupId = b.emp_code ");
                        sb.Append(" where 1=1 ");
                        break;
                }

                sb.Append(mFilter);

                // The command and the builder are passed by reference, so whatever
                // SetEmployeeStatus appends comes ahead of the date and action conditions. Any
                // parameter it adds therefore has to precede theirs, matching the positional
                // markers.
                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");

                // The date range applies only when both ends are given, and with either end empty
                // no date filter is used. Convert.ToDateTime throws on text it cannot read, which
                // makes the method return null.
                if (fromdate != "" && todate != "")
                {
                    sb.Append(" and OffenceDt>=? and OffenceDt<=?");
                    mCmd1.Parameters.Add("@fromdt", OleDbType.Date);
                    mCmd1.Parameters.Add("@todt", OleDbType.Date);

                    mCmd1.Parameters["@fromdt"].Value = Convert.ToDateTime(fromdate);
                    mCmd1.Parameters["@todt"].Value = Convert.ToDateTime(todate);
                }

                if (Supervisor != "")
                {
                    // The supervisor list is not bound as a parameter. ToIdList rebuilds it from
                    // its integer entries, so only digits and commas reach the SQL text.
                    sb.Append(" and Offence.SupId in (" + ToIdList(Supervisor) + ")");
                }

                // Compares Action1 for equality, so values selected by DistinctActionTaken can be
                // passed straight in.
                if (ActionTaken != "")
                {
                    sb.Append(" and Action1=?");
                    mCmd1.Parameters.Add("@actiontaken", OleDbType.VarChar);
                    mCmd1.Parameters["@actiontaken"].Value = ActionTaken;
                }

                mCmd1.CommandText = sb.ToString();

                datatable = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
            }
            catch (Exception)
            {
                DS = null;
                return null;
            }

            DS.Tables.Add(datatable);
            return DS;
        }

        /// <summary>
        /// Lists employees with checker 'Y' and EmpStatus 'A' whose workflow approver is pEmpCode,
        /// for rules with module id OffenceWorkModuleId. Returns null if anything throws.
        /// </summary>
        public DataTable GetEmpDtlsOffence(int pEmpCode, string phdnFilterCond)
        {
            DataTable datatable = new DataTable();
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);

                sb = new StringBuilder();

                sb.Append(" SELECT empinfo.emp_name ,empinfo.emp_code ");
                sb.Append(" FROM empinfo where empinfo.checker='Y'  ");
                sb.Append(" AND EmpInfo.EmpStatus='A' AND empinfo.emp_code in ( Select WorkFlow_EmpInfo.Emp_Code ");
                sb.Append(" FROM WorkFlow_EmpInfo, WorkFlow_Rule  ");
                sb.Append(" WHERE WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id   ");
                sb.Append(" AND WorkFlow_EmpInfo.Apr_Emp_Code= ? And WorkFlow_Rule.WorkModule_ID= ");
                sb.Append(OffenceWorkModuleId);

                // The extra condition is appended inside the subquery, before its closing
                // parenthesis, so it filters WorkFlow_EmpInfo and WorkFlow_Rule rows rather than
                // the outer empinfo. It must start with a connector such as " AND ".
                if (phdnFilterCond != "")
                {
                    sb.Append(phdnFilterCond);
                }

                sb.Append(" ) ");
                sb.Append(SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo"));

                sb.Append(" ORDER BY empinfo.emp_code asc ");

                // The approver code is the only ? marker, so a single parameter is enough.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Apr_Emp_Code", OleDbType.Integer);
                mCmd1.Parameters["@Apr_Emp_Code"].Value = pEmpCode;
                mCmd1.CommandText = sb.ToString();

                datatable = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return datatable;
            }
            catch (Exception)
            {
                return null;
            }

        }

        /// <summary>
        /// Totals Amount per employee over the filtered offences, giving one row per employee
        /// ordered by name, and returns null on any error. The filters work as in OffenceReport,
        /// minus the action filter. No supervisor join is made, so the supervisor filter uses
        /// Offence.SupId directly.
        /// </summary>
        public DataSet OffenceSummaryReport(string fromdate, string todate, string mFilter, string Supervisor, string strEmpStatus)
        {
            DataTable datatable = new DataTable();
            DataSet DS = new DataSet();
            sb = new StringBuilder();
            datatable = new DataTable();
            DS = new DataSet();
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" SELECT empinfo.emp_code, empinfo.emp_t_code, ");
                sb.Append(" empinfo.emp_name, SUM(Offence.Amount) Amount, gr_code ");
                sb.Append(" FROM Offence INNER JOIN empinfo ");
                sb.Append(" ON Offence.EmpId = empinfo.emp_code ");
                sb.Append(" WHERE 1=1 ");

                sb.Append(mFilter);

                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");

                if (fromdate != "" && todate != "")
                {
                    sb.Append(" AND OffenceDt>=? and OffenceDt<=?");
                    mCmd1.Parameters.Add("@fromdt", OleDbType.Date);
                    mCmd1.Parameters.Add("@todt", OleDbType.Date);

                    mCmd1.Parameters["@fromdt"].Value = Convert.ToDateTime(fromdate);
                    mCmd1.Parameters["@todt"].Value = Convert.ToDateTime(todate);
                }

                if (Supervisor != "")
                {
                    sb.Append(" AND Offence.SupId in (" + ToIdList(Supervisor) + ")");
                }

                // Every column in the SELECT that is not summed also appears in the GROUP BY,
                // including gr_code. Since gr_code comes from the same empinfo row as the
                // employee, each employee still yields one row.
                sb.Append(" GROUP BY empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, gr_code ");
                sb.Append(" ORDER BY empinfo.emp_name ");

                mCmd1.CommandText = sb.ToString();

                datatable = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
            }
            catch (Exception)
            {
                DS = null;
                return null;
            }
            DS.Tables.Add(datatable);
            return DS;
        }

        /// <summary>
        /// Trims spaces and single quotes from each comma-separated entry, keeps only the entries
        /// that parse as int, and joins them again with commas. For example, "12, '15',x" gives
        /// "12,15", and input with no numbers gives an empty string.
        /// </summary>
        private static string ToIdList(string ids)
        {
            List<string> list = new List<string>();
            foreach (string s in ids.Split(','))
            {
                int id;
                if (int.TryParse(s.Trim().Trim('\''), out id))
                    list.Add(id.ToString());
            }
            return string.Join(",", list);
        }

        #endregion

    }
}
