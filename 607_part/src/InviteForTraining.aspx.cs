/*
 * Code-behind for a page that lists employees in two grids and sends training invitations to the
 * ones checked. On the first request it checks the current employee and role, then copies
 * query-string values into hidden fields so later postbacks and redirects can reuse them.
 * FillGrids binds both data sources, and it runs again after an invite and on each page change.
 * Menu1_MenuItemClick routes menu clicks to invite, back, cancel or view. An invite gathers the
 * hidden key cell of each checked row in both grids into a comma list for TrainingInvitation.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;
using BrasaRo;
using SpineCommon;

public partial class InviteForTraining : System.Web.UI.Page
{
    /// <summary>
    /// Created fresh on each invite click and used only there.
    /// </summary>
    private TrainingInvitation obj;
    EmpTraining objTR = null;
    /// <summary>
    /// Passed by ref to EmpTraining.SendInvitation, which may change it; this page does not read it
    /// elsewhere.
    /// </summary>
    int ColPos = 0;

    /// <summary>
    /// The three message labels are cleared on every request. The query string is read only on the
    /// first request, after the employee and role checks.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsgNonReq.Text = "";
        lblMsgEmpReq.Text = "";
        try
        {
            lblMsg.Text = "";
            if (!IsPostBack)
            {
                General.GetCurrentEmp();
                General.ValidateRoleEmp("3,8");
                // Kept as the literal text "mnusr=value" so redirects can append it unchanged
                // after "&" or "?".
                if ((Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty))
                {
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }
                // trid, trn, trntopic and trncode pass through General.DecodeData; EmpStatus and
                // TrGrpId are stored as received.
                if (Request["trid"] != null)
                {
                    hdnTrId.Value = General.DecodeData(Request["trid"]);
                }
                if (Request["trn"] != null)
                {
                    hdnTrn.Value = General.DecodeData(Request["trn"]);
                }
                if (Request["trntopic"] != null)
                {
                    hdntrnTopic.Value = General.DecodeData(Request["trntopic"]);
                }
                if (Request["trncode"] != null)
                {
                    hdnTrnCode.Value = General.DecodeData(Request["trncode"]);
                }
                if (Request["EmpStatus"] != null)
                {
                    hdnEmpStatus.Value = Request["EmpStatus"];
                }
                if (Request["TrGrpId"] != null)
                {
                    hdnTrGroupId.Value = Request["TrGrpId"];
                }

                lblMsg.Text = "";
                // For example, trn "Safety", code "S01" and topic "Fire" give "Safety-S01 (Fire)",
                // which is HTML-encoded before display.
                lblTrainingName.Text = Server.HtmlEncode(hdnTrn.Value + "-" + hdnTrnCode.Value + " (" + hdntrnTopic.Value  + ")");
                FillGrids();
            }
        }
        catch (Exception ex)
        {
            // Any failure during first-load setup, including the role check or decoding, sends the
            // user to the error page.
            Response.Redirect("~/ErrorPage.aspx");
        }

    }

    /// <summary>
    /// Needs hdnTrId to hold an integer and Session["EmployeeList"] to be set, or the conversions
    /// throw. GridView1 is fed through SqlDataSource1 and GridView2 through SqlDataSource2.
    /// </summary>
    private void FillGrids()
    {
        EmpTraining.SendInvitation(ref ColPos, ref SqlDataSource1, Convert.ToInt32(hdnTrId.Value), Session["EmployeeList"].ToString(), Convert.ToString(Session["Provider"]), Convert.ToString(hdnTrGroupId.Value), hdnEmpStatus.Value);
        objTR = new EmpTraining(Convert.ToString(Session["Provider"]));
        objTR.EmpReqList(ref SqlDataSource2, Convert.ToInt32(hdnTrId.Value), Session["EmployeeList"].ToString(), hdnEmpStatus.Value);
    }

    /// <summary>
    /// Has no event signature because it is called only from Menu1_MenuItemClick.
    /// </summary>
    protected void btnInvite_Click()
    {
        string strPkIdList = "";
        // Reset so the check after the calls sees only errors raised during this invite.
        GlobalFunctions.gException = null;
        try
        {
            obj = new TrainingInvitation(Convert.ToString(Session["Provider"]));
            strPkIdList = ReturnSelectedEmp();

            // An empty list means no box is checked on the pages of either grid currently shown.
            if (strPkIdList.Length == 0)
            {
                lblMsg.Visible = true;
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
                return;
            }
            // Keeps only the date part of the current time.
            obj.InvDate = Convert.ToDateTime(DateTime.Now.Date);
            obj.InviteForTraining(Convert.ToInt32(hdnTrId.Value), strPkIdList, false);
            Message.ShowSuccess_UP(this, "Training Invitation Sent Successfully.", "Success");
            // Rebinds both grids after the invitation call.
            FillGrids();

            // Runs after the success message is queued, so a recorded error still redirects to the
            // error page.
            if (GlobalFunctions.gException != null)
            {
                Response.Redirect("~/ErrorPage.aspx");
            }
        }
        catch (Exception ex)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void btnCancel_Click()
    {
        // Returns to the training list with the encoded request name and the saved menu value.
        Response.Redirect("AdminTrainingList.aspx?req=" + General.EncodeData("Send Invitation") + "&" + hdnBackPageMnu.Value);
    }

    protected void btnBack_Click()
    {
        // Every part starts with "&" so it can follow hdnBackPageMnu. When no menu value was
        // saved, the URL reads "EmpSelection.aspx?&trid=...". pb carries this page's encoded path.
        StringBuilder URL = new StringBuilder();
        URL.Append("&trid=");
        URL.Append(General.EncodeData(hdnTrId.Value));
        URL.Append("&trn=");
        URL.Append(General.EncodeData(hdnTrn.Value));
        URL.Append("&trntopic=");
        URL.Append(General.EncodeData(hdntrnTopic.Value));
        URL.Append("&trncode=");
        URL.Append(General.EncodeData(hdnTrnCode.Value));
        URL.Append("&TrGrpId=");
        URL.Append(General.EncodeData(hdnTrGroupId.Value));
        URL.Append("&pb=");
        URL.Append(General.EncodeData("~/Training/InviteForTraining.aspx"));
        Response.Redirect("~/EmpSelection.aspx?" + hdnBackPageMnu.Value + URL.ToString());
    }

    /// <summary>
    /// Return selected Pk_id in comma seperated
    /// </summary>
    private string ReturnSelectedEmp()
    {
        // Reads only rows on the current page of each grid, GridView1 first, then GridView2. Cell
        // 2 is the column that the RowDataBound handlers hide. Checked keys 101 and 205 build
        // "101,205," and the trailing comma is then removed, giving "101,205". Duplicate keys are
        // not removed.
        try
        {
            string PkIdList = "";
            CheckBox cbTemp;

            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                cbTemp = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (cbTemp.Checked)
                {
                    PkIdList = PkIdList + GridView1.Rows[i].Cells[2].Text + ",";
                }
            }
            for (int i = 0; i < GridView2.Rows.Count; i++)
            {
                cbTemp = (CheckBox)GridView2.Rows[i].FindControl("chkItem");
                if (cbTemp.Checked)
                {
                    PkIdList = PkIdList + GridView2.Rows[i].Cells[2].Text + ",";
                }
            }
            if (PkIdList != "")
            {
                if (PkIdList.Substring(PkIdList.Length - 1, 1) == ",")
                {
                    PkIdList = PkIdList.Substring(0, PkIdList.Length - 1);
                }
            }
            return (PkIdList);

        }
        catch (Exception ex)
        {
            Response.Redirect("~/ErrorPage.aspx");
            // Only reached if Redirect returns; the empty string then counts as no selection.
            return "";
        }


    }

    /// <summary>
    /// Only affects GridView1. Checking the header box ticks only rows whose first cell is enabled,
    /// while unchecking clears every row on the page.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            int i = 0;
            CheckBox chk = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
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
        catch (Exception ex)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }

    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowIndex == -1)//---Header
        {
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "employee_name":
                        e.Row.Cells[i].Text = "Employee Name";
                        e.Row.Cells[i].Width = Unit.Percentage(30);
                        break;
                    case "code":
                        e.Row.Cells[i].Text = "Code";
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "ticket_num":
                        e.Row.Cells[i].Text = "Ticket No.";
                        e.Row.Cells[i].Width = Unit.Percentage(12);
                        break;
                    case "employee_code":
                        e.Row.Cells[i].Text = "Employee Code";
                        e.Row.Cells[i].Width = Unit.Percentage(12);
                        break;
                    case "branch":
                        e.Row.Cells[i].Text = "Branch";
                        e.Row.Cells[i].Width = Unit.Percentage(15);
                        break;
                    case "department":
                        e.Row.Cells[i].Text = "Department";
                        e.Row.Cells[i].Width = Unit.Percentage(15);
                        break;
                    case "grade":
                        e.Row.Cells[i].Text = "Grade";
                        e.Row.Cells[i].Width = Unit.Percentage(15);
                        break;
                }
            }
        }
        else if (e.Row.RowIndex > -1)//--data
        {
            e.Row.Cells[2].Visible = false;
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Matches the trimmed menu value, and values that match no branch do nothing.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Value.Trim() == "Previous")
        {
            btnBack_Click();
        }
        else if (e.Item.Value.Trim() == "Send Invitation")
        {
            btnInvite_Click();

        }
        else if (e.Item.Value.Trim() == "Cancel")
        {
            btnCancel_Click();
        }
        else if (e.Item.Value.Trim() == "View Invited")
        {
            // Sends the topic under the key "trtopic". Passing false lets the response continue
            // instead of ending it at once.
            Response.Redirect("ViewInvitedEmp.aspx?trid=" + General.EncodeData(hdnTrId.Value.ToString()) + "&trn=" +
                  General.EncodeData(hdnTrn.Value.ToString()) + "&trtopic=" + General.EncodeData(hdntrnTopic.Value.ToString()) + 
                  "&" + hdnBackPageMnu.Value, false);
        }
    }

    /// <summary>
    /// The theme must be set in PreInit, because ASP.NET does not allow changing it later in the
    /// page life cycle.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Same renaming and hiding as GridView1_RowDataBound; only the "Employee. Code" label differs.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowIndex == -1)//---Header
        {
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "employee_name":
                        e.Row.Cells[i].Text = "Employee Name";
                        e.Row.Cells[i].Width = Unit.Percentage(30);
                        break;
                    case "code":
                        e.Row.Cells[i].Text = "Code";
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "ticket_num":
                        e.Row.Cells[i].Text = "Ticket No.";
                        e.Row.Cells[i].Width = Unit.Percentage(12);
                        break;
                    case "employee_code":
                        e.Row.Cells[i].Text = "Employee. Code";
                        e.Row.Cells[i].Width = Unit.Percentage(12);
                        break;
                    case "branch":
                        e.Row.Cells[i].Text = "Branch";
                        e.Row.Cells[i].Width = Unit.Percentage(15);
                        break;
                    case "department":
                        e.Row.Cells[i].Text = "Department";
                        e.Row.Cells[i].Width = Unit.Percentage(15);
                        break;
                    case "grade":
                        e.Row.Cells[i].Text = "Grade";
                        e.Row.Cells[i].Width = Unit.Percentage(15);
                        break;
                }
            }
        }
        else if (e.Row.RowIndex > -1)//--data
        {
            e.Row.Cells[2].Visible = false;
        }
    }

    /// <summary>
    /// Sets the new page and then rebinds both grids through FillGrids.
    /// </summary>
    protected void GridView2_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView2.PageIndex = e.NewPageIndex;
        FillGrids();
    }

    /// <summary>
    /// Sets the new page and then rebinds both grids through FillGrids, so GridView2 is rebuilt as
    /// well.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        FillGrids();
    }

    /// <summary>
    /// Runs after each bind, so the message reflects only the page just bound.
    /// </summary>
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        if (GridView2.Rows.Count == 0)
        {
            lblMsgEmpReq.Text = "No details available for Training Request by Employee";
        }
        else
        {
            lblMsgEmpReq.Text = "";
        }
    }

    /// <summary>
    /// Shows the empty-list message when the bound page of GridView1 has no rows.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            lblMsgNonReq.Text = "No details available for Non Request Employee List";
        }
        else
        {
            lblMsgNonReq.Text = "";
        }
    }

    /// <summary>
    /// Rebinds only SqlDataSource2. When the box is unchecked, EmpReqList gets an empty status
    /// instead of hdnEmpStatus.
    /// </summary>
    protected void chkReqForSelctedProgm_CheckedChanged(object sender, EventArgs e)
    {
        objTR = new EmpTraining(Convert.ToString(Session["Provider"]));
        if (chkReqForSelctedProgm.Checked == true)
        {
            objTR.EmpReqList_ReqForSelctedProgm(ref SqlDataSource2, Convert.ToInt32(hdnTrId.Value), Session["EmployeeList"].ToString());
        }
        else
        {
            objTR.EmpReqList(ref SqlDataSource2, Convert.ToInt32(hdnTrId.Value), Session["EmployeeList"].ToString(), "");
        }
    }
}
