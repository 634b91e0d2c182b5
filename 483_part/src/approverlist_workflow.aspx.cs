/*
 * Lists and edits the approvers assigned to one employee, in a primary grid (GridView1 fed by
 * SqlDataSource1) and a secondary grid (GridView2 fed by SqlDataSource2) on two tabs. The employee
 * arrives as the EmpInfo query value on first load or through the hdnEmp hidden field, is copied
 * into lblEmp, and the last segment of that text is parsed as the integer code that
 * ApproverWorkFlow uses to fill both data sources. Menu clicks lead to add, delete and
 * multi-employee actions. Add and edit redirect to ApproverMast.aspx with encoded query values
 * plus the back-menu string kept in hdnBackPageMnu. Deletes build comma-terminated keys from the
 * checked rows, call the workflow object, write log rows and then refill the affected data source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

/// <summary>
/// Code-behind page whose protected fields are the controls declared in the markup with the same
/// IDs.
/// </summary>
public class ApproverList_Workflow : System.Web.UI.Page
{
    protected ScriptManager ScriptManager1;
    protected Label Label1;
    protected System.Web.UI.HtmlControls.HtmlGenericControl divNote;
    protected Button btnImportAssignAppr;
    protected Label lblMsg;
    protected Label lblErr;
    protected Menu Menu6;
    protected Menu Menu7;
    protected Label Label3;
    protected TextBox lblEmp;
    protected Label lblNote;
    protected Label lblEmpMsg;
    protected Menu Menu1;
    protected GridView GridView1;
    protected SqlDataSource SqlDataSource1;
    protected AjaxControlToolkit.TabPanel tabPrimary;
    protected Label lblEmpExtnMsg;
    protected Menu Menu4;
    protected GridView GridView2;
    protected SqlDataSource SqlDataSource2;
    protected AjaxControlToolkit.TabPanel tabSecondary;
    protected AjaxControlToolkit.TabContainer tbContainer;
    protected HiddenField txtHFld;
    protected HiddenField hdnEmp;
    protected HiddenField hdnBackPageMnu;
    protected HiddenField hdnCallFrm;

    /// <summary>
    /// Workflow object created fresh, from the session's Provider value, by each handler that uses
    /// it; it holds nothing between requests.
    /// </summary>
    SpineWorkFlow.ApproverWorkFlow obj;
    

    /// <summary>
    /// Page setup and role check run on the first request only; the message reset and visibility
    /// switch below run on every request.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!this.IsPostBack)
        {
            General.ValidateRoleEmp("2,3");
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            // When this restriction applies, hdnCallFrm is marked "hr" for use on later postbacks.
            if (General.ApplyGRBR_Restriction())
            {
                hdnCallFrm.Value = "hr";
            }
            // hdnBackPageMnu holds "mnusr=<value>" and is appended after an '&' to every redirect
            // URL this page builds. When mnusr is blank it is not set here.
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != String.Empty)
            {
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }
            GridView1.PageSize = General.GridPageSize;
            GridView2.PageSize = General.GridPageSize;
            // Only a decoded value of exactly "Secondary" opens the secondary tab; any other value
            // opens the primary tab, and without the parameter the container keeps its default
            // tab.
            if (Request.QueryString["Type"] != null)
            {
                if (General.DecodeData(Request.QueryString["Type"]) == "Secondary") //Secondary
                    tbContainer.ActiveTab = tabSecondary; //Secondary
                else  // Primary
                    tbContainer.ActiveTab = tabPrimary; // Primary
            }

            if (Request.QueryString["EmpInfo"] != null)
            {
                // A non-empty decoded employee is stored in hdnEmp, and the change handler is
                // called directly so both grids load on the first request just as they would after
                // a client-side change.
                if (General.DecodeData(Request.QueryString["EmpInfo"]) != "")
                {
                    hdnEmp.Value = General.DecodeData(Request.QueryString["EmpInfo"]).ToString();
                    this.hdnEmp_ValueChanged(sender, e);
                }
            }

            // Each feature flag on the validated key adds "Name, " to the list of modules that
            // have no secondary approvers. The flag mishr adds two entries, "MisHr, " here and
            // "LoanAdjustment, " further down.
            SpineEssData.SpineEssData objess = new SpineEssData.SpineEssData();
            objess.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
            System.Text.StringBuilder sbErrorMsg = new System.Text.StringBuilder();

            if (objess.training) sbErrorMsg.Append("Training, ");
            if (objess.attenhr) sbErrorMsg.Append("Attendance, ");
            if (objess.mishr || objess.incentiveHR) sbErrorMsg.Append("MisHr, ");
            if (objess.querymgmt) sbErrorMsg.Append("QueryHr, ");
            if (objess.pms) sbErrorMsg.Append("PMS, AppraisalTarget, ");
            if (objess.Recruitments) sbErrorMsg.Append("Recruitment, ");
            if (objess.TimeSheet) sbErrorMsg.Append("TimeSheet, ");
            if (objess.ChkHODLogin) sbErrorMsg.Append("HODLoginForEmp, ");
            if (objess.reim) sbErrorMsg.Append("FlexiBasket, ");
            if (objess.mishr) sbErrorMsg.Append("LoanAdjustment, ");


            // Drops the final ", ". For example, "Training, TimeSheet, " becomes "Training,
            // TimeSheet".
            if (sbErrorMsg.Length > 0) sbErrorMsg.Remove(sbErrorMsg.Length - 2, 2);
            // The sentence and the line break are appended to the note even when no flag was set.
            divNote.InnerHtml = divNote.InnerHtml + "<br/>" + "Secondary approvers are not available for the following modules." + "<br/>" + sbErrorMsg.ToString();
        }
        // Page_Load runs before postback event handlers, so clearing the messages here still lets
        // a handler set its own message later in the same request.
        lblErr.Text = "";
        lblMsg.Text = "";
        lblErr.Visible = false;
        // lblEmp is a TextBox, so its posted text decides whether the menus and tabs show. On a
        // postback, hdnEmp_ValueChanged runs after this and can change the visibility of the tab
        // container again.
        if (lblEmp.Text == "")
        {
            Menu1.Visible = false;
            Menu4.Visible = false;
            lblNote.Visible = true;
            tbContainer.Visible = false;
        }
        else
        {
            Menu1.Visible = true;
            Menu4.Visible = true;
            lblNote.Visible = false;
            tbContainer.Visible = true;
        }
    }

    /// <summary>
    /// Deletes the checked primary rows in this order: first an in-process check on the
    /// level/approver keys, which stops everything if any application is open, then the delete
    /// itself on the level/employee keys, then the log entries, then a refill of SqlDataSource1.
    /// </summary>
    protected void btnDelete_Click()
    {
        string[] splitter = SpineCommon.GlobalFunctions.getSplitChar();
        string[] strEmpCode;

        string len = "";
        string strModuleName = "", strEmpName = "", strEmpCode1 = "";

        // Menu1 is hidden while lblEmp is empty, so this path expects at least one segment; the
        // last segment is converted to the integer employee code.
        strEmpCode = lblEmp.Text.Split(splitter, StringSplitOptions.RemoveEmptyEntries);
        try
        {
            obj = new SpineWorkFlow.ApproverWorkFlow(Convert.ToString(Session["Provider"]));

            // When the check returns true, len receives the module names as a comma-separated
            // list, and strEmpName and strEmpCode1 receive the employee named in the message.
            if (obj.CheckInprocessDataInWorkFlowLog(ReturnSelecteID_ForDelete(), ref len, ref strEmpName, ref strEmpCode1, Convert.ToInt32(strEmpCode[strEmpCode.Length - 1])))
            {
                strModuleName = len;
                // TrimEnd removes trailing commas, so a list such as "A,B," is shown as "A,B".
                Message.ShowInfo_UP(this, "* Records can not be deleted for " + strEmpName + " (" + strEmpCode1 + ") as few applications are In Process for " + strModuleName.TrimEnd(',') + " module(s)", "Info");
                return;
            }

            obj.DeleteApproverInfo(ReturnSelecteID());

            Message.ShowSuccess_UP(this, "Record deleted successfully", "Success");
            // Log rows are built only when the workflow object exposes EmpAssignApproverList after
            // the delete.
            if (obj.EmpAssignApproverList != null)
            {
                System.Web.UI.WebControls.CheckBox chkIT = null;
                string strkey = "";

                System.Text.StringBuilder sbLog = new System.Text.StringBuilder();
                string FormName = string.Empty, MneuName = string.Empty;
                General.GetMenuTitleForSettingsLog(General.Workflow_AssignApr, ref FormName, ref MneuName, "");
                System.Data.DataTable dtLogInfo = SettingsLog.CreateSettingsLogTable(FormName, MneuName);
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    strkey = "";
                    // The builder is emptied for each row, so each log entry describes exactly one
                    // grid row.
                    sbLog.Remove(0, sbLog.Length);
                    chkIT = ((System.Web.UI.WebControls.CheckBox)GridView1.Rows[i].FindControl("chkItem"));
                    if (chkIT != null)
                    {
                        if (chkIT.Checked)
                        {
                            // Cell text in a bound grid is HTML-encoded, so it is decoded and
                            // trimmed before the "cell2$cell4" key is checked with
                            // EmpAssignApproverList.Contains.
                            strkey = Server.HtmlDecode(GridView1.Rows[i].Cells[2].Text).Trim() + "$" + Server.HtmlDecode(GridView1.Rows[i].Cells[4].Text).Trim();
                            if (obj.EmpAssignApproverList.Contains(strkey))
                            {
                                sbLog.Append("[Primary] For Emp : ");
                                sbLog.Append(lblEmp.Text);
                                sbLog.Append(" Approver Level : ");
                                sbLog.Append(Server.HtmlDecode(GridView1.Rows[i].Cells[5].Text).Trim());
                                sbLog.Append("-");
                                sbLog.Append(Server.HtmlDecode(GridView1.Rows[i].Cells[4].Text).Trim());
                                sbLog.Append(", Approver : ");
                                sbLog.Append(Server.HtmlDecode(GridView1.Rows[i].Cells[7].Text).Trim());
                                sbLog.Append("-");
                                sbLog.Append(Server.HtmlDecode(GridView1.Rows[i].Cells[6].Text).Trim());
                                sbLog.Append(" has been deleted.");
                                // Adds one entry per logged row, tagged with the row index.
                                SettingsLog.InsertUpdateDt(dtLogInfo, sbLog.ToString(), "AssignApprover" + i, "", "C", "3");
                            }
                        }
                    }
                }
                saveSettingsLog(dtLogInfo);
            }

            // Refilling the primary data source makes the grid drop the deleted rows. The
            // secondary grid is not refilled here.
            if (strEmpCode.Length > 0)
            {
                obj.CallFill_WorkflowEmpinfo(Convert.ToInt32(strEmpCode[strEmpCode.Length - 1]), ref SqlDataSource1);
            }
        }
        catch (Exception er)
        {
            SpineCommon.GlobalFunctions.gException = er;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
   
    /// <summary>
    /// Opens ApproverMast.aspx in edit mode for the chosen primary row. It passes three encoded
    /// "cell(n+1)-cell(n)" pairs: cells 3-2 as EmpInfo, 5-4 as ApproverLevelInfo and 7-6 as
    /// ApproverInfo. It uses the raw cell text, not the HTML-decoded text.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        sb.Append("ApproverMast.aspx?EmpInfo=");
        sb.Append(General.EncodeData(GridView1.SelectedRow.Cells[3].Text + "-" + GridView1.SelectedRow.Cells[2].Text));
        sb.Append("&ApproverLevelInfo=");
        sb.Append(General.EncodeData(GridView1.SelectedRow.Cells[5].Text + "-" + GridView1.SelectedRow.Cells[4].Text));
        sb.Append("&ApproverInfo=");
        sb.Append(General.EncodeData(GridView1.SelectedRow.Cells[7].Text + "-" + GridView1.SelectedRow.Cells[6].Text));
        sb.Append("&CallApproverFrom=");
        sb.Append(General.EncodeData("Edit"));
        sb.Append("&Type=");
        sb.Append(General.EncodeData("Primary") + "&");
        sb.Append(hdnBackPageMnu.Value);
        Response.Redirect(sb.ToString());
    }

    /// <summary>
    /// Header checkbox for the primary grid. Checking it ticks only the rows whose cell 0 is
    /// enabled, which skips the level "1" rows that RowDataBound disabled. Unchecking it clears
    /// every row.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int count;
        count = 0;
        System.Web.UI.WebControls.CheckBox chkItem = null;
        chkItem = ((System.Web.UI.WebControls.CheckBox)GridView1.HeaderRow.FindControl("chkAll"));
        if (chkItem.Checked)
        {
            for (count = 0; count < GridView1.Rows.Count; count++)
            {
                chkItem = ((System.Web.UI.WebControls.CheckBox)GridView1.Rows[count].FindControl("chkItem"));
                if (GridView1.Rows[count].Cells[0].Enabled)
                {
                    chkItem.Checked = true;
                }
            }
        }
        else
        {
            if (!chkItem.Checked)
            {
                for (count = 0; count < GridView1.Rows.Count; count++)
                {
                    chkItem = ((System.Web.UI.WebControls.CheckBox)GridView1.Rows[count].FindControl("chkItem"));
                    chkItem.Checked = false;
                }
            }

        }
    }

    /// <summary>
    /// Rows with index -1, such as the header, are matched by column name: four columns are hidden
    /// and the other three are renamed and sized. Data rows hide cells 2, 3, 4 and 6, the same four
    /// positions, so the header and body stay aligned.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowIndex == -1)
        {
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {

                    case "emp_code":
                        e.Row.Cells[i].Visible = false;
                        break;

                    case "emp_name":
                        e.Row.Cells[i].Visible = false;
                        break;

                    case "apr_level_id":
                        e.Row.Cells[i].Visible = false;
                        break;

                    case "apr_level_name":
                        e.Row.Cells[i].Text = "Approver Level";
                        e.Row.Cells[i].Width = Unit.Percentage(25);
                        break;

                    case "apr_emp_code":
                        e.Row.Cells[i].Visible = false;
                        break;

                    case "approveremp":
                        e.Row.Cells[i].Text = "Approver Name";
                        e.Row.Cells[i].Width = Unit.Percentage(50);
                        break;

                    case "appr_t_code":
                        e.Row.Cells[i].Text = "Approver Code";
                        e.Row.Cells[i].Width = Unit.Percentage(25);
                        break;

                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            // A level value of "1" disables the checkbox cells, so the select-all never ticks
            // these rows.
            if (e.Row.Cells[4].Text == "1")
            {
                e.Row.Cells[0].Enabled = false;
                e.Row.Cells[1].Enabled = false;
            }//default level set for workflow

            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Visible = false;
            e.Row.Cells[4].Visible = false;
            e.Row.Cells[6].Visible = false;
        }
    }

    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// The "not available" text shows only when an employee is chosen and the bind produced no
    /// rows, so the blank start page shows no message.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0 && lblEmp.Text != "")
        {
            lblEmpMsg.Text = "Details not available. !";
        }
        else
        {
            lblEmpMsg.Text = "";
        }
    }

    /// <summary>
    /// Unlike edit, add passes the whole lblEmp text as EmpInfo, with no level or approver values.
    /// </summary>
    protected void btnAddNew_Click()
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        sb.Append("ApproverMast.aspx?EmpInfo=");
        sb.Append(General.EncodeData(lblEmp.Text));
        sb.Append("&CallApproverFrom=");
        sb.Append(General.EncodeData("Add"));
        sb.Append("&Type=");
        sb.Append(General.EncodeData("Primary") + "&"); //Primary
        sb.Append(hdnBackPageMnu.Value);

        Response.Redirect(sb.ToString());
    }

    /// <summary>
    /// Builds the delete key as "cell4-cell2," for each checked row. For example, two checked rows
    /// with levels 2 and 3 for employee 105 give "2-105,3-105,". No checked rows gives "".
    /// </summary>
    private string ReturnSelecteID()
    {
        System.Web.UI.WebControls.CheckBox chkIT;
        string strKey = "";

        for (int i = 0; i < GridView1.Rows.Count; i++)
        {

            chkIT = ((System.Web.UI.WebControls.CheckBox)GridView1.Rows[i].FindControl("chkItem"));
            if (chkIT.Checked)
            {

                strKey = strKey + GridView1.Rows[i].Cells[4].Text + "-" + GridView1.Rows[i].Cells[2].Text + ",";
            }
        }
        return strKey;
    }

    /// <summary>
    /// Builds the in-process check key from cell 4 and cell 6, so two checked rows give a value
    /// such as "2-310,3-412,".
    /// </summary>
    private string ReturnSelecteID_ForDelete()
    {
        System.Web.UI.WebControls.CheckBox chkIT;
        string strKey = "";
        bool checkSelection = false;

        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            chkIT = ((System.Web.UI.WebControls.CheckBox)GridView1.Rows[i].FindControl("chkItem"));
            if (chkIT.Checked)
            {
                checkSelection = true;
                strKey = strKey + GridView1.Rows[i].Cells[4].Text + "-" + GridView1.Rows[i].Cells[6].Text + ",";
            }
        }

        // The prompt is shown, but an empty key is still returned and the caller goes on.
        if (!checkSelection)
        {
            Message.ShowInfo_UP(this, "Please select a record.", "Info");
        }

        return strKey;
    }

    /// <summary>
    /// Loads both grids for the employee in hdnEmp. It is called directly from Page_Load and also
    /// runs as the hidden field's change event. Only Menu1 is made visible here; Page_Load handles
    /// Menu4.
    /// </summary>
    protected void hdnEmp_ValueChanged(object sender, EventArgs e)
    {
        string[] splitter = SpineCommon.GlobalFunctions.getSplitChar();
        obj = new SpineWorkFlow.ApproverWorkFlow(Convert.ToString(Session["Provider"]));

        Menu1.Visible = true;
        lblEmp.Text = hdnEmp.Value;
        // The last segment after splitting is taken as the numeric code. There is no try block
        // here, so a non-numeric segment makes Convert.ToInt32 throw out of this handler.
        string[] strEmpCode = lblEmp.Text.Split(splitter, StringSplitOptions.RemoveEmptyEntries);
        if (strEmpCode.Length > 0)
        {
            obj.CallFill_WorkflowEmpinfo(Convert.ToInt32(strEmpCode[strEmpCode.Length - 1]), ref SqlDataSource1);
            obj.CallFill_WorkflowEmpinfoExtn(Convert.ToInt32(strEmpCode[strEmpCode.Length - 1]), ref SqlDataSource2);
            tbContainer.Visible = true;
            lblNote.Visible = false;
        }
        else
        {
            tbContainer.Visible = false;
            lblNote.Visible = true;
        }
    }

    /// <summary>
    /// Goes to the multi-employee assignment page for primary approvers, carrying the back-menu
    /// string.
    /// </summary>
    protected void btnSaveMultiEmp_Click()
    {
        Response.Redirect("~/WF/MultiApprover.aspx?trn=" + General.EncodeData("Primary") + "&" + hdnBackPageMnu.Value); //Primary
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e) // Primary
    {
        if (e.Item.Text.Trim() == "Add New")
        {
            btnAddNew_Click();
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            btnDelete_Click(); //Primary
        }
    }

    /// <summary>
    /// The action is chosen by the item's visible text, so renaming the item in the markup breaks
    /// this match.
    /// </summary>
    protected void Menu2_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Text.Trim() == "Assign Approver [Primary] to Multiple Employees")
        {
            btnSaveMultiEmp_Click(); //Primary
        }
    }

    /// <summary>
    /// pb carries the encoded page to return to after the import, and trn marks the import as
    /// primary.
    /// </summary>
    protected void btnImportAssignAppr_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/WF/ImportAssignApprover.aspx?pb=" + General.EncodeData("~/WF/MultiApprover.aspx") + "&trn=" + General.EncodeData("Primary") + "&" + hdnBackPageMnu.Value); //Primary
    }
    /// <summary>
    /// A page theme can only be assigned during PreInit; setting it any later raises an error.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Writes one user web log entry for each row whose newValue is not null. A single log object
    /// is reused, and all its fields are overwritten before each save.
    /// </summary>
    private void saveSettingsLog(System.Data.DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                System.Data.DataRow[] foundRows;
                foundRows = dt.Select("newValue IS NOT NULL");
                if (foundRows != null)
                {
                    WebConnection.UserWebLog web = new WebConnection.UserWebLog();
                    for (int i = 0; i < foundRows.Length; i++)
                    {
                        web.LogDesc = Convert.ToString(foundRows[i]["LogDesc"]);
                        web.TopMenuName = Convert.ToString(foundRows[i]["TopMenuName"]);
                        web.ModuleName = Convert.ToString(foundRows[i]["ModuleName"]);
                        web.Emp_code = General.GetCurrentEmp();
                        web.UserType = 2;
                        web.LogDate = General.getDateTimeNow();
                        // Val turns a non-numeric or empty ActionId into 0 instead of throwing.
                        web.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val("" + foundRows[i]["ActionId"]));
                        web.UserIP = Request.UserHostAddress;
                        web.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Deletes the checked secondary rows using three-part keys, then logs them and refills
    /// SqlDataSource2. Unlike the primary delete, there is no in-process check and no success
    /// message, and the log table uses fixed form and menu names.
    /// </summary>
    protected void btnDeleteExtn_Click()
    {
        string[] splitter = SpineCommon.GlobalFunctions.getSplitChar();
        try
        {
            obj = new SpineWorkFlow.ApproverWorkFlow(Convert.ToString(Session["Provider"]));
            obj.DeleteApproverInfoExtn(ReturnSelectedIDExtn());

            if (obj.EmpAssignApproverList != null)
            {
                System.Web.UI.WebControls.CheckBox chkIT = null;
                string strkey = "";

                System.Text.StringBuilder sbLog = new System.Text.StringBuilder();
                System.Data.DataTable dtLogInfo = SettingsLog.CreateSettingsLogTable("Admin", "Workflow -> Assign Approver");

                for (int i = 0; i < GridView2.Rows.Count; i++)
                {
                    strkey = "";
                    sbLog.Remove(0, sbLog.Length);
                    chkIT = ((System.Web.UI.WebControls.CheckBox)GridView2.Rows[i].FindControl("chkItem"));
                    if (chkIT != null)
                    {
                        if (chkIT.Checked)
                        {
                            // Secondary entries are matched on three decoded values,
                            // "cell2$cell4$cell6", because a level can have more than one
                            // secondary approver per employee.
                            strkey = Server.HtmlDecode(GridView2.Rows[i].Cells[2].Text).Trim() + "$" + Server.HtmlDecode(GridView2.Rows[i].Cells[4].Text).Trim() + "$" + Server.HtmlDecode(GridView2.Rows[i].Cells[6].Text).Trim();
                            if (obj.EmpAssignApproverList.Contains(strkey))
                            {
                                sbLog.Append("[Secondary] For Emp : ");
                                sbLog.Append(lblEmp.Text);
                                sbLog.Append(" Approver Level : ");
                                sbLog.Append(Server.HtmlDecode(GridView2.Rows[i].Cells[5].Text).Trim());
                                sbLog.Append("-");
                                sbLog.Append(Server.HtmlDecode(GridView2.Rows[i].Cells[4].Text).Trim());
                                sbLog.Append(", Approver : ");
                                sbLog.Append(Server.HtmlDecode(GridView2.Rows[i].Cells[7].Text).Trim());
                                sbLog.Append("-");
                                sbLog.Append(Server.HtmlDecode(GridView2.Rows[i].Cells[6].Text).Trim());
                                sbLog.Append(" has been deleted.");
                                SettingsLog.InsertUpdateDt(dtLogInfo, sbLog.ToString(), "AssignApprover" + i, "", "C", "3");
                            }
                        }
                    }
                }
                saveSettingsLog(dtLogInfo);
            }

            // Refills only the secondary source; the primary grid is left as it was.
            string[] strEmpCode = lblEmp.Text.Split(splitter, StringSplitOptions.RemoveEmptyEntries);
            if (strEmpCode.Length > 0)
            {
                obj.CallFill_WorkflowEmpinfoExtn(Convert.ToInt32(strEmpCode[strEmpCode.Length - 1]), ref SqlDataSource2);
            }
        }
        catch (Exception er)
        {
            SpineCommon.GlobalFunctions.gException = er;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
    /// <summary>
    /// Same edit redirect as the primary grid, but Type is "Secondary", so ApproverMast.aspx opens
    /// the secondary set.
    /// </summary>
    protected void GridView2_SelectedIndexChanged(object sender, EventArgs e)
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        sb.Append("ApproverMast.aspx?EmpInfo=");
        sb.Append(General.EncodeData(GridView2.SelectedRow.Cells[3].Text + "-" + GridView2.SelectedRow.Cells[2].Text));
        sb.Append("&ApproverLevelInfo=");
        sb.Append(General.EncodeData(GridView2.SelectedRow.Cells[5].Text + "-" + GridView2.SelectedRow.Cells[4].Text));
        sb.Append("&ApproverInfo=");
        sb.Append(General.EncodeData(GridView2.SelectedRow.Cells[7].Text + "-" + GridView2.SelectedRow.Cells[6].Text));
        sb.Append("&CallApproverFrom=");
        sb.Append(General.EncodeData("Edit"));
        sb.Append("&Type=");
        sb.Append(General.EncodeData("Secondary") + "&");
        sb.Append(hdnBackPageMnu.Value);
        Response.Redirect(sb.ToString());
    }

    /// <summary>
    /// Select-all for the secondary grid, with the same rule: checking skips rows whose cell 0 is
    /// disabled, and unchecking clears every row.
    /// </summary>
    protected void chkAll2_CheckedChanged(object sender, EventArgs e)
    {
        int count;
        count = 0;
        System.Web.UI.WebControls.CheckBox chkItem = null;
        chkItem = ((System.Web.UI.WebControls.CheckBox)GridView2.HeaderRow.FindControl("chkAll"));
        if (chkItem.Checked)
        {
            for (count = 0; count < GridView2.Rows.Count; count++)
            {
                chkItem = ((System.Web.UI.WebControls.CheckBox)GridView2.Rows[count].FindControl("chkItem"));
                if (GridView2.Rows[count].Cells[0].Enabled)
                {
                    chkItem.Checked = true;
                }
            }
        }
        else
        {
            if (!chkItem.Checked)
            {
                for (count = 0; count < GridView2.Rows.Count; count++)
                {
                    chkItem = ((System.Web.UI.WebControls.CheckBox)GridView2.Rows[count].FindControl("chkItem"));
                    chkItem.Checked = false;
                }
            }

        }
    }

    /// <summary>
    /// Same column handling as the primary grid, plus cell 1 is hidden in both the header and the
    /// data rows, so this grid shows one fewer leading column.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowIndex == -1)
        {
            e.Row.Cells[1].Visible = false;
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {

                    case "emp_code":
                        e.Row.Cells[i].Visible = false;
                        break;

                    case "emp_name":
                        e.Row.Cells[i].Visible = false;
                        break;

                    case "apr_level_id":
                        e.Row.Cells[i].Visible = false;
                        break;

                    case "apr_level_name":
                        e.Row.Cells[i].Text = "Approver Level";
                        e.Row.Cells[i].Width = Unit.Percentage(25);
                        break;

                    case "apr_emp_code":
                        e.Row.Cells[i].Visible = false;
                        break;

                    case "approveremp":
                        e.Row.Cells[i].Text = "Approver Name";
                        e.Row.Cells[i].Width = Unit.Percentage(50);
                        break;

                    case "appr_t_code":
                        e.Row.Cells[i].Text = "Approver Code";
                        e.Row.Cells[i].Width = Unit.Percentage(25);
                        break;

                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            if (e.Row.Cells[4].Text == "1")
            {
                e.Row.Cells[0].Enabled = false;
                e.Row.Cells[1].Enabled = false;
            }//default level set for workflow

            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Visible = false;
            e.Row.Cells[4].Visible = false;
            e.Row.Cells[6].Visible = false;
            e.Row.Cells[1].Visible = false;
        }
    }

    /// <summary>
    /// Same empty-result message rule as the primary grid, written to the secondary label.
    /// </summary>
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        if (GridView2.Rows.Count == 0 && lblEmp.Text != "")
        {
            lblEmpExtnMsg.Text = "Details not available. !";
        }
        else
        {
            lblEmpExtnMsg.Text = "";
        }
    }

    /// <summary>
    /// Adds a secondary approver for the whole lblEmp value, passing Type "Secondary".
    /// </summary>
    protected void btnAddNewExtn_Click()
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        sb.Append("ApproverMast.aspx?EmpInfo=");
        sb.Append(General.EncodeData(lblEmp.Text));
        sb.Append("&CallApproverFrom=");
        sb.Append(General.EncodeData("Add"));
        sb.Append("&Type=");
        sb.Append(General.EncodeData("Secondary") + "&");
        sb.Append(hdnBackPageMnu.Value);
        Response.Redirect(sb.ToString());
    }
    /// <summary>
    /// Builds "cell4-cell2-cell6," for each checked secondary row. For example, one checked row at
    /// level 2 for employee 105 with approver 310 gives "2-105-310,". No checked rows gives "".
    /// </summary>
    private string ReturnSelectedIDExtn()
    {
        System.Web.UI.WebControls.CheckBox chkIT;
        string strKey = "";

        for (int i = 0; i < GridView2.Rows.Count; i++)
        {

            chkIT = ((System.Web.UI.WebControls.CheckBox)GridView2.Rows[i].FindControl("chkItem"));
            if (chkIT.Checked)
            {
                strKey = strKey + GridView2.Rows[i].Cells[4].Text + "-" + GridView2.Rows[i].Cells[2].Text + "-" + GridView2.Rows[i].Cells[6].Text + ",";
            }
        }
        return strKey;
    }

    /// <summary>
    /// Goes to the multi-employee assignment page for secondary approvers, carrying the back-menu
    /// string.
    /// </summary>
    protected void btnSaveMultiEmpExtn_Click()
    {
        Response.Redirect("~/WF/MultiApprover.aspx?trn=" + General.EncodeData("Secondary") + "&" + hdnBackPageMnu.Value);
    }

    /// <summary>
    /// Routes the secondary tab's menu by item text to the add or delete handler; any other text
    /// does nothing.
    /// </summary>
    protected void Menu4_MenuItemClick(object sender, MenuEventArgs e) // Secondary
    {
        if (e.Item.Text.Trim() == "Add New")
        {
            btnAddNewExtn_Click();
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            btnDeleteExtn_Click();
        }
    }

    /// <summary>
    /// Like Menu2, this matches the full item text, and only that exact text leads to the secondary
    /// multi-employee page.
    /// </summary>
    protected void Menu3_MenuItemClick(object sender, MenuEventArgs e) // Secondary
    {
        if (e.Item.Text.Trim() == "Assign Approver [Secondary] to Multiple Employees")
        {
            btnSaveMultiEmpExtn_Click(); //Secondary
        }
    }

    protected void tbContainer_ActiveTabChanged(object sender, EventArgs e)
    {
    }
}
