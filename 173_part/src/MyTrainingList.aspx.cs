/*
 * Lists training records for one employee in GridView1 and lets a row be opened for commitment on
 * TrnCommit.aspx. On the first request Page_Load checks page access, decodes the caller mode
 * ("emp", "hod" or "hr") from the query string and stores it in hdnCallFrom. In "emp" mode the
 * current user's code goes into hdnEmpCode and the grid fills at once. In the other modes the grid
 * fills only after an employee is picked through HdnEmp, whose handler takes the code out of the
 * picked text. FillGrid has EmpTraining configure SqlDataSource1 from the hidden fields, and
 * RowDataBound then reshapes the bound cells by their fixed column positions.
 */
#region USING DIRECTIVES

using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineCommon;
using BrasaRo;
using System.Text;
using Microsoft.VisualBasic;
using System.Data.SqlClient;

#endregion

public partial class Training_MyTrainingList : System.Web.UI.Page
{
    /// <summary>
    /// Created anew on each FillGrid call, using the provider name kept in session.
    /// </summary>
    EmpTraining obj; 

    //Gridview Columns
    const int cEdit = 0;
    /// <summary>
    /// Zero-based cell positions in each GridView1 row. They must follow the column order of the
    /// bound data, because cells are read and rewritten by position, including cells that are
    /// hidden later.
    /// </summary>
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
    const int cSubTopicName = 24;


    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every request, postbacks included, so a message from an earlier request is
        // not shown again.
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        int retVal;

        // Setup runs only on the first request; on postbacks the hidden fields keep the mode and
        // employee codes.
        if (!IsPostBack)  
        {
            //validate page
            retVal = General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query);
            // A result of 0 ends setup early: no mode is stored, no view is activated and the grid
            // is not filled.
            if (retVal==0) 
            {
                return;
            }

