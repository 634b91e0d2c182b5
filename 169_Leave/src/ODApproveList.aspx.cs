/*
 * Lists OD applications, or CO+ applications when the "odtype" query value decodes to "CO+", that
 * the current employee must act on as approver, and lets them approve or reject several at once.
 * FillGrid points SqlDataSource1 at the chosen report through EmpLeaveApp.GetAdminSqlNew and adds
 * a search filter; postback handlers run it again before the grid rebinds. During binding,
 * RowDataBound renames or hides columns and formats each data row, and DataBound then greys out
 * entries that are not editable. Selecting a row redirects to ApproveLeave.aspx, while the
 * checkbox path runs SaveAll and then refreshes the header counts. The hidden fields hdnReq,
 * hdnBackPageMnu and hdnApprRemark carry the request type, the back-menu query and the remark rule
 * across postbacks.
 */
using System;
using System.Data;

using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing;
using SpineCommon;
using SpineAttendance;
using System.Linq;
using Microsoft.VisualBasic;

using SpineWorkFlow;
using HRLeave;
public partial class ODApproveList : System.Web.UI.Page
{
    /// <summary>
    /// Shared application object; most methods replace it with a new instance before use, so it
    /// keeps no state between handlers.
    /// </summary>
    HRLeave.EmpLeaveApp obj;
    SpineAttendance.DailyAttendance objAtten;
    SpineWorkFlow.WorkFlowRules objWorkflow;
    bool wflag = false;
    /// <summary>
    /// Built on first load only to read whether an approval remark is required, which is then kept
    /// in hdnApprRemark.
    /// </summary>
    private HRUserSetup.PayslipUserSetUp objUserSetup;
    #region PageEvent
    /// <summary>
    /// Sets panel, message and bulk-button visibility after the grid binds; only "Recent
    /// Applications" keeps the remark panel, and other reports run CheckEditable to mark rows that
    /// cannot be edited.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (cboReports.Text != "Recent Applications")
        {
            CheckEditable();
            pnlApproveRemark.Visible = false;
        }
        else
            pnlApproveRemark.Visible=true;
        btnApproveSelected.Visible = true;
        // With rows the message is cleared; with none, the "No details available" text appears
        // only while hdnNoDetailMsgShow is "Y", so it stays hidden on the request in which SaveAll
        // saved a record.
        if (GridView1.Rows.Count > 0)
        {
            lblMsg.Text = "";
            if (cboReports.Text != "Recent Applications")
            {
                CheckEditable();
                pnlApproveRemark.Visible = false;
            }
            else
                pnlApproveRemark.Visible = true;
            btnApproveSelected.Visible = true;
        }
        else
        {
            pnlApproveRemark.Visible = false;
            if (hdnNoDetailMsgShow.Value == "Y")
                lblMsg.Text = "No details available";
            btnApproveSelected.Visible = false;
        }
        
    }
    /// <summary>
    /// Column positions matter to every other handler: cell 2 holds the TransNo, cells 3 and 4 the
    /// employee name and code, cell 12 the editable flag and cell 13 the reference TransNo.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // RowIndex -1 is used for the header row, where the raw column names are replaced by
        // captions.
        if (e.Row.RowIndex == -1)
        {
            // The search field list is built only while it is empty, so it is filled once from the
            // first header bound. Because each item is inserted at index 0, the list ends up in
            // reverse column order.
            if (cboFields.Items.Count == 0)
            {
                for (int k = 0; k <= e.Row.Cells.Count - 1; k++)
                {
                    // Header cells with no text render as "&nbsp;" and are skipped, so untitled
                    // columns never become search fields.
                    if (e.Row.Cells[k].Text != "&nbsp;")
                    {
                        string fieldname = e.Row.Cells[k].Text.ToLower();
                        if (fieldname == "emp_code")
                        {
                            cboFields.Items.Insert(0, "Employee Code");
                            cboFields.Items[0].Value = "emp_code";
                        }
                        else if (fieldname == "emp_name")
                        {
                            cboFields.Items.Insert(0, "Employee Name");
                            cboFields.Items[0].Value = "emp_name";
                        }
                        else if (fieldname == "apply_date")
                        {
                            cboFields.Items.Insert(0, "Apply Date");
                            cboFields.Items[0].Value = "apply_date";
                        }
                        else if (fieldname == "from_date")
                        {
                            cboFields.Items.Insert(0, "From Date");
                            cboFields.Items[0].Value = "from_date";
                        }
                        else if (fieldname == "to_date")
                        {
                            cboFields.Items.Insert(0, "To Date");
                            cboFields.Items[0].Value = "to_date";
                        }
                        else if (fieldname == "remarks")
                        {
                            cboFields.Items.Insert(0, "Remarks");
                            cboFields.Items[0].Value = "remarks";
                        }
                        else if (fieldname == "appstatus")
                        {
                            cboFields.Items.Insert(0, "Status");
                            cboFields.Items[0].Value = "appstatus";
                        }
                        else if (fieldname == "days")
                        {
                            cboFields.Items.Insert(0, "Apply Days");
                            cboFields.Items[0].Value = "days";
                        }
                    }
                }
            }
            // Runs for every header bind: known columns get a caption and a percentage width, and
            // internal columns are hidden.
            for (int k = 0; k <= e.Row.Cells.Count - 1; k++)
            {
                string fieldname = e.Row.Cells[k].Text.ToLower();
                if (fieldname == "emp_code")
                {
                    e.Row.Cells[k].Text = "Employee Code";
                    e.Row.Cells[k].Width = new Unit(10, UnitType.Percentage);
                }
                else if (fieldname == "emp_name")
                {
                    e.Row.Cells[k].Text = "Employee Name";
                    e.Row.Cells[k].Width = new Unit(18, UnitType.Percentage);
                }
                else if (fieldname == "apply_date")
                {
                    e.Row.Cells[k].Text = "Apply Date";
                    e.Row.Cells[k].Width = new Unit(12, UnitType.Percentage);
                }
                else if (fieldname == "from_date")
                {
                    e.Row.Cells[k].Text = "From Date";
                    e.Row.Cells[k].Width = new Unit(12, UnitType.Percentage);
                }
                else if (fieldname == "to_date")
                {
                    e.Row.Cells[k].Text = "To Date";
                    e.Row.Cells[k].Width = new Unit(12, UnitType.Percentage);
                }
                else if (fieldname == "remarks")
                {
                    e.Row.Cells[k].Text = "Remarks";
                    e.Row.Cells[k].Width = new Unit(25, UnitType.Percentage);
                }
                else if (fieldname == "appstatus")
                {
                    e.Row.Cells[k].Text = "Status";
                    e.Row.Cells[k].Width = new Unit(10, UnitType.Percentage);
                }
                else if (fieldname == "days")
                {
                    e.Row.Cells[k].Text = "Days";
                    e.Row.Cells[k].Width = new Unit(5, UnitType.Percentage);
                }
                else if (fieldname == "transno")
                {
                    e.Row.Cells[k].Text = "App. Id";
                    e.Row.Cells[k].Width = new Unit(10, UnitType.Percentage);
                }
                else if (fieldname == "halftype1" || fieldname == "halftype2" || fieldname == "iseditable")
                {

                    e.Row.Cells[k].Visible = false;
                }
                else if (fieldname == "reftransno")
                {
                    e.Row.Cells[k].Visible = false;
                }
                else if (fieldname == "leavetype")
                {
                    e.Row.Cells[k].Visible = false;
                }
                else if (fieldname == "empid")
                {
                    e.Row.Cells[k].Visible = false;
                }
                else if (fieldname == "type1")
                {
                    e.Row.Cells[k].Visible = false;
                }
                else if (fieldname == "type2")
                {
                    e.Row.Cells[k].Visible = false;

                }
                else if (fieldname == "action_id")
                {
                    e.Row.Cells[k].Visible = false;
                }
                else if (fieldname == "feedback_apr")
                {
                    e.Row.Cells[k].Visible = false;
                }
                else if (fieldname == "saemptcode")
                {
                    e.Row.Cells[k].Visible = false;
                }
                else if (fieldname == "saname")
                {
                    e.Row.Cells[k].Visible = false;
                }
                else if (fieldname == "hodcode")
                {
                    // The caption is set even though the column is then hidden.
                    e.Row.Cells[k].Text = General.HODCaption + " Code";
                    e.Row.Cells[k].Visible = false;
                }
                else if (fieldname == "hodname")
                {
                    e.Row.Cells[k].Text = General.HODCaption + " Name";
                    e.Row.Cells[k].Visible = false;
                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            // Cell 0 holds the row checkbox; it is disabled outside "Recent Applications", which
            // also makes chkAll skip those rows.
            if (cboReports.Text != "Recent Applications")
                e.Row.Cells[0].Enabled = false;
            e.Row.Cells[5].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[5].Text, 6);
            // Convert.ToDateTime reads the cell's original text, because the assignment happens
            // only after the whole expression is evaluated; the weekday name is cut to three
            // letters, so Monday shows as "Mon".
            e.Row.Cells[6].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[6].Text, 6) + "</br> <b>" + Convert.ToDateTime(e.Row.Cells[6].Text).DayOfWeek.ToString().Substring(0, 3) + "</b>";
            e.Row.Cells[7].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[7].Text, 6) + "</br> <b>" + Convert.ToDateTime(e.Row.Cells[7].Text).DayOfWeek.ToString().Substring(0, 3) + "</b>";
            // Cells 10 and 11 hold the half-day markers for the two ends of the range, "F" for
            // first half and "S" for second half. "&nbsp;" means empty. Each marker adds its own
            // line to the cell 8 text.
            if (e.Row.Cells[10].Text != "&nbsp;")
                if (e.Row.Cells[10].Text == "F")
                    e.Row.Cells[8].Text = e.Row.Cells[8].Text + "<br>1st Half";
                else if (e.Row.Cells[10].Text == "S")
                    e.Row.Cells[8].Text = e.Row.Cells[8].Text + "<br>2nd Half";
            // When both markers are set, cell 8 gains two lines, one for each end of the range.
            if (e.Row.Cells[11].Text != "&nbsp;")
                if (e.Row.Cells[11].Text == "F")
                    e.Row.Cells[8].Text = e.Row.Cells[8].Text + "<br>1st Half";
                else if (e.Row.Cells[11].Text == "S")
                    e.Row.Cells[8].Text = e.Row.Cells[8].Text + "<br>2nd Half";
            // Cell 14's text is shown in green bold after the day count and half-day lines, before
            // cell 14 itself is hidden.
            e.Row.Cells[8].Text = e.Row.Cells[8].Text + "<font color='#008000'><b>&nbsp;&nbsp;" + e.Row.Cells[14].Text + "</b></font>";
            // Cells 10 to 23 are hidden only after their values have been copied into the visible
            // cells above.
            e.Row.Cells[10].Visible = false;
            e.Row.Cells[11].Visible = false;
            e.Row.Cells[12].Visible = false;
            e.Row.Cells[13].Visible = false;
            e.Row.Cells[14].Visible = false;
            e.Row.Cells[15].Visible = false;
            e.Row.Cells[16].Visible = false;
            e.Row.Cells[17].Visible = false;
            e.Row.Cells[18].Visible = false;
            e.Row.Cells[19].Visible = false;
            e.Row.Cells[20].Visible = false;
            e.Row.Cells[21].Visible = false;
            e.Row.Cells[22].Visible = false;
            e.Row.Cells[23].Visible = false;

            // Cell 21 is hidden above, but its text can still be read. HtmlDecode turns "&nbsp;"
            // into a blank space, so Trim makes an empty cell count as having no substitute.
            if (Server.HtmlDecode(e.Row.Cells[21].Text).Trim() != "")
            {
                // Cell 20 and cell 21 are joined as "code - name" under the to-date cell.
                e.Row.Cells[7].Text = e.Row.Cells[7].Text + "<br/> Substitute Attendee : <b>" + e.Row.Cells[20].Text + " - " + e.Row.Cells[21].Text + "</b>";
            }

        }
    }
    /// <summary>
    /// Opens the single-application approval page for the chosen row, passing whether it can be
    /// edited and its reference number.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // h1f becomes the "ed" parameter: 0 when cell 12 is "0" (set by CheckEditable), otherwise
        // 1.
        int h1f = 0;
        int h2f = 0;
        if (GridView1.SelectedRow.Cells[12].Text == "0") // Not Editable
            h1f = 0;
        else
            h1f = 1;
        // Empty cells render as "&nbsp;", so that value means no reference number. Any other text
        // must be an integer, or Convert.ToInt32 throws.
        if (GridView1.SelectedRow.Cells[13].Text == "&nbsp;")  //Ref Trno
            h2f = 0;
        else
            h2f = Convert.ToInt32(GridView1.SelectedRow.Cells[13].Text);
        // Every query value is run through General.EncodeData; the back-menu query is appended as
        // is so the approval page can return to the same menu.
        Response.Redirect("ApproveLeave.aspx?LeaveApproveType=" + General.EncodeData("O") + "&trno=" + General.EncodeData(Convert.ToString(GridView1.SelectedValue)) + "&ed=" + General.EncodeData(Convert.ToString(h1f)) + "&rtrno=" + General.EncodeData(h2f.ToString()) + "&odtype=" + General.EncodeData(hdnReq.Value) + "&" + hdnBackPageMnu.Value);
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Reset to "Y" on every request before postback events run, so SaveAll's "N" affects
            // only the request that saved.
            hdnNoDetailMsgShow.Value = "Y";
            if (!IsPostBack)
            {

                // The menu id is stored as a ready-made query fragment so later redirects can
                // append it to their URLs.
                if ((Convert.ToString(Request["mnusr"] ?? "").Trim()) != string.Empty)
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

                if ((Convert.ToString(Request["ShwNoMsg"] ?? "").Trim()) != string.Empty)
                    hdnNoDetailMsgShow.Value = General.DecodeData(Convert.ToString(Request["ShwNoMsg"] ?? ""));

                GridView1.PageSize = General.GridPageSize;
                // Any odtype other than "CO+" leaves hdnReq empty, which selects the OD lists and
                // counts.
                if (General.DecodeData(Request["odtype"]) == "CO+")
                    hdnReq.Value = "CO+";
                else
                {
                    hdnReq.Value = "";
                }
                obj = new HRLeave.EmpLeaveApp();
                obj.EmpCode = General.GetCurrentEmp();

                objUserSetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                cboReports.Items.Clear();
                cboReports.Items.Add("Recent Applications");
                cboReports.Items.Add("Approved Applications");
                cboReports.Items.Add("Rejected Applications");
                cboReports.Items.Add("Lapsed Applications");
                cboReports.Items.Add("History");
                // FillGrid and UpdateFlag run first with "Recent Applications"; lbtnIn_Click is
                // then called with lbtnIn as sender so the In Process tab is highlighted and the
                // report is set from its ToolTip.
                cboReports.Text = "Recent Applications";
                FillGrid();
                UpdateFlag(cboReports.Text);
                // Header Count
                FillHeaderCount();
                lbtnIn_Click(lbtnIn, e);

                // Items are added only on first load. "=" becomes a prefix match and "Like" a
                // contains match in FillGrid.
                drpOperator.Items.Add(new ListItem("=", "="));
                drpOperator.Items.Add(new ListItem("Contains", "Like"));

                // WebUserSetup loads the user setup before ApprReasonForApproveOrReject is read;
                // "Y" makes SaveAll refuse a blank remark and marks the label with an asterisk.
                objUserSetup.WebUserSetup();
                hdnApprRemark.Value = objUserSetup.ApprReasonForApproveOrReject;

                if (hdnApprRemark.Value == "Y")
                    Label3.Text = "Remark *";
            }
        }
        catch (Exception ex)
        {
            // The exception is kept in GlobalFunctions.gException before the redirect so the error
            // page can show it.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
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
    /// <summary>
    /// Only for "Recent Applications", each grid row's TransNo from cell 2 is passed to
    /// UpdateViewFlag with stage 1; non-numeric text in cell 2 makes Convert.ToInt32 throw.
    /// </summary>
    private void UpdateFlag(string cboReport)
    {
        int i;
        int curntStage = 1;
        SpineWorkFlow.WorkFlowRules objWF = new WorkFlowRules(Convert.ToString(Session["Provider"] + ""));
        if (cboReport == "Recent Applications")
        {
            for (i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                objWF.UpdateViewFlag(curntStage, Convert.ToInt32(GridView1.Rows[i].Cells[2].Text));
            }
        }
    }

    /// <summary>
    /// Matches the first column of each row from IsEditableEntry(1, current employee) against the
    /// TransNo text in cell 2. Each matched grid row gets "0" in cell 12 and a WhiteSmoke
    /// background, and that "0" later becomes ed=0 when the row is selected.
    /// </summary>
    private void CheckEditable()
    {

        string strErrMsg = "";
        try
        {


            objWorkflow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"] + ""));
            DataRow r;
            DataSet ds = objWorkflow.IsEditableEntry(1, General.GetCurrentEmp());
            int i;
            foreach (DataRow r_loopVariable in ds.Tables[0].Rows)
            {
                r = r_loopVariable;
                for (i = 0; i <= GridView1.Rows.Count - 1; i++)
                {
                    // Comparison is on text, so the value from the data set must be formatted the
                    // same way as the grid cell.
                    if (r[0].ToString() == GridView1.Rows[i].Cells[2].Text)
                    {
                        GridView1.Rows[i].Cells[12].Text = "0";
                        GridView1.Rows[i].BackColor = Color.WhiteSmoke;
                    }
                }
            }
            if (strErrMsg != "")
                Response.Redirect("~/ErrorPage.aspx");
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    #endregion

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FillGrid();
    }
    /// <summary>
    /// Clears the search text, refills, then sorts ascending on the chosen field's column name.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        FillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }
    /// <summary>
    /// FillGrid runs again so SqlDataSource1 has the current report and filter before the grid
    /// binds the new page.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    /// <summary>
    /// endResponse is true, so the rest of the request stops once the redirect is issued.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {

        Response.Redirect("LeaveAppReport.aspx?" + hdnBackPageMnu.Value, true);
    }
    /// <summary>
    /// A theme can only be assigned during PreInit, before controls are created.
    /// </summary>
    protected void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    protected void HiddenField1_ValueChanged(object sender, EventArgs e)
    {

    }


    /// <summary>
    /// Shows the row count that the data source's select reports.
    /// </summary>
    protected void SqlDataSource1_Selected(object sender, System.Web.UI.WebControls.SqlDataSourceStatusEventArgs e)
    {
        lblcount.Text = "Total : " + e.AffectedRows.ToString();
    }

    /// <summary>
    /// Checking the header box ticks only rows whose checkbox cell is enabled; unchecking clears
    /// every row.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        CheckBox chkItem;
        CheckBox chkAll = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        int i;
        if (chkAll.Checked)
        {
            for (i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                chkItem = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (GridView1.Rows[i].Cells[0].Enabled == true) chkItem.Checked = true;

            }
        }
        else
        {
            for (i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                chkItem = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                chkItem.Checked = false;
            }
        }
    }

    /// <summary>
    /// Applies the chosen status and remark to every checked row. Each row is reloaded from the
    /// store by TransNo before its checks and save run.
    /// </summary>
    protected void SaveAll()
    {

        CheckBox chkItem;
        string strErr = "";
        string toDateStr;
        string fromDateStr;
        int i;
        int refTransNo = 0;
        int curntStage;
        obj = new HRLeave.EmpLeaveApp();
        bool okFlag = false;
        objAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));
        // Rows are handled in grid order, and a failure stops the loop while rows saved before it
        // stay saved. A locked date uses break, so FillGrid still runs; the approver and remark
        // checks use return, so it does not.
        for (i = 0; i <= GridView1.Rows.Count - 1; i++)
        {
            chkItem = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (chkItem.Checked)
            {
                okFlag = true;
                toDateStr = Convert.ToString(GridView1.Rows[i].Cells[6].Text);
                toDateStr = toDateStr.Substring(0, 9);
                fromDateStr = Convert.ToString(GridView1.Rows[i].Cells[7].Text);
                fromDateStr = fromDateStr.Substring(0, 9);

                // Conversion.Val gives 0 for non-numeric text, so such rows are skipped without a
                // message.
                if (Conversion.Val(GridView1.Rows[i].Cells[2].Text) != 0)
                {
                    obj.TransNo = (int)Math.Round(Conversion.Val(GridView1.Rows[i].Cells[2].Text));
                    if (obj.CallFill_LeaveApp(ref strErr))
                    {
                        // The day-lock check blocks only approval ("A"); the non-short-circuit &
                        // means chkIsDayLock runs for every status.
                        if ((objAtten.chkIsDayLock(Convert.ToInt32(obj.EmpCode), Convert.ToDateTime(obj.LeaveFromDate), Convert.ToDateTime(obj.LeaveToDate)) & cboStatus.SelectedValue == "A"))
                        {
                            Message.ShowError_UP(this, "Can not approve " + (hdnReq.Value == "CO+" ? "CO+" : "OD") + " Request as selected date is locked by admin. [" + obj.EmpTcode + " - " + Convert.ToString(obj.TransNo) + "]", "Error");
                            break;
                        }
                        else
                        {
                            objWorkflow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
                            // Stage 0 from GetMaxStage, or a failed approver check for that stage,
                            // means no approver chain exists; the | operator runs
                            // ValidateApplicationApproverCheck even when the stage is 0.
                            curntStage = objWorkflow.GetMaxStage(1, obj.TransNo);
                            if ((curntStage == 0 | !objWorkflow.ValidateApplicationApproverCheck(obj.EmpCode, 1
                            , curntStage)))
                            {
                                Message.ShowError_UP(this, "Can not take action for Employee [" + GridView1.Rows[i].Cells[4].Text + " - " + GridView1.Rows[i].Cells[3].Text + "] as Approver are not properly defined, Contact your administrator.", "Error");
                                return;
                            }

                            obj.IsEditable = "Y";
                            obj.LeaveType = "O";
                            obj.AppStatus = cboStatus.SelectedValue;
                            obj.AdminFeedback = txtFeedback.Text;
                            obj.ApprovedDate = System.DateTime.Now.Date;
                            // The final approver comes from Session["empCode"] and the acting
                            // approver from General.GetCurrentEmp.
                            obj.FinalApproverEmpCode = Convert.ToInt32(Session["empCode"]);
                            obj.ActualApproverCode = General.GetCurrentEmp();
                            refTransNo = 0;
                            // A blank cell 13 means no reference application; RefTransNo is only
                            // assigned when a nonzero value is found.
                            if (GridView1.Rows[i].Cells[13].Text == "&nbsp;")
                            {
                                refTransNo = 0;
                            }
                            else
                            {
                                refTransNo = Convert.ToInt32(GridView1.Rows[i].Cells[13].Text);
                            }
                            if (refTransNo != 0)
                            {
                                obj.RefTransNo = refTransNo;
                            }
                            // This check comes before any SaveFill, so with a required remark left
                            // blank no row is saved at all.
                            if (hdnApprRemark.Value == "Y")
                            {
                                if (txtFeedback.Text == "")
                                {
                                    Message.ShowError_UP(this, "Remark Can not be blank.", "Error");
                                    return;
                                }
                            }
                            // A failed save is not reported; strErr is filled but not shown.
                            // Success sets hdnNoDetailMsgShow to "N" so the now-shorter list shows
                            // no "No details" message.
                            if (!obj.SaveFill(false, ref strErr, false, false))
                            {
                            }
                            else
                            {
                                hdnNoDetailMsgShow.Value = "N";
                            }

                            // The object is cleared and given default values so nothing from this
                            // row is carried into the next row's load and save.
                            obj.ResetFields();
                            obj.IsEditable = "N";
                            obj.LeaveType = "O";
                            obj.AppStatus = "";
                            obj.AdminFeedback = "APVD";
                            obj.ApprovedDate = System.DateTime.Now.Date;
                            obj.FinalApproverEmpCode = Convert.ToInt32(Session["empCode"]);
                            obj.AppDate = System.DateTime.Now.Date;
                            obj.LeaveFromDate = System.DateTime.Now.Date;
                            obj.LeaveToDate = System.DateTime.Now.Date;
                        }
                    }
                }

            }
        }
        // EmpCode is set back to the current employee after the loop.
        obj.EmpCode = General.GetCurrentEmp();
        // okFlag is true once any row was checked, even if every checked row was later skipped.
        if (okFlag == false)
        {
            Message.ShowInfo_UP(this, "Please select a record.", "Info");
            return;
        }
        else
        {
            FillGrid();
        }
    }
    /// <summary>
    /// Counts the tabs from a single "History" query on a local SqlDataSource, which is separate
    /// from the grid's SqlDataSource1. Action_ID 0 counts as in process, 2 approved, 3 rejected and
    /// 4 lapsed.
    /// </summary>
    private void FillHeaderCount()
    {
        try
        {
            DataView dtv = new DataView();
            HRLeave.EmpLeaveApp obj;
            System.Web.UI.WebControls.SqlDataSource SqlDataSource1 = new System.Web.UI.WebControls.SqlDataSource();
            obj = new HRLeave.EmpLeaveApp();
            obj.EmpCode = General.GetCurrentEmp();

            // Counts start at "0" so they stay at zero if the query or Compute throws, since the
            // catch does nothing.
            tdInVal.InnerText = "0";
            tdAprVal.InnerText = "0";
            tdRejVal.InnerText = "0";
            tdLapVal.InnerText = "0";
            tdallVal.InnerText = "0";
            obj.GetAdminSqlNew(ref SqlDataSource1, "History", 0, "O", hdnReq.Value, "", "");
            if (SqlDataSource1 != null)
                dtv = (DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty);
            if (dtv != null)
            {
                tdInVal.InnerText = Convert.ToString(dtv.ToTable().Compute("count(TransNo)", "Action_ID=0"));
                tdAprVal.InnerText = Convert.ToString(dtv.ToTable().Compute("count(TransNo)", "Action_ID=2"));
                tdRejVal.InnerText = Convert.ToString(dtv.ToTable().Compute("count(TransNo)", "Action_ID=3"));
                tdLapVal.InnerText = Convert.ToString(dtv.ToTable().Compute("count(TransNo)", "Action_ID=4"));
                // The total is the sum of the four counts, so counts of 3, 5, 1 and 0 show 9, and
                // rows with any other Action_ID are left out.
                tdallVal.InnerText = Convert.ToString(Conversion.Val(tdInVal.InnerText + "") + Conversion.Val(tdAprVal.InnerText + "") + Conversion.Val(tdRejVal.InnerText + "") + Conversion.Val(tdLapVal.InnerText + ""));
            }
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// Fills the same count cells from the first row of GetApproverCountList, choosing "OD" or
    /// "CO+" by hdnReq; DBNull values leave the cell at "0".
    /// </summary>
    private void FillHeaderCountOld()
    {
        DataSet ds = null;
        int indx = 0;
        WorkFlowRules objWFRule = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));

        WorkFlowRules objApp = new WorkFlowRules(Convert.ToString(Session["Provider"] + ""));
        // A hdnReq value other than "" or "CO+" leaves ds null, so every count stays "0".
        if (hdnReq.Value == "")
            ds = objApp.GetApproverCountList(1, General.GetCurrentEmp(), "Leave", "OD");
        else if (hdnReq.Value == "CO+")
            ds = objApp.GetApproverCountList(1, General.GetCurrentEmp(), "Leave", "CO+");
        tdInVal.InnerText = "0";
        tdAprVal.InnerText = "0";
        tdRejVal.InnerText = "0";
        tdLapVal.InnerText = "0";
        tdallVal.InnerText = "0";
        if (ds != null)
        {
            if (ds.Tables[0].Rows[indx]["In Process"] != System.DBNull.Value)
                tdInVal.InnerText = Convert.ToString(ds.Tables[0].Rows[indx]["In Process"]);
            if (ds.Tables[0].Rows[indx]["Approved"] != System.DBNull.Value)
                tdAprVal.InnerText = Convert.ToString(ds.Tables[0].Rows[indx]["Approved"]);
            if (ds.Tables[0].Rows[indx]["Rejected"] != System.DBNull.Value)
                tdRejVal.InnerText = Convert.ToString(ds.Tables[0].Rows[indx]["Rejected"]);
            if (ds.Tables[0].Rows[indx]["Lapsed"] != System.DBNull.Value)
                tdLapVal.InnerText = Convert.ToString(ds.Tables[0].Rows[indx]["Lapsed"]);
            if (ds.Tables[0].Rows[indx]["All"] != System.DBNull.Value)
                tdallVal.InnerText = Convert.ToString(ds.Tables[0].Rows[indx]["All"]);
        }
    }
    /// <summary>
    /// Shared by the status links: the sender's ToolTip names the report and its Text picks the
    /// highlighted cell, so each link's ToolTip must match a report name.
    /// </summary>
    protected void lbtnIn_Click(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        LinkButton lnkBtn = sender as LinkButton;
        obj = new HRLeave.EmpLeaveApp();
        obj.EmpCode = General.GetCurrentEmp();
        // SqlDataSource1 is pointed at the report named by the ToolTip, and cboReports is set to
        // the same name.
        obj.GetAdminSqlNew(ref SqlDataSource1, lnkBtn.ToolTip, 0, "O", hdnReq.Value, "", "");
        // All links are reset to white 11-point text before one is highlighted.
        lbtnApr.ForeColor = Color.White;
        lbtnApr.Font.Size = FontUnit.Point(11);
        lbtnRej.ForeColor = Color.White;
        lbtnRej.Font.Size = FontUnit.Point(11);
        lbtnLap.ForeColor = Color.White;
        lbtnLap.Font.Size = FontUnit.Point(11);
        lbtnIn.ForeColor = Color.White;
        lbtnIn.Font.Size = FontUnit.Point(11);
        lbtnAll.ForeColor = Color.White;
        lbtnAll.Font.Size = FontUnit.Point(11);
        cboReports.Text = lnkBtn.ToolTip;

        // Each cell first gets its base class; the chosen one then gets its class set again with
        // the extra active class.
        tdIn.Attributes.Add("class", "tdInProcess");
        tdApr.Attributes.Add("class", "tdAppr");
        tdRej.Attributes.Add("class", "tdRejected");
        tdLap.Attributes.Add("class", "tdLapsed");
        tdAll.Attributes.Add("class", "tdAll");
        if (lnkBtn.Text == "In Process")
            tdIn.Attributes.Add("class", "tdInProcess tdInProcessActive");
        else if (lnkBtn.Text == "Approved")
            tdApr.Attributes.Add("class", "tdAppr tdApprActive");
        else if (lnkBtn.Text == "Rejected")
            tdRej.Attributes.Add("class", "tdRejected tdRejectedActive");
        else if (lnkBtn.Text == "Lapsed")
            tdLap.Attributes.Add("class", "tdLapsed tdLapsedActive");
        else if (lnkBtn.Text == "All")
            tdAll.Attributes.Add("class", "tdAll tdAllActive");
        lblStatusSelected.Text = lnkBtn.Text;
    }
    /// <summary>
    /// Counts are refreshed after saving so the tabs reflect the new statuses, and the remark box
    /// is emptied for the next batch.
    /// </summary>
    protected void btnApproveSelected_Click(object sender, EventArgs e)
    {
        SaveAll();
        FillHeaderCount();
        txtFeedback.Text = string.Empty;
    }

    /// <summary>
    /// Reconfigures SqlDataSource1 for the report in cboReports and builds a DataView filter from
    /// the search box. Any exception clears the filter and shows the unfiltered report.
    /// </summary>
    private void FillGrid()
    {
        try
        {
            obj = new HRLeave.EmpLeaveApp();
            obj.EmpCode = General.GetCurrentEmp();
            obj.GetAdminSqlNew(ref SqlDataSource1, cboReports.Text, 0, "O", hdnReq.Value, "", "");
            // Date fields need text that Information.IsDate accepts; it is then wrapped in # as a
            // DataView date literal for an exact match. Date text that fails the check clears the
            // filter and returns.
            if (txtSearch.Text != "")
                if (cboFields.SelectedValue == "from_date" | cboFields.SelectedValue == "to_date" | cboFields.SelectedValue == "apply_date")
                    if (Information.IsDate(txtSearch.Text))
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = #" + txtSearch.Text + "#";
                    else
                    {
                        SqlDataSource1.FilterExpression = "";

                        return;
                    }
                else if (drpOperator.SelectedValue == "=")
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                else
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '%" + txtSearch.Text.Replace("'", "''") + "%'";
            else
            {
                // An empty search box removes any earlier filter.
                SqlDataSource1.FilterExpression = "";


            }

        }
        catch (Exception ex)
        {
            SqlDataSource1.FilterExpression = "";
        }
    }
}
