/*
 * Shows the current employee's online training content in a paged grid and sends the user to
 * TrOnlineCon.aspx for the chosen row. On the first request Page_Load sets the title, keeps the
 * menu query value, fills the status list and calls FillGrid. FillGrid points SqlDataSource1 at
 * the employee's data through EmpTraining and binds the grid. During binding,
 * GridView1_RowDataBound hides helper columns, renames headers and folds the hidden values into
 * visible cells, and GridView1_DataBound reports an empty result. A change in the status list
 * rebinds through FillGrid, and a load error is stored in GlobalFunctions.gException before
 * redirecting to the error page.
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

public partial class Training_TrOnlineConView : System.Web.UI.Page
{
    /// <summary>
    /// Grid cell indexes by column position. Some code below uses raw numbers instead of these
    /// names (3 is cSubTopicName, 6 is cTR_DAYS, 7 to 9 are the date and status columns), so
    /// reordering columns means updating both.
    /// </summary>
    private const int cgdvChk = 0;
    private const int cgdvEdit = 1;
    private const int cTopicName = 2;
    private const int cSubTopicName = 3;
    private const int cTR_NAME = 4;
    private const int cTR_ALIAS = 5;
    private const int cTR_DAYS = 6;
    private const int cTR_STARTDATE = 7;
    private const int cTR_ENDDATE = 8;
    private const int cTR_STATUS = 9;
    private const int cTR_ID = 10;
    private const int cTR_PLACE = 11;
    private const int cTR_ADD1 = 12;
    private const int cTR_ADD2 = 13;
    private const int cTR_ADD3 = 14;
    private const int cTR_FACULTY = 15;
    private const int cTR_CONDUCTEDBY = 16;
    private const int cTR_REGDATE = 17;
    private const int cTR_TrainingCode = 18;
    private const int cTR_TrainingHrs = 19;
    private const int cCreditmin = 20;
    private const int cTopicId = 21;
    private const int cSubTopicId = 22;
    private const int cTR_Level = 23;
    private const int cTr_PresentationOrder = 24;
    private const int cTr_Islocked = 25;
    protected Label Label1;
    protected Label lblMsg;
    protected Label lblErr;
    protected DropDownList cboReports;
    protected Panel pnlNote;
    protected HtmlTableRow trTraningNote;
    protected GridView GridView1;
    protected Panel pnlGrid;
    protected SqlDataSource SqlDataSource1;
    protected HiddenField hdnBackPageMnu;
    /// <summary>
    /// Recreated on each FillGrid call with the provider taken from Session["Provider"].
    /// </summary>
    EmpTraining obj;
    protected void Page_Load(object sender, EventArgs e)
    {
        lblErr.Text = "";
        lblMsg.Text = "";
        try
        {
            // Runs only on the first request, so a postback does not reset the status list to "Yet
            // to Start" or rebind here.
            if (!IsPostBack)
            {
                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                General.GetCurrentEmp();
                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    // Kept as a ready query fragment that GridView1_SelectedIndexChanged appends
                    // after "&". It stays empty when no mnusr is given.
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }
                GridView1.PageSize = General.GridPageSize;
                this.cboReports.Items.Clear();
                this.cboReports.Items.Add("Yet to Start");
                this.cboReports.Items.Add("Started");
                this.cboReports.Items.Add("Completed");
                this.cboReports.Items.Add("Dropped in between");
                this.cboReports.Items.Add("Not Conducted");
                this.cboReports.Items.Add("All");
                // Setting Text selects the list item with that text.
                this.cboReports.Text = "Yet to Start";
                FillGrid();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // The exception is saved before the redirect so the error page can read it;
            // Response.Redirect ends the current response.
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET accepts a page theme only in PreInit or earlier, so this cannot move to
        // Page_Load.
        this.Page.Theme = General.LoadTheme();
    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Builds the target query from the selected row's key, e.g. with mnusr 5 the URL becomes
        // TrOnlineCon.aspx?trid=<encoded key>&mnusr=5.
        StringBuilder sb = new StringBuilder();
        sb.Append("trid=");
        sb.Append(General.EncodeData(Convert.ToString(GridView1.SelectedValue)));
        sb.Append("&");
        sb.Append(hdnBackPageMnu.Value);
        Response.Redirect("TrOnlineCon.aspx?" + sb.ToString());
    }
    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            FillGrid();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    private void FillGrid()
    {
        obj = new EmpTraining(Convert.ToString(Session["Provider"] + ""));
        // The data source is passed by ref so the call can set its query. DataBind then runs that
        // query, raising RowDataBound for each row and DataBound at the end.
        obj.TrainingCalendar_OnlineContent(ref SqlDataSource1, Convert.ToString(General.GetCurrentEmp()));
        GridView1.DataBind();
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Rows holds only the data rows of the current page, so zero means the query returned
        // nothing.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header and data rows are hidden alike so the columns stay aligned. Hidden cells keep
        // their text, which the steps below still read.
        if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[0].Visible = false;
            e.Row.Cells[3].Visible = false;
            e.Row.Cells[cTR_ADD1].Visible = false;
            e.Row.Cells[cTR_ADD2].Visible = false;
            e.Row.Cells[cTR_ADD3].Visible = false;
            e.Row.Cells[cTR_ID].Visible = false;
            e.Row.Cells[cTR_FACULTY].Visible = false;
            e.Row.Cells[cTR_CONDUCTEDBY].Visible = false;
            e.Row.Cells[6].Visible = false;
            e.Row.Cells[cTR_PLACE].Visible = false;
            e.Row.Cells[cTR_REGDATE].Visible = false;
            e.Row.Cells[cTR_TrainingCode].Visible = false;
            e.Row.Cells[cTopicId].Visible = false;
            e.Row.Cells[cSubTopicId].Visible = false;
            e.Row.Cells[7].Visible = false;
            e.Row.Cells[8].Visible = false;
            e.Row.Cells[9].Visible = false;
            e.Row.Cells[cTr_Islocked].Visible = false;
        }
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[2].Text = "Topic";
            e.Row.Cells[4].Text = "Title";
            e.Row.Cells[5].Text = "Course";
            e.Row.Cells[7].Text = "Training Date";
            e.Row.Cells[8].Text = "End Date";
            e.Row.Cells[9].Text = "Status";
            e.Row.Cells[cTR_TrainingHrs].Text = "Total Hour(s)";
            e.Row.Cells[cTr_PresentationOrder].Text = "Presentation Order";
            e.Row.Cells[cTR_Level].Text = "Training Level";
            e.Row.Cells[cCreditmin].Text = "Credit Min(s).";
        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Cell text is HTML-encoded, so an empty value arrives as "&nbsp;"; decoding and
            // trimming lets a blank sub topic count as empty.
            if (Server.HtmlDecode(e.Row.Cells[3].Text).Trim() != "")
            {
                // Shows the sub topic under the topic in the same cell, since the sub topic column
                // itself is hidden.
                e.Row.Cells[2].Text = e.Row.Cells[2].Text + "</br><font size=2 color='#0054A8'><b> Sub Topic : </b>"
                + e.Row.Cells[3].Text + "</font>";
            }
            // Without a training code only the bold title is shown; otherwise the code is added on
            // a second line.
            if (Server.HtmlDecode(e.Row.Cells[cTR_TrainingCode].Text).Trim() == string.Empty)
            {
                e.Row.Cells[4].Text = "<b>" + e.Row.Cells[4].Text + "</b><br />";
            }
            else
            {
                e.Row.Cells[4].Text = "<b>" + e.Row.Cells[4].Text +
                "&nbsp <br/> <font size=2 color='#0054A8'><b>Training Code : </b>&nbsp"
                + e.Row.Cells[cTR_TrainingCode].Text + "</b><br />";
            }
            // Adds the trainer under the course text only when the hidden conducted-by cell is not
            // blank.
            if (Server.HtmlDecode(e.Row.Cells[cTR_CONDUCTEDBY].Text).Trim() != string.Empty)
            {
                e.Row.Cells[5].Text = e.Row.Cells[5].Text + "<br /><font size=2 color='#0054A8'><b>Conducted by : </b>"
                + e.Row.Cells[cTR_CONDUCTEDBY].Text + "</font><br>";
            }
            // Turns the one-letter status code into its label; any other value is shown unchanged.
            switch (e.Row.Cells[9].Text)
            {
                case "A":
                    e.Row.Cells[9].Text = "All";
                    break;
                case "Y":
                    e.Row.Cells[9].Text = "Yet to Start";
                    break;
                case "S":
                    e.Row.Cells[9].Text = "Started";
                    break;
                case "C":
                    e.Row.Cells[9].Text = "Completed";
                    break;
                case "D":
                    e.Row.Cells[9].Text = "Dropped in between";
                    break;
                case "N":
                    e.Row.Cells[9].Text = "Not Conducted";
                    break;
            }
            // Conversion.Val reads the leading number and gives 0 when there is none, so "2.5"
            // becomes "2.50" and a blank "&nbsp;" becomes "0.00".
            e.Row.Cells[cTR_TrainingHrs].Text = string.Format("{00:0.00}"
                                                    , Convert.ToDouble(Conversion.Val(e.Row.Cells[cTR_TrainingHrs].Text + "" ?? "")));
            e.Row.Cells[cCreditmin].Text = string.Format("{00:0.00}"
                                                    , Convert.ToDouble(Conversion.Val(e.Row.Cells[cCreditmin].Text + "" ?? "")));
            // Shown as a plain number: "3" stays "3" and a blank cell becomes "0".
            e.Row.Cells[cTr_PresentationOrder].Text = Convert.ToString(Conversion.Val(e.Row.Cells[cTr_PresentationOrder].Text + "" ?? ""));
            e.Row.Cells[cTR_TrainingHrs].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[cCreditmin].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[cTr_PresentationOrder].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[cTR_Level].HorizontalAlign = HorizontalAlign.Right;
            // A row whose lock flag is "1" is greyed out and disabled so its controls cannot be
            // used.
            if (Convert.ToString(e.Row.Cells[cTr_Islocked].Text + "" ?? "") == "1")
            {
                e.Row.Enabled = false;
                e.Row.BackColor = System.Drawing.Color.LightGray;
            }
        }
    }
}
