/*
 * Lists an employee's training records in a grid, filtered by status, attendance, topic and a
 * financial or calendar year range. On the first request Page_Load fills the filters through
 * FillDropDown and then calls FillGrid. Every later filter change or page change calls FillGrid
 * again, which works out a date range and asks EmpTraining to configure SqlDataSource1 before
 * binding. GridView1_RowDataBound rewrites each bound row, chooses one action link and hides
 * helper columns. Row selection and the action links redirect to TrnCommit.aspx with the encoded
 * training id and name; a non-empty decoded MgrDesk query value switches the page into manager
 * mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using BrasaRo;
using System.Data.OleDb;
using System.Drawing;
using Microsoft.VisualBasic;

/*======================================================
'* SYSTEM         : E-Learning Program
'* MODULE         : Training
'* FUNCTION       : None
'* PAGE NAME      : empTrainingList.aspx
'* DESCRIPTION    : This screen is common to HR and Mngr Desk.
'                   In HR mode, it diplays the link for "Invitation Accepted" 
'                       for the employees, who are willing to attend training   
'====================================================
*/

public partial class EmpTrainingList : System.Web.UI.Page
{
    /// <summary>
    /// Positions in each grid row's Cells collection. They must match the column order of
    /// GridView1, because RowDataBound and the click handlers read and overwrite cells by these
    /// indexes alone.
    /// </summary>
    const int cEdit = 0;
    const int cEditLinks = 1;
    const int cTrainingCode = 2;
    const int cTR_NAME = 3;
    const int cTopicName = 4;
    const int cTR_DAYS = 5;
    const int cTrainingHrs = 6;
    const int cTR_STARTDATE = 7;
    const int cTR_ENDDATE = 8;
    const int cTR_REGDATE = 9;
    const int cTR_STATUS = 10;
    const int cTR_CONDUCTEDBY = 11;
    const int cTT_ATTENDED = 12;
    const int cTR_ID = 13;
    const int cTT_INVDATE = 14;
    const int cTT_WILLING = 15;
    const int cTT_WILLING_EMP = 16;
    const int cTT_CommitDt = 17;

    const int cTR_ExamDt = 18;
    const int cTR_TotalScore = 19;
    const int CTR_ExamPer = 20;
    const int cTR_ExamGrade = 21;
    const int cTR_ExamRemark = 22;
    const int cTT_Certificate = 23;
    const int CTR_IsLocked = 24;

    /// <summary>
    /// Filled by EmpTraining.EmpTrainingList through its ref parameter and shown as the record
    /// total after binding.
    /// </summary>
    private int RecCount = 0;

    /// <summary>
    /// Folder prefix that is joined with the certificate file name to build the download path in
    /// RowDataBound.
    /// </summary>
    string Training_DocPath = "/TrainingDoc";

    EmpTraining obj;
    /// <summary>
    /// Set by FillGrid to the formatted bounds of the chosen year and passed on to EmpTrainingList.
    /// </summary>
    string StartDate;
    string EndDate;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every request, postbacks included, so a message from an earlier action does
        // not stay on screen.
        lblErr.Text = "";
        lblMsg.Text = "";

