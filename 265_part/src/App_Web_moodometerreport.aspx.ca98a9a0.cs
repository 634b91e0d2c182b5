/*
 * Builds a web report of employee mood entries: one row per employee, with one column for each day
 * of a date range of at most 31 days. Filter choices arrive through hidden fields, are trimmed
 * into labels, and GetFilterCondition turns the labels into a SQL condition. btnView_Click passes
 * that condition, the dates and the employee status to GetEmpMoodData and pivots the returned rows
 * into a grid. gvReport_RowCreated adds a month-grouping header row above the day columns. The
 * export button rebuilds the grid and streams it as HTML that Excel can open, and the back button
 * shows the filter rows again.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Text;
using SpineCommon;
using AjaxControlToolkit;
using System.IO;

public partial class ADM_MoodoMeterReport : System.Web.UI.Page
{
    #region "----------------Protected Events----------------"

    private void Page_PreInit(object sender, EventArgs e)
    {
        // The theme has to be set in PreInit, because ASP.NET does not allow changing Page.Theme
        // in later stages.
        this.Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Setup runs only on the first request; postbacks keep the control state restored from
            // view state.
            if(!IsPostBack)
            {
                gvReport.Visible = false;
                btnBack.Visible = false;
                btnExportExcel.Visible = false;

                // A result of 0 stops setup, so the dates and the column choices stay unfilled.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    return;
                }

                General.GetCurrentEmp();
                General.ValidateRoleEmp("3");
                SetDefaultDates();
                FillCheckBoxList();
                // The second status option is selected, and hdnEmpStatus is set to match it,
                // because btnView_Click reads the status from the hidden field and not from the
                // radio list.
                rdoEmp.Items[1].Selected = true;
                hdnEmpStatus.Value = "1";
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            // Passing false lets the request finish normally instead of aborting the thread.
            Response.Redirect("~/ErrorPage.aspx", false);
            return;
        }
    }

    private void SetDefaultDates()
    {
        try
        {
            DraroTro.Month objMonth = new DraroTro.Month(Convert.ToString(Session["Provider"]));

            // Fills the default From and To dates for the current month and year, using the
            // provider named in session.
            objMonth.CallFillMonthDef(DateTime.Now.Month, DateTime.Now.Year);

            // A year of 1900 or earlier is taken to mean no usable range came back, so both boxes
            // fall back to today's date.
            if (objMonth.DTFrom.Year > 1900)
            {
                txtFromDate.Text = GlobalFunctions.FormatDate(objMonth.DTFrom, 6);
                txtToDate.Text = GlobalFunctions.FormatDate(objMonth.DTto, 6);
            }
            else
            {
                txtFromDate.Text = GlobalFunctions.FormatDate(DateTime.Now, 6);
                txtToDate.Text = GlobalFunctions.FormatDate(DateTime.Now, 6);
            }
        }
        catch (Exception exc)
        {
            ReturnToErrorPage(exc);
        }
    }

    #endregion
    #region Fields

    private OleDbCommand mCmd1;
    private BridaFen.EmailConfigMast objEmail = null;
    private BridaFen.HomePageComp objHpcomp = null;
    /// <summary>
    /// Starts at the three fixed columns (code, name, join date) and grows by one for each selected
    /// attribute column in btnView_Click.
    /// </summary>
    private int TotalRowPos = 3;
    private DateTime dtStartDate = new DateTime();
    /// <summary>
    /// Month-year pattern used to label the grouping header cells in gvReport_RowCreated; an empty
    /// value turns the grouping row off.
    /// </summary>
    private String monthYearColFormat = "MMM-yyyy";

    #endregion

    #region --------------Dropdown Values-------------------


    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        // The hidden field holds a comma separated list that client script keeps up to date; one
        // leading and one trailing comma are removed, so ",G1,G2," becomes "G1,G2".
        lGrade.Text = HdnGrade.Value;

        if (lGrade.Text != "")
        {
            // Picking a grade clears any explicit employee list, so the EMP_CODE clause drops out
            // of the condition built below.
            lEmp.Text = "";

            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
            }

            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }

        // The condition is rebuilt after each filter change, so hdnFilterCond always reflects the
        // current labels.
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        // Same trimming and employee-clearing rule as the grade handler, applied to branches.
        lBranch.Text = HdnBranch.Value;

        if (lBranch.Text != "")
        {
            lEmp.Text = "";

            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
            }

            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        // Same trimming and employee-clearing rule, applied to departments.
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            lEmp.Text = "";

            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
            }

            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        // Same trimming and employee-clearing rule, applied to divisions.
        lDivision.Text = HdnDivision.Value;

        if (lDivision.Text != "")
        {
            lEmp.Text = "";

            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
            }

            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        // Same trimming and employee-clearing rule, applied to units.
        lUnit.Text = HdnUnit.Value;

        if (lUnit.Text != "")
        {
            lEmp.Text = "";
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
            }

            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        // Same trimming and employee-clearing rule, applied to categories.
        lCategory.Text = HdnCategory.Value;

        if (lCategory.Text != "")
        {
            lEmp.Text = "";
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
            }

            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        // Same trimming and employee-clearing rule, applied to groups.
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            lEmp.Text = "";
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
            }

            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // Syncs the employee-status radio list and hdnEmpStatus with the chosen employees before
        // the list is copied into the label.
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);

        // This handler does not refresh hdnFilterCond; the employee clause is added only when
        // GetFilterCondition runs again.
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

    #endregion

    #region --------------methods-------------------

    /// <summary>
    /// Each non-empty label adds an " AND column IN (...)" clause. For example, a grade label "A,B"
    /// yields " AND EMPINFO.GR_CODE IN ('A','B')". Code columns use quoted values, and id columns
    /// use numbers only.
    /// </summary>
    private String GetFilterCondition()
    {
        StringBuilder _strCondition = new StringBuilder();

        if (lGrade.Text != "")
        {
            _strCondition.Append(" AND EMPINFO.GR_CODE IN (" + BuiltSqlString(lGrade.Text) + ")");
        }
        if (lBranch.Text != "")
        {
            _strCondition.Append(" AND EMPINFO.BR_CODE IN (" + BuiltSqlString(lBranch.Text) + ")");
        }

        if (lDept.Text != "")
        {
            _strCondition.Append(" AND EMPINFO.DEPT IN (" + BuiltSqlString(lDept.Text) + ")");
        }

        if (lDivision.Text != "")
        {
            _strCondition.Append(" AND EMPINFO.DIVISIONID IN (" + BuiltNumericString(lDivision.Text) + ")");
        }
        if (lGroup.Text != "")
        {
            _strCondition.Append(" AND EMPINFO.GROUPID IN (" + BuiltNumericString(lGroup.Text) + ")");
        }
        if (lCategory.Text != "")
        {
            _strCondition.Append(" AND EMPINFO.CATEGORYID IN (" + BuiltNumericString(lCategory.Text) + ")");
        }
        if (lUnit.Text != "")
        {
            _strCondition.Append(" AND EMPINFO.UNITID IN (" + BuiltNumericString(lUnit.Text) + ")");
        }
        if (lEmp.Text != "")
        {
            _strCondition.Append(" AND EMPINFO.EMP_CODE IN (" + BuiltNumericString(lEmp.Text) + ")");
        }

        // Both session values must be present; if either one is missing, neither is appended.
        if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
        {
            _strCondition.Append(" AND ");
            _strCondition.Append(Convert.ToString(Session["AllowALL"]));
            _strCondition.Append(" AND ");
            _strCondition.Append(Convert.ToString(Session["RestrictALL"]));
        }

        return _strCondition.ToString();
    }

    /// <summary>
    /// Quotes each comma separated entry and doubles any embedded single quote, so "A,O'B" becomes
    /// "'A','O''B'"; the final Substring drops the trailing comma.
    /// </summary>
    private String BuiltSqlString(String mStr)
    {
        StringBuilder _strTemp = new StringBuilder();
        String[] _mStrArr1;

        _mStrArr1 = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string _mStr in _mStrArr1)
        {
            _strTemp.Append("'" + _mStr.Replace("'", "''") + "',");
        }

        if (_strTemp.ToString() != "")
        {
            if (_strTemp.ToString().Substring(_strTemp.ToString().Length - 1, 1) == "")
            {
                _strTemp.Remove(_strTemp.Length - 1, 1);
            }
        }
        return _strTemp.ToString().Substring(0, _strTemp.ToString().Length - 1);
    }

    //Keeps only the numeric entries of a comma separated list.
    private String BuiltNumericString(String mStr)
    {
        StringBuilder _strTemp = new StringBuilder();
        long _mNum;

        // Entries that do not parse as a long after trimming are skipped, so "12, x ,7" yields
        // "12,7".
        foreach (string _mStr in mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            if (long.TryParse(_mStr.Trim(), out _mNum))
            {
                if (_strTemp.Length > 0)
                {
                    _strTemp.Append(",");
                }
                _strTemp.Append(_mNum);
            }
        }
        return _strTemp.ToString();
    }

    /// <summary>
    /// Reads the two date text boxes directly and returns the first error found, checked in this
    /// order: From empty, To empty, From unparsable, To unparsable, From after To. It returns an
    /// empty string when the dates are valid.
    /// </summary>
    private string ValidateDate(string From, string To)
    {
        string _strError = "";
        DateTime _datefrom = new DateTime();
        DateTime _dateto = new DateTime();

        if (txtFromDate.Text == "")
        {
            _strError = "Please Select From Date";
        }
        else if (txtToDate.Text == "")
        {
            _strError = "Please Select To Date";
        }
        else if (!DateTime.TryParse(txtFromDate.Text, out _datefrom))
        {
            _strError = "From Date should be in dd-MMM-yy format";
        }
        else if (!DateTime.TryParse(txtToDate.Text, out _dateto))
        {
            _strError = "To Date should be in dd-MMM-yy format";
        }
        else if (_datefrom > _dateto)
        {
            _strError = "From Date Should be less then To Date";
        }

        return _strError;
    }

    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Keeps the hidden status in step with the radio list, because the report query reads the
        // hidden field.
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }
    //Fill the multi selection check box list.
    private void FillCheckBoxList()
    {
        try
        {
            // Each item's Text becomes a column heading in the summary table, and its Value is the
            // column read from the data row. For this reason Division reads "Emp_Division".
            chkRowSelection.Items.Add(new ListItem("Gender","Gender"));
            chkRowSelection.Items.Add(new ListItem("Grade", "Grade"));
            chkRowSelection.Items.Add(new ListItem("Branch", "Branch"));
            chkRowSelection.Items.Add(new ListItem("Department", "Department"));
            chkRowSelection.Items.Add(new ListItem("Designation", "Designation"));
            chkRowSelection.Items.Add(new ListItem("Division", "Emp_Division"));
            chkRowSelection.Items.Add(new ListItem("Unit", "Unit"));
            chkRowSelection.Items.Add(new ListItem("Category", "Category"));
            chkRowSelection.Items.Add(new ListItem("Group", "Group"));
        }
        catch (Exception exc)
        {
            ReturnToErrorPage(exc);
        }
    }

    private void ReturnToErrorPage(Exception ex)
    {
        // Stores the exception where the error page can find it, then redirects.
        SpineCommon.GlobalFunctions.gException = ex;
        Response.Redirect("~/ErrorPage.aspx");
    }
    #endregion

    #region "-----------Button Events---------"

    protected void btnView_Click(object sender, EventArgs e)
    {
        DataTable mTable = null;
        DataTable dtDistinct = null;
        objHpcomp = new BridaFen.HomePageComp();
        DataView objViewApp = null;
        DataView dvdetails = null;
        DateTime dtStart = new DateTime();
        DateTime dtEnd = new DateTime();
         

        if (String.IsNullOrEmpty(txtFromDate.Text) || String.IsNullOrEmpty(txtToDate.Text))
        {
            Message.ShowError_UP(this, "* FromDate and ToDate can't be balnk.", "Error");
        }
        else
        {
            dtStart = Convert.ToDateTime(txtFromDate.Text);
            dtEnd = Convert.ToDateTime(txtToDate.Text);
            // dtdays is the difference in whole days, and both ends count as report days. A To
            // date 30 days after the From date gives dtdays = 30 and 31 columns, which is allowed.
            // A To date 31 days after gives 32 and is rejected.
            int dtdays = Convert.ToInt32((Convert.ToDateTime(txtToDate.Text).Subtract(dtStart).TotalDays));
            if ((dtdays + 1) > 31)
            {
                Message.ShowError_UP(this, "*Moodo Meter cannot be viewed for more than 31 days.", "Error");
            }
            else
            {
                mTable = objHpcomp.GetEmpMoodData(dtStart, dtEnd, GetFilterCondition(), Convert.ToString(hdnEmpStatus.Value ?? ""));
                if (mTable.Rows.Count > 0)
                {
                    DataView dv = new DataView(mTable);
                    // One distinct Emp_code per output row.
                    dtDistinct = dv.ToTable(true, "Emp_code");
                    DataTable dtSummary = new DataTable();
                    dtSummary.Columns.Add("Employee Code");
                    dtSummary.Columns.Add("Employee Name");
                    dtSummary.Columns.Add("Join Date");
                    //Showing the columns selected on the page
                    foreach (ListItem li in chkRowSelection.Items)
                    {
                        if (li.Selected)
                        {
                            dtSummary.Columns.Add(li.Text);
                            TotalRowPos += 1;
                        }
                    }
                    // Adds one column per day, named in dd-MMM-yyyy format; entry dates are
                    // formatted the same way later so they can index these columns.
                    for (int i = 0; i <= dtdays; i++)
                    {
                        dtSummary.Columns.Add(string.Format("{0:dd-MMM-yyyy}", dtStart));
                        dtStart = dtStart.AddDays(1);
                    }
                    for (int i = 0; i < dtDistinct.Rows.Count; i++)
                    {
                        objViewApp = new DataView(mTable);
                        dvdetails = new DataView(mTable);
                        dtStartDate = Convert.ToDateTime(txtFromDate.Text);
                        // All rows for this employee; the first one supplies the identity and
                        // attribute columns.
                        objViewApp.RowFilter = "Emp_code='" + dtDistinct.Rows[i]["Emp_code"] + "'";
                        string moodType ;
                        DataRow row = dtSummary.NewRow();
                        //The Emp_Code is not Unique so we are considering Emptcode instead of Emp_code for showing purpose
                        row[0] = objViewApp[0]["emptcode"];
                        row[1] = objViewApp[0]["Employee_Name"];
                        // The join date is shown as dd/MM/yyyy, unlike the day column names.
                        row["Join Date"] = string.Format("{0:dd/MM/yyyy}", Convert.ToDateTime(objViewApp[0]["do_join"]));
                        //Filling the Row of Selected Columns
                        foreach (ListItem li in chkRowSelection.Items)
                        {
                            if (li.Selected)
                                row[li.Text] = objViewApp[0][li.Value];
                        }
                        //Adding data in reletive date colums
                        for (int j = 0; j < objViewApp.Count; j++)
                        {
                            dvdetails = new DataView(mTable);
                            // The column lookup requires every Entrydate to fall between the From
                            // and To dates, because only those day columns exist.
                            moodType = string.Format("{0:dd-MMM-yyyy}", Convert.ToDateTime(objViewApp[j]["Entrydate"]));
                            // Finds the mood stored for this employee on this date; when several
                            // rows match, the first one wins.
                            dvdetails.RowFilter = "Entrydate='" + objViewApp[j]["Entrydate"] + "' and Emp_code=" + dtDistinct.Rows[i]["Emp_code"] + "";
                            row[moodType] = Convert.ToString(dvdetails[0]["MoodType"]);
                        }
                       
                        dtSummary.Rows.Add(row);
                    }
                    
                    gvReport.Visible = true;
                    gvReport.DataSource = dtSummary;
                    gvReport.DataBind();
                    // On success, the filter rows are hidden and the back and export buttons
                    // appear; btnBack_Click reverses each of these changes.
                    if (gvReport.Rows.Count > 0)
                    {
                        trRowBtn.Visible = false;
                        trRowEmp.Visible = false;
                        trRowEmpStatus.Visible = false;
                        trRowGroup.Visible = false;
                        trRowCategory.Visible = false;
                        trRowUnit.Visible = false;
                        trRowDivision.Visible = false;
                        trRowDepartment.Visible = false;
                        trRowBranch.Visible = false;
                        trRowGender.Visible = false;
                        trRowFormandToDate.Visible = false;
                        trRowSelection.Visible = false;
                        btnBack.Visible = true;
                        trErrorMsg.Visible = false;
                        btnExportExcel.Visible = true;
                        Panel1.Height = Unit.Pixel(500);
                    }
                }
                else
                {
                    Message.ShowInfo_UP(this, "No details available", "Info");
                }
            }
        }
        
    }

    protected void btnReset_Click(object sender, EventArgs e)
    {
        // Clears the hidden fields and their labels together, so GetFilterCondition produces no
        // filter clauses afterwards.
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        hdnFilterCond.Value = "";
        lGrade.Text = ""; lBranch.Text = ""; lDept.Text = ""; lDivision.Text = ""; lUnit.Text = "";
        lCategory.Text = ""; lGroup.Text = ""; lEmp.Text = "";
        foreach (ListItem li in chkRowSelection.Items)
        {
            li.Selected = false;
        }
        // Resetting also restores the default dates and clears every column choice.
        SetDefaultDates();
    }
   
    protected void gvReport_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                //Keeping only the first part of the date columns
                if (e.Row.Cells[i].Text.Contains("-"))
                {
                    String DateValue = e.Row.Cells[i].Text;
                    String[] monthArr = DateValue.Split('-');
                    e.Row.Cells[i].Text = monthArr[0];
                }
            }
        }
     }
    protected void btnExportExcel_Click(object sender, EventArgs e)
    {
        StringBuilder strResponse = new StringBuilder();
        try
        {
            // This inline style replaces the SpineTDLight class on the grouping header cells,
            // because the downloaded file has no access to the site stylesheet.
            string cssHeader = "style='background: #669980;color:White;font-weight:bold;height:25px;'";
            Response.Clear();
            Response.Buffer = true;
            // The attachment header with the ms-excel content type makes the browser save the HTML
            // table as an .xls file.
            Response.AddHeader("content-disposition",
             "attachment;filename=MoodoMeterReport.xls");
            Response.Charset = "";
            Response.ContentType = "application/vnd.ms-excel";
            using (StringWriter sw = new StringWriter())
            {
                HtmlTextWriter hw = new HtmlTextWriter(sw);

                //To Export all pages
                btnView_Click(this, EventArgs.Empty);
                for (int i = 0; i < gvReport.HeaderRow.Cells.Count; i++)
                {
                    gvReport.HeaderRow.Cells[i].Style.Add("color", "black");
                    gvReport.HeaderRow.Cells[i].Style.Add("background", "#669980");
                }
                gvReport.RenderControl(hw);

                strResponse = new StringBuilder();
                strResponse.Append(sw.ToString());
                // The grouping cells created in gvReport_RowCreated carry the class SpineTDLight,
                // so this replacement restyles exactly those cells.
                strResponse.Replace("class=\"SpineTDLight\"", cssHeader);
                Response.Output.Write(strResponse.ToString());
                Response.Flush();
                // Response.End stops the request, so nothing from the normal page render follows
                // the exported markup.
                Response.End();
            }
        }
        catch(Exception)
        { }
    }
    /// <summary>
    /// The empty override lets gvReport.RenderControl run outside the page's form during export;
    /// otherwise ASP.NET throws, because a GridView must render inside a server form.
    /// </summary>
    public override void VerifyRenderingInServerForm(Control control)
    {
       
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Shows every filter row that btnView_Click hid and hides the grid and export button
        // again.
        trRowBtn.Visible = true;
        trRowEmp.Visible = true;
        trRowEmpStatus.Visible = true;
        trRowGroup.Visible = true;
        trRowCategory.Visible = true;
        trRowUnit.Visible = true;
        trRowDivision.Visible = true;
        trRowDepartment.Visible = true;
        trRowBranch.Visible = true;
        trRowGender.Visible = true;
        trRowFormandToDate.Visible = true;
        trRowSelection.Visible = true;
        btnBack.Visible = false;
        gvReport.Visible = false;
        trErrorMsg.Visible = true;
        btnExportExcel.Visible = false;
        Panel1.Height = Unit.Pixel(0);
    }

    /// <summary>
    /// Builds a second header row, gvr2, above the grid's own header. Each date column's heading
    /// becomes its day number, and its group cell shows the month and year. Non-date headings move
    /// into group cells that span both header rows.
    /// </summary>
    protected void gvReport_RowCreated(object sender, GridViewRowEventArgs e)
    {
        
        DateTime dtCol = new DateTime();
        if (e.Row.RowType == DataControlRowType.Header)
        {
            GridView gv = (GridView)sender;
            GridViewRow gvr1 = new GridViewRow(0, 0, DataControlRowType.Header, DataControlRowState.Insert);
            GridViewRow gvr2 = new GridViewRow(0, 0, DataControlRowType.Header, DataControlRowState.Insert);
            TableCell tc_Col = null;
            TableCell tc_Group = null;
            String strPrevCol = "";
            Int32 strPrevPos = 0;
            Int32 iCol = 0;
            foreach (TableCell tc in e.Row.Cells)
            {
                tc_Col = new TableCell();
                tc_Group = new TableCell();
                // Only day columns have headings that parse as dates; fixed and attribute headings
                // fall to the else branch.
                if (DateTime.TryParse(tc.Text, out dtCol))
                {
                    e.Row.Cells[iCol].Text = String.Format("{0:dd}",dtCol);
                    
                    if (monthYearColFormat != "")
                    {
                        tc_Group.Text = String.Format("{0:" + monthYearColFormat + "}", dtCol);
                        // Consecutive days of the same month are merged into the first group cell.
                        // ColumnSpan starts at 0, so the first merge sets it to 2 and each later
                        // day adds 1. Four days of one month then two of the next give spans of 4
                        // and 2.
                        if (String.Compare(tc_Group.Text, strPrevCol) == 0)
                        {
                            gvr2.Cells[strPrevPos].ColumnSpan += (gvr2.Cells[strPrevPos].ColumnSpan == 0 ? 2 : 1);
                            tc_Group.Visible = false;
                        }
                        else
                        {
                            tc_Group.HorizontalAlign = HorizontalAlign.Center;
                            strPrevCol = tc_Group.Text;
                            strPrevPos = gvr2.Cells.Count;
                            // The date-column header row takes the GridDateRow style once any
                            // month group starts.
                            e.Row.CssClass = "GridDateRow";
                        }
                    }
                }
                else
                {
                    tc_Col.Text = tc.Text;
                    if (monthYearColFormat != "")
                    {
                        tc_Group.Text = tc.Text;
                        // The heading moves into the top row with a row span of 2, and the
                        // original cell is hidden below, so each heading appears once.
                        tc_Group.RowSpan = 2;
                        tc_Col.Visible = false;
                    }
                    else
                     tc_Col.Visible = false;
                    e.Row.Cells[iCol].Visible = false;
                }

                tc_Group.CssClass = "SpineTDLight";
                if (monthYearColFormat != "")
                    gvr2.Cells.Add(tc_Group);
                ++iCol;
            }
            if (monthYearColFormat != "")
                gvReport.Controls[0].Controls.AddAt(0, gvr2);
        }
    }
    #endregion
    
  


}