            //Display selected Menu
            lblHeader.Text  = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""));
            
            //Assign backpage menu
            if (Convert.ToString(Request["reqfor"] ?? "") != "")
                hdnCallFrom.Value = General.DecodeData(Request["reqfor"]);

            //Call From Employee 
            if (Convert.ToString(hdnCallFrom.Value ?? "") == "emp")
            {
                // The employee filter row is hidden because the list is fixed to the current user.
                hdnEmpCode.Value = Convert.ToString(General.GetCurrentEmp());
                trEmpFilter.Visible = false;

                //Populate Grid
                FillGrid();
            }
            else if (Convert.ToString(hdnCallFrom.Value ?? "") == "hod")
            {
                // The current user is stored as the approver code; the grid stays empty until
                // HdnEmp_ValueChanged supplies an employee.
                hdnAprEmpCode.Value = Convert.ToString(General.GetCurrentEmp());
            }
            else if (Convert.ToString(hdnCallFrom.Value ?? "") == "hr")
            {
                // The role list "3,8" is passed to ValidateRoleEmp as it stands; the grid again
                // waits for an employee to be picked.
                General.ValidateRoleEmp("3,8");
            }
            
            // Reached in every mode once the access check has passed.
            MultiView1.SetActiveView(lstView);
        }        
    }

    
    void Page_PreInit(object sender, EventArgs e)
    {
        // The theme has to be assigned in PreInit, because ASP.NET rejects Page.Theme changes made
        // later in the page life cycle.
        this.Page.Theme = General.LoadTheme();
    }

    #region CONTROL EVENTS
    
    //Training Options -To commit
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        StringBuilder strRedirect = new StringBuilder();

        // This check runs before the invitation-date check, so a row with willing code "4" never
        // redirects, even if it has an invitation date.
        if (GridView1.SelectedRow.Cells[cTT_WILLING].Text == "4")
        {
            Message.ShowError(this, "* Your training request is rejected by HR.", "Error");           
        }
        else if (GridView1.SelectedRow.Cells[cTT_INVDATE].Text != "&nbsp;")
        {
            // The invitation-date cell is not "&nbsp;", which is what GridView writes for an empty
            // bound value, so an invitation exists. The query string becomes
            // trid=..&trn=..&trcall=..&IsEdit=..&, followed by hdnBackPageMnu appended without
            // encoding. Cell 3 is the same position as cTR_NAME.
            strRedirect.Append("trid=");
            strRedirect.Append(General.EncodeData(GridView1.SelectedRow.Cells[cTR_ID].Text));
            strRedirect.Append("&trn=");
            strRedirect.Append(General.EncodeData(GridView1.SelectedRow.Cells[3].Text));
            strRedirect.Append("&trcall=");
            strRedirect.Append(General.EncodeData("EmpList"));
            strRedirect.Append("&IsEdit=");
            strRedirect.Append(General.EncodeData("1"));
            strRedirect.Append("&");
            strRedirect.Append(hdnBackPageMnu.Value);
            Response.Redirect("TrnCommit.aspx?" + strRedirect.ToString());
        }
        else
        {
            // Reached when the invitation-date cell is empty.
            Message.ShowError(this, "* Training is not yet approved by HR.", "Error");           
        }
    }

    #endregion

    #region DISPLAY

    //Format Column, Tooltip Description
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        StringBuilder strDateString;
        Label lblTrainingName;

        //Header
        if (e.Row.RowType == DataControlRowType.Header)
        {
            //Column Name
            e.Row.Cells[2].Text = "Training Code";
            // Literal positions 2 and 4 to 9 match cTrainingCode to cTR_REGDATE. Position 1 is
            // cEditLinks.
            e.Row.Cells[1].Text = "Title";
            e.Row.Cells[4].Text = "Training Topic";
            e.Row.Cells[5].Text = "Duration";
            e.Row.Cells[6].Text = "Total Hrs.";
            e.Row.Cells[7].Text = "Start Date";
            e.Row.Cells[8].Text = "End Date";
            e.Row.Cells[9].Text = "Reg.Date";
            e.Row.Cells[cTR_STATUS].Text = "Status";
            e.Row.Cells[cTR_CONDUCTEDBY].Text = "Contact Person";
            e.Row.Cells[cTT_ATTENDED].Text = "Attended ?";
            e.Row.Cells[cTR_ExamDt].Text = "Exam Details";
            e.Row.Cells[cTR_ExamRemark].Text = "Exam Remark";

            //Hidden Columns
            e.Row.Cells[cEdit].Visible = false;                        
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            //Hide columns
            e.Row.Cells[cEdit].Visible = false;

            //Training Duration
            e.Row.Cells[cTR_DAYS].Text = Convert.ToString(e.Row.Cells[cTR_DAYS].Text)+ " Days";
            
            //Start Date
            strDateString = new StringBuilder();
            // The StringBuilder only wraps a single FormatDate call; the end date below is handled
            // the same way.
            strDateString.Append(GlobalFunctions.FormatDate(e.Row.Cells[7].Text));
            e.Row.Cells[7].Text = strDateString.ToString();
            
            //End Date
            strDateString = new StringBuilder();
            strDateString.Append(GlobalFunctions.FormatDate(e.Row.Cells[8].Text));
            e.Row.Cells[8].Text = strDateString.ToString();
            
            // HtmlDecode turns "&nbsp;" into a non-breaking space, which Trim removes, so empty
            // cells add nothing. A score of "87.5" goes through Conversion.Val and "{0:0.00}" and
            // shows as "87.50". The date part and the score part each appear only when their own
            // cell has a value.
            e.Row.Cells[cTR_ExamDt].Text = (Server.HtmlDecode(GlobalFunctions.FormatDate(e.Row.Cells[cTR_ExamDt].Text)).Trim() != string.Empty ? " <b>Date</b> : " + GlobalFunctions.FormatDate(e.Row.Cells[cTR_ExamDt].Text) : "") 
                + (Server.HtmlDecode(e.Row.Cells[cTR_TotalScore].Text).Trim() != string.Empty ? "<br/> <b>Score</b> : " + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cTR_TotalScore].Text ?? "")) : "");

            // The right side reads the remark cell before it is overwritten, so the original
            // remark goes into the Remarks block. Percentage and grade come from cells that are
            // hidden further down.
            e.Row.Cells[cTR_ExamRemark].Text = (Server.HtmlDecode(e.Row.Cells[CTR_ExamPer].Text).Trim() != string.Empty ? " <b>Percentage </b> : " + e.Row.Cells[CTR_ExamPer].Text : "")
                + (Server.HtmlDecode(e.Row.Cells[cTR_ExamGrade].Text).Trim() != string.Empty ? " <b>Grade </b> : " + e.Row.Cells[cTR_ExamGrade].Text : "")
                + (Server.HtmlDecode(e.Row.Cells[cTR_ExamRemark].Text).Trim() != string.Empty ? "<br/> <div style='text-align:justify;'> <b>Remarks</b> : " + e.Row.Cells[cTR_ExamRemark].Text + "</div>" : "");

            // The label shows the name from cell 3 and adds the code from cell 2 only when a code
            // exists. Both source cells are hidden below, so this label is where they are seen.
            lblTrainingName = (Label)e.Row.FindControl("lblTrainingName");
            if (Server.HtmlDecode(e.Row.Cells[2].Text).Trim() != string.Empty)
            {
                lblTrainingName.Text = e.Row.Cells[3].Text + "<br/><b>Training Code</b> :&nbsp;" + e.Row.Cells[2].Text;
            }
            else
            {
                lblTrainingName.Text = e.Row.Cells[3].Text;
            }
            
            // When a sub topic is present, it is appended under the topic cell.
            if (Server.HtmlDecode(e.Row.Cells[cSubTopicName].Text).Trim() != string.Empty)
            {
                e.Row.Cells[4].Text = e.Row.Cells[4].Text + "<br/><b>Sub Topic</b> :&nbsp;" + e.Row.Cells[cSubTopicName].Text;
            }
            
           // Total Hrs
            e.Row.Cells[cTrainingHrs].Text =string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cTrainingHrs].Text ?? ""));
            // The hours above pass through Val and "{0:0.00}", so "7.5" shows as "7.50". Right
            // alignment lines up the decimals.
            e.Row.Cells[cTrainingHrs].HorizontalAlign = HorizontalAlign.Right;
            
            //Status
            switch (e.Row.Cells[cTR_STATUS].Text)
            {
                // Single-letter codes become readable text; a code not listed here is shown
                // unchanged.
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
           
            //Attendance
            switch (e.Row.Cells[cTT_ATTENDED].Text)
            {
                // Only "1" and "0" are mapped; any other value, such as an empty cell, stays as it
                // is.
                case "1":
                    e.Row.Cells[cTT_ATTENDED].Text = "Yes";
                    break;
                case "0":
                    e.Row.Cells[cTT_ATTENDED].Text = "No";
                    break;
            }

        }
        //For Header and Row
        if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
        {
            //Hide columns
            e.Row.Cells[cTR_ID].Visible = false;
            // Hidden in the header and in data rows alike so the columns stay aligned. The data
            // rows' values were already read and combined above.
            e.Row.Cells[cTT_INVDATE].Visible = false;
            e.Row.Cells[cTT_WILLING].Visible = false;
            e.Row.Cells[cTT_WILLING_EMP].Visible = false;
            e.Row.Cells[cTR_NAME].Visible = false;
            e.Row.Cells[cTrainingCode].Visible = false;
            
            e.Row.Cells[cTT_CommitDt].Visible = false;

            e.Row.Cells[cTR_REGDATE].Visible = false;
            e.Row.Cells[cTR_CONDUCTEDBY].Visible = false;

            // End date is set visible explicitly, unlike its neighbours.
            e.Row.Cells[cTR_ENDDATE].Visible = true;

            e.Row.Cells[CTR_ExamPer].Visible = false;
            e.Row.Cells[cTR_ExamGrade].Visible = false;
            e.Row.Cells[cTR_TotalScore].Visible = false;
            e.Row.Cells[cTT_Certificate].Visible = false;
            e.Row.Cells[cSubTopicName].Visible=false;
        }
    }

    //Count Total Records
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        //To display no record found
        if (GridView1.Rows.Count == 0)
        {
            // In hod and hr modes the message appears only once an employee has been entered, so
            // the empty first view shows no message. In emp mode it always appears.
            if (hdnCallFrom.Value == "hod" || hdnCallFrom.Value == "hr")
            {
                if (lEmp.Text.Trim() != "")
                    Message.ShowInfo(this, "No details available", "Info");
            }
            else
                Message.ShowInfo(this, "No details available", "Info");

            // The count is cleared here because FillGrid leaves lblCount unchanged when there are
            // no rows.
            lblCount.Text = "";
        }
    }

    #endregion
    
    #region FILLGRID
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // Rebinding picks up the new PageIndex that GridView has already set.
        FillGrid();
    }

    private void FillGrid()
    {
        try
        {
            // EmpTrainingList receives SqlDataSource1 by ref and sets it up from the employee
            // code, the approver code, the value 2 and the caller mode.
            obj = new EmpTraining(Convert.ToString(Session["Provider"]));
            obj.EmpTrainingList(ref SqlDataSource1, Convert.ToString(hdnEmpCode.Value ?? ""), Convert.ToString(hdnAprEmpCode.Value ?? ""), 2, Convert.ToString(hdnCallFrom.Value ?? ""));
                       
            GridView1.DataBind();

           
            // A second Select over the whole result gives the total across all pages, not only the
            // rows on the current page.
            DataView dtViw = (DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty);
            DataTable dt = dtViw.ToTable();
          
            if (dt != null && dt.Rows.Count > 0)
            {
                lblCount.Text = " Total records: <b>" + dt.Rows.Count + "</b>";
            }
        }
        catch (Exception ex)
        {
            // The exception is kept in GlobalFunctions.gException before the error page is shown.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    #endregion

     

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // Reset first, so text that has no code part leaves no earlier code behind.
        hdnEmpCode.Value = ""; 
        lEmp.Text = HdnEmp.Value; 

        if (lEmp.Text != "")
        {
            string[] vSplit;
            char[] charSeparators = new char[] { '-' };

            // "Name-E102" splits into ["Name", "E102"], which gives "E102". For "A-B-C" the code
            // is "B". Text with no '-' yields one piece and no code.
            vSplit = lEmp.Text.Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);

            if (vSplit.Length > 1)
            {
                hdnEmpCode.Value = Convert.ToString(vSplit[1]);
            }

            // Trims one trailing comma and then one leading comma: ",Name-E102," becomes
            // "Name-E102".
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
            }

            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
            FillGrid();
        }
        else
        {
            // Clearing the employee text empties the grid without querying.
            GridView1.DataSource = null;
            GridView1.DataBind();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    private string GetFilterCondition(string reqFor = "")
    {
        StringBuilder valCond = new StringBuilder();
        // Applies only to hr mode and only when both session values exist. The result is then "
        // AND " + AllowALL + " AND " + RestrictALL; otherwise it is an empty string.
        if (hdnCallFrom.Value.ToLower() == "hr")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                valCond.Append(" AND ");
                valCond.Append(Convert.ToString(Session["AllowALL"]));
                valCond.Append(" AND ");
                valCond.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }
        return valCond.ToString();
    }
}
