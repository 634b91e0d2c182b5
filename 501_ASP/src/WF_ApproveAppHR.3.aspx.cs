/*
 * Runs an HR approval screen in ASP.NET Web Forms. The first request checks the session and the
 * Type query string, binds DrpApprovalType from the module table, picks one module and fills
 * DrpEmpsList through that module's helper class, then stores an access flag in ViewState that
 * every later postback needs. A change of HdnEmp rebuilds SqlDataSource2's SELECT for the chosen
 * module, and GridView1's handlers reformat rows and attach approval-form links and status images.
 * btnSave_Click passes the grid's selected ids, the chosen action, comments and on-behalf fields
 * to the module helper and raises a workflow alert on success; for a block, the action, block type
 * and block reason dropdowns must be filled first, in that order, by their change handlers.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.Security.Cryptography;
using Tordeza.General;
using Tordeza.WorkFlow;
using System.Data.SqlClient;

public partial class WF_ApproveAppHR : System.Web.UI.Page
{
    StringBuilder pagehtmlblder = new StringBuilder();

    /// <summary>
    /// Runs on every request. The session and Type checks come first, so nothing below reads
    /// Session["ConString"] or the query string when they are missing. The module list is bound
    /// only on the first request, and a postback goes on only if that first request stored the
    /// HRApprovalAccess flag in ViewState.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // A missing CoreId means no signed-in user. Redirect with false does not end the response,
        // and CompleteRequest skips the remaining pipeline events but not the rest of this method,
        // so the return is what stops the code below from running and reading session values.
        if (Session["CoreId"] == null)
        {
            Response.Redirect("~/Default.aspx", false);
            Context.ApplicationInstance.CompleteRequest();
            return;
        }
        // Type is needed below to choose the module row and to build the approval-form page names
        // in GridView1_DataBound. Without it the user goes back to the approvals list through the
        // same redirect, CompleteRequest and return sequence as above.
        if (Request.QueryString["Type"] == null)
        {
            Response.Redirect("~/Tordeza/WorkFlow/WF_MyApprovalsHR.aspx", false);
            Context.ApplicationInstance.CompleteRequest();
            return;
        }
        // The module query codes permission rows as "Perm", so the long form from the URL is
        // shortened to match; for example Type=Permission filters on Type='Perm'.
        // Request.QueryString["Type"] itself is unchanged and is still used as it stands in alerts
        // and link page names.
        string sTypeUrl = Request.QueryString["Type"];
        if (sTypeUrl == "Permission")
            sTypeUrl = "Perm";
        // Set on every request, postbacks included, so SqlDataSource2 has a connection string
        // whenever it is selected during a postback and not only after the first load.
        SqlDataSource2.ConnectionString = Session["ConString"].ToString();
        if (Page.IsPostBack == false)
        {
            SqlDataSource1.ConnectionString = Session["ConString"].ToString();
            // The first SELECT has no FROM, so it yields one placeholder row (SlNo 0, ModuleID 0,
            // Type '', '--Select--'). The UNION adds one numbered row per module with
            // IsApproval='Y' and turns its description into a short code. Ordering by SlNo puts
            // the placeholder first; for example modules Employee, Leave and Training become SlNo
            // 1 EMP, 2 LV, 3 TR. A description outside the five listed gets a NULL Type.
            SqlDataSource1.SelectCommand = "Select 0 as SlNo,0 as ModuleID,'' as Type,'--Select--' as ModuleDescription union Select Row_Number() over (Order By ModuleDescription) As SlNo ,ModuleID, Case ModuleDescription When 'Leave' Then 'LV' When 'Training' Then 'TR' When 'Recruitment' Then 'RC' When 'Employee' Then 'EMP' When 'Permission' Then 'Perm' End as Type, ModuleDescription From HRMS_MySpine_Module Where IsApproval='Y' Order By SlNo";
            // The cast relies on SqlDataSource1 running in its default DataSet mode, where Select
            // returns a DataView; in DataReader mode Select returns a reader and this cast fails.
            DataView dvMdl = (DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty);
            Int32 intCnt;
            // Because of the placeholder row, the count is at least 1 whenever the query succeeds.
            if (dvMdl.Table.Rows.Count > 0)
            {
                // Only rows whose Type equals the URL code pass the RowFilter, so the dropdown
                // lists just the matching module rows, sorted by SlNo. The placeholder, whose Type
                // is '', is filtered out unless the code is empty. Single quotes are doubled so
                // the value stays one string literal inside the filter expression.
                DataView dvMdlType = new DataView(dvMdl.Table, "Type='" + sTypeUrl.Replace("'", "''") + "'", "SlNo", DataViewRowState.CurrentRows);
                DrpApprovalType.DataSource = dvMdlType;
                DrpApprovalType.DataValueField = "ModuleID";
                DrpApprovalType.DataTextField = "ModuleDescription";
                DrpApprovalType.DataBind();

                if (dvMdl.Table.Rows.Count == 1)
                    if (dvMdl.Table.Rows[0][2].ToString() == "LV" || dvMdl.Table.Rows[0][2].ToString() == "EMP")
                        DrpApprovalType.SelectedIndex = 1;
                // Each known Type code maps to a fixed dropdown position from 1 to 5. A matching
                // ModuleID in the query string, handled next, replaces this choice.
                if (sTypeUrl == "LV")
                    DrpApprovalType.SelectedIndex = 1;
                else if (sTypeUrl == "TR")
                    DrpApprovalType.SelectedIndex = 2;
                else if (sTypeUrl == "RC")
                    DrpApprovalType.SelectedIndex = 3;
                else if (sTypeUrl == "EMP")
                    DrpApprovalType.SelectedIndex = 4;
                else if (sTypeUrl == "Perm")
                    DrpApprovalType.SelectedIndex = 5;
                // When ModuleID is given, the items are scanned for an exact Value match, and
                // intCnt works as a found flag. A match selects that item and disables the
                // dropdown, so the module cannot be switched for this URL. No match, or no
                // ModuleID at all, leaves the dropdown enabled.
                if (Request.QueryString["ModuleID"] != null)
                {
                    Int32 intPos;
                    intCnt = 0;
                    for (intPos = 0; intPos < DrpApprovalType.Items.Count; ++intPos)
                    {
                        if (DrpApprovalType.Items[intPos].Value == Request.QueryString["ModuleID"].ToString())
                        {
                            intCnt = 1;
                            DrpApprovalType.SelectedIndex = intPos;
                            break;
                        }
                    }
                    if (intCnt == 1)
                        DrpApprovalType.Enabled = false;
                    else
                        DrpApprovalType.Enabled = true;
                }
                else
                    DrpApprovalType.Enabled = true;

                // Branches on the ModuleID value of the selected item ("1" to "5"), not on the
                // Type code. Modules 1 to 4 each set the page title and fill DrpEmpsList from
                // their own helper class, using the connection string and CoreId. Module 5 only
                // sets the title. DrpApprovalType_SelectedIndexChanged repeats these branches, so
                // a change to one belongs in both.
                if (DrpApprovalType.SelectedItem.Value == "1")
                {
                    this.Title = "Approval for Leave";
                    HRLeaveCommon objHRLCommon = new HRLeaveCommon();
                    objHRLCommon.FillHREmployeesAdmin(DrpEmpsList, Session["ConString"].ToString(), Session["CoreId"].ToString());
                }
                else if (DrpApprovalType.SelectedItem.Value == "2")
                {
                    this.Title = "Approval for Training";
                    // The training, recruitment and employee modules show chkApp_Details; the
                    // leave branch leaves it as declared.
                    chkApp_Details.Visible = true;
                    HRTrainingCommon objHRLCommon = new HRTrainingCommon();
                    objHRLCommon.FillHREmployeesAdmin(DrpEmpsList, Session["ConString"].ToString(), Session["CoreId"].ToString());
                }
                else if (DrpApprovalType.SelectedItem.Value == "3")
                {
                    this.Title = "Approval for Recruitment";
                    chkApp_Details.Visible = true;
                    HRRecruitmentCommon objHRLCommon = new HRRecruitmentCommon();
                    objHRLCommon.FillHREmployeesAdmin(DrpEmpsList, Session["ConString"].ToString(), Session["CoreId"].ToString());
                    // Only the recruitment module shows the recruitment and confirmation panels.
                    pnlRecruitment.Visible = true;
                    pnlConfirmation.Visible = true;
                }
                else if (DrpApprovalType.SelectedItem.Value == "4")
                {
                    this.Title = "Approval for Employee";
                    chkApp_Details.Visible = true;
                    HREmployeeCommon objHRLCommon = new HREmployeeCommon();
                    objHRLCommon.FillHREmployeesAdmin(DrpEmpsList, Session["ConString"].ToString(), Session["CoreId"].ToString());
                }
                else if (DrpApprovalType.SelectedItem.Value == "5")
                {
                    // Time-entry approval fills no employee list here, so DrpEmpsList keeps
                    // whatever items it already has.
                    this.Title = "Approval for Employee Daily Time Entry";
                }
            }

            // The grid is made visible on the first request whatever module was picked; the
            // pnlGrid panel around it is switched later by HdnEmp_ValueChanged.
            GridView1.Visible = true;

            // The tab container lives on the master page and is hidden for this screen. The null
            // check keeps pages whose master has no such control working.
            AjaxControlToolkit.TabContainer tc1 = (AjaxControlToolkit.TabContainer)Master.FindControl("TabContainer1");
            if (tc1 != null)
                tc1.Visible = false;
            // Only USERLEVEL "1" may use the screen. ASP.NET session keys ignore case, so this
            // reads the same entry that HdnEmp_ValueChanged later writes as Session["UserLevel"].
            // The one-argument Redirect ends the response at once, and ToString throws if the
            // entry is absent.
            if (Session["USERLEVEL"].ToString() != "1")
            {
                Response.Redirect("~/xShared/NoPermission.aspx?Priv=You do not have permission to access this screen.");
                return;
            }
            // The level check above runs only on the first request, so this ViewState flag carries
            // its result. Any postback that lacks it is redirected by the else branch below.
            ViewState["HRApprovalAccess"] = true;
        }
        else if (ViewState["HRApprovalAccess"] == null)
        {
            Response.Redirect("~/xShared/NoPermission.aspx?Priv=You do not have permission to access this screen.");
            return;
        }
        // Checked on every request, postbacks included. The empid value goes into txtHFld, which
        // btnSave_Click passes to each approval helper, and MultiView1 switches to its second view
        // (index 1).
        if (Request.QueryString["empid"] != null)
        {
            txtHFld.Value = Request.QueryString["empid"];
            MultiView1.ActiveViewIndex = 1;
        }
    }

    /// <summary>
    /// Gathers the ids of the rows chosen in GridView1, then dispatches on the module value. Each
    /// branch calls one helper and treats a positive count, or a non-empty string, as success. On
    /// success it raises a workflow alert for the first id only and writes the outcome to
    /// lblStatus.
    /// </summary>
    protected void btnSave_Click(Object sender, EventArgs e)
    {
        // getSelectedIds is called on the grid with argument 1. Its result feeds every helper call
        // below, and intarr[0] is the id passed to WFCommon.CreateAlert and to the block
        // procedure.
        Int32[] intarr = GridView1.getSelectedIds(1);

        switch (DrpApprovalType.SelectedItem.Value)
        {
            case "1":
                // The verb is only for the status text. Action "A" gives "Approve" and any other
                // action gives "Reject"; appending "d" yields, for example, "Selected leaves are
                // Approved successfully".
                string sAct = "";
                if (drpAction.SelectedValue == "A")
                    sAct = "Approve";
                else
                    sAct = "Reject";
                HRLeaveCommon objHRLCommon = new HRLeaveCommon();
                // The helper receives the ids and the raw action code. It also gets the approver's
                // CoreId, the comments and the on-behalf name, txtHFld (set from the empid query
                // string in Page_Load), and the on-behalf role and level. A return value above
                // zero counts as success.
                if (objHRLCommon.EmpLeaveApproval(intarr, drpAction.SelectedValue, Session["ConString"].ToString(), Session["CoreId"].ToString(), txtComments.Text, txtApproveBehalf.Text, txtHFld.Value, drpApprBehalfRole.SelectedValue, drpApprBehalfLevel.SelectedValue) > 0)
                {
                    // The alert is raised once, for the first selected id. It carries event code
                    // "LVAP", the unmodified Type query string, HdnEmp's value and the numeric
                    // CoreId.
                    WFCommon.CreateAlert(Session["ConString"].ToString(), intarr[0], "LVAP", Request.QueryString["Type"], HdnEmp.Value, Convert.ToInt32(Session["CoreId"]), 0);
                    lblStatus.Text = "Selected leaves are " + sAct + "d successfully";
                    // After a successful leave save the MultiView shows its second view; a failed
                    // save leaves the current view.
                    MultiView1.ActiveViewIndex = 1;
                }
                else
                    lblStatus.Text = "Selected leaves are " + sAct + "d unsuccessfully";
                // SelectedIndex -1 clears the chosen action, so the next save needs a fresh
                // choice. The grid is then rebound so it reflects the saved decisions.
                drpAction.SelectedIndex = -1;
                GridView1.DataBind();
                break;
            case "2":

                break;
            case "3":
                // Recruitment approvals run only when the page was opened with Type=RC; for any
                // other Type value this case does nothing.
                if (Request.QueryString["Type"] == "RC")
                {
                    string strAction;
                    String strMode = "";
                    if (drpAction.SelectedValue == "A")
                        strAction = "Approve";
                    else
                        strAction = "Reject";

                    HRRecruitmentCommon objHRRCommon = new HRRecruitmentCommon();
                    string sExtConfDt;
                    // An empty extension date is replaced by the fixed text "01-Jan-1900", so the
                    // helper always receives a date string.
                    if (txtExtConfDate.Text != "")
                        sExtConfDt = txtExtConfDate.Text;
                    else
                        sExtConfDt = "01-Jan-1900";
                    // Same pattern as the leave call, with two extra inputs: the extension date
                    // and drpVacnacyVisible's value. The on-behalf role and level come last in
                    // this call's argument order.
                    if (objHRRCommon.EmpRecruitApproval(intarr, drpAction.SelectedValue, Session["ConString"].ToString(), Session["CoreId"].ToString(), txtComments.Text, txtApproveBehalf.Text, txtHFld.Value, sExtConfDt, drpVacnacyVisible.SelectedValue, drpApprBehalfRole.SelectedValue, drpApprBehalfLevel.SelectedValue) > 0)
                    {
                        // strMode is empty, so a successful approval reads, for example, "Selected
                        // Applications are Approved successfully".
                        WFCommon.CreateAlert(Session["ConString"].ToString(), intarr[0], "RCNEWAP", Request.QueryString["Type"], HdnEmp.Value, Convert.ToInt32(Session["CoreId"]), 0);
                        lblStatus.Text = "Selected Applications are " + strMode + strAction + "d successfully";
                    }
                    else
                        lblStatus.Text = "Selected Applications are " + strMode + " " + strAction + "d Unsuccessfully";
                    // These resets, the rebind and the switch to view 1 run whatever the helper
                    // returned, unlike the leave case.
                    txtExtConfDate.Text = "";
                    drpAction.SelectedIndex = -1;
                    GridView1.DataBind();
                    MultiView1.ActiveViewIndex = 1;
                }
                break;
            // Action "B" takes the block path. Only the first selected id is used, converted
            // through ToString and back to Int32. Block type and reason come from dropdowns filled
            // by drpAction_SelectedIndexChanged and drpBlockType_SelectedIndexChanged; their
            // "----Select----" rows carry value "0", which converts to 0 here.
            // Session["BaseWorkStruct"] and the server's current time are passed along with the
            // stored procedure name.
            case "4":
                if (drpAction.SelectedValue == "B")
                {
                    string sRes;
                    HREmployeeCommon objHrEmpCm = new HREmployeeCommon();
                    sRes = objHrEmpCm.Block_Unblock_Employment("sp_hrms_SaveEmpAccBlockStatus1", Convert.ToInt32(intarr[0].ToString()), Convert.ToInt32(Session["BaseWorkStruct"]), DateTime.Now, Convert.ToInt32(drpBlockType.SelectedValue), 0, Convert.ToInt32(Session["CoreId"].ToString()), Session["ConString"].ToString(), Convert.ToInt32(drpBlockReason.SelectedValue), drpApprBehalfRole.SelectedValue, drpApprBehalfLevel.SelectedValue, txtApproveBehalf.Text, txtComments.Text);
                    // Block_Unblock_Employment signals success with any non-empty string. An empty
                    // string shows "Error in approving" and leaves the inputs as they were.
                    if (sRes != "")
                    {
                        // The block alert uses event code "EMPAP", the same code as the
                        // change-approval path below.
                        WFCommon.CreateAlert(Session["ConString"].ToString(), intarr[0], "EMPAP", Request.QueryString["Type"], HdnEmp.Value, Convert.ToInt32(Session["CoreId"]), 0);
                        lblStatus.Text = "Employment Access has been Blocked Successfully";
                        txtComments.Text = "";
                        txtApproveBehalf.Text = "";
                        drpAction.SelectedIndex = -1;
                        GridView1.DataBind();
                    }
                    else
                        lblStatus.Text = "Error in approving";
                }
                else
                {

                    // Every other action goes through EmpChangesApproval, which also receives
                    // chkDocApp's state and lblAppType's text. Success clears the comments, the
                    // on-behalf name and the chosen action.
                    HREmployeeCommon objHRLCommon1 = new HREmployeeCommon();
                    if (objHRLCommon1.EmpChangesApproval(intarr, drpAction.SelectedValue, Session["ConString"].ToString(), Session["CoreId"].ToString(), txtComments.Text, txtApproveBehalf.Text, txtHFld.Value, chkDocApp.Checked, lblAppType.Text, drpApprBehalfRole.SelectedValue, drpApprBehalfLevel.SelectedValue) > 0)
                    {
                        WFCommon.CreateAlert(Session["ConString"].ToString(), intarr[0], "EMPAP", Request.QueryString["Type"], HdnEmp.Value, Convert.ToInt32(Session["CoreId"]), 0);
                        lblStatus.Text = "Selected employee's changes are approved successfully";
                        txtComments.Text = "";
                        txtApproveBehalf.Text = "";
                        drpAction.SelectedIndex = -1;
                    }
                    else
                        lblStatus.Text = "Error in approving";
                }
                break;
            // Module 5 runs the same two paths as module 4: the same stored procedure, the same
            // helper methods and the same alert code "EMPAP". A change to one case needs the same
            // change in the other.
            case "5":
                if (drpAction.SelectedValue == "B")
                {
                    string sRes;
                    HREmployeeCommon objHrEmpCm = new HREmployeeCommon();
                    sRes = objHrEmpCm.Block_Unblock_Employment("sp_hrms_SaveEmpAccBlockStatus1", Convert.ToInt32(intarr[0].ToString()), Convert.ToInt32(Session["BaseWorkStruct"]), DateTime.Now, Convert.ToInt32(drpBlockType.SelectedValue), 0, Convert.ToInt32(Session["CoreId"].ToString()), Session["ConString"].ToString(), Convert.ToInt32(drpBlockReason.SelectedValue), drpApprBehalfRole.SelectedValue, drpApprBehalfLevel.SelectedValue, txtApproveBehalf.Text, txtComments.Text);
                    if (sRes != "")
                    {
                        WFCommon.CreateAlert(Session["ConString"].ToString(), intarr[0], "EMPAP", Request.QueryString["Type"], HdnEmp.Value, Convert.ToInt32(Session["CoreId"]), 0);
                        lblStatus.Text = "Employment Access has been Blocked Successfully";
                        txtComments.Text = "";
                        txtApproveBehalf.Text = "";
                        drpAction.SelectedIndex = -1;
                        GridView1.DataBind();
                    }
                    else
                        lblStatus.Text = "Error in approving";
                }
                else
                {
                    HREmployeeCommon objHRLCommon1 = new HREmployeeCommon();
                    if (objHRLCommon1.EmpChangesApproval(intarr, drpAction.SelectedValue, Session["ConString"].ToString(), Session["CoreId"].ToString(), txtComments.Text, txtApproveBehalf.Text, txtHFld.Value, chkDocApp.Checked, lblAppType.Text, drpApprBehalfRole.SelectedValue, drpApprBehalfLevel.SelectedValue) > 0)
                    {
                        WFCommon.CreateAlert(Session["ConString"].ToString(), intarr[0], "EMPAP", Request.QueryString["Type"], HdnEmp.Value, Convert.ToInt32(Session["CoreId"]), 0);
                        lblStatus.Text = "Selected employee's changes are approved successfully";
                        txtComments.Text = "";
                        txtApproveBehalf.Text = "";
                        drpAction.SelectedIndex = -1;
                    }
                    else
                        lblStatus.Text = "Error in approving";
                }
                break;
        }
    }

    /// <summary>
    /// Runs once after GridView1 binds, after RowDataBound has fired for every row. The first data
    /// row drives column visibility and the approval-form links built from NodeSource. Every later
    /// data row sets its confirmation cell and status image.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        int rowTitle = -1;
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            if (GridView1.Rows[i].RowType == DataControlRowType.DataRow)
            {
                // An exception raised while handling one row lands in the empty catch below. The
                // rest of that row's work is skipped, and the loop goes on with the next row.
                try
                {
                    if (i == 0)
                    {
                        // The first data row's third cell is overwritten with the module name plus
                        // a suffix, for example "Leave Request List".
                        GridView1.Rows[i].Cells[2].Text = DrpApprovalType.SelectedItem.Text + " Request List";
                        // The second row's cell count decides how many cells get the title CSS
                        // class, so this step needs at least two rows.
                        GridViewRow gvRw = GridView1.Rows[i + 1];
                        Int32 j;
                        for (j = 0; j < gvRw.Cells.Count; ++j)
                            GridView1.Rows[rowTitle].Cells[j].CssClass = "SpineGridTitleStyle";

                        GridView1.Rows[rowTitle].Cells[4].Visible = false;

                        // Column 5 is shown only for the employee module (value "4") and hidden
                        // for all others.
                        if (DrpApprovalType.SelectedItem.Value == "4")
                        {
                            GridView1.Columns[5].Visible = true;
                        }
                        else
                        {
                            GridView1.Columns[5].Visible = false;
                        }

                        // When the grid holds exactly four rows, a single link is built from the
                        // first NodeSource row. Any other count takes the else branch, which
                        // builds one link per NodeSource row.
                        if (GridView1.Rows.Count == 4)
                        {
                            GridView1.Rows[rowTitle].Cells[0].Visible = true; GridView1.Rows[rowTitle].Cells[1].Visible = true; GridView1.Rows[rowTitle].Cells[2].Visible = true; GridView1.Rows[rowTitle].Cells[3].Visible = true;

                            GridView1.Rows[rowTitle].Cells[5].Visible = true;

                            HyperLink HL1 = new HyperLink();
                            TableCell cel1 = new TableCell();
                            // NodeSource is selected here on its own, apart from SqlDataSource2.
                            // The code expects a DataView with columns such as EmpCode, EmpName,
                            // "Location Name", "Leave Balance", "No.of.Days", "From Date", "To
                            // Date" and SELECTED.
                            DataView dv1 = (DataView)NodeSource.Select(DataSourceSelectArguments.Empty);
                            String url;
                            // Leave (module 1) and employee (module 4) link to the leave approval
                            // form, and all others to the general form. The Type query string is
                            // part of the page name; for example Type=LV gives
                            // "../WorkFlow/WF_LeaveApprovalForm-LV.aspx?empid=".
                            if ((DrpApprovalType.SelectedItem.Value == "1") || (DrpApprovalType.SelectedItem.Value == "4"))
                                url = "../WorkFlow/WF_LeaveApprovalForm-" + Request.QueryString["Type"] + ".aspx?empid=";
                            else
                                url = "../WorkFlow/WF_ApprovalForm-" + Request.QueryString["Type"] + ".aspx?empid=";
                            // Every value comes from row 0 of NodeSource and is appended with
                            // ToString as it is. reporthier is left empty and reportspare is the
                            // fixed text "50%".
                            url = url + ((DataRowView)dv1[0]).Row["EmpCode"].ToString();
                            url = url + "&empname=" + ((DataRowView)dv1[0]).Row["EmpName"].ToString();
                            url = url + "&gradeiddisp=" + ((DataRowView)dv1[0]).Row["gradeiddisp"].ToString();
                            url = url + "&joindate=" + ((DataRowView)dv1[0]).Row["joindate"].ToString();
                            url = url + "&gradename=" + ((DataRowView)dv1[0]).Row["GradeName"].ToString();
                            url = url + "&locationname=" + ((DataRowView)dv1[0]).Row["Location Name"].ToString();
                            url = url + "&departmentname=" + ((DataRowView)dv1[0]).Row["DepartmentName"].ToString();
                            url = url + "&Leavebalance=" + ((DataRowView)dv1[0]).Row["Leave Balance"].ToString();
                            url = url + "&noofdays=" + ((DataRowView)dv1[0]).Row["No.of.Days"].ToString();
                            url = url + "&leavedbid=" + ((DataRowView)dv1[0]).Row["leavedbid"].ToString();
                            url = url + "&reporthier=";
                            url = url + "&leavffromdt=" + ((DataRowView)dv1[0]).Row["From Date"].ToString();
                            url = url + "&leavetodt=" + ((DataRowView)dv1[0]).Row["To Date"].ToString();
                            url = url + "&reportspare=50%";
                            url = url + "&SELECTED=" + ((DataRowView)dv1[0]).Row["SELECTED"].ToString();

                            HL1 = new HyperLink();
                            cel1 = new TableCell();
                            // The link's ID is "HL" plus the employee code, so it needs EmpCode to
                            // be present. Its Text is HTML markup that renders as written, and the
                            // _blank target opens the form in a new window.
                            HL1.ID = "HL" + ((DataRowView)dv1[0]).Row["EmpCode"].ToString();
                            HL1.Text = "<font color=\"#900000\"><u>Click Here</u></font>";
                            HL1.NavigateUrl = url;
                            HL1.Target = "_blank";
                            cel1.Controls.Add(HL1);
                            // The cell is appended after the grid's own cells, so this row ends up
                            // with one more cell than the declared columns.
                            GridView1.Rows[rowTitle].Cells.Add(cel1);

                        }
                        else
                        {
                            // The multi-link layout hides the first four cells of the title row
                            // and the whole of column 4 before adding links.
                            GridView1.Rows[rowTitle].Cells[0].Visible = false; GridView1.Rows[rowTitle].Cells[1].Visible = false; GridView1.Rows[rowTitle].Cells[2].Visible = false; GridView1.Rows[rowTitle].Cells[3].Visible = false;
                            GridView1.Columns[4].Visible = false;
                            HyperLink HL2;
                            TableCell cel2;
                            String url;
                            DataView dv2 = (DataView)NodeSource.Select(DataSourceSelectArguments.Empty);
                            // hdcnt counts the NodeSource rows handled so far; noG keeps its
                            // starting value 0 throughout this method.
                            Int32 noI = 0, noG = 0;
                            Int32 k, hdcnt = 0, hd11cnt = 0; ;
                            // Adds one link per NodeSource row. The first goes into grid row 0,
                            // and each later one into grid row k*2, because noG (0) is below hdcnt
                            // (at least 2 by then). For example, NodeSource rows 1 and 2 land in
                            // grid rows 2 and 4, so the grid must have a row at index 2*(n-1) for
                            // n NodeSource rows.
                            for (k = 0; k < dv2.Table.Rows.Count; ++k)
                            {
                                if (k == 0)
                                {
                                    hdcnt = hdcnt + 1;
                                    if ((DrpApprovalType.SelectedItem.Value == "1") || (DrpApprovalType.SelectedItem.Value == "4"))
                                        url = "../WorkFlow/WF_LeaveApprovalForm-" + Request.QueryString["Type"] + ".aspx?empid=";
                                    else
                                        url = "../WorkFlow/WF_ApprovalForm-" + Request.QueryString["Type"] + ".aspx?empid=";
                                    url = url + ((DataRowView)dv2[0]).Row["EmpCode"].ToString();
                                    url = url + "&empname=" + ((DataRowView)dv2[0]).Row["EmpName"].ToString();
                                    url = url + "&gradeiddisp=" + ((DataRowView)dv2[0]).Row["gradeiddisp"].ToString();
                                    url = url + "&joindate=" + ((DataRowView)dv2[0]).Row["joindate"].ToString();
                                    url = url + "&gradename=" + ((DataRowView)dv2[0]).Row["GradeName"].ToString();
                                    url = url + "&locationname=" + ((DataRowView)dv2[0]).Row["Location Name"].ToString();
                                    url = url + "&departmentname=" + ((DataRowView)dv2[0]).Row["DepartmentName"].ToString();
                                    url = url + "&Leavebalance=" + ((DataRowView)dv2[0]).Row["Leave Balance"].ToString();
                                    url = url + "&noofdays=" + ((DataRowView)dv2[0]).Row["No.of.Days"].ToString();
                                    url = url + "&leavedbid=" + ((DataRowView)dv2[0]).Row["leavedbid"].ToString();
                                    url = url + "&reporthier=";
                                    url = url + "&leavffromdt=" + ((DataRowView)dv2[0]).Row["From Date"].ToString();
                                    url = url + "&leavetodt=" + ((DataRowView)dv2[0]).Row["To Date"].ToString();
                                    url = url + "&reportspare=50%";
                                    url = url + "&SELECTED=" + ((DataRowView)dv2[0]).Row["SELECTED"].ToString();

                                    HL2 = new HyperLink();
                                    cel2 = new TableCell();
                                    HL2.ID = "HL" + ((DataRowView)dv2[0]).Row["EmpCode"].ToString();
                                    HL2.Text = "<font color=\"#900000\"><u>Click Here</u></font>";
                                    HL2.NavigateUrl = url;
                                    HL2.Target = "_blank";
                                    cel2.Controls.Add(HL2);
                                    // The first link goes into grid row 0, the row whose text was
                                    // set to the request-list title above.
                                    GridView1.Rows[0].Cells.Add(cel2);
                                }
                                else
                                {
                                    // Builds the same page choice, query string and link as for k
                                    // = 0, but from NodeSource row k instead of row 0.
                                    hdcnt = hdcnt + 1;
                                    if ((DrpApprovalType.SelectedItem.Value == "1") || (DrpApprovalType.SelectedItem.Value == "4"))
                                        url = "../WorkFlow/WF_LeaveApprovalForm-" + Request.QueryString["Type"] + ".aspx?empid=";
                                    else
                                        url = "../WorkFlow/WF_ApprovalForm-" + Request.QueryString["Type"] + ".aspx?empid=";
                                    url = url + ((DataRowView)dv2[k]).Row["EmpCode"].ToString();
                                    url = url + "&empname=" + ((DataRowView)dv2[k]).Row["EmpName"].ToString();
                                    url = url + "&gradeiddisp=" + ((DataRowView)dv2[k]).Row["gradeiddisp"].ToString();
                                    url = url + "&joindate=" + ((DataRowView)dv2[k]).Row["joindate"].ToString();
                                    url = url + "&gradename=" + ((DataRowView)dv2[k]).Row["GradeName"].ToString();
                                    url = url + "&locationname=" + ((DataRowView)dv2[k]).Row["Location Name"].ToString();
                                    url = url + "&departmentname=" + ((DataRowView)dv2[k]).Row["DepartmentName"].ToString();
                                    url = url + "&Leavebalance=" + ((DataRowView)dv2[k]).Row["Leave Balance"].ToString();
                                    url = url + "&noofdays=" + ((DataRowView)dv2[k]).Row["No.of.Days"].ToString();
                                    url = url + "&leavedbid=" + ((DataRowView)dv2[k]).Row["leavedbid"].ToString();
                                    url = url + "&reporthier=";
                                    url = url + "&leavffromdt=" + ((DataRowView)dv2[k]).Row["From Date"].ToString();
                                    url = url + "&leavetodt=" + ((DataRowView)dv2[k]).Row["To Date"].ToString();
                                    url = url + "&reportspare=50%";
                                    url = url + "&SELECTED=" + ((DataRowView)dv2[k]).Row["SELECTED"].ToString();

                                    HL2 = new HyperLink();
                                    cel2 = new TableCell();
                                    HL2.ID = "HL" + ((DataRowView)dv2[k]).Row["EmpCode"].ToString();
                                    HL2.Text = "<font color=\"#900000\"><u>Click Here</u></font>";
                                    HL2.NavigateUrl = url;
                                    HL2.Target = "_blank";
                                    cel2.Controls.Add(HL2);
                                    noI = 1;
                                    if (noG < hdcnt)
                                        GridView1.Rows[k * 2].Cells.Add(cel2);
                                    else
                                        GridView1.Rows[k * 2 + 1].Cells.Add(cel2);
                                }

                            }
                        }
                        // The hierarchy row, when present on the page, is hidden with inline CSS
                        // after each bind. HdnEmp_ValueChanged sets it back to display: block for
                        // the leave module.
                        HtmlTableRow tr1 = (HtmlTableRow)FindControl("HTMLTR1");
                        if (tr1 != null)
                        {
                            tr1.Style.Value = "display: none;";
                        }
                        // Cell 4 of the title row and the whole of column 3 are hidden in both
                        // layouts.
                        GridView1.Rows[rowTitle].Cells[4].Visible = false;
                        GridView1.Columns[3].Visible = false;

                        // Column 7 keeps its current visibility only when the hidden field
                        // hdnItemType exists and holds "2"; in every other case it is hidden.
                        HiddenField hdn1 = (HiddenField)FindControl("hdnItemType");
                        if (hdn1 != null && hdn1.Value == "2")
                        {

                        }
                        else
                        {
                            GridView1.Columns[7].Visible = false;
                        }


                    }
                    else
                    {
                        // Rows after the first: an empty lblConf hides Cells[4]. Otherwise hdnId
                        // picks the image: "1" red, "2" amber, "3" green; any other value leaves
                        // Img1's source as it was. A row missing lblConf, hdnId or Img1 throws and
                        // is skipped by the catch.
                        Label lbl = (Label)GridView1.Rows[i].FindControl("lblConf");
                        HtmlImage img;
                        if (lbl.Text.Trim() == "")
                            GridView1.Rows[i].Cells[4].Visible = false;
                        else
                        {
                            HiddenField hdn = (HiddenField)GridView1.Rows[i].FindControl("hdnId");
                            img = (HtmlImage)GridView1.Rows[i].FindControl("Img1");
                            if (hdn.Value == "1")
                                img.Src = "../../Images/red.gif";
                            else if (hdn.Value == "2")
                                img.Src = "../../Images/amber.gif";
                            else if (hdn.Value == "3")
                                img.Src = "../../Images/green.gif";
                        }
                    }
                }
                catch (Exception ex) { }
            }
        }
    }
    /// <summary>
    /// Fires for each row while binding, before GridView1_DataBound. For data rows only,
    /// lblEmpName's bound text is replaced by the value HRCommon.GetProperCaseName returns; header,
    /// footer and pager rows are left alone.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            ((Label)e.Row.FindControl("lblEmpName")).Text = HRCommon.GetProperCaseName(((Label)e.Row.FindControl("lblEmpName")).Text);
        }
    }
    /// <summary>
    /// Rebinding after the page index changes makes the grid fetch its rows again. That raises
    /// RowDataBound and DataBound again, so links and images are rebuilt for the new page.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        GridView1.DataBind();
    }

    /// <summary>
    /// Mirrors the module branch of Page_Load when the user picks a module, and also adjusts
    /// drpAction. Modules 1 to 3 remove the drpAction item at index 2, module 4 keeps the list and
    /// shows pnlSave, and module 5 only changes the title and leaves DrpEmpsList as it was filled
    /// before.
    /// </summary>
    protected void DrpApprovalType_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (DrpApprovalType.SelectedItem.Value == "1")
        {
            this.Title = "Approval for Leave";
            HRLeaveCommon objHRLCommon = new HRLeaveCommon();
            objHRLCommon.FillHREmployeesAdmin(DrpEmpsList, Session["ConString"].ToString(), Session["CoreId"].ToString());
            drpAction.Items.RemoveAt(2);
        }
        else if (DrpApprovalType.SelectedItem.Value == "2")
        {
            this.Title = "Approval for Training";
            HRTrainingCommon objHRLCommon = new HRTrainingCommon();
            objHRLCommon.FillHREmployeesAdmin(DrpEmpsList, Session["ConString"].ToString(), Session["CoreId"].ToString());
            drpAction.Items.RemoveAt(2);
            chkApp_Details.Visible = true;
        }
        else if (DrpApprovalType.SelectedItem.Value == "3")
        {
            this.Title = "Approval for Recruitment";
            HRRecruitmentCommon objHRLCommon = new HRRecruitmentCommon();
            objHRLCommon.FillHREmployeesAdmin(DrpEmpsList, Session["ConString"].ToString(), Session["CoreId"].ToString());
            drpAction.Items.RemoveAt(2);
            pnlRecruitment.Visible = true;
            pnlConfirmation.Visible = true;
            chkApp_Details.Visible = true;
        }
        else if (DrpApprovalType.SelectedItem.Value == "4")
        {
            this.Title = "Approval for Employee";
            HREmployeeCommon objHRLCommon = new HREmployeeCommon();
            objHRLCommon.FillHREmployeesAdmin(DrpEmpsList, Session["ConString"].ToString(), Session["CoreId"].ToString());
            pnlSave.Visible = true;
            chkApp_Details.Visible = true;
        }
        else if (DrpApprovalType.SelectedItem.Value == "5")
        {
            this.Title = "Approval for Employee Daily Time Entry";
        }
    }
    /// <summary>
    /// Fires on a postback in which the hidden HdnEmp value has changed. It hides the common panel,
    /// resets the UserLevel parameter, sets SqlDataSource2's SELECT for the current module and
    /// refreshes Session["UserLevel"]. It then chooses panels and messages from the leave report
    /// text.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        pnlCommon.Visible = false;
        HRLeaveCommon objHRLCommon = new HRLeaveCommon();
        Int32 intPos;
        string sHTML = "";

        // Removing any existing UserLevel parameter before adding one keeps a single parameter of
        // that name across repeated calls. Its value is Session["UserLevel"] as it stands now,
        // which is the level stored by an earlier call, because this method updates that entry
        // only further down. The employee and time-entry queries read it as @UserLevel.
        Parameter prmUserLevel = SqlDataSource2.SelectParameters["UserLevel"];
        if (prmUserLevel != null)
            SqlDataSource2.SelectParameters.Remove(prmUserLevel);
        SqlDataSource2.SelectParameters.Add("UserLevel", Convert.ToString(Session["UserLevel"]));

        if (DrpApprovalType.SelectedItem.Value == "1")
        {
            string sReportLevelEmployee = "";
            string sReportHier = "";
            string Query1 = "";

            if (DrpEmpsList.SelectedIndex >= 0)
            {
                // HdnEmp holds ';'-separated values, and parts 0 and 1 go to the leave report, so
                // at least two parts are needed or indexing throws. EmpLeaveApprovalRpt returns
                // report text and fills Query1, sReportLevelEmployee and sReportHier through ref.
                string[] VUserhie = HdnEmp.Value.Split(';');
                sHTML = objHRLCommon.EmpLeaveApprovalRpt(Session["ConString"].ToString(), VUserhie[0].ToString(), VUserhie[1].ToString(), "", ref Query1, ref sReportLevelEmployee, ref sReportHier);
            }

            // The leave query and the hierarchy row are set up only when the report text is
            // non-empty.
            if (sHTML.Length > 0)
            {
                //Filter the base query                
                if (Query1.Length > 0)
                {
                    // Query1 from the helper must end where an ORDER BY can follow and must use
                    // the alias LD for the leave table. Rows then come newest From Date first.
                    Query1 = Query1 + " order by LD.FromDate desc";
                    SqlDataSource2.SelectCommand = Query1;
                    SqlDataSource2.ConnectionString = Session["ConString"].ToString();
                    SqlDataSource2.DataBind();
                }
                //Hyperlink update Begin
                Int32 intCnt;
                // Builds the approval chain as cells of the HTMLTR1 row. sReportLevelEmployee is
                // split on ';' and its third part on '|' into node entries of the form code:rest.
                // HdnNodeDets supplies one ';'-separated label per step, so sReportLevelEmployee
                // must have at least three parts.
                HtmlTableRow tr1 = (HtmlTableRow)FindControl("HTMLTR1");
                if (tr1 != null)
                {
                    // Visible true and display: block undo the display: none that
                    // GridView1_DataBound applies to this row.
                    tr1.Visible = true;
                    tr1.Style.Value = "display: block;";

                    string[] sNodeV = sReportLevelEmployee.Split(';');
                    string[] sNodeEmpCode = sNodeV[2].Split('|');
                    // Worked case: a third part "E1:a|E2:b|E3:c" first yields a cell with the
                    // whole sReportLevelEmployee text and an "Owner" link to E1's leave form. Next
                    // come "->", HdnNodeDets label 0 and a link for E2. For the last entry come
                    // "->" and labels 1 and 2, with no link. With a single entry only the first
                    // two cells appear.
                    for (intCnt = 0; intCnt < sNodeEmpCode.Length; ++intCnt)
                    {
                        HyperLink HL1 = new HyperLink();
                        HtmlTableCell cel1 = new HtmlTableCell();
                        if (intCnt == 0)
                        {
                            HL1 = new HyperLink();
                            HL1.Text = "<font color=\"#900000\">" + sReportLevelEmployee + "</font>";
                            HL1.NavigateUrl = "";
                            cel1.Controls.Add(HL1);
                            tr1.Cells.Add(cel1);

                            cel1 = new HtmlTableCell();
                            HL1 = new HyperLink();
                            HL1.Text = "<font color=\"#900000\"><u>Owner</u></font>";
                            HL1.Width = Unit.Pixel(60);

                            string url = "../WorkFlow/WF_LeaveApprovalForm-LV.aspx?empid=";
                            url = url + sNodeEmpCode[0].Split(':')[0];

                            HL1.NavigateUrl = url;
                            HL1.Target = "_blank";
                            cel1.Controls.Add(HL1);
                            tr1.Cells.Add(cel1);
                        }
                        else
                        {
                            string[] sNodeIEmpCode = sNodeEmpCode[intCnt].Split(':');
                            // Middle entries end in a link to that employee's leave form. The last
                            // entry instead shows two plain labels: the label before it and its
                            // own, which needs HdnNodeDets to hold at least as many labels as
                            // there are entries.
                            if (intCnt != sNodeEmpCode.Length - 1)
                            {
                                HL1.Text = "<font color=\"#900000\">-></font>";
                                HL1.NavigateUrl = "";
                                cel1.Controls.Add(HL1);
                                tr1.Cells.Add(cel1);

                                cel1 = new HtmlTableCell();
                                HL1 = new HyperLink();
                                HL1.Text = "<font color=\"#900000\">" + HdnNodeDets.Value.Split(';')[intCnt - 1] + "</font>";
                                HL1.Width = Unit.Pixel(60);
                                HL1.NavigateUrl = "";
                                cel1.Controls.Add(HL1);
                                tr1.Cells.Add(cel1);

                                cel1 = new HtmlTableCell();
                                HL1 = new HyperLink();
                                HL1.Text = "<font color=\"#900000\"><u>" + sNodeIEmpCode[0] + "</u></font>";
                                HL1.NavigateUrl = "../WorkFlow/WF_LeaveApprovalForm-LV.aspx?empid=" + sNodeIEmpCode[0];
                                HL1.Target = "_blank";
                                cel1.Controls.Add(HL1);
                                tr1.Cells.Add(cel1);
                            }
                            else
                            {
                                HL1.Text = "<font color=\"#900000\">-></font>";
                                HL1.NavigateUrl = "";
                                cel1.Controls.Add(HL1);
                                tr1.Cells.Add(cel1);

                                cel1 = new HtmlTableCell();
                                HL1 = new HyperLink();
                                HL1.Text = "<font color=\"#900000\">" + HdnNodeDets.Value.Split(';')[intCnt - 1] + "</font>";
                                HL1.Width = Unit.Pixel(60);
                                HL1.NavigateUrl = "";
                                cel1.Controls.Add(HL1);
                                tr1.Cells.Add(cel1);

                                cel1 = new HtmlTableCell();
                                HL1 = new HyperLink();
                                HL1.Text = "<font color=\"#900000\">" + HdnNodeDets.Value.Split(';')[intCnt] + "</font>";
                                HL1.Width = Unit.Pixel(60);
                                HL1.NavigateUrl = "";
                                cel1.Controls.Add(HL1);
                                tr1.Cells.Add(cel1);
                            }
                        }

                    }
                }
                //Hyperlink update End
            }
        }
        else if (DrpApprovalType.SelectedItem.Value == "2")
        {
            // Training requests: lists HRMS_EmpOffCommon rows with status 'P' or 'S' and item type
            // 1 whose approval status matches the status derived from ApprovedBy. Their RepLevel
            // must equal the current user's level and their hierarchyRepId the user's top VRep;
            // rows come newest first. @UserId and @CompId are taken from SqlDataSource2's
            // SelectParameters.
            SqlDataSource2.SelectCommand = "Select Row_Number() over (Order By EmpTrainProg.EmpTrainScheduleId asc) As [Slno], EmpTrainProg.EmpTrainScheduleId,Programme.TrainingProgramme as TrPg, Presenter.TrainingPresenter as TrPr,  EmpTrainProg.EmpTrainScheduleId as sTrPDt, Case Locn.Location When 'Internal' Then EmpTrainProg.StartDtTime Else Convert(varchar,StartDtTime, 106) End as StPDt,CONVERT(VARCHAR,StartDtTime, 108) As StTime, Case Locn.Location When 'Internal' Then EmpTrainProg.EndDtTime Else Convert(varchar,EndDtTime, 106) End as EDPt,CONVERT(VARCHAR,EndDtTime, 108) As EndTime,((case when noOfDays is not null then noOfDays else datediff(day,StartDtTime,EndDtTime) end) + 1) as NoD,EmpTrainRequest.ItemId,1 as ItemType,EmpTrainProg.Typ,Emp.EmpCode,EmpProf.FirstName as EmpName, (Select DateOfBirth from HRMS_EmpOffPersonal1_9 where EmpId=Emp.EmpId) DOB,EmpTrainProg.Capacity+'  Seats' as Capacity,EmpTrainProg.Capacity as filcap,LocReq.Location as LocationR,EmpTrainRequest.TrainingLocationId,Locn.Location as TrainLoc,EmpTrainProg.Cost,EmpReq.Status as Stat,Case EmpReq.Status When 'S' Then (Select HRMS_EmpOff.EmpCode From HRMS_EmpOff Inner Join HRMS_User On HRMS_User.UserID=EmpReq.UpdatedBy And  HRMS_User.IsEmployee='Y' And HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0 And HRMS_EmpOff.EmpId=HRMS_User.EmpId And  HRMS_EmpOff.BlnDelFlag=0 ) Else (Select HRMS_EmpOff.EmpCode From HRMS_EmpOff Inner Join HRMS_User On HRMS_User.UserID=EmpReq.CreatedBy And  HRMS_User.IsEmployee='Y' And HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0 And HRMS_EmpOff.EmpId=HRMS_User.EmpId And  HRMS_EmpOff.BlnDelFlag=0 ) End as EmpCd, Case EmpReq.Status When 'S' Then (Select HRMS_EmpOffc.EmpName From HRMS_EmpOffc Inner Join HRMS_EmpOff On HRMS_EmpOffc.EmpId=HRMS_EmpOff.EmpId Inner Join HRMS_User On HRMS_User.EmpId=HRMS_EmpOff.EmpId And  HRMS_User.UserID=EmpReq.UpdatedBy And  HRMS_User.IsEmployee='Y' And HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0   And HRMS_EmpOff.BlnDelFlag=0) Else (Select HRMS_EmpOffc.EmpName From HRMS_EmpOffc Inner Join HRMS_EmpOff On HRMS_EmpOffc.EmpId=HRMS_EmpOff.EmpId Inner Join HRMS_User On HRMS_User.EmpId=HRMS_EmpOff.EmpId And  HRMS_User.UserID=EmpReq.CreatedBy And  HRMS_User.IsEmployee='Y' And HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0 And  HRMS_EmpOff.BlnDelFlag=0 ) End as EmpNm, Case EmpReq.Status When 'S' Then (Select VW.CurDesignation From vw_HRMS_EmpOffc_Current VW Inner Join HRMS_EmpOff On VW.EmpId=HRMS_EmpOff.EmpId Inner Join HRMS_User On HRMS_User.UserID=EmpReq.UpdatedBy And  HRMS_User.IsEmployee='Y ' And HRMS_User.EmpId=HRMS_EmpOff.EmpId   And HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0  And HRMS_EmpOff.BlnDelFlag=0 ) Else (Select VW.CurDesignation From vw_HRMS_EmpOffc_Current VW Inner Join HRMS_EmpOff On  VW.EmpId=HRMS_EmpOff.EmpId Inner Join HRMS_User On HRMS_User.UserID=EmpReq.CreatedBy And  HRMS_User.IsEmployee='Y' And HRMS_User.EmpId=HRMS_EmpOff.EmpId And  HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0 And HRMS_EmpOff.BlnDelFlag=0) End as EmpDesg, Emp.EmpId,(Case EmpReq.Status When 'S' Then (Select Designation from  View_HRMS_OffDepDes_Hierarchy VOD Inner Join HRMS_User ON HRMS_User.EmpId=VOD.EmpId and  HRMS_User.DepId=VOD.DepId and HRMS_User.DesigId=VOD.DesigId Where HRMS_User.UserID=EmpReq.UpdatedBy And  HRMS_User.IsEmployee='Y' And HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0 And HRMS_User.CompId=1) Else (Select Designation from  View_HRMS_OffDepDes_Hierarchy VOD Inner Join HRMS_User ON HRMS_User.EmpId=VOD.EmpId and  HRMS_User.DepId=VOD.DepId and HRMS_User.DesigId=VOD.DesigId Where HRMS_User.UserID=EmpReq.CreatedBy And  HRMS_User.IsEmployee='Y' And  HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0 And HRMS_User.CompId=1) End ) as hierarchySel,EmpTrainProg.Capacity,EmpTrainProg.Incharge,EmpTrainProg.Typ,Case EmpReq.AppStatus When 'A' Then ('Approved By: '+Convert(Varchar,EmpReq.ApprovedBy)+(Case EmpReq.UpdatedBy When '-1' Then '<br />Approver Name: '+EmpReq.HRApproveBehalf Else '<br />Approver Name: '+EmpReq.HRApproveBehalf End)+'<br />Comments: '+EmpReq.HRStatus ) When 'R' Then ('Rejected By: '+Convert(Varchar,EmpReq.ApprovedBy)+(Case EmpReq.UpdatedBy When '-1' Then '<br />Approver Name: '+EmpReq.HRApproveBehalf Else '<br />Approver Name: '+EmpReq.HRApproveBehalf End)+'<br />Comments: '+EmpReq.HRStatus ) End as Remarks, null as EmpApprovedTrg,Case EmpReq.Status When 'S' Then (Select HRMS_EmpOffc.EmpName From HRMS_EmpOffc Inner Join HRMS_EmpOff On HRMS_EmpOffc.EmpId=HRMS_EmpOff.EmpId Inner Join HRMS_User On HRMS_User.EmpId=HRMS_EmpOff.EmpId And  HRMS_User.UserID=EmpReq.ApprovedBy And  HRMS_User.IsEmployee='Y ' And HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0 And  HRMS_EmpOff.BlnDelFlag=0) Else (Select HRMS_EmpOffc.EmpName From HRMS_EmpOffc Inner Join HRMS_EmpOff On HRMS_EmpOffc.EmpId=HRMS_EmpOff.EmpId Inner Join HRMS_User On HRMS_User.EmpId=HRMS_EmpOff.EmpId And  HRMS_User.UserID=EmpReq.ApprovedBy And  HRMS_User.IsEmployee='Y' And HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0  And HRMS_EmpOff.BlnDelFlag=0 ) End as EmpNm,(Select Designation from  View_HRMS_OffDepDes_Hierarchy VOD Inner Join HRMS_User ON HRMS_User.EmpId=VOD.EmpId and HRMS_User.DepId=VOD.DepId and HRMS_User.DesigId=VOD.DesigId Where HRMS_User.UserID=EmpReq.ApprovedBy And HRMS_User.IsEmployee='Y' And  HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0 And  HRMS_User.CompId=1) as hierarchySel1, null as EmpTrReqCount, null as EmpTrReqCand,(Case EmpReq.Status When 'S' Then (Select (Select Designation from  View_HRMS_OffDepDes_Hierarchy VOD Inner Join HRMS_User ON HRMS_User.EmpId=VOD.EmpId and HRMS_User.DepId=VOD.DepId and HRMS_User.DesigId=VOD.DesigId Where HRMS_User.UserID=EmpReq.UpdatedBy And HRMS_User.IsEmployee='Y' And  HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0 And  HRMS_User.CompId=1) From HRMS_EmpOff Inner Join HRMS_User ON HRMS_User.EmpId=HRMS_EmpOff.EmpId   Where HRMS_User.UserID=EmpReq.UpdatedBy And HRMS_User.IsEmployee='Y' And  HRMS_User.BlnUserLock=0 and HRMS_User.BlnDelFlag=0) Else (Select (Select Designation from  View_HRMS_OffDepDes_Hierarchy VOD Inner Join HRMS_User ON HRMS_User.EmpId=VOD.EmpId and  HRMS_User.DepId=VOD.DepId and HRMS_User.DesigId=VOD.DesigId Where HRMS_User.UserID=EmpReq.CreatedBy And  HRMS_User.IsEmployee='Y' And  HRMS_User.BlnUserLock=0 And  HRMS_User.BlnDelFlag=0 And HRMS_User.CompId=1) From HRMS_EmpOff Inner Join HRMS_User ON  HRMS_User.EmpId=HRMS_EmpOff.EmpId   Where HRMS_User.UserID=EmpReq.CreatedBy And HRMS_User.IsEmployee='Y' And HRMS_User.BlnUserLock=0 and  HRMS_User.BlnDelFlag=0 ) End) as hiersel , Case EmpTrainProg.Incharge When null Then Convert(Varchar,Null) Else (Select HRMS_EmpOffc.EmpName From HRMS_EmpOffc Inner Join HRMS_EmpOff On  HRMS_EmpOffc.EmpId=HRMS_EmpOff.EmpId Inner Join HRMS_User On HRMS_User.EmpId=HRMS_EmpOff.EmpId Where HRMS_User.UserID=EmpTrainProg.Incharge And  HRMS_User.IsEmployee='Y' And HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0 And HRMS_EmpOff.BlnDelFlag=0 ) End as InchargeNm, Case EmpTrainProg.Incharge When Null Then Convert(Varchar,Null) Else (Select (Select Designation from  View_HRMS_OffDepDes_Hierarchy VOD Inner Join HRMS_User ON HRMS_User.EmpId=VOD.EmpId and HRMS_User.DepId=VOD.DepId and HRMS_User.DesigId=VOD.DesigId Where HRMS_User.UserID=EmpTrainProg.Incharge And HRMS_User.IsEmployee='Y' And  HRMS_User.BlnUserLock=0 And  HRMS_User.BlnDelFlag=0 And HRMS_User.CompId=1) From  HRMS_EmpOff Inner Join HRMS_User ON HRMS_User.EmpId=HRMS_EmpOff.EmpId   Where HRMS_User.UserID=EmpTrainProg.Incharge And HRMS_User.IsEmployee='Y' And  HRMS_User.BlnUserLock=0 and  HRMS_User.BlnDelFlag=0) End as hiershinch FROM dbo.HRMS_EmpTrain_Prog EmpTrainProg INNER JOIN dbo.HRMS_EmpOff Emp  ON Emp.EmpId=EmpTrainProg.InchargeEmpId INNER JOIN dbo.HRMS_EmpTrain_Request EmpTrainRequest ON EmpTrainProg.EmpTrainScheduleId=EmpTrainRequest.EmpTrainScheduleId INNER JOIN dbo.HRMS_EmpOffCommon  EmpReq ON EmpTrainRequest.EmpTrainReqId=EmpReq.ItemId INNER JOIN dbo.HRMS_EmpOff EmpOff ON EmpReq.EmpId=EmpOff.EmpId AND EmpReq.ItemType=1 INNER JOIN dbo.HRMS_EmpOffc  EmpProf ON EmpOff.EmpId=EmpProf.EmpId AND EmpReq.ItemType=1 inner join HRMS_Training_Presenter as Presenter on EmpTrainProg.TrainingPresenter=Presenter.TrainingPresenterId inner join HRMS_Training_Programme as Programme on EmpTrainProg.TrainingProgrammeId=Programme.TrainingProgrammeId left outer join HRMS_Training_Location Locn ON EmpTrainRequest.TrainingLocationId=Locn.TrainingLocId left outer join HRMS_Training_Location LocReq ON EmpTrainProg.TrainingLocationId=LocReq.TrainingLocId Where  EmpReq.Status In ('P','S') And EmpReq.ItemType=1 And EmpReq.AppStatus=(Case EmpReq.ApprovedBy When 0 Then 'P' When -1 Then 'P' When NULL Then 'P' Else 'A' End) And EmpReq.RepLevel=(Select VUser.RepLevel From dbo.vw_HRMS_Leave_EmpLvReqEmp VUser Where VUser.UserId=@UserId And  VUser.CompId=@CompId And VUser.IsEmployee='Y') And EmpReq.hierarchyRepId In(Select Top 1 VRep From dbo.vw_HRMS_Leave_EmpLvReqEmp VLeave Where VLeave.UserId=@UserId And  VLeave.CompId=@CompId And VLeave.IsEmployee='Y') Order By  EmpReq.CreatedDate DESC, EmpOff.EmpCode ASC";
            SqlDataSource2.ConnectionString = Session["ConString"].ToString();
            SqlDataSource2.DataBind();
        }
        else if (DrpApprovalType.SelectedItem.Value == "3")
        {
            if (Request.QueryString["Type"] == "RC")
            {
                // Recruitment rows load only for Type=RC, and only once the loop meets a selected
                // employee item. The break stops after the first one, and the query text itself
                // does not refer to that employee.
                for (intPos = 0; intPos < DrpEmpsList.Items.Count; intPos++)
                {
                    if (DrpEmpsList.Items[intPos].Selected == true)
                    {
                        // Lists submitted ('S') recruitment updates whose RepLevel equals the
                        // user's sGrade and whose hierarchyRepId is @UserId, newest first, with
                        // requester, approver and vacancy details joined in.
                        SqlDataSource2.SelectCommand = "Select 'New Recruitment' as Module,EmpComUpd.CompUpdId,  Case When CompInt.AltLocation=0  Then 'Internal' When CompInt.AltLocation=1 Then 'External - ' + CompInt.LocationName When CompInt.AltLocation=2 Then 'External - ' + CompInt.LocationName End as Comp, CompInt.ReRecruit,CompInt.AltLocation,  Case When CompInt.AltLocation=0 Then CompInt.VacancyId Else CompInt.LocationName End as VacOrLoc,CompInt.VacancyId,CompInt.LocationName, To_Date(NewVal.Value,'DD-MON-YY') as date, NewVal.Value as date1,  CompInt.VacancyDtlId ,EmpComUpd.ItemType,DispId,videreq,CompInt.vacscheduledno,CompInt.ReJoin, ' Joining Date: ' + Convert(Varchar,StartDate,106)+ Case When ExtDtlId is null Then '' Else ' Extended Probation Date: ' + Convert(Varchar,ExtDtlId,106)  End  as StartDate,DepName,Designation,CompInt.NoOfPost,Query As Name,NodePath, l1l2Eml as ApprEmail,sGrade,CompInt.Range2,HREMpApprove.EmpCode, HREMpApprove.EmpName,empCodeFir,empCodeSec,HREmpNewReq.EmpCode as EmpNewReq, HREmpNewReq.EmpName EmpName4,Case EmpComUpd.Status When 'S' Then (Select HRMS_EmpOff.EmpCode From HRMS_EmpOff Inner Join HRMS_User On HRMS_User.UserID=EmpComUpd.UpdatedBy And HRMS_User.IsEmployee='Y' And  HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0 And HRMS_EmpOff.EmpId=HRMS_User.EmpId And  HRMS_EmpOff.BlnDelFlag=0 ) Else (Select HRMS_EmpOff.EmpCode From HRMS_EmpOff Inner Join HRMS_User On HRMS_User.UserID=EmpComUpd.CreatedBy And  HRMS_User.IsEmployee='Y' And HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0 And HRMS_EmpOff.EmpId=HRMS_User.EmpId And  HRMS_EmpOff.BlnDelFlag=0 ) End as EmpCd, Case EmpComUpd.Status When 'S' Then (Select HRMS_EmpOffc.EmpName From HRMS_EmpOffc Inner Join HRMS_EmpOff On HRMS_EmpOffc.EmpId=HRMS_EmpOff.EmpId Inner Join HRMS_User On HRMS_User.EmpId=HRMS_EmpOff.EmpId And  HRMS_User.UserID=EmpComUpd.UpdatedBy And  HRMS_User.IsEmployee='Y' And HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0   And HRMS_EmpOff.BlnDelFlag=0) Else (Select HRMS_EmpOffc.EmpName From HRMS_EmpOffc Inner Join HRMS_EmpOff On HRMS_EmpOffc.EmpId=HRMS_EmpOff.EmpId Inner Join HRMS_User On HRMS_User.EmpId=HRMS_EmpOff.EmpId And  HRMS_User.UserID=EmpComUpd.CreatedBy And  HRMS_User.IsEmployee='Y' And HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0 And  HRMS_EmpOff.BlnDelFlag=0 ) End as EmpNm, Case EmpComUpd.Status When 'S' Then (Select VW.CurDesignation From vw_HRMS_EmpOffc_Current VW Inner Join HRMS_EmpOff On VW.EmpId=HRMS_EmpOff.EmpId Inner Join HRMS_User On HRMS_User.UserID=EmpComUpd.UpdatedBy And  HRMS_User.IsEmployee='Y ' And HRMS_User.EmpId=HRMS_EmpOff.EmpId   And HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0  And HRMS_EmpOff.BlnDelFlag=0 ) Else (Select VW.CurDesignation From vw_HRMS_EmpOffc_Current VW Inner Join HRMS_EmpOff On  VW.EmpId=HRMS_EmpOff.EmpId Inner Join HRMS_User On HRMS_User.UserID=EmpComUpd.CreatedBy And  HRMS_User.IsEmployee='Y' And HRMS_User.EmpId=HRMS_EmpOff.EmpId And  HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0 And HRMS_EmpOff.BlnDelFlag=0) End as EmpDesg, (Case EmpComUpd.Status When 'S' Then (Select Designation from  View_HRMS_OffDepDes_Hierarchy VOD Inner Join HRMS_User ON HRMS_User.EmpId=VOD.EmpId and  HRMS_User.DepId=VOD.DepId and HRMS_User.DesigId=VOD.DesigId Where HRMS_User.UserID=EmpComUpd.UpdatedBy And  HRMS_User.IsEmployee='Y' And HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0 And HRMS_User.CompId=1) Else (Select Designation from  View_HRMS_OffDepDes_Hierarchy VOD Inner Join HRMS_User ON HRMS_User.EmpId=VOD.EmpId and  HRMS_User.DepId=VOD.DepId and HRMS_User.DesigId=VOD.DesigId Where HRMS_User.UserID=EmpComUpd.CreatedBy And  HRMS_User.IsEmployee='Y' And  HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0 And HRMS_User.CompId=1) End ) as hierarchySel, At_EmployeeId, EmpAt.EmpCode As AtEmpCd, CompInt.At_Comments As Comm, EmpComUpd.HRApproveBehalf as ApprovedBy,Case when  LogType='Proxy Login' Then  LogType   else  'Comments: '+EmpComUpd.HRStatus  end as HRStatus,HREMpApprove1.EmpName EmpName1,HREMpApprove2.EmpName EmpName2,EmpAt.EmpName As AtEmpNm, HRMS_EmpOfficial.EmpId as RepEmpId,  ((Select MAx(StrucId) From HRMS_TW_WorkStructure Where HRMS_TW_WorkStructure.BlnDelFlag=0 And StrucId=CompInt.LocId And   CompId=1)+'-'+Cast(EmpComUpd.Designationid As Varchar)) as Level, Convert(Varchar(500),'') as sHier,MultiReqId,Case When MultiReqId>0 Then (Select count(Convert(Int,Split)) from dbo.fn_split((Select ChildReq from HRMS_EmpOffComponentsUpdate Slit Where Slit.At_EmployeeId=EmpComUpd.At_EmployeeId and Status='A')))  When ItemType=7 Then (select sum(NoOfPost) from HRMS_Emp_Compupdate_Vacancy where CompUpdId=EmpComUpd.CompUpdId)  Else 0 End as cntsel FROM dbo.vw_HRMS_EmpOffcommon_Components as EmpComUpd Inner Join dbo.vw_HRMS_Recruitment_EmpReq_CompIntDt1 as CompInt on CompInt.CompUpdId=EmpComUpd.CompUpdId Inner Join dbo.HRMS_Emp_Compupdate_RecruitDet as RecruitDet ON EmpComUpd.CompUpdId=RecruitDet.CompUpdId  Left Outer JOIN dbo.HRMS_EmpOffComponentsUpdate EmpUpdate On EmpUpdate.At_EmployeeId=EmpComUpd.At_EmployeeId AND EmpUpdate.BlnDelFlag=0 Left Outer JOIN dbo.HRMS_EmpOff EmpUptd On EmpUptd.EmpId=EmpUpdate.EmpId and EmpUpdate.BlnDelFlag=0  left Outer join HRMS_EmpOffC as HREMpApprove on HREMpApprove.EmpId=EmpComUpd.UpdatedBy And HREMpApprove.BlnDelFlag=0 left Outer join HRMS_EmpOffC as HREMpApprove1 on HREMpApprove1.EmpId=EmpComUpd.ApprovedBy And HREMpApprove1.BlnDelFlag=0 left Outer join HRMS_EmpOffC as HREMpApprove2 on HREMpApprove2.EmpId=CompInt.ApproveId And HREMpApprove2.BlnDelFlag=0 LEFT OUTER JOIN HRMS_EmpOffC as HREmpNewReq ON HREmpNewReq.EmpId=EmpUptd.EmpId Left outer JOIN vw_HRMS_EmpOff as EmpAt ON EmpAt.EmpId=EmpUpdate.EmpId Left Outer Join  dbo.vw_HRMS_EmpOff as HRMS_EmpOfficial on HRMS_EmpOfficial.EmpId=CompInt.RepToId  Where  EmpComUpd.Status='S' And  EmpComUpd.AppStatus=(Case EmpComUpd.ApprovedBy When 0 Then 'P' When -1 Then 'P' When NULL Then 'P' Else 'A'  End )  And EmpComUpd.RepLevel=(Select sGrade From dbo.vw_HRMS_Leave_EmpLvReqEmp VUser Where VUser.UserId=@UserId And VUser.CompId=@CompId And VUser.IsEmployee='Y') And EmpComUpd.hierarchyRepId=@UserId Order By EmpComUpd.CreatedDate desc, EmpAt.EmpCode ASC";
                        SqlDataSource2.ConnectionString = Session["ConString"].ToString();
                        SqlDataSource2.DataBind();
                        break;
                    }
                }
            }
        }
        else if (DrpApprovalType.SelectedItem.Value == "4")
        {
            // Employee change requests with status 'P' or 'S' in company 1. ItemType numbers
            // become labels (1 Personal, 2 Qualification, 3 Experience, 4 Address, 5 Family, 6
            // Bank, 10 Document, others "** Inactive **"). Rows must meet one of three OR'ed
            // conditions built on RepLevel, hierarchyId1, vw2.RepTo and @UserLevel, the parameter
            // added at the top of this method.
            SqlDataSource2.SelectCommand = "Select 0 as SlNo,EmpCompReq.EmpOffCommId as SelId,(Case EmpCompReq.ApprovedBy When 0 Then 'P' When -1 Then 'P' When NULL Then 'P' Else 'A' End) as Status,vw1.EmpId,vw1.EmpCode,vw1.EmpName,vw1.FirstName,vw1.MiddleName,vw1.LastName,gradeid As gradeiddisp, gradeid,Convert(Varchar(20),joindate) joindate,vw1.GradeName,vw1.DepartmentName,EmpDet1.DesigName,vw1.InterDepartment,vw1.InterDesignation, Case EmpCompReq.ItemType When 1 Then 'Personal' When 2 Then 'Qualification' When 3 Then 'Experience' When 4 Then 'Address' When 5 Then 'Family' When 6 Then 'Bank' When 10 Then 'Document' Else '** Inactive **' End As ItemType,Case EmpCompReq.Status When 'S' Then (Select HRMS_EmpOff.EmpCode From HRMS_EmpOff Inner Join HRMS_User On HRMS_User.UserID=EmpCompReq.UpdatedBy And HRMS_User.IsEmployee='Y' And  HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0 And HRMS_EmpOff.EmpId=HRMS_User.EmpId And HRMS_EmpOff.BlnDelFlag=0 ) Else (Select HRMS_EmpOff.EmpCode From HRMS_EmpOff Inner Join HRMS_User On HRMS_User.UserID=EmpCompReq.CreatedBy And  HRMS_User.IsEmployee='Y' And HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0 And HRMS_EmpOff.EmpId=HRMS_User.EmpId And  HRMS_EmpOff.BlnDelFlag=0 ) End as EmpCd, Case EmpCompReq.Status When 'S' Then (select HRMS_EmpOffc.EmpName From HRMS_EmpOffc Inner Join HRMS_EmpOff On HRMS_EmpOffc.EmpId=HRMS_EmpOff.EmpId Inner Join HRMS_User On HRMS_User.EmpId=HRMS_EmpOff.EmpId And  HRMS_User.UserID=EmpCompReq.UpdatedBy And  HRMS_User.IsEmployee='Y' And HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0  And HRMS_EmpOff.BlnDelFlag=0) Else (Select HRMS_EmpOffc.EmpName From HRMS_EmpOffc Inner Join HRMS_EmpOff On HRMS_EmpOffc.EmpId=HRMS_EmpOff.EmpId Inner Join HRMS_User On HRMS_User.EmpId=HRMS_EmpOff.EmpId And  HRMS_User.UserID=EmpCompReq.CreatedBy And  HRMS_User.IsEmployee='Y' And HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0 And  HRMS_EmpOff.BlnDelFlag=0 ) End as EmpNm, Case EmpCompReq.Status When 'S' Then (Select VW.CurDesignation From vw_HRMS_EmpOffc_Current VW Inner Join HRMS_EmpOff On VW.EmpId=HRMS_EmpOff.EmpId Inner Join HRMS_User On HRMS_User.UserID=EmpCompReq.UpdatedBy And HRMS_User.IsEmployee='Y ' And HRMS_User.EmpId=HRMS_EmpOff.EmpId   And HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0  And HRMS_EmpOff.BlnDelFlag=0 ) Else (Select VW.CurDesignation From vw_HRMS_EmpOffc_Current VW Inner Join HRMS_EmpOff On VW.EmpId=HRMS_EmpOff.EmpId Inner Join HRMS_User On HRMS_User.UserID=EmpCompReq.CreatedBy And HRMS_User.IsEmployee='Y' And HRMS_User.EmpId=HRMS_EmpOff.EmpId And  HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0 And HRMS_EmpOff.BlnDelFlag=0) End as EmpDesg,EmpCompReq.HRApproveBehalf,Convert(Varchar(15),EmpCompReq.AppRejDate,106) as AppRejDate,Case EmpCompReq.ApprovedBy When 0 Then '' When -1 Then '' When NULL Then '' Else Convert(Varchar(20),EmpCompReq.ApprovedBy) End as ApprovedBy,Case EmpCompReq.Status When 'S' Then (Select (Select Designation from  View_HRMS_OffDepDes_Hierarchy VOD Inner Join HRMS_User ON HRMS_User.EmpId=VOD.EmpId and  HRMS_User.DepId=VOD.DepId and HRMS_User.DesigId=VOD.DesigId Where HRMS_User.UserID=EmpCompReq.UpdatedBy And  HRMS_User.IsEmployee='Y' And HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0 And HRMS_User.CompId=1) From  HRMS_EmpOff Inner Join HRMS_User ON HRMS_User.EmpId=HRMS_EmpOff.EmpId Where HRMS_User.UserID=EmpCompReq.UpdatedBy And HRMS_User.IsEmployee='Y' And HRMS_User.BlnUserLock=0 and  HRMS_User.BlnDelFlag=0) Else (Select (Select Designation from  View_HRMS_OffDepDes_Hierarchy VOD Inner Join HRMS_User ON HRMS_User.EmpId=VOD.EmpId and HRMS_User.DepId=VOD.DepId and  HRMS_User.DesigId=VOD.DesigId Where HRMS_User.UserID=EmpCompReq.CreatedBy And HRMS_User.IsEmployee='Y ' And HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0 And HRMS_User.CompId=1) From HRMS_EmpOff Inner Join HRMS_User ON  HRMS_User.EmpId=HRMS_EmpOff.EmpId Where HRMS_User.UserID=EmpCompReq.CreatedBy And HRMS_User.IsEmployee='Y' And HRMS_User.BlnUserLock='0' and  HRMS_User.BlnDelFlag='0' ) End as Hierarchy1, Convert(Varchar,Case EmpCompReq.Status When 'S' Then (Select HRMS_User.UserId From HRMS_EmpOff Inner Join HRMS_User On HRMS_User.UserID=EmpCompReq.UpdatedBy And HRMS_User.IsEmployee='Y' And  HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0 And HRMS_EmpOff.EmpId=HRMS_User.EmpId And  HRMS_EmpOff.BlnDelFlag=0 ) Else (Select HRMS_User.UserId From HRMS_EmpOff Inner Join HRMS_User On HRMS_User.UserID=EmpCompReq.CreatedBy And HRMS_User.IsEmployee='Y' And HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0 And HRMS_EmpOff.EmpId=HRMS_User.EmpId And HRMS_EmpOff.BlnDelFlag=0 ) End) as RepLevel,@UserId as UpLevel,EmpCompReq.hierarchyId1 as RepLevel1,@UserId1 as UpLevel1 From vw_HRMS_EmpOff as vw1  Inner Join HRMS_EmpOffCommon as EmpCompReq on vw1.EmpId=EmpCompReq.EmpId Inner Join vw_HRMS_EmpOff_Dept_Designation EmpDet1 on vw1.EmpId=EmpDet1.EmpId LEFT OUTER JOIN vw_HRMS_EmpOff_Bank as EmpBnkDet  ON vw1.EmpId=EmpBnkDet.EmpId  And EmpCompReq.ItemType=6 and EmpBnkDet.BlnDelFlag=0 Left outer join  vw_HRMS_Recruitment_NewAppMail as vw2 on vw2.EmpNewReqId = EmpCompReq.ItemId and vw2.ItemType = EmpCompReq.ItemType And vw2.RepLevel1=EmpCompReq.RepLevel1 Where  vw1.CompId=1 And EmpCompReq.Status In ('P','S') And  ((EmpCompReq.AppStatus=(Case EmpCompReq.ApprovedBy When 0 Then 'P' When -1 Then 'P' When NULL Then 'P' else 'A' END) And EmpCompReq.RepLevel IN (Case vw2.RepLevel When 'TP' Then vw2.RepLevel1+','+vw2.RepTo When 'HO' Then vw2.RepLevel1+','+vw2.RepTo Else vw2.RepLevel1 END) And IsNull(CHARINDEX(',',@UserLevel),1)=1)   Or (EmpCompReq.RepLevel=@UserLevel And EmpCompReq.hierarchyId1=@UserId1 And vw2.RepTo In ('BM','ZM','SH1') And EmpCompReq.AppStatus='P' And @UserLevel In (Case When rtrim(ltrim(Upper(@UserLevel)))='TP' And IsNull(CHARINDEX(',',@UserLevel),0)>1 And IsNull(CHARINDEX('TP',@UserLevel),0)=1 Then 'LS' When 'HO' Then 'LS' Else '-' End)) OR (EmpCompReq.AppStatus='A' And EmpCompReq.RepLevel=@UserLevel And EmpCompReq.hierarchyId1 in (Select hierarchyId1 from HRMS_EmpOffCommon Where hierarchyRepId=@UserId) And vw2.RepTo In ('BM','ZM','SH1') And @UserLevel In (Case 'TP' When 'TP' And IsNull(CHARINDEX(',',@UserLevel),0)>1 And IsNull(CHARINDEX('TP',@UserLevel),0)=1 Then 'LS' When 'HO' Then 'LS' Else '-' End))) Order By CONVERT(Datetime,EmpCompReq.CreatedDate) desc";
            SqlDataSource2.ConnectionString = Session["ConString"].ToString();
            SqlDataSource2.DataBind();
        }
        else if (DrpApprovalType.SelectedItem.Value == "5")
        {
            // Uses the same column list as module 4 but without the vw2 join, and keeps only rows
            // whose RepLevel is 'TP'.
            SqlDataSource2.SelectCommand = "Select 0 as SlNo,EmpCompReq.EmpOffCommId as SelId,(Case EmpCompReq.ApprovedBy When 0 Then 'P' When -1 Then 'P' When NULL Then 'P' Else 'A' End) as Status,vw1.EmpId,vw1.EmpCode,vw1.EmpName,vw1.FirstName,vw1.MiddleName,vw1.LastName,gradeid As gradeiddisp, gradeid,Convert(Varchar(20),joindate) joindate,vw1.GradeName,vw1.DepartmentName,EmpDet1.DesigName,vw1.InterDepartment,vw1.InterDesignation, Case EmpCompReq.ItemType When 1 Then 'Personal' When 2 Then 'Qualification' When 3 Then 'Experience' When 4 Then 'Address' When 5 Then 'Family' When 6 Then 'Bank' When 10 Then 'Document' Else '** Inactive **' End As ItemType,Case EmpCompReq.Status When 'S' Then (Select HRMS_EmpOff.EmpCode From HRMS_EmpOff Inner Join HRMS_User On HRMS_User.UserID=EmpCompReq.UpdatedBy And HRMS_User.IsEmployee='Y' And  HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0 And HRMS_EmpOff.EmpId=HRMS_User.EmpId And HRMS_EmpOff.BlnDelFlag=0 ) Else (Select HRMS_EmpOff.EmpCode From HRMS_EmpOff Inner Join HRMS_User On HRMS_User.UserID=EmpCompReq.CreatedBy And  HRMS_User.IsEmployee='Y' And HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0 And HRMS_EmpOff.EmpId=HRMS_User.EmpId And  HRMS_EmpOff.BlnDelFlag=0 ) End as EmpCd, Case EmpCompReq.Status When 'S' Then (select HRMS_EmpOffc.EmpName From HRMS_EmpOffc Inner Join HRMS_EmpOff On HRMS_EmpOffc.EmpId=HRMS_EmpOff.EmpId Inner Join HRMS_User On HRMS_User.EmpId=HRMS_EmpOff.EmpId And  HRMS_User.UserID=EmpCompReq.UpdatedBy And  HRMS_User.IsEmployee='Y' And HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0  And HRMS_EmpOff.BlnDelFlag=0) Else (Select HRMS_EmpOffc.EmpName From HRMS_EmpOffc Inner Join HRMS_EmpOff On HRMS_EmpOffc.EmpId=HRMS_EmpOff.EmpId Inner Join HRMS_User On HRMS_User.EmpId=HRMS_EmpOff.EmpId And  HRMS_User.UserID=EmpCompReq.CreatedBy And  HRMS_User.IsEmployee='Y' And HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0 And  HRMS_EmpOff.BlnDelFlag=0 ) End as EmpNm, Case EmpCompReq.Status When 'S' Then (Select VW.CurDesignation From vw_HRMS_EmpOffc_Current VW Inner Join HRMS_EmpOff On VW.EmpId=HRMS_EmpOff.EmpId Inner Join HRMS_User On HRMS_User.UserID=EmpCompReq.UpdatedBy And HRMS_User.IsEmployee='Y ' And HRMS_User.EmpId=HRMS_EmpOff.EmpId   And HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0  And HRMS_EmpOff.BlnDelFlag=0 ) Else (Select VW.CurDesignation From vw_HRMS_EmpOffc_Current VW Inner Join HRMS_EmpOff On VW.EmpId=HRMS_EmpOff.EmpId Inner Join HRMS_User On HRMS_User.UserID=EmpCompReq.CreatedBy And HRMS_User.IsEmployee='Y' And HRMS_User.EmpId=HRMS_EmpOff.EmpId And  HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0 And HRMS_EmpOff.BlnDelFlag=0) End as EmpDesg,EmpCompReq.HRApproveBehalf,Convert(Varchar(15),EmpCompReq.AppRejDate,106) as AppRejDate,Case EmpCompReq.ApprovedBy When 0 Then '' When -1 Then '' When NULL Then '' Else Convert(Varchar(20),EmpCompReq.ApprovedBy) End as ApprovedBy,Case EmpCompReq.Status When 'S' Then (Select (Select Designation from  View_HRMS_OffDepDes_Hierarchy VOD Inner Join HRMS_User ON HRMS_User.EmpId=VOD.EmpId and  HRMS_User.DepId=VOD.DepId and HRMS_User.DesigId=VOD.DesigId Where HRMS_User.UserID=EmpCompReq.UpdatedBy And  HRMS_User.IsEmployee='Y' And HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0 And HRMS_User.CompId=1) From  HRMS_EmpOff Inner Join HRMS_User ON HRMS_User.EmpId=HRMS_EmpOff.EmpId Where HRMS_User.UserID=EmpCompReq.UpdatedBy And HRMS_User.IsEmployee='Y' And HRMS_User.BlnUserLock=0 and  HRMS_User.BlnDelFlag=0) Else (Select (Select Designation from  View_HRMS_OffDepDes_Hierarchy VOD Inner Join HRMS_User ON HRMS_User.EmpId=VOD.EmpId and HRMS_User.DepId=VOD.DepId and  HRMS_User.DesigId=VOD.DesigId Where HRMS_User.UserID=EmpCompReq.CreatedBy And HRMS_User.IsEmployee='Y ' And HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0 And HRMS_User.CompId=1) From HRMS_EmpOff Inner Join HRMS_User ON  HRMS_User.EmpId=HRMS_EmpOff.EmpId Where HRMS_User.UserID=EmpCompReq.CreatedBy And HRMS_User.IsEmployee='Y' And HRMS_User.BlnUserLock='0' and  HRMS_User.BlnDelFlag='0' ) End as Hierarchy1, Convert(Varchar,Case EmpCompReq.Status When 'S' Then (Select HRMS_User.UserId From HRMS_EmpOff Inner Join HRMS_User On HRMS_User.UserID=EmpCompReq.UpdatedBy And HRMS_User.IsEmployee='Y' And  HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0 And HRMS_EmpOff.EmpId=HRMS_User.EmpId And  HRMS_EmpOff.BlnDelFlag=0 ) Else (Select HRMS_User.UserId From HRMS_EmpOff Inner Join HRMS_User On HRMS_User.UserID=EmpCompReq.CreatedBy And HRMS_User.IsEmployee='Y' And HRMS_User.BlnUserLock=0 And HRMS_User.BlnDelFlag=0 And HRMS_EmpOff.EmpId=HRMS_User.EmpId And HRMS_EmpOff.BlnDelFlag=0 ) End) as RepLevel,@UserId as UpLevel,EmpCompReq.hierarchyId1 as RepLevel1,@UserId1 as UpLevel1 From vw_HRMS_EmpOff as vw1  Inner Join HRMS_EmpOffCommon as EmpCompReq on vw1.EmpId=EmpCompReq.EmpId Inner Join vw_HRMS_EmpOff_Dept_Designation EmpDet1 on vw1.EmpId=EmpDet1.EmpId LEFT OUTER JOIN vw_HRMS_EmpOff_Bank as EmpBnkDet  ON vw1.EmpId=EmpBnkDet.EmpId  And EmpCompReq.ItemType=6 and EmpBnkDet.BlnDelFlag=0 Where  vw1.CompId=1 And EmpCompReq.Status In ('P','S') And  ((EmpCompReq.AppStatus=(Case EmpCompReq.ApprovedBy When 0 Then 'P' When -1 Then 'P' When NULL Then 'P' else 'A' END) And EmpCompReq.RepLevel='TP' And IsNull(CHARINDEX(',',@UserLevel),1)=1)) Order By CONVERT(Datetime,EmpCompReq.CreatedDate) desc";
            SqlDataSource2.ConnectionString = Session["ConString"].ToString();
            SqlDataSource2.DataBind();
        }

        // After the query is set, the session user level is refreshed from the second HdnEmp part.
        // The new value reaches the UserLevel parameter only on the next call of this method.
        if (DrpEmpsList.SelectedIndex >= 0)
        {
            string[] VUserhie = HdnEmp.Value.Split(';');
            Session["UserLevel"] = objHRLCommon.Get_User_Level(Session["ConString"].ToString(), VUserhie[1].ToString());
        }
       
        // Non-empty report text shows the grid panel, the common panel and the Save button. That
        // text is assigned only by the leave branch above.
        if (sHTML.Length > 0)
        {
            pnlGrid.Visible = true;
            pnlCommon.Visible = true;
            btnSave.Visible = true;
            if (DrpApprovalType.SelectedItem.Value == "5")
            {
                Label1.Text = "Daily time entries are pending for approval";
                pnlCommon.Visible = true;
                drpAction.SelectedIndex = 0;
                btnSave.Visible = false;

            }
            else
            {
                // The message uses the dropdown text, for example "Selected employee has Leave
                // request(s) to approve".
                Label1.Text = "Selected employee has " + DrpApprovalType.SelectedItem.Text + " request(s) to approve";
            }

        }
        else
        {
            // Otherwise the grid, the common panel and the Save button are hidden, and the message
            // names the module, for example "Selected employee has no Training request to
            // approve".
            pnlGrid.Visible = false;
            pnlCommon.Visible = false;
            pnlGrid.Visible = false;
            btnSave.Visible = false;
            Label1.Text = "Selected employee has no " + DrpApprovalType.SelectedItem.Text + " request to approve";
        }
        // The first view (index 0) is chosen whatever the outcome; SqlDataSource2_Selected can
        // later switch to view 2.
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Raised after SqlDataSource2 runs its SELECT. For a select, AffectedRows is the number of
    /// rows returned, so an empty result shows "No Data Found" and switches MultiView1 to view 2. A
    /// non-empty result leaves the view as set before.
    /// </summary>
    protected void SqlDataSource2_Selected(object sender, SqlDataSourceStatusEventArgs e)
    {
        if (e.AffectedRows == 0)
        {
            Label2.Text = "No Data Found";
            MultiView1.ActiveViewIndex = 2;
        }

    }
    /// <summary>
    /// Choosing action "B" shows the block panel and button and reloads the block types; any other
    /// action hides the panel but leaves btnBlock as it was. The type list must be loaded before
    /// drpBlockType_SelectedIndexChanged can fill the reasons.
    /// </summary>
    protected void drpAction_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (drpAction.SelectedValue == "B")
        {
            pnlBlock.Visible = true;
            btnBlock.Visible = true;
            // A new SqlDataSource is made for this one query and is not added to the page. Its
            // Select is called directly and returns a DataView in the default DataSet mode.
            SqlDataSource SqlDataSource5 = new SqlDataSource();
            SqlDataSource5.ConnectionString = Session["ConString"].ToString();
            // The placeholder SELECT reads from the block-type table, so it yields one copy per
            // table row, and UNION collapses them to one "----Select----" row with value '0'. If
            // the table is empty, the list comes back empty, placeholder included.
            SqlDataSource5.SelectCommand = "Select '0' as BlockTypeId,'----Select----' as BlockType From HRMS_EmpAccessBlocktype Union Select BlockTypeId,BlockType from HRMS_EmpAccessBlocktype Where BlnDelFlag=0";
            DataView dv = (DataView)SqlDataSource5.Select(DataSourceSelectArguments.Empty);
            drpBlockType.DataSource = dv;
            drpBlockType.DataValueField = "BlockTypeId";
            drpBlockType.DataTextField = "BlockType";
            drpBlockType.DataBind();
        }
        else
        {
            pnlBlock.Visible = false;
        }
    }
    protected void drpBlockType_SelectedIndexChanged(object sender, EventArgs e)
    {
        SqlDataSource SqlDataSource5 = new SqlDataSource();
        SqlDataSource5.ConnectionString = Session["ConString"].ToString();
        // Reasons are reloaded for the chosen block type each time the type changes. The type id
        // goes through Convert.ToInt32 before being joined into the SQL text, so non-numeric text
        // throws FormatException. The "----Select----" type (0) matches only reasons stored with
        // BlockTypeId 0.
        SqlDataSource5.SelectCommand = "Select '0' as BlockReasonId,'----Select----' as BlockReason From HRMS_EmpAccessBlockReasons Where BlnDelFlag=0 Union All Select BlockReasonid,BlockReason From HRMS_EmpAccessBlockReasons Where BlnDelFlag=0 And BlockTypeId = " + Convert.ToInt32(drpBlockType.SelectedValue) + "";
        DataView dv = (DataView)SqlDataSource5.Select(DataSourceSelectArguments.Empty);
        drpBlockReason.DataSource = dv;
        drpBlockReason.DataValueField = "BlockReasonId";
        drpBlockReason.DataTextField = "BlockReason";
        drpBlockReason.DataBind();
    }
}
