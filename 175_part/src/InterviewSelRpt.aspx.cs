/*
 * Lists the interview candidates for one vacancy in a grid where their status can be changed, or
 * shows a candidate selection report in a ReportViewer. Which of the two runs depends on the
 * decoded "req" value kept in hdnRequest. Page_Load fills the status and referral drop-downs once,
 * then btnView_Click branches. The grid path calls fillgrid, which binds SqlDataSource1 with the
 * clause built by GetFilterCondition, and then drpGridStatus_SelectedIndexChanged, which sets up
 * the status-change panel. The report path packs the same clause and the two dates into a
 * "$"-separated string that CandidateSelectionRpt parses. Text chosen in the vacancy and
 * organisation pickers arrives through hidden fields and is split by the shared separator into a
 * display part and a numeric id.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Text;
using Microsoft.Reporting.WebForms;
using CyleZa;

public class Recr_InterviewSelRpt : System.Web.UI.Page
{
    /// <summary>
    /// Created again in each method that needs it, since a new page instance serves every request
    /// and nothing here keeps it between postbacks.
    /// </summary>
    private SortlistCandidate objSort = null;
    /// <summary>
    /// Vacancy picker text split by the shared separator: element 0 is shown as the vacancy name
    /// and element 1 is converted to the vacancy id. It is assigned only when lVacancyFor holds
    /// text.
    /// </summary>
    private string[] mSplitPeriod = null;
    private string[] mSeparator = null;
    /// <summary>
    /// Organisation picker text split with empty entries removed; element 1 becomes the referral id
    /// in GetFilterCondition.
    /// </summary>
    private string[] msplit = null;
    /// <summary>
    /// Relative folder passed to General.GetUserDataPath and General.GetImagePath when candidate
    /// photo URLs are resolved for the report.
    /// </summary>
    private string Recr_Docpath = "/Recruitment/candidatephoto/";
    /// <summary>
    /// Replaced on every GetFilterCondition call, so no clause carries over from an earlier call.
    /// </summary>
    private StringBuilder sb;
    /// <summary>
    /// Cell positions in GridView1 rows, used for both header and data rows. They must match the
    /// column order the data source returns. Cells 0 and 1 have no constant, and cell 1 is hidden
    /// by its literal index in RowDataBound.
    /// </summary>
    private const int cCandidateID = 2;
    private const int cCanCode = 3;
    private const int cCanName = 4;
    private const int cCanMiddleName = 5;
    private const int cCanLastName = 6;
    private const int cgender = 7;
    private const int cAge = 8;
    private const int cCanEmail = 9;
    private const int cCanPhone = 10;
    private const int cCanMobile1 = 11;
    private const int cCanMobile2 = 12;
    /// <summary>
    /// cInterviewDt holds a date reformatted to dd-MMM-yy, cStatus holds "1" for a held interview
    /// and cCanStatus holds the one-letter candidate status code.
    /// </summary>
    private const int cInterviewDt = 13;
    private const int cStatus = 14;
    private const int cCanStatus = 15;

    protected ScriptManager ScriptManager1;
    protected Label Label1;
    protected Label lblErrMsg;
    protected Label lblFrmDt;
    protected TextBox txtFromDate;
    protected AjaxControlToolkit.CalendarExtender txtFromDate_CalendarExtender;
    protected Label lblToDt;
    protected TextBox txtToDate;
    protected AjaxControlToolkit.CalendarExtender txtToDate_CalendarExtender;
    protected Label lblVacancyDisp;
    protected TextBox lVacancyFor;
    protected ImageButton imgEmp3;
    protected Label lblInterviewStatus;
    protected DropDownList drpInterviewStatus;
    protected DropDownList dp_Status;
    protected Label lbl_RefBy;
    protected DropDownList dp_RefBy;
    protected Label lbl_OrgName;
    protected TextBox lCompName;
    protected ImageButton imgEmp;
    protected Label lblNote;
    protected Button btnView;
    protected Button btnClearSelection;
    protected UpdateProgress UpdateProgress1;
    protected Panel pnlReportForm;
    protected Label lblMsgRW;
    protected Button btnRWBack;
    protected ReportViewer ReportViewer1;
    protected Panel pnlReportViewer;
    protected View EntryView;
    protected Label lblErrMsg1;
    protected Label lblMsg;
    protected Menu Menu1;
    protected Label lblVacancyName;
    protected Button btnBack;
    protected Label lblTotRecords;
    protected Label lblAvailablePost;
    protected DropDownList drpGridStatus;
    protected Label lbl1;
    protected DropDownList cboFields;
    protected Label Label3;
    protected TextBox txtSearch;
    protected ImageButton ImageButton1;
    protected Label Label4;
    protected View View1;
    protected MultiView MultiView2;
    protected GridView GridView1;
    protected Panel pnlGrid;
    protected SqlDataSource SqlDataSource1;
    protected DropDownList dpCanStatus;
    protected Label lblForDate;
    protected TextBox txtForDate;
    protected AjaxControlToolkit.CalendarExtender CalendarExtender1;
    protected HtmlInputImage image1;
    protected Button btnApply;
    protected Panel pnlCanStatus;
    protected View ListView;
    protected MultiView MultiView1;
    protected HiddenField txtHFld;
    protected HiddenField hdnVacancyFor;
    protected HiddenField hdnOrgName;
    protected HiddenField HiddenField1;
    protected HiddenField hdnRequest;
    protected HiddenField hdnHRCode;
    protected Panel tbMainTable;
    protected UpdatePanel UpdatePanel1;

    /// <summary>
    /// Clears the message labels on every request. On the first request it also sets the mode, the
    /// title, the HR code and the drop-down contents.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            lblErrMsg.Text = "";
            lblErrMsg1.Text = "";
            lblMsg.Text = "";
            if (!IsPostBack)
            {
                General.GetCurrentEmp();
                General.ValidateRoleEmp("3,15");

                // The decoded value is stored in a hidden field so that it survives postbacks.
                // btnView_Click and GetFilterCondition compare it with "InterviewStatus" and
                // "CandidateSelection".
                if (Request.QueryString["req"] != null)
                {
                    hdnRequest.Value = General.DecodeData(Request.QueryString["req"]);
                }
                // In selection mode the interview-status filter is hidden, because
                // GetFilterCondition skips that filter in this mode. The date labels refer to
                // selection dates instead.
                if (hdnRequest.Value == "CandidateSelection")
                {
                    Label1.Text = "Candidate Selection Report";
                    lblInterviewStatus.Visible = false;
                    drpInterviewStatus.Visible = false;
                    lblNote.Visible = false;
                    lblFrmDt.Text = "Selection From Date";
                    lblToDt.Text = "Selection To Date";
                }
                // Role 3 is checked first, so a user who holds both roles gets "0". Only a user
                // with role 15 alone gets their own employee code.
                if (General.ValidateRoleEmp(3))
                {
                    hdnHRCode.Value = "0";
                }
                else if (General.ValidateRoleEmp(15))
                {
                    hdnHRCode.Value = Convert.ToString(General.GetCurrentEmp());
                }

                MultiView1.ActiveViewIndex = 0;
                // Each item is added first and its value is then set by index, so the indexes
                // follow the insertion order: All=0, F=1, O=2, R=3, S=4. The same letters appear
                // in drpGridStatus, dpCanStatus and the cell decoding in RowDataBound.
                dp_Status.Items.Add("All");
                dp_Status.Items[0].Value = "All";
                dp_Status.Items.Add("Fresh-open");
                dp_Status.Items[1].Value = "F";
                dp_Status.Items.Add("Re-Open");
                dp_Status.Items[2].Value = "O";
                dp_Status.Items.Add("Rejected");
                dp_Status.Items[3].Value = "R";
                dp_Status.Items.Add("Selected");
                dp_Status.Items[4].Value = "S";
                dp_RefBy.Items.Add("All");
                dp_RefBy.Items[0].Value = "All";
                dp_RefBy.Items.Add("Staffing Partner");
                dp_RefBy.Items[1].Value = "C";
                dp_RefBy.Items.Add("Social Media");
                dp_RefBy.Items[2].Value = "A";
                dp_RefBy.Items.Add("Internal");
                dp_RefBy.Items[3].Value = "I";

                // The organisation picker stays hidden until a referral source other than "All" is
                // chosen.
                lCompName.Visible = false;
                lbl_OrgName.Visible = false;
                imgEmp.Visible = false;
                // Runs after the mode-specific title above, so the menu title replaces Label1 in
                // both modes.
                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            }
        }
        catch (Exception ex)
        {
            // The exception is stored in a shared field for the error page. Redirect with false
            // does not end the response at once, so the rest of the page lifecycle still runs.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// The theme can only be assigned during PreInit, before the controls are built.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// The picker writes its chosen text into the hidden field on the client. Copying it into
    /// lVacancyFor makes it the value that fillgrid, GetFilterCondition and btnApply_Click read.
    /// </summary>
    protected void hdnVacancyFor_ValueChanged(object sender, EventArgs e)
    {
        lVacancyFor.Text = hdnVacancyFor.Value;
    }

    /// <summary>
    /// A change of source clears any organisation already picked, since its id belongs to a
    /// different list. "All" hides the picker again.
    /// </summary>
    protected void dp_RefBy_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (dp_RefBy.SelectedValue == "All")
        {
            lbl_OrgName.Visible = false;
            lCompName.Visible = false;
            imgEmp.Visible = false;
        }
        else
        {
            lbl_OrgName.Visible = true;
            lCompName.Visible = true;
            imgEmp.Visible = true;
            lCompName.Text = "";
            hdnOrgName.Value = "";
            if (dp_RefBy.SelectedValue == "C")
            {
                // The client-side search gets the ids of hdnOrgName and txtHFld plus a list name
                // for each source. Its result returns through hdnOrgName_ValueChanged.
                imgEmp.OnClientClick = "openSearch('hdnOrgName','txtHFld','ExtReferenceMaster');";
            }
            else if (dp_RefBy.SelectedValue == "A")
            {
                imgEmp.OnClientClick = "openSearch('hdnOrgName','txtHFld','AdvMaster');";
            }
            else if (dp_RefBy.SelectedValue == "I")
            {
                imgEmp.OnClientClick = "openSearch('hdnOrgName','txtHFld','Employee');";
            }
        }
    }
    protected void hdnOrgName_ValueChanged(object sender, EventArgs e)
    {
        lCompName.Text = hdnOrgName.Value;
    }
    /// <summary>
    /// The grid mode fills and shows the list view. The selection mode builds a parameter string
    /// and swaps the form panel for the report panel.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            if (hdnRequest.Value == "InterviewStatus")
            {
                // The grid status list is rebuilt on each view. Rejected and Selected are offered
                // only when the interview filter is "Yes" or "All"; with "No" the list holds only
                // All, F and O.
                drpGridStatus.Items.Clear();
                drpGridStatus.Items.Add("All");
                drpGridStatus.Items[0].Value = "All";
                drpGridStatus.Items.Add("Fresh-open");
                drpGridStatus.Items[1].Value = "F";
                drpGridStatus.Items.Add("Re-Open");
                drpGridStatus.Items[2].Value = "O";

                if (drpInterviewStatus.SelectedItem.Text == "Yes" || drpInterviewStatus.SelectedItem.Text == "All")
                {
                    drpGridStatus.Items.Add("Rejected");
                    drpGridStatus.Items[3].Value = "R";
                    drpGridStatus.Items.Add("Selected");
                    drpGridStatus.Items[4].Value = "S";
                }

                // fillgrid binds once with the freshly rebuilt list. The index is then forced to 0
                // and the change handler calls fillgrid again, so the grid ends up unfiltered
                // ("All") and the status panel is set to match.
                fillgrid();
                drpGridStatus.SelectedIndex = 0;
                drpGridStatus_SelectedIndexChanged(null, null);
            }
            else if (hdnRequest.Value == "CandidateSelection")
            {
                // Builds alternating key and value pairs such as
                // "mfiltercondition$<clause>$mfrmdt$<from>$mtodt$<to>", which
                // CandidateSelectionRpt splits on "$". A "$" inside a value would shift the pairs.
                StringBuilder Para = new StringBuilder();
                Para.Append("mfiltercondition$" + GetFilterCondition());
                Para.Append("$mfrmdt$" + txtFromDate.Text);
                Para.Append("$mtodt$" + txtToDate.Text);
                CandidateSelectionRpt(Para.ToString());
                // btnRWBack_Click reverses this swap.
                pnlReportForm.Visible = false;
                pnlReportViewer.Visible = true;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    private void fillgrid()
    {
        try
        {
            objSort = new SortlistCandidate();
            // The same separator splits picker text here, in GetFilterCondition and in
            // btnApply_Click.
            mSeparator = SpineCommon.GlobalFunctions.getSplitChar();
            DataTable dtRecords = new DataTable();
            int mvno = 0;
            if (lVacancyFor.Text != "")
            {
                mSplitPeriod = lVacancyFor.Text.Split(mSeparator, StringSplitOptions.None);
            }
            // The third argument is false here and true in btnApply_Click. mvno comes back through
            // ref and is shown as the available post count.
            objSort.validateVacancy(Convert.ToInt32(mSplitPeriod[1]), ref mvno, false);
            lblVacancyName.Text = "Vacancy for : " + mSplitPeriod[0];
            lblAvailablePost.Text = " (Available post(s) : " + mvno + ")";
            // SqlDataSource1 is passed by ref and set up with the typed dates and the extra clause
            // from GetFilterCondition.
            objSort.fillInterviewSelRpt(ref SqlDataSource1, txtFromDate.Text, txtToDate.Text, GetFilterCondition());
            if (drpGridStatus.SelectedValue != "All")
            {
                // The filter acts on the DataView that Select returns, not on the SQL text. For
                // example, "S" gives " CStatus = 'S'". The values come only from the fixed list
                // built in btnView_Click.
                SqlDataSource1.FilterExpression = " CStatus = '" + drpGridStatus.SelectedValue + "'";
            }
            // Runs the query here only to count the rows for the label. The cast holds when
            // SqlDataSource1 is in DataSet mode, where Select returns a DataView.
            dtRecords = ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).ToTable();
            if (dtRecords.Rows.Count > 0)
            {
                lblTotRecords.Text = "Total records : " + dtRecords.Rows.Count.ToString();
            }
            else
            {
                lblTotRecords.Text = "";
            }
            // Defaults the status-change date to today in the same dd-MMM-yy form the grid uses
            // for interview dates.
            txtForDate.Text = DateTime.Now.ToString("dd-MMM-yy");
            // View 1 is the candidate list; btnBack_Click returns to view 0, the entry form.
            MultiView1.ActiveViewIndex = 1;
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }
    /// <summary>
    /// Returns a fragment in which each clause starts with " and ", so the caller can append it
    /// after an existing WHERE. For example, vacancy text "Clerk&lt;sep&gt;12", interview status
    /// "1" and source "C" with no organisation give " and VacancyMaster.VacancyId =12 and
    /// InterviewMaster.Status =1 and CandidateMaster.RefBy='C'".
    /// </summary>
    private string GetFilterCondition()
    {
        try
        {
            mSeparator = SpineCommon.GlobalFunctions.getSplitChar();
            sb = new StringBuilder();
            if (lVacancyFor.Text != "")
            {
                mSplitPeriod = lVacancyFor.Text.Split(mSeparator, StringSplitOptions.None);
                // Convert.ToInt32 lets only a number into the clause. Non-numeric text throws, and
                // the catch below returns "".
                sb.Append(" and VacancyMaster.VacancyId =" + Convert.ToInt32(mSplitPeriod[1]));
            }
            // In selection mode the interview-status drop-down is hidden, so its value is ignored.
            if (hdnRequest.Value != "CandidateSelection")
            {
                if (drpInterviewStatus.SelectedValue != "All")
                {
                    sb.Append(" and InterviewMaster.Status =" + drpInterviewStatus.SelectedValue);
                }
            }
            // With an organisation picked, both RefBy and RefId are added. dp_RefBy.Text returns
            // the selected value, such as "C", not the display text.
            if (lCompName.Text != "")
            {
                sb.Append(" and CandidateMaster.RefBy='");
                sb.Append(dp_RefBy.Text.Replace("'", "''"));
                sb.Append("'");
                sb.Append(" and CandidateMaster.RefId=");
                // Unlike the vacancy split, empty segments are dropped here, so element 1 is the
                // first non-empty part after the display text.
                msplit = lCompName.Text.Split(mSeparator, StringSplitOptions.RemoveEmptyEntries);
                sb.Append(Convert.ToInt32(msplit[1]).ToString());
            }
            else
            {
                if (dp_RefBy.SelectedValue != "All")
                {
                    sb.Append(" and CandidateMaster.RefBy='");
                    sb.Append(dp_RefBy.Text.Replace("'", "''"));
                    sb.Append("'");
                }
            }
            return sb.ToString();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
            // After the redirect is queued, an empty clause is returned so the caller adds no
            // filter.
            return "";
        }
    }
    /// <summary>
    /// Puts every input back to its initial state, like the first-request setup. It changes neither
    /// the current mode nor any grid already shown.
    /// </summary>
    protected void btnClearSelection_Click(object sender, EventArgs e)
    {

        txtFromDate.Text = "";
        txtToDate.Text = "";
        dp_Status.SelectedIndex = 0;
        dp_RefBy.SelectedIndex = 0;
        drpInterviewStatus.SelectedIndex = 0;
        lbl_OrgName.Visible = false;
        lCompName.Visible = false;
        imgEmp.Visible = false;
        hdnOrgName.Value = "";
        hdnVacancyFor.Value = "";
        txtHFld.Value = "";
        lVacancyFor.Text = "";
        lCompName.Text = "";
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                // The search-field list is built only on the first header bind; afterwards the
                // drop-down keeps its items in view state. Insert(0) puts each match at the top,
                // so the list ends in reverse column order, with "Candidate Status" first when
                // that column is last.
                if (cboFields.Items.Count == 0)
                {
                    for (int j = 0; j < e.Row.Cells.Count; j++)
                    {
                        // Matches the header text as it comes from binding. It must run before the
                        // lines below replace the header text with display titles, or no case
                        // would match.
                        switch (e.Row.Cells[j].Text.ToLower())
                        {
                            case "cancode":
                                cboFields.Items.Insert(0, "Code");
                                cboFields.Items[0].Value = "cancode";
                                break;

                            case "canname":
                                cboFields.Items.Insert(0, "First Name");
                                cboFields.Items[0].Value = "canname";
                                break;

                            case "canlastname":
                                cboFields.Items.Insert(0, "Last Name");
                                cboFields.Items[0].Value = "canlastname";
                                break;
                            case "gender":
                                cboFields.Items.Insert(0, "Gender");
                                cboFields.Items[0].Value = "gender";
                                break;
                            case "age":
                                cboFields.Items.Insert(0, "Age");
                                cboFields.Items[0].Value = "age";
                                break;
                            case "canemail":
                                cboFields.Items.Insert(0, "Email");
                                cboFields.Items[0].Value = "canemail";
                                break;
                            case "canphone":
                                cboFields.Items.Insert(0, "Phone");
                                cboFields.Items[0].Value = "canphone";
                                break;
                            case "canmobile1":
                                cboFields.Items.Insert(0, "Mobile");
                                cboFields.Items[0].Value = "canmobile1";
                                break;
                            case "interviewdt":
                                cboFields.Items.Insert(0, "Interview Date");
                                cboFields.Items[0].Value = "interviewdt";
                                break;
                            case "cstatus":
                                cboFields.Items.Insert(0, "Candidate Status");
                                cboFields.Items[0].Value = "cstatus";
                                break;
                        }
                    }

                }
                // Hidden cells are not rendered but keep their text, so the data-row code can
                // still read the ids, middle and last names and mobile numbers.
                e.Row.Cells[1].Visible = false;
                e.Row.Cells[cCandidateID].Visible = false;
                e.Row.Cells[cCanCode].Text = "Code";
                e.Row.Cells[cCanCode].Width = new Unit(50, UnitType.Pixel);
                e.Row.Cells[cCanName].Text = "Name";
                e.Row.Cells[cCanName].Width = new Unit(220, UnitType.Pixel);
                e.Row.Cells[cCanMiddleName].Visible = false;
                e.Row.Cells[cCanLastName].Visible = false;
                e.Row.Cells[cgender].Text = "Gender";
                e.Row.Cells[cgender].Width = new Unit(50, UnitType.Pixel);
                e.Row.Cells[cAge].Text = "Age";
                e.Row.Cells[cAge].Width = new Unit(60, UnitType.Pixel);
                e.Row.Cells[cCanEmail].Text = "Email";
                e.Row.Cells[cCanEmail].Width = new Unit(180, UnitType.Pixel);
                e.Row.Cells[cCanPhone].Text = "Contact";
                e.Row.Cells[cCanPhone].Width = new Unit(120, UnitType.Pixel);
                e.Row.Cells[cCanMobile1].Visible = false;
                e.Row.Cells[cCanMobile2].Visible = false;
                e.Row.Cells[cInterviewDt].Text = "Interview Date";
                e.Row.Cells[cInterviewDt].Width = new Unit(100, UnitType.Pixel);
                e.Row.Cells[cStatus].Text = "Interview Status";
                e.Row.Cells[cStatus].Width = new Unit(50, UnitType.Pixel);
                e.Row.Cells[cCanStatus].Text = "Candidate Status";
                e.Row.Cells[cCanStatus].Width = new Unit(50, UnitType.Pixel);

            }
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // The same cells must be hidden in each data row as in the header, or the body
                // columns would shift against the titles.
                e.Row.Cells[1].Visible = false;
                e.Row.Cells[cCandidateID].Visible = false;
                e.Row.Cells[cCanMobile1].Visible = false;
                e.Row.Cells[cCanMobile2].Visible = false;
                e.Row.Cells[cCanMiddleName].Visible = false;
                e.Row.Cells[cCanLastName].Visible = false;

                // Visible=false does not clear a cell's text, so the middle and last names hidden
                // just above can still be read here.
                TableCell tcell1 = e.Row.Cells[cCanName];
                string str1 = tcell1.Text;
                // The name is joined before the middle and last name cells are used further on.
                // Empty values render as "&nbsp;" and would appear in the name.
                tcell1.Text = str1 + " "  + e.Row.Cells[cCanMiddleName].Text + " " +  e.Row.Cells[cCanLastName].Text;

                // GridView renders empty fields as "&nbsp;". Each part is added only when it holds
                // real text, with the phone number first and the mobile numbers after it.
                e.Row.Cells[cCanPhone].Text = (e.Row.Cells[cCanPhone].Text != "&nbsp;" ? e.Row.Cells[cCanPhone].Text + "<BR/>" : "") +
                                                    (e.Row.Cells[cCanMobile1].Text != "&nbsp;" ? e.Row.Cells[cCanMobile1].Text : "") +
                                                    (e.Row.Cells[cCanMobile2].Text != "&nbsp;" ?
                                                    ", " + e.Row.Cells[cCanMobile2].Text  : "");
                // Convert.ToDateTime parses with the server's current culture, and the value is
                // then reformatted to dd-MMM-yy. An empty cell becomes "".
                e.Row.Cells[cInterviewDt].Text = e.Row.Cells[cInterviewDt].Text != "&nbsp;" ? Convert.ToDateTime(e.Row.Cells[cInterviewDt].Text).ToString("dd-MMM-yy") : "";
                // Any value other than "1", including an empty "&nbsp;", shows as "No".
                e.Row.Cells[cStatus].Text = e.Row.Cells[cStatus].Text == "1" ? "Yes" : "No";

                // Turns the codes used in dp_Status back into their labels. Any other code is left
                // as it is.
                if (e.Row.Cells[cCanStatus].Text == "S")
                {
                    e.Row.Cells[cCanStatus].Text = "Selected";
                }
                else if (e.Row.Cells[cCanStatus].Text == "F")
                {
                    e.Row.Cells[cCanStatus].Text = "Fresh-open";
                }
                else if (e.Row.Cells[cCanStatus].Text == "O")
                {
                    e.Row.Cells[cCanStatus].Text = "Re-Open";
                }
                else if (e.Row.Cells[cCanStatus].Text == "R")
                {
                    e.Row.Cells[cCanStatus].Text = "Rejected";
                }
                // Anything other than "M" or "F", including an empty cell, shows as "Other".
                e.Row.Cells[cgender].Text = e.Row.Cells[cgender].Text == "M" ? "Male" : (e.Row.Cells[cgender].Text == "F" ? "Female" : "Other");

            }
        }
        catch (Exception ex)
        {

            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Applies the status chosen in dpCanStatus to every checked row and stops at the first
    /// failure.
    /// </summary>
    protected void btnApply_Click(object sender, EventArgs e)
    {
        try
        {
            mSeparator = SpineCommon.GlobalFunctions.getSplitChar();

            CheckBox cb;
            Label lblID;
            bool Result = false;
            int mvno = 0;
            objSort = new SortlistCandidate();
            if (lVacancyFor.Text != "")
            {
                mSplitPeriod = lVacancyFor.Text.Split(mSeparator, StringSplitOptions.None);
            }
            // GridView1.Rows holds only the rows of the current page, so checked rows on other
            // pages are not seen.
            foreach (GridViewRow row in GridView1.Rows)
            {
                // chkItem and lblCandidateID are looked up by id within each row.
                cb = (CheckBox)row.FindControl("chkItem");

                if (cb.Checked)
                {
                    lblID = (Label)row.FindControl("lblCandidateID");
                    // When the target is Selected, vacancy capacity is checked again before each
                    // update, so it can run out partway through. The error from objSort is then
                    // shown and the loop stops.
                    if (dpCanStatus.SelectedValue == "S")
                    {
                        if (!objSort.validateVacancy(Convert.ToInt32(mSplitPeriod[1]), ref mvno, true))
                        {
                            Message.ShowError_UP(this, objSort.ErrMsg, "Error");
                            break;
                        }
                        else
                        {
                            Result = objSort.UpdateCandidateStatus(dpCanStatus.SelectedValue, Convert.ToInt32(lblID.Text), txtForDate.Text, 0);
                        }
                    }
                    else
                    {
                        Result = objSort.UpdateCandidateStatus(dpCanStatus.SelectedValue, Convert.ToInt32(lblID.Text), txtForDate.Text, 0);
                    }
                    // The loop does not undo the rows already updated before a failure.
                    if (!Result)
                    {
                        break;
                    }
                }
            }
            // Result stays false when no box is checked, so submitting with nothing ticked shows
            // "Record not saved or modified".
            if (Result)
            {
                // Rebinding through the change handler refreshes the count and the allowed target
                // statuses, and DataBind then shows the new statuses.
                drpGridStatus_SelectedIndexChanged(null, null);
                GridView1.DataBind();
                Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
            }
            else
            {
                Message.ShowError_UP(this, "Record not saved or modified", "Error");
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }
    /// <summary>
    /// An empty result shows an info message in place of an empty grid.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = "";
        }
    }
    /// <summary>
    /// Toggles the filter view. The item text, including its leading space, is the only record of
    /// which state is showing.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Value.Trim() == "Filter Data")
        {
            txtSearch.Text = "";
            if (Menu1.Items[0].Text == " Filter Data")
            {
                MultiView2.ActiveViewIndex = 0;
                Menu1.Items[0].Text = " Hide Filter";
            }
            else if (Menu1.Items[0].Text == " Hide Filter")
            {
                // Index -1 shows none of MultiView2's views, which hides the search controls.
                MultiView2.ActiveViewIndex = -1;
                Menu1.Items[0].Text = " Filter Data";
            }
        }
    }
    /// <summary>
    /// fillgrid rebinds with only the grid status filter, clearing any text search. The grid is
    /// then sorted ascending on the chosen column name from cboFields.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        fillgrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }
    /// <summary>
    /// fillgrid first resets the filter to the grid status. Any search text then replaces it with a
    /// prefix match, so the status filter from drpGridStatus no longer applies.
    /// </summary>
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        try
        {
            fillgrid();
            string Status = "";
            if (txtSearch.Text != "")
            {
                // Candidate status words are mapped to the stored codes; for example, "Selected"
                // becomes "S" and matches "S%". Other text is used as typed.
                if (cboFields.SelectedItem.Text == "Candidate Status")
                {
                    if (txtSearch.Text.Trim().ToLower() == "fresh-open")
                    {
                        Status = "F";
                    }
                    else if (txtSearch.Text.Trim().ToLower() == "re-open")
                    {
                        Status = "O";
                    }
                    else if (txtSearch.Text.Trim().ToLower() == "rejected")
                    {
                        Status = "R";
                    }
                    else if (txtSearch.Text.Trim().ToLower() == "selected")
                    {
                        Status = "S";
                    }
                    else 
                    {
                        Status = txtSearch.Text;
                    }
                    // Converting the column to a string lets LIKE work on numbers and dates too.
                    // Single quotes are doubled so that they stay inside the literal.
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + Status.Replace("'", "''") + "%'";
                }
                else
                {
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                }
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
        }
        catch (Exception)
        {
            // Unlike the other handlers, a failure here clears the filter and does not redirect.
            SqlDataSource1.FilterExpression = "";
        }
    }
    /// <summary>
    /// The search button runs the same logic as a text change.
    /// </summary>
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        txtSearch_TextChanged(null, null);
    }
    /// <summary>
    /// Closes the filter view, rebinds and recounts the rows, then rebuilds the target statuses
    /// that the current grid status allows.
    /// </summary>
    protected void drpGridStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        Menu1.Items[0].Text = " Filter Data";
        txtSearch.Text = "";
        MultiView2.ActiveViewIndex = -1;
        fillgrid();
        // Runs the query again, after fillgrid already did, to get the count used below for the
        // panel.
        DataTable dtRecords = ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).ToTable();
        if (dtRecords.Rows.Count > 0)
        {
            lblTotRecords.Text = "Total records : " + dtRecords.Rows.Count.ToString();
        }
        else
        {
            lblTotRecords.Text = "";
        }
        dpCanStatus.Items.Clear();
        // The panel is shown only when the interview filter is "1" and rows exist. The "All" check
        // below can hide it again.
        if (drpInterviewStatus.SelectedValue == "1")
        {
            if (dtRecords.Rows.Count > 0)
            {
                pnlCanStatus.Visible = true;
            }
            else
            {
                pnlCanStatus.Visible = false;
            }
        }
        else
        {
            pnlCanStatus.Visible = false;
        }
        // Allowed moves are S to R, R to O, and F or O to S or R. "All" offers no change.
        if (drpGridStatus.SelectedValue == "All")
        {
            pnlCanStatus.Visible = false;
        }
        else if (drpGridStatus.SelectedValue == "S")
        {
            dpCanStatus.Items.Add("Rejected");
            dpCanStatus.Items[0].Value = "R";
        }
        else if (drpGridStatus.SelectedValue == "R")
        {
            dpCanStatus.Items.Add("Re-Open");
            dpCanStatus.Items[0].Value = "O";
        }
        else if (drpGridStatus.SelectedValue == "F" || drpGridStatus.SelectedValue == "O")
        {
            dpCanStatus.Items.Add("Selected");
            dpCanStatus.Items[0].Value = "S";
            dpCanStatus.Items.Add("Rejected");
            dpCanStatus.Items[1].Value = "R";
        }
        // For rejected candidates, whose only target is Re-Open, the date inputs are hidden.
        // btnApply_Click still passes txtForDate.Text.
        if (drpGridStatus.SelectedValue == "R")
        {
            lblForDate.Visible = false;
            txtForDate.Visible = false;
            image1.Visible = false;
        }
        else
        {
            lblForDate.Visible = true;
            txtForDate.Visible = true;
            image1.Visible = true;
        }
    }
    /// <summary>
    /// Shows the form again. The report viewer keeps its last report until the next view.
    /// </summary>
    protected void btnRWBack_Click(object sender, EventArgs e)
    {
        pnlReportForm.Visible = true;
        pnlReportViewer.Visible = false;
    }
    private void CandidateSelectionRpt(string Paralist)
    {
        try
        {
            objSort = new SortlistCandidate();

            string[] strValue;
            string[] strList = { "$" };
            string formdate = "", todate = "", filtercondition="" ;
            // Splitting "mfiltercondition$<f>$mfrmdt$<a>$mtodt$<b>" gives the keys at even
            // positions and their values right after them. Each key takes the element that follows
            // it, so an empty filter yields "".
            strValue = Paralist.Split(strList, StringSplitOptions.None);
            for (int m = 0; m < strValue.Length; m++)
            {
                if (strValue[m] == "mfiltercondition")
                {
                    filtercondition = strValue[m + 1];
                }
                else if (strValue[m] == "mfrmdt")
                {
                    formdate = strValue[m + 1];
                }
                else if (strValue[m] == "mtodt")
                {
                    todate = strValue[m + 1];
                }
            }
            DataTable dsRpt = objSort.getSelectedCandidates(formdate, todate, filtercondition);
            if (dsRpt.Rows.Count > 0)
            {
                lblMsgRW.Text = "Total Records : " + Convert.ToString(dsRpt.Rows.Count);
                // Photo names are replaced with URLs before binding. EnableExternalImages lets the
                // local report load images from those URLs.
                CheckCandidateImage(ref dsRpt);
                ReportViewer1.Visible = true;
                ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/Recr/CandidateSelectionRpt.rdlc");
                // The name must match the dataset name defined in the report file, or the report
                // finds no data.
                ReportDataSource Datalist = new ReportDataSource("VacancyList_CandidateSelectionRpt", dsRpt);
                ReportViewer1.LocalReport.EnableExternalImages = true;
                ReportParameter[] Rptparm ={
                                    new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"])),
                                    new ReportParameter("ImagePath", "")
                                    };
                ReportViewer1.LocalReport.SetParameters(Rptparm);
                // Clearing first keeps repeated views from adding a second data source.
                ReportViewer1.LocalReport.DataSources.Clear();
                ReportViewer1.LocalReport.DataSources.Add(Datalist);
                ReportViewer1.LocalReport.Refresh();
            }
            else
            {
                // With no rows the viewer is hidden and only the message is shown.
                ReportViewer1.Visible = false;
                lblMsgRW.Text = "No Records found.";
            }
        }
        catch (Exception)
        {
        }
    }

    private void CheckCandidateImage(ref DataTable dt)
    {
        string Host = Request.Url.AbsoluteUri.Replace(Request.Url.AbsolutePath, "").Remove(Request.Url.AbsoluteUri.Replace(Request.Url.AbsolutePath, "").IndexOf("?"));
        foreach (DataRow dr in dt.Rows)
        {
            // Convert.ToString turns a DBNull photo into "", and that name is then looked up like
            // any other.
            var fileName = Convert.ToString(dr["CanPhoto"]);
            var docPath = General.GetUserDataPath(Recr_Docpath, fileName);
            // A photo that exists gives a URL under the candidate photo folder. A missing one
            // falls back to the default image in "EmpPhotoes". Each row is rewritten in place.
            if (General.CheckFileExists(docPath) == true)
            {
                dr["CanPhoto"] = General.GetImagePath(Recr_Docpath, fileName, Host + Request.ApplicationPath + "/");
            }
            else
            {
                dr["CanPhoto"] = General.GetImagePath("EmpPhotoes", "EmpPhoto.jpg", Host + Request.ApplicationPath + "/");
            }
        }
    }
}
