/*
 * Lists the current employee's help-desk requests for the status chosen in cboReports, binding
 * GridView1 through SqlDataSource1, whose query HelpDeskQuery.GetEmpSql supplies in FillGrid.
 * During binding, columns are renamed or hidden by header name and by fixed cell position, and
 * rows that cannot be confirmed show "NA" with a disabled, greyed cell. Menu actions redirect to
 * AddQuery.aspx for a new request, delete checked rows and their attached files, or toggle the
 * filter panel. Selecting an approved, unconfirmed row opens a popup whose submit saves a
 * confirmation. The header pass stores the isconfirmreq column index in hdncIsConfrimReq, and
 * later requests read it back into cIsConfrimReq, so the grid must be bound once before other
 * handlers can use that index.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using Microsoft.VisualBasic;

public partial class QueryRequestList : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// A new instance is created inside each handler that needs one, so no state carries over
    /// between handlers through this field.
    /// </summary>
    private BrasaRo.HelpDeskQuery objQuery = null;
    /// <summary>
    /// Scratch reference reused by the delete loop and by chkAll_CheckedChanged.
    /// </summary>
    private CheckBox chk = null;
    private SpineWorkFlow.WorkFlowRules objWorkFlow = null;
    /// <summary>
    /// Cell index of the isconfirmreq column, read back from hdncIsConfrimReq. Until a header row
    /// has been bound, the hidden field is empty and Conversion.Val gives 0, so cell 0 is tested
    /// instead.
    /// </summary>
    int cIsConfrimReq = 0;

    /// <summary>
    /// Folder name given to General.GetUserDataPath to locate a request's attachments when the
    /// request is deleted.
    /// </summary>
    string RequestDesk_DocPath = "/RequestDesk";
    /// <summary>
    /// Receives the message from General.CheckFileExists_Delete through its ref parameter.
    /// </summary>
    string strError = string.Empty;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Clears any previous message on every request; GridView1_DataBound sets it again when the
        // grid has no rows.
        this.lblMsg.Text = "";
        if (!IsPostBack)
        {
            Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            //Valid Module Assignment START
            SpineEssData.SpineEssData objData = new SpineEssData.SpineEssData();
            // Loads the module flags for the key held in session. A user without the RequestDesk
            // flag is transferred to the privilege page, and nothing else in first-load setup
            // runs.
            objData.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
            if (!objData.RequestDesk)
            {
                Server.Transfer("~/privilege.aspx", false);
                return;
            }
            //Valid Module Assignment END

            GridView1.PageSize = General.GridPageSize;
            //check for employee code
            General.GetCurrentEmp();
            //validate access
            int chkv = General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query);
            // When ValidatePageAccess returns 0, the rest of first-load setup is skipped, so the
            // status list, the grid and the confirm dropdown stay unfilled.
            if (chkv == 0)
                return;

            // Keeps the incoming mnusr parameter as a ready-made "mnusr=..." fragment, appended to
            // every AddQuery.aspx redirect so that page can return here with the same menu.
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");

            // The selected text is passed as-is to GetEmpSql in FillGrid, so these strings must
            // match what that query expects. Status checks elsewhere compare cell 9 with
            // "Approved" and "In Process".
            cboReports.Items.Add("In Process");
            cboReports.Items.Add("Rejected");
            cboReports.Items.Add("Approved");
            cboReports.Items.Add("Lapsed");
            cboReports.Items.Add("History");
            cboReports.Text = "In Process";
            hdnfileUploadDirectory.Value = "RequestDesk";

            // Runs before dpConfirm is filled; binding does not touch the confirm dropdown.
            FillGrid();

            dpConfirm.Items.Clear();
            // The values "1" and "0" become the IsConfirm byte in btnSubmit_Click.
            dpConfirm.Items.Add(new ListItem("Yes", "1"));
            dpConfirm.Items.Add(new ListItem("No", "0"));
            dpConfirm.Text = "Yes";
            txtConRemark.Attributes.Add("onkeyup", "keyPressAccess('" + txtConRemark.ClientID + "')");
        }

        // Runs on every request, postbacks included, so LinkButton1_Command and the loop below see
        // the column index saved while the header row was bound.
        cIsConfrimReq = Convert.ToInt32(Conversion.Val(this.hdncIsConfrimReq.Value ?? ""));

        // Repeats the rule from GridView1_RowDataBound for rows already in the grid. A row shows
        // "NA" in cell 1 when its confirm-required cell is "0" or its status in cell 9 is anything
        // but "Approved", e.g. "Rejected".
        foreach (GridViewRow gr in GridView1.Rows)
        {
            if (gr.Cells[cIsConfrimReq].Text == "0" || gr.Cells[9].Text != "Approved")
            { gr.Cells[1].Text = "NA"; }//chkbox
        }
    }
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // Becomes true once a checked row has passed the review check and gone through deletion,
        // and then triggers the grid refresh after the loop.
        bool flag = false;
        try
        {
            if (e.Item.Text.Trim() == "Add New")
            {
                // Workflow rules are built for the provider in session. A new request is only
                // allowed when the HelpDeskQuery module has a valid workflow rule.
                objWorkFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));

                if (!objWorkFlow.ValidateWorkflowRule((int)SpineWorkFlow.WorkFlowRules.Modules.HelpDeskQuery))
                {
                    Message.ShowError_UP(this, "Workflow is not properly defined, Contact your administrator.", "Error");
                    return;
                }

                // Each parameter value goes through General.EncodeData: transaction "0", source
                // "user", the session id and edit flag "Y", followed by the saved mnusr fragment.
                StringBuilder sb = new StringBuilder();
                sb.Append("AddQuery.aspx?trn=");
                sb.Append(General.EncodeData("0"));
                sb.Append("&sr=");
                sb.Append(General.EncodeData("user"));
                sb.Append("&si=");
                sb.Append(General.EncodeData(Session.SessionID));
                sb.Append("&ed=");
                sb.Append(General.EncodeData("Y"));
                sb.Append("&");
                sb.Append(hdnBackPageMnu.Value);
                // Passing false lets the page finish instead of ending the response with a
                // ThreadAbortException, which would otherwise be caught below and sent to the
                // error page.
                Response.Redirect(sb.ToString(), false);
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                objQuery = new BrasaRo.HelpDeskQuery();
                DataSet ds = null;
                objQuery.Emp_code = General.GetCurrentEmp();
                bool isFound = false;
                // DataEditable returns the employee's requests that are treated as already
                // reviewed. CheckEditable uses the same set to disable those rows.
                ds = objQuery.DataEditable();
                bool recordsFound = false;
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");

                    // Rows whose checkbox is disabled are ignored even when checked.
                    if (chk.Enabled == true)
                    {
                        if (chk.Checked == true)
                        {
                            recordsFound = true;
                            // Cell 3 holds the request id (TransNo). btnSubmit_Click and
                            // CheckEditable read the same position.
                            objQuery.TransNo = Convert.ToInt32(GridView1.Rows[i].Cells[3].Text);
                            // Both sides are converted to int, so a checked row whose id appears
                            // in the reviewed set stops the whole deletion.
                            isFound = ds.Tables[0].AsEnumerable().Where(x => Convert.ToInt32(x["TransNo"] + "") == Convert.ToInt32(Conversion.Val(objQuery.TransNo))).Any();
                            if (isFound)
                            {
                                Message.ShowError_UP(this
                                    , "Few record(s) are not deleted, as the application(s) are reviewed by the " + SpineCommon.GlobalFunctions.HODCaption + ".", "Error");
                                // Returning here leaves the rows deleted earlier in this loop
                                // deleted and skips the FillGrid refresh.
                                return;
                            }
                            // Cell 17 holds the work module id. An empty, non-numeric or zero
                            // value falls back to module 14; GridView1_SelectedIndexChanged uses
                            // the same rule.
                            if (Conversion.Val(GridView1.Rows[i].Cells[17].Text) == 0)
                                objQuery.WorkModule_id = 14;
                            else
                                objQuery.WorkModule_id = Convert.ToInt32(Conversion.Val(GridView1.Rows[i].Cells[17].Text));

                            // Attachments are removed only when the database delete reports
                            // success.
                            if (objQuery.DeleteHelpDeskQuery())
                            {
                                //DELETE FILE START
                                if (Server.HtmlDecode(GridView1.Rows[i].Cells[15].Text).Trim() != string.Empty)
                                {
                                    if (Server.HtmlDecode(GridView1.Rows[i].Cells[15].Text).Trim() != string.Empty)
                                    {
                                        // Cell 15 holds the attachment names separated by '|'. For
                                        // example "a.pdf||b.doc" splits into two names, because
                                        // empty entries are dropped.
                                        string[] allFiles = Server.HtmlDecode(GridView1.Rows[i].Cells[15].Text).Trim().Split(new Char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                                        if (allFiles != null)
                                            if (allFiles.Length > 0)
                                                for (int index = 0; index < allFiles.Length; index++)
                                                {

                                                    // Each name is resolved under the RequestDesk
                                                    // folder. On the first failure the message is shown
                                                    // and the method returns, so remaining files and
                                                    // rows are not processed and the grid is not
                                                    // refreshed.
                                                    if (!General.CheckFileExists_Delete(General.GetUserDataPath(RequestDesk_DocPath, allFiles[index].Trim()), ref strError))
                                                    {
                                                        Message.ShowInfo_UP(this, strError, "Info");
                                                        return;
                                                    }
                                                }
                                    }

                                }
                            }
                            // Set for every checked row that passed the review check, whether or
                            // not DeleteHelpDeskQuery returned true.
                            flag = true;
                            //DELETE FILE END
                        }
                    }
                }
                if (!recordsFound)
                {
                    Message.ShowInfo_UP(this, "Please select a record.", "Info");
                }
                if (flag == true)
                {
                    FillGrid();
                }
            }
            else if (e.Item.Value.Trim() == "Filter Data")
            {
                // HiddenField1 holds the filter panel state: "0" hidden, "1" shown. The caption
                // change targets the last menu item, so Filter Data must stay last. The branch
                // matches on Value, which keeps "Filter Data" while the text toggles.
                if (HiddenField1.Value == "0")
                {
                    MultiView1.ActiveViewIndex = 0;
                    HiddenField1.Value = "1";
                    this.Menu1.Items[this.Menu1.Items.Count - 1].Text = " Hide Filter";
                }
                else if (HiddenField1.Value == "1")
                {
                    // Hiding the panel also clears the search text and refills the grid, so no
                    // filter stays in effect unseen.
                    MultiView1.ActiveViewIndex = -1;
                    HiddenField1.Value = "0";
                    this.Menu1.Items[this.Menu1.Items.Count - 1].Text = " Filter Data";
                    txtSearch.Text = string.Empty;
                    FillGrid();
                }
            }
        }
        catch (Exception exc)
        {
            // The exception is kept in a global for ErrorPage.aspx to show.
            SpineCommon.GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i = 0;
        // The header checkbox decides the direction. Checking selects only rows whose cell 0 is
        // enabled, meaning rows CheckEditable did not disable. Unchecking clears every row.
        chk = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        if (chk.Checked)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (GridView1.Rows[i].Cells[0].Enabled)
                {
                    chk.Checked = true;
                }
            }
        }
        else if (!chk.Checked)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                chk.Checked = false;
            }
        }
    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Stores the selected row's module id for btnSubmit_Click, using the same fallback to 14
        // as the delete loop.
        this.hdnWorkModule_id.Value = string.Empty;
        if (Conversion.Val(GridView1.SelectedRow.Cells[17].Text) == 0)
            this.hdnWorkModule_id.Value = Convert.ToString(14);
        else
            this.hdnWorkModule_id.Value = Convert.ToString(Conversion.Val(GridView1.SelectedRow.Cells[17].Text));

        // Cell 12 has already been turned into "Yes" or "No" during binding, so the popup opens
        // only for approved requests still awaiting confirmation.
        if (GridView1.SelectedRow.Cells[9].Text == "Approved" && GridView1.SelectedRow.Cells[12].Text == "No")
        {
            this.txtConRemark.Text = string.Empty;
            ModalPopupExtender1.Show();
        }
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int i = 0;
        // RowIndex is -1 for non-data rows such as the header, which carries the field names used
        // below.
        if (e.Row.RowIndex == -1)
        {
            //GET FIELDS FOR COMBO
            if (e.Row.Cells.Count > 1)
            {
                // A -1 row whose second cell is empty or "&nbsp;" (as in a footer) is left
                // untouched. Only a row with text there is treated as the header.
                if (e.Row.Cells[1].Text == "&nbsp;" || e.Row.Cells[1].Text == "")
                {
                    return;
                }
            }

            // The search field list is built only once. Each match is inserted at index 0, so the
            // list ends up in reverse column order: columns transno then reqdate give "Req.Date",
            // "Req. Id".
            if (cboFields.Items.Count == 0)
            {
                for (i = 0; i < e.Row.Cells.Count; i++)
                {
                    switch (e.Row.Cells[i].Text.ToLower())
                    {
                        case "transno":
                            cboFields.Items.Insert(0, "Req. Id");
                            cboFields.Items[0].Value = "transno";
                            break;
                        case "appdate":
                            cboFields.Items.Insert(0, "Apply Date");
                            cboFields.Items[0].Value = "appdate";
                            break;
                        case "reqdate":
                            cboFields.Items.Insert(0, "Req.Date");
                            cboFields.Items[0].Value = "reqdate";
                            break;
                        case "remark":
                            cboFields.Items.Insert(0, "Request");
                            cboFields.Items[0].Value = "remark";
                            break;
                        case "addinfo":
                            cboFields.Items.Insert(0, "Subject");
                            cboFields.Items[0].Value = "addinfo";
                            break;
                        case "appflag":
                            cboFields.Items.Insert(0, "Status");
                            cboFields.Items[0].Value = "appflag";
                            break;
                        case "isconfirm":
                            cboFields.Items.Insert(0, "Done?");
                            cboFields.Items[0].Value = "isconfirm";
                            break;
                    }
                }
            }
            // Renames and hides header cells by their field name. Data cells are hidden
            // separately, by position, further down.
            for (i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "transno":
                        e.Row.Cells[i].Text = "Req. Id";
                        break;
                    case "emp_code":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "appdate":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "reqdate":
                        e.Row.Cells[i].Text = "Req.Date";
                        e.Row.Cells[i].Width = new Unit(12.0, UnitType.Percentage);
                        break;
                    case "remark":
                        e.Row.Cells[i].Text = "Request";
                        e.Row.Cells[i].Width = new Unit(55.0, UnitType.Percentage);
                        break;
                    case "addinfo":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "appr_date":
                        e.Row.Cells[i].Text = "Approve Date";
                        e.Row.Cells[i].Width = new Unit(12.0, UnitType.Percentage);
                        break;
                    case "appflag":
                        e.Row.Cells[i].Text = "Status";
                        e.Row.Cells[i].Width = new Unit(12.0, UnitType.Percentage);
                        break;
                    case "iseditable":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "appremark":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "isconfirm":
                        e.Row.Cells[i].Text = "Done?";
                        e.Row.Cells[i].Width = new Unit(7.0, UnitType.Percentage);
                        break;
                    case "confirmremark":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "quepriority":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "queattachfile":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "queryhrsubcategoryid":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "workmodule_id":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "parentmodule_id":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "isconfirmreq":
                        e.Row.Cells[i].Visible = false;
                        // Saves the column position so data rows in this pass and handlers on
                        // later postbacks can find the confirm-required flag.
                        this.hdncIsConfrimReq.Value = i.ToString();
                        break;

                    
                }
            }
        }
        if (e.Row.RowIndex > -1)
        {
            // The header row is bound before any data row, so the hidden field already holds this
            // binding's column index.
            cIsConfrimReq = Convert.ToInt32(Conversion.Val(this.hdncIsConfrimReq.Value ?? ""));
            e.Row.Cells[cIsConfrimReq].Visible = false;
            if (e.Row.Cells[cIsConfrimReq].Text == "0" || e.Row.Cells[9].Text != "Approved")
            { e.Row.Cells[1].Text = "NA"; }
            // These fixed positions assume the query's column order. From their use here: cell 3
            // is the request id, 5 and 6 dates, 7 request text, 8 subject, 9 status, 11 reply, 12
            // confirmed flag, 13 confirmation remark, 15 attachments and 17 module id.
            e.Row.Cells[4].Visible = false;
            e.Row.Cells[10].Visible = false;
            e.Row.Cells[5].Visible = false;
            e.Row.Cells[8].Visible = false;
            e.Row.Cells[11].Visible = false;
            e.Row.Cells[13].Visible = false;
            e.Row.Cells[14].Visible = false;
            e.Row.Cells[15].Visible = false;
            e.Row.Cells[16].Visible = false;
            e.Row.Cells[17].Visible = false;
            e.Row.Cells[18].Visible = false;
            if (e.Row.Cells[9].Text != "In Process")
            {
                // A non-empty reply is shown as the literal "&nbsp;" in a bound cell. When there
                // is one, the request text, subject, confirmation remark and reply are combined
                // into the request cell. The request text has its tags removed and is then
                // HTML-encoded. The subject, remark and reply cells are appended as they are.
                if (e.Row.Cells[11].Text != "&nbsp;")
                    e.Row.Cells[7].Text = "<br/><b>Request : </b>" + Server.HtmlEncode(System.Text.RegularExpressions.Regex.Replace(Server.HtmlDecode(e.Row.Cells[7].Text), "<.*?>", string.Empty)) + "<br/><b>Subject : </b>" + e.Row.Cells[8].Text + "<br/><b>Confirmation Remark : </b>" + e.Row.Cells[13].Text + "<br/><hr style='color:#eeeeee;border-bottom:dotted 1px #dddddd;margin:10px 0; height:1px; '/><b>Reply : </b>" + e.Row.Cells[11].Text;
            }
            else
            {
                // Decodes the cell, strips tags with a non-greedy pattern, then re-encodes. For
                // example "&lt;b&gt;Hi&lt;/b&gt;" decodes to "<b>Hi</b>" and ends as "Hi".
                e.Row.Cells[7].Text = Server.HtmlEncode(System.Text.RegularExpressions.Regex.Replace(Server.HtmlDecode(e.Row.Cells[7].Text), "<.*?>", string.Empty));
            }

            // Both date cells are reformatted to the short date format. Cell 5 is formatted even
            // though it is hidden above.
            e.Row.Cells[5].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[5].Text, (int)SpineCommon.GlobalFunctions.DateFormat.ShortDate);
            e.Row.Cells[6].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[6].Text, (int)SpineCommon.GlobalFunctions.DateFormat.ShortDate);

            // Only "0" becomes "No". Any other text, including "&nbsp;" for a null, becomes "Yes".
            if (e.Row.Cells[12].Text == "0")
            { e.Row.Cells[12].Text = "No"; }
            else
            { e.Row.Cells[12].Text = "Yes"; }

            e.Row.Cells[1].HorizontalAlign = HorizontalAlign.Center;

            // Only approved, unconfirmed rows keep cell 1 enabled; every other row has it disabled
            // and greyed. Cell 0 is disabled separately by CheckEditable.
            if (e.Row.Cells[9].Text == "Approved" && e.Row.Cells[12].Text == "No")
            {

            }
            else
            {
                e.Row.Cells[1].Enabled = false;
                e.Row.Cells[1].BackColor = System.Drawing.Color.WhiteSmoke;
            }

        }
    }
    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.lblMsg.Text = "";
        // GridView2 is rebound as well, so the reply grid follows the new status selection.
        FillGrid();

        GridView2.DataBind();
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        try
        {
            DataTable dt1 = new DataTable();

            if (GridView1.Rows.Count == 0)
            { lblMsg.Text = "No details available"; }
            else
            {
                // Disabling reviewed rows needs the grid rows to exist, so it runs only when there
                // is at least one.
                CheckEditable();
                lblMsg.Text = "";
            }

            // A separate data source always runs the "Approved" query, whatever status is
            // selected, so the counts cover all approved requests.
            DataView dv1; SqlDataSource sqlDS = new SqlDataSource();

            objQuery = new BrasaRo.HelpDeskQuery();
            objQuery.GetEmpSql(ref sqlDS, General.GetCurrentEmp(), "Approved");
            dv1 = (DataView)sqlDS.Select(DataSourceSelectArguments.Empty);
            dt1 = dv1.ToTable();
            dv1 = new DataView();
            dv1.Table = dt1;
            // Approved requests already confirmed. For example, 3 rows with IsConfirm 1 and 2 rows
            // with IsConfirm 0 and IsConfirmReq 1 render "Yes 3" and "No 2".
            dv1.RowFilter = "IsConfirm=" + 1;

            txtConfirmYesNo.Text = "Confirmed :  Yes" + "<span style='color: #1587b5;font-size: 18px; padding-right: 10px;'> <b>" + Convert.ToString(Conversion.Val(dv1.Count)) + "</b></span>";
            dv1.RowFilter = "";
            // Approved requests that require confirmation but are not yet confirmed. This count
            // also drives the Add New limit below.
            dv1.RowFilter = "IsConfirm=" + 0 + " and IsConfirmReq=" + 1;
            txtConfirmYesNo.Text = txtConfirmYesNo.Text + "No : <span style='color: #c9302c; font-size: 18px;'> <b>" + Conversion.Val(dv1.Count) + "</b></span>";


            HRUserSetup.PayslipUserSetUp objSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objSetUp.GetVisitorHRSett();
            // The limit comes from the HR settings for the session provider. A value of 0 means no
            // limit is applied.
            int ReqDeskAppCount = Convert.ToInt32(Conversion.Val(objSetUp.ReqDeskAppCount));
            int confirmReqCount = Convert.ToInt32(Conversion.Val(dv1.Count));
            if (ReqDeskAppCount != 0)
            {
                // For example, a limit of 2 with 2 pending confirmations removes Add New, so the
                // employee must confirm before raising another request.
                if (confirmReqCount >= ReqDeskAppCount)
                {
                    MenuItemCollection menu = this.Menu1.Items;
                    // Starts as a placeholder item and is replaced by the item captioned "Add New"
                    // when one is found.
                    var toRemove = new MenuItem();
                    foreach (MenuItem item in menu)
                    {
                        if (item.Text.Trim() == "Add New")
                        { toRemove = item; }
                    }
                    menu.Remove(toRemove);
                }
            }

        }
        catch (Exception exc)
        {
            SpineCommon.GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        // Any change to the search text reruns the query with the new filter.
        FillGrid();
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FillGrid();
    }
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The search text is cleared, so the grid shows all rows for the status, sorted ascending
        // by the chosen field's column name.
        txtSearch.Text = "";
        FillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }
    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        try
        {
            objQuery = new BrasaRo.HelpDeskQuery();
            objQuery.Emp_code = General.GetCurrentEmp();
            // Relies on a row having been selected. With no selection, SelectedRow is null, the
            // exception is caught and the user goes to the error page.
            objQuery.TransNo = Convert.ToInt32(GridView1.SelectedRow.Cells[3].Text);
            objQuery.IsConfirm = Convert.ToByte(dpConfirm.SelectedValue);
            objQuery.ConfirmRemark = txtConRemark.Text;
            // Module id captured when the row was selected; Conversion.Val gives 0 if the hidden
            // field is empty.
            objQuery.WorkModule_id = Convert.ToInt32(Conversion.Val(this.hdnWorkModule_id.Value));
            objQuery.SaveConfirmation();
            FillGrid();
            GridView1.DataBind();
        }
        catch (Exception exc)
        {
            SpineCommon.GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    void Page_PreInit(object sender, EventArgs e)
    {
        // A page theme can only be assigned during PreInit, before controls are created.
        this.Page.Theme = General.LoadTheme();
    }
    private void CheckEditable()
    {
        DataSet ds = null;
        objQuery = new BrasaRo.HelpDeskQuery();
        objQuery.Emp_code = General.GetCurrentEmp();
        // The first column of each returned row is compared as a string with cell 3. For example,
        // a returned value of 12 disables cell 0 of the row whose id cell reads "12".
        ds = objQuery.DataEditable();
        if (ds != null)
        {
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    if (Convert.ToString(row[0]) == GridView1.Rows[i].Cells[3].Text)
                    {
                        // A disabled cell 0 controls three things: chkAll skips the row, and
                        // LinkButton1_Command passes ed "N" for it.
                        GridView1.Rows[i].Cells[0].Enabled = false;
                        GridView1.Rows[i].Cells[0].BackColor = System.Drawing.Color.WhiteSmoke;
                    }
                }
            }
        }
    }
    protected void LinkButton1_Command(object sender, CommandEventArgs e)
    {
        try
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("AddQuery.aspx?trn=");
            // CommandName carries the request id and CommandArgument the grid row index, both set
            // in the markup binding.
            sb.Append(General.EncodeData(e.CommandName));
            sb.Append("&sr=");
            sb.Append(General.EncodeData("user"));
            sb.Append("&si=");
            sb.Append(General.EncodeData(Session.SessionID));
            sb.Append("&ed=");
            // Edit flag "Y" only when the row was not disabled as reviewed by CheckEditable.
            if (GridView1.Rows[Convert.ToInt32(e.CommandArgument)].Cells[0].Enabled == true)
            {
                sb.Append(General.EncodeData("Y"));
            }
            else
            {
                sb.Append(General.EncodeData("N"));
            }
            sb.Append("&alP=");
            // alP is "Y" for approved requests that are either confirmed or do not require
            // confirmation. It uses cIsConfrimReq, which Page_Load read from the hidden field.
            if (GridView1.Rows[Convert.ToInt32(e.CommandArgument)].Cells[9].Text == "Approved" && (GridView1.Rows[Convert.ToInt32(e.CommandArgument)].Cells[12].Text == "Yes" || GridView1.Rows[Convert.ToInt32(e.CommandArgument)].Cells[cIsConfrimReq].Text == "0"))
            {
                sb.Append(General.EncodeData("Y"));
            }
            else
            {
                sb.Append(General.EncodeData("N"));
            }
            sb.Append("&");
            sb.Append(hdnBackPageMnu.Value);
            Response.Redirect(sb.ToString(), false);
        }
        catch (Exception exc)
        {
            SpineCommon.GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int i = 0;
        if (e.Row.RowIndex == -1)
        {
            // Header cells are hidden or relabelled by field name. Data cells are handled by
            // position in the branch below.
            for (i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "app_id":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "workmodule_id":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "app_date":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "approved":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "worklogtime":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "viewed":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "emp_name":
                        e.Row.Cells[i].Text = "Reply By";
                        e.Row.Cells[i].Width = new Unit(15.0, UnitType.Percentage);
                        break;
                    case "actiontaken":
                        e.Row.Cells[i].Text = "Status";
                        e.Row.Cells[i].Width = new Unit(10.0, UnitType.Percentage);
                        break;
                    case "worklogdate":
                        e.Row.Cells[i].Text = "Reply On";
                        e.Row.Cells[i].Width = new Unit(12.0, UnitType.Percentage);
                        break;
                    case "feedback_apr":
                        e.Row.Cells[i].Text = "Reply";
                        e.Row.Cells[i].Width = new Unit(55.0, UnitType.Percentage);
                        break;
                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            e.Row.Cells[0].Visible = false;
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[4].Visible = false;
            e.Row.Cells[5].Visible = false;
            // Cell 6 gets the date, a line break, then the time taken from cell 7. Cell 7 is then
            // hidden, so both values appear in one column.
            e.Row.Cells[6].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[6].Text, (int)SpineCommon.GlobalFunctions.DateFormat.ShortDate) + "<br/>" + SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[7].Text, (int)SpineCommon.GlobalFunctions.DateFormat.TimeOnly);
            e.Row.Cells[7].Visible = false;
            e.Row.Cells[8].Visible = false;
        }
    }
    protected void LinkButton3_Command(object sender, CommandEventArgs e)
    {

    }
    protected void GridView2_DataBound(object sender, EventArgs e)
    {

    }
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // Rebinds after a page change using the current status and search text.
        FillGrid();
    }

    private void FillGrid()
    {
        try
        {
            objQuery = new BrasaRo.HelpDeskQuery();
            // Sets SqlDataSource1's query for the employee and the selected status text. Any
            // filter below is applied on top of that result.
            objQuery.GetEmpSql(ref SqlDataSource1, General.GetCurrentEmp(), cboReports.Text);
            if (this.txtSearch.Text.Trim() != string.Empty)
            {
                DateTime dDate;
                // Dates are matched as a whole day, from midnight to 23:59:00, using #...# date
                // literals in dd-MMM-yy form. Text that does not parse as a date clears the
                // filter, so all rows show.
                if (cboFields.SelectedValue == "reqdate" || cboFields.SelectedValue == "appdate")
                {
                    if (DateTime.TryParse(txtSearch.Text, out dDate))
                    {
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " >= #" + dDate.ToString("dd-MMM-yy") + "# and " + cboFields.Items[cboFields.SelectedIndex].Value + "  <= #" + dDate.ToString("dd-MMM-yy") + " 23:59:00 #";
                    }
                    else
                    {
                        this.SqlDataSource1.FilterExpression = "";
                    }
                }
                else if (cboFields.SelectedValue == "isconfirm")
                {
                    // Only "YES" or "NO", in any case, sets a filter. Other text leaves
                    // FilterExpression as it already stands.
                    if ((this.txtSearch.Text.Trim()).ToUpper() == "YES")
                    {
                        this.SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = " + 1;
                    }
                    else if ((this.txtSearch.Text.Trim()).ToUpper() == "NO")
                    {
                        this.SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = " + 0;
                    }
                }
                else
                {
                    // Other fields are prefix-matched as strings, with single quotes doubled: the
                    // text ab'c gives like 'ab''c%'.
                    this.SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + this.txtSearch.Text.Replace("'", "''") + "%'";
                }
            }
            else
            {
                this.SqlDataSource1.FilterExpression = "";
            }
            GridView1.DataBind();
        }
        catch (Exception)
        {
            // On any exception the filter is cleared, and no rebind is attempted here.
            SqlDataSource1.FilterExpression = "";
        }
    }
}
