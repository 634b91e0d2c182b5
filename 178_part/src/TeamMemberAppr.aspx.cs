/*
 * Lists leave applications on which a team member's response is recorded, and lets the user open
 * one and save a Yes or No answer for it. On the first request Page_Load decodes the clfrm query
 * value into HdnCallFrom. "hr" shows all applications allowed by the session filters, and
 * "teammember" shows those tied to the current employee. That value then steers FillGrid,
 * FillHeaderCount, row formatting, validation and saving. The selected status tab is kept as text
 * in lblStatusSelected and turned into a status code by getStatusFilter. The chosen application's
 * TransNo is carried in HdnTransNo from the grid to FillLeaveDetails and btnSave_Click.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using System.Drawing;
using Microsoft.VisualBasic;
using SpineCommon;

public partial class Leave_TeamMemberAppr : System.Web.UI.Page
{
    /// <summary>
    /// These are cell indexes into GridView1 rows. RowDataBound and SelectedIndexChanged read cells
    /// by position, so they must follow the grid's column order.
    /// </summary>
    private const Int32 cChk = 0;
    private const Int32 cEdit = 1;
    private const Int32 cTransNo = 2;
    private const Int32 cEmpTCode = 3;
    private const Int32 cEmpName = 4;
    private const Int32 cAppDate = 5;
    private const Int32 cFromDate = 6;
    private const Int32 cToDate = 7;
    private const Int32 cRemark = 8;
    private const Int32 cDays = 9;
    private const Int32 cLeaveType = 10;
    private const Int32 cAltStatus = 11;
    private const Int32 cAltEmpCode = 12;
    private const Int32 cAltAprName = 13;  // Substitute Attendee
    private const Int32 cHalfType1 = 14;
    private const Int32 cHalfType2 = 15;
    #region Variable

    /// <summary>
    /// Rebuilt from empty on each GetFilterCondition call, so no text carries over between calls.
    /// </summary>
    System.Text.StringBuilder sb;
    /// <summary>
    /// Each method that needs objLeave creates a new one, so no leave state is kept between methods
    /// or postbacks.
    /// </summary>
    HRLeave.EmpLeaveApp objLeave;
    BridaFen.EmpInfo objEmpInfo;

    #endregion

    #region Form Handler

    /// <summary>
    /// The theme can only be assigned up to PreInit, so it is set here rather than in Page_Load.
    /// </summary>
    protected void Page_PreInit(Object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Both message labels are cleared on every request, postbacks included, so they only
            // show this request's outcome.
            lblMsg.Text = "";
            lblErrMsg.Text = "";
            // Setup runs only on the first request. Postbacks rely on view state for HdnCallFrom,
            // lblStatusSelected and the list items.
            if (!IsPostBack)
            {
                lblPageHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

                // Without a non-empty clfrm value the page only shows "Invalid Page Request" and
                // loads no data.
                if (Convert.ToString(Request.QueryString["clfrm"] ?? "") != "")
                {
                    // A result of 0 from the access check stops setup and leaves the page unbound.
                    if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath+Request.Url.Query)==0)
                    {
                        return;
                    }
                    // The decoded value picks the scope. "hr" also goes through a role check with
                    // "3,5", "teammember" passes as is, and any other value transfers to the error
                    // page.
                    HdnCallFrom.Value = General.DecodeData(Convert.ToString(Request.QueryString["clfrm"] ?? ""));
                    if (HdnCallFrom.Value == "hr")
                    {
                        General.ValidateRoleEmp("3,5");
                    }
                    else if (HdnCallFrom.Value == "teammember")
                    { }
                    else
                    {
                        Server.Transfer("~/ErrorPage.aspx", false);
                        return;
                    }
                    
                    // "Y" lets GridView1_DataBound show "No details available" for an empty list.
                    // A successful save sets it to "N".
                    hdnNoDetailMsgShow.Value = "Y";
                    GridView1.PageSize = General.GridPageSize;
                   
                    // Calling the tab handler with lbtnIn as sender selects the In Process tab.
                    // lblStatusSelected takes that button's text, which getStatusFilter maps to 1,
                    // and the grid is bound.
                    lbtnIn_Click(lbtnIn, e);
                    FillGrid();
                    FillHeaderCount();
                    MultiView1.SetActiveView(MainView);
                    // The values "2" and "3" are the status codes written on save. Code 1 (in
                    // process) is not offered, so the user must choose an answer.
                    cboStatus.Items.Clear();
                    cboStatus.Items.Add(new ListItem("Yes", "2"));
                    cboStatus.Items.Add(new ListItem("No", "3"));
                }
                else
                {
                    Message.ShowError_UP(this, "* Invalid Page Request.", "Error");
                }
            }

        }
        catch (Exception ex)
        {
            // The exception is kept in GlobalFunctions.gException before redirecting. Passing
            // false means the redirect does not abort the current thread.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion
    /// <summary>
    /// Returns " AND &lt;AllowALL&gt; AND &lt;RestrictALL&gt;" from session only when both values
    /// are set, and an empty string otherwise. It is passed only on the hr path.
    /// </summary>
    private string GetFilterCondition()
    {
        sb = new System.Text.StringBuilder();
        if ((Session["AllowALL"]!=null) && (Session["RestrictALL"]!=null))
        {
            sb.Append(" AND ");
            sb.Append(Convert.ToString(Session["AllowALL"]));

            sb.Append(" AND ");
            sb.Append(Convert.ToString(Session["RestrictALL"]));
        }
        return sb.ToString();
    }


    #region Method

    /// <summary>
    /// Loads the source for the current tab and scope, then narrows it in memory with a
    /// FilterExpression built from the search box, and binds.
    /// </summary>
    private void FillGrid()
    {
        try
        {
            int iStatus;
            iStatus = getStatusFilter();
            
            objLeave = new HRLeave.EmpLeaveApp();

            // HR passes employee 0 with the session filter. A team member passes the current
            // employee with no extra condition.
            if (HdnCallFrom.Value == "hr")
            { objLeave.TeamMemberLeaveApplication(ref SqlDataSource1, iStatus, 0, GetFilterCondition()); }
            else
            { objLeave.TeamMemberLeaveApplication(ref SqlDataSource1, iStatus, General.GetCurrentEmp(), ""); }

            // A filter is applied only when both the search text and a field are set. Otherwise
            // the expression is reset so an earlier search does not linger.
            if (txtSearch.Text != string.Empty && cboFields.SelectedValue != "")
            {
                // The fields whose value contains "date" (Appdate, FromDate, ToDate) match a whole
                // day. A parsed value d gives "Appdate >= #d# and Appdate <= #d 23:59:00#", with d
                // in dd-MMM-yy form. Text that does not parse removes the filter, so every row of
                // the tab shows.
                if (cboFields.SelectedValue.ToLower().Contains("date"))
                {
                    DateTime d;
                    if (DateTime.TryParse(txtSearch.Text, out d))
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " >= #" + d.ToString("dd-MMM-yy") + "# and " + cboFields.Items[cboFields.SelectedIndex].Value + "  <= #" + d.ToString("dd-MMM-yy") + " 23:59:00 #";
                    else
                        SqlDataSource1.FilterExpression = "";
                }
                else
                {
                    // Other fields are converted to string and matched as a prefix, so numeric
                    // Days also works. Quotes are doubled: typing Ra on emp_name gives like 'Ra%',
                    // and an apostrophe in a name stays inside the literal.
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                }
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }

            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion

    #region DataGrid Event

    /// <summary>
    /// The header row gets captions, widths and hidden columns. Each data row gets formatted dates,
    /// status text and half-day notes.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                // The same cells are hidden in data rows too, so headers and data stay aligned.
                // Hidden cells keep their text, so TransNo and AltAprName can still be read on
                // selection.
                e.Row.Cells[cChk].Visible = false;
                e.Row.Cells[cTransNo].Visible = false;        //Trans. No.
                e.Row.Cells[cAltEmpCode].Visible = false;     //AltEmpCode
                e.Row.Cells[cAltAprName].Visible = false;     //AltAprName
                e.Row.Cells[cHalfType1].Visible = false;      //HalfType1
                e.Row.Cells[cHalfType2].Visible = false;      //HalfType2
                e.Row.Cells[cEmpTCode].Text = "Employee Code";
                e.Row.Cells[cEmpTCode].Width = Unit.Percentage(8);
                e.Row.Cells[cEmpName].Text = "Employee Name";
                e.Row.Cells[cEmpName].Width = Unit.Percentage(15);
                e.Row.Cells[cAppDate].Text = "Apply Date";
                e.Row.Cells[cAppDate].Width = Unit.Percentage(7);
                e.Row.Cells[cFromDate].Text = "From Date";
                e.Row.Cells[cFromDate].Width = Unit.Percentage(7);
                e.Row.Cells[cToDate].Text = "To Date";
                e.Row.Cells[cToDate].Width = Unit.Percentage(7);
                e.Row.Cells[cRemark].Text = "Remarks";
                e.Row.Cells[cRemark].Width = Unit.Percentage(30);
                e.Row.Cells[cDays].Text = "App Days";
                e.Row.Cells[cDays].Width = Unit.Percentage(7);
                e.Row.Cells[cLeaveType].Text = "Leave Type";
                e.Row.Cells[cLeaveType].Width = Unit.Percentage(7);
                e.Row.Cells[cAltStatus].Text = "Accepted";
                e.Row.Cells[cAltStatus].Width = Unit.Percentage(10);

                // cboFields is filled once, while the header binds. Its values are data column
                // names used in FillGrid's FilterExpression and in the sort done by
                // cboFields_SelectedIndexChanged.
                if (cboFields.Items.Count == 0)
                {
                    cboFields.Items.Add(new ListItem("Emp Code", "emp_t_code"));
                    cboFields.Items.Add(new ListItem("Employee Name", "emp_name"));
                    cboFields.Items.Add(new ListItem("Apply Date", "Appdate"));
                    cboFields.Items.Add(new ListItem("From Date", "FromDate"));
                    cboFields.Items.Add(new ListItem("To Date", "ToDate"));
                    cboFields.Items.Add(new ListItem("Remarks", "Remarks"));
                    cboFields.Items.Add(new ListItem("App Days", "Days"));
                    cboFields.Items.Add(new ListItem("Leave Type", "LeaveType"));
                }
            }
            else
            {
                if (e.Row.RowType == DataControlRowType.DataRow)
                {
                    e.Row.Cells[cChk].Visible = false;
                    e.Row.Cells[cTransNo].Visible = false;
                    e.Row.Cells[cAltEmpCode].Visible = false;
                    e.Row.Cells[cAltAprName].Visible = false;
                    e.Row.Cells[cHalfType1].Visible = false;
                    e.Row.Cells[cHalfType2].Visible = false;
                    // Dates use FormatDate code 6. From and To also get the first three letters of
                    // the weekday in bold on a new line; a Monday yields "Mon". The raw cell text
                    // is read for both parts before the assignment replaces it.
                    e.Row.Cells[cAppDate].Text = GlobalFunctions.FormatDate(e.Row.Cells[cAppDate].Text, 6);
                    e.Row.Cells[cFromDate].Text = GlobalFunctions.FormatDate(e.Row.Cells[cFromDate].Text, 6) + "</br> <b>" + Convert.ToDateTime(e.Row.Cells[cFromDate].Text).DayOfWeek.ToString().Substring(0, 3) + "</b>";
                    e.Row.Cells[cToDate].Text = GlobalFunctions.FormatDate(e.Row.Cells[cToDate].Text, 6) + "</br> <b>" + Convert.ToDateTime(e.Row.Cells[cToDate].Text).DayOfWeek.ToString().Substring(0, 3) + "</b>";

                    // Codes 1, 2 and 3 become In Process, Yes and No. Answered rows (2 and 3) are
                    // shaded WhiteSmoke, and any other code is left as raw text.
                    if (e.Row.Cells[cAltStatus].Text == "1")
                    {
                        e.Row.Cells[cAltStatus].Text = "In Process";
                    }
                    else if (e.Row.Cells[cAltStatus].Text == "2")
                    {
                        e.Row.Cells[cAltStatus].Text = "Yes";
                        e.Row.BackColor = Color.WhiteSmoke;
                    }
                    else if (e.Row.Cells[cAltStatus].Text == "3")
                    {
                        e.Row.Cells[cAltStatus].Text = "No";
                        e.Row.BackColor = Color.WhiteSmoke;
                    }

                    // Only the HR view appends the substitute attendee's name, taken from the
                    // hidden cAltAprName cell, under the remarks.
                    if (HdnCallFrom.Value == "hr")
                    {
                        e.Row.Cells[cRemark].Text = e.Row.Cells[cRemark].Text + "<br/>  Substitute Attendee : <b>" + e.Row.Cells[cAltAprName].Text + "</b>";
                    }

                    // A HalfType1 of F or S adds a first or second half note under the days.
                    // HalfType2 is only checked for F.
                    if (e.Row.Cells[cHalfType1].Text == "F")
                    {
                        e.Row.Cells[cDays].Text = e.Row.Cells[cDays].Text + "<br/>1st Half";
                    }
                    else if (e.Row.Cells[cHalfType1].Text == "S")
                    {
                        e.Row.Cells[cDays].Text = e.Row.Cells[cDays].Text + "<br/>2nd Half";
                    }
                    if (e.Row.Cells[cHalfType2].Text == "F")
                    {
                        e.Row.Cells[cDays].Text = e.Row.Cells[cDays].Text + "<br/>1st Half";
                    }
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // TransNo comes from a hidden cell and is kept in HdnTransNo so FillLeaveDetails and
            // btnSave_Click can reload the same application on later postbacks.
            HdnTransNo.Value = GridView1.SelectedRow.Cells[cTransNo].Text;
            if (HdnCallFrom.Value == "hr")
            {
                lblSubstituteAttendee.Text = "Substitute Attendee :";
                lblSubstituteAttendeeName.Text = GridView1.SelectedRow.Cells[cAltAprName].Text;
            }

            FillLeaveDetails();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Reloads the application by TransNo, fills the detail labels, sets which answer controls can
    /// be used based on AltStatus, and then shows DetailView.
    /// </summary>
    private void FillLeaveDetails()
    {
        try
        {
            String sErrorMsg = "";
            objLeave = new HRLeave.EmpLeaveApp();

            // A non-numeric HdnTransNo makes Convert.ToInt32 throw, which ends in the catch and
            // the error page.
            objLeave.TransNo = Convert.ToInt32(HdnTransNo.Value);
            objLeave.CallFill_LeaveApp(ref sErrorMsg);
            lblFromDate.Text = GlobalFunctions.FormatDate(Convert.ToString(objLeave.LeaveFromDate),6);
            lblToDate.Text = "To " + GlobalFunctions.FormatDate(Convert.ToString(objLeave.LeaveToDate), 6);
            lblDays.Text = Convert.ToString(objLeave.AppDay);
            lblLeaveType.Text = Convert.ToString(objLeave.UserAppType);
            // A blank half type shows "---". "F" shows First Half, and any other non-blank value
            // shows Second Half.
            lblType1.Text = Convert.ToString(objLeave.HalfType1) == "" ? "---" : objLeave.HalfType1 == "F" ? "First Half" : "Second Half";
            lblType2.Text = Convert.ToString(objLeave.HalfType2) == "" ? "---" : objLeave.HalfType2 == "F" ? "First Half" : "Second Half";
            lblRemark.Text = Convert.ToString(objLeave.Remarks);
            lblLeaveCategory.Text = Convert.ToString(objLeave.LeaveReason);
            txtApprRemark.Text = Convert.ToString(objLeave.AltRemark);
            lblEmpName.Text = objLeave.EmpName.ToUpper();
            lblEmpcode.Text = objLeave.EmpTcode;
            lblGrade.Text = objLeave.Grade;
            lblBranch.Text = objLeave.Branch;
            lblDept.Text = objLeave.Department;
            lblDesignation.Text = objLeave.Designation;
            lblDivision.Text = objLeave.Division;
            lblCategory.Text = objLeave.Category;
            lblUnit.Text = objLeave.Unit;
            lblGroup.Text = objLeave.Group;
            // Confirmation and joining dates come from a separate EmpInfo lookup, using the
            // session Provider and the application's EmpCode.
            objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
            objEmpInfo.CallFill_EmpInfo(objLeave.EmpCode);
            lblConfirm.Text = GlobalFunctions.FormatDate(objEmpInfo.ConfirmDate.ToString(), 6);
            lblJoiningDt.Text = GlobalFunctions.FormatDate(objEmpInfo.DoJoin.ToString(), 6);
            // Only in-process applications (status 1) can be answered. Index 0 preselects Yes (2).
            // SetChkAgreeCaption then unticks the box and, for a team member, keeps Save off until
            // it is ticked.
            if (objLeave.AltStatus == 1)
            {
                cboStatus.Enabled = true;
                cboStatus.SelectedIndex = 0;
                txtApprRemark.Enabled = true;
                chkAgree_DisAgree.Visible = true;
                chkAgree_DisAgree.Enabled = true;
                SetChkAgreeCaption();

                // HR can save at once. The remark box is locked and the checkbox hidden, because
                // the HR remark is generated on save.
                if(HdnCallFrom.Value=="hr")
                {
                    btnSave.Enabled = true;  
                    txtApprRemark.Enabled = false;
                    chkAgree_DisAgree.Visible = false;
                }
            }
            else
            {
                // For an answered application the stored status (2 or 3) is shown read-only. Save
                // is disabled after SetChkAgreeCaption and the box is ticked after it, so the
                // final state is a disabled, ticked box.
                cboStatus.SelectedValue = Convert.ToString(objLeave.AltStatus);
                cboStatus.Enabled = false;
                txtApprRemark.Enabled = false;
                chkAgree_DisAgree.Enabled = false;
                SetChkAgreeCaption();
                btnSave.Enabled = false;
                chkAgree_DisAgree.Checked = true;              
            }
            MultiView1.SetActiveView(DetailView);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        try
        {
            // The message appears only for an empty grid while hdnNoDetailMsgShow is "Y", so a
            // save that empties the list shows no message.
            if (GridView1.Rows.Count == 0 && hdnNoDetailMsgShow.Value == "Y")
            {
                lblMsg.Text = "No details available";
            }
            else
            {
                lblMsg.Text = "";
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion

    #region Button Event

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // Clears the detail labels and returns to the list without rebinding it.
        EmptyFill();
        MultiView1.SetActiveView(MainView);
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            String sErrorMsg;
            // If validation fails, the error is shown and the user stays on the detail view.
            if (InputValidation() == true)
            {
                sErrorMsg = "";
                objLeave = new HRLeave.EmpLeaveApp();
                objLeave.TransNo = Convert.ToInt32(HdnTransNo.Value);
                // Reloading fills the object from the stored application, so the properties set
                // below are the only values changed before SaveFill.
                objLeave.CallFill_LeaveApp(ref sErrorMsg);
                objLeave.CallByTeamMemberAsAppr = true;
                objLeave.AltActionDate = DateTime.Today;
                
                if (HdnCallFrom.Value == "hr")
                {
                    // HR's remark ignores the text box. Choosing "2" gives "[Accepted by HR
                    // <session EmpTCode>, IP : <client address>]", and "3" gives the same with
                    // "Not Accepted".
                    objLeave.AltRemark = "[" + ((cboStatus.SelectedValue == "2") ? "Accepted" : "Not Accepted") + " by HR  " + Convert.ToString(Session["EmpTCode"])+", IP : "+Request.UserHostAddress + "]";
                }
                else
                {
                    objLeave.AltRemark = txtApprRemark.Text.Trim();
                }

                // The selected value is "2" or "3", matching the codes shown in the grid.
                objLeave.AltStatus = Convert.ToByte(cboStatus.SelectedValue);

                HRUserSetup.PayslipUserSetUp objUserSetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                objUserSetup.WebUserSetup();
                // Only when the user setup flag RestrictleavemusterasmarkDP is "Y" and the answer
                // is Yes, RestrictleaveforDP checks the date range and half types. A true result
                // blocks the save with a message.
                if (objUserSetup.RestrictleavemusterasmarkDP == "Y" && cboStatus.SelectedValue == "2")
                {
                    if (objLeave.RestrictleaveforDP(objLeave.EmpCode, objLeave.LeaveFromDate, objLeave.LeaveToDate, objLeave.Type1, objLeave.Type2, objLeave.HalfType1, objLeave.HalfType2))
                    {
                        Message.ShowError_UP(this, "As 'DP' has been marked in the muster, the leave application cannot be approved.", "Error");
                        return;
                    }
                }

                // An empty sErrorMsg after SaveFill means success. The list is then shown again,
                // rebound and its counts refreshed.
                objLeave.SaveFill(false, ref sErrorMsg, false, false);

                if (sErrorMsg == "")
                {
                    hdnNoDetailMsgShow.Value = "N";
                    MultiView1.SetActiveView(MainView);
                    FillGrid();
                    FillHeaderCount();
                }
                else
                {
                    Message.ShowError_UP(this, sErrorMsg, "Error");
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion

    #region Link Button Event

    /// <summary>
    /// Loads every status (code 0) into a separate data source and counts rows per AltStatus with
    /// DataTable.Compute. With 4 in process, 2 yes and 1 no, the All box shows 7, the sum of the
    /// three counts.
    /// </summary>
    private void FillHeaderCount()
    {
        try
        {

            DataView dtHeaderApprove = null;
            objLeave = new HRLeave.EmpLeaveApp();



            if (HdnCallFrom.Value == "hr")
            {
                objLeave.TeamMemberLeaveApplication(ref SqlDataSourceHeaderCount, 0, 0,GetFilterCondition());
            }
            else
            {
                objLeave.TeamMemberLeaveApplication(ref SqlDataSourceHeaderCount, 0, General.GetCurrentEmp(),"");
            }

            // The counters are reset to "0" first, so they read zero when the source gives no
            // view.
            tdInVal.InnerText = "0";
            tdAprVal.InnerText = "0";
            tdRejVal.InnerText = "0";
            tdallVal.InnerText = "0";

            if (SqlDataSourceHeaderCount != null)
            {
                dtHeaderApprove = (DataView)SqlDataSourceHeaderCount.Select(DataSourceSelectArguments.Empty);
            }

            if (dtHeaderApprove != null)
            {
                tdInVal.InnerText = dtHeaderApprove.ToTable().Compute("count(TransNo)", "AltStatus=1").ToString();
                tdAprVal.InnerText = dtHeaderApprove.ToTable().Compute("count(TransNo)", "AltStatus=2").ToString();
                tdRejVal.InnerText = dtHeaderApprove.ToTable().Compute("count(TransNo)", "AltStatus=3").ToString();
                // Conversion.Val turns the count strings back into numbers for the total. Rows
                // with any other status are not counted.
                tdallVal.InnerText = (Conversion.Val(tdInVal.InnerText) + Conversion.Val(tdAprVal.InnerText) + Conversion.Val(tdRejVal.InnerText)).ToString();
            }


        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void lbtnIn_Click(object sender, EventArgs e)
    {
        try
        {
            // The search text is cleared, so a newly chosen tab starts unfiltered.
            txtSearch.Text = "";
           
            // The sender's text becomes the selected status. getStatusFilter compares it with the
            // four captions, so the button texts must match those strings exactly.
            LinkButton ctrl = (LinkButton)sender;
            lblStatusSelected.Text = ctrl.Text;
            lbtnIn.ForeColor = Color.White;
            lbtnIn.Font.Size = FontUnit.Point(11);
            lbtnApr.ForeColor = Color.White;
            lbtnApr.Font.Size = FontUnit.Point(11);
            lbtnRej.ForeColor = Color.White;
            lbtnRej.Font.Size = FontUnit.Point(11);
            lbtnAll.ForeColor = Color.White;
            lbtnAll.Font.Size = FontUnit.Point(11);

            // Every tab cell is reset to its base class before the chosen one gets its active
            // class, so only one tab looks active.
            tdIn.Attributes.Add("class", "tdInProcess");
            tdApr.Attributes.Add("class", "tdAppr");
            tdRej.Attributes.Add("class", "tdRejected");
            tdLap.Attributes.Add("class", "tdLapsed");
            tdAll.Attributes.Add("class", "tdAll");

            if (ctrl.Text == "In Process")
            {
                tdIn.Attributes.Add("class", "tdInProcess tdInProcessActive");
            }
            else if (ctrl.Text == "Accepted : Yes")
            {
                tdApr.Attributes.Add("class", "tdAppr tdApprActive");
            }
            else if (ctrl.Text == "Accepted : No")
            {
                tdRej.Attributes.Add("class", "tdRejected tdRejectedActive");
            }
            else if (ctrl.Text == "All")
            {
                tdAll.Attributes.Add("class", "tdAll tdAllActive");
            }

            FillGrid();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Maps the selected tab caption to a status code. All and any unrecognised text both give 0,
    /// which is also what FillHeaderCount passes to load every status.
    /// </summary>
    private int getStatusFilter()
    {
        int iSelected = 0;
        if (lblStatusSelected.Text == "In Process")
        {
            iSelected = 1;
        }
        else if (lblStatusSelected.Text == "Accepted : Yes")
        {
            iSelected = 2;
        }
        else if (lblStatusSelected.Text == "Accepted : No")
        {
            iSelected = 3;
        }
        else if (lblStatusSelected.Text == "All")
        {
            iSelected = 0;
        }

        return iSelected;
    }
    #endregion

    protected void imgFilter_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            // Hiding the panel clears the search text and resets the field to the first entry,
            // then rebinds without a filter.
            if (pnlFilter.Visible == false)
            {
                pnlFilter.Visible = true;
            }
            else
            {
                pnlFilter.Visible = false;
                txtSearch.Text = "";
                if (cboFields.Items.Count > 0)
                {
                    cboFields.SelectedIndex = 0;
                }
               
                FillGrid();
            }
            
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #region Function
    /// <summary>
    /// Resets the detail labels before returning to the list. Days is reset to "0.00" rather than
    /// blank.
    /// </summary>
    private void EmptyFill()
    {
        try
        {
            lblEmpName.Text = "";
            lblEmpcode.Text = "";
            lblGrade.Text = "";
            lblBranch.Text = "";
            lblDept.Text = "";
            lblDesignation.Text = "";
            lblDivision.Text = "";
            lblCategory.Text = "";
            lblGroup.Text = "";
            lblUnit.Text = "";
            lblType1.Text = "";
            lblType2.Text = "";
            lblFromDate.Text = "";
            lblToDate.Text = "";
            lblDays.Text = "0.00";

            lblRemark.Text = "";
            txtApprRemark.Text = "";

            lblSubstituteAttendee.Text = "";
            lblSubstituteAttendeeName.Text = "";

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {

        // Rebinds using the current search box and field.
        FillGrid();

    }
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {

            // Changing the field clears the search and sorts the grid ascending by the chosen
            // column name.
            txtSearch.Text = "";
            FillGrid();
            GridView1.Sort(cboFields.SelectedValue, SortDirection.Ascending);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // FillGrid rebuilds the FilterExpression on each call, so the current search still applies
        // on the new page.
        GridView1.PageIndex = e.NewPageIndex;
        FillGrid();

    }
    /// <summary>
    /// Every check runs, and any failure returns false. The length limit applies to the untrimmed
    /// text.
    /// </summary>
    private Boolean InputValidation()
    {
        Boolean blnValidate = true;
        if (General.SpecialChars(txtApprRemark.Text.Trim()) == false || General.IsSpecialCharsAllow(txtApprRemark.Text.Trim())==false)
        {
            Message.ShowError_UP(this, "* Reason can not contain special characters.", "Error");
            blnValidate = false;
        }
        else if (txtApprRemark.Text.Length > 100)
        {
            Message.ShowError_UP(this, "* Reason can not be more than 100 characters.", "Error");
            blnValidate = false;
        }
        // Only a team member must give a reason when answering No (3). HR's remark is generated on
        // save.
        if (HdnCallFrom.Value != "hr")
        {
            if (cboStatus.SelectedValue == "3" && txtApprRemark.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Reason can not be blank for Rejected application.", "Error");
                blnValidate = false;
            }
        }

        return blnValidate;
    }
    protected void cboStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        SetChkAgreeCaption();
    }
    private void SetChkAgreeCaption()
    {
        // Any status change unticks the box. For a team member it also disables Save, so each
        // answer needs fresh agreement.
        chkAgree_DisAgree.Checked = false;
        if (HdnCallFrom.Value != "hr")
        {
            btnSave.Enabled = false;
            
        }
        // The caption follows the chosen answer: agree for "2", disagree for "3".
        if (cboStatus.SelectedValue == "2")
        {
            chkAgree_DisAgree.Text = "I agree to attend duty on behalf of his/her request.";
        }
        else if (cboStatus.SelectedValue == "3")
        {
            chkAgree_DisAgree.Text = "I disagree to attend duty on behalf of his/her request.";
        }
    }
    protected void chkAgree_DisAgree_CheckedChanged(object sender, EventArgs e)
    {
        // Save is enabled only while the box is ticked. On the HR path the box is hidden, and
        // FillLeaveDetails has already enabled Save.
        if (chkAgree_DisAgree.Checked)
        {
            btnSave.Enabled = true;
        }
        else
        {
            btnSave.Enabled = false;
        }
    }
}
