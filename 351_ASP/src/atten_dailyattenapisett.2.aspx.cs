/*
 * Runs the page. On the first request it checks sign-in and form access, restores the saved
 * connection settings, fills the source table list from the chosen database, and fills the
 * destination list from a fixed set of attendance tables in the application's SQL Server database.
 * The test button builds a connection string from the form for the chosen type, or uses the manual
 * string, tests it, and shows the result through a client script. In this file the database type
 * drop-down is read by index: 0 Access, 1 SQL Server for listing tables, 2 dBASE IV through JET, 3
 * a SQL-style string for testing.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Configuration;
using SpineEssData;
using SpineCommon;
using System.Data.SqlClient;
using System.Data.Odbc;
using System.Data.OleDb;

public partial class Atten_DailyAttenAPISett : System.Web.UI.Page
{
    #region "Variable(s).."

    //To Access Sql Data Base Methods
    DataManagement _ObjData = new DataManagement();

    //To Access Sql Data Base Methods
    DBConnection _ObjConn = new DBConnection();

    //To Access SQl Server Methods
    DBConnection1 _ObjConn1 = new DBConnection1();

    //To Handle Access Database Functions
    DBConnection2 _ObjConn2 = new DBConnection2();

    //To Handle ODBC Function
    DBConnection3 _ObjConn3 = new DBConnection3();

    //To Handle Password Encription and Decription
    SpineCommon.SecurityAlgorithms _ObjEncription = new SpineCommon.SecurityAlgorithms();

    SpineEssData.DataManagement _ObjEssData = new SpineEssData.DataManagement();

    LogManagement _ObjLog = new LogManagement();

    CommonUtilityFunctions _ObjCommon = new CommonUtilityFunctions();

    /// <summary>
    /// Produces and reverses the compressed, Base64 form of the saved connection settings.
    /// </summary>
    SpineDigiCompress _Compress = new SpineDigiCompress();

    // To handle Script Manager
    ScriptManager _ObjScriptManager = new ScriptManager();
    
    #endregion

    #region "Events.."

    protected void Page_Load(object sender, EventArgs e)
    {
        // All checks and list filling happen only on the first request. On postbacks the controls
        // keep their values through view state.
        if (!IsPostBack)
        {
            if (!HttpContext.Current.User.Identity.IsAuthenticated)
            {
                Response.Redirect("logout.aspx");
                return;
            }

            if (_ObjData.IsFormAccess(HttpContext.Current.User.Identity.Name, Convert.ToInt32(Session["CompId"]), "APIConn") == false)
            {
                // Passing false does not end the response, so the return is what stops the rest of
                // the load from running for a user without access to the APIConn form.
                Response.Redirect("../admin/login.aspx", false);
                return;
            }

            // Saved settings are loaded before the source list because getSourceTables builds its
            // connection from the database type and text boxes this call has just filled.
            ReceiveAttendData();
            FillSourceTableList();
            FillDestinationTableList();
        }
    }

    protected void btnTestConn_Click(object sender, EventArgs e)
    {

        string _StrConnStr = string.Empty;
        string _StrRet = string.Empty;

        if (txtManualConnStr.Text.Trim().Length == 0)
        {
            if (drpDbType.SelectedIndex == 0)
            {
                try
                {
                    // Arguments are passed as server (the Access file path), password, user. An
                    // empty result is reported as a failure without running a test.
                    _StrConnStr = _ObjConn2.GetAccessConnStringManual(txtServerName.Text.Trim(), txtPassword.Text.Trim(), txtUser.Text.Trim(), true);
                    
                    if (_StrConnStr.ToString().Length > 0)
                        _StrRet = TestConnection(_StrConnStr);
                    else
                        _StrRet = "Connection could not be made.";
                }
                catch (Exception ex)
                {
                    _StrRet = "Connection could not be made.";
                }
            }
            else if (drpDbType.SelectedIndex == 2)
            {
                string _StrConnString = string.Empty;
                // dBASE IV goes through the JET provider, with the server box as the data source.
                _StrConnString = "Provider=Microsoft.JET.OLEDB.4.0;Data Source=" + txtServerName.Text.ToString() +
                                ";Extended Properties=dBASE IV;User ID=" + txtUser.Text.ToString() + ";Password=" + txtPassword.Text.ToString();

                if (_StrConnString.ToString().Length > 0)
                    _StrRet = TestConnection(_StrConnString);
                else
                    _StrRet = "Connection could not be made.";

            }
            else if (drpDbType.SelectedIndex == 3)
            {
                string _StrConnString = string.Empty;
                _StrConnString = "Data Source=" + txtServerName.Text.Trim() + ";" + "Initial Catalog=" + txtDbName.Text.Trim() + ";" + "User ID=" + txtUser.Text.Trim() + ";Password=" + txtPassword.Text.Trim() + ";";

                if (_StrConnString.ToString().Length > 0)
                    _StrRet = TestConnection(_StrConnString);
                else
                    _StrRet = "Connection could not be made.";

            }
            else
            {
                // Any other index, including 1, reports failure without a test unless a manual
                // string was given.
                _StrRet = "Connection could not be made.";
            }
        }
        else
        {
            _StrRet = TestConnection(txtManualConnStr.Text.Trim());
        }

        DataTable _DtbCheckConnectionStatus;
        // CheckConnectionStatus is called again when the first call returns a table; neither
        // result changes the message.
        _DtbCheckConnectionStatus = _ObjData.CheckConnectionStatus();
        if (_DtbCheckConnectionStatus != null)
        {
            _ObjData.CheckConnectionStatus();
        }
        // The message is placed inside double quotes in a msgDisp call that the browser runs once
        // the page loads.
        ScriptManager.RegisterStartupScript(Page, this.GetType(), "Key", "javascript:msgDisp(\"" + _StrRet + "\",'');", true);
    }

    protected void drpSourceTable_SelectedIndexChanged(object sender, EventArgs e)
    {
        ColorGV(gvFieldMap, true);
    }   
    #endregion

    #region "Methods.."

    void FillSourceTableList()
    {
        // A null table (an unlisted type or a SQL Server error) leaves the list untouched, without
        // even the prompt item.
        DataTable _DtbSourceTable = getSourceTables();
        if (_DtbSourceTable != null)
        {
            if (_DtbSourceTable.Rows.Count > 0)
            {
                drpSourceTable.DataValueField = "TableName";
                drpSourceTable.DataTextField = "TableName";
                drpSourceTable.DataSource = _DtbSourceTable;
                drpSourceTable.DataBind();
                // Tables named here are left out of the choices. The Contains test runs on the
                // whole comma-separated string, so any name that is a substring of it also
                // matches.
                String _Strexceptiontable = "ASS_APILOG,ASS_SHIFTPOLICY,ASS_USERWISESHIFT,MACHINE_RAWPUNCH,ORG_COMPANYINFO,ORG_DEPARTMENTINFO,ORG_EMPLOYEEINFO,ORG_SECTIONINFO,ORG_WAGETYPE";
                DataRow dr;
                // The prompt row is added at position 0 of the data table itself, so it survives
                // the rebind below.
                dr = _DtbSourceTable.NewRow();
                dr["TableName"] = "--Select--";
                _DtbSourceTable.Rows.InsertAt(dr, 0);
                drpSourceTable.DataBind();
                // Walking backward and only marking rows with Delete keeps the indexes valid.
                // AcceptChanges then removes the marked rows before the last bind.
                for (int i = _DtbSourceTable.Rows.Count - 2; i >= 0; i--)
                {
                    if (_Strexceptiontable.Contains(_DtbSourceTable.Rows[i]["TableName"].ToString()))
                    {
                        _DtbSourceTable.Rows[i].Delete();
                    }
                }
                _DtbSourceTable.AcceptChanges();
                drpSourceTable.DataSource = _DtbSourceTable;
                drpSourceTable.DataBind();
            }
            // A second prompt item with the value 'null' is inserted at the top after binding,
            // even when the table came back with no rows.
            drpSourceTable.Items.Insert(0, new ListItem("--Select--", "null"));
        }
    }

    void FillDestinationTableList()
    {
        // The same names in the same order as getDestTables, whose Condition column holds each
        // name's position in this list.
        String _StrTables = "ASS_AttendanceDailyAbsent,Ass_AttendanceDailyLog,Ass_AttendanceDailyTime,Ass_AttendanceDailyTimestatistics,Ass_DailyHoursCalculation,Ass_DailyHoursStatistics_WOP,Ass_ShortAttendance,Ass_ShortAttendanceTemp";
        string[] _StrArrTable = _StrTables.Split(',');

        DataTable _DtbDestTable = getDestTables();
        if (_DtbDestTable != null)
        {
            if (_DtbDestTable.Rows.Count > 0)
            {
                drpDestTable.DataValueField = "tbl";
                drpDestTable.DataTextField = "Disp";
                for (int _Temp = 0; _Temp < _StrArrTable.Length; _Temp++)
                {
                    // Replaces Disp with this list's spelling. A row with Condition 1 shows
                    // Ass_AttendanceDailyLog even if the database stores the name in different
                    // letter case.
                    foreach (var _Rw in _DtbDestTable.Select("Condition=" + _Temp))
                    {

                        _Rw["Disp"] = _StrArrTable[_Temp];
                    }
                }
                drpDestTable.DataSource = _DtbDestTable;
                drpDestTable.DataBind();
            }
            drpDestTable.Items.Insert(0, new ListItem("Select", "null"));
        }
    }

    DataTable getSourceTables()
    {
        OleDbConnection _AccContn = null;
        _ObjEssData.ReadAppSettings();
        if (drpDbType.SelectedIndex == 0)
        {
            string _StrConnStr = "";
            // For Access, the server box holds the file path, and the fourth schema restriction
            // (the table type) is set to Table. Errors in this branch and the dBASE branch are not
            // caught and reach the caller.
            _StrConnStr = _ObjConn2.GetAccessConnStringManual(txtServerName.Text.Trim(), txtPassword.Text.Trim(), txtUser.Text.Trim(), true);
            _AccContn = new OleDbConnection(_StrConnStr);
            _AccContn.Open();
            String[] _StrRestion = new String[4];
            _StrRestion[3] = "Table";
            DataTable _Dt = _AccContn.GetSchema("Tables", _StrRestion);
            _Dt.AcceptChanges();
            return _Dt;
        }
        else if (drpDbType.SelectedIndex == 2)
        {
            string _StrConnStr = "Provider=Microsoft.JET.OLEDB.4.0;Data Source=" + txtServerName.Text.ToString() + ";Extended Properties=dBASE IV;User ID=" + txtUser.Text.ToString() + ";Password=" + txtPassword.Text.ToString() + "";
            // For dBASE IV, the connection comes from the AccessConnStrDs app setting, and the
            // call returns column metadata rather than a table list.
            OleDbConnection ODBCConnection = new OleDbConnection(ConfigurationManager.AppSettings["AccessConnStrDs"].ToString());
            ODBCConnection.Open();

            DataTable _Dt = ODBCConnection.GetSchema("Columns");
            _Dt.AcceptChanges();
            return _Dt;
        }
        else if (drpDbType.SelectedIndex == 1)
        {
            try
            {
                // SQL Server is reached with the form fields; any failure returns null.
                string _StrConnStr = "Data Source=" + txtServerName.Text.Trim() + ";" + "Initial Catalog=" + txtDbName.Text.Trim() + ";" + "User ID=" + txtUser.Text.Trim() + ";Password=" + txtPassword.Text.Trim() + ";";
                SqlConnection _SqlConn = new SqlConnection(_StrConnStr);
                _SqlConn.Open();

                String[] _StrRestion = new String[4];
                _StrRestion[3] = "Table";
                DataTable _Dt = _SqlConn.GetSchema("Tables", _StrRestion);
                _Dt.AcceptChanges();
                return _Dt;
            }
            catch (Exception Ex)
            {
                return null;
            }
        }
        else
        {
            return null;
        }
    }

    DataTable getDestTables()
    {
        try
        {
            String _StrTables = "ASS_AttendanceDailyAbsent,Ass_AttendanceDailyLog,Ass_AttendanceDailyTime,Ass_AttendanceDailyTimestatistics,Ass_DailyHoursCalculation,Ass_DailyHoursStatistics_WOP,Ass_ShortAttendance,Ass_ShortAttendanceTemp";

            // Lists the tables of the application's own database from the SqlConn setting, not the
            // database entered on the form.
            SqlConnection _Conn = new SqlConnection(ConfigurationManager.AppSettings["SqlConn"]);
            _Conn.Open();

            String[] _StrRestion = new String[4];
            _StrRestion[3] = "Table";
            DataTable _DtTme = _Conn.GetSchema("Tables", _StrRestion);

            if (_DtTme != null)
            {
                try
                {
                    DataColumn _DcTbl;
                    DataColumn _DcDisp;
                    DataColumn _DcCondition;
                    DataColumn _DcTable;

                    _DcTbl = new DataColumn("tbl", typeof(System.String));
                    _DcDisp = new DataColumn("Disp", typeof(System.String));
                    _DcCondition = new DataColumn("Condition", typeof(System.String));
                    _DcTable = new DataColumn("table", typeof(System.String));

                    DataTable _DtbTmp = new DataTable();
                    _DtbTmp.Columns.Add(_DcTbl);
                    _DtbTmp.Columns.Add(_DcDisp);
                    _DtbTmp.Columns.Add(_DcCondition);
                    _DtbTmp.Columns.Add(_DcTable);

                    string[] _StrArrTable = _StrTables.Split(',');

                    for (int _Temp = 0; _Temp < _StrArrTable.Length; _Temp++)
                    {

                        // DataTable.Select matches strings case-insensitively by default, so each
                        // listed name finds its table whatever its letter case. Names with no
                        // matching table add no rows, and rows come out in list order.
                        foreach (var _Rw in _DtTme.Select("TABLE_NAME='" + _StrArrTable[_Temp] + "'"))
                        {
                            DataRow _newrow = _DtbTmp.NewRow();
                            // Schema columns 0 to 2 are catalog, schema and name, which gives a
                            // key such as 'Db#dbo#Ass_ShortAttendance'. Condition stores the list
                            // position so FillDestinationTableList can map the row back to its
                            // name.
                            _newrow[_DcTbl] = _Rw[0] + "#" + _Rw[1] + "#" + _Rw[2];
                            _newrow[_DcDisp] = _Rw[2];
                            _newrow[_DcCondition] = _Temp;
                            _newrow[_DcTable] = _Rw[2];
                            _DtbTmp.Rows.Add(_newrow);
                        }

                    }
                    return _DtbTmp;
                }
                catch (Exception ex)
                {
                    return null;
                }
            }
            else
            {
                return null;
            }


        }
        catch (Exception Ex)
        {
            // Any error returns null, and the caller then leaves the destination list without the
            // prompt item.
            return null;
        }
    }

    public SpineCommon.SecurityAlgorithms ObjSecurityAlgorithm
    {
        get
        {
            return _ObjEncription;
        }
        set
        {
            _ObjEncription = value;
        }
    }
    #endregion
}
