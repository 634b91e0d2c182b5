/*
 * Lets an administrator configure, check and reset links that copy attendance rows from an
 * external database (Access, SQL Server, Oracle or MySQL) into daily or monthly attendance tables.
 * The first view lists saved configurations, each with a count of pending source records. The
 * second view tests a connection, reads the source schema, maps source columns onto fixed
 * destination fields and saves a generated SELECT and UPDATE pair. The third view builds report
 * and reset queries against the source table from filter controls. Control values and hidden
 * fields carry state between postbacks, and most handlers store unexpected exceptions in
 * GlobalFunctions.gException and redirect to ErrorPage.aspx.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Data.OleDb;
using System.Data;
using System.IO;
using System.Text;
using Microsoft.VisualBasic;
using SpineCommon;
using WebConnection;
using System.Web.Services;

public partial class Atten_DailyAttenAPISett : System.Web.UI.Page
{
    #region Declarations of variables and object
    /// <summary>
    /// Columns of the selected source table, in a single "Column_name" column. fillDbFields loads
    /// it and GridView2_RowDataBound reads it while the same request binds GridView2, so it is null
    /// in any request where fillDbFields has not run.
    /// </summary>
    DataTable dtFields = null;
    /// <summary>
    /// Receives the source database name through GetDbSchema's ref parameter. btnSave_Click stores
    /// it, using the .mdb file name for Access when no name was found and txtDbName for Oracle.
    /// </summary>
    string DBName = string.Empty;
    /// <summary>
    /// CountQuery, CountErrMsg and ApiDataCount are per-row scratch values. GridView1_RowDataBound
    /// resets them before each data row and fills them while computing the pending-record count.
    /// </summary>
    string CountQuery = string.Empty;
    string CountErrMsg = string.Empty;
    int ApiDataCount = 0;
    /// <summary>
    /// Data-access object for the API configurations. Handlers create a new one from
    /// Session["Provider"] before use, and GridView1_RowDataBound uses the one fillGrid created
    /// just before binding.
    /// </summary>
    SpineAttendance.DailyAttenInfo objAttenInfo = null;

    #region Qursor fields constant
    /// <summary>
    /// Cell indexes of the field-mapping grid (GridView2). They must follow the grid's column order
    /// in the markup, because the row handlers read cells by position; for example, cell 2 holds
    /// the destination column name.
    /// </summary>
    const int cgv2chk = 0;
    const int cgv2DestFieldDisp = 1;
    const int cgv2DestField = 2;
    const int cgv2DestFieldDataType = 3;
    const int cgv2DestFieldSize = 4;
    const int cgv2SrcField = 5;

    /// <summary>
    /// Cell indexes of the configuration list (GridView1), in markup column order.
    /// GridView1_RowDataBound and the select, delete and report handlers use them to read values
    /// such as the record number in cell 4.
    /// </summary>
    private const int cgv1Chk = 0;
    private const int cgv1Edit = 1;
    private const int cgv1lnkViewReport = 2;
    private const int cgv1lnkReinitialize = 3;
    private const int cgv1UserTransNo = 4;
    private const int cgv1UserDbName = 5;
    private const int cgv1UserDbType = 6;
    private const int cgv1UserTabName = 7;
    private const int cgv1UserConnStr = 8;
    private const int cgv1SelQueryStr = 9;
    private const int cgv1UpQueryStr = 10;
    private const int cgv1UserKeyField = 11;
    private const int cgv1PendingRec = 12;
    private const int cgv1ConnActive = 13;
    private const int cgv1LastAccessDt = 14;
    private const int cgv1AttenMode = 15;
    #endregion

    /// <summary>
    /// GridView1_SelectedIndexChanged fills these from a saved configuration just before
    /// fillDbTables binds GridView2, so GridView2_RowDataBound can preselect each row's source
    /// column and key checkbox. In every other request they are null and the rows start unmapped.
    /// </summary>
    string[] SrcSelFields = null;
    string[] SrcKeyFields = null;
    StringBuilder sb = null;
    #endregion
    /// <summary>
    /// To apply CSS Themes
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        // Page.Theme can only be set during PreInit, so the theme from General.LoadTheme is
        // applied here and not in Page_Load.
        this.Page.Theme = General.LoadTheme();
    }

    #region Control events
    protected void Page_Load(object sender, EventArgs e)
    {
        // Message labels are cleared on every request so text from an earlier postback is not
        // shown again.
        lblMsg.Text = string.Empty;
        lblErrMsg.Text = string.Empty;
        if (!IsPostBack)
        {
            try
            {
                // This block runs only on the first request. Later postbacks keep dropdown
                // contents and grid state through view state.
                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                General.GetCurrentEmp();
                // The employee and role checks run before any control is filled.
                General.ValidateRoleEmp("3,4");
                SpineEssData.SpineEssData spineEssData = new SpineEssData.SpineEssData();
                Page TempPage = new Page();
                // ValidateEssKey receives the ModuleKey session value, read through a separate
                // Page instance.
                spineEssData.ValidateEssKey(Convert.ToString(TempPage.Session["ModuleKey"]));

                chkRptErrorFlag.Visible = false;

                // The mode list holds only the modes spineEssData enables: "1" for Daily and "2"
                // for Monthly. The rest of the page branches on these two values.
                drpAttenMode.Items.Clear();
                bool ChkAD = spineEssData.ChkAttenApiDaily;
                bool ChkAM = spineEssData.ChkAttenApiMonthly;
                int MaxApiCount = spineEssData.MaxApiInstanceCount;
                bool chkItemCount = false;
                chkItemCount = spineEssData.ChkAttenApiDaily;
                if (chkItemCount)
                {
                    drpAttenMode.Items.Add(new ListItem("Daily", "1"));
                }
                chkItemCount = spineEssData.ChkAttenApiMonthly;
                if (chkItemCount)
                {
                    drpAttenMode.Items.Add(new ListItem("Monthly", "2"));
                }

                // The maximum number of configurations is kept in a hidden field so
                // Menu1_MenuItemClick can check it on later postbacks. For example, a value of "3"
                // blocks "Add New" once GridView1 has three rows.
                hdnValidateAddRows.Value = Convert.ToString(spineEssData.MaxApiInstanceCount);

                // If neither mode is enabled, the method stops here and the other dropdowns and
                // the grid stay unfilled.
                if (drpAttenMode.Items.Count == 0)
                {
                    Message.ShowError(this, "This feature can not be used, as Attendance Type is not available.", "Error");
                    return;
                }

                // Database type codes 1 to 4 match the Databasetype values compared in GetDbSchema
                // and the numeric codes stored with each configuration. GridView1_RowDataBound
                // turns these codes back into names.
                drpDbType.Items.Clear();
                drpDbType.Items.Add(new ListItem("--Select--", ""));
                drpDbType.Items.Add(new ListItem("Ms Access", "1"));
                drpDbType.Items.Add(new ListItem("Sql Server", "2"));
                drpDbType.Items.Add(new ListItem("Oracle", "3"));
                drpDbType.Items.Add(new ListItem("MySQL", "4"));

                // The destination table choices are filled but then hidden below. fillDbFields
                // picks the destination table from the attendance mode instead.
                drpDestTable.Items.Clear();
                drpDestTable.Items.Add("Attendence");
                drpDestTable.Items.Add("MonthlyAtten");

                drpConnActive.Items.Clear();
                drpConnActive.Items.Add(new ListItem("Active", "1"));
                drpConnActive.Items.Add(new ListItem("Deactive", "0"));

                // The transfer flag choices filter the report on the update-flag column. The saved
                // SELECT reads rows at 0, the saved UPDATE sets 1, the error-type filter looks at
                // 2, and "all" adds no condition.
                drpTransferFlag.Items.Clear();
                drpTransferFlag.Items.Add(new ListItem("All", "all"));
                drpTransferFlag.Items.Add(new ListItem("0", "0"));
                drpTransferFlag.Items.Add(new ListItem("1", "1"));
                drpTransferFlag.Items.Add(new ListItem("2", "2"));

                // The search type decides whether FillErrorReport and btnReinitialize_Click quote
                // the search value as text or convert it to a number with Conversion.Val.
                drpSearchFieldType.Items.Clear();
                drpSearchFieldType.Items.Add(new ListItem("Text", "Text"));
                drpSearchFieldType.Items.Add(new ListItem("Numeric", "Numeric"));

                fillGrid();
                lbldispDestinationTable.Visible = false;
                drpDestTable.Visible = false;
                // View index 0 is the configuration list. Index 1 is the connection and mapping
                // form, and index 2 is the report and reset view.
                MultiView1.ActiveViewIndex = 0;
            }
            catch (Exception ex)
            {
                // Unexpected errors are stored in GlobalFunctions.gException and the browser is
                // redirected to the error page. The false argument lets the current request finish
                // instead of ending it with a thread abort.
                GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx", false);
            }
        }
    }

    /// <summary>
    /// To fill Grid View
    /// </summary>
    private void fillGrid()
    {
        try
        {
            // Loads the saved configurations for the selected mode into SqlDataSource1. It then
            // narrows them with a DataView filter expression built from cboFields and txtSearch
            // and binds GridView1. An empty mode value becomes 0 through Conversion.Val.
            objAttenInfo = new SpineAttendance.DailyAttenInfo(Convert.ToString(Session["Provider"]));
            objAttenInfo.getApiConfigList(ref SqlDataSource1, Convert.ToByte(Conversion.Val(drpAttenMode.SelectedValue)), string.Empty);
            // Text fields use a prefix match on the column converted to a string. For example,
            // field UserTabName with search "att" gives Convert( UserTabName,'System.String') like
            // 'att%'. Single quotes in the search are doubled so the expression stays well formed.
            if (txtSearch.Text.Trim() != string.Empty)
            {
                if (cboFields.SelectedValue == "LastAccessDt")
                {
                    // Dates use the DataView # literal syntax for an exact match. Text that is not
                    // a date clears the filter, so every row shows.
                    if (Information.IsDate(txtSearch.Text))
                    {
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = #" + txtSearch.Text + "#";
                    }
                    else
                    {
                        SqlDataSource1.FilterExpression = "";
                    }
                }
                else if (cboFields.SelectedValue == "UserDbType")
                {
                    // The database type is stored as a code, so the display names Ms Access, Sql
                    // Server and Oracle are turned into 1, 2 and 3 before the prefix match. Any
                    // other text is matched as typed.
                    if (txtSearch.Text.Trim() == "Ms Access")
                    {
                        SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + "1" + "%'";
                    }
                    else if (txtSearch.Text.Trim() == "Sql Server")
                    {
                        SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + "2" + "%'";
                    }
                    else if (txtSearch.Text.Trim() == "Oracle")
                    {
                        SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + "3" + "%'";
                    }
                    else
                    {
                        SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                    }
                }
                else
                {
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                }
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
            // Binding GridView1 raises GridView1_RowDataBound for each row, and that handler
            // counts pending source records through the objAttenInfo created above.
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// to Empty fill control
    /// </summary>
    private void emptyFill()
    {
        // Clears the connection and mapping controls before a configuration is added or edited. It
        // also empties the source table list and the mapping grid so no columns from an earlier
        // source remain.
        drpDbType.SelectedIndex = 0;
        drpConnActive.SelectedIndex = 0;
        txtServerName.Text = string.Empty;
        txtUser.Text = string.Empty;
        txtPassword.Text = string.Empty;
        txtDbName.Text = string.Empty;
        lblDispConnStr.Text = string.Empty;
        lblDispConnStr1.Text = string.Empty;
        // In monthly mode the note panel is hidden. In daily mode its visibility stays as it was.
        if (drpAttenMode.SelectedValue == "2")
        {
            pnlNote.Visible = false;
        }
        chkUserDefinedErrField.Checked = false;
        // With the box unticked, this call disables the error-field dropdown.
        enableDisableUserDefinedErrorField();
        drpSourceTable.Items.Clear();
        GridView2.DataSource = null;
        GridView2.DataBind();
    }

    /// <summary>
    /// Set enable property of user defined error field droupdown
    /// </summary>
    private void enableDisableUserDefinedErrorField()
    {
        // The user-defined error field dropdown is usable only while its checkbox is ticked.
        // validateSaveData and btnSave_Click read the checkbox, not the dropdown's enabled state.
        if (chkUserDefinedErrField.Checked)
        {
            drpSrcUpdateErrFieldSelect.Enabled = true;
        }
        else
        {
            drpSrcUpdateErrFieldSelect.Enabled = false;
        }
    }

    /// <summary>
    /// Reads schema details from a source database. reqFor "Table" returns distinct table names,
    /// "Column" returns distinct column names of drpSourceTable's selection, and "DBName" returns
    /// the database name through the DBName ref. SQL Server, Oracle and Access use OLE DB; MySQL
    /// goes through SpineGlobal.TestDbConn. The Oracle schema and the column table come from page
    /// controls, not from the arguments, so drpDbType, txtDbName and drpSourceTable must be set
    /// before the call. Any exception sets dt to null and leaves DBName unchanged.
    /// </summary>
    private void GetDbSchema(String ConnStr, string reqFor, ref DataTable dt, ref String DBName, int dbType)
    {
        try
        {
            if (dbType == (int)Databasetype.SqlServer || dbType == (int)Databasetype.Oracle || dbType == (int)Databasetype.MsAccess)
            {
                using (OleDbConnection conn = new OleDbConnection(ConnStr))
                {
                    // The connection is opened only to read metadata. The using block disposes it
                    // even if a schema call throws.
                    conn.Open();
                    if (reqFor == "Table")
                    {
                        // Schema Restrictions Array(Catalog,Schema,Table Name,Table type).
                        // get the Tables list
                        if (drpDbType.SelectedValue == "3")
                        {
                            // For Oracle (code 3) the schema restriction is txtDbName, which
                            // btnTestConn_Click fills with the user name, so only that owner's
                            // tables are listed. The other OLE DB types pass no schema.
                            dt = conn.GetSchema("Tables", new string[] { null, txtDbName.Text, null, "Table" });
                        }
                        else
                        {
                            dt = conn.GetSchema("Tables", new string[] { null, null, null, "Table" });
                        }
                        // Sorting the default view and then calling ToTable(true, "Table_Name")
                        // gives a single sorted column without duplicates, which is the shape
                        // fillDbTables binds.
                        dt.DefaultView.Sort = "Table_Name asc";
                        dt = dt.DefaultView.ToTable(true, "Table_Name");
                    }
                    else if (reqFor == "Column")
                    {
                        // get the Fields list
                        if (drpDbType.SelectedValue == "3")
                        {
                            // Column restrictions are catalog, schema and table. Oracle again
                            // restricts the schema to txtDbName, so a table owned by another user
                            // returns no columns.
                            dt = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, txtDbName.Text, drpSourceTable.SelectedValue });
                        }
                        else
                        {
                            dt = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, drpSourceTable.SelectedValue });
                        }
                        dt.DefaultView.Sort = "Column_name asc";
                        dt = dt.DefaultView.ToTable(true, "Column_name");
                    }
                    else if (reqFor == "DBName")
                    {
                        // The name is read from the connection while it is open.
                        DBName = conn.Database;
                    }
                    conn.Close();
                }
            }
            else if (dbType == (int)Databasetype.MySql)
            {

                string ResponseStr = string.Empty;
                if (reqFor == "Table")
                {
                    // For MySQL, TestDbConn receives the encoded connection string. The true flag
                    // with an empty response string requests the table list. The column request
                    // below instead passes "columnschema|" plus the table name in the same ref
                    // string, with false.
                    SpineGlobal.TestDbConn(GlobalFunctions.ServerEncodeData(ConnStr), ref ResponseStr, ref dt, true, dbType);
                }
                else if (reqFor == "Column")
                {
                    ResponseStr = "columnschema|" + drpSourceTable.SelectedValue;
                    SpineGlobal.TestDbConn(GlobalFunctions.ServerEncodeData(ConnStr), ref ResponseStr, ref dt, false, dbType);

                }
                else if (reqFor == "DBName")
                {
                    // The MySQL database name is parsed from the connection string, not read from
                    // an open connection.
                    DBName = SpineGlobal.GetDataBaseNameFromConnectionString(ConnStr, dbType);
                }
            }
        }
        catch (Exception)
        {
            // Any failure sets dt to null and leaves the handling to the caller.
            dt = null;
        }
    }

    /// <summary>
    /// Loads the selected source table's columns into dtFields and binds them to the update-flag,
    /// key and error-field dropdowns. It then builds the fixed list of destination fields for the
    /// current mode and binds it to GridView2. GridView2 is bound last because
    /// GridView2_RowDataBound reads dtFields and the decoded connection string to fill each row's
    /// source dropdown.
    /// </summary>
    private void fillDbFields(int dbType)
    {
        try
        {
            // lblDispConnStr holds the connection string in its ServerEncodeData form, so it is
            // decoded before any schema call.
            string dConnStr = GlobalFunctions.ServerDecodeData(lblDispConnStr.Text);
            GetDbSchema(dConnStr, "Column", ref dtFields, ref DBName, dbType);
            drpSrcUpdateFieldSelect.DataSource = dtFields;
            drpSrcUpdateFieldSelect.DataTextField = "Column_name";
            drpSrcUpdateFieldSelect.DataBind();
            // A blank first item with value "0" is the "not chosen" marker that validateSaveData
            // tests for.
            drpSrcUpdateFieldSelect.Items.Insert(0, new ListItem("", "0"));

            drpSrcUpdateKeyFieldSelect1.DataSource = dtFields;
            drpSrcUpdateKeyFieldSelect1.DataTextField = "Column_name";
            drpSrcUpdateKeyFieldSelect1.DataBind();
            drpSrcUpdateKeyFieldSelect1.Items.Insert(0, new ListItem("", "0"));

            lblSrcUpdateKeyFieldDisp2.Visible = true;
            drpSrcUpdateKeyFieldSelect2.Visible = true;
            drpSrcUpdateKeyFieldSelect2.DataSource = dtFields;
            drpSrcUpdateKeyFieldSelect2.DataTextField = "Column_name";
            drpSrcUpdateKeyFieldSelect2.DataBind();
            drpSrcUpdateKeyFieldSelect2.Items.Insert(0, new ListItem("", "0"));


            // The error-field dropdown gets no blank item, so its first column is selected by
            // default.
            drpSrcUpdateErrFieldSelect.DataSource = dtFields;
            drpSrcUpdateErrFieldSelect.DataTextField = "Column_name";
            drpSrcUpdateErrFieldSelect.DataBind();

            // Each destination row holds display text, the destination column name, and that
            // column's type and size. fillColumnSchema looks up the type and size in the
            // application's own database.
            DataTable dtSrcGridFields = new DataTable();
            dtSrcGridFields.Columns.Add("DestFieldDisp");
            dtSrcGridFields.Columns.Add("DestField");
            dtSrcGridFields.Columns.Add("DestFieldDataType");
            dtSrcGridFields.Columns.Add("DestFieldSize");
            DataRow dr = null;
            #region Daily Attendance
            // Daily rows are listed in this order, and btnSave_Click writes the SELECT list in
            // grid row order. GridView2_RowDataBound later matches saved fields back to rows by
            // index, so reordering or inserting rows here shifts the mapping of configurations
            // already saved.
            if (drpAttenMode.SelectedValue == "1")
            {
                // Daily mode updates source rows by one key, so the second key selector is hidden.
                // Monthly mode keeps it for the two-key WHERE clause.
                drpSrcUpdateKeyFieldSelect2.Visible = false;
                lblSrcUpdateKeyFieldDisp2.Visible = false;

                dr = dtSrcGridFields.NewRow();
                dr["DestFieldDisp"] = "Sr No. (Select Unique Primary key field)";
                dr["DestField"] = "srno";
                fillColumnSchema(dr, "Attendence", "srno", SpineGlobal.GDatabaseType);
                dtSrcGridFields.Rows.Add(dr);

                dr = dtSrcGridFields.NewRow();
                dr["DestFieldDisp"] = "Employee Code";
                dr["DestField"] = "emp_code";
                fillColumnSchema(dr, "Attendence", "emp_code", SpineGlobal.GDatabaseType);
                dtSrcGridFields.Rows.Add(dr);

                dr = dtSrcGridFields.NewRow();
                dr["DestFieldDisp"] = "Ticket No";
                dr["DestField"] = "ticket_no";
                // Ticket No takes its type and size from the empinfo table. The other daily fields
                // come from Attendence.
                fillColumnSchema(dr, "empinfo", "ticket_no", SpineGlobal.GDatabaseType);
                dtSrcGridFields.Rows.Add(dr);

                dr = dtSrcGridFields.NewRow();
                dr["DestFieldDisp"] = "Entry Date";
                dr["DestField"] = "Dt";
                fillColumnSchema(dr, "Attendence", "Dt", SpineGlobal.GDatabaseType);
                dtSrcGridFields.Rows.Add(dr);

                dr = dtSrcGridFields.NewRow();
                dr["DestFieldDisp"] = "Entry Time";
                dr["DestField"] = "Entry_Time";
                fillColumnSchema(dr, "Attendence", "Entry_Time", SpineGlobal.GDatabaseType);
                dtSrcGridFields.Rows.Add(dr);

                dr = dtSrcGridFields.NewRow();
                dr["DestFieldDisp"] = "In Out Flag";
                dr["DestField"] = "In_Out";
                fillColumnSchema(dr, "Attendence", "In_Out", SpineGlobal.GDatabaseType);
                dtSrcGridFields.Rows.Add(dr);

                dr = dtSrcGridFields.NewRow();
                dr["DestFieldDisp"] = "Location";
                dr["DestField"] = "UserMacName";
                fillColumnSchema(dr, "Attendence", "UserMacName", SpineGlobal.GDatabaseType);
                dtSrcGridFields.Rows.Add(dr);

                dr = dtSrcGridFields.NewRow();
                dr["DestFieldDisp"] = "UpdateUID";
                dr["DestField"] = "LoginSysUser";
                fillColumnSchema(dr, "Attendence", "LoginSysUser", SpineGlobal.GDatabaseType);
                dtSrcGridFields.Rows.Add(dr);
            }

            #endregion

            #region Monthly Attendance
            else if (drpAttenMode.SelectedValue == "2")
            {
                #region Monthly Attendance

                // All monthly destination fields come from MonthlyAtten. As with the daily list,
                // this order is the order of the saved SELECT list.
                dr = dtSrcGridFields.NewRow();
                dr["DestFieldDisp"] = "Employee Code";
                dr["DestField"] = "emp_code";
                fillColumnSchema(dr, "MonthlyAtten", "emp_code", SpineGlobal.GDatabaseType);
                dtSrcGridFields.Rows.Add(dr);

                dr = dtSrcGridFields.NewRow();
                dr["DestFieldDisp"] = "Month Year";
                dr["DestField"] = "mnth_year";
                fillColumnSchema(dr, "MonthlyAtten", "mnth_year", SpineGlobal.GDatabaseType);
                dtSrcGridFields.Rows.Add(dr);

                dr = dtSrcGridFields.NewRow();
                dr["DestFieldDisp"] = "Day Present";
                dr["DestField"] = "day_present";
                fillColumnSchema(dr, "MonthlyAtten", "day_present", SpineGlobal.GDatabaseType);
                dtSrcGridFields.Rows.Add(dr);

                dr = dtSrcGridFields.NewRow();
                dr["DestFieldDisp"] = "Sick Leave";
                dr["DestField"] = "sk_leave";
                fillColumnSchema(dr, "MonthlyAtten", "sk_leave", SpineGlobal.GDatabaseType);
                dtSrcGridFields.Rows.Add(dr);

                dr = dtSrcGridFields.NewRow();
                dr["DestFieldDisp"] = "Privilege Leave";
                dr["DestField"] = "priv_leave";
                fillColumnSchema(dr, "MonthlyAtten", "priv_leave", SpineGlobal.GDatabaseType);
                dtSrcGridFields.Rows.Add(dr);

                dr = dtSrcGridFields.NewRow();
                dr["DestFieldDisp"] = "Casual Leave";
                dr["DestField"] = "cas_leave";
                fillColumnSchema(dr, "MonthlyAtten", "cas_leave", SpineGlobal.GDatabaseType);
                dtSrcGridFields.Rows.Add(dr);

                dr = dtSrcGridFields.NewRow();
                dr["DestFieldDisp"] = "Compensatory Leave Taken";
                dr["DestField"] = "compen_leave_enjoy";
                fillColumnSchema(dr, "MonthlyAtten", "compen_leave_enjoy", SpineGlobal.GDatabaseType);
                dtSrcGridFields.Rows.Add(dr);

                dr = dtSrcGridFields.NewRow();
                dr["DestFieldDisp"] = "Compensatory Leave";
                dr["DestField"] = "compen_leave_accrued";
                fillColumnSchema(dr, "MonthlyAtten", "compen_leave_accrued", SpineGlobal.GDatabaseType);
                dtSrcGridFields.Rows.Add(dr);

                dr = dtSrcGridFields.NewRow();
                dr["DestFieldDisp"] = "Other Leave";
                dr["DestField"] = "OthLeave";
                fillColumnSchema(dr, "MonthlyAtten", "OthLeave", SpineGlobal.GDatabaseType);
                dtSrcGridFields.Rows.Add(dr);

                dr = dtSrcGridFields.NewRow();
                dr["DestFieldDisp"] = "Weekly Off";
                dr["DestField"] = "wkly_off";
                fillColumnSchema(dr, "MonthlyAtten", "wkly_off", SpineGlobal.GDatabaseType);
                dtSrcGridFields.Rows.Add(dr);

                dr = dtSrcGridFields.NewRow();
                dr["DestFieldDisp"] = "Paid Holiday";
                dr["DestField"] = "paid_holiday";
                fillColumnSchema(dr, "MonthlyAtten", "paid_holiday", SpineGlobal.GDatabaseType);
                dtSrcGridFields.Rows.Add(dr);

                dr = dtSrcGridFields.NewRow();
                dr["DestFieldDisp"] = "Leave Without Pay";
                dr["DestField"] = "leave_wo_pay";
                fillColumnSchema(dr, "MonthlyAtten", "leave_wo_pay", SpineGlobal.GDatabaseType);
                dtSrcGridFields.Rows.Add(dr);

                dr = dtSrcGridFields.NewRow();
                dr["DestFieldDisp"] = "Days Absent";
                dr["DestField"] = "day_absent";
                fillColumnSchema(dr, "MonthlyAtten", "day_absent", SpineGlobal.GDatabaseType);
                dtSrcGridFields.Rows.Add(dr);

                dr = dtSrcGridFields.NewRow();
                dr["DestFieldDisp"] = "OverTime Hours";
                dr["DestField"] = "ot_hours";
                fillColumnSchema(dr, "MonthlyAtten", "ot_hours", SpineGlobal.GDatabaseType);
                dtSrcGridFields.Rows.Add(dr);

                dr = dtSrcGridFields.NewRow();
                dr["DestFieldDisp"] = "Total Hours";
                dr["DestField"] = "TotHrs";
                fillColumnSchema(dr, "MonthlyAtten", "TotHrs", SpineGlobal.GDatabaseType);
                dtSrcGridFields.Rows.Add(dr);

                dr = dtSrcGridFields.NewRow();
                dr["DestFieldDisp"] = "Late Hours";
                dr["DestField"] = "LateHrs";
                fillColumnSchema(dr, "MonthlyAtten", "LateHrs", SpineGlobal.GDatabaseType);
                dtSrcGridFields.Rows.Add(dr);

                dr = dtSrcGridFields.NewRow();
                dr["DestFieldDisp"] = "Early Hours";
                dr["DestField"] = "EarlyHrs";
                fillColumnSchema(dr, "MonthlyAtten", "EarlyHrs", SpineGlobal.GDatabaseType);
                dtSrcGridFields.Rows.Add(dr);

                dr = dtSrcGridFields.NewRow();
                dr["DestFieldDisp"] = "Extra Hours";
                dr["DestField"] = "ExtraHrs";
                fillColumnSchema(dr, "MonthlyAtten", "ExtraHrs", SpineGlobal.GDatabaseType);
                dtSrcGridFields.Rows.Add(dr);

                dr = dtSrcGridFields.NewRow();
                dr["DestFieldDisp"] = "LateMark";
                dr["DestField"] = "LateMark";
                fillColumnSchema(dr, "MonthlyAtten", "LateMark", SpineGlobal.GDatabaseType);
                dtSrcGridFields.Rows.Add(dr);

                dr = dtSrcGridFields.NewRow();
                dr["DestFieldDisp"] = "Paid Holiday Paid";
                dr["DestField"] = "Paid_Holiday_Paid";
                fillColumnSchema(dr, "MonthlyAtten", "Paid_Holiday_Paid", SpineGlobal.GDatabaseType);
                dtSrcGridFields.Rows.Add(dr);

                dr = dtSrcGridFields.NewRow();
                dr["DestFieldDisp"] = "Weekly Off Paid";
                dr["DestField"] = "Wkly_Off_paid";
                fillColumnSchema(dr, "MonthlyAtten", "Wkly_Off_paid", SpineGlobal.GDatabaseType);
                dtSrcGridFields.Rows.Add(dr);

                dr = dtSrcGridFields.NewRow();
                dr["DestFieldDisp"] = "Not Hours";
                dr["DestField"] = "not_hours";
                fillColumnSchema(dr, "MonthlyAtten", "not_hours", SpineGlobal.GDatabaseType);
                dtSrcGridFields.Rows.Add(dr);

                dr = dtSrcGridFields.NewRow();
                dr["DestFieldDisp"] = "Extra Off";
                dr["DestField"] = "Extra_Off";
                fillColumnSchema(dr, "MonthlyAtten", "Extra_Off", SpineGlobal.GDatabaseType);
                dtSrcGridFields.Rows.Add(dr);

                dr = dtSrcGridFields.NewRow();
                dr["DestFieldDisp"] = "Weekly Off Hours";
                dr["DestField"] = "WklyOffHrs";
                fillColumnSchema(dr, "MonthlyAtten", "WklyOffHrs", SpineGlobal.GDatabaseType);
                dtSrcGridFields.Rows.Add(dr);

                dr = dtSrcGridFields.NewRow();
                dr["DestFieldDisp"] = "L1 Leave";
                dr["DestField"] = "L1";
                fillColumnSchema(dr, "MonthlyAtten", "L1", SpineGlobal.GDatabaseType);
                dtSrcGridFields.Rows.Add(dr);

                dr = dtSrcGridFields.NewRow();
                dr["DestFieldDisp"] = "L2 Leave";
                dr["DestField"] = "L2";
                fillColumnSchema(dr, "MonthlyAtten", "L2", SpineGlobal.GDatabaseType);
                dtSrcGridFields.Rows.Add(dr);

                dr = dtSrcGridFields.NewRow();
                dr["DestFieldDisp"] = "L3 Leave";
                dr["DestField"] = "L3";
                fillColumnSchema(dr, "MonthlyAtten", "L3", SpineGlobal.GDatabaseType);
                dtSrcGridFields.Rows.Add(dr);

                dr = dtSrcGridFields.NewRow();
                dr["DestFieldDisp"] = "L4 Leave";
                dr["DestField"] = "L4";
                fillColumnSchema(dr, "MonthlyAtten", "L4", SpineGlobal.GDatabaseType);
                dtSrcGridFields.Rows.Add(dr);

                dr = dtSrcGridFields.NewRow();
                dr["DestFieldDisp"] = "L5 Leave";
                dr["DestField"] = "L5";
                fillColumnSchema(dr, "MonthlyAtten", "L5", SpineGlobal.GDatabaseType);
                dtSrcGridFields.Rows.Add(dr);
                #endregion
            }
            #endregion
            // Binding here raises GridView2_RowDataBound once for each destination row.
            GridView2.DataSource = dtSrcGridFields;
            GridView2.DataBind();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Looks up a destination column's data type and size through getColumnsDatatype, using the
    /// decoded provider from the session, and writes them into the row. An empty reply leaves both
    /// cells unset. For example, a reply of "System.String|50" sets DestFieldDataType to
    /// "System.String" and DestFieldSize to "50".
    /// </summary>
    private void fillColumnSchema(DataRow dr, string pTable, string pColumn, int dbType)
    {
        try
        {
            string respStr = string.Empty;
            string[] respArr = null;
            respStr = getColumnsDatatype(GlobalFunctions.ServerDecodeData(Convert.ToString(Session["Provider"])), pTable, pColumn, dbType);
            if (respStr.Trim() != string.Empty)
            {
                // getColumnsDatatype only returns non-empty text built as type + "|" + size, so a
                // second part is present whenever the reply is not blank.
                respArr = respStr.Split('|');
                if (respArr.Length > 0)
                {
                    dr["DestFieldDataType"] = respArr[0];
                    dr["DestFieldSize"] = respArr[1];

                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Lists the source database's tables in drpSourceTable, reselects a saved table name if one is
    /// given, and then loads that table's columns through fillDbFields. If the schema read fails or
    /// finds no tables, the list stays empty and fillDbFields is not called.
    /// GridView1_SelectedIndexChanged reports that case as "Source table not found".
    /// </summary>
    private void fillDbTables(int dbType, string selectedValue = "")
    {
        try
        {
            //Create a DataTable.
            DataTable dt = new DataTable();

            string dConnStr = GlobalFunctions.ServerDecodeData(lblDispConnStr.Text);
            GetDbSchema(dConnStr, "Table", ref dt, ref DBName, dbType);

            drpSourceTable.Items.Clear();
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    drpSourceTable.Items.Clear();
                    //Set the DataSource.
                    drpSourceTable.DataSource = dt;
                    drpSourceTable.DataTextField = "Table_Name";
                    drpSourceTable.DataValueField = "Table_Name";
                    //Bind the DataTable.
                    drpSourceTable.DataBind();

                    if (selectedValue.Trim() != string.Empty)
                    {
                        // The saved table is selected before fillDbFields runs, because
                        // fillDbFields uses drpSourceTable's selection to choose which columns to
                        // load.
                        drpSourceTable.SelectedValue = selectedValue;
                    }
                    fillDbFields(dbType);
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }


    /// <summary>
    /// Handles the list view's menu. "Add New" opens an empty configuration form, "Delete" removes
    /// checked rows, and the filter item shows or hides the search panel.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            if (e.Item.Text.Trim() == "Add New")
            {
                
                // The limit is compared with GridView1.Rows.Count. For example, with
                // hdnValidateAddRows at "2" and two rows listed, the error is shown and the form
                // does not open.
                if (GridView1.Rows.Count >= Conversion.Val(hdnValidateAddRows.Value))
                {
                    Message.ShowError(this, "* Maximum " + Conversion.Val(hdnValidateAddRows.Value) + " Configuration settings can be added.", "Error");
                }
                else
                {
                    emptyFill();
                    btnEdit.Visible = false;
                    lblStep2.Visible = false;
                    // A record number of "0" marks a new configuration for saveApiConfig. Editing
                    // sets the saved number instead.
                    hdnUserTransNo.Value = "0";
                    // The type-change handler is called directly to reset the server-name label
                    // and database-name box for the cleared type selection.
                    drpDbType_SelectedIndexChanged(null, null);
                    pnlConnDetails.Visible = true;
                    pnlFieldDetails.Visible = false;
                    MultiView1.ActiveViewIndex = 1;
                }
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                #region Delete the Records
                CheckBox chk = null;
                bool isItemSelected = false;
                bool DelStatus = true;
                objAttenInfo = new SpineAttendance.DailyAttenInfo(Convert.ToString(Session["Provider"]));
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    // Rows whose checkbox GridView1_RowDataBound disabled (timesheetmastlist rows)
                    // are skipped, so they cannot be deleted here.
                    chk = (CheckBox)GridView1.Rows[i].Cells[0].FindControl("chkItem");
                    if (chk != null && chk.Enabled)
                    {
                        if (chk.Checked)
                        {
                            isItemSelected = true;
                            // Deletion stops at the first failure. Rows deleted before it stay
                            // deleted, and the grid is refreshed only when every checked row
                            // succeeded.
                            if (!objAttenInfo.deleteApiConfig(Convert.ToInt32(Conversion.Val(GridView1.Rows[i].Cells[cgv1UserTransNo].Text))))
                            {
                                DelStatus = false;
                                break;
                            }
                        }
                    }
                }
                if (!(isItemSelected))
                {
                    Message.ShowInfo(this.Page, "Please select a record.", "Info");
                }
                else if (!DelStatus)
                {
                    Message.ShowError(this, "Record not deleted", "Error");
                }
                else
                {
                    fillGrid();
                }
                #endregion
            }
            else if (e.Item.Value.Trim() == "Filter Data")
            {
                // The menu text, including its leading space, also holds the toggle state, so the
                // item's text in the markup must match these literals. Items[2] is read as the
                // filter item.
                if (Menu1.Items[2].Text == " Filter Data")
                {
                    MultiView2.ActiveViewIndex = 0;
                    Menu1.Items[2].Text = " Hide Filter";
                }
                else if (Menu1.Items[2].Text == " Hide Filter")
                {
                    // Hiding the filter also clears the search text and rebinds, so the full list
                    // comes back.
                    txtSearch.Text = "";
                    fillGrid();
                    Menu1.Items[2].Text = " Filter Data";
                    MultiView2.ActiveViewIndex = -1;
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Shows a notice whenever a bind returns no configuration rows.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
    }

    /// <summary>
    /// Paging rebinds through fillGrid so the data source and filter expression are set again.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        fillGrid();
    }
    /// <summary>
    /// Turns each raw configuration row into its display form. It hides internal columns, relabels
    /// the header, turns codes into names, removes password parts from the connection text and
    /// fills the pending count by running a COUNT query against the source through objAttenInfo.
    /// The count must run before cells 6 and 8 are rewritten, because it needs their raw values.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
            {
                // Only display is suppressed. Later handlers still read values such as the record
                // number in cell 4 by index.
                e.Row.Cells[cgv1UserTransNo].Visible = false;
                e.Row.Cells[cgv1SelQueryStr].Visible = false;
                e.Row.Cells[cgv1UpQueryStr].Visible = false;
                e.Row.Cells[cgv1UserKeyField].Visible = false;
                e.Row.Cells[cgv1AttenMode].Visible = false;
            }
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[5].Text = "Database name";
                e.Row.Cells[6].Text = "Database type";
                e.Row.Cells[7].Text = "Table name";
                e.Row.Cells[8].Text = "Connection";
                e.Row.Cells[9].Text = "Select query";
                e.Row.Cells[10].Text = "Update query";
                e.Row.Cells[11].Text = "Key field";
                e.Row.Cells[12].Text = "Pending records";
                e.Row.Cells[cgv1LastAccessDt].Text = "Last access date";
                e.Row.Cells[cgv1ConnActive].Text = "Active";
                e.Row.Cells[cgv1LastAccessDt].Wrap = false;

                e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[5].Width = new Unit(100, UnitType.Pixel);
                e.Row.Cells[6].Width = new Unit(100, UnitType.Pixel);
                e.Row.Cells[7].Width = new Unit(100, UnitType.Pixel);
                e.Row.Cells[8].Width = new Unit(440, UnitType.Pixel);
                e.Row.Cells[cgv1LastAccessDt].Width = new Unit(100, UnitType.Pixel); 

                // cboFields is filled only once, from the header texts. Its values are the data
                // field names that fillGrid's filter and cboFields_SelectedIndexChanged's sort
                // use.
                if (cboFields.Items.Count == 0)
                {
                    cboFields.Items.Add(new ListItem(e.Row.Cells[5].Text, "UserDbName"));
                    cboFields.Items.Add(new ListItem(e.Row.Cells[6].Text, "UserDbType"));
                    cboFields.Items.Add(new ListItem(e.Row.Cells[7].Text, "UserTabName"));
                    cboFields.Items.Add(new ListItem(e.Row.Cells[8].Text, "UserConnStr"));
                    cboFields.Items.Add(new ListItem(e.Row.Cells[cgv1LastAccessDt].Text, "LastAccessDt"));

                }
            }
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                if (Server.HtmlDecode(e.Row.Cells[cgv1LastAccessDt].Text).Trim() != string.Empty)
                {
                    // The stored access date is shown as two GlobalFunctions.FormatDate renderings
                    // joined by a space, using format codes 6 and 106.
                    e.Row.Cells[cgv1LastAccessDt].Text = GlobalFunctions.FormatDate(e.Row.Cells[cgv1LastAccessDt].Text, 6) + " " + GlobalFunctions.FormatDate(e.Row.Cells[cgv1LastAccessDt].Text, 106);
                }
                // timesheetmastlist rows get a disabled checkbox and edit cell and show "N.A" as
                // the table name, so they cannot be deleted or edited from this list.
                if (Server.HtmlDecode(e.Row.Cells[7].Text).Trim().ToLower() == "timesheetmastlist")
                {
                    e.Row.Cells[0].Enabled = false;
                    e.Row.Cells[1].Enabled = false;
                    e.Row.Cells[7].Text = "N.A";
                    CheckBox chk = (CheckBox)e.Row.Cells[0].FindControl("chkItem");
                    chk.Enabled = false;
                }
                // The stored active flag is shown as "Active" for 1 and "Deactive" for 0. An empty
                // value shows "N.A".
                if (Server.HtmlDecode(e.Row.Cells[cgv1ConnActive].Text).Trim() == string.Empty)
                {
                    e.Row.Cells[cgv1ConnActive].Text = "N.A";
                }
                else if (Conversion.Val(e.Row.Cells[cgv1ConnActive].Text) == 1)
                {
                    e.Row.Cells[cgv1ConnActive].Text = "Active";
                }
                else if (Conversion.Val(e.Row.Cells[cgv1ConnActive].Text) == 0)
                {
                    e.Row.Cells[cgv1ConnActive].Text = "Deactive";
                }


                LinkButton LinkButton1 = (LinkButton)e.Row.FindControl("lnkViewReport");
                LinkButton lnkReinitialize = (LinkButton)e.Row.FindControl("lnkReinitialize");

                if (LinkButton1 != null)
                {
                    // Both links pass this row's index to the page script getIndex. On the server,
                    // lnkViewReport_Click reads the row index from hdnGridIndex.
                    LinkButton1.Attributes.Add("OnClick", "getIndex('" + e.Row.RowIndex.ToString() + "')");
                }
                if (lnkReinitialize != null)
                {
                    lnkReinitialize.Attributes.Add("OnClick", "getIndex('" + e.Row.RowIndex.ToString() + "')");
                }

                #region count Pending Record
                CountErrMsg = string.Empty;
                CountQuery = string.Empty;
                ApiDataCount = 0;
                if (Server.HtmlDecode(e.Row.Cells[9].Text).Trim().Length > 0)
                {
                    // The pending count reuses the saved SELECT, with its field list replaced by
                    // COUNT(*) and any ORDER BY removed. For example, "SELECT a AS src_srno,b AS
                    // src_Dt FROM T WHERE f=0  ORDER BY b" becomes "SELECT  COUNT(*)  FROM T WHERE
                    // f=0  ". The cell text is HTML-decoded first so quotes in the stored query
                    // match.
                    CountQuery = Server.HtmlDecode(e.Row.Cells[9].Text).Trim().Replace(getSubStrBetween(Server.HtmlDecode(e.Row.Cells[9].Text).Trim(), "SELECT", "FROM"), " COUNT(*) ");
                    CountQuery = RemoveOrderByClause(CountQuery);
                }
                // The full connection text is kept in cnStr for the count before the displayed
                // copy is shortened.
                string cnStr = e.Row.Cells[8].Text;
                // Each semicolon-separated part that contains "Password", in any case, is removed
                // from the displayed text together with its semicolon. For example, "Data
                // Source=s;Password=x;User ID=u" is shown as "Data Source=s;User ID=u".
                string[] TempCnStrArr = e.Row.Cells[8].Text.Split(';');
                for (int ArrCnstr = 0; ArrCnstr <= TempCnStrArr.Length - 1; ArrCnstr++)
                {
                    if (TempCnStrArr[ArrCnstr].IndexOf("Password", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        e.Row.Cells[8].Text = e.Row.Cells[8].Text.Replace(TempCnStrArr[ArrCnstr] + ";", "");
                    }
                }

                // Cell 6 still holds the numeric database type at this point, which
                // getApiDataCount needs. Count errors come back in CountErrMsg and are shown
                // further down.
                ApiDataCount = objAttenInfo.getApiDataCount(Server.HtmlDecode(cnStr).Trim(), CountQuery, ref CountErrMsg, Convert.ToInt32(Conversion.Val(e.Row.Cells[6].Text)));
                #endregion
                // Only after the count is the type code turned into its display name.
                if (e.Row.Cells[6].Text == "1")
                {
                    e.Row.Cells[6].Text = "Ms Access";
                }
                else if (e.Row.Cells[6].Text == "2")
                {
                    e.Row.Cells[6].Text = "Sql Server";
                }
                else if (e.Row.Cells[6].Text == "3")
                {
                    e.Row.Cells[6].Text = "Oracle";
                }
                else if (e.Row.Cells[6].Text == "4")
                {
                    e.Row.Cells[6].Text = "My SQL";
                }
                // The connection text becomes "N.A" for timesheetmastlist rows, whose table cell
                // was already set to "N.A" above.
                if (Server.HtmlDecode(e.Row.Cells[7].Text).Trim().ToLower() == "timesheetmastlist" || Server.HtmlDecode(e.Row.Cells[7].Text).Trim().ToLower() == "n.a")
                {
                    e.Row.Cells[8].Text = "N.A";
                }
                e.Row.Cells[cgv1PendingRec].Text = ApiDataCount.ToString();
                e.Row.Cells[cgv1PendingRec].HorizontalAlign = HorizontalAlign.Right;
                // A failed count is shown in red, with the error text as a tooltip, while the cell
                // still shows the returned number.
                if (CountErrMsg.Trim() != string.Empty)
                {
                    e.Row.Cells[cgv1PendingRec].ForeColor = System.Drawing.Color.Red;
                    e.Row.Cells[cgv1PendingRec].ToolTip = CountErrMsg;
                }

                // Rows with a real connection get an icon that calls the page script
                // ShowChangeConnPanel with the record number from cell 4.
                if (e.Row.Cells[8].Text != "N.A")
                {
                    e.Row.Cells[8].Text = e.Row.Cells[8].Text + " <div class='APISettChangeConnLink' title='Replace Connection String' onclick='ShowChangeConnPanel(" + e.Row.Cells[4].Text + ",this)'><i class='fa fa-retweet' style='font-size: 20px;padding: 2px 7px 2px 6px;'></i></div>";
                }
                // Rows with a table name get an icon that calls ShowTabPopup. The icon carries the
                // current name in data-Name and the record number in data-id.
                if (HttpUtility.HtmlDecode(e.Row.Cells[7].Text).Trim() != "" && e.Row.Cells[7].Text != "N.A")
                {
                    e.Row.Cells[7].Text = e.Row.Cells[7].Text + " <div id='imgTab' class='tabImage' title='Replace Table Name' data-Name='" + e.Row.Cells[7].Text + "'" + "data-id = '" + e.Row.Cells[4].Text + "' data-toggle='modal'  onclick='ShowTabPopup(this)' ><i class='fa fa-retweet' style='font-size: 20px;padding: 2px 7px 2px 6px;'></i></div>";
                }

            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Opens a saved configuration for editing. It loads the configuration through
    /// callFillApiConfig and tests the stored connection. Only on success does it fill the
    /// connection controls, rebuild the table and column lists, and preselect the saved mappings
    /// parsed back out of the stored SELECT and UPDATE text.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            emptyFill();
            // The record number passes through Val and Int32, so a non-numeric cell becomes "0".
            hdnUserTransNo.Value = Convert.ToString(Convert.ToInt32(Conversion.Val(GridView1.SelectedRow.Cells[cgv1UserTransNo].Text)));
            objAttenInfo = new SpineAttendance.DailyAttenInfo(Convert.ToString(Session["Provider"]));
            objAttenInfo.callFillApiConfig(Convert.ToInt32(Conversion.Val(hdnUserTransNo.Value)));

            DataTable dt = new DataTable();
            string ErrorLog = string.Empty;
            // The stored connection is tested first. A failure shows the returned ErrorLog and
            // keeps the list view open.
            if (SpineGlobal.TestDbConn(GlobalFunctions.ServerEncodeData(Convert.ToString(objAttenInfo.UserConnStr ?? "")), ref ErrorLog, ref dt, true, Convert.ToInt32(Conversion.Val(Convert.ToString(objAttenInfo.UserDbType)))))
            {

                dt = null;
                // The type dropdown is set only for codes 1 to 4, the values it contains.
                if (Conversion.Val(Convert.ToString(objAttenInfo.UserDbType)) == (int)Databasetype.MsAccess || Conversion.Val(Convert.ToString(objAttenInfo.UserDbType)) == (int)Databasetype.SqlServer || Conversion.Val(Convert.ToString(objAttenInfo.UserDbType)) == (int)Databasetype.Oracle || Conversion.Val(Convert.ToString(objAttenInfo.UserDbType)) == (int)Databasetype.MySql)
                {
                    drpDbType.SelectedValue = Convert.ToString(objAttenInfo.UserDbType);
                }
                drpConnActive.SelectedValue = Convert.ToString(objAttenInfo.ConnActive);
                txtDbName.Text = Convert.ToString(objAttenInfo.UserDbName ?? "");
                lblDispConnStr.Text = Convert.ToString(objAttenInfo.UserConnStr ?? "");
                // The connection string stays encoded in lblDispConnStr, and every later schema
                // call decodes it.
                lblDispConnStr.Text = GlobalFunctions.ServerEncodeData(lblDispConnStr.Text);

                using (OleDbConnection conn = new OleDbConnection(Convert.ToString(objAttenInfo.UserConnStr ?? "")))
                {
                    // Replacing the whole string with the display text simply assigns that text.
                    // OleDbConnection parses Database and DataSource from the string, and no Open
                    // call is made here.
                    lblDispConnStr1.Text = Convert.ToString(objAttenInfo.UserConnStr ?? "").Replace(Convert.ToString(objAttenInfo.UserConnStr ?? ""), "DataBase Name: " + conn.Database + ", Server Name: " + conn.DataSource);
                }
                if (Conversion.Val(Convert.ToString(objAttenInfo.UserDbType)) == (int)Databasetype.MySql)
                {
                    txtServerName.Text = SpineGlobal.GetServerNameFromConnectionString(Convert.ToString(objAttenInfo.UserConnStr ?? ""), Convert.ToInt32(Conversion.Val(Convert.ToString(objAttenInfo.UserDbType))));
                }
                else
                {
                    using (OleDbConnection conn = new OleDbConnection(Convert.ToString(objAttenInfo.UserConnStr ?? "")))
                    {
                        txtServerName.Text = conn.DataSource;
                    }
                }

                // The saved field list is taken from between SELECT and FROM and split on commas,
                // giving one entry per destination row. For example, "a AS src_srno,b AS
                // src_emp_code" gives two entries. SrcKeyFields splits the saved key list the same
                // way.
                SrcSelFields = getSubStrBetween(Convert.ToString(objAttenInfo.SelQueryStr ?? "").Trim(), "SELECT", "FROM").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                SrcKeyFields = Convert.ToString(objAttenInfo.UserKeyField ?? "").Trim().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                // fillDbTables selects the saved table and binds GridView2, whose row handler
                // reads SrcSelFields and SrcKeyFields. Both arrays must therefore be set before
                // this call.
                fillDbTables(Convert.ToInt32(Conversion.Val(Convert.ToString(objAttenInfo.UserDbType))), Convert.ToString(objAttenInfo.UserTabName ?? "").Trim());
                if (drpSourceTable.Items.Count == 0)
                {
                    Message.ShowError(this, "* Source table not found.", "Error");
                    return;
                }


                if (drpSrcUpdateFieldSelect.Items.Count > 0)
                {
                    // The update-flag column is read back from the saved UPDATE. For a numeric
                    // flag, "UPDATE T SET flag=1  , ErrMsg=''  WHERE k=? " gives "flag". For a
                    // text flag the "=1" marker is absent, so getSubStrBetween returns empty and
                    // the "='1'" marker is used instead.
                    drpSrcUpdateFieldSelect.SelectedValue = ((getSubStrBetween(Convert.ToString(objAttenInfo.UpQueryStr ?? "").Trim(), "SET", "=1").Trim() == string.Empty) ? getSubStrBetween(Convert.ToString(objAttenInfo.UpQueryStr ?? "").Trim(), "SET", "='1'") : getSubStrBetween(Convert.ToString(objAttenInfo.UpQueryStr ?? "").Trim(), "SET", "=1"));
                }
                if (drpAttenMode.SelectedValue == "1")
                {
                    // Daily configurations have one key, taken from between WHERE and "=?". For
                    // example, "WHERE k=? " gives "k".
                    drpSrcUpdateKeyFieldSelect1.SelectedValue = getSubStrBetween(Convert.ToString(objAttenInfo.UpQueryStr ?? "").Trim(), "WHERE", "=?");
                }
                else if (drpAttenMode.SelectedValue == "2")
                {
                    // Monthly UPDATE text reads "WHERE k1=?  AND k2=? ", with the two spaces
                    // btnSave_Click writes. The first key is cut before "=?  AND", and the second
                    // lies between the last AND and the last "=?".
                    drpSrcUpdateKeyFieldSelect1.SelectedValue = getSubStrBetween(Convert.ToString(objAttenInfo.UpQueryStr ?? "").Trim(), "WHERE", "=?  AND");
                    drpSrcUpdateKeyFieldSelect2.SelectedValue = getSubStrBetween(Convert.ToString(objAttenInfo.UpQueryStr ?? "").Trim(), "AND", "=?");
                }

                // The user-defined error field is restored only when the flag is set and a field
                // name is stored.
                if (objAttenInfo.IsUserDefinedErrField && Convert.ToString(objAttenInfo.UserErrField ?? "").Trim() != string.Empty)
                {
                    chkUserDefinedErrField.Checked = true;
                    drpSrcUpdateErrFieldSelect.SelectedValue = Convert.ToString(objAttenInfo.UserErrField ?? "").Trim();
                }
                else
                {
                    chkUserDefinedErrField.Checked = false;
                }

                enableDisableUserDefinedErrorField();
                btnEdit.Visible = true;
                lblStep2.Visible = true;
                pnlConnDetails.Visible = false;
                pnlFieldDetails.Visible = true;
                // Calling the type-change handler applies the label and visibility rules for the
                // database type just selected.
                drpDbType_SelectedIndexChanged(null, null);

                // The grid selection is cleared and the edit view (index 1) is shown.
                GridView1.SelectedIndex = -1;
                MultiView1.ActiveViewIndex = 1;
            }
            else
            {
                Message.ShowError(this, ErrorLog, "Error");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Returns the trimmed text between the last occurrence of searchAfter and the last occurrence
    /// of searchBefore, matching case exactly. For example, ("SELECT a,b FROM T", "SELECT", "FROM")
    /// gives "a,b". Blank input gives an empty string. When searchBefore is missing or lies before
    /// the start point, the length is negative, Substring throws and the catch returns empty;
    /// callers use that empty result to try another marker.
    /// </summary>
    private string getSubStrBetween(string srcStr, string searchAfter, string searchBefore)
    {
        try
        {
            string pDbName = string.Empty;
            int extStart = 0;
            int extLen = 0;
            if (srcStr.Trim() != string.Empty)
            {
                extStart = srcStr.LastIndexOf(searchAfter) + searchAfter.Length;
                extLen = srcStr.LastIndexOf(searchBefore) - extStart;
                pDbName = srcStr.Substring(extStart, extLen).Trim();
            }
            return pDbName;
        }
        catch (Exception)
        {
            return string.Empty;
        }
    }
    /// <summary>
    /// Changing the search field clears the search box, rebinds, and sorts GridView1 ascending on
    /// the chosen field's data name.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        fillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value,SortDirection.Ascending);
    }
    /// <summary>
    /// Editing the search text rebinds the list with the new filter.
    /// </summary>
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        fillGrid();
    }
    /// <summary>
    /// The search button rebinds the list with the current filter.
    /// </summary>
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        fillGrid();
    }
    #endregion

    /// <summary>
    /// To validate provided conn info of source db
    /// </summary>
    /// <returns></returns>
    private bool validateConnectionDetails()
    {
        // Checks run in order, and only the first failure is reported. A server name is required
        // unless a manual connection string is given, a user name is required for Oracle (3) and
        // MySQL (4), and a password is required for MySQL. For example, MySQL with a server and
        // user but no password fails at the last check.
        bool isValid = true;
        if (drpDbType.SelectedValue.Trim() == string.Empty)
        {
            Message.ShowError(this, "* Please select Database type", "Error");
            isValid = false;
        }
        else if (txtServerName.Text.Trim() == string.Empty && txtManualConnStr.Text.Trim() == string.Empty)
        {
            // The same blank field is called "Database Path" for Access (1) and "Server name"
            // otherwise, matching the label drpDbType_SelectedIndexChanged sets.
            Message.ShowError(this, ((drpDbType.SelectedValue == "1") ? "* Database Path" : "* Server name") + " can not be blank", "Error");
            isValid = false;
          }
        else if ( (txtUser.Text.Trim() == string.Empty && (drpDbType.SelectedValue == "3" || drpDbType.SelectedValue == "4")))
        {
            Message.ShowError(this, "* User name can not be blank" + ((drpDbType.SelectedValue == "3") ? ", (* User name is Compulsory required for Oracle)" : ""), "Error");
            isValid = false;
        }
        else if (txtServerName.Text.Trim() == string.Empty && drpDbType.SelectedValue == "1")
        {
            Message.ShowError(this, "* Database Path required for Ms Access)", "Error");
            isValid = false;
        }
        else if ((txtPassword.Text.Trim() == string.Empty && drpDbType.SelectedValue == "4"))
        {
            Message.ShowError(this, "* Password can not be blank", "Error");
            isValid = false;
        }
        return isValid;
    }

    #region Control events
    /// <summary>
    /// Builds a connection string from the form, or takes the manual one, and tests it with
    /// SpineGlobal.TestDbConn. On success it stores the string encoded in lblDispConnStr, switches
    /// to the field panel and loads the source tables. The stored strings are cleared at the start,
    /// so a failed test leaves no earlier connection for the save step.
    /// </summary>
    protected void btnTestConn_Click(object sender, EventArgs e)
    {
        try
        {
            pnlConnDetails.Visible = true;
            lblDispConnStr.Text = string.Empty;
            lblDispConnStr1.Text = string.Empty;
            // The error-field choice is reset because the table and column lists are about to
            // change.
            chkUserDefinedErrField.Checked = false;
            enableDisableUserDefinedErrorField();
            if (validateConnectionDetails())
            {
                string connStr = string.Empty;
                string ErrorLog = string.Empty;
                if (txtManualConnStr.Text.Trim() == string.Empty)
                {
                    if (drpDbType.SelectedValue == "1")
                    {
                        // Access paths must end in .mdb, in any case. The check runs before the
                        // Jet connection string is built.
                        if (txtServerName.Text.ToLower().EndsWith(".mdb") == false)
                        {
                            Message.ShowError(this, "* Invalid database file.", "Error");
                            return;
                        }
                        // Without a password, the Jet string uses the admin user with an empty
                        // password. With one, it sets the Jet database password.
                        if (txtPassword.Text.Trim() == string.Empty)
                        {
                            connStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + txtServerName.Text + ";User Id=admin; Password=;";
                        }
                        else
                        {
                            connStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + txtServerName.Text + ";Jet OLEDB:Database Password=" + txtPassword.Text + ";";
                        }
                    }
                    else if (drpDbType.SelectedValue == "2")
                    {
                        // SQL Server with both user and password blank uses integrated Windows
                        // security. Otherwise the SQL login credentials are written into the
                        // string.
                        if (txtUser.Text.Trim() == string.Empty && txtPassword.Text.Trim() == string.Empty)
                        {
                            connStr = "Provider=SQLOLEDB;Data Source=" + txtServerName.Text + ";persist security info=True;Integrated Security=SSPI;Initial Catalog=" + txtDbName.Text;
                        }
                        else
                        {
                            connStr = "Provider=SQLOLEDB;Data Source=" + txtServerName.Text + ";Password=" + txtPassword.Text + ";User ID=" + txtUser.Text + ";Initial Catalog=" + txtDbName.Text;
                        }
                    }
                    else if (drpDbType.SelectedValue == "3")   // Oracle Server connection string
                    {
                        connStr = "Provider=MSDAORA.1;Data Source=" + txtServerName.Text + ";Password=" + txtPassword.Text + ";User ID=" + txtUser.Text + ";Persist Security Info=True";
                        txtDbName.Text = txtUser.Text;//To Sent Username as Database Name
                    }
                    else if (drpDbType.SelectedValue == "4") // MySql Server connection string
                    {
                        connStr = "server=" + txtServerName.Text + ";Persist Security Info=True;user id=" + txtUser.Text + ";password=" + txtPassword.Text + ";database=" + txtDbName.Text + ";";
                    }
                }
                else
                {
                    // A manual connection string replaces every generated one. For Oracle,
                    // txtDbName is still set to the user name, because it is later used as the
                    // schema.
                    connStr = txtManualConnStr.Text.Trim();
                    if (drpDbType.SelectedValue == "3")
                    {
                        txtDbName.Text = txtUser.Text;
                    }
                }
                if (connStr.Trim() != string.Empty)
                {
                    // Connection strings longer than 400 characters are refused. For example, a
                    // 401-character string stops here before any test.
                    if (connStr.Length > 400)
                    {
                        Message.ShowError(this, "* Connection length is too long to store.", "Error");
                        return;
                    }
                    DataTable dt = new DataTable();
                    // The type code comes straight from drpDbType. validateConnectionDetails has
                    // already rejected the blank choice, so the conversion has a number to parse.
                    if (SpineGlobal.TestDbConn(GlobalFunctions.ServerEncodeData(connStr), ref ErrorLog, ref dt, true, Convert.ToInt32(drpDbType.SelectedValue)))
                    {
                        Message.ShowSuccess(this, "Connection successful", "Success");
                        pnlConnDetails.Visible = false;
                        pnlFieldDetails.Visible = true;
                        btnEdit.Visible = true;
                        lblStep2.Visible = true;
                        lblDispConnStr.Text = connStr;
                        lblDispConnStr.Text = GlobalFunctions.ServerEncodeData(lblDispConnStr.Text);

                        using (OleDbConnection conn = new OleDbConnection(Convert.ToString(connStr ?? "")))
                        {
                            // The display label shows only the database and server parsed from the
                            // string, for example "DataBase Name: hr, Server Name: srv1".
                            lblDispConnStr1.Text = connStr.Replace(connStr, "DataBase Name: " + conn.Database + ", Server Name: " + conn.DataSource);
                        }
                        // An empty selection value leaves the first table selected in
                        // fillDbTables, and that table's columns are loaded.
                        fillDbTables(Convert.ToInt32(drpDbType.SelectedValue), "");
                    }
                    else
                    {
                        Message.ShowError(this, ErrorLog, "Error");
                    }
                }
                else
                {
                    Message.ShowError(this, "Connection details are not proper.", "Error");
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }
    /// <summary>
    /// Labels are first reset to the non-Access defaults, so switching away from Access restores
    /// them. Access (1) asks for a file path and hides the database-name box.
    /// </summary>
    protected void drpDbType_SelectedIndexChanged(object sender, EventArgs e)
    {
        lblDispServerName.Text = "Server name *";
        lblDispDbName.Visible = true;
        txtDbName.Visible = true;
        pnlDispAccessNote.Visible = false;
        if (drpDbType.SelectedValue == "1")
        {
            lblDispServerName.Text = "Database Path *";
            pnlDispAccessNote.Visible = true;
            lblDispDbName.Visible = false;
            txtDbName.Visible = false;
        }
    }
    /// <summary>
    /// Prepares each destination row of the mapping grid. It fills the row's source-column dropdown
    /// from dtFields, restores a saved mapping and key flag when editing, and writes the chosen
    /// source column's type and size into hidden fields.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
            {
                // The key-field checkbox column is hidden in the header and in every row.
                e.Row.Cells[cgv2chk].Visible = false;
            }
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[0].Text = "Key field";
                e.Row.Cells[5].Text = "Source field";
                e.Row.Cells[1].Text = "Destination field";
                e.Row.Cells[3].Text = "Destination field data type";
                e.Row.Cells[4].Text = "Destination field size";

                e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[5].Width = new Unit(350, UnitType.Pixel);
                e.Row.Cells[1].Width = new Unit(350, UnitType.Pixel);

                // Columns 2 to 4 are hidden with CSS instead of Visible, so they are still
                // rendered. validateSaveData and btnSave_Click read the destination name from cell
                // 2 on postback.
                e.Row.Cells[2].Style.Add("display", "none");
                e.Row.Cells[3].Style.Add("display", "none");
                e.Row.Cells[4].Style.Add("display", "none");
            }
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                string dataType = string.Empty;
                string[] dataTypeArray = null;

                // dtFields is set only when fillDbFields ran in this request. Otherwise the
                // dropdowns stay unfilled and no type lookup runs.
                if (dtFields != null)
                {
                    CheckBox chk = null;
                    DropDownList drp = null;
                    chk = (CheckBox)e.Row.FindControl("chkItem");
                    drp = (DropDownList)e.Row.FindControl("drpFieldSelect");
                    if (drp != null)
                    {
                        drp.DataSource = dtFields;
                        drp.DataTextField = "Column_name";
                        drp.DataBind();
                        // The value "0" marks an unmapped row. btnSave_Click writes it, or '' for
                        // three fields, into the SELECT list.
                        drp.Items.Insert(0, new ListItem("", "0"));
                        // The In_Out row also offers fixed flags whose values are quoted literals.
                        // Choosing I~Spine saves "'I' AS src_In_Out", so every transferred row
                        // gets the constant I.
                        if (e.Row.Cells[cgv2DestField].Text.Trim() == "In_Out")
                        {
                            drp.Items.Add(new ListItem("I~Spine", "'I'"));
                            drp.Items.Add(new ListItem("O~Spine", "'O'"));
                            drp.Items.Add(new ListItem("Z~Spine", "'Z'"));
                        }
                        // Changing the source column calls the page script getColumnSchema with
                        // the new value and the row index.
                        drp.Attributes.Add("onchange", "getColumnSchema(this.value," + e.Row.RowIndex + ")");
                        if (SrcSelFields != null)
                        {
                            if (e.Row.RowIndex < SrcSelFields.Length)
                            {
                                // Saved entries look like "PunchDate AS src_Dt". Cutting at " AS
                                // src_" gives "PunchDate", which is selected in the row with the
                                // same index.
                                drp.SelectedValue = SrcSelFields[e.Row.RowIndex].Remove(SrcSelFields[e.Row.RowIndex].IndexOf(" AS src_")).Trim();
                            }
                        }
                        if (chk != null)
                        {
                            if (SrcKeyFields != null)
                            {
                                // The row's key checkbox is ticked when its selected source column
                                // is in the saved key list.
                                if (SrcKeyFields.Contains(drp.SelectedValue))
                                {
                                    chk.Checked = true;
                                }
                            }
                        }

                        string connStr = GlobalFunctions.ServerDecodeData(lblDispConnStr.Text);
                        // The source column's type is read from the source table over the decoded
                        // connection. The reply is "type|size" or empty.
                        dataType = getColumnsDatatype(connStr, drpSourceTable.SelectedValue, drp.SelectedValue, Convert.ToInt32(drpDbType.SelectedValue));
                    }
                }
                if (dataType.Trim() != string.Empty)
                {
                    dataTypeArray = dataType.Split('|');
                }
                e.Row.Cells[2].Style.Add("display", "none");
                e.Row.Cells[3].Style.Add("display", "none");
                e.Row.Cells[4].Style.Add("display", "none");

                HiddenField hdnFieldDataType = null;
                HiddenField hdnFieldSize = null;

                hdnFieldDataType = (HiddenField)e.Row.FindControl("hdnFieldDataType");
                hdnFieldSize = (HiddenField)e.Row.FindControl("hdnFieldSize");

                // When no type was found, the hidden fields keep their earlier values.
                if (hdnFieldDataType != null)
                {
                    if (dataTypeArray != null)
                    {
                        if (dataTypeArray.Length > 0)
                        {
                            hdnFieldDataType.Value = dataTypeArray[0];
                        }
                    }
                }
                if (hdnFieldSize != null)
                {
                    if (dataTypeArray != null)
                    {
                        if (dataTypeArray.Length > 0)
                        {
                            hdnFieldSize.Value = dataTypeArray[1];
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Get source columns data type and length
    /// </summary>
    /// <param name="pConnStr"></param>
    /// <param name="pTableName"></param>
    /// <param name="pColumnName"></param>
    /// <returns></returns>
    [WebMethod]
    [System.Web.Script.Services.ScriptMethod()]
    public static string getColumnsDatatype(string pConnStr, string pTableName, string pColumnName, int dbType)
    {
        // A static page method, also marked for script calls, that returns a column's data type
        // and size as "type|size". It reads Session through HttpContext.Current because a static
        // method has no page instance. It returns empty when either part is empty or when any
        // exception occurs, and fillColumnSchema and GridView2_RowDataBound treat that as "no
        // information".
        try
        {
            string cDataType = string.Empty;
            string cSize = string.Empty;
            SpineAttendance.DailyAttenInfo objcaClass = new SpineAttendance.DailyAttenInfo(Convert.ToString(HttpContext.Current.Session["Provider"]));
            objcaClass.getColumnSchema(pConnStr, pTableName, pColumnName, ref cDataType, ref cSize, dbType);
            if (cDataType.Trim() != string.Empty && cSize.Trim() != string.Empty)
            {
                return cDataType + "|" + cSize;
            }
            else
            {
                return string.Empty;
            }
        }
        catch (Exception)
        {
            return string.Empty;
        }
    }
    /// <summary>
    /// Choosing another source table reloads its columns and rebuilds the mapping grid, which drops
    /// any mappings chosen so far.
    /// </summary>
    protected void drpSourceTable_SelectedIndexChanged(object sender, EventArgs e)
    {
        fillDbFields(Convert.ToInt32(Conversion.Val(drpDbType.SelectedValue)));
    }
    /// <summary>
    /// Cancel discards the form and returns to the refreshed list.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        fillGrid();
        MultiView1.ActiveViewIndex = 0;
    }
    /// <summary>
    /// Checks the mapping form before saving. A source table must exist, the required destination
    /// fields for the current mode must be mapped, and the update-flag and key fields must be
    /// chosen, where "0" means not chosen. Each failure shows its own message, and any exception
    /// counts as invalid.
    /// </summary>
    private bool validateSaveData()
    {
        try
        {
            bool isValid = true;
            bool isNotValid = true;

            #region validate source query
            // A missing source table sets the result to false, but the mapping checks below still
            // run.
            if (drpSourceTable.Items.Count == 0)
            {
                Message.ShowError(this, "Source table not found", "Error");
                isValid = false;
            }

            DropDownList drp = null;

            for (int i = 0; i < GridView2.Rows.Count; i++)
            {
                drp = (DropDownList)GridView2.Rows[i].FindControl("drpFieldSelect");
                if (drp != null)
                {
                    // Daily mode requires Sr No., Entry Date, Entry Time and In Out Flag. Each
                    // check breaks out of the loop at the first unmapped row.
                    if (drpAttenMode.SelectedValue == "1")
                    {
                        if (GridView2.Rows[i].Cells[2].Text.ToLower() == "srno" && drp.SelectedValue == "0")
                        {
                            Message.ShowError(this, "* Mapping Source field for Sr No. can not be blank.", "Error");
                            isValid = false;
                            break;
                        }
                        if (GridView2.Rows[i].Cells[2].Text.ToLower() == "emp_code" && drp.SelectedValue == "0")
                        {
                            isNotValid = false;
                        }
                        if (GridView2.Rows[i].Cells[2].Text.ToLower() == "ticket_no" && drp.SelectedValue == "0" && isNotValid)
                        {
                            Message.ShowError(this, "* Mapping Source field for Employee Code or Ticket No can not be blank.<br/>Please Map field for any one (Employee Code or Ticket No)", "Error");
                            isValid = false;
                            break;
                        }
                        if (GridView2.Rows[i].Cells[2].Text.ToLower() == "dt" && drp.SelectedValue == "0")
                        {
                            Message.ShowError(this, "* Mapping Source field for Entry Date can not be blank.", "Error");
                            isValid = false;
                            break;
                        }
                        if (GridView2.Rows[i].Cells[2].Text.ToLower() == "entry_time" && drp.SelectedValue == "0")
                        {
                            Message.ShowError(this, "* Mapping Source field for Entry Time can not be blank.", "Error");
                            isValid = false;
                            break;
                        }
                        if (GridView2.Rows[i].Cells[2].Text.ToLower() == "in_out" && drp.SelectedValue == "0")
                        {
                            Message.ShowError(this, "* Mapping Source field for In Out Flag can not be blank.", "Error");
                            isValid = false;
                            break;
                        }
                    }
                    else if (drpAttenMode.SelectedValue == "2")
                    {
                        // Monthly mode requires Employee Code and Month Year.
                        if (GridView2.Rows[i].Cells[2].Text.ToLower() == "emp_code" && drp.SelectedValue == "0")
                        {
                            Message.ShowError(this, "* Mapping Source field for Employee Code can not be blank.", "Error");
                            isValid = false;
                            break;
                        }
                        if (GridView2.Rows[i].Cells[2].Text.ToLower() == "mnth_year" && drp.SelectedValue == "0")
                        {
                            Message.ShowError(this, "* Mapping Source field for Month Year can not be blank.", "Error");
                            isValid = false;
                            break;
                        }
                    }
                }
            }
            #endregion
            // The flag and key checks run only if the mapping checks passed, and they stop at the
            // first missing choice. Key field 2 is required only in monthly mode.
            if (isValid)
            {
                if (drpSrcUpdateFieldSelect.SelectedValue == "0")
                {
                    Message.ShowError(this, "* Update Source Field" + "\t" + "can not be blank.", "Error");
                    isValid = false;
                }
                else if (drpSrcUpdateKeyFieldSelect1.SelectedValue == "0")
                {
                    Message.ShowError(this, "* Where Key Field" + "\t" + "can not be blank.", "Error");
                    isValid = false;
                }
                else if (drpAttenMode.SelectedValue == "2" && drpSrcUpdateKeyFieldSelect2.SelectedValue == "0")
                {
                    Message.ShowError(this, "* Where Key Field 2 can not be blank.", "Error");
                    isValid = false;
                }
                else if (chkUserDefinedErrField.Checked && drpSrcUpdateErrFieldSelect.SelectedValue.Trim() == "")
                {
                    Message.ShowError(this, "* Use user defined error field can not be blank.", "Error");
                    isValid = false;
                }
            }
            return isValid;
        }
        catch (Exception)
        {
            return false;
        }
    }
    /// <summary>
    /// Turns the mapping grid into two source queries and saves them with the connection details.
    /// The SELECT reads rows whose flag is 0, aliases each destination field as src_ plus its name,
    /// and orders by the date and time columns. The UPDATE sets the flag to 1 and clears ErrMsg,
    /// matching one key in daily mode or two in monthly mode. Length checks run before
    /// saveApiConfig is called.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            if (validateSaveData())
            {
                DropDownList drp = null;
                CheckBox chk = null;
                string ErrMsg = string.Empty;
                StringBuilder sbSelQryFields = new StringBuilder();
                StringBuilder sbSelQry = new StringBuilder();
                StringBuilder sbUpQry = new StringBuilder();
                StringBuilder sbKey = new StringBuilder();
                StringBuilder sbSelQryOrder = new StringBuilder();
                for (int i = 0; i < GridView2.Rows.Count; i++)
                {
                    drp = (DropDownList)GridView2.Rows[i].FindControl("drpFieldSelect");
                    chk = (CheckBox)GridView2.Rows[i].FindControl("chkItem");
                    if (drp != null)
                    {
                        // Fields are appended in grid row order, which GridView2_RowDataBound
                        // relies on when the configuration is reopened.
                        if (sbSelQryFields.Length > 0)
                        {
                            sbSelQryFields.Append(",");
                        }
                        // An unmapped Employee Code, Location or UpdateUID becomes an empty string
                        // literal. Any other unmapped row keeps the "0" marker, so an unmapped
                        // Ticket No gives "0 AS src_ticket_no", a constant column.
                        if ((GridView2.Rows[i].Cells[2].Text.ToLower().Trim() == "emp_code" || GridView2.Rows[i].Cells[2].Text.ToLower().Trim() == "usermacname" || GridView2.Rows[i].Cells[2].Text.ToLower().Trim() == "loginsysuser") && drp.SelectedValue == "0")
                        {
                            sbSelQryFields.Append("''");
                        }
                        else
                        {
                            sbSelQryFields.Append(drp.SelectedValue);
                        }
                        sbSelQryFields.Append(" AS src_");
                        sbSelQryFields.Append(GridView2.Rows[i].Cells[2].Text);
                        // Ticked key rows add their source column to a comma-separated list such
                        // as "badge,punch". Its length is checked below.
                        if (chk != null)
                        {
                            if (chk.Checked)
                            {
                                if (sbKey.Length > 0)
                                {
                                    sbKey.Append(",");
                                }
                                sbKey.Append(drp.SelectedValue);
                            }
                        }
                        // Entry Date and Entry Time feed the ORDER BY. When both map to the same
                        // source column it is listed once, so both on PunchTime give "PunchTime"
                        // and not "PunchTime,PunchTime".
                        if (GridView2.Rows[i].Cells[2].Text.ToLower() == "dt" || GridView2.Rows[i].Cells[2].Text.ToLower() == "entry_time")
                        {
                            if (sbSelQryOrder.Length > 0)
                            {
                                if (sbSelQryOrder.ToString().Trim().ToLower() == Convert.ToString(drp.SelectedValue ?? "").Trim().ToLower())
                                {
                                    continue;
                                }
                                sbSelQryOrder.Append(",");
                            }
                            sbSelQryOrder.Append(drp.SelectedValue);
                        }
                    }
                }

                string fldDataType = string.Empty;
                string fldSize = string.Empty;
                objAttenInfo = new SpineAttendance.DailyAttenInfo(Convert.ToString(Session["Provider"]));
                string connStr = GlobalFunctions.ServerDecodeData(lblDispConnStr.Text);
                // The flag column's type decides the literal style. For "System.String" the
                // queries compare and set '0' and '1'; otherwise they use 0 and 1.
                objAttenInfo.getColumnSchema(connStr, drpSourceTable.SelectedValue, drpSrcUpdateFieldSelect.SelectedValue, ref fldDataType, ref fldSize, Convert.ToInt32(drpDbType.SelectedValue));

                #region Prepare SELECT Query for Source DB
                // Example daily result: "SELECT id AS src_srno,emp AS src_emp_code,... FROM
                // Punches WHERE Sent=0  ORDER BY PunchTime ".
                if (sbSelQryFields.Length > 0)
                {
                    sbSelQry.Append("SELECT ");
                    sbSelQry.Append(sbSelQryFields.ToString());
                    sbSelQry.Append(" FROM ");
                    sbSelQry.Append(drpSourceTable.SelectedValue);
                    sbSelQry.Append(" WHERE ");
                    sbSelQry.Append(drpSrcUpdateFieldSelect.SelectedValue);
                    if (fldDataType == "System.String")
                    {
                        sbSelQry.Append("='0' ");
                    }
                    else
                    {
                        sbSelQry.Append("=0 ");
                    }
                    if (sbSelQryOrder.Length > 0)
                    {
                        sbSelQry.Append(" ORDER BY ");
                        sbSelQry.Append(sbSelQryOrder.ToString());
                        sbSelQry.Append(" ");
                    }
                }
                #endregion

                #region Prepare UPDATE Query for Source DB

                // Example result: "UPDATE Punches SET Sent=1  , ErrMsg=''  WHERE id=? ". Monthly
                // adds " AND k2=? ", which produces the "=?  AND" spacing
                // GridView1_SelectedIndexChanged parses.
                sbUpQry.Append("UPDATE ");
                sbUpQry.Append(drpSourceTable.SelectedValue);
                sbUpQry.Append(" SET ");
                sbUpQry.Append(drpSrcUpdateFieldSelect.SelectedValue);
                if (fldDataType == "System.String")
                {
                    sbUpQry.Append("='1' ");
                }
                else
                {
                    sbUpQry.Append("=1 ");
                }
                sbUpQry.Append(" , ErrMsg='' ");
                sbUpQry.Append(" WHERE ");
                sbUpQry.Append(drpSrcUpdateKeyFieldSelect1.SelectedValue);
                sbUpQry.Append("=? ");
                if (drpAttenMode.SelectedValue == "2")
                {
                    sbUpQry.Append(" AND ");
                    sbUpQry.Append(drpSrcUpdateKeyFieldSelect2.SelectedValue);
                    sbUpQry.Append("=? ");
                }
                #endregion

                #region Validate data
                // Limits are 2000 characters for each query, 50 for the table, database and
                // error-field names, and 20 for the key list. Each failure stops the save with its
                // own message.
                if (sbSelQry.Length > 2000)
                {
                    Message.ShowError(this, "* Select Query length is too long to store", "Error");
                    return;
                }
                if (sbUpQry.Length > 2000)
                {
                    Message.ShowError(this, "* Update Query length is too long to store", "Error");
                    return;
                }
                if (drpSourceTable.SelectedValue.Length > 50)
                {
                    Message.ShowError(this, "* Source Table length is too long to store", "Error");
                    return;
                }
                if (sbKey.Length > 20)
                {
                    Message.ShowError(this, "* Key Field length is too long to store", "Error");
                    return;
                }
                if (chkUserDefinedErrField.Checked)
                {
                    if (drpSrcUpdateErrFieldSelect.SelectedValue.Length > 50)
                    {
                        Message.ShowError(this, "* User defined error field length is too long to store", "Error");
                        return;
                    }
                }
                objAttenInfo = new SpineAttendance.DailyAttenInfo(Convert.ToString(Session["Provider"]));
                DataTable dt = new DataTable();
                // The database name comes from the connection when possible. For Access with no
                // name, it is taken from the file path, so "C:\data\att.mdb" gives "att"; the "/"
                // form is tried only when the first attempt gives empty. Oracle always uses
                // txtDbName.
                GetDbSchema(connStr, "DBName", ref dt, ref DBName, Convert.ToInt32(Conversion.Val(drpDbType.SelectedValue)));
                if (drpDbType.SelectedValue == "1" && DBName.Trim() == string.Empty)
                {
                    string pDbName = getSubStrBetween(txtServerName.Text, @"\", ".mdb");
                    DBName = pDbName == string.Empty ? getSubStrBetween(txtServerName.Text, "/", ".mdb") : pDbName;
                }
                if (drpDbType.SelectedValue == "3")
                {
                    DBName = txtDbName.Text;
                }
                if (DBName.Length > 50)
                {
                    Message.ShowError(this, "* Database name length is too long to store", "Error");
                    return;
                }
                #endregion


                // hdnUserTransNo is "0" for a new configuration or the saved number when editing.
                objAttenInfo.UserTransNo = Convert.ToInt32(Conversion.Val(hdnUserTransNo.Value));
                objAttenInfo.UserDbName = DBName.Trim();
                objAttenInfo.UserDbType = Convert.ToByte(Conversion.Val(drpDbType.SelectedValue));
                objAttenInfo.UserTabName = Convert.ToString(drpSourceTable.SelectedValue ?? "").Trim();
                objAttenInfo.UserConnStr = connStr;
                objAttenInfo.SelQueryStr = sbSelQry.ToString();
                objAttenInfo.UpQueryStr = sbUpQry.ToString();
                objAttenInfo.UserKeyField = string.Empty;
                objAttenInfo.AttenMode = Convert.ToByte(Conversion.Val(drpAttenMode.SelectedValue));
                objAttenInfo.ConnActive = Convert.ToByte(Conversion.Val(drpConnActive.SelectedValue));
                // Without a user-defined error field, the name ErrMsg is stored, which is the same
                // column the UPDATE text clears.
                if (chkUserDefinedErrField.Checked)
                {
                    objAttenInfo.IsUserDefinedErrField = true;
                    objAttenInfo.UserErrField = Convert.ToString(drpSrcUpdateErrFieldSelect.SelectedValue ?? "");
                }
                else
                {
                    objAttenInfo.UserErrField = "ErrMsg";
                    objAttenInfo.IsUserDefinedErrField = false;
                }
                // saveApiConfig receives key field 1 separately. A true result that comes with a
                // message still shows that message as an error, and the list is refreshed in both
                // cases.
                if (objAttenInfo.saveApiConfig(drpSrcUpdateKeyFieldSelect1.SelectedValue, ref ErrMsg))
                {
                    if (ErrMsg.Trim() != string.Empty)
                    {
                        Message.ShowError(this, ErrMsg, "Error");
                    }
                    else
                    {
                        Message.ShowSuccess(this, "Record saved successfully", "Success");
                    }
                    fillGrid();
                    MultiView1.ActiveViewIndex = 0;
                }
                else
                {
                    Message.ShowError(this, "Record not saved or modified", "Error");
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Returns to the connection step and hides the mapping panel until a new test succeeds.
    /// </summary>
    protected void btnEdit_Click(object sender, EventArgs e)
    {
        pnlConnDetails.Visible = true;
        pnlFieldDetails.Visible = false;
        btnEdit.Visible = false;
        lblStep2.Visible = false;
    }

    /// <summary>
    /// Changing the mode reloads the list for that mode.
    /// </summary>
    protected void drpAttenMode_SelectedIndexChanged(object sender, EventArgs e)
    {
        fillGrid();
    }

    /// <summary>
    /// Shared by the View Report and Reinitialize links. It resets the report view, shows the
    /// controls for whichever link was clicked, and loads the configuration for the row stored in
    /// hdnGridIndex. It then reads the source table's columns, fills the display, date, search and
    /// error-type lists, and switches to the report view (index 2).
    /// </summary>
    protected void lnkViewReport_Click(object sender, EventArgs e)
    {
        try
        {
            // Nothing happens if hdnGridIndex holds no row index.
            if (hdnGridIndex.Value.Trim() != string.Empty)
            {

                LinkButton lnkbtnsender = (LinkButton)sender;
                pnlRptFilterContainer.Visible = true;
                pnlReport.Visible = false;
                GridView3.Visible = false;
                btnBackRptSelection.Visible = false;
                chkRptErrorFlag.Checked = false;
                pnlReset.Visible = false;
                pnlReportFilter.Visible = false;
                btnRptView.Visible = false;
                btnReinitialize.Visible = false;
                drpTransferFlag.Visible = false;
                fldDailyFilter.Visible = false;
                fldMonthlyFilter.Visible = false;
                pnlTransferFlagFilter.Visible = false;
                chkGetAllFieldsforDtFilter.Checked = true;
                lblNoteAllFieldsforDtFilter.CssClass = "APISettNoDispDTFilterNote";
                if (drpAttenMode.SelectedValue == "1")
                {
                    fldDailyFilter.Visible = true;
                }
                else if (drpAttenMode.SelectedValue == "2")
                {
                    fldMonthlyFilter.Visible = true;
                }
                if (lnkbtnsender != null)
                {
                    // View Report shows the transfer-flag and report filters. Reinitialize shows
                    // the reset panel.
                    if (lnkbtnsender.ID == "lnkViewReport")
                    {
                        btnRptView.Visible = true;
                        pnlTransferFlagFilter.Visible = true;
                        pnlReportFilter.Visible = true;
                        drpTransferFlag.Visible = true;
                    }
                    if (lnkbtnsender.ID == "lnkReinitialize")
                    {
                        btnReinitialize.Visible = true;
                        pnlReset.Visible = true;
                    }
                }
                lblRptDBName.Text = string.Empty;
                lblRptTable.Text = string.Empty;
                lblRptConn.Text = string.Empty;
                lblRptServer.Text = string.Empty;
                txtRptFromDate.Text = string.Empty;
                txtRptToDate.Text = string.Empty;

                txtFrmMnth_year.Text = string.Empty;
                txtToMnth_year.Text = string.Empty;


                hdnUpdateFlag.Value = string.Empty;
                hdnDbType.Value = string.Empty;
                txtSearchSourceData.Text = string.Empty;
                if (drpSearchFieldType.Items.Count > 0)
                {
                    drpSearchFieldType.SelectedIndex = 0;
                }
                drpTransferFlag.SelectedIndex = 0;
                GridView3.DataSource = null;
                GridView3.DataBind();
                objAttenInfo = new SpineAttendance.DailyAttenInfo(Convert.ToString(Session["Provider"]));
                // The record number comes from cell 4 of the GridView1 row at the stored index.
                objAttenInfo.callFillApiConfig(Convert.ToInt32(Conversion.Val(GridView1.Rows[Convert.ToInt32(Conversion.Val(hdnGridIndex.Value))].Cells[cgv1UserTransNo].Text)));
                lblRptDBName.Text = Convert.ToString(objAttenInfo.UserDbName ?? "");
                lblRptTable.Text = Convert.ToString(objAttenInfo.UserTabName ?? "");
                lblRptConn.Text = Convert.ToString(objAttenInfo.UserConnStr ?? "");
                // For timesheetmastlist, the table and connection labels are hidden with CSS but
                // keep their values, which FillErrorReport and btnReinitialize_Click still use.
                if (lblRptTable.Text.Trim().ToLower() == "timesheetmastlist")
                {
                    lblRptTable.CssClass = "APISettNoDisp";
                    lblRptConn.CssClass = "APISettNoDisp";
                }
                else
                {
                    lblRptTable.CssClass = "";
                    lblRptConn.CssClass = "";
                }
                // The update-flag column is recovered from the saved UPDATE in the same two-step
                // way as when editing. The report and reset queries filter on this column and set
                // it.
                hdnUpdateFlag.Value = ((getSubStrBetween(Convert.ToString(objAttenInfo.UpQueryStr ?? "").Trim(), "SET", "=1").Trim() == string.Empty) ? getSubStrBetween(Convert.ToString(objAttenInfo.UpQueryStr ?? "").Trim(), "SET", "='1'") : getSubStrBetween(Convert.ToString(objAttenInfo.UpQueryStr ?? "").Trim(), "SET", "=1"));
                // The database type and error field are kept in hidden fields because
                // FillErrorReport and btnReinitialize_Click run on later postbacks.
                hdnDbType.Value = Convert.ToString(objAttenInfo.UserDbType);
                hdnUserErrField.Value = Convert.ToString(objAttenInfo.UserErrField ?? "").Trim();
                DataTable dtSourceFileds = new DataTable();
                // MySQL columns come from TestDbConn's column-schema request. The other types open
                // an OLE DB connection and read Column_name and DATA_TYPE, sorted and without
                // duplicates.
                if (Conversion.Val(Convert.ToString(objAttenInfo.UserDbType)) == (int)Databasetype.MySql)
                {
                    string ResponseStr = string.Empty;
                    ResponseStr = "columnschema|" + Convert.ToString(objAttenInfo.UserTabName ?? "");
                    SpineGlobal.TestDbConn(GlobalFunctions.ServerEncodeData(Convert.ToString(objAttenInfo.UserConnStr ?? "")), ref ResponseStr, ref dtSourceFileds, false, Convert.ToInt32(Conversion.Val(Convert.ToString(objAttenInfo.UserDbType))));
                    lblRptServer.Text = SpineGlobal.GetServerNameFromConnectionString(Convert.ToString(objAttenInfo.UserConnStr ?? ""), Convert.ToInt32(Conversion.Val(Convert.ToString(objAttenInfo.UserDbType))));
                }
                else
                {
                    using (OleDbConnection sourceCon = new OleDbConnection(Convert.ToString(objAttenInfo.UserConnStr ?? "")))
                    {
                        sourceCon.Open();
                        lblRptServer.Text = Convert.ToString(sourceCon.DataSource ?? "");
                        if (Conversion.Val(Convert.ToString(objAttenInfo.UserDbType)) == (int)Databasetype.Oracle)
                        {
                            // For Oracle, the schema restriction is the stored database name,
                            // which btnSave_Click set from txtDbName.
                            dtSourceFileds = sourceCon.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, Convert.ToString(objAttenInfo.UserDbName ?? ""), Convert.ToString(objAttenInfo.UserTabName ?? "") });
                        }
                        else
                        {
                            dtSourceFileds = sourceCon.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, Convert.ToString(objAttenInfo.UserTabName ?? "") });
                        }
                        dtSourceFileds.DefaultView.Sort = "Column_name asc";
                        dtSourceFileds = dtSourceFileds.DefaultView.ToTable(true, new string[] { "Column_name", "DATA_TYPE" });
                        sourceCon.Close();
                    }
                }
                if (dtSourceFileds != null)
                {
                    CheckBoxList1.Items.Clear();
                    CheckBoxList1.DataSource = dtSourceFileds;
                    CheckBoxList1.DataTextField = "Column_name";
                    CheckBoxList1.DataValueField = "Column_name";
                    CheckBoxList1.DataBind();
                    // Every column starts selected as a display field for the report.
                    for (int i = 0; i < CheckBoxList1.Items.Count; i++)
                    {
                        CheckBoxList1.Items[i].Selected = true;
                    }

                    //Fill filter drop & search drop
                    if (drpAttenMode.SelectedValue == "1")
                    {
                        // drpRptTempDtField holds every column.
                        // chkGetAllFieldsforDtFilter_CheckedChanged swaps its items with the From
                        // and To date lists.
                        drpRptTempDtField.Items.Clear();
                        drpRptTempDtField.DataSource = dtSourceFileds.DefaultView;
                        drpRptTempDtField.DataTextField = "Column_name";
                        drpRptTempDtField.DataValueField = "Column_name";
                        drpRptTempDtField.DataBind();
                        drpRptTempDtField.Items.Insert(0, new ListItem("", ""));

                        // The From and To date lists keep only rows whose DATA_TYPE equals the
                        // value for the database type: 7 for Access, 'datetime' for MySQL, and 135
                        // otherwise.
                        if (Conversion.Val(Convert.ToString(objAttenInfo.UserDbType)) == (int)Databasetype.MsAccess)
                        {
                            dtSourceFileds.DefaultView.RowFilter = "DATA_TYPE=" + 7;
                        }
                        else if (Conversion.Val(Convert.ToString(objAttenInfo.UserDbType)) == (int)Databasetype.MySql)
                        {
                            dtSourceFileds.DefaultView.RowFilter = "DATA_TYPE='datetime'";
                        }
                        else
                        {
                            dtSourceFileds.DefaultView.RowFilter = "DATA_TYPE=" + 135;
                        }
                        drpRptFromDtField.Items.Clear();
                        drpRptFromDtField.DataSource = dtSourceFileds.DefaultView;
                        drpRptFromDtField.DataTextField = "Column_name";
                        drpRptFromDtField.DataValueField = "Column_name";
                        drpRptFromDtField.DataBind();
                        drpRptFromDtField.Items.Insert(0, new ListItem("", ""));
                        drpRptToDtField.Items.Clear();
                        drpRptToDtField.DataSource = dtSourceFileds.DefaultView;
                        drpRptToDtField.DataTextField = "Column_name";
                        drpRptToDtField.DataValueField = "Column_name";
                        drpRptToDtField.DataBind();
                        drpRptToDtField.Items.Insert(0, new ListItem("", ""));
                    }
                    else if (drpAttenMode.SelectedValue == "2")
                    {
                        // Monthly mode uses the unfiltered column list for both month-year fields.
                        drpFrmMnth_year.Items.Clear();
                        drpFrmMnth_year.DataSource = dtSourceFileds.DefaultView;
                        drpFrmMnth_year.DataTextField = "Column_name";
                        drpFrmMnth_year.DataValueField = "Column_name";
                        drpFrmMnth_year.DataBind();
                        drpFrmMnth_year.Items.Insert(0, new ListItem("", ""));

                        drpToMnth_year.Items.Clear();
                        drpToMnth_year.DataSource = dtSourceFileds.DefaultView;
                        drpToMnth_year.DataTextField = "Column_name";
                        drpToMnth_year.DataValueField = "Column_name";
                        drpToMnth_year.DataBind();
                        drpToMnth_year.Items.Insert(0, new ListItem("", ""));
                    }
                    // The filter is cleared and then inverted, so the search-field list holds the
                    // columns left out of the date lists.
                    dtSourceFileds.DefaultView.RowFilter = "";

                    if (Conversion.Val(Convert.ToString(objAttenInfo.UserDbType)) == (int)Databasetype.MsAccess)
                    {
                        dtSourceFileds.DefaultView.RowFilter = "DATA_TYPE <> " + 7;
                    }
                    else if (Conversion.Val(Convert.ToString(objAttenInfo.UserDbType)) == (int)Databasetype.MySql)
                    {
                        dtSourceFileds.DefaultView.RowFilter = "DATA_TYPE <> 'datetime'";
                    }
                    else
                    {
                        dtSourceFileds.DefaultView.RowFilter = "DATA_TYPE <>" + 135;
                    }
                    drpSearchField.Items.Clear();
                    drpSearchField.DataSource = dtSourceFileds.DefaultView;
                    drpSearchField.DataTextField = "Column_name";
                    drpSearchField.DataValueField = "Column_name";
                    drpSearchField.DataBind();
                    drpSearchField.Items.Insert(0, new ListItem("", ""));
                }
                #region Fill error field filter
                DataTable dtErrors = new DataTable();
                // The error-type choices come from the source table's error field. With no result
                // the list is bound empty.
                dtErrors = objAttenInfo.GetErrorTypeForWebApiSource(Convert.ToString(objAttenInfo.UserConnStr ?? ""), Convert.ToString(objAttenInfo.UserTabName ?? ""), hdnUserErrField.Value, Convert.ToInt32(objAttenInfo.UserDbType));
                CheckBoxList2.Items.Clear();
                if (dtErrors != null)
                {
                    CheckBoxList2.DataSource = dtErrors;
                    CheckBoxList2.DataTextField = hdnUserErrField.Value;
                    CheckBoxList2.DataValueField = hdnUserErrField.Value;
                }
                CheckBoxList2.DataBind();
                #endregion
                MultiView1.ActiveViewIndex = 2;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void btnRptView_Click(object sender, EventArgs e)
    {
        try
        {
            bool isValid = true;
            int valCheckInt = 0;
            // Earlier report rows are cleared before validation, so a failed check shows no old
            // results.
            GridView3.DataSource = null;
            GridView3.DataBind();
            lblMsg.Text = string.Empty;
            // Daily mode requires a mapping field for each date entered. Monthly mode requires
            // whole-number month-year values, From no greater than To, and a mapping field for
            // each value entered. FillErrorReport runs only when every check passes.
            if (drpAttenMode.SelectedValue == "1")
            {
                if (txtRptFromDate.Text.Trim() != string.Empty && drpRptFromDtField.SelectedValue.Trim() == string.Empty)
                {
                    Message.ShowError(this, "Date Filter from date mapping field can not be blank.", "Error");
                    isValid = false;
                }
                else if (txtRptToDate.Text.Trim() != string.Empty && drpRptToDtField.SelectedValue.Trim() == string.Empty)
                {
                    Message.ShowError(this, "Date Filter to date mapping field can not be blank.", "Error");
                    isValid = false;
                }
            }
            else if (drpAttenMode.SelectedValue == "2")
            {
                if (txtFrmMnth_year.Text.Trim() != string.Empty)
                {
                    if (!(int.TryParse(txtFrmMnth_year.Text.Trim(), out valCheckInt)))
                    {
                        Message.ShowError(this, "Please enter numeric values in From month year", "Error");
                        isValid = false;
                    }
                }
                if (txtToMnth_year.Text.Trim() != string.Empty)
                {
                    if (!(int.TryParse(txtToMnth_year.Text.Trim(), out valCheckInt)))
                    {
                        Message.ShowError(this, "Please enter numeric values in To month year.", "Error");
                        isValid = false;
                    }
                }
                if (Conversion.Val(txtFrmMnth_year.Text) > Conversion.Val(txtToMnth_year.Text))
                {
                    Message.ShowError(this, "Date Filter from month year can not be greater than to month year.", "Error");
                    isValid = false;
                }
                else if (txtFrmMnth_year.Text.Trim() != string.Empty && drpFrmMnth_year.SelectedValue.Trim() == string.Empty)
                {
                    Message.ShowError(this, "Date Filter from month year mapping field can not be blank.", "Error");
                    isValid = false;
                }
                else if (txtToMnth_year.Text.Trim() != string.Empty && drpToMnth_year.SelectedValue.Trim() == string.Empty)
                {
                    Message.ShowError(this, "Date Filter to month year mapping field can not be blank.", "Error");
                    isValid = false;
                }
            }
            if (isValid)
            {
                FillErrorReport();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Builds a SELECT over the configured source table from the report controls and passes it,
    /// with the stored connection, to getApiErrorList, which fills SqlDataSource2 for GridView3.
    /// The query starts with WHERE 1=1 so each optional filter can be appended as " AND ...".
    /// Paging and sorting rebuild it from the current controls. Errors are shown as a message
    /// instead of redirecting, so the filter view stays open.
    /// </summary>
    private void FillErrorReport()
    {
        StringBuilder sbSelQryFields = new StringBuilder();
        StringBuilder sbSelQry = new StringBuilder();
        StringBuilder sbErrTypeFilter = new StringBuilder();
        try
        {
            // Selected error types become a quoted list with inner quotes doubled. For example,
            // Timeout and O'Neil give "'Timeout','O''Neil'" once the trailing comma is removed.
            for (int cnt = 0; cnt < CheckBoxList2.Items.Count; cnt++)
            {
                if (CheckBoxList2.Items[cnt].Selected == true)
                {
                    sbErrTypeFilter.Append("'");
                    sbErrTypeFilter.Append(CheckBoxList2.Items[cnt].Value.Replace("'", "''"));
                    sbErrTypeFilter.Append("',");
                }
            }
            if (sbErrTypeFilter.Length > 0)
            {
                sbErrTypeFilter.Remove(sbErrTypeFilter.ToString().LastIndexOf(","), 1);
            }
            // The flag and error-field names are checked against the source columns loaded in
            // lnkViewReport_Click before they are placed in the query.
            if ((hdnUpdateFlag.Value.Trim() != string.Empty && !isSourceColumn(hdnUpdateFlag.Value)) || (hdnUserErrField.Value.Trim() != string.Empty && !isSourceColumn(hdnUserErrField.Value)))
            {
                Message.ShowError(this, "* Source field not found.", "Error");
                return;
            }
            objAttenInfo = new SpineAttendance.DailyAttenInfo(Convert.ToString(Session["Provider"]));
            string fldDataType = string.Empty;
            string fldSize = string.Empty;
            // The flag column's type decides again whether the flag comparisons below use quoted
            // or bare values.
            objAttenInfo.getColumnSchema(lblRptConn.Text.Trim(), lblRptTable.Text, hdnUpdateFlag.Value, ref fldDataType, ref fldSize, Convert.ToInt32(hdnDbType.Value));
            for (int i = 0; i < CheckBoxList1.Items.Count; i++)
            {
                if (CheckBoxList1.Items[i].Selected == true)
                {
                    sbSelQryFields.Append(CheckBoxList1.Items[i].Value);
                    sbSelQryFields.Append(",");
                }
            }
            if (sbSelQryFields.Length > 0)
            {
                SqlDataSource2.SelectParameters.Clear();
                sbSelQry.Append("SELECT ");
                // The selected display columns form the field list with the trailing comma
                // removed, so "emp,dt," becomes "emp,dt".
                sbSelQry.Append(sbSelQryFields.ToString().Remove(sbSelQryFields.Length - 1));
                sbSelQry.Append(" FROM ");
                sbSelQry.Append(lblRptTable.Text);
                sbSelQry.Append(" WHERE 1=1 ");
                // Choosing error types limits the report to rows with flag 2 whose error field is
                // in the list.
                if (sbErrTypeFilter.Length > 0)
                {
                    if (hdnUpdateFlag.Value.Trim() != string.Empty)
                    {
                        sbSelQry.Append(" AND ");
                        sbSelQry.Append(hdnUpdateFlag.Value);
                        if (fldDataType == "System.String")
                        {
                            sbSelQry.Append("='2' ");
                        }
                        else
                        {
                            sbSelQry.Append("=2 ");
                        }
                    }
                    sbSelQry.Append(" AND ");
                    sbSelQry.Append(hdnUserErrField.Value);
                    sbSelQry.Append(" IN (");
                    sbSelQry.Append(sbErrTypeFilter.ToString());
                    sbSelQry.Append(")");
                }
                // The search value is compared for equality. It is quoted with doubled quotes for
                // Text, or converted by Conversion.Val and formatted with the invariant culture
                // for Numeric, so "12abc" becomes 12.
                if (drpSearchField.SelectedValue.Trim() != string.Empty && txtSearchSourceData.Text.Trim() != string.Empty)
                {
                    sbSelQry.Append(" AND ");
                    sbSelQry.Append(drpSearchField.SelectedValue.Trim());
                    sbSelQry.Append(" = ");
                    if (drpSearchFieldType.SelectedValue == "Text")
                    {
                        sbSelQry.Append("'");
                    }
                    sbSelQry.Append(drpSearchFieldType.SelectedValue == "Text" ? txtSearchSourceData.Text.Trim().Replace("'", "''") : Conversion.Val(txtSearchSourceData.Text.Trim()).ToString(CultureInfo.InvariantCulture));
                    if (drpSearchFieldType.SelectedValue == "Text")
                    {
                        sbSelQry.Append("'");
                    }
                }
                // Transfer flag 0, 1 or 2 adds an equality test on the flag column. "all" adds
                // nothing.
                if (hdnUpdateFlag.Value.Trim() != string.Empty)
                {
                    if (drpTransferFlag.SelectedValue == "0")
                    {
                        sbSelQry.Append(" AND ");
                        sbSelQry.Append(hdnUpdateFlag.Value);
                        if (fldDataType == "System.String")
                        {
                            sbSelQry.Append("='0' ");
                        }
                        else
                        {
                            sbSelQry.Append("=0 ");
                        }
                    }
                    else if (drpTransferFlag.SelectedValue == "1")
                    {
                        sbSelQry.Append(" AND ");
                        sbSelQry.Append(hdnUpdateFlag.Value);
                        if (fldDataType == "System.String")
                        {
                            sbSelQry.Append("='1' ");
                        }
                        else
                        {
                            sbSelQry.Append("=1 ");
                        }
                    }
                    else if (drpTransferFlag.SelectedValue == "2")
                    {
                        sbSelQry.Append(" AND ");
                        sbSelQry.Append(hdnUpdateFlag.Value);
                        if (fldDataType == "System.String")
                        {
                            sbSelQry.Append("='2' ");
                        }
                        else
                        {
                            sbSelQry.Append("=2 ");
                        }
                    }
                }
                if (chkRptErrorFlag.Checked)
                {
                    if (hdnDbType.Value == "3")//Oracle DB Chr(0) is Zero Byte == Null OR UserErrtext is Empty ErrMsg <> ''
                    {
                        sbSelQry.Append(" AND (");
                        sbSelQry.Append(hdnUserErrField.Value);
                        sbSelQry.Append(" IS NOT NULL OR ");
                        sbSelQry.Append(hdnUserErrField.Value);
                        sbSelQry.Append(" <> ");
                        sbSelQry.Append("''");
                        sbSelQry.Append(") ");
                    }
                    else
                    {
                        sbSelQry.Append(" AND (");
                        sbSelQry.Append(hdnUserErrField.Value);
                        sbSelQry.Append(" IS NOT NULL AND ");
                        sbSelQry.Append(hdnUserErrField.Value);
                        sbSelQry.Append(" <> ");
                        sbSelQry.Append("''");
                        sbSelQry.Append(") ");
                    }

                }
                // Date bounds use ? markers, and the parameters are added in the same order the
                // markers appear, from before to. The times 00:00:00 and 23:59:59 make both days
                // inclusive.
                if (drpAttenMode.SelectedValue == "1")
                {
                    if (txtRptFromDate.Text.Trim() != string.Empty && drpRptFromDtField.SelectedValue.Trim() != string.Empty)
                    {
                        sbSelQry.Append(" AND ");
                        sbSelQry.Append(drpRptFromDtField.SelectedValue.Trim());
                        sbSelQry.Append(">=?");

                        SqlDataSource2.SelectParameters.Add("@fromDate", DbType.DateTime, txtRptFromDate.Text.Trim() + " 00:00:00");
                    }
                    if (txtRptToDate.Text.Trim() != string.Empty && drpRptToDtField.SelectedValue.Trim() != string.Empty)
                    {
                        sbSelQry.Append(" AND ");
                        sbSelQry.Append(drpRptToDtField.SelectedValue.Trim());
                        sbSelQry.Append("<=?");
                        SqlDataSource2.SelectParameters.Add("@toDate", DbType.DateTime, txtRptToDate.Text.Trim() + " 23:59:59");
                    }
                }
                else if (drpAttenMode.SelectedValue == "2")
                {
                    // Monthly bounds are integers compared against the chosen month-year columns.
                    if (txtFrmMnth_year.Text.Trim() != string.Empty && drpFrmMnth_year.SelectedValue.Trim() != string.Empty)
                    {
                        sbSelQry.Append(" AND ");
                        sbSelQry.Append(drpFrmMnth_year.SelectedValue.Trim());
                        sbSelQry.Append(">=?");
                        SqlDataSource2.SelectParameters.Add("@fromDate", DbType.Int32, txtFrmMnth_year.Text.Trim());
                    }
                    if (txtToMnth_year.Text.Trim() != string.Empty && drpToMnth_year.SelectedValue.Trim() != string.Empty)
                    {
                        sbSelQry.Append(" AND ");
                        sbSelQry.Append(drpToMnth_year.SelectedValue.Trim());
                        sbSelQry.Append("<=?");
                        SqlDataSource2.SelectParameters.Add("@toDate", DbType.Int32, txtToMnth_year.Text.Trim());
                    }
                }

                objAttenInfo.getApiErrorList(ref SqlDataSource2, sbSelQry.ToString(), lblRptConn.Text, Convert.ToInt32(hdnDbType.Value));
                GridView3.DataBind();
                // When rows are found, the filter container is swapped for the report. Otherwise a
                // no-data message is shown and the filters stay visible.
                if (GridView3.Rows.Count > 0)
                {
                    pnlRptFilterContainer.Visible = false;
                    pnlReport.Visible = true;
                    GridView3.Visible = true;
                    btnBackRptSelection.Visible = true;
                }
                else
                {
                    ShowGrid3Msg();
                }
            }
            else
            {
                Message.ShowError(this, "* Please Select display fields", "Error");
            }
        }
        catch (Exception ex)
        {
            Message.ShowError(this, "Some error occurred, while processing report.<br/>" + ex.Message, "Error");
        }
    }
    /// <summary>
    /// Paging rebuilds the whole query from the current controls.
    /// </summary>
    protected void GridView3_PageIndexChanged(object sender, EventArgs e)
    {
        FillErrorReport();
    }
    protected void GridView3_DataBound(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Show records noot found message
    /// </summary>
    private void ShowGrid3Msg()
    {
        // Shows the no-data notice when the report grid is empty.
        if (GridView3.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
    }
    /// <summary>
    /// Resets matching source rows so they are picked up again. It sets the flag column to 0 and
    /// the error field to a supplied value, limited by the date or month-year range, the chosen
    /// error types, the search value and, for timesheetmastlist, an approval subquery. A range is
    /// required unless error types are selected.
    /// </summary>
    protected void btnReinitialize_Click(object sender, EventArgs e)
    {
        try
        {
            bool isValid = true;
            StringBuilder sbErrTypeFilter = new StringBuilder();

            for (int cnt = 0; cnt < CheckBoxList2.Items.Count; cnt++)
            {
                if (CheckBoxList2.Items[cnt].Selected == true)
                {
                    sbErrTypeFilter.Append("'");
                    sbErrTypeFilter.Append(CheckBoxList2.Items[cnt].Value.Replace("'", "''"));
                    sbErrTypeFilter.Append("',");
                }
            }
            if (sbErrTypeFilter.Length > 0)
            {
                sbErrTypeFilter.Remove(sbErrTypeFilter.ToString().LastIndexOf(","), 1);
            }

            if (drpAttenMode.SelectedValue == "1")
            {
                // Without selected error types, both ends of the range are required. With error
                // types selected, the range may be left blank.
                if (txtRptFromDate.Text.Trim() == string.Empty && sbErrTypeFilter.Length == 0)
                {
                    Message.ShowError(this, "* From date can not be blank.", "Error");
                    isValid = false;
                }
                else if (txtRptToDate.Text.Trim() == string.Empty && sbErrTypeFilter.Length == 0)
                {
                    Message.ShowError(this, "* To date can not be blank.", "Error");
                    isValid = false;
                }
                else if (txtRptFromDate.Text.Trim() != string.Empty && drpRptFromDtField.SelectedValue.Trim() == string.Empty)
                {
                    Message.ShowError(this, "* Date Filter from date mapping field can not be blank.", "Error");
                    isValid = false;
                }
                else if (txtRptToDate.Text.Trim() != string.Empty && drpRptToDtField.SelectedValue.Trim() == string.Empty)
                {
                    Message.ShowError(this, "* Date Filter to date mapping field can not be blank.", "Error");
                    isValid = false;
                }
            }
            else if (drpAttenMode.SelectedValue == "2")
            {
                if (txtFrmMnth_year.Text.Trim() == string.Empty && sbErrTypeFilter.Length == 0)
                {
                    Message.ShowError(this, "* From month year can not be blank.", "Error");
                    isValid = false;
                }
                else if (txtToMnth_year.Text.Trim() == string.Empty && sbErrTypeFilter.Length == 0)
                {
                    Message.ShowError(this, "* To month year can not be blank.", "Error");
                    isValid = false;
                }
                else if (txtFrmMnth_year.Text.Trim() != string.Empty && drpFrmMnth_year.SelectedValue.Trim() == string.Empty)
                {
                    Message.ShowError(this, "* Date Filter from month year mapping field can not be blank.", "Error");
                    isValid = false;
                }
                else if (txtToMnth_year.Text.Trim() != string.Empty && drpToMnth_year.SelectedValue.Trim() == string.Empty)
                {
                    Message.ShowError(this, "* Date Filter to month year mapping field can not be blank.", "Error");
                    isValid = false;
                }
            }
            // A reset needs the flag column, and both the flag column and the error field must be
            // among the loaded source columns.
            if (hdnUpdateFlag.Value.Trim() == string.Empty)
            {
                Message.ShowError(this, "* Can not reset data, update flag field missing.", "Error");
                isValid = false;
            }
            else if (!isSourceColumn(hdnUpdateFlag.Value) || !isSourceColumn(hdnUserErrField.Value))
            {
                Message.ShowError(this, "* Source field not found.", "Error");
                isValid = false;
            }
            if (isValid)
            {
                StringBuilder sbUpdtQry = new StringBuilder();
                int updatedRec = 0;
                objAttenInfo = new SpineAttendance.DailyAttenInfo(Convert.ToString(Session["Provider"]));
                string fldDataType = string.Empty;
                string fldSize = string.Empty;
                objAttenInfo.getColumnSchema(lblRptConn.Text.Trim(), lblRptTable.Text, hdnUpdateFlag.Value, ref fldDataType, ref fldSize, Convert.ToInt32(hdnDbType.Value));
                if (drpAttenMode.SelectedValue == "1")
                {
                    sbUpdtQry.Append(" UPDATE ");
                    sbUpdtQry.Append(lblRptTable.Text);
                    sbUpdtQry.Append(" SET ");
                    sbUpdtQry.Append(hdnUpdateFlag.Value);
                    if (fldDataType == "System.String")
                    {
                        sbUpdtQry.Append("='0', ");
                    }
                    else
                    {
                        sbUpdtQry.Append("=0, ");
                    }
                    sbUpdtQry.Append(hdnUserErrField.Value);
                    // The error field takes the first ? of the statement. A range, when present,
                    // adds two more markers after it.
                    sbUpdtQry.Append(" = ? ");
                    sbUpdtQry.Append(" WHERE 1=1 ");
                    // For the timesheetmastlist table, only rows whose master has AppStatus 'A'
                    // are reset.
                    if (lblRptTable.Text.Trim().ToLower() == "timesheetmastlist")
                    {
                        sbUpdtQry.Append(" AND ");
                        sbUpdtQry.Append(" TimeSheetMastList.SheetMastId IN (SELECT SheetMastId FROM TimeSheetMast WHERE AppStatus = 'A') ");
                    }
                    // The range clause is added only when both ends are filled, and each end uses
                    // its own mapping field.
                    if (txtRptFromDate.Text.Trim() != string.Empty && txtRptToDate.Text.Trim() != string.Empty)
                    {
                        sbUpdtQry.Append(" AND ");
                        sbUpdtQry.Append(drpRptFromDtField.SelectedValue.Trim());
                        sbUpdtQry.Append(">=?");
                        sbUpdtQry.Append(" AND ");
                        sbUpdtQry.Append(drpRptToDtField.SelectedValue.Trim());
                        sbUpdtQry.Append("<=?");
                    }
                }
                else if (drpAttenMode.SelectedValue == "2")
                {
                    sbUpdtQry.Append(" UPDATE ");
                    sbUpdtQry.Append(lblRptTable.Text);
                    sbUpdtQry.Append(" SET ");
                    sbUpdtQry.Append(hdnUpdateFlag.Value);
                    if (fldDataType == "System.String")
                    {
                        sbUpdtQry.Append("='0', ");
                    }
                    else
                    {
                        sbUpdtQry.Append("=0, ");
                    }
                    sbUpdtQry.Append(hdnUserErrField.Value);
                    sbUpdtQry.Append(" = ? ");
                    sbUpdtQry.Append(" WHERE 1=1 ");
                    if (txtFrmMnth_year.Text.Trim() != string.Empty && txtToMnth_year.Text.Trim() != string.Empty)
                    {
                        sbUpdtQry.Append(" AND ");
                        sbUpdtQry.Append(drpFrmMnth_year.SelectedValue.Trim());
                        sbUpdtQry.Append(">=?");
                        sbUpdtQry.Append(" AND ");
                        sbUpdtQry.Append(drpToMnth_year.SelectedValue.Trim());
                        sbUpdtQry.Append("<=?");
                    }
                }
                // Error-type filtering limits the reset to rows with flag 2 that carry one of the
                // selected errors.
                if (sbErrTypeFilter.Length > 0)
                {
                    sbUpdtQry.Append(" AND ");
                    sbUpdtQry.Append(hdnUpdateFlag.Value);
                    if (fldDataType == "System.String")
                    {
                        sbUpdtQry.Append("='2' ");
                    }
                    else
                    {
                        sbUpdtQry.Append("=2 ");
                    }
                    sbUpdtQry.Append(" AND ");
                    sbUpdtQry.Append(hdnUserErrField.Value);
                    sbUpdtQry.Append(" IN (");
                    sbUpdtQry.Append(sbErrTypeFilter.ToString());
                    sbUpdtQry.Append(")");
                }
                if (drpSearchField.SelectedValue.Trim() != string.Empty && txtSearchSourceData.Text.Trim() != string.Empty)
                {
                    sbUpdtQry.Append(" AND ");
                    sbUpdtQry.Append(drpSearchField.SelectedValue.Trim());
                    sbUpdtQry.Append(" = ");
                    if (drpSearchFieldType.SelectedValue == "Text")
                    {
                        sbUpdtQry.Append("'");
                    }
                    sbUpdtQry.Append(drpSearchFieldType.SelectedValue == "Text" ? txtSearchSourceData.Text.Trim().Replace("'", "''") : Conversion.Val(txtSearchSourceData.Text.Trim()).ToString(CultureInfo.InvariantCulture));
                    if (drpSearchFieldType.SelectedValue == "Text")
                    {
                        sbUpdtQry.Append("'");
                    }
                }


                #region 
                if (drpAttenMode.SelectedValue == "1")
                {
                    // Blank dates are passed as null. Filled dates run from 00:00:00 on the first
                    // day to 23:59:59 on the last, and updatedRec receives the count shown in the
                    // success message.
                    if (objAttenInfo.ResetDailyAttenApiData(sbUpdtQry.ToString(), lblRptConn.Text, txtRptFromDate.Text.Trim() == string.Empty ? (DateTime?)null : Convert.ToDateTime(txtRptFromDate.Text + " 00:00:00"), txtRptToDate.Text.Trim() == string.Empty ? (DateTime?)null : Convert.ToDateTime(txtRptToDate.Text + " 23:59:59"), ref updatedRec, Convert.ToInt32(hdnDbType.Value)))
                    {
                        Message.ShowSuccess(this, updatedRec + " record(s) reset successfully.", "Success");
                    }
                    else
                    {
                        Message.ShowError(this, "Some error occurred, records reset not done.", "Error");
                    }
                }
                else if (drpAttenMode.SelectedValue == "2")
                {
                    // Monthly bounds are passed as nullable integers converted with
                    // Conversion.Val.
                    if (objAttenInfo.ResetMonthlyAttenApiData(sbUpdtQry.ToString(), lblRptConn.Text, txtFrmMnth_year.Text.Trim() == string.Empty ? (int?)null : Convert.ToInt32(Conversion.Val(txtFrmMnth_year.Text)), txtToMnth_year.Text.Trim() == string.Empty ? (int?)null : Convert.ToInt32(Conversion.Val(txtToMnth_year.Text)), ref updatedRec, Convert.ToInt32(hdnDbType.Value)))
                    {
                        Message.ShowSuccess(this, updatedRec + " record(s) reset successfully.", "Success");
                    }
                    else
                    {
                        Message.ShowError(this, "Some error occurred, records reset not done.", "Error");
                    }
                }
                #endregion
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Sorting rebuilds the whole query from the current controls.
    /// </summary>
    protected void GridView3_Sorted(object sender, EventArgs e)
    {
        FillErrorReport();
    }
    /// <summary>
    /// Returns true when pColumn matches a value in CheckBoxList1, ignoring case. CheckBoxList1
    /// holds the source columns loaded in lnkViewReport_Click, so an empty list always gives false.
    /// </summary>
    private bool isSourceColumn(string pColumn)
    {
        foreach (ListItem li in CheckBoxList1.Items)
        {
            if (string.Equals(li.Value, pColumn, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Goes back from the report grid to the filter controls without clearing them.
    /// </summary>
    protected void btnBackRptSelection_Click(object sender, EventArgs e)
    {
        pnlRptFilterContainer.Visible = true;
        pnlReport.Visible = false;
        GridView3.Visible = false;
        btnBackRptSelection.Visible = false;
    }

    /// <summary>
    /// Sets every mapping dropdown back to its first item, the "0" marker, and clears the
    /// update-flag and key field 1 choices. It also unticks the user-defined error field, and the
    /// error-field dropdown returns to its first column.
    /// </summary>
    protected void btnResetSourceFields_Click(object sender, EventArgs e)
    {
        try
        {
            DropDownList drp = null;
            for (int i = 0; i < GridView2.Rows.Count; i++)
            {
                drp = (DropDownList)GridView2.Rows[i].FindControl("drpFieldSelect");
                if (drp != null)
                {
                    if (drp.Items.Count > 0)
                    {
                        drp.SelectedIndex = 0;
                    }
                }
            }
            if (drpSrcUpdateFieldSelect.Items.Count > 0)
            {
                drpSrcUpdateFieldSelect.SelectedIndex = 0;
            }
            if (drpSrcUpdateKeyFieldSelect1.Items.Count > 0)
            {
                drpSrcUpdateKeyFieldSelect1.SelectedIndex = 0;
            }
            chkUserDefinedErrField.Checked = false;
            enableDisableUserDefinedErrorField();
            if (drpSrcUpdateErrFieldSelect.Items.Count > 0)
            {
                drpSrcUpdateErrFieldSelect.SelectedIndex = 0;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Restores the report filters to their defaults: dates and search cleared, dropdowns at their
    /// first item, every display column selected and no error type selected.
    /// </summary>
    protected void btnClearReport_Click(object sender, EventArgs e)
    {
        try
        {
            txtRptFromDate.Text = "";
            txtRptToDate.Text = "";
            txtSearchSourceData.Text = "";
            if (drpTransferFlag.Items.Count > 0)
            {
                drpTransferFlag.SelectedIndex = 0;
            }
            if (drpRptFromDtField.Items.Count > 0)
            {
                drpRptFromDtField.SelectedIndex = 0;
            }
            if (drpRptToDtField.Items.Count > 0)
            {
                drpRptToDtField.SelectedIndex = 0;
            }
            if (drpSearchField.Items.Count > 0)
            {
                drpSearchField.SelectedIndex = 0;
            }
            if (drpSearchFieldType.Items.Count > 0)
            {
                drpSearchFieldType.SelectedIndex = 0;
            }
            for (int cnt = 0; cnt < CheckBoxList1.Items.Count; cnt++)
            {
                CheckBoxList1.Items[cnt].Selected = true;
            }
            for (int cnt = 0; cnt < CheckBoxList2.Items.Count; cnt++)
            {
                CheckBoxList2.Items[cnt].Selected = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void chkUserDefinedErrField_CheckedChanged(object sender, EventArgs e)
    {
        enableDisableUserDefinedErrorField();
    }
    protected void chkGetAllFieldsforDtFilter_CheckedChanged(object sender, EventArgs e)
    {
        //Description - Fetch all column or only date columns data for filter
        try
        {
            // Each change swaps item lists. From and To receive the items drpRptTempDtField held,
            // and drpRptTempDtField receives the items From held. Starting from
            // lnkViewReport_Click, where From and To hold date columns, the first change gives
            // them every column and the next change swaps them back.
            List<ListItem> listdrpRptTempDtField = new List<ListItem>();
            List<ListItem> listdrpRptFromDtField = new List<ListItem>();

            // The box's state only selects the note's CSS class. The lists swap on every change,
            // whatever the state.
            if (chkGetAllFieldsforDtFilter.Checked)
            {
                lblNoteAllFieldsforDtFilter.CssClass = "APISettNoDispDTFilterNote";
            }
            else
            {
                lblNoteAllFieldsforDtFilter.CssClass = "APISettDispDTFilterNote";
            }
            //Save both drop down values temporary
            foreach (ListItem z in this.drpRptTempDtField.Items)
            {
                listdrpRptTempDtField.Add(z);
            }

            foreach (ListItem z in this.drpRptFromDtField.Items)
            {
                listdrpRptFromDtField.Add(z);
            }

            //Remove From/To datefilter Ddl & Rebind Ddl with all values
            drpRptFromDtField.Items.Clear();
            drpRptToDtField.Items.Clear();

            foreach (ListItem li in listdrpRptTempDtField)
            {
                // The same ListItem objects are added to both the From and To lists.
                drpRptFromDtField.Items.Add(li);
                drpRptToDtField.Items.Add(li);
            }

            //Remove search field filter Ddl & rebind values
            drpRptTempDtField.Items.Clear();

            foreach (ListItem li in listdrpRptFromDtField)
            {
                drpRptTempDtField.Items.Add(li);
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Reloads the configuration list with the current filter.
    /// </summary>
    protected void btnRefresh_Click(object sender, EventArgs e)
    {
        fillGrid();
    }
    /// <summary>
    /// Cuts a query at its last "ORDER BY", matching case exactly. For example, "SELECT COUNT(*)
    /// FROM T ORDER BY d" gives "SELECT COUNT(*) FROM T ". Null or blank input gives empty. With no
    /// match, or a match at position 0, the trimmed query is returned unchanged.
    /// </summary>
    private string RemoveOrderByClause(string pQuery)
    {
        try
        {
            int indexPos = 0;
            pQuery = Convert.ToString(pQuery ?? "").Trim();
            if (pQuery == string.Empty)
            {
                return string.Empty;
            }
            indexPos = pQuery.LastIndexOf("ORDER BY");
            if (indexPos > 0)
            {
                pQuery = pQuery.Substring(0, indexPos);
            }
            return pQuery;
        }
        catch (Exception)
        {
            return pQuery;
        }
    }
    /// <summary>
    /// Replaces a configuration's connection string with the text in txtNewConn, using the record
    /// number in hdnGridUserTransNo, and then refreshes the list. The new text is stored as entered
    /// and is not tested in this method.
    /// </summary>
    protected void btnChangeConn_Click(object sender, EventArgs e)
    {
        try
        {
            if (Conversion.Val(hdnGridUserTransNo.Value) == 0)
            {
                Message.ShowError(this, "* Record ID not found.", "Error");
            }
            else if (txtNewConn.Text.Trim() == string.Empty)
            {
                Message.ShowError(this, "* New connection string can not be blank.", "Error");
            }
            else
            {
                objAttenInfo = new SpineAttendance.DailyAttenInfo(Convert.ToString(Session["Provider"]));
                if (objAttenInfo.ReplaceApiConfigConnStr(Convert.ToInt32(Conversion.Val(hdnGridUserTransNo.Value)), txtNewConn.Text.Trim()))
                {
                    btnRefresh_Click(null, null);
                }
                else
                {
                    Message.ShowError(this, "Record not saved or modified", "Error");
                }
            }
            // If lblChangeConnMsg holds text, the modal popup is shown again.
            if (lblChangeConnMsg.Text.Trim() != string.Empty)
            {
                ModalPopupExtender1.Show();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Renames the source table inside a configuration's saved SELECT and UPDATE text, then saves
    /// both queries and the new name through SaveNewTabName.
    /// </summary>
    protected void btnSaveNewTabName_Click(object sender, EventArgs e)
    {
        try
        {
            string sqlqry = "", sqlupdt = "";
            string finalQuery = "", finUptQery = "", table = "";
            DataSet ds;
            string[] checkquerysql, checkqueyupdt;
            int transid = Convert.ToInt32(Conversion.Val(hdnTransid.Value));

            if (txtNewTabName.Text.Trim() == "")
            {
                Message.ShowError(this, "* New Table Name cannot be blank", "Error");
                return;
            }

            objAttenInfo = new SpineAttendance.DailyAttenInfo(Convert.ToString(Session["Provider"]));
            ds = objAttenInfo.GetApiConfigDetailsForTableReplace(transid);

            // If no configuration row is found, the query strings stay empty, neither query can be
            // rebuilt, and nothing is saved.
            if (ds.Tables[0].Rows.Count > 0)
            {
                sqlqry = Convert.ToString(ds.Tables[0].Rows[0]["SelQueryStr"]);
                sqlupdt = Convert.ToString(ds.Tables[0].Rows[0]["UpQueryStr"]);
                table = Convert.ToString(ds.Tables[0].Rows[0]["UserTabName"]);
            }

            // Splitting on the case-sensitive words FROM and WHERE must give exactly three parts:
            // field list, table and conditions. For example, "SELECT a AS src_x FROM T WHERE f=0 "
            // becomes "SELECT a AS src_x FROM NewT WHERE f=0 ". If either word appears again, for
            // instance inside a column name, the count differs and the query is not rebuilt.
            checkquerysql = sqlqry.Split(new string[] { "FROM", "WHERE" }, StringSplitOptions.RemoveEmptyEntries);

            // The UPDATE text splits into the table and everything after SET. RemoveEmptyEntries
            // drops the empty part before UPDATE, so two parts are expected.
            checkqueyupdt = sqlupdt.Split(new string[] { "UPDATE", "SET" }, StringSplitOptions.RemoveEmptyEntries);

            if (checkquerysql.Count() == 3)
            {
                finalQuery = checkquerysql[0].Trim() + " FROM " + txtNewTabName.Text + " WHERE" + checkquerysql[2];
            }

            if (checkqueyupdt.Count() == 2)
            {
                finUptQery = Convert.ToString("UPDATE " + txtNewTabName.Text + " SET" + checkqueyupdt[1]);
            }


            // Both rebuilt queries must exist before saving. Otherwise the method ends without a
            // message.
            if (finalQuery != "" && finUptQery != "")
            {
                if (!objAttenInfo.SaveNewTabName(transid, finUptQery, finalQuery, txtNewTabName.Text))
                {
                    Message.ShowError(this, "* Unable to Update Table Name", "Error");
                    return;
                }
                txtNewTabName.Text = "";
                fillGrid();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion
}
