/*
 * Builds a report of employees whose appraisal is still pending. It pulls rows from
 * AppraisalTrans.PMSStatusReport using a period, the workflow's maximum stage and a SQL filter
 * fragment built from the picker selections, then shows them in GridView1 with in-memory search,
 * sort, renamed headers and optional columns, and can export that grid as an Excel attachment. The
 * page runs in two modes chosen by the query string. With calfrm=pms it fills a period dropdown
 * and loads the grid at once. Otherwise the user picks filters in view 0 and sees results in view
 * 1. Hidden fields carry state between postbacks: the max stage, the mode, the selected ids and
 * the filter text rebuilt by each picker's ValueChanged handler.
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
using SpineCommon;
using SynoDor;
using SpineWorkFlow;


public partial class PMSPendingListReport : System.Web.UI.Page
{
    /// <summary>
    /// Created anew on each fillGrid call; a page instance lives for one request, so nothing set
    /// here survives a postback.
    /// </summary>
    AppraisalTrans objTrans = null;
    SpineWorkFlow.WorkFlowRules objWorkflow = null;
    /// <summary>
    /// Restored from hdnMaxwStage at the end of every Page_Load, so postbacks reuse the value
    /// fetched on the first load.
    /// </summary>
    int MaxwStage = 0;

    private void Page_PreInit(Object sender, EventArgs e)
    {
        // ASP.NET accepts a Theme assignment only during PreInit or earlier, which is why this is
        // not in Page_Load.
        this.Page.Theme = General.LoadTheme();   
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every request so a message or title from a previous postback does not linger
        // through view state.
        lblMsg.Text = "";
        lblReportTitle.Text = "";
        lblMsg.Attributes.Remove("class");
        

        if (!IsPostBack)
        {
            this.Label2.Text = General.GetMenuTitle(Convert.ToString(Request.QueryString["mnusr"]), "");
            
            // A dashboard call with reqFor=hod gets a manager title and skips the ValidateRoleEmp
            // check that every other first load goes through.
            if (Convert.ToString(Request.QueryString["calfrm"] ?? "") == "pms" && Convert.ToString(Request.QueryString["reqFor"] ?? "").Trim() == "hod")
            {
                Label2.Text = General.GetMenuTitleFromDB(222, " - Manager");
            }
            else
            {
                General.ValidateRoleEmp("3,9");
            }

            objWorkflow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
            hdnMaxwStage.Value = Convert.ToString(objWorkflow.GetMaxStage(9, 0, "workflow_rule", "", 0));
            MaxwStage = Convert.ToInt32(hdnMaxwStage.Value);

            // The periodids list is copied only when non-blank and later passed to
            // GetPMSAppraisalPeriod in FillPeriod.
            if(Convert.ToString(Request.QueryString["periodids"] ?? "").Trim()!=string.Empty)
            {
                hdnPeriodIDs.Value = Convert.ToString(Request.QueryString["periodids"] ?? "");
            }

            // Dashboard mode. Storing calfrm in hdncalfrm lets later postbacks branch on it in
            // btnBack, RowDataBound and fillGrid. FillPeriod must run before fillGrid, because
            // fillGrid reads drpPeriod.SelectedValue in this mode.
            if (Convert.ToString(Request.QueryString["calfrm"] ?? "").Trim() != string.Empty && Convert.ToString(Request.QueryString["calfrm"] ?? "") == "pms")
            {
                btnBack.Visible = false;
                hdncalfrm.Value = Convert.ToString(Request.QueryString["calfrm"] ?? "");
                FillPeriod();
                fillGrid("");
                this.MultiView1.ActiveViewIndex = 1;
            }
            else
            {
                // Outside dashboard mode the period comes from the lPeriod picker, so the dropdown
                // and its label are hidden.
                lblperiod.Visible = false;
                drpPeriod.Visible = false;
            }
            // Sets the default employee status into hdnEmpStatus and mirrors it on the radio list;
            // btnReset repeats this pair.
            GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
            rdoEmp.SelectedValue = hdnEmpStatus.Value;
        }
        MaxwStage = Convert.ToInt32(hdnMaxwStage.Value);
    }
    protected void btnViewReport_Click(object sender, EventArgs e)
    {
        // A report needs a period. When one is set, the search text is cleared and the field list
        // goes back to its first entry, so each new report starts unfiltered and sorted by that
        // entry.
        if (lPeriod.Text == "")
        {
            Message.ShowError(this, "* Period can not be blank.", "Error");
            return;
        }
        else
        {
            txtSearch.Text = "";
            if (cboFields.Items.Count > 0)
            {
                cboFields.SelectedIndex = 0;
            }
        }
        // IsValid and ErrMsg are read only after GetMultiGroupCondition has run. On failure the
        // grid is left as it was.
        string MultiGroupCond = ExtraGroupFilter1.GetMultiGroupCondition();
        if (!ExtraGroupFilter1.IsValid)
        {
            Message.ShowError(this, ExtraGroupFilter1.ErrMsg, "Error");
            return;
        }
        fillGrid(MultiGroupCond);

    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        // In dashboard mode Back leaves the page; otherwise it only switches back to the filter
        // view.
        if (Convert.ToString(hdncalfrm.Value ?? "") == "pms")
        {
            Response.Redirect("~/PMS/PMSDashBoard.aspx", false);
        }
        else
        {
            this.MultiView1.ActiveViewIndex = 0;
        }
    }
    /// <summary>
    /// Rows with RowIndex -1 have header cells whose text is the source column name, which the
    /// switches below match. Data rows hide cells 0, 3 and 6 by position instead. Those positions
    /// line up with the id columns the header hides by name only while the query returns them
    /// there.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int i = 0;

        if (e.Row.RowIndex == -1)
        {
            // The search-field list is built once and then kept by view state. Insert(0) puts each
            // match in front, so the list ends up in reverse column order. For columns emp_t_code,
            // emp_name, heademp_name and stage, the list reads Stage, Pending at, Emp Name, Emp
            // Code, and Stage becomes index 0 and the default sort key.
            if (cboFields.Items.Count == 0)
            {
                for (i = 0; i < e.Row.Cells.Count; i++)
                {
                    switch (e.Row.Cells[i].Text.ToLower())
                    {
                        case "emp_t_code":
                            //---Creating Combobox
                            cboFields.Items.Insert(0, "Emp Code");
                            cboFields.Items[0].Value = "emp_t_code";
                            break;
                        case "emp_name":
                            //---Creating Combobox
                            cboFields.Items.Insert(0, "Emp Name");
                            cboFields.Items[0].Value = "emp_name";
                            break;
                        case "heademp_name":
                            //---Creating Combobox
                            cboFields.Items.Insert(0, "Pending at");
                            cboFields.Items[0].Value = "heademp_name";
                            break;
                        case "stage":
                            //---Creating Combobox
                            cboFields.Items.Insert(0, "Stage");
                            cboFields.Items[0].Value = "stage";
                            break;
                        case "pmscategoryname":
                            //---Creating Combobox
                            cboFields.Items.Insert(0, "PMS Category");
                            cboFields.Items[0].Value = "PMSCategoryName";
                            break;

                    }
                }
            }
            // Every bind replaces the raw column names with display captions, hides the id columns
            // and sets fixed pixel widths.
            for (i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "emp_code":
                        e.Row.Cells[i].Text = "Emp Id";
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "emp_t_code":
                        e.Row.Cells[i].Text = "Employee Code";
                        e.Row.Cells[i].Width = new Unit(80, UnitType.Pixel);
                        break;
                    case "emp_name":
                        e.Row.Cells[i].Text = "Employee Name";
                        e.Row.Cells[i].Width = new Unit(200, UnitType.Pixel);
                        break;
                    case "heademp_code":
                        e.Row.Cells[i].Text = "Head EmpId";
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "heademp_name":
                        e.Row.Cells[i].Text = "Pending at";
                        e.Row.Cells[i].Width = new Unit(150, UnitType.Pixel);
                        break;
                    case "stage":
                        e.Row.Cells[i].Text = "Stage";
                        e.Row.Cells[i].Width = new Unit(80, UnitType.Pixel);
                        break;
                    case "periodid":
                        e.Row.Cells[i].Text = "Period Id";
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "pmscategoryname":
                        e.Row.Cells[i].Text = "PMS Category";
                        e.Row.Cells[i].Width = new Unit(150, UnitType.Pixel);
                        break;
                    case "grade":
                        e.Row.Cells[i].Text = "Grade";
                        e.Row.Cells[i].Width = new Unit(150, UnitType.Pixel);
                        break;
                    case "branch":
                        e.Row.Cells[i].Text = "Branch";
                        e.Row.Cells[i].Width = new Unit(150, UnitType.Pixel);
                        break;
                    case "deptname":
                        e.Row.Cells[i].Text = "Department";
                        e.Row.Cells[i].Width = new Unit(150, UnitType.Pixel);
                        break;
                    case "designame":
                        e.Row.Cells[i].Text = "Designation";
                        e.Row.Cells[i].Width = new Unit(150, UnitType.Pixel);
                        break;
                    case "categoryname":
                        e.Row.Cells[i].Text = "Category";
                        e.Row.Cells[i].Width = new Unit(150, UnitType.Pixel);
                        break;
                    case "unitname":
                        e.Row.Cells[i].Text = "Unit";
                        e.Row.Cells[i].Width = new Unit(150, UnitType.Pixel);
                        break;
                    case "divisionname":
                        e.Row.Cells[i].Text = "Division";
                        e.Row.Cells[i].Width = new Unit(150, UnitType.Pixel);
                        break;
                    case "groupname":
                        e.Row.Cells[i].Text = "Group";
                        e.Row.Cells[i].Width = new Unit(150, UnitType.Pixel);
                        break;
                }
            }
            // Outside dashboard mode the optional columns sit at fixed positions 8 to 15: grade,
            // branch, department, designation, category, group, unit, division. Each is shown only
            // when its checkbox is ticked. The data-row branch repeats this so headers and cells
            // stay in step.
            if (Convert.ToString(hdncalfrm.Value ?? "") != "pms")
            {
                if (e.Row.Cells.Count > 8)
                {
                    e.Row.Cells[8].Visible = chkGrade.Checked == true ? true : false;
                    e.Row.Cells[9].Visible = chkBranch.Checked == true ? true : false;
                    e.Row.Cells[10].Visible = chkDept.Checked == true ? true : false;
                    e.Row.Cells[11].Visible = chkDesig.Checked == true ? true : false;
                    e.Row.Cells[12].Visible = chkCategory.Checked == true ? true : false;
                    e.Row.Cells[13].Visible = chkGroup.Checked == true ? true : false;
                    e.Row.Cells[14].Visible = chkUnit.Checked == true ? true : false;
                    e.Row.Cells[15].Visible = chkDivision.Checked == true ? true : false;
                }
            }

        }
        else if (e.Row.RowIndex > -1)
        {
            // These positions match the Emp Id, Head EmpId and Period Id headers that the header
            // branch hides by name.
            e.Row.Cells[0].Visible = false;
            e.Row.Cells[3].Visible = false;
            e.Row.Cells[6].Visible = false;
            if (Convert.ToString(hdncalfrm.Value ?? "") != "pms")
            {
                if (e.Row.Cells.Count > 8)
                {
                    e.Row.Cells[8].Visible = chkGrade.Checked == true ? true : false;
                    e.Row.Cells[9].Visible = chkBranch.Checked == true ? true : false;
                    e.Row.Cells[10].Visible = chkDept.Checked == true ? true : false;
                    e.Row.Cells[11].Visible = chkDesig.Checked == true ? true : false;
                    e.Row.Cells[12].Visible = chkCategory.Checked == true ? true : false;
                    e.Row.Cells[13].Visible = chkGroup.Checked == true ? true : false;
                    e.Row.Cells[14].Visible = chkUnit.Checked == true ? true : false;
                    e.Row.Cells[15].Visible = chkDivision.Checked == true ? true : false;
                }
            }
        }


    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
            this.MultiView1.ActiveViewIndex = 0;
        }
        else
        {
            this.MultiView1.ActiveViewIndex = 1;
        }
    }
    /// <summary>
    /// Builds the title and filter, runs one of three PMSStatusReport calls, applies the search
    /// text and sort in memory on the table's DefaultView, then binds GridView1 and picks the view.
    /// Every search, field change, dropdown change and export calls it again, so the query reruns
    /// each time.
    /// </summary>
    private void fillGrid(string MultiGroupCond)
    {
        try
        {
            int AprCatID = 0;
            StringBuilder sbHidden = new StringBuilder();
            objTrans = new AppraisalTrans(Convert.ToString(Session["Provider"]));

            #region ViewData
            //--------------------Apr Period
            string[] sValue = GlobalFunctions.getSplitChar();
            // lPeriod holds two parts joined by the separator from getSplitChar: element 0 goes
            // into the title and element 1 is the numeric period id. In dashboard mode lPeriod can
            // be empty, which leaves the title with no period text.
            string[] split = lPeriod.Text.Split(sValue, StringSplitOptions.None);
            string[] splitCategory = lPMSCategory.Text.Split(sValue, StringSplitOptions.None);

            lblReportTitle.Text = "Pending list for the period " + split[0];
            if (lPMSCategory.Text != "")
            {
                // Same two-part layout for the PMS category. With no category picked, AprCatID
                // stays 0.
                AprCatID = Convert.ToInt32(splitCategory[1]);
                lblReportTitle.Text = lblReportTitle.Text + " And for the PMS Category " + splitCategory[0];
            }

            if (hdnAprPeriodPMSCategoryIds.Value.Trim() != "")
            {
                // Limits rows to the PMS categories attached to the chosen period.
                // BuiltNumericString lets only parsed integers into this clause.
                MultiGroupCond = MultiGroupCond + " AND EmpInfo.PMSCategoryID IN ( " + BuiltNumericString(hdnAprPeriodPMSCategoryIds.Value) + ") ";
            }

            System.Data.DataSet dsdet;
            // Request's indexer looks in the query string, form, cookies and server variables, in
            // that order.
            string reqFor = Convert.ToString(Request["reqFor"] ?? "").Trim();

            if (Convert.ToString(hdncalfrm.Value ?? "") == "pms")
            {
                // The hod request passes an empty filter, so picker selections, the group filter
                // and the period's category restriction all play no part here. The other dashboard
                // call passes them along with the current employee.
                if (reqFor == "hod")
                {
                    dsdet = objTrans.PMSStatusReport(9, Convert.ToInt32(drpPeriod.SelectedValue), MaxwStage, 0, "", "", General.GetCurrentEmp(), "pmsdashboard", reqFor);
                }
                else
                {
                    dsdet = objTrans.PMSStatusReport(9, Convert.ToInt32(drpPeriod.SelectedValue), MaxwStage, 0, GetFilterCondition() + MultiGroupCond, "", General.GetCurrentEmp(), "pmsdashboard", reqFor);
                }
            }
            else
            {
                // The non-dashboard call takes the period id from lPeriod, the picked category,
                // the filter text and the employee status, and passes 0 and blanks for the
                // employee and source arguments.
                dsdet = objTrans.PMSStatusReport(9, Convert.ToInt32(split[1]), MaxwStage, AprCatID, GetFilterCondition() + MultiGroupCond, hdnEmpStatus.Value, 0, "", "");
            }

            if (dsdet != null)
            {
                if (dsdet.Tables[0].Rows.Count > 0)
                {
                    if (txtSearch.Text != "")
                    {
                        // Prefix match on the chosen field, converted to string so numeric columns
                        // can use LIKE. Quotes are doubled: field emp_name with text ab'c gives
                        // Convert( emp_name,'System.String') like 'ab''c%'.
                        dsdet.Tables[0].DefaultView.RowFilter = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                    }
                    else
                    {
                        dsdet.Tables[0].DefaultView.RowFilter = "";
                    }

                    // CurrentRows shows unchanged, added and modified rows and leaves out deleted
                    // ones.
                    dsdet.Tables[0].DefaultView.RowStateFilter = DataViewRowState.CurrentRows;
                    // Binding a DataTable goes through its DefaultView, so the row filter above
                    // and the sort below both reach the grid even though the sort is set after
                    // this line.
                    this.GridView1.DataSource = dsdet.Tables[0];

                    try
                    {
                        // On the first bind the field list is still empty, so this bind is
                        // unsorted. The list fills during this bind, and later binds sort by the
                        // selected field.
                        dsdet.Tables[0].DefaultView.Sort = cboFields.Items[cboFields.SelectedIndex].Value; ;
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        //CBO is -1... do nothing
                    }

                    this.GridView1.DataBind();
                    this.MultiView1.ActiveViewIndex = 1;
                }
                else if (Convert.ToString(hdncalfrm.Value ?? "") != "pms")
                {
                    Message.ShowInfo(this, "No details available", "Info");
                    this.MultiView1.ActiveViewIndex = 0;
                }
                else if (Convert.ToString(hdncalfrm.Value ?? "") == "pms")
                {
                    GridView1.DataSource = null;
                    GridView1.DataBind();
                    Message.ShowInfo(this, "No details available", "Info");
                    this.MultiView1.ActiveViewIndex = 1;
                }
            }
            #endregion
        }
        catch (Exception errorInfo)
        {
            // The exception is handed over through GlobalFunctions.gException before the redirect
            // to the error page.
            SpineCommon.GlobalFunctions.gException = errorInfo;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void txtHFld_ValueChanged(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Clears every picker's hidden value and label, the company, period, PMS category, group
    /// filter, period category list and optional-column checkboxes, and restores the default
    /// employee status. It neither rebinds the grid nor changes the view.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnPMSCategory.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        hdnFilterCond.Value = "";
        HdnCompany.Value = "";
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        txtCompanyName.Text = "";
        HdnPeriod.Value = "";
        lPeriod.Text = "";
        HdnCategory.Value = "";
        lPMSCategory.Text = "";
        ExtraGroupFilter1.ClearSelection();
        GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
        rdoEmp.SelectedValue = hdnEmpStatus.Value;
        hdnAprPeriodPMSCategoryIds.Value = "";
        chkBranch.Checked = false;
        chkCategory.Checked = false;
        chkDept.Checked = false;
        chkGroup.Checked = false;
        chkDivision.Checked = false;
        chkUnit.Checked = false;
        chkGrade.Checked = false;
        chkDesig.Checked = false;
    }
    /// <summary>
    /// The picked period's id in element 1 loads the appraisal period, whose PMSCategoryIds list
    /// fillGrid then uses to restrict rows. The PMS category pick is cleared because it was chosen
    /// under the previous period.
    /// </summary>
    protected void HdnPeriod_ValueChanged(object sender, EventArgs e)
    {
        lPeriod.Text = HdnPeriod.Value;

        string Period = "";
        string[] sValue = GlobalFunctions.getSplitChar();
        string[] split;
        string criteria = lPeriod.Text;
        if (criteria != "")
        {
            split = criteria.Split(sValue, StringSplitOptions.None);
            Period = split[1];

            AppraisalPeriod appPeriod = new AppraisalPeriod(Convert.ToString(Session["Provider"]));
            appPeriod.fillAppraisalPeriod(Convert.ToInt32(Period));
            hdnAprPeriodPMSCategoryIds.Value= Convert.ToString(appPeriod.PMSCategoryIds ?? "");
        }
        else
        {
            hdnAprPeriodPMSCategoryIds.Value="";
        }
        lPMSCategory.Text = "";
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
    }
    /// <summary>
    /// The search text is dropped because it matched the old field; the rebind then sorts by the
    /// new field.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = "";

        string MultiGroupCond = ExtraGroupFilter1.GetMultiGroupCondition();
        if (!ExtraGroupFilter1.IsValid)
        {
            Message.ShowError(this, ExtraGroupFilter1.ErrMsg, "Error");
            return;
        }
        fillGrid(MultiGroupCond);
    }
    /// <summary>
    /// The full query reruns, and the text is applied afterwards as an in-memory prefix filter on
    /// the selected field.
    /// </summary>
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        string MultiGroupCond = ExtraGroupFilter1.GetMultiGroupCondition();
        if (!ExtraGroupFilter1.IsValid)
        {
            Message.ShowError(this, ExtraGroupFilter1.ErrMsg, "Error");
            return;
        }
        fillGrid(MultiGroupCond);
    }
    /// <summary>
    /// Each picker handler trims one trailing comma, then one leading comma: ",4,7," becomes ",4,7"
    /// and then "4,7". A lone "," becomes empty and returns before the filter is rebuilt. A
    /// non-empty pick drops the single-employee selection. This handler and the branch, department,
    /// division, unit and group ones rebuild hdnFilterCond only for a non-empty pick.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lEmp.Text = "";
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                if (lCategory.Text == "")
                {
                    return;
                }
            }

            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// Splits on commas, drops empty entries, doubles single quotes and wraps each item in quotes.
    /// For example, A1,B'2,,C gives 'A1','B''2','C'. Empty input gives an empty string.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string msSQl = "";
        string[] split = mStr.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        string s;
        foreach (string item in split)
        {
            s = item.Replace("'", "''");
            msSQl = msSQl + "'" + s + "',";
        }
        if (msSQl != "")
        {
            if (msSQl.Substring(msSQl.Length - 1, 1) == ",")
            {
                msSQl = msSQl.Substring(0, msSQl.Length - 1);
            }
        }
        return msSQl;
    }
    /// <summary>
    /// Keeps only tokens that parse as a long after trimming; anything else is silently dropped.
    /// For example, " 12, x,7," gives "12,7". Null counts as empty.
    /// </summary>
    private string BuiltNumericString(string mStr)
    {
        string msSQl = "";
        long value;
        string[] split = (mStr ?? "").Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string item in split)
        {
            if (long.TryParse(item.Trim(), out value))
            {
                msSQl = msSQl + value.ToString() + ",";
            }
        }
        if (msSQl != "")
        {
            msSQl = msSQl.Substring(0, msSQl.Length - 1);
        }
        return msSQl;
    }
    /// <summary>
    /// Each non-empty picker adds its own clause starting with " and", so the result can be
    /// appended to another condition as-is. Grade, branch and department codes are quoted strings,
    /// while division, group, category, unit and employee are numeric lists.
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder msFilter = new StringBuilder();

        if (txtCompanyName.Text != string.Empty)
        {
            // Only the text after the last '-' is used as the company id. For example, "Name-15"
            // yields " and empinfo.CompId =15".
            msFilter.Append(" and empinfo.CompId =" + BuiltNumericString(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]));
        }

        if (lGrade.Text != "")
        {
            msFilter.Append(" and empinfo.gr_code in (");
            msFilter.Append(BuiltSqlString(lGrade.Text));
            msFilter.Append(")");
        }

        if (lBranch.Text != "")
        {
            msFilter.Append(" and empinfo.br_code in (");
            msFilter.Append(BuiltSqlString(lBranch.Text));
            msFilter.Append(")");
        }

        if (lDept.Text != "")
        {
            msFilter.Append(" and empinfo.dept in (");
            msFilter.Append(BuiltSqlString(lDept.Text));
            msFilter.Append(")");
        }

        if (lDivision.Text != "")
        {
            msFilter.Append(" and empinfo.divisionid in (");
            msFilter.Append(BuiltNumericString(lDivision.Text));
            msFilter.Append(")");
        }
        if (lGroup.Text != "")
        {
            msFilter.Append(" and empinfo.Groupid in (");
            msFilter.Append(BuiltNumericString(lGroup.Text));
            msFilter.Append(")");
        }

        if (lCategory.Text != "")
        {
            msFilter.Append(" and empinfo.Categoryid in (");
            msFilter.Append(BuiltNumericString(lCategory.Text));
            msFilter.Append(")");
        }

        if (lUnit.Text != "")
        {
            msFilter.Append(" and empinfo.Unitid in (");
            msFilter.Append(BuiltNumericString(lUnit.Text));
            msFilter.Append(")");
        }

        if (lEmp.Text != "")
        {
            msFilter.Append(" and empinfo.emp_code in (");
            msFilter.Append(BuiltNumericString(lEmp.Text));
            msFilter.Append(")");
        }

        // The two session fragments are appended verbatim, and only when both exist.
        if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
        {
            msFilter.Append(" AND ");
            msFilter.Append(Convert.ToString(Session["AllowALL"]));
            msFilter.Append(" AND ");
            msFilter.Append(Convert.ToString(Session["RestrictALL"]));
        }

        return msFilter.ToString();
    }
    /// <summary>
    /// Unlike most pickers, grade rebuilds hdnFilterCond even when the pick is empty, so clearing
    /// grades also clears their clause.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;

        if (lGrade.Text != "")
        {
            lEmp.Text = "";
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "")
                {
                    return;
                }
            }

            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;

        if (lBranch.Text != "")
        {
            lEmp.Text = "";
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if (lBranch.Text == "")
                {
                    return;
                }
            }

            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;

        if (lDept.Text != "")
        {
            lEmp.Text = "";
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "")
                {
                    return;
                }
            }

            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;

        if (lDivision.Text != "")
        {
            lEmp.Text = "";
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                if (lDivision.Text == "")
                {
                    return;
                }
            }

            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;

        if (lUnit.Text != "")
        {
            lEmp.Text = "";
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                if (lUnit.Text == "")
                {
                    return;
                }
            }

            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;

        if (lGroup.Text != "")
        {
            lEmp.Text = "";
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                if (lGroup.Text == "")
                {
                    return;
                }
            }

            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // Runs before the label copy, with HdnEmp, the radio list and the status field all passed
        // by reference. The filter is rebuilt even for an empty pick.
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus);
        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "")
                {
                    return;
                }
            }

            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnPMSCategory_ValueChanged(object sender, EventArgs e)
    {
        // Stored without any comma trimming; fillGrid splits it into a name and an id.
        lPMSCategory.Text = HdnPMSCategory.Value;
    }

    /// <summary>
    /// Sends the grid as an HTML table with an .xls name and Excel content type. Paging is turned
    /// off and the data refetched so every row is rendered. Cells with class SpineTDLight get the
    /// inline style in B.
    /// </summary>
    protected void btnExportToExcel_Click(object sender, EventArgs e)
    {
        StringBuilder sb1 = new StringBuilder();       
        try
        {

            string B = @"style='background: #669980;color:White;font-weight:bold;height:25px;'";
            Response.Clear();
            Response.Buffer = true;
            Response.AddHeader("content-disposition", "attachment;filename=PMSPendingListAppraisal.xls");
            Response.Charset = "";
            Response.ContentType = "application/vnd.ms-excel";



            using (System.IO.StringWriter sw = new System.IO.StringWriter())
            {
                HtmlTextWriter hw = new HtmlTextWriter(sw);
                GridView1.AllowPaging = false;
                string MultiGroupCond = ExtraGroupFilter1.GetMultiGroupCondition();
                // The group condition is used here without reading IsValid, unlike the other
                // handlers.
                fillGrid(MultiGroupCond);
                GridView1.DataBind();
                GridView1.RenderControl(hw);

                sb1 = new StringBuilder();
                sb1.Append(sw.ToString());
                sb1.Replace(@"class=""SpineTDLight""", B);
                Response.Output.Write(sb1.ToString());

                Response.Flush();
                // Response.End raises ThreadAbortException. The runtime rethrows that at the end
                // of the empty catch, so the request stops after the file is written.
                Response.End();



            }
        }
        catch (Exception)
        {
        }
    }

    public override void VerifyRenderingInServerForm(Control control)
    {
    }
    /// <summary>
    /// A status change resets the employee pick through ResetEmpFilter, since the picked employees
    /// may not match the new status, then rebuilds the filter.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Period Dropdown Filled from pms appraisal period
    /// </summary>
    private void FillPeriod()
    {
        // Binds alias text and id values only when rows come back; otherwise the dropdown keeps
        // whatever items it had.
        DataTable dt = new DataTable();
        AppraisalTrans objPeriod = new AppraisalTrans(Convert.ToString(Session["Provider"]));

        dt = objPeriod.GetPMSAppraisalPeriod(Convert.ToString(hdnPeriodIDs.Value??""));
        if (dt != null)
        {
            if (dt.Rows.Count > 0)
            {
                drpPeriod.DataSource = dt;
                drpPeriod.DataTextField = "PeriodAlias";
                drpPeriod.DataValueField = "PeriodId";
                drpPeriod.DataBind();
            }
        }
    }
    protected void drpPeriod_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Reloads with no group condition, as on the first dashboard load.
        fillGrid("");
    }
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        // The company box holds the picker's full text; GetFilterCondition later takes the id
        // after the last '-'. A non-empty company drops the employee pick.
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }

        hdnFilterCond.Value = GetFilterCondition();
    }
}
