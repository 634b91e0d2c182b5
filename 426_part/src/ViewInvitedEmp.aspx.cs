/*
 * Lists the employees invited to one training and lets an administrator filter them by response,
 * delete selected invitations, approve or reject employee-raised requests, and view one employee's
 * feedback and question sheets. The first load decodes the training and return details from the
 * query string into hidden fields, and later postbacks read those fields instead of the request.
 * Each data refresh calls EmpTraining.InvitedEmp with the training id, the filter text and the
 * session "Provider" value, then rebinds GridView1. GridView1_RowDataBound and FillDataFormat
 * relabel headers, hide columns and decide for each row whether its checkbox can be used. Row
 * actions read cells by fixed index, so the column order of the bound data must match those
 * positions.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Text;
using System.Drawing;

using BrasaRo;
using SpineCommon;
using SpineCommon.Common.Date;

/// <summary>
/// Implements IRequiresSessionState so that every handler can read Session["Provider"], which is
/// passed to each data call.
/// </summary>
public class ViewInvitedEmp : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    private const int mChk = 0;
    private const int mEdit = 1;

    #region Controls
    protected ScriptManager ScriptManager1;
    protected Label Label1;
    protected Label lblTrainingName;
    protected Label lblMsg;
    protected UpdatePanel UpdatePanel5;
    protected Menu Menu1;
    protected DropDownList cboFilter;
    protected UpdatePanel UpdatePanel1;
    protected UpdatePanel UpdatePanel2;
    protected GridView GridView1;
    protected DropDownList drpAccept;
    protected Button btnApproveInv;
    protected UpdatePanel UpdatePanel4;
    protected Label lblMsg1;
    protected UpdatePanel UpdatePanel6;
    protected Literal Literal1;
    protected LinkButton LinkButton2;
    protected LinkButton LinkButton1;
    protected LinkButton LinkButton3;
    protected LinkButton LinkButton4;
    protected AjaxControlToolkit.ModalPopupExtender LinkButton1_ModalPopupExtender;
    protected AjaxControlToolkit.ModalPopupExtender LinkButton2_ModalPopupExtender;
    protected SqlDataSource SqlDataSource1;
    protected HiddenField hdnQsheetId;
    protected HiddenField hdnTrn;
    protected HiddenField hdnTrId;
    protected HiddenField hdnTrCall;
    protected HiddenField hdnCallFrm;
    protected HiddenField hdnBackPageMnu;
    protected HiddenField hdnTRTopic;
    protected HiddenField trncode;
    protected HiddenField hdnBackUrl;
    protected HiddenField hdnPreQsheetId;
    protected HiddenField hdnAppId;
    protected HiddenField hdnempcode;
    protected HiddenField hdnLiteral;
    protected UpdatePanel UpdatePanel3;
    protected ASP.usercontrols_qlist_ascx QList1;
    protected Panel Panel3;
    #endregion

    #region Properties
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)(Context.Profile); }
    }

    /// <summary>
    /// Direct cast, so it throws InvalidCastException if the running application object is of
    /// another type.
    /// </summary>
    protected AlreRex.MvcApplication ApplicationInstance
    {
        get
        {
            return (AlreRex.MvcApplication)this.Context.ApplicationInstance;
        }
    }
    #endregion

    #region Variable Declaration
    TrainingInvitation obj;
    SpineWorkFlow.QuestionSheet objQSheet = null;
    StringBuilder sb;
    /// <summary>
    /// A new page instance is built for every request, so ColPos and RecCount start at 0 each
    /// postback and are filled by reference from EmpTraining.InvitedEmp before they are read.
    /// </summary>
    int ColPos = 0;
    int RecCount = 0;
    #endregion

    #region Page Events

    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every request, so a count shown on an earlier postback does not linger.
        lblMsg.Text = "";
        lblMsg1.Text = "";
        // Query values are parsed only on the first load; postbacks rely on the hidden fields
        // filled here.
        if (!IsPostBack)
        {
            // The current-employee lookup and the role check with the list "3,8" run before any
            // query value is read.
            General.GetCurrentEmp();
            General.ValidateRoleEmp("3,8");

            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                // Saved as a ready-made query fragment and appended after "&" when navigating back
                // to AdminTrainingList.aspx.
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }            

            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            if (Request["req"] != null)
            {
                // Each parameter is decoded only if present, so an absent one leaves its hidden
                // field at its markup value.
                hdnCallFrm.Value = General.DecodeData(Convert.ToString(Request["req"] ?? ""));
            }
            if (Request["trid"] != null)
            {
                hdnTrId.Value = General.DecodeData(Request["trid"]);
            }
            if (Request["trn"] != null)
            {
                hdnTrn.Value = General.DecodeData(Request["trn"]);
            }
            if (Request["qsid"] != null)
            {
                hdnQsheetId.Value = General.DecodeData(Request["qsid"]);
            }

            if (Request["trtopic"] != null)
            {
                hdnTRTopic.Value = General.DecodeData(Request["trtopic"]);
            }
            if (Request["trncode"] != null)
            {
                trncode.Value = General.DecodeData(Request["trncode"]);
            }

            // The item texts are compared literally elsewhere, above all "Req By Employee", so
            // renaming one means changing those comparisons too.
            cboFilter.Items.Clear();
            cboFilter.Items.Add("All");
            cboFilter.Items.Add("Yes");
            cboFilter.Items.Add("No");
            cboFilter.Items.Add("Not Decided");
            cboFilter.Items.Add("Not Viewed");
            cboFilter.Items.Add("Req By Employee");
            cboFilter.Text = "All";
            drpAccept.Items.Clear();
            drpAccept.Items.Add(new ListItem("Approved", "Approved"));
            drpAccept.Items.Add(new ListItem("Rejected", "Rejected"));
            drpAccept.Text = "Approved";

            // The filter was set to "All" just above, so on first load this hides the approve
            // controls; they appear only after cboFilter_SelectedIndexChanged.
            if (cboFilter.Text == "Req By Employee")
            {
                btnApproveInv.Visible = true;
                drpAccept.Visible = true;
            }
            else
            {
                btnApproveInv.Visible = false;
                drpAccept.Visible = false;
            }

            // For example a name "Safety", code "T01" and topic "Fire" give " - Safety-T01
            // (Fire)".
            lblTrainingName.Text = " - " + hdnTrn.Value + "-" + trncode.Value + " (" + hdnTRTopic.Value + ")";

            // Sets up SqlDataSource1 for this training and filter; RecCount comes back by
            // reference and becomes the total shown below.
            EmpTraining.InvitedEmp(ref ColPos, ref SqlDataSource1, Convert.ToInt32(hdnTrId.Value), cboFilter.Text, Convert.ToString(Session["Provider"]), ref RecCount);

            lblMsg.Text = "Total Records: " + RecCount;
            lblMsg1.Text = lblMsg.Text;
        }
        // Runs on postbacks as well, so an error recorded by any earlier step on this request
        // leads to the error page.
        if (GlobalFunctions.gException != null)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Goes back to AdminTrainingList.aspx, passing the encoded caller name and the saved menu
    /// fragment.
    /// </summary>
    protected void btnCancel_Click()
    {
        if (hdnCallFrm.Value == "Invited Employees")
        {
            Response.Redirect("AdminTrainingList.aspx?req=" + General.EncodeData("Invited Employees") + "&" + hdnBackPageMnu.Value);
        }
        else
        {
            Response.Redirect("AdminTrainingList.aspx?req=" + General.EncodeData("Send Invitation") + "&" + hdnBackPageMnu.Value);
        }
    }

    /// <summary>
    /// Same as cancel for the "Invited Employees" caller; any other caller goes to the address held
    /// in hdnBackUrl.
    /// </summary>
    protected void btnBack_Click()
    {
        if (hdnCallFrm.Value == "Invited Employees")
        {
            Response.Redirect("AdminTrainingList.aspx?req=" + General.EncodeData("Invited Employees") + "&" + hdnBackPageMnu.Value);
        }
        else
        {
            Response.Redirect(hdnBackUrl.Value);
        }
    }

    /// <summary>
    /// Removes the selected invitations and rebinds without the "Req By Employee" check that
    /// btnDelete_Click makes.
    /// </summary>
    protected void btnDelete_Command(object sender, CommandEventArgs e)
    {
        try
        {
            obj = new TrainingInvitation(Convert.ToString(Session["Provider"]));
            obj.RemoveInvitation(Convert.ToInt32(hdnTrId.Value), ReturnSelectedEmp());
            GridView1.DataBind();

            if (GlobalFunctions.gException != null)
            {
                Response.Redirect("~/ErrorPage.aspx");
                return;
            }
        }
        catch
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Rebuilds the data, keeps the rows whose TT_VIEWDATE is not empty, and collects the Cells[3]
    /// id of each checked grid row not found among them. For example, checked ids 12 and 15 with
    /// neither viewed give "12,15,", with a trailing comma.
    /// </summary>
    private string ReturnSelectedEmp()
    {
        CheckBox chk;
        string s = "";
        // The data source is set up again before the Select so the rows match the current training
        // and filter.
        EmpTraining.InvitedEmp(ref ColPos, ref SqlDataSource1, Convert.ToInt32(hdnTrId.Value), cboFilter.Text, Convert.ToString(Session["Provider"]), ref RecCount);

        bool IncorrectEntry = false;
        DataSourceSelectArguments args = new DataSourceSelectArguments();
        DataView dv = (DataView)SqlDataSource1.Select(args);

        DataTable dt;
        var viewedRows = (from x in dv.Table.AsEnumerable()
                          where Convert.ToString(x["TT_VIEWDATE"]) != ""
                          select x);
        // CopyToDataTable throws on an empty sequence, so Clone supplies an empty table with the
        // same columns when nothing was viewed.
        dt = viewedRows.Any() ? viewedRows.CopyToDataTable() : dv.Table.Clone();

        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (chk.Checked)
            {
                // True when this employee has already viewed the invitation; such a row is left
                // out of the list.
                IncorrectEntry = (from x in dt.AsEnumerable()
                               where Convert.ToInt32(x["Id"]) == Convert.ToInt32(GridView1.Rows[i].Cells[3].Text)
                               select x).Any();
                if (!IncorrectEntry)
                {
                    s += GridView1.Rows[i].Cells[3].Text + ",";
                }
            }
        }

        // IncorrectEntry is overwritten for each checked row, so this warning depends on the value
        // left by the last checked row.
        if (IncorrectEntry)
        {
            Message.ShowError_UP(this, "Few record(s) are not deleted, as the application(s) are reviewed by Employee." ,"Error");
        }

        return s;
    }

    /// <summary>
    /// Relabels and hides header columns by their data names, then formats each data row and
    /// decides whether its checkbox is enabled.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header and footer rows have RowIndex -1; the header cells still hold the raw column
        // names matched below.
        if (e.Row.RowIndex == -1)
        {
            for (int colIndex = 0; colIndex < e.Row.Cells.Count; colIndex++)
            {
                switch (e.Row.Cells[colIndex].Text.ToLower())
                {
                    case "employee_name":
                        e.Row.Cells[colIndex].Text = "Employee Name";
                        break;
                    case "code":
                        e.Row.Cells[colIndex].Text = "Employee<br>Code";
                        e.Row.Cells[colIndex].Width = new Unit(60, UnitType.Pixel);
                        break;
                    case "branch":
                        e.Row.Cells[colIndex].Text = "Branch";
                        e.Row.Cells[colIndex].Width = new Unit(100, UnitType.Pixel);
                        break;
                    case "department":
                        e.Row.Cells[colIndex].Text = "Department";
                        e.Row.Cells[colIndex].Width = new Unit(100, UnitType.Pixel);
                        break;
                    case "grade":
                        e.Row.Cells[colIndex].Text = "Grade";
                        e.Row.Cells[colIndex].Width = new Unit(100, UnitType.Pixel);
                        break;
                    case "invitedon":
                        e.Row.Cells[colIndex].Text = "Invited<br>On";
                        e.Row.Cells[colIndex].Width = new Unit(100, UnitType.Pixel);
                        break;
                    case "intrested":
                        e.Row.Cells[colIndex].Text = "Interested?";
                        e.Row.Cells[colIndex].Width = new Unit(50, UnitType.Pixel);
                        break;

                    // These four columns are hidden from display only.
                    case "id":
                        e.Row.Cells[colIndex].Visible = false;
                        break;
                    case "tt_viewdate":
                        e.Row.Cells[colIndex].Visible = false;
                        break;
                    case "reqbyemp":
                        e.Row.Cells[colIndex].Visible = false;
                        break;
                    case "tt_id":
                        e.Row.Cells[colIndex].Visible = false;
                        break;
                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            e.Row.Cells[0].Width = 5;
            e.Row.Cells[1].Width = 5;
            // GridView renders an empty cell as "&nbsp;", so only real dates go to FormatDate.
            if (e.Row.Cells[8].Text != "&nbsp;")
            {
                e.Row.Cells[8].Text = GlobalFunctions.FormatDate(e.Row.Cells[8].Text, 6);
            }
            // Any stored status first disables the row checkbox; the check further down can enable
            // it again.
            if (e.Row.Cells[9].Text != "&nbsp;")
            {
                e.Row.Cells[0].Enabled = false;

                // Maps the stored code to text: 0 No, 1 Yes, 2 Not Decided, 3 Approved, 4
                // Rejected; codes 3 and 4 are the values btnApproveInv_Click writes.
                switch (e.Row.Cells[9].Text)
                {
                    case "0":
                        e.Row.Cells[9].Text = Convert.ToString("No");
                        break;
                    case "1":
                        e.Row.Cells[9].Text = Convert.ToString("Yes");
                        break;
                    case "2":
                        e.Row.Cells[9].Text = Convert.ToString("Not Decided");
                        break;
                    case "3":
                        e.Row.Cells[9].Text = Convert.ToString("Approved");
                        break;
                    case "4":
                        e.Row.Cells[9].Text = Convert.ToString("Rejected");
                        break;
                }
            }

            if (e.Row.Cells[10].Text == "1")
            {
                e.Row.BackColor = Color.FromName("#E0EBDE");
            }
            // This overrides the disable above: the checkbox is usable when Cells[11] is empty or
            // Cells[10] is "1". For example a status of "1", Cells[10] "0" and a value in
            // Cells[11] leave it disabled.
            if (e.Row.Cells[11].Text == "&nbsp;" || e.Row.Cells[10].Text == "1")
            {
                e.Row.Cells[0].Enabled = true;
            }
            else
            {
                e.Row.Cells[0].Enabled = false;
            }
            // Hidden for display only; the handlers below still read Cells[3] and Cells[12] by
            // index.
            e.Row.Cells[3].Visible = false;
            e.Row.Cells[10].Visible = false;
            e.Row.Cells[11].Visible = false;
            e.Row.Cells[12].Visible = false;
        }
    }

    /// <summary>
    /// Runs after binding, from GridView1_DataBound and after a filter change, so its choices
    /// override the checkbox state set in GridView1_RowDataBound.
    /// </summary>
    private void FillDataFormat()
    {
        int k = 0;

        // The second menu item is enabled on every pass, whatever the row count.
        Menu1.Items[1].Enabled = true;

        for (k = 0; k < GridView1.Rows.Count; k++)
        {
            // Rows with Cells[10] equal to "1" are highlighted and their checkbox is disabled.
            if (GridView1.Rows[k].Cells[10].Text == "1")
            {
                GridView1.Rows[k].BackColor = Color.FromName("#E0EBDE");
                GridView1.Rows[k].Cells[0].Enabled = false;
                if (cboFilter.Text == "Req By Employee")
                {
                    // Inside this branch Cells[10] is "1", so the test depends only on Cells[9]:
                    // an empty status re-enables the checkbox under the "Req By Employee" filter.
                    if (GridView1.Rows[k].Cells[10].Text != "&nbsp;" && GridView1.Rows[k].Cells[9].Text != "&nbsp;")
                    {
                        GridView1.Rows[k].Cells[0].Enabled = false;
                    }
                    else
                    {
                        GridView1.Rows[k].Cells[0].Enabled = true;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Selecting all checks only rows whose first cell is enabled; clearing it unchecks every row,
    /// disabled ones included.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i = 0;

        CheckBox chkAll = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        if (chkAll.Checked == true)
        {

            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chkAll = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (GridView1.Rows[i].Cells[0].Enabled == true)
                {
                    chkAll.Checked = true;
                }
            }
        }
        else if (chkAll.Checked == false)
        {

            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chkAll = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                chkAll.Checked = false;
            }
        }
    }

    /// <summary>
    /// Deletion is refused under the "Req By Employee" filter; otherwise the selection list from
    /// ReturnSelectedEmp is passed to RemoveInvitation.
    /// </summary>
    protected void btnDelete_Click()
    {
        try
        {
            if (cboFilter.Text == "Req By Employee")
            {
                Message.ShowError_UP(this, "* Delete is not allowed, when request is made by employee.", "Error");
                return;
            }

            obj = new TrainingInvitation(Convert.ToString(Session["Provider"]));
            // RemoveInvitation runs before the selection check below, so with nothing checked it
            // receives an empty list.
            obj.RemoveInvitation(Convert.ToInt32(hdnTrId.Value), ReturnSelectedEmp());

            bool selectFlag = false;
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                var checkBox = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (checkBox.Checked)
                {
                    selectFlag = true;
                }
            }

            // Only when at least one box was checked is the data reloaded, the new count shown and
            // the grid rebound.
            if (selectFlag)
            {
                EmpTraining.InvitedEmp(ref ColPos, ref SqlDataSource1, Convert.ToInt32(hdnTrId.Value), cboFilter.Text, Convert.ToString(Session["Provider"]), ref RecCount);
                Message.ShowInfo_UP(this, RecCount + " records found.", "Info");
                GridView1.DataBind();
            }
            else
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }


            if (GlobalFunctions.gException != null)
            {
                Response.Redirect("~/ErrorPage.aspx");
                return;
            }
        }
        catch
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Loads the selected employee's invitation details and writes them into Literal1 as an HTML
    /// table, and decides which sheet links to offer.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        string Interested = "";
        string ViewDate = "";
        string Status = "";
        string FeedBackDate = "";
        string Notes = "";

        string trBg = " Style='border-top: 1px solid; '";

        Literal1.Text = "";
        try
        {
            obj = new TrainingInvitation(Convert.ToString(Session["Provider"]));
            // The employee id comes from Cells[3] of the selected row, the same column
            // ReturnSelectedEmp uses.
            obj.CallFill_TrainingInfo(Convert.ToInt32(hdnTrId.Value), Convert.ToInt32(GridView1.SelectedRow.Cells[3].Text));

            // Both links start hidden so a previous selection's links do not stay visible.
            LinkButton1.Visible = false;
            LinkButton2.Visible = false;

            if (obj.WillingToAtten.HasValue)
            {
                if (obj.WillingToAtten == 0)
                {
                    Interested = "No";
                }
                else if (obj.WillingToAtten == 1)
                {
                    Interested = "Yes";
                }
                else if (obj.WillingToAtten == 2)
                {
                    Interested = "Not Decided";
                }

                // Sheet links are offered only to interested employees; values other than 0, 1 and
                // 2 leave Interested empty.
                if (Interested == "Yes")
                {
                    // These hidden fields keep the ids for LinkButton1_Click and
                    // LinkButton2_Click, which run on a later postback.
                    hdnempcode.Value = GridView1.SelectedRow.Cells[3].Text;
                    hdnAppId.Value = obj.TransID.ToString();

                    // A sheet id of 0 means no form to show, so its link stays hidden.
                    if (obj.QsheetId != 0)
                    {
                        hdnQsheetId.Value = obj.QsheetId.ToString();
                        LinkButton1.Text = " View Feedback Form, submitted by <b>" + GridView1.SelectedRow.Cells[2].Text + "</b>";
                        LinkButton1.Visible = true;
                    }
                    if (obj.PreQsheetId != 0)
                    {
                        hdnPreQsheetId.Value = obj.PreQsheetId.ToString();
                        LinkButton2.Text = " View Pre Questions Form, submitted by <b>" + GridView1.SelectedRow.Cells[2].Text + "</b>";
                        LinkButton2.Visible = true;
                    }
                }
            }
            else
            {
                Interested = "&nbsp;";
            }
      
            if (obj.InvitationViewDate != null)
            {
                ViewDate = GlobalFunctions.FormatDate(Convert.ToDateTime(obj.InvitationViewDate), 6);
            }
            else
            {
                ViewDate = "&nbsp;";
            }

            if (obj.EmpTrainingStatus != "")
            {
                // Only the first letter is used, so "Completed" gives "C" and then "Completed";
                // any other letter leaves Status empty.
                switch (obj.EmpTrainingStatus.Substring(0, 1))
                {
                    case "S":
                        Status = "Start";
                        break;
                    case "C":
                        Status = "Completed";
                        break;
                    case "D":
                        Status = "Dropped in between";
                        break;
                    case "N":
                        Status = "Not Conducted";
                        break;
                }
            }
            else
            {
                Status = "&nbsp;";
            }

            if (obj.TrainingFeedbackDate != null)
            {
                // Kept as a string here and passed through FormatDate when the table row is built.
                FeedBackDate = Convert.ToString(obj.TrainingFeedbackDate);
            }
            else
            {
                FeedBackDate = "&nbsp;";
            }

            if (obj.Remark != "")
            {
                // The remark is HTML-encoded because the literal below writes its text without
                // encoding.
                Notes = HttpUtility.HtmlEncode(obj.Remark);
            }
            else
            {
                Notes = "&nbsp;";
            }

            sb = new StringBuilder();

            

            sb.Append("<br/><br/>");
            sb.Append("<table border='0' cellpadding='0' cellspacing='0' width='740px'>");
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td class='SpineTDLight' colspan='4' width='100%'>");
            sb.Append("<font color='#FFFFFF'>Employee's Feedback</font></td>");
            sb.Append("</tr>");

            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td width='20%' ><b>Interested ?</b></td>");
            sb.Append("<td width='30%' >" + Interested + "</td>");
            sb.Append("<td width='20%' ><b>View Date :</b></td>");
            sb.Append("<td width='30%' >" + ViewDate + "</td>");
            sb.Append("</tr>");

            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td width='20%' ><b>Status :</b></td>");
            sb.Append("<td width='30%' >" + Status + "</td>");
            sb.Append("<td width='20%' ><b>Feedback Date :</b></td>");
            sb.Append("<td width='30%' >" + GlobalFunctions.FormatDate(FeedBackDate, 6) + "</td>");
            sb.Append("</tr>");

            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td width='20%'><b>Feedback :</b></td><br/>");
            sb.Append("<td width='80%' colspan='3'>" + Notes + "</td>");
            sb.Append("</tr>");

            sb.Append("</table>");
            // PassThrough emits the built markup as-is.
            Literal1.Mode = LiteralMode.PassThrough;
            Literal1.Text = sb.ToString();
        }
        catch (Exception )
        {
            Response.Redirect("~/ErrorPage.aspx");
            return;
        }
    }

    /// <summary>
    /// Shows the approve controls only for "Req By Employee", then reloads, rebinds and reapplies
    /// row formatting for the new filter.
    /// </summary>
    protected void cboFilter_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {

            if (cboFilter.Text == "Req By Employee")
            {
                btnApproveInv.Visible = true;
                drpAccept.Visible = true;
            }
            else
            {
                btnApproveInv.Visible = false;
                drpAccept.Visible = false;
            }

            EmpTraining.InvitedEmp(ref ColPos, ref SqlDataSource1, Convert.ToInt32(hdnTrId.Value), cboFilter.Text, Convert.ToString(Session["Provider"]), ref RecCount);
            GridView1.DataBind();
            FillDataFormat();
            Message.ShowInfo_UP(this, Convert.ToInt32(RecCount) + "records found", "Info");
        }
        catch (Exception )
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Sets up the data source again with the current training and filter before the grid shows the
    /// new page.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        EmpTraining.InvitedEmp(ref ColPos, ref SqlDataSource1, Convert.ToInt32(hdnTrId.Value), cboFilter.Text, Convert.ToString(Session["Provider"]), ref RecCount);
    }

    /// <summary>
    /// With no rows the approve button is hidden and a notice shown; row formatting is applied
    /// after every bind.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            btnApproveInv.Visible = false;
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
        FillDataFormat();
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // Menu items are matched by their trimmed value text.
        if (e.Item.Value.Trim() == "Previous")
        {
            btnBack_Click();
        }
        else if (e.Item.Value.Trim() == "Delete Invitation")
        {
            btnDelete_Click();
        }
        else if (e.Item.Value.Trim() == "Cancel")
        {
            btnCancel_Click();
        }
        else if (e.Item.Value.Trim() == "Revoke Rejected Application")
        {
            // An address with exactly one "?" splits into two parts and the part after it replaces
            // hdnBackPageMnu; otherwise the saved value is kept.
            string mnuUrl = HttpContext.Current.Request.Url.AbsoluteUri;
            string[] arraySplits1 = mnuUrl.Split(new string[] { "?" }, StringSplitOptions.RemoveEmptyEntries);
            
            if (arraySplits1.Length == 2)
            {
                hdnBackPageMnu.Value = arraySplits1[1];
            }
            // The false argument lets the page finish this request instead of ending it at the
            // redirect.
            Response.Redirect("UpdateTrainingReq.aspx?" + hdnBackPageMnu.Value, false);
        }
    }
    #endregion

    #region "Methods"
    /// <summary>
    /// The theme has to be assigned in PreInit; ASP.NET does not allow setting it later in the page
    /// life cycle.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Writes status 3 for Approved or 4 for Rejected to every checked row, checking seat
    /// availability before each one, then reloads and rebinds the grid.
    /// </summary>
    protected void btnApproveInv_Click(object sender, EventArgs e)
    {
        CheckBox chk = null;
        TrainingInvitation objT = null;
        string s = "";
        bool SelectFlag = false;
        string trn_ids="";
        try
        {
            objT = new TrainingInvitation(Convert.ToString(Session["Provider"]));

            if (drpAccept.Text == "Approved")
            {
                objT.WillingToAtten = 3;
            }
            else if (drpAccept.Text == "Rejected")
            {
                objT.WillingToAtten = 4;
            }

            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (chk.Checked)
                {
                    SelectFlag = true;
                    // Seats are checked again before every row. On the first failure the handler
                    // returns at once, so rows handled before it keep their new status and the
                    // grid is not reloaded.
                    if (objT.CheckTrainingSeats(Convert.ToInt32(hdnTrId.Value)))
                    {
                        // The row is identified by the text of Cells[12], a column hidden in
                        // GridView1_RowDataBound.
                        objT.ApproveTraining(GridView1.Rows[i].Cells[12].Text);
                    }
                    else
                    {
                        Message.ShowError_UP(this, "* Seats are not available for the selected training.", "Error");
                        return;
                    }
                }
            }
            EmpTraining.InvitedEmp(ref ColPos, ref SqlDataSource1, Convert.ToInt32(hdnTrId.Value), cboFilter.Text, Convert.ToString(Session["Provider"]), ref RecCount);
            Message.ShowInfo_UP(this, RecCount + " records found", "Info");
            GridView1.DataBind();

            // The error check follows the reload, so an error recorded during approval still leads
            // to the error page.
            if (GlobalFunctions.gException != null)
            {
                Response.Redirect("~/ErrorPage.aspx");
                return;
            }
            if (SelectFlag == false)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }
            else
            {
                if (drpAccept.Text == "Approved")
                {
                    Message.ShowSuccess_UP(this, "Request approved successfully.", "Success");
                }
                else if (drpAccept.Text == "Rejected")
                {
                    Message.ShowError_UP(this, "* Request rejected successfully.", "Error");
                }
            }
        }
        catch (Exception )
        {

        }
    }

    /// <summary>
    /// Joins the Cells[12] values of checked rows with a trailing comma, for example "101,102,".
    /// </summary>
    private string ReturnSelectedIds()
    {
        CheckBox chk;
        string s = "";
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (chk.Checked)
            {
                s = s + GridView1.Rows[i].Cells[12].Text + ",";
            }
        }
        return s;
    }

    /// <summary>
    /// Only the button label follows the choice; btnApproveInv_Click reads drpAccept.Text itself.
    /// </summary>
    protected void drpAccept_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (drpAccept.SelectedValue == "Rejected")
        {
            btnApproveInv.Text = "Reject Request";
        }
        else
        {
            btnApproveInv.Text = "Approve Request";
        }
    }

    /// <summary>
    /// Shows the feedback sheet read-only in the shared QList1 control, using the ids saved by
    /// GridView1_SelectedIndexChanged; the popup opens even when the sheet id is "0".
    /// </summary>
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        if (hdnQsheetId.Value != "0")
        {
            QList1.SheetId = hdnQsheetId.Value;
            QList1.App_id = Convert.ToInt32(hdnAppId.Value);
            QList1.EmpCode = Convert.ToInt32(hdnempcode.Value);
            QList1.IsPreApp = false;
            QList1.IsReadOnly = true;
            QList1.LoadQuestionList();
        }
        LinkButton1_ModalPopupExtender.Show();
    }

    /// <summary>
    /// Same as LinkButton1_Click but for the pre-question sheet, with IsPreApp set to true.
    /// </summary>
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        if (hdnPreQsheetId.Value != "0")
        {
            QList1.SheetId = hdnPreQsheetId.Value;
            QList1.App_id = Convert.ToInt32(hdnAppId.Value);
            QList1.EmpCode = Convert.ToInt32(hdnempcode.Value);
            QList1.IsPreApp = true;
            QList1.IsReadOnly = true;
            QList1.LoadQuestionList();
        }
        LinkButton2_ModalPopupExtender.Show();
    }
    #endregion
}