        if (IsPostBack == false)
        {
            General.GetCurrentEmp();

            // Keeps the menu parameter as a ready "mnusr=..." pair. The redirects to
            // TrnCommit.aspx append it unchanged so that page can link back.
            if ((Request["mnusr"] ?? "").Trim() != String.Empty)
            {
                hdnBackPageMnu.Value = "mnusr=" + (Request["mnusr"] ?? "");
            }

            Label1.Text = General.GetMenuTitle(Request["mnusr"] ?? "", "");
            // Manager mode replaces the menu title with a fixed title.
            if (General.DecodeData(Request.QueryString["MgrDesk"] ?? "")!="")
            {
                Label1.Text = "My Training List";

            }

            GridView1.PageSize = General.GridPageSize;
            // Must run before FillGrid, which reads the filter selections and the selected item of
            // cboYear.
            FillDropDown();

            if (General.DecodeData(Request.QueryString["MgrDesk"] ?? "")!="")
            {
                // Manager mode starts filtered to trainings that were attended.
                cboAttened.SelectedValue = "Yes";
            }

            FillGrid();
            // Financial mode is selected by default, so the calendar list starts hidden.
            // cboYrWiseFilter_SelectedIndexChanged swaps the two lists.
            drpcalendarYear.Visible = false;

        }
    }

    /// <summary>
    /// Fills up the DropDownList and sets up the Grid
    /// </summary>
    private void FillDropDown()
    {
        
        // These texts are what FillGrid sends to EmpTrainingList as the status filter.
        // RowDataBound maps the status codes to the same words.
        cboReports.Items.Clear();
        cboReports.Items.Add("All");
        cboReports.Items.Add("Yet to Start");
        cboReports.Items.Add("Started");
        cboReports.Items.Add("Completed");
        cboReports.Items.Add("Dropped in between");
        cboReports.Items.Add("Not Conducted");
        cboReports.Text = "All";

        cboAttened.Items.Clear();
        cboAttened.Items.Add("All");
        cboAttened.Items.Add("Yes");
        cboAttened.Items.Add("No");

        cboYrWiseFilter.Items.Clear();
        cboYrWiseFilter.Items.Add(new ListItem("Financial", "F"));
        cboYrWiseFilter.Items.Add(new ListItem("Calendar", "C"));
        cboYrWiseFilter.SelectedValue = "F";

        obj = new EmpTraining(Convert.ToString(Session["Provider"]));
        DataSet ds = obj.GetTrainingTopic();
        if (ds != null)
        {
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    cboTrainingTopic.DataSource = ds.Tables[0];
                    cboTrainingTopic.DataTextField = "TopicName";
                    cboTrainingTopic.DataValueField = "TopicId";
                    cboTrainingTopic.DataBind();

                    // "All" (value "0") is inserted after binding so it becomes the first item. It
                    // is only added when topics exist; otherwise the list stays empty and FillGrid
                    // sends an empty topic.
                    cboTrainingTopic.Items.Insert(0, new ListItem("All", "0"));
                }
            }
        }

        DateTime startDate = DateTime.Now.Date; //Start date set as current date
        DateTime strStartDate = DateTime.Now.Date;
        DateTime strToday = DateTime.Now.Date;
        DateTime? Mindate = new DateTime?();
       // -- assign reg date as a min date to combo.
        Mindate = obj.GetTrainingMinDate(General.GetCurrentEmp());
        startDate = Convert.ToDateTime(Mindate == null ? DateTime.Now.Date : Mindate);

        // Both dates come from today, so only the month matters here. From April on, the current
        // financial year ends next year, so the ending year moves up by one. Example: in June 2024
        // the ending year becomes 2025; in February 2024 it stays 2024.
        if (strStartDate.Year == System.DateTime.Now.Year && System.DateTime.Now.Month >= 4)
        {
            strToday = strToday.AddYears(1);
            strStartDate = strStartDate.AddYears(1);
        }

        // Adds one year per pass, from newest back to the earliest year. Example: June 2024 with a
        // 2023 minimum date gives "2024-2025", "2023-2024" and "2022-2023", with values 2025, 2024
        // and 2023.
        while (startDate.Year <= strStartDate.Year)
        {
            strToday = strToday.AddYears(-1); //End date 

            // The filter was set to "F" just above, so every pass adds to both lists.
            if (cboYrWiseFilter.SelectedValue == "F")
            {
                // The text is "startYear-endYear" and the value is the ending year. The calendar
                // list gets the same years as plain numbers.
                cboYear.Items.Add(new ListItem(Convert.ToString(strToday.Year) + "-" + Convert.ToString(strStartDate.Year), Convert.ToString(strStartDate.Year)));

                drpcalendarYear.Items.Add(new ListItem(Convert.ToString(strStartDate.Year), Convert.ToString(strStartDate.Year)));
            }

            strStartDate = strStartDate.AddYears(-1);
        }
    }

    /// <summary>
    /// Fills the GridView control with the Source obtained from the obj class by using the empTrainingList. 
    /// </summary>
    private void FillGrid()
    {
        try
        {
            // A new instance is made on each call because the page object, and the obj field with
            // it, is rebuilt on every request.
            obj = new EmpTraining(Convert.ToString(Session["Provider"]));

            int selectedYear = 0;

           

            if (cboYrWiseFilter.SelectedValue == "F")
            {
                // Val returns 0 for empty or non-numeric text, which triggers the current-year
                // fallback below. selectedYear is only used in calendar mode.
                selectedYear = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(cboYear.SelectedValue ?? ""));
            }
            else
            {
                selectedYear = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(drpcalendarYear.SelectedValue ?? ""));
            }

            if (selectedYear == 0)
            {
                DateTime strCurDate = DateTime.Now;

                strCurDate = strCurDate.Date;
                selectedYear = strCurDate.Year;
            }

            if (cboYrWiseFilter.SelectedValue == "F")
            {
                // Financial mode slices the selected text "YYYY-YYYY": characters 0–3 give the
                // start year and 5–8 give the end year. For example, "2023-2024" gives 04/01/2023
                // to 03/31/2024.
                StartDate = SpineCommon.GlobalFunctions.FormatDate("04/01/" + cboYear.SelectedItem.Text.Trim().Substring(0, 4), 6);

                EndDate = SpineCommon.GlobalFunctions.FormatDate("03/31/" + cboYear.SelectedItem.Text.Trim().Substring(5, 4), 6);
            }
            else
                if (cboYrWiseFilter.SelectedValue == "C")
                {
                    // Calendar mode covers 01/01 to 12/31 of the selected year, or of the current
                    // year when nothing valid is selected.
                    StartDate = SpineCommon.GlobalFunctions.FormatDate("01/01/" + selectedYear, 6);

                    EndDate = SpineCommon.GlobalFunctions.FormatDate("12/31/" + selectedYear, 6);
                }

            // Manager mode passes the decoded MgrDesk value as the employee key with false. The
            // employee view passes the current employee id with true.
            if (General.DecodeData(Request.QueryString["MgrDesk"] ?? "") != "")
            {
                // The topic goes in as the selected item's text, so choosing "All" sends the word
                // "All". An empty selection sends "".
                obj.EmpTrainingList(ref SqlDataSource1, cboReports.Text, cboAttened.Text, ((cboTrainingTopic.SelectedValue ?? "") == "" ? "" : cboTrainingTopic.SelectedItem.Text),
                    StartDate, EndDate, ref RecCount, General.DecodeData(Request.QueryString["MgrDesk"] ?? ""), false);
            }
            else
            {
                obj.EmpTrainingList(ref SqlDataSource1, cboReports.Text, cboAttened.Text, ((cboTrainingTopic.SelectedValue ?? "") == "" ? "" : cboTrainingTopic.SelectedItem.Text),
                   StartDate, EndDate, ref RecCount, General.GetCurrentEmp().ToString(), true);
            }

            // Binding goes through the SqlDataSource1 set up above and raises RowDataBound for
            // each row, then DataBound.
            GridView1.DataBind();

            lblMsg.Text = "Total Records: " + RecCount;
        }
        catch (Exception ex)
        {
            // Any failure is stored in the shared exception holder before the redirect to the
            // error page.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void chkItem_CheckedChanged(object sender, EventArgs e)
    {


    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {

        StringBuilder objStrB = new StringBuilder();

        // A willingness code of "4" stops navigation with a rejection message.
        if (GridView1.SelectedRow.Cells[cTT_WILLING].Text == "4")
        {
            Message.ShowError(this, "* Your training request is rejected by HR.", "Error");
        }
        else
        {
            // GridView renders an empty bound value as "&nbsp;", so this checks that an invitation
            // date exists.
            if (GridView1.SelectedRow.Cells[cTT_INVDATE].Text != "&nbsp;")
            {
                objStrB.Append("trid=");
                objStrB.Append(General.EncodeData(GridView1.SelectedRow.Cells[cTR_ID].Text));
                objStrB.Append("&trn=");
                // Cell 3 is the cTR_NAME position.
                objStrB.Append(General.EncodeData(GridView1.SelectedRow.Cells[3].Text));
                objStrB.Append("&trcall=");
                objStrB.Append(General.EncodeData("EmpList"));
                objStrB.Append("&IsEdit=");
                objStrB.Append(General.EncodeData("1"));
                objStrB.Append("&"); objStrB.Append(hdnBackPageMnu.Value);  
                Response.Redirect("TrnCommit.aspx?" + objStrB.ToString());
            }
            else
            {
                Message.ShowError(this, "* Training is not yet approved by HR.", "Error");
            }
        }
    }

    /// <summary>
    /// Formatting data in the Grid.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // Headers are assigned by position. The cEditLinks column shows the combined title
            // label.
            e.Row.Cells[cTrainingCode].Text = "Training Code";
            e.Row.Cells[cEditLinks].Text = "Title";

            e.Row.Cells[cTopicName].Text = "Training Topic";
            e.Row.Cells[cTR_DAYS].Text = "Duration";
            e.Row.Cells[cTrainingHrs].Text = "Total Hrs.";
            e.Row.Cells[cTR_STARTDATE].Text = "Start Date";
            e.Row.Cells[cTR_ENDDATE].Text = "End Date";
            e.Row.Cells[cTR_REGDATE].Text = "Reg.Date";
            e.Row.Cells[cTR_STATUS].Text = "Status";
            e.Row.Cells[cTR_CONDUCTEDBY].Text = "Contact Person";
            e.Row.Cells[cTT_ATTENDED].Text = "Attended ?";
            e.Row.Cells[cTR_ExamDt].Text = "Exam Details";
            e.Row.Cells[cTR_ExamRemark].Text = "Exam Remark";

            // Column 0 (cEdit) is hidden in manager mode. Data rows repeat this check below.
            if (General.DecodeData(Request.QueryString["MgrDesk"] ?? "") != "")
            {
                e.Row.Cells[0].Visible = false;
            }
            else
            {
                e.Row.Cells[0].Visible = true;
            }
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Appends a unit to the raw duration, for example "3" becomes "3 Days".
            e.Row.Cells[cTR_DAYS].Text = e.Row.Cells[cTR_DAYS].Text + " Days";

            StringBuilder objStrB = new StringBuilder();
            objStrB.Append(SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cTR_STARTDATE].Text, 6));
            e.Row.Cells[cTR_STARTDATE].Text = objStrB.ToString();

            objStrB = new StringBuilder();
            objStrB.Append(SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cTR_ENDDATE].Text, 6));
            e.Row.Cells[cTR_ENDDATE].Text = objStrB.ToString();


            // HtmlDecode turns the "&nbsp;" placeholder into a non-breaking space that Trim
            // removes, so empty cells test as empty. Score is shown with two decimals, for example
            // "85" becomes "85.00".
            e.Row.Cells[cTR_ExamDt].Text = (Server.HtmlDecode(SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cTR_ExamDt].Text, 6)).Trim() != String.Empty ? " <b>Date</b> : " + SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cTR_ExamDt].Text, 6) : "")
                                                + (Server.HtmlDecode(e.Row.Cells[cTR_TotalScore].Text).Trim() != String.Empty ? "<br/> <b>Score</b> : " + String.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cTR_TotalScore].Text ?? "")) : "");

            // The remark cell is overwritten last, so its own original text is read before it is
            // replaced. Percentage and grade come from columns that are hidden later.
            e.Row.Cells[cTR_ExamRemark].Text = (Server.HtmlDecode(e.Row.Cells[CTR_ExamPer].Text).Trim() != String.Empty ? " <b>Percentage </b> : " + e.Row.Cells[CTR_ExamPer].Text : "")
                                                + (Server.HtmlDecode(e.Row.Cells[cTR_ExamGrade].Text).Trim() != String.Empty ? " <b>Grade </b> : " + e.Row.Cells[cTR_ExamGrade].Text : "")
                                                + (Server.HtmlDecode(e.Row.Cells[cTR_ExamRemark].Text).Trim() != String.Empty ? "<br/> <div style='width:210px;text-align:justify;'> <b>Remarks</b> : " + e.Row.Cells[cTR_ExamRemark].Text + "</div>" : "");

            LinkButton lnkAccept = (LinkButton)e.Row.FindControl("lnkAccetInvitation");
            LinkButton lnkAttended = (LinkButton)e.Row.FindControl("lnkAttended");
            LinkButton lnkCommit = (LinkButton)e.Row.FindControl("lnkCommitments");

            // All three links start hidden, and in employee mode at most one branch below shows
            // one. A willingness code of 4 with an invitation date shows the accept link; clicking
            // it then reaches the rejection message in CallTrnCommit.
            lnkAccept.Visible = false;
            lnkAttended.Visible = false;
            lnkCommit.Visible = false;

            if (General.DecodeData(Request.QueryString["MgrDesk"] ?? "") == "")
            {
                e.Row.Cells[0].Visible = true;
                if ((Server.HtmlDecode(e.Row.Cells[cTT_WILLING].Text).Trim() == string.Empty ||
                    Conversion.Val(e.Row.Cells[cTT_WILLING].Text) != 1) && Server.HtmlDecode(e.Row.Cells[cTT_INVDATE].Text).Trim() != String.Empty)
                {
                    lnkAccept.Visible = true;
                    lnkAttended.Visible = false;
                    lnkCommit.Visible = false;
                }                
                else if (Conversion.Val(e.Row.Cells[cTT_WILLING].Text) == 1 && (Conversion.Val(e.Row.Cells[cTT_ATTENDED].Text) == 0 || Conversion.Val(e.Row.Cells[cTT_ATTENDED].Text) == 2))
                {
                    lnkAccept.Visible = false;
                    lnkAttended.Visible = true;
                    lnkCommit.Visible = false;
                }
                else if (Conversion.Val(e.Row.Cells[cTT_WILLING].Text) == 1 && Conversion.Val(e.Row.Cells[cTT_ATTENDED].Text) == 1
                    && Conversion.Val(Server.HtmlDecode(e.Row.Cells[cTT_CommitDt].Text).Trim()) == 0)
                {
                    lnkAccept.Visible = false;
                    lnkAttended.Visible = false;
                    lnkCommit.Visible = true;
                }
            }
            else
            {
                e.Row.Cells[0].Visible = false;
            }

            // Name and code are merged into the title label because their own columns are hidden.
            Label lbl = (Label)e.Row.FindControl("lblTrainingName");
            if (Server.HtmlDecode(e.Row.Cells[cTrainingCode].Text).Trim() != String.Empty)
            {
                lbl.Text = e.Row.Cells[cTR_NAME].Text + "<br/>Training Code:&nbsp;" + e.Row.Cells[cTrainingCode].Text;
            }
            else
            {
                lbl.Text = e.Row.Cells[cTR_NAME].Text;
            }

            // Hours are shown with two decimals and right-aligned, for example "7.5" becomes
            // "7.50".
            e.Row.Cells[cTrainingHrs].Text = String.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cTrainingHrs].Text ?? ""));
            e.Row.Cells[cTrainingHrs].HorizontalAlign = HorizontalAlign.Right;

            // Converts single-letter status codes to the texts used in cboReports. Unknown codes
            // are left as they are.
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

            switch (e.Row.Cells[cTT_ATTENDED].Text)
            {
                // Code 2 shows as blank, while RowDataBound treats it like 0 when choosing the
                // attended link above.
                case "2":
                    e.Row.Cells[cTT_ATTENDED].Text = "";
                    break;
                case "1":
                    e.Row.Cells[cTT_ATTENDED].Text = "Yes";
                    break;
                case "0":
                    e.Row.Cells[cTT_ATTENDED].Text = "No";
                    break;
            }

            // Rows without an invitation date are shaded. Selecting one of these rows gives the
            // "not yet approved" message.
            if (Server.HtmlDecode(e.Row.Cells[cTT_INVDATE].Text).Trim() == string.Empty)
            {
                e.Row.BackColor = Color.FromName("#FBE6F8");
            }


            // The bound link text is the certificate file name. When present, it is turned into a
            // link to fdm.aspx carrying the encoded folder path and file name, opening in a new
            // window.
            HyperLink lnkCert = (HyperLink)e.Row.FindControl("lnkCertificateDoc");
            if (lnkCert.Text != "")
            {
                lnkCert.Target = "_blank";
                objStrB = new StringBuilder();
                objStrB.Append("~/fdm.aspx?fpath=");
                objStrB.Append(General.EncodeData(Training_DocPath + "/" + lnkCert.Text));
                objStrB.Append("&fname=");
                objStrB.Append(General.EncodeData(lnkCert.Text.ToString()));
                lnkCert.NavigateUrl = objStrB.ToString();
                lnkCert.Text = "View Certificate";                
            }



            // Locked rows keep whichever link was chosen but disable it, add a tooltip and restyle
            // the row.
            if (e.Row.Cells[CTR_IsLocked].Text == "1")
            {
                lnkAccept.CssClass = "no-pointer custCount";
                lnkAttended.CssClass = "no-pointer custCount";
                lnkCommit.CssClass = "no-pointer custCount";
                lnkAccept.Enabled = false;
                lnkAttended.Enabled = false;
                lnkCommit.Enabled = false;
                lnkAccept.ToolTip = "Training is locked by HR";
                lnkAttended.ToolTip = "Training is locked by HR";
                lnkCommit.ToolTip = "Training is locked by HR";
                e.Row.CssClass = "TraningLockColor";
            }


        }

        // Helper columns are hidden only after their values have been read above. Hiding keeps the
        // cells in the collection, so every index stays valid.
        if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[cTR_ID].Visible = false;
            e.Row.Cells[cTT_INVDATE].Visible = false;
            e.Row.Cells[cTT_WILLING].Visible = false;
            e.Row.Cells[cTT_WILLING_EMP].Visible = false;
            e.Row.Cells[cTrainingCode].Visible = false;
            e.Row.Cells[cTR_NAME].Visible = false;
            e.Row.Cells[cTT_CommitDt].Visible = false;
            e.Row.Cells[cTR_REGDATE].Visible = false;
            e.Row.Cells[cTR_CONDUCTEDBY].Visible = false;
            e.Row.Cells[cTR_ENDDATE].Visible = true;
            e.Row.Cells[CTR_ExamPer].Visible = false;
            e.Row.Cells[cTR_ExamGrade].Visible = false;
            e.Row.Cells[cTR_TotalScore].Visible = false;
            e.Row.Cells[cTT_Certificate].Visible = false;
            e.Row.Cells[CTR_IsLocked].Visible = false;

        }
    }

    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    public void ValidateSelection()
    {

    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Shows an info message when the bound result has no rows.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
    }

    protected void cboAttened_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// The master page and theme can only be set during PreInit, so manager mode swaps the master
    /// page here.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        if (General.DecodeData(Request.QueryString["MgrDesk"] ?? "") != "")
        {
            MasterPageFile = "~/MISHR/ManagerDesk.master";
        }
        this.Page.Theme = General.LoadTheme();
    }
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    protected void cboTrainingTopic_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            FillGrid();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void cboYrWiseFilter_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // Shows the list that matches the mode; FillGrid reads the matching list's selection.
            if (cboYrWiseFilter.SelectedValue == "F")
            {
                cboYear.Visible = true;
                drpcalendarYear.Visible = false;
            }
            else
            {
                cboYear.Visible = false;
                drpcalendarYear.Visible = true;
            }

            FillGrid();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void cboYear_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    protected void lnkAccetInvitation_Click(object sender, EventArgs e)
    {
        CallTrnCommit();
        
    }
    protected void lnkAttended_Click(object sender, EventArgs e)
    {
        CallTrnCommit();
    }
    protected void lnkCommitments_Click(object sender, EventArgs e)
    {
        CallTrnCommit();
    }

    /// <summary>
    /// The row index comes from a hidden field, and Val turns an empty value into row 0. Unlike row
    /// selection, this path sends no IsEdit flag and skips the invitation-date check.
    /// </summary>
    private void CallTrnCommit()
    {

        if (GridView1.Rows[Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTempIndexGird1.Value ?? ""))].Cells[cTT_WILLING].Text == "4")
        {
            Message.ShowError(this, "* Your training request is rejected by HR.", "Error");
        }
        else
        {
            StringBuilder objStrB = new StringBuilder();
            objStrB.Clear();
            objStrB.Append("trid=");
            objStrB.Append(General.EncodeData(GridView1.Rows[Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTempIndexGird1.Value ?? ""))].Cells[cTR_ID].Text));
            objStrB.Append("&trn=");
            objStrB.Append(General.EncodeData(GridView1.Rows[Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTempIndexGird1.Value ?? ""))].Cells[cTR_NAME].Text));
            objStrB.Append("&trcall=");
            objStrB.Append(General.EncodeData("EmpList"));
            objStrB.Append("&"); objStrB.Append(hdnBackPageMnu.Value); 
            // Passing false keeps the response from being ended immediately, so no thread abort is
            // raised inside this handler.
            Response.Redirect("TrnCommit.aspx?" + objStrB.ToString(), false);

        }
    }

    protected void drpcalendarYear_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
}
