/*
 * Shows a grid of visitor log entries and lets a host, or a supervisor when the decoded "visitreq"
 * query value is "Supervisor", mark checked rows as exited. Page_Load picks the column layout for
 * the calling role on every request, and every grid handler indexes cells through those positions.
 * changeview loads HR settings, fills the role-specific view and branch lists, and rebinds the
 * grid. getFilteredData sets the data source's select for the chosen date range, and FilterData
 * narrows its rows by view, branch and the final-exit setting. btnUpdate_Click writes each checked
 * row back through VisiterLog and then switches to the "Out" view.
 */
using System;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using SpineCommon;
using BrasaRo;
using BridaFen;

public partial class VisiterExit : System.Web.UI.Page
{
    /// <summary>
    /// Holds the HR settings loaded in changeview; its IsSupGRBR and FinalExitReq values are copied
    /// into hidden fields so they survive postbacks.
    /// </summary>
    HRUserSetup.PayslipUserSetUp objPayslipUserSetUp = null;
    BrasaRo.VisiterLog objVisiterlog;
    const int cEditMaterial = 1;
    /// <summary>
    /// Grid column positions, all zero until Page_Load assigns them on every request; RowDataBound,
    /// the update and the toggle handlers read cells only through these.
    /// </summary>
    int cReqId = 0;
    int cEmpCode = 0;
    int cEmpName = 0;
    int cDept = 0;
    int cExt_no = 0;
    int cVisiterName = 0;
    int cVisitType = 0;
    int cSup_emp_code = 0;
    int cExpectedDt = 0;
    int cExpectedTime = 0;
    int cActInTime = 0;
    int cActOutTime = 0;
    int cVisiterMaterial = 0;
    int cFinalExitTime = 0;
    int cFinalExitBy = 0;
    int cbr_code = 0;
    int cAccessCardNo = 0;
    int cOTPCreatedTime = 0;

    protected void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        if (!IsPostBack)
        {
            // The caller role is decoded once on first load and kept in a hidden field, so
            // postbacks keep the same layout and filters without the query string.
            if (Request["visitreq"] != null)
            {
                hdnCallfrm.Value = General.DecodeData(Request["visitreq"]);
            }
            else
            {
                hdnCallfrm.Value = "";
            }

            txtFromDate.Text = SpineCommon.GlobalFunctions.FormatDate(System.DateTime.Now.Date, 6);
            txtToDate.Text = SpineCommon.GlobalFunctions.FormatDate(System.DateTime.Now.Date, 6);
        }

        // The supervisor layout has sup_emp_code at 8 and two extra columns before the visit type,
        // so later positions sit two higher than in the host layout (visit type 10 vs 8, out time
        // 17 vs 15); final-exit positions 20 and 21 are set only here.
        if (hdnCallfrm.Value == "Supervisor")
        {
            cReqId = 2;
            cEmpCode = 3;
            cEmpName = 4;
            cDept = 5;
            cExt_no = 6;
            cVisiterName = 7;
            cSup_emp_code = 8;
            cVisitType = 10;
            cExpectedDt = 14;
            cExpectedTime = 15;
            cActInTime = 16;
            cActOutTime = 17;
            cVisiterMaterial = 18;
            cFinalExitTime = 20;
            cFinalExitBy = 21;
            cbr_code = 22;
            cAccessCardNo = 23;
            cOTPCreatedTime = 24;
            Label2.Text = "Visitor Exit - Supervisor";
        }
        else
        {
            cReqId = 2;
            cEmpCode = 3;
            cEmpName = 4;
            cDept = 5;
            cExt_no = 6;
            cVisiterName = 7;
            cVisitType = 8;
            cExpectedDt = 12;
            cExpectedTime = 13;
            cActInTime = 14;
            cActOutTime = 15;
            cVisiterMaterial = 16;
            cbr_code = 19;
            cAccessCardNo = 20;
            cOTPCreatedTime = 21;
            Label2.Text = "Visitor Exit";
            tdBranch.Visible = false;
        }
        GridView1.PageSize = General.GridPageSize;
        // Replaces whichever role title was set above with the title looked up for the "mnusr"
        // menu value, or an empty key when that value is absent.
        Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

