/*
 * Shows a paged grid of resignation requests for the current employee as approver, filtered by a
 * status drop-down, and lets a row be opened in ExitReq.aspx. FillGrid loads HR settings into
 * objUserSetUp and configures SqlDataSource1 from the selected status. GridView1_RowDataBound then
 * relabels headers, formats dates, turns action codes into status words and hides key columns,
 * reading objUserSetUp on the way. Selection reads those rewritten cells back, so cell positions
 * must match the constants below.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;

public partial class ResignRequestAdminList : System.Web.UI.Page
{
    BrasaRo.ResignRequest obj = null;
    SpineWorkFlow.WorkFlowRules objWorkFlow = null;
    /// <summary>
    /// Created in FillGrid and read while rows bind, so FillGrid must run before the grid binds.
    /// </summary>
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;

    /// <summary>
    /// Grid cell positions of the data columns, which must follow the column order returned by
    /// AdminResignRequestNew.
    /// </summary>
    const int cemp_name = 1;
    const int cResigPropDt = 2;
    const int cLastWorkingDt = 3;
    const int cRasonOfLeave = 4;
    const int cApproveFlag = 5;
    const int cApprovedDt = 6;
    const int cSrNo = 7;
    const int cHeadEmp_code = 8;
    const int cemp_code = 9;
    const int cAction_ID = 10;
    const int cIsRevoke = 11;
    const int cRevokeDt = 12;
    const int cRevoke_empcode = 13;
    const int cRevoke_remark = 14;
    const int cWorkModule_ID = 15;
    const int cw_Stage = 16;
    const int cApr_level_Name = 17;

    protected void Page_Load(object sender, EventArgs e)
    {
        // The message and the no-detail flag are reset on every request, so ShwNoMsg=N only
        // suppresses the empty-grid message on first load.
        lblMsg.Text = "";
        hdnNoDetailMsgShow.Value = "Y";
        if (IsPostBack == false)
        {
            General.GetCurrentEmp();
            hdnHODCaption.Value = General.HODCaption;
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                // Kept URL-encoded so it can be appended as-is to the redirect query string built
                // when a row is selected.
                hdnBackPageMnu.Value = "mnusr=" + HttpUtility.UrlEncode(Convert.ToString(Request["mnusr"] ?? ""));
            }
            Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            if (Convert.ToString(Request["ShwNoMsg"] ?? "").Trim() == "N")
            {
                hdnNoDetailMsgShow.Value = "N";
            }
            // Item values are the status codes sent to the data source, for example "3" for
            // Rejected and "" for All.
            dpStatus.Items.Clear();
            dpStatus.Items.Add("Pending");
            dpStatus.Items[0].Value = "0";
            dpStatus.Items.Add("Rejected");
            dpStatus.Items[1].Value = "3";
            dpStatus.Items.Add("Approved");
            dpStatus.Items[2].Value = "1";
            dpStatus.Items.Add("All");
            dpStatus.Items[3].Value = "";
            dpStatus.Text = "Rejected";
            GridView1.PageSize = General.GridPageSize;
            FillGrid();
            // Runs after FillGrid so the grid rows it walks already exist.
            UpdateViewFlag(dpStatus.SelectedItem.Text);
        }
    }

    private void FillGrid()
    {
        objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        objUserSetUp.GetMISHRSett();
        hdnReasonForLeaveIsComp.Value = objUserSetUp.ReasonCompForResigReq;

        obj = new BrasaRo.ResignRequest(Convert.ToString(Session["Provider"]));
        // dpStatus.Text yields the selected item's value, so the status code rather than the
        // caption reaches the data source.
        obj.AdminResignRequestNew(SqlDataSource1, General.GetCurrentEmp(), dpStatus.Text);
    }

    private void UpdateViewFlag(string cboReport)
    {
        int currentmoduleno = 0;
        objWorkFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            // Only when the argument is "No" is each row's view flag updated; module 22 is used
            // when the clearance cell already shows "Yes", otherwise 7.
            if (cboReport == "No")
            {
                if (GridView1.Rows[i].Cells[cWorkModule_ID].Text == "Yes")
                {
                    currentmoduleno = 22;
                }
                else
                {
                    currentmoduleno = 7;
                }
                // Cells[7] is the serial-number column (cSrNo), and the stage cell must hold an
                // integer or Convert.ToInt32 throws.
                objWorkFlow.UpdateViewFlagMulti(currentmoduleno, Convert.ToInt32(GridView1.Rows[i].Cells[7].Text), Convert.ToInt32(GridView1.Rows[i].Cells[cw_Stage].Text));
            }
        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int i = 0;
        // Index -1 is the header row, whose cells hold the data field names, so columns are
        // matched by lowercased name.
        if (e.Row.RowIndex == -1)
        {
            for (i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "emp_name":
                        e.Row.Cells[i].Text = "Employee Name";
                        e.Row.Cells[i].Width = new Unit(15, System.Web.UI.WebControls.UnitType.Percentage);
                        break;
                    case "resigpropdt":
                        e.Row.Cells[i].Text = "Resign Request Date";
                        e.Row.Cells[i].Width = new Unit(12, System.Web.UI.WebControls.UnitType.Percentage);
                        break;
                    case "lastworkingdt":
                        e.Row.Cells[i].Text = "Left Date";
                        e.Row.Cells[i].Width = new Unit(12, System.Web.UI.WebControls.UnitType.Percentage);
                        break;
                    case "rasonofleave":
                        e.Row.Cells[i].Text = "Reason of Leaving";
                        e.Row.Cells[i].Width = new Unit(36, System.Web.UI.WebControls.UnitType.Percentage);
                        break;
                    case "approveflag":
                        e.Row.Cells[i].Text = "Status";
                        e.Row.Cells[i].Width = new Unit(8, System.Web.UI.WebControls.UnitType.Percentage);
                        break;
                    case "worklogdate":
                        e.Row.Cells[i].Text = "Resign Approve Date";
                        e.Row.Cells[i].Width = new Unit(12, System.Web.UI.WebControls.UnitType.Percentage);
                        break;
                    case "workmodule_id":
                        // Writes at the fixed clearance position rather than at i, so the header
                        // is relabelled only if that column sits at cWorkModule_ID.
                        e.Row.Cells[cWorkModule_ID].Text = "For Clearance";
                        break;
                    case "apr_level_name":
                        e.Row.Cells[cApr_level_Name].Text = "Approver Level";
                        break;
                    case "srno":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "heademp_code":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "emp_code":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "action_id":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "isrevoke":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "revokedt":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "revoke_empcode":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "revoke_remark":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "w_stage":
                        e.Row.Cells[i].Visible = false;
                        break;
                }
            }
        }
        // Data rows only; the numeric module-id tests must run before that cell is rewritten to
        // "Yes" or "--" further down.
        if (e.Row.RowIndex > -1)
        {
            e.Row.Cells[cResigPropDt].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cResigPropDt].Text, 6);
            e.Row.Cells[cLastWorkingDt].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cLastWorkingDt].Text, 6);
            // Val gives 0 for non-numeric text, so only a module id of 22 with the HR setting "Y"
            // blanks the reason.
            if (Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[cWorkModule_ID].Text) == 22 && objUserSetUp.DontShowReasonOfLeave == "Y")
            {
                e.Row.Cells[cRasonOfLeave].Text = "";
            }
            else
            {
                // An empty cell renders as "&nbsp;", so it is decoded before testing for blank.
                if (Server.HtmlDecode(e.Row.Cells[cRevoke_remark].Text).Trim() != string.Empty)
                {
                    e.Row.Cells[cRasonOfLeave].Text = e.Row.Cells[cRasonOfLeave].Text + "<br/><span style='background-color: rgb(255, 239, 239);'><b>[Application Revoked]</b> " + e.Row.Cells[cRevoke_remark].Text + "</span>";
                }
            }
            // Action 2 maps to Approved and 3 to Rejected; every other code, including "0", is
            // shown as Pending.
            if (e.Row.Cells[cAction_ID].Text == "2")
            {
                e.Row.Cells[cApproveFlag].Text = "Approved";
            }
            else if (e.Row.Cells[cAction_ID].Text == "3")
            {
                e.Row.Cells[cApproveFlag].Text = "Rejected";
            }
            else
            {
                e.Row.Cells[cApproveFlag].Text = "Pending";
            }
            // A date is shown only for an acted-on row; an empty date or action "0" clears the
            // cell, for example a pending row with a stored date shows nothing.
            if (Server.HtmlDecode(e.Row.Cells[cApprovedDt].Text) != "" && e.Row.Cells[cAction_ID].Text != "0")
            {
                e.Row.Cells[cApprovedDt].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cApprovedDt].Text, 6);
            }
            else
            {
                e.Row.Cells[cApprovedDt].Text = "";
            }
            // Replaces the numeric module id with a display value that selection and
            // UpdateViewFlag later test for "Yes".
            if (Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[cWorkModule_ID].Text) == 22)
            {
                e.Row.Cells[cWorkModule_ID].Text = "Yes";
            }
            else
            {
                e.Row.Cells[cWorkModule_ID].Text = "--";
            }
            // Body cells are hidden to match the header cells hidden above, keeping columns
            // aligned.
            e.Row.Cells[cSrNo].Visible = false;
            e.Row.Cells[cHeadEmp_code].Visible = false;
            e.Row.Cells[cemp_code].Visible = false;
            e.Row.Cells[cAction_ID].Visible = false;
            e.Row.Cells[cIsRevoke].Visible = false;
            e.Row.Cells[cRevokeDt].Visible = false;
            e.Row.Cells[cRevoke_empcode].Visible = false;
            e.Row.Cells[cRevoke_remark].Visible = false;
            e.Row.Cells[cw_Stage].Visible = false;
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        string str = "";
        string strExitClr = "N";
        string strExitClrStage = "";

        // The serial number is encoded before going into the query string.
        str = General.EncodeData(GridView1.SelectedRow.Cells[cSrNo].Text);
        // Relies on RowDataBound having turned module 22 into "Yes"; only those rows send
        // clearance flag Y and their decoded, trimmed, encoded stage.
        if (GridView1.SelectedRow.Cells[cWorkModule_ID].Text == "Yes")
        {
            strExitClr = "Y";
            strExitClrStage = General.EncodeData(Server.HtmlDecode(GridView1.SelectedRow.Cells[cw_Stage].Text).Trim());
        }

        // The back-page menu parameter is appended last; when none was given the URL ends with a
        // bare "&".
        Response.Redirect("ExitReq.aspx?req=" + General.EncodeData("Approver") + "&esrno=" + str + "&extClr=" + strExitClr + "&extClrStg=" + strExitClrStage + "&" + hdnBackPageMnu.Value);
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // The message appears only when binding yields no rows and the no-detail flag is still
        // "Y".
        if (GridView1.Rows.Count == 0)
        {
            if (hdnNoDetailMsgShow.Value == "Y")
            {
                lblMsg.Text = "No details available";
            }
        }
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // Rebuilds the data source and objUserSetUp so paging uses the current status and
        // settings.
        FillGrid();
    }

    protected void dpStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Reloads with the newly selected status code.
        FillGrid();
    }

    private void Page_PreInit(object sender, System.EventArgs e)
    {
        // A page theme can only be assigned at or before PreInit, so it is set here.
        this.Page.Theme = General.LoadTheme();
    }
}
