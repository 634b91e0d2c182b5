/*
 * Lets a user pick attendance swipe records by date range, in/out mode and employee attributes,
 * then give chosen rows an alternate swipe date. The hidden-field ValueChanged handlers copy each
 * picked list into a label, trim stray commas and rebuild hdnFilterCond. btnView checks the
 * alternate-swipe setting and then calls FillGrid, which passes every filter plus the SQL fragment
 * from GetFilterCondition to SwipeRequest.GetAlternateSwipeDT to set up SqlDataSource1 for
 * GridView1. btnApply copies one date into the checked rows, and btnSave checks each of those rows
 * and writes it through UpdateAlternateSwipeDate. State between postbacks lives only in controls
 * and hidden fields, so the service objects are rebuilt on each request.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;


public partial class Atten_UpdateAlternateSwipeDt : System.Web.UI.Page
{
    /// <summary>
    /// Created again in FillGrid and btnSave from Session["Provider"] on every use, so no instance
    /// carries over between postbacks.
    /// </summary>
    SpineAttendance.SwipeRequest objSwipe = null;

    /// <summary>
    /// Used only on first load to read the attendance settings; its AltSwipeDate flag is kept in
    /// hdnAltSwipeDate for later postbacks.
    /// </summary>
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;

    /// <summary>
    /// Cell indexes into GridView1 rows, read by RowDataBound and btnSave; they must match the
    /// grid's column order, or the wrong cells get renamed, formatted or saved.
    /// </summary>
    const int cChk = 0;
    /// <summary>
    /// The cell holding the record number that btnSave converts to an int and passes to
    /// UpdateAlternateSwipeDate; it is hidden in the grid but still read on save.
    /// </summary>
    const int csrno = 1;
    const int cemp_t_code = 2;
    const int cemp_name = 3;
    const int cEntryDateTime = 4;
    const int cIn_Out = 5;
    const int cSwipedt = 6;
    const int cAltSwipeDt = 7;

    #region EventHandlers
    /// <summary>
    /// First-load setup only; on postbacks every control keeps its state and the event handlers do
    /// the work.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // A result of 0 stops setup, so the filter lists, default dates and settings flag stay
            // unset.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }

            General.GetCurrentEmp();

            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            GridView1.PageSize = General.GridPageSize;

            if (Convert.ToString(Request["calfrom"] ?? "") != string.Empty)
            {
                // The decoded caller value is later compared with "hr" in GetFilterCondition and
                // also passed to GetAlternateSwipeDT.
                hdnCall.Value = General.DecodeData(Convert.ToString(Request["calfrom"] ?? ""));
            }

            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetAttenSett();
            // btnView refuses to load the grid unless this holds "Y".
            hdnAltSwipeDate.Value = objUserSetUp.AltSwipeDate;

            // The option values ("I", "O", "Z", "All") go to GetAlternateSwipeDT unchanged, and
            // RowDataBound turns the same codes back into text.
            drpInOutMode.Items.Clear();
            drpInOutMode.Items.Add(new ListItem("All", "All"));
            drpInOutMode.Items.Add(new ListItem("In", "I"));
            drpInOutMode.Items.Add(new ListItem("Out", "O"));
            drpInOutMode.Items.Add(new ListItem("Z", "Z"));
            drpInOutMode.SelectedValue = "All";

            // The values of these two lists are column names of the result set, passed as the sort
            // column and as the column the date range is applied to.
            drpOrderBy.Items.Clear();
            drpOrderBy.Items.Add(new ListItem("Swipe Date", "Swipedt"));
            drpOrderBy.Items.Add(new ListItem("Date", "EntryDateTime"));
            drpOrderBy.Items.Add(new ListItem("Employee Code", "emp_t_code"));
            drpOrderBy.Items.Add(new ListItem("Employee Name", "emp_name"));

            drpBasedOnCol.Items.Clear();
            drpBasedOnCol.Items.Add(new ListItem("Date", "EntryDateTime"));
            drpBasedOnCol.Items.Add(new ListItem("Swipe Date", "Swipedt"));

            txtFromDate.Text = SpineCommon.GlobalFunctions.FormatDate(DateTime.Now, SpineCommon.GlobalFunctions.DateFormat.DDMMMYY);
            txtToDate.Text = SpineCommon.GlobalFunctions.FormatDate(DateTime.Now, SpineCommon.GlobalFunctions.DateFormat.DDMMMYY);

            SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
            rdoEmp.SelectedValue = hdnEmpStatus.Value;

            // Starting checked makes ClearAltSwipeDate empty and disable the alternate-date range
            // inputs.
            chkShowAltSwipeRec.Checked = true;
            ClearAltSwipeDate();

            MultiView1.SetActiveView(ViewFilters);
        }
    }

    private void Page_PreInit(Object sender, System.EventArgs e)
    {
        // The theme can only be assigned by PreInit; setting Page.Theme in a later event throws.
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// The company text is expected as "name-id"; GetFilterCondition uses only the part after the
    /// last '-', so "Main-12" gives the condition CompId =12.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
        {
            // Picking a company clears the single-employee list, so the two filters are not
            // combined in the same query.
            lEmp.Text = "";
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// The selection arrives as a comma list; a leading and trailing comma are each removed once,
    /// so ",A,B," becomes ",A,B" and then "A,B".
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "" && lGrade.Text != "")
        {
            lEmp.Text = "";
        }
        if (lGrade.Text != "")
        {
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same flow as the grade handler: copy, clear the employee list, trim one comma at each end,
    /// rebuild the condition.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lEmp.Text = "";
        }
        if (lBranch.Text != "")
        {
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same flow as the grade handler, for department codes, which become quoted text values in the
    /// condition.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "" && lDept.Text != "")
        {
            lEmp.Text = "";
        }
        if (lDept.Text != "")
        {
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Division values are numeric ids; after trimming, BuiltIdList drops any token that does not
    /// parse as a number.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            lEmp.Text = "";
        }
        if (lDivision.Text != "")
        {
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same flow as the division handler, for unit ids.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lEmp.Text = "";
        }
        if (lUnit.Text != "")
        {
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same flow as the division handler, for category ids.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lEmp.Text = "";
        }
        if (lCategory.Text != "")
        {
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same copy-and-trim steps as the other handlers, but hdnFilterCond is rebuilt only when the
    /// group list is not empty.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            lEmp.Text = "";
        }
        if (lGroup.Text != "")
        {
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Employee codes are only trimmed here, not turned into a condition; FillGrid reads lEmp when
    /// it calls GetFilterCondition itself.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref this.HdnEmp, ref this.rdoEmp, ref this.hdnEmpStatus, true);

        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
        }
    }

    /// <summary>
    /// Builds the employee filter from the labels on each call, so it always matches what is
    /// currently shown. Each part begins with " and", so the result only fits after an existing
    /// condition; with no filters it is an empty string.
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder sbFilterCond = new StringBuilder();

        if (txtCompanyName.Text != string.Empty)
        {
            // Split('-') is run twice to take the last piece; if that piece is not a number,
            // BuiltIdList returns an empty string.
            sbFilterCond.Append(" and empinfo.CompId =" + BuiltIdList(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]));
        }

        // Grade, branch and department are text codes, so they are quoted; the other filters are
        // numeric ids.
        if (lGrade.Text != "")
        {
            sbFilterCond.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }
        if (lBranch.Text != "")
        {
            sbFilterCond.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }
        if (lDept.Text != "")
        {
            sbFilterCond.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }
        if (lDivision.Text != "")
        {
            sbFilterCond.Append(" and empinfo.divisionid in (" + BuiltIdList(lDivision.Text) + ")");
        }
        if (lGroup.Text != "")
        {
            sbFilterCond.Append(" and empinfo.Groupid in (" + BuiltIdList(lGroup.Text) + ")");
        }
        if (lCategory.Text != "")
        {
            sbFilterCond.Append(" and empinfo.Categoryid in (" + BuiltIdList(lCategory.Text) + ")");
        }
        if (lUnit.Text != "")
        {
            sbFilterCond.Append(" and empinfo.Unitid in (" + BuiltIdList(lUnit.Text) + ")");
        }
        if (lEmp.Text != "")
        {
            sbFilterCond.Append(" and empinfo.emp_code in (" + BuiltIdList(lEmp.Text) + ")");
        }

        // Only for the "hr" caller, and only when both session entries exist, are the two stored
        // session fragments appended as raw SQL text.
        if (hdnCall.Value.ToLower() == "hr")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                sbFilterCond.Append(" AND ");
                sbFilterCond.Append(Convert.ToString(Session["AllowALL"]));
                sbFilterCond.Append(" AND ");
                sbFilterCond.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }

        return sbFilterCond.ToString();
    }

    /// <summary>
    /// Turns "A,O'B" into "'A','O''B'": empty items are dropped, each single quote is doubled so
    /// the value stays inside its literal, and the final comma is cut off.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder sbValues = new StringBuilder();
        string[] values = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

        foreach (string value in values)
        {
            sbValues.Append("'" + value.Replace("'", "''") + "',");
        }

        return sbValues.ToString().Substring(0, sbValues.ToString().Length - 1);
    }

    /// <summary>
    /// Keeps only tokens that parse as long after trimming, so "5, x,12" gives "5,12"; if none
    /// parse, the result is an empty string.
    /// </summary>
    private string BuiltIdList(string mStr)
    {
        StringBuilder sbIds = new StringBuilder();
        long id;

        foreach (string value in mStr.Split(','))
        {
            if (long.TryParse(value.Trim(), out id))
            {
                sbIds.Append(sbIds.Length > 0 ? "," : "").Append(id);
            }
        }

        return sbIds.ToString();
    }

    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // A new active/inactive status resets the employee pick, since those codes were chosen
        // under the old status.
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }

    /// <summary>
    /// Runs after every bind; an empty result keeps the user on the filter view instead of showing
    /// an empty grid.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
            MultiView1.SetActiveView(ViewFilters);
        }
        else
        {
            MultiView1.SetActiveView(ViewDetails);
        }
    }

    protected void GridView1_RowDataBound(Object sender, GridViewRowEventArgs e)
    {
        try
        {
            TextBox txt;

            if (e.Row.RowType == DataControlRowType.Header)
            {
                // The record-number column is hidden in both header and rows; btnSave still reads
                // its text.
                e.Row.Cells[csrno].Visible = false;
                e.Row.Cells[cemp_t_code].Text = "Employee Code";
                e.Row.Cells[cemp_name].Text = "Employee Name";
                e.Row.Cells[cEntryDateTime].Text = "Entry Date Time";
                e.Row.Cells[cIn_Out].Text = "In / Out Mode";
                e.Row.Cells[cSwipedt].Text = "Swipe Date";
                e.Row.Cells[2].Width = new Unit(15, UnitType.Pixel);
                e.Row.Cells[cIn_Out].Width = new Unit(15, UnitType.Pixel);
                e.Row.Cells[cAltSwipeDt].Width = new Unit(40, UnitType.Pixel);
            }

            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[csrno].Visible = false;
                // Any code other than "I" or "O" is shown as "Z"; the In/Out conversion runs on
                // every bind.
                e.Row.Cells[cIn_Out].Text = (e.Row.Cells[cIn_Out].Text == "I" ? "In" : (e.Row.Cells[cIn_Out].Text == "O" ? "Out" : "Z"));
                // The date part and the time part are formatted separately from the same raw cell
                // text and joined with a space.
                e.Row.Cells[cEntryDateTime].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cEntryDateTime].Text, SpineCommon.GlobalFunctions.DateFormat.DDMMMYY) + " " + SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[cEntryDateTime].Text, 106);
                e.Row.Cells[cSwipedt].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cSwipedt].Text, SpineCommon.GlobalFunctions.DateFormat.DDMMMYY);
                // The template textbox holds the stored alternate date; it is reformatted so
                // btnSave's ValidateDate and Convert.ToDateTime read the same dd-MMM-yy form.
                txt = (TextBox)e.Row.Cells[cAltSwipeDt].FindControl("txtAltSwipeDate");
                txt.Text = SpineCommon.GlobalFunctions.FormatDate(txt.Text, SpineCommon.GlobalFunctions.DateFormat.DDMMMYY);
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            // With false, the response is not ended, so the rest of the page lifecycle still runs
            // after the redirect is set.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // FillGrid sets up the data source and binds, then the new page index is applied and the
        // grid is bound again to show that page.
        FillGrid();

        GridView1.PageIndex = e.NewPageIndex;
        GridView1.DataBind();
    }

    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            // When the settings flag is not "Y", the grid is never loaded and the filter view
            // stays active.
            if (Convert.ToString(hdnAltSwipeDate.Value) != "Y")
            {
                Message.ShowInfo_UP(this, "Assign Swipe Date Manually setup is not opted.", "Info");
                return;
            }

            FillGrid();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    protected void btnReset_Click(object sender, EventArgs e)
    {
        EntryEmpty();
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        MultiView1.SetActiveView(ViewFilters);
    }

    /// <summary>
    /// Processes checked rows in grid order and returns at the first row that fails a check; rows
    /// before it have already been updated by then.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            bool blnselect = false;
            CheckBox chkitem = null;
            TextBox txt = null;

            objSwipe = new SpineAttendance.SwipeRequest(Convert.ToString(Session["Provider"]));
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                chkitem = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (chkitem.Checked == true)
                {
                    blnselect = true;

                    txt = (TextBox)GridView1.Rows[i].FindControl("txtAltSwipeDate");
                    // A blank alternate date skips every check and is passed to
                    // UpdateAlternateSwipeDate as an empty string.
                    if (txt.Text.Trim() != "")
                    {
                        if (General.ValidateDate(txt.Text.Trim()) == false)
                        {
                            Message.ShowInfo_UP(this, "Alternate Swipe Date should be in dd-MMM-yy format.", "Info");
                            txt.BorderColor = System.Drawing.Color.Red;
                            return;
                        }

                        // The swipe-date cell holds the text formatted in RowDataBound, which
                        // Convert.ToDateTime parses in the checks below.
                        if (Convert.ToString(GridView1.Rows[i].Cells[cSwipedt].Text.Trim()) == "")
                        {
                            Message.ShowInfo_UP(this, "Swipe Date can not be blank.", "Info");
                            txt.BorderColor = System.Drawing.Color.Red;
                            return;
                        }

                        // Together with the next check this allows only the swipe date itself or
                        // the day after: for swipe date D, D and D+1 pass, while D-1 and D+2 fail.
                        if (Convert.ToDateTime(txt.Text.Trim()) < Convert.ToDateTime(GridView1.Rows[i].Cells[cSwipedt].Text.Trim()))
                        {
                            Message.ShowInfo_UP(this, "Alternate Swipe Date can not be less than Swipe Date.", "Info");
                            txt.BorderColor = System.Drawing.Color.Red;
                            return;
                        }

                        if (Convert.ToDateTime(txt.Text.Trim()) > Convert.ToDateTime(GridView1.Rows[i].Cells[cSwipedt].Text.Trim()).AddDays(1))
                        {
                            Message.ShowInfo_UP(this, "Alternate Swipe Date can not be greater than " + SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(GridView1.Rows[i].Cells[cSwipedt].Text.Trim()).AddDays(1), SpineCommon.GlobalFunctions.DateFormat.DDMMMYY), "Info");
                            txt.BorderColor = System.Drawing.Color.Red;
                            return;
                        }
                    }

                    objSwipe.UpdateAlternateSwipeDate(Convert.ToInt32(GridView1.Rows[i].Cells[csrno].Text), txt.Text.Trim());
                }
            }

            // With no checked rows nothing is written, yet the grid is still reloaded below.
            if (blnselect == false)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }
            else
            {
                Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
            }

            // Reloading makes the grid show what the update stored, in place of the values typed
            // in.
            FillGrid();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Only fills the textboxes of checked rows on the page; nothing is stored until btnSave runs
    /// and checks each row.
    /// </summary>
    protected void btnApply_Click(object sender, EventArgs e)
    {
        CheckBox chkitem = null;
        TextBox txt = null;
        bool blnselect = false;

        if (txtApplyAltSwipeDate.Text.Trim() == "")
        {
            Message.ShowInfo_UP(this, "Alternate Swipe Date can not blank.", "Info");
        }
        else
        {
            if (txtApplyAltSwipeDate.Text.Trim() != "")
            {
                if (General.ValidateDate(txtApplyAltSwipeDate.Text.Trim()) == false)
                {
                    Message.ShowInfo_UP(this, "Alternate Swipe Date should be in dd-MMM-yy format.", "Info");
                    return;
                }
            }

            // Only rows on the current grid page exist in GridView1.Rows, so rows on other pages
            // are untouched.
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                chkitem = ((CheckBox)GridView1.Rows[i].FindControl("chkItem"));
                if (chkitem.Checked == true)
                {
                    blnselect = true;
                    txt = (TextBox)GridView1.Rows[i].FindControl("txtAltSwipeDate");

                    txt.Text = txtApplyAltSwipeDate.Text.Trim();
                }
            }

            if (blnselect == false)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }
        }
    }

    /// <summary>
    /// Puts the filters back to the first-load defaults: today's dates, employee status "1",
    /// alternate-date range disabled. hdnCall, hdnAltSwipeDate and the grid are left unchanged.
    /// </summary>
    private void EntryEmpty()
    {
        txtFromDate.Text = "";
        txtToDate.Text = "";
        txtaltSwipeFromDT.Text = "";
        txtaltSwipeToDT.Text = "";
        // An index of -1 clears the selection; the list then falls back to its first item, so
        // "All" mode and "Swipe Date" ordering are in effect again.
        drpInOutMode.SelectedIndex = -1;
        drpOrderBy.SelectedIndex = -1;
        drpBasedOnCol.SelectedIndex = -1;
        txtCompanyName.Text = "";
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnCompany.Value = "";
        HdnEmp.Value = "";
        hdnFilterCond.Value = "";
        hdnEmpStatus.Value = "";
        rdoEmp.SelectedValue = "1";
        hdnEmpStatus.Value = "1";
        txtFromDate.Text = SpineCommon.GlobalFunctions.FormatDate(DateTime.Now, SpineCommon.GlobalFunctions.DateFormat.DDMMMYY);
        txtToDate.Text = SpineCommon.GlobalFunctions.FormatDate(DateTime.Now, SpineCommon.GlobalFunctions.DateFormat.DDMMMYY);
        chkShowAltSwipeRec.Checked = true;
        ClearAltSwipeDate();
    }

    /// <summary>
    /// Reads every filter control directly, not hdnFilterCond, so the query follows the current
    /// screen state.
    /// </summary>
    private void FillGrid()
    {
        try
        {
            objSwipe = new SpineAttendance.SwipeRequest(Convert.ToString(Session["Provider"]));
            // The data source is passed by ref so GetAlternateSwipeDT can set it up before the
            // grid binds to it.
            objSwipe.GetAlternateSwipeDT(ref SqlDataSource1, txtFromDate.Text, txtToDate.Text, txtaltSwipeFromDT.Text, txtaltSwipeToDT.Text, drpBasedOnCol.SelectedValue, drpInOutMode.SelectedValue, drpOrderBy.SelectedValue, hdnEmpStatus.Value, hdnCall.Value, General.GetCurrentEmp(), chkShowAltSwipeRec.Checked == true, GetFilterCondition());
            GridView1.DataBind();

            // Runs the select a second time to count rows; the cast to DataView assumes the data
            // source returns its rows as a DataSet.
            DataTable dt = ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).Table;

            if (dt != null)
            {
                // The count label is updated only when rows come back.
                if (dt.Rows.Count > 0)
                {
                    lblMsgCount.Text = "Total Records : " + dt.Rows.Count;
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// AutoPostBack-style handler: switching the option enables or clears the alternate-date range
    /// at once.
    /// </summary>
    protected void chkShowAltSwipeRec_CheckedChanged(object sender, EventArgs e)
    {
        ClearAltSwipeDate();
    }

    /// <summary>
    /// While checked, the range is emptied and locked, so FillGrid sends empty alternate dates;
    /// when unchecked the fields are re-enabled and keep whatever text they had.
    /// </summary>
    private void ClearAltSwipeDate()
    {
        if (chkShowAltSwipeRec.Checked == true)
        {
            txtaltSwipeFromDT.Text = "";
            txtaltSwipeToDT.Text = "";
            txtaltSwipeFromDT.Enabled = false;
            txtaltSwipeToDT.Enabled = false;
            ImgAltSwipeFromDT.Enabled = false;
            ImgAltSwipeToDT.Enabled = false;
        }
        else
        {
            txtaltSwipeFromDT.Enabled = true;
            txtaltSwipeToDT.Enabled = true;
            ImgAltSwipeFromDT.Enabled = true;
            ImgAltSwipeToDT.Enabled = true;
        }
    }
    #endregion
}