        // changeview runs only on first load; postbacks refresh the grid through the handler that
        // raised them.
        if (IsPostBack == false)
        {
            changeview();
        }
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // The select is rebuilt from the date boxes before paging, so the new page shows rows for
        // the same range and filter; an invalid range falls back to changeview, which reports the
        // error.
        string dtvalidate = ValidateDate(txtFromDate.Text, txtToDate.Text);
        if (dtvalidate == "")
        {
            getFilteredData();
        }
        else
        {
            changeview();
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Update and Cancel are shown only while the grid has rows.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
            btnUpdate.Visible = false;
            btnCancel.Visible = false;
        }
        else
        {
            lblMsg.Text = "";
            btnUpdate.Visible = true;
            btnCancel.Visible = true;
        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // RowIndex -1 is the header row: its cell texts are the data column names, which are
        // relabelled, sized or hidden here, and cell 1 stays hidden until rows are selected for
        // editing.
        if (e.Row.RowIndex == -1)
        {
            for (int intCol = 0; intCol < e.Row.Cells.Count; intCol++)
            {
                if (e.Row.Cells.Count > 1)
                {
                    e.Row.Cells[1].Visible = false;
                }

                switch (e.Row.Cells[intCol].Text.ToLower())
                {
                    case "reqid":
                        e.Row.Cells[intCol].Visible = false;
                        break;

                    case "emp_code":
                        e.Row.Cells[intCol].Visible = false;
                        break;

                    case "emp_name":
                        e.Row.Cells[intCol].Text = "Host";
                        // The Host column is shown to hosts, while the Supervisor column below is
                        // shown only in the supervisor view.
                        e.Row.Cells[intCol].Visible = (hdnCallfrm.Value == "Supervisor") ? false : true;
                        break;

                    case "sup_emp_code":
                        e.Row.Cells[intCol].Visible = false;
                        break;

                    case "supervisor":
                        e.Row.Cells[intCol].Text = "Supervisor";
                        e.Row.Cells[intCol].Visible = (hdnCallfrm.Value == "Supervisor") ? true : false;
                        break;

                    case "dept":
                        e.Row.Cells[intCol].Text = "Department";
                        e.Row.Cells[intCol].Visible = false;
                        break;

                    case "ext_no":
                        e.Row.Cells[intCol].Text = "Extn.";
                        e.Row.Cells[intCol].Visible = false;
                        break;

                    case "visitername":
                        e.Row.Cells[intCol].Text = "Visitor";
                        e.Row.Cells[intCol].Width = new Unit(15, UnitType.Percentage);
                        break;

                    case "visittype":
                        e.Row.Cells[intCol].Text = "Type";
                        e.Row.Cells[intCol].Width = new Unit(4, UnitType.Percentage);
                        break;

                    case "orgname":
                        e.Row.Cells[intCol].Text = "Organization";
                        e.Row.Cells[intCol].Width = new Unit(15, UnitType.Percentage);
                        break;

                    case "orglocation":
                        e.Row.Cells[intCol].Text = "Coming From";
                        e.Row.Cells[intCol].Width = new Unit(10, UnitType.Percentage);
                        break;

                    case "visitpurpose":
                        e.Row.Cells[intCol].Text = "Purpose";
                        e.Row.Cells[intCol].Width = new Unit(10, UnitType.Percentage);
                        break;

                    case "expecteddt":
                        e.Row.Cells[intCol].Text = "Expt.Date";
                        e.Row.Cells[intCol].Width = new Unit(9, UnitType.Percentage);
                        break;

                    case "expectedtime":
                        e.Row.Cells[intCol].Text = "Expt.Time";
                        e.Row.Cells[intCol].Width = new Unit(8, UnitType.Percentage);
                        break;

                    case "actintime":
                        e.Row.Cells[intCol].Text = "In Time";
                        e.Row.Cells[intCol].Width = new Unit(8, UnitType.Percentage);
                        break;

                    case "actouttime":
                        e.Row.Cells[intCol].Text = "Out Time";
                        e.Row.Cells[intCol].Width = new Unit(8, UnitType.Percentage);
                        break;

                    case "visitermaterial":
                        e.Row.Cells[intCol].Text = "Material";
                        e.Row.Cells[intCol].Width = new Unit(15, UnitType.Percentage);
                        break;

                    case "finalexittime":
                        e.Row.Cells[intCol].Text = "Final Exit Time";
                        e.Row.Cells[intCol].Width = new Unit(15, UnitType.Percentage);
                        break;

                    case "finalexitby":
                        e.Row.Cells[intCol].Text = "Final Exit By";
                        e.Row.Cells[intCol].Width = new Unit(15, UnitType.Percentage);
                        break;

                    case "com_name":
                        if (hdnCallfrm.Value == "Supervisor")
                        {
                            e.Row.Cells[intCol].Visible = false;
                        }
                        else
                        {
                            e.Row.Cells[intCol].Visible = true;
                            e.Row.Cells[intCol].Text = "Company Name";
                        }
                        break;

                    case "br_code":
                        e.Row.Cells[intCol].Text = "Branch";
                        break;

                    case "otpcreatedtime":
                        e.Row.Cells[intCol].Visible = false;
                        break;

                    case "host":
                        e.Row.Cells[intCol].Text = "Host";
                        break;

                    case "visitormobile":
                        e.Row.Cells[intCol].Text = "Visitor Mobile";
                        break;

                    case "accesscardno":
                         e.Row.Cells[intCol].Text = "Access Card No.";
                        break;
                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[cReqId].Visible = false;
            e.Row.Cells[cEmpCode].Visible = false;
            // In the supervisor view without final exit the hidden OTP column sits two positions
            // lower, the count of the final-exit columns: 24 becomes 22.
            e.Row.Cells[hdnCallfrm.Value == "Supervisor" ? (hdnIsFinalExitReq.Value == "Y" ? cOTPCreatedTime : cOTPCreatedTime - 2) : cOTPCreatedTime].Visible = false;
            e.Row.Cells[cEmpName].Visible = (hdnCallfrm.Value == "Supervisor") ? true : false;
            if (hdnCallfrm.Value == "Supervisor") { e.Row.Cells[cSup_emp_code].Visible = false; }
            e.Row.Cells[cDept].Visible = false;
            e.Row.Cells[cExt_no].Visible = false;

            // Rows whose exit is already recorded get a disabled, unchecked checkbox; a supervisor
            // needing final exit checks the final-exit time, everyone else the host out time.
            // GridView renders an empty bound value as "&nbsp;", which is why that text means "not
            // yet set".
            if (hdnCallfrm.Value == "Supervisor")
            {
                if(hdnIsFinalExitReq.Value == "Y")
                {
                    if (e.Row.Cells[cFinalExitTime].Text != "&nbsp;")
                    {
                        ControlCheckbox(e, "chkItem");
                    }
                }
                else
                {
                    if (e.Row.Cells[cActOutTime].Text != "&nbsp;")
                    {
                        ControlCheckbox(e, "chkItem");
                    }
                }
                
            }
            else
            {
                if (e.Row.Cells[cActOutTime].Text != "&nbsp;")
                {
                    ControlCheckbox(e, "chkItem");
                }

            }

            // Visit type arrives as a code: "O" shows as Official and "P" as Personal; other
            // values stay as they are.
            if (e.Row.Cells[cVisitType].Text == "O")
            {
                e.Row.Cells[cVisitType].Text = "Official";
            }
            else if (e.Row.Cells[cVisitType].Text == "P")
            {
                e.Row.Cells[cVisitType].Text = "Personal";
            }

            // Format codes 6 and 106 are passed to the shared date and time formatters; the raw
            // values are replaced in the cells, so later reads get the formatted text.
            e.Row.Cells[cExpectedDt].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cExpectedDt].Text, 6);
            e.Row.Cells[cExpectedTime].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[cExpectedTime].Text, 106);
            e.Row.Cells[cActInTime].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[cActInTime].Text, 106);
            e.Row.Cells[cActOutTime].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[cActOutTime].Text, 106);

            if(hdnIsFinalExitReq.Value == "Y")
            {
                if(hdnCallfrm.Value == "Supervisor")
                {
                    // The final-exit cell holds one date-time value, so the same text is formatted
                    // twice and shown as date, two spaces, then time.
                    e.Row.Cells[cFinalExitTime].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cFinalExitTime].Text, 6) + "  " + SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[cFinalExitTime].Text, 106);
                }
            }


            TextBox txtMaterial = (TextBox)e.Row.FindControl("txtMaterial");
            if (txtMaterial != null)
            {
               // The editable material box starts with the bound material text, with the
               // empty-cell marker removed.
               txtMaterial.Text = e.Row.Cells[cVisiterMaterial].Text.Replace("&nbsp;", "");
            }
        }
    }

    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        CheckBox chk;
        TextBox txt;
        bool UpdDone = false;
        // One VisiterLog instance is filled and saved once per checked row, using the grid cells
        // at the role's column positions.
        objVisiterlog = new VisiterLog(Convert.ToString(Session["Provider"]));
        try
        {
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (chk.Checked == true)
                {
                    objVisiterlog.ReqId = Convert.ToInt32(GridView1.Rows[i].Cells[cReqId].Text);
                    // Both roles record the current employee as the out employee; only the
                    // supervisor also stamps the final-exit employee.
                    if (hdnCallfrm.Value == "Supervisor")
                    {
                        objVisiterlog.out_emp_code = General.GetCurrentEmp();
                        objVisiterlog.FinalExitBy_Emp_code = General.GetCurrentEmp();
                    }
                    else
                    {
                        objVisiterlog.out_emp_code = General.GetCurrentEmp();
                    }
                    objVisiterlog.Emp_code = Convert.ToInt32(GridView1.Rows[i].Cells[cEmpCode].Text);
                    objVisiterlog.VisiterName = GridView1.Rows[i].Cells[cVisiterName].Text;

                    if (GridView1.Rows[i].Cells[cActOutTime].Text != "")
                    {
                        objVisiterlog.ActOutTime = Convert.ToDateTime(GridView1.Rows[i].Cells[cActOutTime].Text);
                    }

                    txt = (TextBox)GridView1.Rows[i].FindControl("txtMaterial");
                    if (txt != null)
                    {
                       objVisiterlog.VisiterMaterial = txt.Text;
                    }
                    // UpdateInOutTime("O") returns false when nothing was saved; a failed row
                    // shows an error but the loop goes on with the remaining rows.
                    if (objVisiterlog.UpdateInOutTime("O") == false)
                    {
                        Message.ShowError(this, "Record not saved or modified", "Error");
                    }
                    else
                    {
                        // A saved row's checkbox and cell 0 are disabled, so the same visitor
                        // cannot be submitted again before the grid reloads.
                        chk.Enabled = false;
                        chk.Checked = false;
                        GridView1.Rows[i].Cells[0].Enabled = false;
                        UpdDone = true;
                        Message.ShowSuccess(this, "Visitor checked out successfully", "Success");
                    }
                }
            }
            // After any successful save the view switches to "Out" and the grid rebinds, so saved
            // rows move out of the "Inside Premises" list.
            if (UpdDone)
            {
                drpView.SelectedValue = "Out";
                changeview();
            }
        }
        catch (Exception)
        {
            // On failure the VisiterLog exception is handed to the shared error holder and the
            // response ends with a redirect to the error page.
            GlobalFunctions.gException = objVisiterlog.ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    protected void chkItem_CheckedChanged(object sender, EventArgs e)
    {
        CheckBox chkBox;
        int cnt = 0;
        bool fndChcked = false;
        cnt = 0;
        // Stops at the first checked row; if no row is checked the grid is put back into read-only
        // mode through the Cancel handler.
        for (; cnt < GridView1.Rows.Count; cnt++)
        {
            chkBox = (CheckBox)GridView1.Rows[cnt].FindControl("chkItem");
            if (chkBox.Checked == true)
            {
                fndChcked = true;
                break;
            }
        }
        if (fndChcked)
        {
            btnCancel.Enabled = true;
            EnableFields();
        }
        else
        {
            btnCancel_Click(null, null);
        }
    }

    private void EnableFields()
    {
        // Edit mode swaps columns: cell 1, which holds the material text box, is shown and the
        // read-only material column is hidden, in the header and in every row.
        GridView1.HeaderRow.Cells[1].Visible = true;
        GridView1.HeaderRow.Cells[cVisiterMaterial].Visible = false;
        TextBox txtMaterial;
        int cnt = 0;
        for (; cnt < GridView1.Rows.Count; cnt++)
        {
            txtMaterial = (TextBox)GridView1.Rows[cnt].FindControl("txtMaterial");
            // Rows already exited (cell 0 disabled by ControlCheckbox) keep a disabled, grey
            // material box; the text is HTML-decoded so entities in the bound cell do not appear
            // as literal text.
            if (GridView1.Rows[cnt].Cells[0].Enabled == false)
            {
                txtMaterial.Enabled = false;
                txtMaterial.BackColor = System.Drawing.Color.LightGray;
            }
            txtMaterial.Text = Server.HtmlDecode(GridView1.Rows[cnt].Cells[cVisiterMaterial].Text);
            GridView1.Rows[cnt].Cells[1].Visible = true;
            GridView1.Rows[cnt].Cells[cVisiterMaterial].Visible = false;
        }
    }

    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int cnt = 0;
        CheckBox header;
        header = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        // Select-all checks only enabled checkboxes, so exited rows stay unchecked, then switches
        // to edit mode.
        if (header.Checked)
        {
            cnt = 0;
            for (; cnt < GridView1.Rows.Count; cnt++)
            {
                header = (CheckBox)GridView1.Rows[cnt].FindControl("chkItem");
                if (header.Enabled)
                {
                    header.Checked = true;
                }
            }
            EnableFields();
        }
        else if (!header.Checked)
        {
            // Clearing select-all unchecks every row and restores the read-only material column.
            GridView1.HeaderRow.Cells[1].Visible = false;
            GridView1.HeaderRow.Cells[cVisiterMaterial].Visible = true;
            cnt = 0;
            for (; cnt < GridView1.Rows.Count; cnt++)
            {
                header = (CheckBox)GridView1.Rows[cnt].FindControl("chkItem");
                header.Checked = false;
                GridView1.Rows[cnt].Cells[1].Visible = false;
                GridView1.Rows[cnt].Cells[cVisiterMaterial].Visible = true;
            }
        }
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        int cnt = 0;
        cnt = 0;
        // Puts every row back to read-only: all checkboxes cleared, cell 1 hidden and the material
        // column shown again.
        for (; cnt < GridView1.Rows.Count; cnt++)
        {
            CheckBox chkBox = (CheckBox)GridView1.Rows[cnt].FindControl("chkItem");
            chkBox.Checked = false;
            GridView1.Rows[cnt].Cells[1].Visible = false;
            GridView1.HeaderRow.Cells[1].Visible = false;
            GridView1.Rows[cnt].Cells[cVisiterMaterial].Visible = true;
            GridView1.HeaderRow.Cells[cVisiterMaterial].Visible = true;
        }
        btnCancel.Enabled = false;
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET accepts a Page.Theme change only in PreInit, before controls are built.
        Page.Theme = General.LoadTheme();
    }

    protected void drpView_SelectedIndexChanged(object sender, EventArgs e)
    {
        changeview();
    }

    private void changeview()
    {
        try
        {
            // IsSupGRBR decides whether the branch list and the select get the extra session
            // conditions from getGRBR; FinalExitReq decides which exit time counts as final.
            objPayslipUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"] + ""));
            objPayslipUserSetUp.GetMISHRSett();

            hdnIsGRBR.Value = objPayslipUserSetUp.IsSupGRBR;

            objVisiterlog = new VisiterLog(Convert.ToString(Session["Provider"]));
            // Invalid dates show the message and stop before the view lists, filters and grid
            // binding below.
            string Currdt = ValidateDate(txtFromDate.Text, txtToDate.Text);
            if (Currdt == "")
            {
                getFilteredData();
            }
            else
            {
                Message.ShowError(this, Currdt, "Error");
                return;
            }

            // Set after getFilteredData has already run FilterData, which is why FilterData is
            // called again below once this value and the view list are in place.
            hdnIsFinalExitReq.Value = objPayslipUserSetUp.FinalExitReq;

            if (!IsPostBack)
            {
                if (hdnCallfrm.Value == "Supervisor")
                {
                    ddlDatefiler.Enabled = true;
                    // Supervisors get an extra "Out Date" option at position 1, so filtering by
                    // out time passes "ActOutTime" in the select's date argument.
                    ddlDatefiler.Items.Insert(1, new ListItem("Out Date", "ActOutTime"));

                    // With IsSupGRBR "Y" the branch list is limited by the session conditions from
                    // getGRBR; otherwise an empty string is passed.
                    if (objPayslipUserSetUp.IsSupGRBR == "Y")
                        ddlBranch.DataSource = General.getDataTable(objVisiterlog.getBranch(General.GetCurrentEmp(), "O", getGRBR()));
                    else
                        ddlBranch.DataSource = General.getDataTable(objVisiterlog.getBranch(General.GetCurrentEmp(), "O", ""));

                    ddlBranch.DataTextField = "br_code";
                    ddlBranch.DataValueField = "br_code";
                    ddlBranch.DataBind();
                    ddlBranch.Items.Insert(0, new ListItem("All", "All"));
                    // When any branch exists besides "All", the supervisor's own branch is
                    // preselected from their employee record.
                    if (ddlBranch.Items.Count > 1)
                    {
                        EmpInfo objempinfo = new EmpInfo(Convert.ToString(Session["Provider"]));
                        objempinfo.CallFill_EmpInfo(General.GetCurrentEmp());
                        ddlBranch.SelectedValue = objempinfo.Branch;
                    }


                    // The two roles get different view lists: the supervisor's "Out" means exited
                    // by the host, and only the supervisor has "CheckedOut"; index 1 is "Inside
                    // Premises" in both.
                    drpView.Items.Insert(0, new ListItem("Checked Out", "CheckedOut"));
                    drpView.Items.Insert(1, new ListItem("Inside Premises", "In"));
                    drpView.Items.Insert(2, new ListItem("Exit by Host", "Out"));
                }
                else
                {
                    drpView.Items.Insert(0, new ListItem("All", "All"));
                    drpView.Items.Insert(1, new ListItem("Inside Premises", "In"));
                    drpView.Items.Insert(2, new ListItem("Checked Out", "Out"));
                }
                drpView.SelectedIndex = 1;
            }
            // Reapplies the row filter with the settled view, branch and final-exit values before
            // the grid binds.
            FilterData();

            btnCancel.Enabled = false;
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.GErrorMsg = ex.Message;
            this.Response.Redirect("~/ErrorPage.aspx");
        }
    }

    private string getGRBR()
    {
        // Returns " AND <AllowALL> AND <RestrictALL>" from the session only when both values
        // exist, otherwise an empty string; callers append it to the branch lookup and the select.
        System.Text.StringBuilder sbf = new StringBuilder();

        if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
        {
            sbf.Append(" AND ");
            sbf.Append(Convert.ToString(Session["AllowALL"]));
            sbf.Append(" AND ");
            sbf.Append(Convert.ToString(Session["RestrictALL"]));
        }

        return sbf.ToString();
    }

    private void FilterData()
    {
        // The branch condition is used only in the supervisor view and only when a specific branch
        // is chosen (index 0 is "All"); single quotes in the code are doubled, so O'B becomes
        // O''B.
        string BrCode = hdnCallfrm.Value == "Supervisor" ? (ddlBranch.SelectedIndex == 0 ? " " : " and br_code = '" + ddlBranch.SelectedValue.Replace("'", "''") + "'") : "";
        if (drpView.SelectedValue == "In")
        {
            // "In" means arrived but not yet out, and updates are allowed.
            SqlDataSource1.FilterExpression = "ActInTime IS NOT NULL AND ActOutTime IS NULL  " + BrCode;
            btnUpdate.Enabled = true;
        }
        else if (drpView.SelectedValue == "Out")
        {
            // Supervisor "Out" when final exit is required: host out is set but final exit is
            // still missing, e.g. branch B1 gives "ActOutTime IS NOT NULL and br_code = 'B1' AND
            // FinalExitTime IS NULL ".
            BrCode = BrCode + (hdnCallfrm.Value == "Supervisor" ? (hdnIsFinalExitReq.Value == "Y" ? " AND FinalExitTime IS NULL " : "") : "");
            // Without final exit required, the supervisor "Out" view instead keeps only rows with
            // no Supervisor value.
            BrCode = BrCode + (hdnIsFinalExitReq.Value == "Y" ? "" : (hdnCallfrm.Value == "Supervisor" ? " and Supervisor IS NULL" : ""));
            SqlDataSource1.FilterExpression = "ActOutTime IS NOT NULL" + BrCode;
        }
        else if (drpView.SelectedValue == "CheckedOut")
        {
            // "CheckedOut" uses final-exit time when final exit is required, host out time
            // otherwise, plus the branch condition when a branch is chosen.
            BrCode = hdnIsFinalExitReq.Value == "Y" ? "FinalExitTime IS NOT NULL " : "ActOutTime IS NOT NULL ";
            BrCode = BrCode + (ddlBranch.SelectedIndex == 0 ? " " : " and br_code = '" + ddlBranch.SelectedValue.Replace("'", "''") + "'");
            SqlDataSource1.FilterExpression = BrCode;
        }
        else
        {
            SqlDataSource1.FilterExpression = "";
            // Any remaining view shows all dates' rows; removing "and" lets the branch condition
            // stand alone, and the host view's empty BrCode leaves no filter.
            SqlDataSource1.FilterExpression = BrCode.Replace("and", "");
            btnUpdate.Enabled = true;
        }
    }

    private void ControlCheckbox(GridViewRowEventArgs e, string chkName)
    {
        // Marks an already-exited row: its checkbox is cleared and locked, and cell 0 is disabled,
        // which EnableFields and btnUpdate_Click read as "already done"; the chkName argument is
        // not used.
        CheckBox chk = (CheckBox)e.Row.FindControl("chkItem");
        chk.Checked = false;
        chk.Enabled = false;
        e.Row.Cells[0].Enabled = false;
    }

    protected void ddlDatefiler_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Clearing both dates makes ValidateDate fail in changeview, so the grid stays unfilled
        // until new dates are entered and Filter is pressed.
        txtFromDate.Text = "";
        txtToDate.Text = "";
        changeview();
    }

    protected void btnFilter_Click(object sender, EventArgs e)
    {
        string Currdt = ValidateDate(txtFromDate.Text, txtToDate.Text);
        if (Currdt == "")
        { 
            getFilteredData();
        }
        else
        {
            Message.ShowError(this, Currdt, "Error");
            return;
        }
    }

    private void getFilteredData()
    {
        try
        {
            objVisiterlog = new VisiterLog(Convert.ToString(Session["Provider"]));
            // The select argument packs the range and the date column as "from 00:00:00_to
            // 23:59:59_column", so the whole of both end days is included; the session conditions
            // are added only when IsSupGRBR was "Y".
            if (hdnIsGRBR.Value == "Y")
                 objVisiterlog.FillVisiterLogEnterance(ref SqlDataSource1, System.DateTime.Today.Date, General.GetCurrentEmp().ToString(), hdnCallfrm.Value == "Supervisor" ? true : false, txtFromDate.Text + " 00:00:00_" + txtToDate.Text + " 23:59:59_" + ddlDatefiler.SelectedValue,getGRBR());
            else
                 objVisiterlog.FillVisiterLogEnterance(ref SqlDataSource1, System.DateTime.Today.Date, General.GetCurrentEmp().ToString(), hdnCallfrm.Value == "Supervisor" ? true : false, txtFromDate.Text + " 00:00:00_" + txtToDate.Text + " 23:59:59_" + ddlDatefiler.SelectedValue, "");

            btnCancel.Enabled = false;
            // The row filter is reapplied because a new select would otherwise show all rows of
            // the range.
            FilterData();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.GErrorMsg = ex.Message;
            this.Response.Redirect("~/ErrorPage.aspx");
        }
    }

    private string ValidateDate(string From, string To)
    {
        string Dtvalidator = "";
        System.DateTime fromdate = new DateTime();
        System.DateTime todate = new DateTime();
        // Checks run in order and return the first failing message: missing from date, missing to
        // date, unparsable from date, unparsable to date, then from after to; an empty string
        // means valid.
        Dtvalidator = txtFromDate.Text == "" ? "Please Select From Date" : txtToDate.Text == "" ? "Please Select To Date" : !System.DateTime.TryParse(txtFromDate.Text, out fromdate) ? "From Date should be in dd-MMM-yy format" : !System.DateTime.TryParse(txtToDate.Text, out todate) ? "To Date should be in dd-MMM-yy format" : fromdate > todate ? "From Date Should be less then To Date" : "";
        return Dtvalidator;
    }

    protected void ddlBranch_SelectedIndexChanged(object sender, EventArgs e)
    {
        // changeview reloads settings and rebinds; FilterData then applies the chosen branch
        // again.
        changeview();
        FilterData();
    }
}
