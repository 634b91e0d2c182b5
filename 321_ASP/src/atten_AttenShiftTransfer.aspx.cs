/*
 * Moves employees from an old attendance value to a new one, where the value is a punch time,
 * shift code, Saturday shift code or week-off pattern picked in drpShiftTransferType, and lists
 * past transfers in a paged grid. LoadGrid binds GridView1 and keeps its DataSet in
 * ViewState["BindDropDown"], and the paging handlers rebind from that copy without querying again.
 * btnShowData_Click validates the input, finds the employees holding the old value, rewrites their
 * rows, and writes transfer, verifier and log records before reloading the grid.
 * GridView1_RowCommand stores a value in ViewState that GridView1_RowDeleting reads to act on one
 * transfer's rows according to its type.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SpineUserSetup;
using SpineCommon;
using System.Data;
using System.Data.SqlClient;

public partial class AttenShiftTransfer : System.Web.UI.Page
{
    /// <summary>
    /// Shared helper instance; BindDropDown uses it to build the "--Select--" placeholder item.
    /// </summary>
    CommonBLL obj = new CommonBLL();
    /// <summary>
    /// Parameter bag that is reused by every parameterised statement in btnShowData_Click. A new
    /// page instance is created for each request, so it starts empty on each click. Within one
    /// click, keys set for an earlier statement stay in the table when later statements run.
    /// </summary>
    Hashtable htShift = new Hashtable();
    #region Autocomplete Textbox Methodswwww
    /// <summary>
    /// Static page method called by the AJAX autocomplete extender. It needs no page instance, so
    /// it creates its own CommonBLL rather than using the obj field.
    /// </summary>
    [System.Web.Script.Services.ScriptMethod()]
    [System.Web.Services.WebMethod]
    public static string[] GetCompletionList(string prefixText, int count, string contextKey)
    {
        #region This Function is used for autocompletion list
        // A new helper is created because a static method cannot reach the instance field obj.
        CommonBLL autoobj = new CommonBLL();

        // Returns the first word of up to ten distinct employee names that contain prefixText
        // anywhere. Appending a space makes CHARINDEX find a position even for one-word names. For
        // "Single", CHARINDEX(' ', 'Single ') is 7, and SUBSTRING from 0 for 7 characters yields
        // the 6 letters "Single". Doubling apostrophes keeps a quote typed by the user inside the
        // LIKE literal.
        string queryCommand = "select distinct top 10 SUBSTRING(emp_name, 0, CHARINDEX(' ', emp_name+' '))  from personnel_empmaster where  emp_name like '%" + prefixText.Replace(@"'", @"''") + "%'";
        return autoobj.GetValuesList(queryCommand);
        #endregion
    }

    // for punchtime
    [System.Web.Script.Services.ScriptMethod()]
    [System.Web.Services.WebMethod]
    public static string[] GetCompletionList1(string prefixText, int count, string contextKey)
    {
        #region This Function is used for autocompletion list
        CommonBLL autoobj = new CommonBLL();

        // Same first-word extraction as GetCompletionList, applied to the time values in
        // ATT_EmpPunchTime. It has no TOP clause, so every distinct match is returned.
        string queryCommand = "select distinct  SUBSTRING(time, 0, CHARINDEX(' ', time+' ')) from ATT_EmpPunchTime where   time like '%" + prefixText.Replace(@"'", @"''") + "%'";
        return autoobj.GetValuesList(queryCommand);


        #endregion
    } 
    #endregion

    #region Page events

    #region Page Load Event
    /// <summary>
    /// All work happens on the first GET only. On postbacks both the session checks and the binding
    /// are skipped, and the grid and dropdown rely on view state.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Equivalent to !Page.IsPostBack.
        if (!Page.IsPostBack == true)
        {
            // A missing or blank user id sends the user to the session-expired page.
            // Response.Redirect(url) ends the response, so the binding below is not reached.
            if (Session["UserID"] == null || Convert.ToString(Session["UserID"]).Trim() == "")
            {
                Response.Redirect("SessionExpired.aspx");
            }
            else
            {
                // A "validate" session value of "0" marks the user as not allowed on this page.
                if (Convert.ToString(Session["validate"]) == "0")
                {
                    Response.Redirect("UnauthorisedPage.aspx");
                }
            }
            BindDropDown();
            BindGrid();
        }      
    }
    #endregion
    #region BindDropDown
    /// <summary>
    /// Fills the transfer-type dropdown and then loads the grid.
    /// </summary>
    public void BindDropDown()
    {
        // GROUP BY on one column returns each stored ShiftTransferType once, so the list has no
        // duplicates.
        string sql = "select ShiftTransferType from atten_ShiftExcTransfer group by ShiftTransferType";
        drpShiftTransferType.Items.Clear();
        // The placeholder has an empty value. While it is selected, none of the "1" to "4"
        // branches in the event handlers match.
        drpShiftTransferType.Items.Add(obj.GetDropDownValues("--Select--", ""));

        drpShiftTransferType.SelectedIndex = 0;
        CommonBLL.BindTypeComboData(ref drpShiftTransferType, sql, 0, 0);

        // Resets the paging state and caches the freshly loaded grid DataSet, which the paging
        // handlers cast back from ViewState.
        ViewState["BindDropDown"] = null;
        ViewState["PageIndex"] = 0;
        ViewState["BindDropDown"] = LoadGrid();
    }
    #endregion
    #region Bind Grid
    /// <summary>
    /// Repeats the cache reset and reload done at the end of BindDropDown. Page_Load calls both, so
    /// the grid query runs twice on first load.
    /// </summary>
    public void BindGrid()
    {

        ViewState["BindDropDown"] = null;
        ViewState["PageIndex"] = 0;
        ViewState["BindDropDown"] = LoadGrid();


    }


    #endregion
    #region Search shift

    /// <summary>
    /// Reacts to the hidden field being set, which holds a selected id or value. For the punch-time
    /// type it fills the employee details. For the other types it collects into txtEmpToken the ids
    /// of employees who currently hold that value.
    /// </summary>
    public void txtHFld_TextChanged(object sender, EventArgs e)
    {
        string roistringid = txtHFld.Text;

        // The value "1" is the punch-time type, matching the label set in
        // drpShiftTransferType_SelectedIndexChanged.
        if (drpShiftTransferType.SelectedValue == "1")
        {

            if (roistringid != "")
            {
                // The session's HODcustomCond text is appended as extra SQL, narrowing which
                // employees can be returned.
                string q = "select emp_token,emp_name,emp_loc,emp_dept from Personnel_EmpMaster where emp_id='" + roistringid.Trim().Replace("'", "''") + "'  " + HttpContext.Current.Session["HODcustomCond"] + " ";
                DataSet ds = SpineCommon.CommonBLL.FillDataset(Convert.ToString(Session["ProjectConString"]), q);

                // Only the first matching row is used. If nothing matches, the text boxes keep
                // their previous values.
                if ((ds.Tables[0].Rows.Count > 0))
                {
                    txtEmpToken.Text = ds.Tables[0].Rows[0]["emp_token"].ToString();
                    txtEmpName.Text = ds.Tables[0].Rows[0]["emp_name"].ToString();
                    txtEmplocation.Text = ds.Tables[0].Rows[0]["emp_loc"].ToString();
                    txtEmpdept.Text = ds.Tables[0].Rows[0]["emp_dept"].ToString();
                }

            }
        }
        else
        {

            if (roistringid != "")
            {
                string q = "";
                // This branch selects the source table by the item's display text, while the
                // branch above compares the item's value.
                if (drpShiftTransferType.SelectedItem.Text == "Employee Punch Time")
                {

                    q = "select [emp_id] from ATT_EmpPunchTime where time='" + roistringid.Trim().Replace("'", "''") + "'  ";
                }
                else if (drpShiftTransferType.SelectedItem.Text == "Employee Shift")
                {

                    q = "select   [emp_id] from ATT_EmpShift where scode='" + roistringid.Trim().Replace("'", "''") + "'  ";
                }
                else if (drpShiftTransferType.SelectedItem.Text == "Employee Saturday Shift")
                {

                    q = "select   [emp_id] from ATT_EmpSaturdayShift where scode='" + roistringid.Trim().Replace("'", "''") + "'  ";
                }
                else if (drpShiftTransferType.SelectedItem.Text == "Employee Week Off")
                {

                    // For the week-off type, the hidden field holds a wo_day pattern rather than a
                    // code.
                    q = "select   [emp_id] from ATT_EmpWo where wo_day='" + roistringid.Trim().Replace("'", "''") + "'  ";
                }
                DataSet ds = SpineCommon.CommonBLL.FillDataset(Convert.ToString(Session["ProjectConString"]), q);

                // Each matching emp_id is appended to the builder in row order.
                if ((ds.Tables[0].Rows.Count > 0))
                {
                   StringBuilder stringBuilder = new StringBuilder();

                    // Use the Append method to add values to the StringBuilder
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        // Access values from each row using column names or indexes
                       stringBuilder.Append(row["emp_id"].ToString());
                       
                    }
                    txtEmpToken.Text = stringBuilder.ToString();
                }

            }
        }


    }

    #endregion
    #endregion

    #region Load Grid
    //<summary>
    // Load Grid function to Bind grid
    //</summary>
    public DataSet LoadGrid()
    {
        // Resets the stored current page to the first page whenever the grid is reloaded.
        string PageNo = "1";
        ViewState["currentPageIndex"] = PageNo;
        DataSet ds;
        string str;

        // Gives one row per distinct transfer header. NoOfEmployees is a correlated count of all
        // rows that share the same transfer_id as the outer row.
        ds = SpineCommon.CommonBLL.FillDataset(Convert.ToString(Session["ProjectConString"]), "select distinct transferid,date,ShiftTransferType ,ColumnName ,ColumnValue,(select count(*) from atten_ShiftExcTransfer  where transfer_id=t.transfer_id ) as NoOfEmployees  from atten_ShiftExcTransfer t");

        GridView1.DataSource = ds;
        GridView1.DataBind();

        // The row count is kept as a string in ViewState for the grid caption.
        str = Convert.ToString(ds.Tables[0].Rows.Count);
        ViewState["lblGridCaption_Text"] = str;

        // Callers store this DataSet in ViewState["BindDropDown"] as the paging source.
        return ds;

    }
    #endregion

    #region Grid Event Methods

    #region Grid View Row Data Bound
    /// <summary>
    /// Adds a browser confirmation to each row's delete button. If the user answers Cancel, the
    /// script returns false and no postback reaches GridView1_RowDeleting.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Rows in edit mode are excluded, and only rows in the plain Normal or Alternate state get
        // the prompt.
        if ((e.Row.RowType == DataControlRowType.DataRow) && (e.Row.RowState != DataControlRowState.Edit))
            if ((e.Row.RowState == DataControlRowState.Normal) || (e.Row.RowState == DataControlRowState.Alternate))
            {
                ((LinkButton)e.Row.Cells[0].Controls[0]).Attributes.Add("OnClick", "return confirm('Are you sure you want to delete?');");
            }
    }
    #endregion

    #region Page Index Change
    /// <summary>
    /// Rebinds from the cached DataSet instead of re-running the query, then lets AttendanceBLL
    /// apply any page number typed in txtGoto.
    /// </summary>
    protected void GridView1_PageIndexChanging(Object sender, GridViewPageEventArgs e)
    {
        // Leaves any row in edit mode before the page changes.
        GridView1.EditIndex = -1;

        DataSet ds1;

        ds1 = (DataSet)ViewState["BindDropDown"];
        GridView1.DataSource = ds1;

        // The page index is set before DataBind so that the new page's rows are the ones bound.
        GridView1.PageIndex = e.NewPageIndex;
        GridView1.DataBind();           

        try
        {           

            AttendanceBLL.NavigateToPage("ShiftExc", "ShowTransfer", txtGoto.Text, ref GridView1);
        }
        catch (Exception ex)
        {                           

            // An error from NavigateToPage is shown but does not undo the page change above.
            AttendanceBLL.ShowErrorMsg(ex);
        }
        
    }
    #endregion

    #region Row Command
    /// <summary>
    /// GridView raises RowCommand before RowDeleting for a button in a row. RowDeleting reads
    /// ViewState["TransferId"], so it depends on this handler running first.
    /// </summary>
    protected void GridView1_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        ViewState["TransferId"] = e.CommandName;

    }
    #endregion
    #region Row datatable Event
    protected void GridView1_DataBinding(object sender, EventArgs e)
    {

    }
    #endregion
    #region Row Deleting
    /// <summary>
    /// Reads the stored transfer id, loads that transfer's first detail row, and acts on its type.
    /// Type "1" re-inserts punch rows as S rows, types "2" and "3" delete shift or Saturday-shift
    /// rows with the stored code, and type "4" deletes week-off rows with the stored pattern.
    /// Afterwards the grid is reloaded.
    /// </summary>
    protected void GridView1_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        // Throws a NullReferenceException if no RowCommand has stored a transfer id in this view
        // state.
        string shifttransferid = ViewState["TransferId"].ToString().Replace("'", "''");

        int rslt;



        // The count comes back as a single row aliased "ok". It is parsed below and gates all the
        // work.
        DataSet ds = CommonClasses.Execute("select count(*) as ok from atten_ShiftExcTransfer where transfer_id='"+  shifttransferid+"' ");
        if (ds.Tables[0].Rows.Count > 0)
        {
            int rowcnt = int.Parse(ds.Tables[0].Rows[0]["ok"].ToString());
            if (rowcnt > 0)
            {

                string sql3 = "select  columnName,columnvalue, ShiftTransferType from atten_ShiftExcTransfer where transfer_id='" + shifttransferid + "'";
                DataSet ds1 = SpineCommon.CommonBLL.FillDataset(Convert.ToString(Session["ProjectConString"]), sql3);

                if (ds1.Tables[0].Rows.Count > 0)
                {
                    // Only the first detail row's value and type are used, even when the transfer
                    // has several rows.
                    string columnvalue = ds1.Tables[0].Rows[0]["columnvalue"].ToString();

                    if (ds1.Tables[0].Rows[0]["ShiftTransferType"].ToString() == "1")
                    {
                        // Finds employees whose punch at the stored time is flagged 'S'. Each
                        // one's punch_time_left is then used as the logic_flag key for the
                        // sequence lookup below.
                        string selectQuery = @"SELECT p.emp_id,p.punch_time_left FROM ATT_EmpPunchTime p, Personnel_EmpMaster m WHERE p.EMP_ID = m.EMP_ID and P.logic_flag='S' and p.time = '" + columnvalue.Replace("'", "''") + "'";

                        DataTable dt = new DataTable();

                        dt = CommonBLL.GetTableBySqlCommand(selectQuery);

                        foreach (DataRow empRow in dt.Rows)
                        {
                            int emp_id = Convert.ToInt32(empRow["emp_id"]);
                            string prevPunchTime = Convert.ToString(empRow["punch_time_left"]);  // Initialize with the primary punch time

                            // Fetch sequential punch records for the employee
                            string logicSequenceQuery = @"SELECT emp_id,time FROM ATT_EmpPunchTime WHERE  emp_id=" + emp_id + " and logic_flag= '" + prevPunchTime.Replace("'", "''") + "' Order by time";
                            // The rows come back ordered by time, so the inserts below run from
                            // earliest to latest.
                            DataTable punchTimes = CommonBLL.GetTableBySqlCommand(logicSequenceQuery);
                            foreach (DataRow punchRow in punchTimes.Rows)
                            {

                                string punchTime = Convert.ToString(punchRow["time"]);


                                // Each sequence punch is written back as a new 'S' row that
                                // carries the same punch_time_left. The logic_flag key in the
                                // hashtable is not used by the statement, which hard-codes 'S'.
                                string queryInsertPunch = @"INSERT INTO ATT_EmpPunchTime (emp_id,logic_flag,time,punch_time_left)
                                  VALUES (@emp_id,'S',@time, @punch_time_left)";

                                Hashtable htPunchHistory = new Hashtable();
                                htPunchHistory["emp_id"] = emp_id;
                                htPunchHistory["logic_flag"] = 'S';
                                htPunchHistory["time"] = punchTime;
                                htPunchHistory["punch_time_left"] = prevPunchTime;
                                rslt=CommonBLL.ExecuteTransactionCommandRetInt(queryInsertPunch, htPunchHistory, true);
                            }

                        }

                    }
                    else if (ds1.Tables[0].Rows[0]["ShiftTransferType"].ToString() == "2")
                    {
                        // The delete runs only when at least one employee-shift row has this code.
                        string query = "select logic_flag from att_empshift where scode ='" + columnvalue.Replace("'", "''") + "'";
                        DataTable dt = CommonBLL.GetTableBySqlCommand(query);
                        if (dt.Rows.Count > 0)
                        {
                            string sql = "delete from ATT_EmpShift where  scode =@scode";

                            Hashtable hash = new Hashtable();

                            hash["scode"] = columnvalue;


                            rslt = CommonBLL.ExecuteTransactionCommandRetInt(sql, hash, true);
                        }
                    }
                    else if (ds1.Tables[0].Rows[0]["ShiftTransferType"].ToString() == "3")
                    {

                        // Unlike type "2", Saturday-shift rows are deleted without first checking
                        // that any exist.
                        string sql = "delete from ATT_EmpSaturdayShift where  scode =@scode";

                        Hashtable hash = new Hashtable();

                        hash["scode"] = columnvalue;


                        rslt = CommonBLL.ExecuteTransactionCommandRetInt(sql, hash, true);

                    }
                    else if (ds1.Tables[0].Rows[0]["ShiftTransferType"].ToString() == "4")
                    {
                        // Upper-cases only the first character before matching, so "snnnnnh"
                        // becomes "Snnnnnh". An empty stored value makes columnvalue[0] throw.
                        columnvalue = char.ToUpper(columnvalue[0]) + columnvalue.Substring(1);
                        // wo_day is cast to text so that it can be compared with the string
                        // parameter.
                        string sql = "delete from ATT_EmpWo where  CAST(wo_day AS VARCHAR(100))=@wo_day";

                        Hashtable hash = new Hashtable();

                        hash["wo_day"] = columnvalue;
                        rslt = CommonBLL.ExecuteTransactionCommandRetInt(sql, hash, true);                       
                    }

                }
            }
        }
        // Whatever branch ran, the grid is reloaded from the database and rebound with a fresh
        // caption and page list.
        ViewState["PageIndex"] = 0;
        ViewState["BindDropDown"] = LoadGrid();
        DataSet ds2 = (DataSet)ViewState["BindDropDown"];
        DataBindGridView(ref GridView1, ref lblGridCaption, ref ds2, "", ref lblTotalRecord, ref drpPage);
    }
    #endregion 
    #endregion

    #region drpShiftTransferType_SelectedIndexChanged
    /// <summary>
    /// Clears the error text and the old and new inputs, then relabels the new-value field for the
    /// chosen type. Any other value, such as the empty placeholder, leaves the label unchanged.
    /// </summary>
    protected void drpShiftTransferType_SelectedIndexChanged(object sender, EventArgs e)
    {
      lblErr.Text ="";
        lblOldShift.Text = "";
        lblNewShift.Text = "";

        if (drpShiftTransferType.SelectedValue == "2")
        {
            Label2.Text = "New Shift *";
        }
        else if (drpShiftTransferType.SelectedValue == "3")
        {
            Label2.Text = "New Saturday Shift*";
        }
        else if (drpShiftTransferType.SelectedValue == "4")
        {
            Label2.Text = "New Week Off *";
        }
        else if (drpShiftTransferType.SelectedValue == "1")
        {
            Label2.Text = "New Punch Time *";
        }
    }
    #endregion

    #region When Click on IconButton this will show databased on the Search Criteria
    /// <summary>
    /// Validates the inputs, then branches on the transfer type. "1" moves punch times, "2" moves
    /// shifts, "3" moves Saturday shifts, and any other value goes to the week-off path. Any
    /// exception is shown through AttendanceBLL.ShowErrorMsg.
    /// </summary>
    protected void btnShowData_Click(object sender, ImageClickEventArgs e)
    {
        lblErr.Text = "";
        try
        {
            // Both groups of checks require the employee, old value and new value in that order
            // and stop at the first one missing. Only the wording of the messages differs between
            // punch time and shift.
            if (drpShiftTransferType.SelectedValue == "1")
            {
                if (txtEmpToken.Text == "")
                {
                    lblErr.Text ="*Please enter Employee";
                    return;
                }

                if (lblOldShift.Text == "")
                {
                    lblErr.Text = "*Please enter punch time in Old Time";
                    return;
                }

                if (lblNewShift.Text == "")
                {
                    lblErr.Text = "*Please enter punch time in New Time";
                    return;
                }
            }
            else
            {
                if (txtEmpToken.Text == "")
                {
                    lblErr.Text = "*Please enter Employee";
                    return;
                }

                if (lblOldShift.Text == "")
                {
                    lblErr.Text = "*Please enter Old shift";
                    return;
                }

                if (lblNewShift.Text == "")
                {
					lblErr.Text = "*Please enter New shift";
                    return;
                }
            }

            // The transfer date must be present and accepted by AttendanceBLL.ValidateDate.
            if (String.IsNullOrEmpty(txtFromDate.Text) || !AttendanceBLL.ValidateDate(txtFromDate.Text))
            {
                lblErr.Text = "*Please enter Transfer Date";
				return;
            }

            if (drpShiftTransferType.SelectedValue == "1")
            {
                object obj;
                int vrno;
                string lno, qryVrno;

                // The next verifier number is the current maximum plus one. COALESCE turns an
                // empty table into 0, so the first transfer gets 1, and a maximum of 41 gives 42.
                // The same number is used below as the transfer id (lno).
                qryVrno = "select coalesce(max(verifier_detail_id),0) verifier_detail_id from ATT_PUNCH_EDIT_TRANSFER";
                SpineBase inttypeObj = new SpineBase();
                obj = inttypeObj.ReturnColumnValues(Convert.ToString(Session["ProjectConString"]), qryVrno);

                if (obj == null)
                {
                    vrno = 1;
                }
                else
                {
                    vrno = Convert.ToInt32(obj.ToString()) + 1;
                }

                lno = Convert.ToString(vrno);

                string empid;
                string oldtime, Prevoiustime;
                string newtime, ShiftEmpNOsql, TimelogicSingleCheck = "";
                int empCount;
                string logic_flag = "", punch_time_left = "";


                oldtime = lblOldShift.Text;
                // The old-time box's "value" attribute holds a previous time. When it is empty,
                // employees are taken from rows with logic_flag 'A', one row each.
                Prevoiustime = Convert.ToString(lblOldShift.Attributes["value"]);
                newtime = lblNewShift.Text;
                TimelogicSingleCheck = "";
                empCount = 0;
                empid = txtEmpToken.Text;

                if (Prevoiustime == "") 
                {
                    ShiftEmpNOsql = "select emp_id from ATT_EmpPunchTime where  time in('" + oldtime.Replace("'", "''") + "') and logic_flag in('A')  " + HttpContext.Current.Session["HODcustomCond"] + "  ";
                }
                else
                {
                    // FOR XML PATH('') joins matching ids into one string, so ids 5 and 9 give
                    // "5,9,". When nothing matches, the subquery is NULL, yet the outer SELECT
                    // still returns one row, with an empty emp_id that the loop skips.
                    ShiftEmpNOsql = @"select 
	(	SELECT 
		CAST(emp_id AS VARCHAR(10)) + ','
		FROM ATT_EmpPunchTime where time='" + oldtime.Replace("'", "''") + "' and logic_flag<>'S'  FOR XML PATH('')) "
		 + HttpContext.Current.Session["HODcustomCond"] + 
		@" as emp_id";
                }

                SqlConnection conn = new SqlConnection();                
                // The connection from GetConnection is disposed when the using block ends. All
                // connection-bound statements below must run inside it.
                using (conn = SpineCommon.CommonBLL.GetConnection(Convert.ToString(Session["ProjectConString"])))
                {
                    string sql, trnfrType = "";
                    int rslt;

                    DataTable detailsTable = new DataTable();
                    CommonBLL.FillDataTable(conn, detailsTable, ShiftEmpNOsql);

                    string ShiftTransferType = drpShiftTransferType.SelectedItem.Text;

                    // trnfrType already contains its SQL quotes, so it is pasted directly into the
                    // INSERT below.
                    if (ShiftTransferType == "Employee Punch Time")
                    {
                        trnfrType = "'Employee punchtime'";
                    }
                    else if (ShiftTransferType == "Employee Shift")
                    {
                        trnfrType = "'Employee Shift'";
                    }
                    else if (ShiftTransferType == "Employee Saturday Shift")
                    {
                        trnfrType = "'Employee Saturday Shift'";
                    }
                    else if (ShiftTransferType == "Employee Week Off")
                    {
                        trnfrType = "'Employee Week Off'";
                    }

                    // When no employee row comes back, a transfer header is recorded and one new
                    // punch row is inserted for the employee in txtEmpToken.
                    if (detailsTable.Rows.Count == 0)
                    {
                        string sql4 = "INSERT INTO atten_ShiftExcTransfer (transferid,date,ShiftTransferType,colname,columnvalue) VALUES ('" + lno + "','" + txtFromDate.Text.Replace("'", "''") + "',"+ trnfrType + ",'time','" + oldtime.Replace("'", "''") + "')";
                        CommonBLL.ExecuteCommand(conn, sql4);
                        htShift["time"] = newtime;
                        htShift["emp_id"] = empid;
                        sql = "insert into ATT_EmpPunchTime (time,emp_id) values (@time,@emp_id)";

                        rslt = CommonBLL.ExecuteTransactionCommandRetInt(conn, sql, htShift, true, 1);
                        empCount = rslt == 1 ? 1 : 0;
                    }
                    else
                    {
                        // Each non-empty employee id is checked, updated and logged in turn.
                        for (int i = 0; i <= detailsTable.Rows.Count - 1; i++)
                        {
                            if (detailsTable.Rows[i]["emp_id"].ToString() == "")
                            {
                                continue;
                            }
                            // If the employee already has a punch at the new time, the handler
                            // stops with a duplicate message. Employees later in the list are not
                            // processed.
                            DataSet ds5 = SpineCommon.CommonBLL.FillDataset(Convert.ToString(Session["ProjectConString"]), "select emp_id  from ATT_EmpPunchTime where emp_id=" + int.Parse(detailsTable.Rows[i]["emp_id"].ToString()) + " and time=cast('" + newtime.Replace("'", "''") + "' as datetime)");
                            if (ds5.Tables[0].Rows.Count > 0)
                            {
                                lblErr.Text = "* Duplicate Shift found-" + empid;
                                return;
                            }
                            // A calculated attendance row for the transfer date (non-empty flag
                            // and non-zero tran_id) locks the date and ends the handler.
                            DataSet ds9 = SpineCommon.CommonBLL.FillDataset(Convert.ToString(Session["ProjectConString"]), "select jdate from ATT_Monthly_Present  where emp_id=" + int.Parse(detailsTable.Rows[i]["emp_id"].ToString()) + " and jdate=cast('" + Convert.ToString(txtFromDate.Text).Replace("'", "''") + "' as datetime) and flag<>'' and tran_id<> 0");
                            if (ds9.Tables[0].Rows.Count > 0)
                            {
                                lblErr.Text = "* Attendance Calculation Exist cannot edit-" + txtFromDate.Text;
                                return;
                            }
                            
                            // The aggregates always return exactly one row. They give the latest
                            // and earliest punch at or after the new time, plus the largest
                            // punch_time_left and logic_flag. ispunchtime is empty only when the
                            // employee has no punch from the new time on.
                            DataSet ds6 = SpineCommon.CommonBLL.FillDataset(Convert.ToString(Session["ProjectConString"]), "select max(time) as opunchtime,min(time) ispunchtime,max( punch_time_left ) as prevtime, max(logic_flag) as trn  from ATT_EmpPunchTime where emp_id=" + int.Parse(detailsTable.Rows[i]["emp_id"].ToString()) + " and time>=cast('" + newtime.Replace("'", "''") + "' as datetime)");
                            if (ds6.Tables[0].Rows.Count > 0)
                            {
                                if (ds6.Tables[0].Rows[0]["ispunchtime"].ToString() == "")
                                {

                                    logic_flag = ds6.Tables[0].Rows[0]["trn"].ToString();

                                    punch_time_left = ds6.Tables[0].Rows[0]["prevtime"].ToString();

                                }
                                else
                                {

                                    // Each branch copies the same two aggregate values. The first
                                    // two branches also skip the employee entirely when an 'S'
                                    // punch lies in the range they check.
                                    if (Convert.ToDateTime(newtime) > (Convert.ToDateTime(ds6.Tables[0].Rows[0]["opunchtime"].ToString()).AddHours(8)))
                                    {
                                        DataSet ds7 = SpineCommon.CommonBLL.FillDataset(Convert.ToString(Session["ProjectConString"]), "select emp_id from ATT_EmpPunchTime where emp_id=" + int.Parse(detailsTable.Rows[i]["emp_id"].ToString()) + " and time>='" + newtime.Replace("'", "''") + "'  and time<='" + ds6.Tables[0].Rows[0]["opunchtime"].ToString() + "' and logic_flag='S'");
                                        if (ds7.Tables[0].Rows.Count > 0)
                                        {
                                            continue;
                                        }
                                        logic_flag = ds6.Tables[0].Rows[0]["trn"].ToString();

                                        punch_time_left = ds6.Tables[0].Rows[0]["prevtime"].ToString();

                                    }
                                    else if (Convert.ToDateTime(newtime) < Convert.ToDateTime(ds6.Tables[0].Rows[0]["ispunchtime"].ToString()))
                                    {
                                        DataSet ds7 = SpineCommon.CommonBLL.FillDataset(Convert.ToString(Session["ProjectConString"]), "select emp_id from ATT_EmpPunchTime where emp_id=" + int.Parse(detailsTable.Rows[i]["emp_id"].ToString()) + " and logic_flag='S' and time>='" + ds6.Tables[0].Rows[0]["opunchtime"].ToString() + "'  and time<='" + newtime.Replace("'", "''") + "'");
                                        if (ds7.Tables[0].Rows.Count == 1)
                                        {
                                            continue;
                                        }
                                        logic_flag = ds6.Tables[0].Rows[0]["trn"].ToString();

                                        punch_time_left = ds6.Tables[0].Rows[0]["prevtime"].ToString();


                                    }
                                    else
                                    {
                                        logic_flag = ds6.Tables[0].Rows[0]["trn"].ToString();

                                        punch_time_left = ds6.Tables[0].Rows[0]["prevtime"].ToString();


                                    }

                                }
                            }

                            // The parameter names are crossed: @time is the new time and @newtime
                            // is bound to the old time. The effect is to move the employee's punch
                            // from the old time to the new time.
                            sql = "update ATT_EmpPunchTime set time=@time where emp_id=@emp_id and time=@newtime";
                            htShift["time"] = newtime;
                            htShift["emp_id"] = detailsTable.Rows[i]["emp_id"];
                            htShift["newtime"] = oldtime;

                            rslt = CommonBLL.ExecuteTransactionCommandRetInt(conn, sql, htShift, true, 1);

                            // For a punch flagged 'F' that has a previous time, the 'S' sequence
                            // is re-inserted starting from the previous time, in the same way
                            // GridView1_RowDeleting does for type "1". Those inserts overwrite
                            // rslt, so the count below then reflects the last insert.
                            if (logic_flag == "F" && punch_time_left != "")
                            {
                                string selectQuery = @"SELECT p.emp_id,p.punch_time_left FROM ATT_EmpPunchTime p, Personnel_EmpMaster m WHERE p.EMP_ID = m.EMP_ID and P.logic_flag='S' and p.time = '" + Prevoiustime.Replace("'", "''") + "' and p.emp_id=" + detailsTable.Rows[i]["emp_id"];

                                DataTable dt = new DataTable();

                                dt = CommonBLL.GetTableBySqlCommand(selectQuery);

                                foreach (DataRow empRow in dt.Rows)
                                {
                                    int emp_id = Convert.ToInt32(empRow["emp_id"]);
                                    string prevPunchTime = Convert.ToString(empRow["punch_time_left"]);  // Initialize with the primary punch time

                                    // Fetch sequential punch records for the employee
                                    string logicSequenceQuery = @"SELECT emp_id,time FROM ATT_EmpPunchTime WHERE  emp_id=" + emp_id + " and logic_flag= '" + prevPunchTime.Replace("'", "''") + "' Order by time";
                                    DataTable punchTimes = CommonBLL.GetTableBySqlCommand(logicSequenceQuery);
                                    foreach (DataRow punchRow in punchTimes.Rows)
                                    {

                                        string punchTime = Convert.ToString(punchRow["time"]);


                                        string queryInsertPunch = @"INSERT INTO ATT_EmpPunchTime (emp_id,logic_flag,time,punch_time_left)
                                  VALUES (@emp_id,'S',@time, @punch_time_left)";

                                        Hashtable htPunchHistory = new Hashtable();
                                        htPunchHistory["emp_id"] = emp_id;
                                        htPunchHistory["logic_flag"] = 'S';
                                        htPunchHistory["time"] = punchTime;
                                        htPunchHistory["punch_time_left"] = prevPunchTime;
                                        rslt=CommonBLL.ExecuteTransactionCommandRetInt(queryInsertPunch, htPunchHistory, true);
                                    }

                                }

                            }
                            if (rslt == 1)
                            {
                                empCount += 1;
                            }

                            // Logs an update only when a punch at the new time now exists. The
                            // employee id is appended to a comma list, so ids 5 and 9 give "5,9".
                            DataSet ds8 = SpineCommon.CommonBLL.FillDataset(Convert.ToString(Session["ProjectConString"]), "select emp_id  from ATT_EmpPunchTime where emp_id=" + int.Parse(detailsTable.Rows[i]["emp_id"].ToString()) + " and time=cast('" + newtime.Replace("'", "''") + "' as datetime)");
                            if (ds8.Tables[0].Rows.Count > 0)
                            {

                                String code = "Update " + detailsTable.Rows[i]["emp_id"].ToString() + "  " + detailsTable.Rows[i]["emp_id"].ToString();

                                SpineBase BObj = new SpineBase();
                                BObj.UpdateLog_ForTableWithComment(Convert.ToString(Session["ProjectConString"]), "ATT_EMPSHIFT", detailsTable.Rows[i]["emp_id"].ToString(), Convert.ToString(Session["UserId"]), code);


                                if (TimelogicSingleCheck == "")
                                {
                                    TimelogicSingleCheck = detailsTable.Rows[i]["emp_id"].ToString();
                                }
                                else
                                {
                                    TimelogicSingleCheck = TimelogicSingleCheck + "," + detailsTable.Rows[i]["emp_id"].ToString();
                                }
                            }


                            // The detail row ties the transfer id, employee, old time, new time
                            // and verifier number together. It runs on the using connection, while
                            // the verifier and email rows go through SpineBase with the session
                            // connection string.
                            String params2 = "insert into ATT_PUNCH_EDIT_TRANSFER(transfer_id,emp_id,old_time,new_time,verifier_detail_id) values('" + lno + "','" + detailsTable.Rows[i]["emp_id"].ToString() + "','" + oldtime.Replace("'", "''") + "','" + newtime.Replace("'", "''") + "','" + vrno + "'); ";
                            SpineBase Bobj1 = new SpineBase();
                            // The verifier detail starts with status 'I' and records the current
                            // user, login number and current date-time.
                            qryVrno = "INSERT INTO B_APP_VERIFIER_DETAIL (APP_ID,VERIFIER_ID,PROCESS_DATE,APP_STATUS_FLAG,LOGIN_ID) VALUES ('" + vrno + "','" + Convert.ToString(Session["userid"]) + "','" + AttendanceBLL.GetCurrentShortDateTime() + "','I','" + Convert.ToString(Session["LoginNo"]) + "')";

                            Bobj1.InsertPersonnelMasterLog(Convert.ToString(Session["ProjectConString"]), qryVrno);

                            String queryp = "INSERT INTO b_app_email_details (app_id,emp_id,app_status_flag,app_type) VALUES ('" + vrno + "','" + detailsTable.Rows[i]["emp_id"].ToString() + "','I',31)";
                            SpineBase pobj = new SpineBase();
                            pobj.InsertPersonnelMasterLog(Convert.ToString(Session["ProjectConString"]), queryp);

                            CommonBLL.ExecuteCommand(conn, params2);
                        }

                        // One summary log entry names the first and last ids in the list and the
                        // type value. A failure here is shown but does not stop the success
                        // message.
                        try
                        {
                            String code = "Insert " + " " + detailsTable.Rows[0]["emp_id"].ToString() + "  " + detailsTable.Rows[detailsTable.Rows.Count - 1]["emp_id"].ToString() + " " + int.Parse(drpShiftTransferType.SelectedValue);

                            SpineBase BObj = new SpineBase();
                            BObj.UpdateLog_ForTableWithComment(Convert.ToString(Session["ProjectConString"]), "ATT_EMPSHIFT", detailsTable.Rows[detailsTable.Rows.Count - 1]["emp_id"].ToString(), Convert.ToString(Session["UserId"]), code);
                        }
                        catch (Exception ex)
                        {
                            AttendanceBLL.ShowErrorMsg(ex);
                        }
                    }
                }
            }
            else if (drpShiftTransferType.SelectedValue == "2")
            {
                object obj;
                int vrno;
                string lno, qryVrno;

                // The maximum is taken over all ATT_SHIFT_EDIT_TRANSFER rows with no Comment
                // filter. The Saturday and week-off paths filter by Comment.
                qryVrno = "select coalesce(max(verifier_detail_id),0) verifier_detail_id from ATT_SHIFT_EDIT_TRANSFER";

                SpineBase inttypeObj = new SpineBase();
                obj = inttypeObj.ReturnColumnValues(Convert.ToString(Session["ProjectConString"]), qryVrno);

                if (obj == null)
                {
                    vrno = 1;
                }
                else
                {
                    vrno = Convert.ToInt32(obj.ToString()) + 1;
                }

                lno = Convert.ToString(vrno);

                string empid;
                string oldtime, newtime, ShiftEmpNOsql, TimelogicSingleCheck = "";
                int empCount;


                oldtime = lblOldShift.Text;
                newtime = lblNewShift.Text;
                TimelogicSingleCheck = "";
                empCount = 0;
                empid = txtEmpToken.Text;

                // Employees on the old shift code are joined into one comma-separated string,
                // excluding rows flagged 'S'.
                ShiftEmpNOsql = @"select 
	(	SELECT 
		CAST(emp_id AS VARCHAR(10)) + ','
		FROM ATT_EmpShift where scode='" + oldtime.Replace("'", "''") + "' and logic_flag not in ('S') FOR XML PATH(''))" 
		+ HttpContext.Current.Session["HODcustomCond"] +
		@" as emp_id";

                SqlConnection conn = new SqlConnection();                
                using (conn = SpineCommon.CommonBLL.GetConnection(Convert.ToString(Session["ProjectConString"])))
                {
                    string sql;
                    int rslt = 0;

                    DataTable detailsTable = new DataTable();
                    CommonBLL.FillDataTable(conn, detailsTable, ShiftEmpNOsql);

                    // When no employees are found, a header is recorded. A new employee-shift row
                    // with flag 'A' is added only if the new code exists in att_shifts, and all
                    // five Saturday columns get its saturday_week.
                    if (detailsTable.Rows.Count == 0)
                    {
                        string sql4 = "INSERT INTO atten_ShiftExcTransfer (transferid,date,ShiftTransferType,colname,columnvalue) VALUES ('" + lno + "','" + txtFromDate.Text.Replace("'", "''") + "','Employee Shift','scode','" + oldtime.Replace("'", "''") + "')";
                        CommonBLL.ExecuteCommand(conn, sql4);

                        string q = "select sid,saturday_week from att_shifts where scode='" + newtime.Replace("'", "''") + "'";
                        DataSet ds6 = SpineCommon.CommonBLL.FillDataset(Convert.ToString(Session["ProjectConString"]), q);

                        if ((ds6.Tables[0].Rows.Count > 0))
                        {
                            htShift["scode"] = newtime;
                            htShift["emp_id"] = empid;
                            htShift["SAT1_SID"] = ds6.Tables[0].Rows[0]["saturday_week"].ToString();
                            htShift["SAT2_SID"] = ds6.Tables[0].Rows[0]["saturday_week"].ToString();
                            htShift["SAT3_SID"] = ds6.Tables[0].Rows[0]["saturday_week"].ToString();
                            htShift["SAT4_SID"] = ds6.Tables[0].Rows[0]["saturday_week"].ToString();
                            htShift["SAT5_SID"] = ds6.Tables[0].Rows[0]["saturday_week"].ToString();

                            sql = @"insert into ATT_EmpShift (scode,emp_id,SAT1_SID,SAT2_SID,SAT3_SID,SAT4_SID,SAT5_SID,logic_flag) values
 (@scode,@emp_id,@SAT1_SID,@SAT2_SID,@SAT3_SID,@SAT4_SID,@SAT5_SID,'A')";

                            rslt = CommonBLL.ExecuteTransactionCommandRetInt(conn, sql, htShift, true, 1);
                            empCount = rslt == 1 ? 1 : 0;
                        }
                    }
                    else
                    {
                        for (int i = 0; i <= detailsTable.Rows.Count - 1; i++)
                        {
                            if (detailsTable.Rows[i]["emp_id"].ToString() == "")
                            {
                                continue;
                            }
                            // Same date lock as the punch-time path: a calculated attendance row
                            // for the date ends the handler.
                            DataSet ds6 = SpineCommon.CommonBLL.FillDataset(Convert.ToString(Session["ProjectConString"]), "select jdate from ATT_Monthly_Present  where emp_id=" + int.Parse(detailsTable.Rows[i]["emp_id"].ToString()) + " and jdate=cast('" + Convert.ToString(txtFromDate.Text).Replace("'", "''") + "' as datetime) and flag<>'' and tran_id<> 0");
                            if (ds6.Tables[0].Rows.Count > 0)
                            {
                                lblErr.Text = "* Attendance Calculation Exist cannot edit-" + txtFromDate.Text;
                                return;
                            }
                            // Rows[0] below requires the new code to exist in att_shifts.
                            // Otherwise the index throws and the outer catch shows the error.
                            ds6 = SpineCommon.CommonBLL.FillDataset(Convert.ToString(Session["ProjectConString"]), "select logic_flag,sid,saturday_week,shift_type from att_shifts where scode='" + newtime.Replace("'", "''") + "'");

                            // The update depends on the new shift's shift_type and logic_flag.
                            // Type "0" with 'A' copies saturday_week into the Saturday columns.
                            // Type "0" with 'G' zeroes them and sets 'G'. Type "1" zeroes the
                            // second and fourth Saturdays. Type "2" zeroes all five. Only rows
                            // currently flagged 'A' or 'G' for the old code are touched.
                            if (ds6.Tables[0].Rows[0]["shift_type"].ToString() == "0" && ds6.Tables[0].Rows[0]["logic_flag"].ToString() == "A")
                            {
                                sql = "update ATT_EmpShift set logic_flag='A',scode=@scode,SAT1_SID=@SAT1_SID,SAT2_SID=@SAT2_SID,SAT3_SID=@SAT3_SID,SAT4_SID=@SAT4_SID,SAT5_SID=@SAT5_SID where emp_id=@emp_id and scode=@oldtime and logic_flag in ('A','G')";
                                htShift["scode"] = newtime;
                                htShift["SAT1_SID"] = ds6.Tables[0].Rows[0]["saturday_week"].ToString();
                                htShift["SAT2_SID"] = ds6.Tables[0].Rows[0]["saturday_week"].ToString();
                                htShift["SAT3_SID"] = ds6.Tables[0].Rows[0]["saturday_week"].ToString();
                                htShift["SAT4_SID"] = ds6.Tables[0].Rows[0]["saturday_week"].ToString();
                                htShift["SAT5_SID"] = ds6.Tables[0].Rows[0]["saturday_week"].ToString();
                                htShift["emp_id"] = detailsTable.Rows[i]["emp_id"];
                                htShift["oldtime"] = oldtime;

                                rslt = CommonBLL.ExecuteTransactionCommandRetInt(conn, sql, htShift, true, 1);

                                sql = "update ATT_EmpShift set SAT1_SID=(case when sat1_sid <>0 then @SAT1_SID else 0 end),SAT2_SID=(case when sat2_sid<>0 then @SAT2_SID else 0 end),SAT3_sid=(case when sat3_sid <>0 then @SAT3_SID else 0 end),SAT4_SID=(case when sat4_sid<>0 then @SAT4_SID else 0 end),SAT5_SID=(case when sat5_sid<>0 then @SAT5_SID else 0 end) where emp_id=@emp_id and scode=@oldtime and logic_flag in ('A','G')";
                                htShift["scode"] = newtime;
                                htShift["SAT1_SID"] = ds6.Tables[0].Rows[0]["saturday_week"].ToString();
                                htShift["SAT2_SID"] = ds6.Tables[0].Rows[0]["saturday_week"].ToString();
                                htShift["SAT3_SID"] = ds6.Tables[0].Rows[0]["saturday_week"].ToString();
                                htShift["SAT4_SID"] = ds6.Tables[0].Rows[0]["saturday_week"].ToString();
                                htShift["SAT5_SID"] = ds6.Tables[0].Rows[0]["saturday_week"].ToString();
                                htShift["emp_id"] = detailsTable.Rows[i]["emp_id"];
                                htShift["oldtime"] = oldtime;

                                rslt = CommonBLL.ExecuteTransactionCommandRetInt(conn, sql, htShift, true, 1);
                            }
                            else if (ds6.Tables[0].Rows[0]["shift_type"].ToString() == "0" && ds6.Tables[0].Rows[0]["logic_flag"].ToString() == "G")
                            {
                                sql = "update ATT_EmpShift set logic_flag='G',scode=@scode,SAT1_SID=0,SAT2_SID=0,SAT3_SID=0,SAT4_SID=0,SAT5_SID=0 where emp_id=@emp_id and scode=@oldtime and logic_flag in ('A','G')";


                                htShift["scode"] = newtime;
                                htShift["emp_id"] = detailsTable.Rows[i]["emp_id"];
                                htShift["oldtime"] = oldtime;

                                rslt = CommonBLL.ExecuteTransactionCommandRetInt(conn, sql, htShift, true, 1);
                            }
                            else if (ds6.Tables[0].Rows[0]["shift_type"].ToString() == "1")
                            {
                                sql = "update ATT_EmpShift set logic_flag='A',scode=@scode,SAT1_SID=@SAT1_SID,SAT2_SID=0,SAT3_SID=@SAT3_SID,SAT4_SID=0,SAT5_SID=@SAT5_SID where emp_id=@emp_id and scode=@oldtime and logic_flag in ('A','G')";

                                htShift["scode"] = newtime;
                                htShift["SAT1_SID"] = ds6.Tables[0].Rows[0]["saturday_week"].ToString();
                                htShift["emp_id"] = detailsTable.Rows[i]["emp_id"];
                                htShift["oldtime"] = oldtime;

                                rslt = CommonBLL.ExecuteTransactionCommandRetInt(conn, sql, htShift, true, 1);
                            }
                            else if (ds6.Tables[0].Rows[0]["shift_type"].ToString() == "2")
                            {
                                sql = "update ATT_EmpShift set logic_flag='A',scode=@scode ,SAT1_SID=0,SAT2_SID=0,SAT3_SID=0,SAT4_SID=0,SAT5_SID=0 where emp_id=@emp_id and scode=@oldtime and logic_flag in ('A','G')";

                                htShift["scode"] = newtime;
                                htShift["emp_id"] = detailsTable.Rows[i]["emp_id"];
                                htShift["oldtime"] = oldtime;

                                rslt = CommonBLL.ExecuteTransactionCommandRetInt(conn, sql, htShift, true, 1);
                            }
                            // empCount counts employees whose last update reported exactly one
                            // row.
                            if (rslt == 1)
                            {
                                empCount += 1;
                            }

                            ds6 = SpineCommon.CommonBLL.FillDataset(Convert.ToString(Session["ProjectConString"]), "select sid,saturday_week from ATT_EmpShift where emp_id=" + int.Parse(detailsTable.Rows[i]["emp_id"].ToString()) + " and scode=cast('" + newtime.Replace("'", "''") + "' as datetime)");
                            if (ds6.Tables[0].Rows.Count > 0)
                            {
                                // Transfer, verifier and email records are written only when the
                                // session's cmpid is "12".
                                if (Session["cmpid"].ToString() == "12")
                                {
                                    String params1 = "insert into ATT_SHIFT_EDIT_TRANSFER(Transfer_id,emp_id,old_shift,new_shift,verifier_detail_id) values('" + lno + "','" + detailsTable.Rows[i]["emp_id"].ToString() + "','" + oldtime.Replace("'", "''") + "','" + newtime.Replace("'", "''") + "','" + vrno + "'); ";
                                    SpineBase Bobj = new SpineBase();
                                    qryVrno = "INSERT INTO B_APP_VERIFIER_DETAIL (APP_ID,VERIFIER_ID,PROCESS_DATE,APP_STATUS_FLAG,LOGIN_ID) VALUES ('" + vrno + "','" + Convert.ToString(Session["userid"]) + "','" + AttendanceBLL.GetCurrentShortDateTime() + "','I','" + Convert.ToString(Session["LoginNo"]) + "')";

                                    Bobj.InsertPersonnelMasterLog(Convert.ToString(Session["ProjectConString"]), qryVrno);

                                    String queryp = "INSERT INTO b_app_email_details (app_id,emp_id,app_status_flag,app_type) VALUES ('" + vrno + "','" + detailsTable.Rows[i]["emp_id"].ToString() + "','I',32)";
                                    SpineBase pobj = new SpineBase();
                                    pobj.InsertPersonnelMasterLog(Convert.ToString(Session["ProjectConString"]), queryp);

                                    CommonBLL.ExecuteCommand(conn, params1);

                                    String code = "Update " + detailsTable.Rows[i]["emp_id"].ToString() + "  " + detailsTable.Rows[i]["emp_id"].ToString() + " " + int.Parse(drpShiftTransferType.SelectedValue);

                                    SpineBase BObj = new SpineBase();
                                    BObj.UpdateLog_ForTableWithComment(Convert.ToString(Session["ProjectConString"]), "ATT_EMPSHIFT", detailsTable.Rows[i]["emp_id"].ToString(), Convert.ToString(Session["UserId"]), code);
                                }
                            }

                            // No row updated means the employee had no matching 'A' or 'G' row. A
                            // fresh row is then inserted without a logic_flag, provided the new
                            // code is found in att_shifts.
                            if (rslt == 0)
                            {
                                string q = "select sid,saturday_week from att_shifts where scode='" + newtime.Replace("'", "''") + "'";
                                DataSet ds = SpineCommon.CommonBLL.FillDataset(Convert.ToString(Session["ProjectConString"]), q);

                                if ((ds.Tables[0].Rows.Count > 0))
                                {
                                    htShift["scode"] = newtime;
                                    htShift["emp_id"] = detailsTable.Rows[i]["emp_id"].ToString();
                                    htShift["SAT1_SID"] = ds.Tables[0].Rows[0]["saturday_week"].ToString();
                                    htShift["SAT2_SID"] = ds.Tables[0].Rows[0]["saturday_week"].ToString();
                                    htShift["SAT3_SID"] = ds.Tables[0].Rows[0]["saturday_week"].ToString();
                                    htShift["SAT4_SID"] = ds.Tables[0].Rows[0]["saturday_week"].ToString();
                                    htShift["SAT5_SID"] = ds.Tables[0].Rows[0]["saturday_week"].ToString();

                                    sql = @"insert into ATT_EmpShift (scode,emp_id,SAT1_SID,SAT2_SID,SAT3_SID,SAT4_SID,SAT5_SID) values
 (@scode,@emp_id,@SAT1_SID,@SAT2_SID,@SAT3_SID,@SAT4_SID,@SAT5_SID)";

                                    rslt = CommonBLL.ExecuteTransactionCommandRetInt(sql, htShift, true);
                                }
                            }
                        }

                        try
                        {
                            String code = "Insert " + " " + detailsTable.Rows[0]["emp_id"].ToString() + "  " + detailsTable.Rows[detailsTable.Rows.Count - 1]["emp_id"].ToString() + " " + int.Parse(drpShiftTransferType.SelectedValue);

                            SpineBase BObj = new SpineBase();
                            BObj.UpdateLog_ForTableWithComment(Convert.ToString(Session["ProjectConString"]), "ATT_EMPSHIFT", detailsTable.Rows[detailsTable.Rows.Count - 1]["emp_id"].ToString(), Convert.ToString(Session["UserId"]), code);
                        }
                        catch (Exception ex)
                        {
                            AttendanceBLL.ShowErrorMsg(ex);
                        }
                    }
                }
            }
            else if (drpShiftTransferType.SelectedValue == "3")
            {
                object obj;
                int vrno;
                string lno, qryVrno;

                // Saturday-shift transfers number their verifier records separately, counting only
                // rows with Comment 'SC'.
                qryVrno = "select coalesce(max(verifier_detail_id),0) verifier_detail_id from ATT_SHIFT_EDIT_TRANSFER where Comment='SC'";
                
                SpineBase inttypeObj = new SpineBase();
                obj = inttypeObj.ReturnColumnValues(Convert.ToString(Session["ProjectConString"]), qryVrno);

                if (obj == null)
                {
                    vrno = 1;
                }
                else
                {
                    vrno = Convert.ToInt32(obj.ToString()) + 1;
                }

                lno = Convert.ToString(vrno);

                string empid;
                string oldtime, newtime, ShiftEmpNOsql, TimelogicSingleCheck = "";
                int empCount;

                oldtime = lblOldShift.Text;
                newtime = lblNewShift.Text;
                TimelogicSingleCheck = "";
                empCount = 0;
                empid = txtEmpToken.Text;

                // No logic_flag filter here, so every Saturday-shift row with the old code is
                // included.
                ShiftEmpNOsql = @"select 
	(	SELECT 
		CAST(emp_id AS VARCHAR(10)) + ','
		FROM ATT_EmpSaturdayShift where scode='" + oldtime.Replace("'", "''") + "' FOR XML PATH(''))" 
	+ HttpContext.Current.Session["HODcustomCond"] +
	@" as emp_id";

                SqlConnection conn = new SqlConnection();
                using (conn = SpineCommon.CommonBLL.GetConnection(Convert.ToString(Session["ProjectConString"])))
                {
                    string sql;
                    int rslt;

                    DataTable detailsTable = new DataTable();
                    CommonBLL.FillDataTable(conn, detailsTable, ShiftEmpNOsql);

                    // With no matches, a header is recorded and a single Saturday-shift row is
                    // inserted for txtEmpToken.
                    if (detailsTable.Rows.Count == 0)
                    {
                        string sql4 = "INSERT INTO atten_ShiftExcTransfer (transferid,date,ShiftTransferType,colname,columnvalue) VALUES ('" + lno + "','" + txtFromDate.Text.Replace("'", "''") + "','Employee Saturday Shift','scode','" + oldtime.Replace("'", "''") + "')";
                        CommonBLL.ExecuteCommand(conn, sql4);

                        htShift["scode"] = newtime;
                        htShift["emp_id"] = empid;
                        sql = "insert into ATT_EmpSaturdayShift (scode,emp_id) values (@scode,@emp_id)";

                        rslt = CommonBLL.ExecuteTransactionCommandRetInt(conn, sql, htShift, true, 1);
                        empCount = rslt == 1 ? 1 : 0;
                    }
                    else
                    {
                        for (int i = 0; i <= detailsTable.Rows.Count - 1; i++)
                        {
                            if (detailsTable.Rows[i]["emp_id"].ToString() == "")
                            {
                                continue;
                            }
                            DataSet ds6 = SpineCommon.CommonBLL.FillDataset(Convert.ToString(Session["ProjectConString"]), "select jdate from ATT_Monthly_Present  where emp_id=" + int.Parse(detailsTable.Rows[i]["emp_id"].ToString()) + " and jdate=cast('" + Convert.ToString(txtFromDate.Text).Replace("'", "''") + "' as datetime) and flag<>'' and tran_id<> 0");
                            if (ds6.Tables[0].Rows.Count > 0)
                            {
                                lblErr.Text = "* Attendance Calculation Exist cannot edit-" + txtFromDate.Text;
                                return;
                            }
                            // The update filters only on emp_id, so every Saturday-shift row of
                            // that employee gets the new code, whatever its current code is.
                            sql = "update ATT_EmpSaturdayShift set scode=@scode where emp_id=@emp_id";

                            htShift["scode"] = newtime;
                            htShift["emp_id"] = detailsTable.Rows[i]["emp_id"];

                            rslt = CommonBLL.ExecuteTransactionCommandRetInt(conn, sql, htShift, true, 1);

                            if (rslt == 1)
                            {
                                empCount += 1;
                            }
                            // When the update changed nothing, the employee is given a new
                            // Saturday-shift row.
                            if (rslt == 0)
                            {
                                htShift["scode"] = newtime;
                                htShift["emp_id"] = detailsTable.Rows[i]["emp_id"].ToString();
                                sql = "insert into ATT_EmpSaturdayShift (scode,emp_id) values (@scode,@emp_id)";

                                rslt = CommonBLL.ExecuteTransactionCommandRetInt(conn, sql, htShift, true, 1);
                            }
                        }

                        // Transfer, verifier and email records are written only for the first id
                        // in the list, and only if that employee now has the new code.
                        DataSet dss = SpineCommon.CommonBLL.FillDataset(Convert.ToString(Session["ProjectConString"]), "select scode  from ATT_EmpSaturdayShift where emp_id=" + int.Parse(detailsTable.Rows[0]["emp_id"].ToString()) + "and scode=cast('" + newtime.Replace("'", "''") + "' as datetime)");
                        if (dss.Tables[0].Rows.Count > 0)
                        {
                            String params1 = "insert into ATT_SHIFT_EDIT_TRANSFER(transfer_id,emp_id,old_shift,new_shift,verifier_detail_id,Comment) values('" + lno + "','" + detailsTable.Rows[0]["emp_id"].ToString() + "','" + oldtime.Replace("'", "''") + "','" + newtime.Replace("'", "''") + "','" + vrno + "','SC'); ";
                            SpineBase Bobj1 = new SpineBase();

                            qryVrno = "INSERT INTO B_APP_VERIFIER_DETAIL (APP_ID,VERIFIER_ID,PROCESS_DATE,APP_STATUS_FLAG,LOGIN_ID,INT_COMMENT) VALUES ('" + vrno + "','" + Convert.ToString(Session["userid"]) + "','" + AttendanceBLL.GetCurrentShortDateTime() + "','I','" + Convert.ToString(Session["LoginNo"]) + "','SC')";

                            Bobj1.InsertPersonnelMasterLog(Convert.ToString(Session["ProjectConString"]), qryVrno);

                            String queryp = "INSERT INTO b_app_email_details (app_id,emp_id,app_status_flag,app_type) VALUES ('" + vrno + "','" + detailsTable.Rows[0]["emp_id"].ToString() + "','I',32)";
                            SpineBase pobj = new SpineBase();
                            pobj.InsertPersonnelMasterLog(Convert.ToString(Session["ProjectConString"]), queryp);

                            CommonBLL.ExecuteCommand(conn, params1);
                        }

                        try
                        {
                            String code = "Insert " + " " + detailsTable.Rows[0]["emp_id"].ToString() + "  " + detailsTable.Rows[detailsTable.Rows.Count - 1]["emp_id"].ToString() + " " + int.Parse(drpShiftTransferType.SelectedValue);

                            SpineBase BObj = new SpineBase();
                            BObj.UpdateLog_ForTableWithComment(Convert.ToString(Session["ProjectConString"]), "ATT_EMPSHIFT", detailsTable.Rows[detailsTable.Rows.Count - 1]["emp_id"].ToString(), Convert.ToString(Session["UserId"]), code);
                        }
                        catch (Exception ex)
                        {
                            AttendanceBLL.ShowErrorMsg(ex);
                        }
                    }
                }
            }
            else
            {
                // Week-off path, also reached for any value not handled above.
                string oldtime, newtime;

                oldtime = lblOldShift.Text;
                newtime = lblNewShift.Text;

                if (drpShiftTransferType.SelectedValue == "4")
                {
                    // Both patterns must have at least seven characters, each 'S', 'N' or 'H' in
                    // either case. "SNNNNNH" passes and "SNNNNNX" fails. A shorter string makes
                    // the index throw, which the outer catch reports.
                    char[] daysArr = oldtime.ToCharArray();

                    for (int chtype = 0; chtype <= 6; chtype++)
                    {
                        if (Char.ToUpper(daysArr[chtype]) != 'S' && Char.ToUpper(daysArr[chtype]) != 'N' && Char.ToUpper(daysArr[chtype]) != 'H')
                        {
                            lblErr.Text = "* Wrong wo_day pattern";
                            return;
                        }
                    }
                    daysArr = newtime.ToCharArray();

                    for (int chtype = 0; chtype <= 6; chtype++)
                    {
                        if (Char.ToUpper(daysArr[chtype]) != 'S' && Char.ToUpper(daysArr[chtype]) != 'N' && Char.ToUpper(daysArr[chtype]) != 'H')
                        {
                            lblErr.Text = "* Wrong wo_day pattern";
                            return;
                        }
                    }
                }

                object obj;
                int vrno;
                string lno, qryVrno;

                // Week-off transfers number their verifier records among the rows with Comment
                // 'WOA' or 'WOD'.
                qryVrno = "select coalesce(max(verifier_detail_id),0) verifier_detail_id from ATT_SHIFT_EDIT_TRANSFER where Comment IN ('WOA','WOD')";

                SpineBase inttypeObj = new SpineBase();

                obj = inttypeObj.ReturnColumnValues(Convert.ToString(Session["ProjectConString"]), qryVrno);

                if (obj == null)
                {
                    vrno = 1;
                }
                else
                {
                    vrno = Convert.ToInt32(obj.ToString()) + 1;
                }

                lno = Convert.ToString(vrno);

                if (lno == "")
                {
                    lno = "1";
                }

                string sql10;

                // Deletes the employee's week-off rows matching the new pattern first, then those
                // matching the old pattern. Both deletes take emp_id from txtEmpToken.
                if (drpShiftTransferType.SelectedValue == "4" && newtime != "")
                {
                    sql10 = "delete from ATT_EmpWo where  wo_day =@wo_day and emp_id=@emp_id";

                    htShift["wo_day"] = newtime;
                    htShift["emp_id"] = txtEmpToken.Text;

                    CommonBLL.ExecuteTransactionCommand(sql10, htShift, true);

                    sql10 = "delete from ATT_EmpWo where  wo_day =@oldtime and emp_id=@emp_id";                                       

                    htShift["oldtime"] = lblOldShift.Text;
                    htShift["emp_id"] = txtEmpToken.Text;

                    CommonBLL.ExecuteTransactionCommand(sql10, htShift, true);
                }

                string sql4;

                // Only the transfer header is recorded for the week-off type, with the old pattern
                // as its value.
                sql4 = "INSERT INTO atten_ShiftExcTransfer (transferid,date,ShiftTransferType,colname,columnvalue) VALUES ('" + lno + "','" + txtFromDate.Text.Replace("'", "''") + "','Employee Week Off','wo_day','" + oldtime.Replace("'", "''") + "')";

                CommonBLL.ExecuteCommand(sql4);
            }

            // Reached only when no validation or lock check returned early. The inputs are
            // cleared, the grid is reloaded, and the success message is shown.
            lblOldShift.Text = "";
            lblNewShift.Text = "";
            ViewState["PageIndex"] = 0;
            ViewState["BindDropDown"] = LoadGrid();

            lblMsg.Text = "Record Saved Sucessfully.";

        }
        catch (Exception ex)
        {
            AttendanceBLL.ShowErrorMsg(ex);
        }
    }

    #endregion

    #region btnRefresh_Click
    /// <summary>
    /// Redirecting to the same page forces a fresh GET, so Page_Load rebinds everything from
    /// scratch.
    /// </summary>
    protected void btnRefresh_Click(object sender, EventArgs e)
    {
        lblErr.Text = "";
        Response.Redirect("AttenShiftTransfer.aspx");
    }
    #endregion

    #region btnDDLChanged_Click
    /// <summary>
    /// Rebinds the cached DataSet at the page chosen in drpPage. The empty action string
    /// distinguishes this call from the navigation buttons.
    /// </summary>
    protected void btnDDLChanged_Click(object sender, EventArgs e)
    {
        lblErr.Text = "";
        try
        {
            ViewState["PageIndex"] = drpPage.SelectedIndex;

            DataSet bindData = (DataSet)ViewState["BindDropDown"];
            AttendanceBLL.CallDataBindGridView(ref GridView1, lblGridCaption, ref bindData, "", txtGoto.Text, ref lblTotalRecord, ref drpPage);

        }
        catch (Exception ex)
        {
            AttendanceBLL.ShowErrorMsg(ex);
            return;
        }
    }

    #endregion

    #region Button pagination Events

    #region When the click will fetch next record
    /// <summary>
    /// Each navigation button stores the dropdown's page index, then passes its own name as the
    /// action string to CallDataBindGridView together with the cached DataSet.
    /// </summary>
    public void btnnextactivate_Click(object sender, ImageClickEventArgs e)
    {
        lblErr.Text = "";
        try
        {
            ViewState["PageIndex"] = drpPage.SelectedIndex;

            DataSet bindData = (DataSet)ViewState["BindDropDown"];
            AttendanceBLL.CallDataBindGridView(ref GridView1, lblGridCaption, ref bindData, "btnnextactivate", txtGoto.Text, ref lblTotalRecord, ref drpPage);


        }
        catch (Exception ex)
        {
            AttendanceBLL.ShowErrorMsg(ex);
        }

    }
    #endregion

    #region When the click will fetch last record
    public void btnlastactivate_Click(object sender, ImageClickEventArgs e)
    {
        lblErr.Text = "";
        try
        {
            ViewState["PageIndex"] = drpPage.SelectedIndex;

            DataSet bindData = (DataSet)ViewState["BindDropDown"];
            AttendanceBLL.CallDataBindGridView(ref GridView1, lblGridCaption, ref bindData, "btnlastactivate", txtGoto.Text, ref lblTotalRecord, ref drpPage);

        }
        catch (Exception ex)
        {
            AttendanceBLL.ShowErrorMsg(ex);
        }
    }

    #endregion

    #region When the click will go to Previous record
    public void btnpreviousactivate_Click(object sender, ImageClickEventArgs e)
    {
        lblErr.Text = "";
        try
        {
            ViewState["PageIndex"] = drpPage.SelectedIndex;

            DataSet bindData = (DataSet)ViewState["BindDropDown"];
            AttendanceBLL.CallDataBindGridView(ref GridView1, lblGridCaption, ref bindData, "btnpreviousactivate", txtGoto.Text, ref lblTotalRecord, ref drpPage);
        }
        catch (Exception ex)
        {
            AttendanceBLL.ShowErrorMsg(ex);
        }
    }

    #endregion

    #region When the click will fetch first record
    public void btnfirstactivate_Click(object sender, ImageClickEventArgs e)
    {
        lblErr.Text = "";
        try
        {
            ViewState["PageIndex"] = drpPage.SelectedIndex;

            DataSet bindData = (DataSet)ViewState["BindDropDown"];
            AttendanceBLL.CallDataBindGridView(ref GridView1, lblGridCaption, ref bindData, "btnfirstactivate", txtGoto.Text, ref lblTotalRecord, ref drpPage);
        }
        catch (Exception ex)
        {
            AttendanceBLL.ShowErrorMsg(ex);
        }
    }
    #endregion

    #endregion

    #region GoTo text box change event
    /// <summary>
    /// Applies the typed page number through the same NavigateToPage call used in
    /// GridView1_PageIndexChanging.
    /// </summary>
    protected void txtGoto_TextChanged(object sender, EventArgs e)
    {
        lblErr.Text = "";
        try
        {
            ViewState["PageIndex"] = drpPage.SelectedIndex;

            AttendanceBLL.NavigateToPage("ShiftExc", "ShowTransfer", txtGoto.Text, ref GridView1);

        }
        catch (Exception ex)
        {
            AttendanceBLL.ShowErrorMsg(ex);
        }
    }
    #endregion
}
