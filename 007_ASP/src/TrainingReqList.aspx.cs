/*
 * Lists training requests, either for the signed-in employee or, when opened with req=pmsatr, for
 * an employee and period passed in an encoded parameter list, and lets the user filter, delete,
 * add or open them. FillGrid has TrainingRequest.GetEmpSql set up SqlDataSource1 by reference,
 * then applies a FilterExpression built from the search box and binds GridView1. Binding fires
 * RowDataBound for each row, which renames headers, hides internal columns and greys rows, and
 * then DataBound, which calls CheckEditable to lock more rows. Private fields are reset on every
 * request, so the PMS values are copied into hidden fields on the first load and read from there
 * on postbacks. The menu, selection and search handlers either call FillGrid again or redirect to
 * TrainingReq.aspx with encoded query values.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic;
using BrasaRo;
using SpineCommon;
using SpineEssData;

public partial class Training_TrainingReqList : Page
{
    /// <summary>
    /// Replaced with a new instance by FillGrid, the Delete branch and CheckEditable; every catch
    /// block reads its ex property before redirecting to the error page.
    /// </summary>
    private TrainingRequest objTraining = null;
    private CheckBox chk = null;
    private SpineWorkFlow.WorkFlowRules objWorkFlow = null;

    /// <summary>
    /// These hold values only while the first request parses paralist; later postbacks read the
    /// matching hdnPMS hidden fields instead.
    /// </summary>
    private string mPMSIsEdit = "";
    private string mPMSPeriodId = "";
    private string mPMSEmp_code = "";
    private string mPMSReqEmp_code = "";


    /// <summary>
    /// Cell indexes into each GridView1 data row. Two leading command columns come first, then the
    /// data columns in the order the query returns them, so reordering the query breaks these. For
    /// example mReqNo = 2 makes Cells[2] the request number used by Delete, CheckEditable and
    /// selection.
    /// </summary>
    private const byte mChk = 0;
    private const byte mSelect = 1;
    private const byte mReqNo = 2;
    private const byte mEmp_code = 3;
    private const byte mReqDt = 4;
    private const byte mReqTime = 5;
    private const byte mRemark = 6;
    private const byte mTopicName = 7;
    private const byte memp_name = 8;
    private const byte mPeriodAlias = 9;
    private const byte mAppFlag = 10;
    private const byte mIsEditable = 11;
    private const byte mAppRemark = 12;
    private const byte mIsCompleted = 13;
    private const byte mPmsEmp_code = 14;
    private const byte mPeriodId = 15;


    protected void Page_Load(object sender, EventArgs e)
    {
        // Both labels are cleared on every request, postbacks included, so a message never carries
        // over.
        lblMsg.Text = "";
        lblErrMsg.Text = "";

        try
        {
            if (!IsPostBack)
            {

                // Everything in this block runs only on the first GET; later requests rely on view
                // state and the event handlers.
                Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

                SpineEssData.SpineEssData objEss = new SpineEssData.SpineEssData();
                // The ESS key from session is validated first, so that the training flag tested
                // below is filled in.
                objEss.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));

                GridView1.PageSize = General.GridPageSize;


                if (objEss.training == false)
                {
                    // Passing false discards the query string and form. The return skips the rest
                    // of the setup after the transfer.
                    Server.Transfer(Convert.ToString("~/privilege.aspx"), false);
                    return;
                }

                // The "mnusr=..." pair is kept so each redirect can append it and the target page
                // can come back to the same menu. When it is empty, the redirect URLs simply end
                // with "&".
                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != "") { hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? ""); }

                // cboReports.Text is passed to GetEmpSql as the status to list, so these texts
                // must match what that query expects.
                cboReports.Items.Add("In Process");
                cboReports.Items.Add("Rejected");
                cboReports.Items.Add("Approved");
                cboReports.Items.Add("Lapsed");
                cboReports.Items.Add("History");
                cboReports.Text = "In Process";

                dpConfirm.Items.Clear();
                dpConfirm.Items.Add(new ListItem("Yes", "1"));
                dpConfirm.Items.Add(new ListItem("No", "0"));
                dpConfirm.Text = "Yes";

                // The remark box calls the client function keyPressAccess with its own client id
                // on each key release.
                txtConRemark.Attributes.Add("onkeyup", "keyPressAccess('" + txtConRemark.ClientID + "')");

                // Both parameters are required. paralist is decoded and split on "$" into
                // alternating keys and values, so "isedit$0$periodid$5" gives mPMSIsEdit "0" and
                // mPMSPeriodId "5". Unknown tokens are passed over.
                if (Request.QueryString["req"] != null && Request.QueryString["paralist"] != null)
                {
                    hdnReqFrm.Value = Convert.ToString(Request.QueryString["req"]);
                    string[] strArr = { "$" };
                    string[] item_pair = General.DecodeData(Convert.ToString(Request.QueryString["paralist"])).Split(strArr, StringSplitOptions.None);
                    for (int i = 0; i < item_pair.Length; i++)
                    {
                        if (item_pair[i] == "isedit")
                        { mPMSIsEdit = item_pair[i + 1]; }
                        else if (item_pair[i] == "periodid")
                        { mPMSPeriodId = item_pair[i + 1]; }
                        else if (item_pair[i] == "emp_code")
                        { mPMSEmp_code = item_pair[i + 1]; }
                        else if (item_pair[i] == "reqemp_code")
                        { mPMSReqEmp_code = item_pair[i + 1]; }
                    }
                    // The hidden fields carry the parsed values across postbacks, where FillGrid,
                    // CheckEditable and RowDataBound read them.
                    hdnPMSIsEdit.Value = mPMSIsEdit;
                    hdnPMSPeriodId.Value = mPMSPeriodId;
                    hdnPMSReqEmp_code.Value = mPMSReqEmp_code;
                    hdnPMSEmp_code.Value = mPMSEmp_code;
                    // An isedit of "0" disables the first two menu items, which makes the list
                    // read-only from the menu.
                    if (hdnPMSIsEdit.Value == "0")
                    {
                        Menu1.Items[0].Enabled = false;
                        Menu1.Items[1].Enabled = false;
                    }
                }
                // This is the only place the first grid load happens; after it, only the handlers
                // call FillGrid.
                FillGrid();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = objTraining.ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    #region Functions

    /// <summary>
    /// Builds the query through GetEmpSql and then the in-memory filter. In pmsatr mode the
    /// employee and period come from the hidden fields through Conversion.Val, so blank or
    /// non-numeric text becomes 0. Otherwise the current employee is used, with no period.
    /// </summary>
    private void FillGrid()
    {
        try
        {
            objTraining = new TrainingRequest();
            if (hdnReqFrm.Value == "pmsatr")
            { objTraining.GetEmpSql(ref SqlDataSource1, Convert.ToInt32(Conversion.Val(hdnPMSEmp_code.Value)), cboReports.Text, Convert.ToInt32(Conversion.Val(hdnPMSPeriodId.Value)), false); }
            else
            { objTraining.GetEmpSql(ref SqlDataSource1, General.GetCurrentEmp(), cboReports.Text); }
            // An empty search box clears any earlier filter, so all rows of the chosen status are
            // shown.
            if (txtSearch.Text != "")
            {
                // The date column uses the #date# literal syntax of DataColumn expressions. Text
                // that is not a date clears the filter rather than building an expression that
                // cannot be parsed.
                if (cboFields.SelectedValue == "reqdt")
                {
                    if (Information.IsDate(txtSearch.Text))
                    { SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = #" + txtSearch.Text + "#"; }
                    else
                    { SqlDataSource1.FilterExpression = ""; }
                }
                else
                {
                    // Other fields are converted to string and matched as a prefix, with single
                    // quotes doubled. For example, topicname with "O'Re" gives Convert(
                    // topicname,'System.String') like 'O''Re%'.
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                }

            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
            // DataBind runs the query and fires RowDataBound for each row, then DataBound.
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = objTraining.ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    #endregion

    #region Control Events

    /// <summary>
    /// Branches on the item text, except Filter Data, which is matched on Value because its Text
    /// switches between " Hide Filter" and " Filter Data".
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            bool isDeleted = false;

            #region Add New

            if (e.Item.Text.Trim() == "Add New")
            {
                // A new request is only allowed once the Training workflow rule validates for the
                // session's provider.
                objWorkFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
                if (objWorkFlow.ValidateWorkflowRule(((int)SpineWorkFlow.WorkFlowRules.Modules.Training)) == false)
                {
                    Message.ShowError_UP(this, "Workflow is not properly defined, Contact your administrator.", "Error");
                    return;
                }


                // Request number "0" with ed "1" opens an empty, editable form. The pmsatr branch
                // forwards the raw paralist as paralist2 so the form can return to this PMS
                // context. false lets the page finish instead of ending the response.
                if (hdnReqFrm.Value == "pmsatr")
                {
                    Response.Redirect(Convert.ToString("~/Training/TrainingReq.aspx?reqno=" + General.EncodeData("0") + "&sr=" + General.EncodeData("user") + "&si=" + General.EncodeData(Session.SessionID) + "&ed=" + General.EncodeData("1") + "&req=pmsatr&paralist2=" + Request.QueryString["paralist"] + "&" + hdnBackPageMnu.Value), false);
                }
                else
                {
                    Response.Redirect(Convert.ToString("~/Training/TrainingReq.aspx?reqno=" + General.EncodeData("0") + "&sr=" + General.EncodeData("user") + "&si=" + General.EncodeData(Session.SessionID) + "&ed=" + General.EncodeData("1") + "&" + hdnBackPageMnu.Value), false);
                }
            }
            #endregion

            #region Delete

            else if (e.Item.Text.Trim() == "Delete")
            {
                objTraining = new TrainingRequest();
                // Only rows whose check box is both enabled and checked are acted on. The request
                // number comes from the hidden mReqNo cell of that row.
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    if (chk.Enabled == true)
                    {
                        if (chk.Checked == true)
                        {
                            objTraining.ReqNo = Convert.ToInt32(GridView1.Rows[i].Cells[mReqNo].Text);
                            objTraining.DeleteTrainingRequest();
                            isDeleted = true;
                            // When the delete reports success, one settings-log row is built with
                            // the description "Topic : <topic>, Deleted" and written through
                            // saveSettingsLog.
                            if (objTraining.DeleteTrainingRequest() == true)
                            {
                                DataTable dt;
                                dt = SettingsLog.CreateSettingsLogTable("Training", "New Training -> New Training Need");
                                StringBuilder desc = new StringBuilder();
                                desc.Clear();
                                desc.Append("Topic : ");
                                desc.Append(GridView1.Rows[i].Cells[mTopicName].Text);
                                desc.Append(", Deleted ");
                                SettingsLog.InsertUpdateDt(dt, desc.ToString(), "Training", "New Training -> New Training Need", "C", "3");
                                saveSettingsLog(dt);
                            }
                        }
                    }
                }
                // The grid is refilled only if at least one row was processed; otherwise the user
                // is asked to select one.
                if (isDeleted == true)
                { FillGrid(); }
                else
                { Message.ShowInfo_UP(this, "Please select a record.", "Info"); }
            }

            #endregion

            #region Filter Data

            else if (e.Item.Value.Trim() == "Filter Data")
            {
                // HiddenField1 holds the filter panel state, "0" hidden and "1" shown. Hiding the
                // panel also clears the search text and refills the grid, so no filter stays
                // active while it is out of sight.
                if (HiddenField1.Value == "0")
                {
                    HiddenField1.Value = "1";
                    Menu1.Items[2].Text = " Hide Filter";
                    // View index 0 shows the filter controls; -1 below shows no view at all.
                    MultiView1.ActiveViewIndex = 0;
                }
                else if (HiddenField1.Value == "1")
                {
                    HiddenField1.Value = "0";
                    Menu1.Items[2].Text = " Filter Data";
                    txtSearch.Text = "";
                    FillGrid();
                    MultiView1.ActiveViewIndex = -1;
                }
            }

            #endregion
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = objTraining.ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Writes one user web log entry for each row whose newValue is not null. The same UserWebLog
    /// object is reused, and every field is overwritten before each save. An ActionId that is not
    /// numeric becomes 0 through Conversion.Val. Any exception is swallowed, so logging never
    /// interrupts the delete loop.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                DataRow[] Drow = dt.Select("newValue IS NOT NULL");
                if (Drow != null)
                {
                    WebConnection.UserWebLog wLog = new WebConnection.UserWebLog();
                    for (int j = 0; j < Drow.Length; j++)
                    {
                        wLog.LogDesc = Convert.ToString(Drow[j]["LogDesc"]);
                        wLog.TopMenuName = Convert.ToString(Drow[j]["TopMenuName"]);
                        wLog.ModuleName = Convert.ToString(Drow[j]["ModuleName"]);
                        wLog.Emp_code = General.GetCurrentEmp();
                        wLog.UserType = 2;
                        wLog.LogDate = General.getDateTimeNow();
                        wLog.ActionId = Convert.ToInt32(Conversion.Val(Convert.ToString(Drow[j]["ActionId"])));
                        wLog.UserIP = Request.UserHostAddress;
                        wLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception ex) { }
    }
    /// <summary>
    /// Checking the header box ticks only rows whose first cell is enabled. Unchecking clears every
    /// row, locked rows included.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int idx = 0;
        chk = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");

        if (chk.Checked == true)
        {
            for (idx = 0; idx < GridView1.Rows.Count; idx++)
            {
                chk = (CheckBox)GridView1.Rows[idx].FindControl("chkItem");
                if (GridView1.Rows[idx].Cells[0].Enabled == true)
                    chk.Checked = true;
            }
        }
        else if (chk.Checked == false)
        {
            for (idx = 0; idx < GridView1.Rows.Count; idx++)
            {
                chk = (CheckBox)GridView1.Rows[idx].FindControl("chkItem");
                chk.Checked = false;
            }
        }
    }

    /// <summary>
    /// ed is "0" when the row's check-box cell is disabled. In pmsatr mode an enabled row takes
    /// hdnPMSIsEdit instead of "1", so an enabled row with hdnPMSIsEdit "0" still opens with ed
    /// "0".
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            string isEd = "0";

            if (GridView1.SelectedRow.Cells[0].Enabled == false) { isEd = "0"; }
            else { isEd = "1"; }
            if (hdnReqFrm.Value == "pmsatr")
            {
                Response.Redirect(Convert.ToString("~/Training/TrainingReq.aspx?reqno=" + General.EncodeData(GridView1.SelectedRow.Cells[mReqNo].Text) + "&sr=" + General.EncodeData("user") + "&si=" + General.EncodeData(Session.SessionID) + "&ed=" + General.EncodeData(isEd == "0" ? isEd : hdnPMSIsEdit.Value) + "&req=pmsatr&paralist2=" + Request.QueryString["paralist"] + "&" + hdnBackPageMnu.Value), false);
            }
            else
            {
                Response.Redirect(Convert.ToString("~/Training/TrainingReq.aspx?reqno=" + General.EncodeData(GridView1.SelectedRow.Cells[mReqNo].Text) + "&sr=" + General.EncodeData("user") + "&si=" + General.EncodeData(Session.SessionID) + "&ed=" + General.EncodeData(isEd) + "&" + hdnBackPageMnu.Value), false);
            }

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = objTraining.ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int idx = 0;

        // RowIndex is -1 for header and footer rows. In the header, the cell texts are the raw
        // column names from the query.
        if (e.Row.RowIndex == -1)
        {
            // The search-field list is filled only once, from the first header bound while it is
            // empty, and then survives in view state. Insert(0) reverses the order, so columns
            // reqdt then remark give the list Remark, Request Date.
            if (cboFields.Items.Count == 0)
            {
                for (idx = 0; idx < e.Row.Cells.Count; idx++)
                {
                    switch (e.Row.Cells[idx].Text.ToLower())
                    {
                        case "reqdt":
                            cboFields.Items.Insert(0, "Request Date");
                            cboFields.Items[0].Value = "reqdt";
                            break;
                        case "remark":
                            cboFields.Items.Insert(0, "Remark");
                            cboFields.Items[0].Value = "remark";
                            break;
                        case "appflag":
                            cboFields.Items.Insert(0, "Status");
                            cboFields.Items[0].Value = "appflag";
                            break;
                        case "topicname":
                            cboFields.Items.Insert(0, "Topic Name");
                            cboFields.Items[0].Value = "topicname";
                            break;
                        case "emp_name":
                            cboFields.Items.Insert(0, "Added By");
                            cboFields.Items[0].Value = "emp_name";
                            break;
                        case "periodalias":
                            cboFields.Items.Insert(0, "PMS Period");
                            cboFields.Items[0].Value = "periodalias";
                            break;
                    }
                }
            }

            // Header cells get display names and widths. Internal columns are hidden here and, by
            // index, in data rows, so headers and cells stay aligned.
            for (idx = 0; idx < e.Row.Cells.Count; idx++)
            {
                switch (e.Row.Cells[idx].Text.ToLower())
                {
                    case "reqdt":
                        e.Row.Cells[idx].Text = "Request Date";
                        e.Row.Cells[idx].Width = Unit.Pixel(80);
                        break;
                    case "remark":
                        e.Row.Cells[idx].Text = "Remark";
                        e.Row.Cells[idx].Width = Unit.Pixel(200);
                        break;
                    case "appflag":
                        e.Row.Cells[idx].Text = "Status";
                        e.Row.Cells[idx].Width = Unit.Pixel(90);
                        break;
                    case "topicname":
                        e.Row.Cells[idx].Text = "Topic Name";
                        break;
                    case "emp_name":
                        e.Row.Cells[idx].Text = "Added By";
                        e.Row.Cells[idx].Width = Unit.Pixel(150);
                        break;
                    case "periodalias":
                        e.Row.Cells[idx].Text = "PMS Period";
                        e.Row.Cells[idx].Width = Unit.Pixel(100);
                        break;
                    case "reqno":
                    case "emp_code":
                    case "reqtime":
                    case "appremark":
                    case "iseditable":
                    case "iscompleted":
                    case "pmsemp_code":
                    case "periodid":
                        e.Row.Cells[idx].Visible = false;
                        break;
                }
            }
        }
        if (e.Row.RowIndex > -1)
        {
            e.Row.Cells[mChk].Width = 5;
            e.Row.Cells[mSelect].Width = 5;
            e.Row.Cells[mReqNo].Visible = false;
            e.Row.Cells[mEmp_code].Visible = false;
            e.Row.Cells[mReqTime].Visible = false;
            e.Row.Cells[mAppRemark].Visible = false;
            e.Row.Cells[mIsCompleted].Visible = false;
            e.Row.Cells[mIsEditable].Visible = false;
            e.Row.Cells[mPmsEmp_code].Visible = false;
            e.Row.Cells[mPeriodId].Visible = false;

            // GridView renders an empty field as "&nbsp;". Any other approver remark is appended
            // to the remark cell under the General.HODCaption label.
            if (e.Row.Cells[mAppRemark].Text != "&nbsp;")
            {
                e.Row.Cells[mRemark].Text = e.Row.Cells[mRemark].Text + "<br/><b>" + General.HODCaption + " :</b>" + e.Row.Cells[mAppRemark].Text;
            }
            // Date and time are merged into the request date cell, and the separate time cell
            // stays hidden. Format codes 6 and 107 are passed through to GlobalFunctions as given.
            e.Row.Cells[mReqDt].Text = GlobalFunctions.FormatDate(Convert.ToDateTime(e.Row.Cells[mReqDt].Text), 6) + " " + GlobalFunctions.FormatTime(e.Row.Cells[mReqTime].Text, 107);

            // Added By shows "Self" when the name is blank or the requesting employee equals the
            // PMS employee code of the row.
            if (Server.HtmlDecode(e.Row.Cells[memp_name].Text).Trim() == "" || Server.HtmlDecode(e.Row.Cells[mEmp_code].Text).Trim() == Server.HtmlDecode(e.Row.Cells[mPmsEmp_code].Text).Trim())
            { e.Row.Cells[memp_name].Text = "Self"; }
            // A read-only PMS view disables and greys every row. Outside PMS mode, rows that carry
            // a period id only have their check box cell disabled.
            if (hdnReqFrm.Value == "pmsatr" && hdnPMSIsEdit.Value == "0")
            {
                e.Row.Cells[mChk].Enabled = false;
                e.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            }
            else if (hdnReqFrm.Value != "pmsatr" && (Server.HtmlDecode(e.Row.Cells[mPeriodId].Text).Trim() != ""))
            {
                e.Row.Cells[mChk].Enabled = false;
            }
        }
    }
    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            FillGrid();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = objTraining.ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Runs once after all rows are bound. CheckEditable needs the finished rows, because it
    /// matches them by request number.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
        else
        {
            CheckEditable();
            lblMsg.Text = "";
        }
    }
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FillGrid();
    }
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The search is cleared and the grid rebound before sorting ascending on the newly chosen
        // field.
        txtSearch.Text = "";
        FillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }

    /// <summary>
    /// DataEditable returns request numbers for the employee, taken from the PMS hidden field or
    /// from the current user. The first column of each returned row is compared as text with every
    /// grid row's mReqNo cell, and each match is disabled and greyed. If ds is null, nothing
    /// changes.
    /// </summary>
    private void CheckEditable()
    {
        try
        {
            DataSet ds = null;
            objTraining = new TrainingRequest();
            if (hdnReqFrm.Value == "pmsatr")
            { objTraining.Emp_code = Convert.ToInt32(Conversion.Val(hdnPMSEmp_code.Value)); }
            else
            { objTraining.Emp_code = General.GetCurrentEmp(); }
            ds = objTraining.DataEditable();
            if (ds != null)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    for (int i = 0; i < GridView1.Rows.Count; i++)
                    {
                        if (Convert.ToString(dr[0]) == GridView1.Rows[i].Cells[mReqNo].Text)
                        {
                            GridView1.Rows[i].Cells[0].Enabled = false;
                            GridView1.Rows[i].BackColor = System.Drawing.Color.WhiteSmoke;
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = objTraining.ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// The new PageIndex is already set when this fires, so rebinding shows the requested page.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    /// <summary>
    /// PreInit is the last stage where the theme and master page may be set. A pmsatr request
    /// switches to MasterPage1, and all others keep the page's declared master.
    /// </summary>
    void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();

        if (Request.QueryString["req"] != null)
        {
            if (Convert.ToString(Request.QueryString["req"]) == "pmsatr")
            {
                Page.MasterPageFile = "~/MasterPage1.master";
            }
        }
    }
    #endregion

}
