/*
 * Shows a paged list of trainings in GridView1 and lets the current employee act on the checked
 * rows. EmpTraining.TrainingCalendar fills SqlDataSource1 using the chosen status filter, the mode
 * held in hdnCalfrom and the current employee. The mode ("TS", "WS" or "OI") comes from the
 * decoded "reqfor" request value and decides which controls show, which columns stay hidden and
 * how RowDataBound formats each row; any other mode sends the user to the error page. DataBound
 * then marks rows for trainings the employee already has. Enrolling, inviting and viewing invitees
 * read the checked rows, build an encoded query string and redirect, with hdnBackPageMnu carrying
 * the menu parameter along.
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
using System.Drawing;
using SpineCommon;
using BrasaRo;
using System.Text;
using Microsoft.VisualBasic;
public class TrainingCalendar : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Positions of the grid's columns in the Cells collection, used by the binding handlers and by
    /// btnAddReq_Click, so the column order in the page markup must stay in step with these values.
    /// </summary>
    const int cChk = 0;
    const int cEdit = 1;
    const int cTR_ID = 2;
    const int cTopicName = 3;
    const int cSubTopicName = 4;
    const int cTR_NAME = 5;
    const int cTR_ALIAS = 6;
    const int cTR_DAYS = 7;
    const int cTR_STARTDATE = 8;
    const int cTR_ENDDATE = 9;
    const int cTR_STATUS = 10;
    const int cTR_PLACE = 11;
    const int cTR_ADD1 = 12;
    const int cTR_ADD2 = 13;
    const int cTR_ADD3 = 14;
    const int cTR_FACULTY = 15;
    const int cTR_REGDATE = 16;
    const int cTRAININGCODE = 17;
    const int cTRAININGHRS = 18;
    const int cTR_CONDUCTEDBY = 19;
    const int cTR_Level = 20;
    const int cCreditMin = 21;
    const int cTR_PresentOrder = 22;
    const int cTR_IsLocked = 23;
    protected Label Label1;
    protected Label lblMsg;
    protected Label lblErr;
    protected Button btnAddReq;
    protected DropDownList cboReports;
    protected HtmlTableRow trfFilter;
    protected HtmlTableRow trHRLine;
    protected HtmlGenericControl divNotes;
    protected HtmlTableRow trtrainingNote;
    protected HtmlTable tblNotes;
    protected GridView GridView1;
    protected Panel pnlGrid;
    protected SqlDataSource SqlDataSource1;
    /// <summary>
    /// Holds "mnusr=&lt;value&gt;", or stays empty when no menu value arrived, and is appended
    /// after "&amp;" to every outgoing link so the target page can offer a way back.
    /// </summary>
    protected HiddenField hdnBackPageMnu;
    /// <summary>
    /// Holds the decoded mode; it is set only on the first load and survives postbacks as a hidden
    /// field, so every later handler reads the mode from here.
    /// </summary>
    protected HiddenField hdnCalfrom;
    /// <summary>
    /// Created anew in Page_Load on every request, including postbacks, which run before the event
    /// handlers, so DataBound and btnAddReq_Click can use it.
    /// </summary>
    EmpTraining obj;
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Cleared on each request so that messages from an earlier postback do not linger.
            lblErr.Text = "";
            lblMsg.Text = "";
            obj = new EmpTraining(System.Convert.ToString(Session["Provider"]));
            if (!IsPostBack)
            {
                Label1.Text = General.GetMenuTitle(System.Convert.ToString(Request["mnusr"] ?? ""));
                General.GetCurrentEmp();
                // Kept for the back link only when a non-blank menu value is present, so the value
                // may stay empty.
                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty) hdnBackPageMnu.Value = "mnusr=" + System.Convert.ToString(Request["mnusr"] ?? "");
                // Without "reqfor" the hidden field keeps its markup value, and that value then
                // chooses the branch below.
                if ((System.Convert.ToString(Request["reqfor"] ?? "")) != "")
                {
                    hdnCalfrom.Value = General.DecodeData(Request["reqfor"]);
                }
                // "TS" shows the training note row, "WS" and "OI" hide the filter row, the notes
                // table and the rule line, and any other value leaves the page.
                if (hdnCalfrom.Value == "TS")
                {
                    trtrainingNote.Visible = true;
                }
                else if (hdnCalfrom.Value == "WS" || hdnCalfrom.Value == "OI")
                {
                    trfFilter.Visible = false;
                    tblNotes.Visible = false;
                    trHRLine.Visible = false;
                }
                else
                {
                    Server.Transfer("~/ErrorPage.aspx", false);
                    return;
                }
                GridView1.PageSize = General.GridPageSize;
                // The item texts are the exact values passed to TrainingCalendar as the filter,
                // and "Yet to Start" is the default selection.
                cboReports.Items.Clear();
                cboReports.Items.Add("Yet to Start");
                cboReports.Items.Add("Started");
                cboReports.Items.Add("Completed");
                cboReports.Items.Add("Dropped in between");
                cboReports.Items.Add("Not Conducted");
                cboReports.Items.Add("All");
                cboReports.Text = "Yet to Start";
                // SqlDataSource1 is passed by ref so TrainingCalendar can configure it; DataBind
                // then fires RowDataBound for each row and DataBound once at the end.
                obj.TrainingCalendar(ref SqlDataSource1, cboReports.Text, System.Convert.ToString(hdnCalfrom.Value ?? ""), General.GetCurrentEmp());
                GridView1.DataBind();
            }
            // RowDataBound stores a failure here rather than throwing, so it is checked only after
            // binding has finished.
            if (GlobalFunctions.gException != null)
            {
                Response.Redirect("~/ErrorPage.aspx");
            }
        }
        catch (Exception)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void chkItem_CheckedChanged(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Opens Training.aspx for the row's data key, for example
    /// "trid=&lt;encoded&gt;&amp;trcall=&lt;encoded&gt;&amp;mnusr=7"; if hdnBackPageMnu is empty,
    /// the query string ends with a bare "&amp;".
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)    
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        sb.Append("trid=");
        sb.Append(General.EncodeData(System.Convert.ToString(GridView1.SelectedValue)));
        sb.Append("&trcall=");
        sb.Append(General.EncodeData("AdminList"));
        sb.Append("&" + hdnBackPageMnu.Value);
        Response.Redirect("Training.aspx?" + sb.ToString());
    }
    /// <summary>
    /// Checking the header box ticks only rows whose checkbox cell is enabled, so rows closed for
    /// enrollment, locked or already taken stay clear; unchecking clears every row.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i = 0;
        CheckBox chk = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        if (chk.Checked == true)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (GridView1.Rows[i].Cells[cChk].Enabled == true)
                {
                    chk.Checked = true;
                }
            }
        }
        else
        {
            if (chk.Checked == false)
            {
                for (i = 0; i < GridView1.Rows.Count; i++)
                {
                    chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    chk.Checked = false;
                }
            }
        }
    }
    /// <summary>
    /// Header and data rows hide the same columns, which keeps the headings lined up with the cells
    /// below them.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cChk].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[cEdit].Width = new Unit(5, UnitType.Pixel);
                // The checkbox and edit columns appear only in "TS" mode.
                if (hdnCalfrom.Value != "TS")
                {
                    e.Row.Cells[cChk].Visible = false;
                    e.Row.Cells[cEdit].Visible = false;
                }
                e.Row.Cells[cTR_ID].Visible = false;
                e.Row.Cells[cSubTopicName].Visible = false;
                e.Row.Cells[cTR_PLACE].Visible = false;
                e.Row.Cells[cTR_ADD1].Visible = false;
                e.Row.Cells[cTR_ADD2].Visible = false;
                e.Row.Cells[cTR_ADD3].Visible = false;
                e.Row.Cells[cTR_FACULTY].Visible = false;
                e.Row.Cells[cTR_REGDATE].Visible = false;
                e.Row.Cells[cTRAININGCODE].Visible = false;
                e.Row.Cells[cTR_CONDUCTEDBY].Visible = false;
                e.Row.Cells[cTR_IsLocked].Visible = false;
                // "OI" drops the date, duration and status columns, while the other modes drop
                // topic, level, credit and presentation-order.
                if (hdnCalfrom.Value == "OI")
                {
                    e.Row.Cells[cTR_DAYS].Visible = false;
                    e.Row.Cells[cTR_STARTDATE].Visible = false;
                    e.Row.Cells[cTR_ENDDATE].Visible = false;
                    e.Row.Cells[cTR_STATUS].Visible = false;
                }
                else
                {
                    e.Row.Cells[cTopicName].Visible = false;
                    e.Row.Cells[cTR_Level].Visible = false;
                    e.Row.Cells[cCreditMin].Visible = false;
                    e.Row.Cells[cTR_PresentOrder].Visible = false;
                }
                // Captions are set even on hidden columns, so only the visibility rules decide
                // what the user sees.
                e.Row.Cells[cTopicName].Text = "Topic";
                e.Row.Cells[cSubTopicName].Text = "Sub Topic";
                e.Row.Cells[cTR_NAME].Text = "Title";
                e.Row.Cells[cTR_ALIAS].Text = "Course";
                e.Row.Cells[cTR_STARTDATE].Text = "Start Date";
                e.Row.Cells[cTR_ENDDATE].Text = "End Date";
                e.Row.Cells[cTR_DAYS].Text = "Duration";
                e.Row.Cells[cTR_CONDUCTEDBY].Text = "Conducted By";
                e.Row.Cells[cTR_STATUS].Text = "Status";
                e.Row.Cells[cTRAININGHRS].Text = "Total Hour(s)";
                e.Row.Cells[cTR_Level].Text = "Training Level";
                e.Row.Cells[cCreditMin].Text = "Credit Min(s)";
                e.Row.Cells[cTR_PresentOrder].Text = "Presentation Order";
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cTRAININGHRS].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[cTR_Level].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[cCreditMin].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[cTR_PresentOrder].HorizontalAlign = HorizontalAlign.Right;
                if (hdnCalfrom.Value == "OI")
                {
                    // In "OI" mode the sub topic, conducted-by and training code values are folded
                    // into the visible topic, course and title cells, because their own columns
                    // are hidden.
                    e.Row.Cells[cTopicName].Text = e.Row.Cells[cTopicName].Text + "&nbsp <br/> <font size=2 color='#0054A8'><b>Sub Topic:</b>&nbsp" + e.Row.Cells[cSubTopicName].Text + "<br />";
                    // An empty bound cell renders as "&nbsp;"; HtmlDecode turns it into a
                    // non-breaking space, which Trim removes, so an empty value compares equal to
                    // "".
                    if (Server.HtmlDecode(e.Row.Cells[cTR_CONDUCTEDBY].Text).Trim() != "")
                    { e.Row.Cells[cTR_ALIAS].Text = e.Row.Cells[cTR_ALIAS].Text + "&nbsp <br/> <font size=2 color='#0054A8'><b>Conducted by:</b>&nbsp" + e.Row.Cells[cTR_CONDUCTEDBY].Text + "<br />"; }
                    if (Server.HtmlDecode(e.Row.Cells[cTRAININGCODE].Text).Trim() != "")
                    { e.Row.Cells[cTR_NAME].Text = e.Row.Cells[cTR_NAME].Text + "&nbsp <br/> <font size=2 color='#0054A8'><b>Training Code:</b>&nbsp" + e.Row.Cells[cTRAININGCODE].Text + "<br />"; }
                    // Conversion.Val reads the leading number and yields 0 for text it can't
                    // parse. For example, "&nbsp;" becomes "0.00" and "2.5" becomes "2.50".
                    e.Row.Cells[cTRAININGHRS].Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[cTRAININGHRS].Text ?? ""));
                    e.Row.Cells[cCreditMin].Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[cCreditMin].Text ?? ""));
                    // The presentation order goes through Val without a format string, so "3"
                    // stays "3" and text that cannot be read becomes "0".
                    e.Row.Cells[cTR_PresentOrder].Text = Convert.ToString(Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[cTR_PresentOrder].Text ?? ""));
                }
                else
                {
                    e.Row.Cells[cTR_STARTDATE].Text = GlobalFunctions.FormatDate(e.Row.Cells[cTR_STARTDATE].Text, 6);
                    e.Row.Cells[cTR_ENDDATE].Text = GlobalFunctions.FormatDate(e.Row.Cells[cTR_ENDDATE].Text, 6);
                    // For example, a value of "3" is shown as "3 Days".
                    e.Row.Cells[cTR_DAYS].Text = System.Convert.ToString(e.Row.Cells[cTR_DAYS].Text) + " Days";
                    // When there is no training code, the title is lowercased and bolded;
                    // otherwise the code is added under it in a smaller font. Faculty and contact
                    // lines are added only when present.
                    if (Server.HtmlDecode(e.Row.Cells[cTRAININGCODE].Text).Trim() == "")
                    {
                        e.Row.Cells[cTR_NAME].Text = System.Convert.ToString(e.Row.Cells[cTR_NAME].Text).ToLowerInvariant();
                        e.Row.Cells[cTR_NAME].Text = "<b>" + e.Row.Cells[cTR_NAME].Text + "</b><br />";
                        if (Server.HtmlDecode(e.Row.Cells[cTR_FACULTY].Text).Trim() != string.Empty)
                        { e.Row.Cells[cTR_NAME].Text = e.Row.Cells[cTR_NAME].Text + "<br><font size=2 color='#0054A8'><b>Faculty :</b>" + e.Row.Cells[cTR_FACULTY].Text; }
                        if (Server.HtmlDecode(e.Row.Cells[cTR_CONDUCTEDBY].Text).Trim() != string.Empty)
                        { e.Row.Cells[cTR_NAME].Text = e.Row.Cells[cTR_NAME].Text + "<br><b>Contact :</b>" + e.Row.Cells[cTR_CONDUCTEDBY].Text + "</font><br>"; }
                    }
                    else
                    {
                        e.Row.Cells[cTR_NAME].Text = "<b>" + e.Row.Cells[cTR_NAME].Text + "&nbsp <br/> <font size=1 color='#0054A8'><b>Training Code:</b>&nbsp" + e.Row.Cells[cTRAININGCODE].Text + "</b><br />";
                        if (Server.HtmlDecode(e.Row.Cells[cTR_FACULTY].Text).Trim() != string.Empty)
                        { e.Row.Cells[cTR_NAME].Text = e.Row.Cells[cTR_NAME].Text + "<br><font size=2 color='#0054A8'><b>Faculty :</b>" + e.Row.Cells[cTR_FACULTY].Text; }
                        if (Server.HtmlDecode(e.Row.Cells[cTR_CONDUCTEDBY].Text).Trim() != string.Empty)
                        { e.Row.Cells[cTR_NAME].Text = e.Row.Cells[cTR_NAME].Text + "<br><b>Contact :</b>" + e.Row.Cells[cTR_CONDUCTEDBY].Text + "</font><br>"; }
                    }
                    e.Row.Cells[cTRAININGHRS].Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[cTRAININGHRS].Text ?? ""));
                    e.Row.Cells[cCreditMin].Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[cCreditMin].Text ?? ""));

                    // Enrollment stays open through the whole registration day: for a date of the
                    // 10th, the limit is midnight starting the 11th. After that the note turns red
                    // and the row's checkbox is disabled. Convert.ToDateTime parses the cell text
                    // using the current culture.
                    if (Server.HtmlDecode(e.Row.Cells[cTR_REGDATE].Text).Trim() != "")
                    {
                        if (System.DateTime.Now > Convert.ToDateTime(e.Row.Cells[cTR_REGDATE].Text).AddDays(1))
                        {
                            e.Row.Cells[cTR_NAME].Text = e.Row.Cells[cTR_NAME].Text + "Last date of Enrollment : <font size=2 color='Red'>" + GlobalFunctions.FormatDate(e.Row.Cells[cTR_REGDATE].Text, 6) + "</font>";
                            e.Row.Cells[cChk].Enabled = false;
                        }
                        else
                        {
                            e.Row.Cells[cTR_NAME].Text = e.Row.Cells[cTR_NAME].Text + "<br>Last date of Enrollment : " + GlobalFunctions.FormatDate(e.Row.Cells[cTR_REGDATE].Text, 6);
                        }
                    }
                    // Turns the one-letter status code into the label text; codes that are not
                    // listed are left as they are. btnInvite_Click later compares against these
                    // labels.
                    switch (e.Row.Cells[cTR_STATUS].Text)
                    {
                        case "A":
                            e.Row.Cells[cTR_STATUS].Text = "All";
                            break;
                        case "Y":
                            e.Row.Cells[cTR_STATUS].Text = "Yet to Start";
                            break;
                        case "S":
                            e.Row.Cells[cTR_STATUS].Text = "Started";
                            break;
                        case "C":
                            e.Row.Cells[cTR_STATUS].Text = "Completed";
                            break;
                        case "D":
                            e.Row.Cells[cTR_STATUS].Text = "Dropped in between";
                            break;
                        case "N":
                            e.Row.Cells[cTR_STATUS].Text = "Not Conducted";
                            break;
                    }
                }
                // Hides the same columns as in the header row. Hidden cells keep their Text, so
                // later code can still read values such as TR_ID and IsLocked.
                if (hdnCalfrom.Value != "TS")
                {
                    e.Row.Cells[cChk].Visible = false;
                    e.Row.Cells[cEdit].Visible = false;
                }
                e.Row.Cells[cTR_ID].Visible = false;
                e.Row.Cells[cTR_PLACE].Visible = false;
                e.Row.Cells[cTR_ADD1].Visible = false;
                e.Row.Cells[cTR_ADD2].Visible = false;
                e.Row.Cells[cTR_ADD3].Visible = false;
                e.Row.Cells[cTR_FACULTY].Visible = false;
                e.Row.Cells[cTR_REGDATE].Visible = false;
                e.Row.Cells[cTRAININGCODE].Visible = false;
                e.Row.Cells[cSubTopicName].Visible = false;
                e.Row.Cells[cTR_CONDUCTEDBY].Visible = false;
                e.Row.Cells[cTR_IsLocked].Visible = false;
                if (hdnCalfrom.Value == "OI")
                {
                    e.Row.Cells[cTR_DAYS].Visible = false;
                    e.Row.Cells[cTR_STARTDATE].Visible = false;
                    e.Row.Cells[cTR_ENDDATE].Visible = false;
                    e.Row.Cells[cTR_STATUS].Visible = false;
                }
                else
                {
                    e.Row.Cells[cTopicName].Visible = false;
                    e.Row.Cells[cTR_Level].Visible = false;
                    e.Row.Cells[cCreditMin].Visible = false;
                    e.Row.Cells[cTR_PresentOrder].Visible = false;
                    e.Row.Cells[cTR_CONDUCTEDBY].Visible = false;
                }
                // A locked training cannot be selected in "TS" mode and gets its own CSS class.
                if (e.Row.Cells[cTR_IsLocked].Text == "1" && hdnCalfrom.Value == "TS")
                {
                    e.Row.Cells[cChk].Enabled = false;
                    e.Row.CssClass = "TraningLockColor";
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
    /// Sets up the data source again using the new filter, building a fresh EmpTraining for this
    /// handler.
    /// </summary>
    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
        obj = new EmpTraining(System.Convert.ToString(Session["Provider"]));
        obj.TrainingCalendar(ref SqlDataSource1, cboReports.Text, System.Convert.ToString(hdnCalfrom.Value ?? ""), General.GetCurrentEmp());
        if (GlobalFunctions.gException != null)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Called from Menu1_MenuItemClick. Each checked row appends its parameters, taken from the
    /// text of cells 8 and 2, but the query is used only when exactly one row is checked; cell 7
    /// must then read "Yet to Start".
    /// </summary>
    protected void btnInvite_Click()
    {
        CheckBox chkChild;
        StringBuilder sb = new StringBuilder();
        int SelectCnt = 0, I;
        string TrainingStatus = "";
        for (I = 0; I < GridView1.Rows.Count; I++)
        {
            chkChild = (CheckBox)GridView1.Rows[I].FindControl("chkItem");
            if (chkChild.Checked == true)
            {
                SelectCnt = SelectCnt + 1;
                sb.Append("trid=");
                sb.Append(General.EncodeData(GridView1.Rows[I].Cells[8].Text));
                sb.Append("&trn=");
                sb.Append(General.EncodeData(GridView1.Rows[I].Cells[2].Text));
                TrainingStatus = GridView1.Rows[I].Cells[7].Text;
            }
        }
        if (SelectCnt == 0)
        {
            TrainingStatus = "";
            Message.ShowError(this, "* Select at least one training for invitation.", "Error");
        }
        else if (SelectCnt > 1)
        {
            TrainingStatus = "";
            Message.ShowError(this, "* You can send only one invitation at a time.", "Error");
        }
        else
        {
            if (TrainingStatus == "Yet to Start")
            {
                lblErr.Text = "";
                sb.Append("&pb=");
                sb.Append(General.EncodeData("~/Training/InviteForTraining.aspx"));
                sb.Append("&" + hdnBackPageMnu.Value);
                // For example, "trid=<enc>&trn=<enc>&pb=<enc>&mnusr=7", where pb names the page
                // EmpSelection.aspx should go to next.
                Response.Redirect("~/EmpSelection.aspx?" + sb.ToString());
            }
            else
            {
                TrainingStatus = "";
                Message.ShowError(this, "* Invitation can only be send, if training status is 'Yet to Start'", "Error");
            }
        }
    }
    public void ValidateSelection()
    {
    }
    /// <summary>
    /// Works like btnInvite_Click, adding "qsid" from cell 9. It requires exactly one checked row
    /// and does not check status.
    /// </summary>
    protected void btnViewEmp_Click()
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        CheckBox chkChild;
        int SelectCnt = 0, I;
        for (I = 0; I < GridView1.Rows.Count; I++)
        {
            chkChild = (CheckBox)GridView1.Rows[I].FindControl("chkItem");
            if (chkChild.Checked == true)
            {
                SelectCnt = SelectCnt + 1;
                sb.Append("trid=");
                sb.Append(General.EncodeData(GridView1.Rows[I].Cells[8].Text));
                sb.Append("&trn=");
                sb.Append(General.EncodeData(GridView1.Rows[I].Cells[2].Text));
                sb.Append("&qsid=");
                sb.Append(General.EncodeData(GridView1.Rows[I].Cells[9].Text));
            }
        }
        if (SelectCnt == 0)
        {
            Message.ShowError(this, "* Select at least one training to view invited employees.", "Error");
        }
        else if (SelectCnt > 1)
        {
            Message.ShowError(this, "* You can view only one training details at a time.", "Error");
        }
        else
        {
            lblErr.Text = "";
            Response.Redirect("ViewInvitedEmp.aspx?" + sb.ToString() + "&" + hdnBackPageMnu.Value);
        }
    }
    /// <summary>
    /// With no rows, an info message shows and the add button is hidden. Otherwise, in "TS" mode,
    /// each training the employee already has is matched to a grid row by the TR_ID in cell 2, and
    /// that row's checkbox is disabled.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        DataSet ds = null;
        int i = 0, j = 0;
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
            btnAddReq.Visible = false;
        }
        else
        {
            // obj is the instance that Page_Load created on this request.
            ds = obj.EmpTrainingList(General.GetCurrentEmp());
            if (hdnCalfrom.Value.ToUpper() == "TS")
            {
                if ((ds != null))
                {
                    for (i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        for(j = 0; j < GridView1.Rows.Count; j++)
                        {
                            // Only rows on the current grid page are matched; the inner loop stops
                            // at the first match for each training.
                            if (System.Convert.ToString(ds.Tables[0].Rows[i]["TR_ID"]) == GridView1.Rows[j].Cells[2].Text)
                            {
                                // The row colour depends on whether TT_INVDATE is null, so the two
                                // kinds of existing entries look different.
                                if (ds.Tables[0].Rows[i]["TT_INVDATE"] == DBNull.Value)
                                {
                                    GridView1.Rows[j].BackColor = Color.FromName("#D1EFE9");
                                }
                                else
                                {
                                    GridView1.Rows[j].BackColor = Color.FromName("#FBFADD");
                                }
                                GridView1.Rows[j].Cells[0].Enabled = false;
                                break;
                            }
                        }
                    }
                }
            }
            btnAddReq.Visible = true;
            lblMsg.Text = "";
        }
    }
    /// <summary>
    /// Only the "Send Invitation" item, compared after trimming, does anything here.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Text.Trim() == "Send Invitation")
        {
            btnInvite_Click();
        }
    }
    /// <summary>
    /// Sets up the data source again so the new page is fetched with the same filter, mode and
    /// employee.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        obj = new EmpTraining(System.Convert.ToString(Session["Provider"]));
        obj.TrainingCalendar(ref SqlDataSource1, cboReports.Text, System.Convert.ToString(hdnCalfrom.Value ?? ""), General.GetCurrentEmp());
    }
    /// <summary>
    /// The theme has to be set in PreInit, before ASP.NET applies themes to the controls.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Enrolls the current employee in every checked training. Processing stops at the first
    /// checked row that has no seats or whose registration date has passed, and rows already
    /// invited before that point stay invited. Redirecting to EmpTrainingList.aspx happens only
    /// when the loop finishes with at least one invitation.
    /// </summary>
    protected void btnAddReq_Click(object sender, EventArgs e)
    {
        CheckBox chkChild = null;
        TrainingInvitation objTrainingInvitation = null;
        string EmpNo = "";
        bool IsInvited = false;
        try
        {
            objTrainingInvitation = new TrainingInvitation(System.Convert.ToString(Session["Provider"]));
            EmpNo = General.GetCurrentEmp().ToString();
            // Applies DataBound's matching of existing trainings again before the checked rows are
            // read.
            GridView1_DataBound(sender, e);
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                chkChild = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if ((chkChild.Checked == true))
                {                    
                    // The TR_ID is read from its hidden cell, which still holds the bound text.
                    if ((objTrainingInvitation.CheckTrainingSeats(Convert.ToInt32(GridView1.Rows[i].Cells[cTR_ID].Text))))
                    {

                        // The same invitation object serves every checked row, so these values are
                        // reset before each call.
                        objTrainingInvitation.WillingToAttenByEmp = 1;
                        objTrainingInvitation.WillingToAtten = null;
                        objTrainingInvitation.InvDate = null;

                        // Compares against today's date, so a registration date equal to today is
                        // still accepted, which matches the one-day allowance in RowDataBound.
                        if (Convert.ToDateTime(GridView1.Rows[i].Cells[cTR_REGDATE].Text) >= System.DateTime.Now.Date)
                        {
                            objTrainingInvitation.InviteForTraining(Convert.ToInt32(GridView1.Rows[i].Cells[cTR_ID].Text), EmpNo, false);
                            IsInvited = true;
                        }
                        else
                        {
                            Message.ShowError(this, "* Training Registration date is already passed.", "Error");
                            return;
                        }
                    }
                    else
                    {
                        IsInvited = false;
                        Message.ShowError(this, "* Seats are not available for the selected training.", "Error");
                        return;
                    }
                }
            }
            if (IsInvited)
            {
                Response.Redirect("EmpTrainingList.aspx?" + hdnBackPageMnu.Value);
                return;
            }
            else if (!IsInvited)
            {
                Message.ShowInfo(this, "No details available", "Info");
                return;
            }
            if (SpineCommon.GlobalFunctions.gException != null)
            {
                Response.Redirect("~/ErrorPage.aspx");
                return;
            }
        }
        catch (Exception)
        {

        }
    } 
}
