/*
 * Lets a user narrow the employee list by one search field or by organisation pickers, shows the
 * matching employees in a checkbox grid, and publishes a chosen holiday calendar and year to the
 * checked rows. getConditions turns the selected field, search text, status radio and
 * ExtraGroupFilter1 output into SQL condition text, which loadPublishCalEmpGrid passes to
 * getEmployeeDatagrid. The hidden-field change handlers parse picked ids into static fields and
 * then fill the matching name labels. btnPublish_Click requires a calendar and a year, calls
 * removeEmployeeCalendar for them, then publishes and records an approval entry for each checked
 * row whose holiday status is 1 or 2.
 */
using Cynoria;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Atten_PublishHolidayCalender : System.Web.UI.Page
{
    /// <summary>
    /// Ids last picked through the hidden fields, parsed by the Hdn*_ValueChanged handlers and read
    /// by _loadEmployeeStatus. Being static, they belong to the type, so one value is shared by
    /// every request of this page in the process rather than kept per page instance.
    /// </summary>
    static int iBranch;
    static int iGrade;
    static int iDepartment;
    static int iDivision;
    static int iUnit;
    static int iCategory;
    static int iGroup;
    static int iEmployee;
    /// <summary>
    /// Also read by getConditions, which looks up the company name with it when Session["CmpId"] is
    /// null.
    /// </summary>
    static int iCompany;
    /// <summary>
    /// Work array for getConditions. Slot 0 holds the condition text being built, slot 1 the
    /// employee-code column, and slot 2 the search value. It is static, so it is shared across
    /// requests, and ExtraGroupFilter1 assigns it through an out argument.
    /// </summary>
    private static string[] strColName = new string[19];

    #region " Page Events "
   
    /// <summary>
    /// All of this runs on the first request only. Postbacks rely on view state and the event
    /// handlers below.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            lblMsgFiterEmpErr.Text = "";
            // hdnCall keeps the Page query value. getConditions switches on it to decide whether
            // to add the HR-scope subquery.
            hdnCall.Value = Request.QueryString["Page"];
            object objLockPage = Session["LockPage"];
            object objOptStatus = Session["OptStatus"];
            // A session OptStatus of "V", compared trimmed and in upper case, disables Publish,
            // and any other non-null value enables it. When the session value is absent, the
            // markup default stays.
            if (objOptStatus != null)
            {
                if (objOptStatus.ToString().Trim().ToUpper() == "V") btnPublish.Enabled = false;
                else btnPublish.Enabled = true;
            }
            
            // LockPage works the same way for the Search button: "V" disables it, and any other
            // non-null value enables it.
            if (objLockPage != null)
            {
                if (objLockPage.ToString().Trim().ToUpper() == "V") btnSearch.Enabled = false;
                else btnSearch.Enabled = true;
            }

            // Both branches set the same header text.
            if (Request.QueryString["Page"] == "hr") lblHeader.Text = "Send Alert to opt Holiday";
            else lblHeader.Text = "Send Alert to opt Holiday";

            // The order matters: loadEmployeeStatus clears txtSearch when field "0" is selected,
            // and only then does loadPublishCalEmpGrid build conditions from it.
            ExtraGroupFilter1.showGroupCondition();
            loadEmployeeStatus();
            loadPublishCalEmpGrid();
        }
    }

    /// <summary>
    /// This runs on every request, postbacks included, after the control events. In hr mode it
    /// keeps the company controls and the search image button hidden.
    /// </summary>
    protected void Page_LoadComplete(object sender, EventArgs e)
    {
        if (Request.QueryString["Page"] == "hr")
        {
            lblHeader.Text = "Send Alert to opt Holiday";
            lblCompany.Visible = false;
            txtCompanyName.Visible = false;
            Label3.Visible = false;
            ImageButton1.Visible = false;
            // When field value "1" is selected, item 0 is relabelled "Emp Code" and a "User Name"
            // item with value "2" is appended.
            if (cboFields.SelectedItem.Value == "1")
            {
                cboFields.Items[0].Text = "Emp Code";
                cboFields.Items.Add(new System.Web.UI.WebControls.ListItem("User Name", "2"));
                lblCompany.Visible = false;
                txtCompanyName.Visible = false;
            }
            // Empties HdnEmp at the end of each hr request, so the picked employee id is not
            // carried in the page state into the next postback.
            if (HdnEmp.Value != "") HdnEmp.Value = "";
        }
    }

    /// <summary>
    /// If the employee-filter panel is open, this rebuilds the grid and closes the panel.
    /// Otherwise, on the hr page only, it refreshes strColName from ExtraGroupFilter1 without
    /// rebinding the grid.
    /// </summary>
    protected void btnSearch_Click(object sender, EventArgs e)
    {
        loadEmployeeStatus();
        if (pnlPublishCalFilterEmp.Visible == true)
        {
            loadPublishCalEmpGrid();
            pnlPublishCalFilterEmp.Visible = false;
        }
        else if (Request.QueryString["Page"] == "hr") ExtraGroupFilter1.GetHRHierarchyFilter(out strColName);

        if (dgvPublishCalEmp.Rows.Count == 0) setSaveButton(false);
        else setSaveButton(true);
    }
  
    /// <summary>
    /// Value "0" means no search field, so the search box, its label and its button are hidden. Any
    /// other value shows them, and the tooltip names the chosen field, e.g. "Search by Emp Code".
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = "";

        if (cboFields.SelectedItem.Value == "0")
        {
            Label3.Visible = false;
            ImageButton1.Visible = false;
            txtSearch.Visible = false;
        }
        else
        {
            Label3.Visible = true;
            ImageButton1.Visible = true;
            txtSearch.Visible = true;
            txtSearch.ToolTip = "Search by " + cboFields.SelectedItem.Text;
        }
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Only the combination of empty text and field "0" is rejected. An empty search with any other
    /// field still reloads the grid, and getConditions then falls back to its default conditions.
    /// </summary>
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        if (txtSearch.Text == "" && cboFields.SelectedItem.Value == "0")
        {
            lblMsgFiterEmpErr.Text = "Please select field name.";
            setSaveButton(true);
        }
        else
        {
            loadEmployeeStatus();
            loadPublishCalEmpGrid();

        }
        if (dgvPublishCalEmp.Rows.Count == 0) setSaveButton(false);
        else setSaveButton(true);

    }

    /// <summary>
    /// Resets the label and hidden-field filters and hides both the filter panel and the grid
    /// panel. It does not rebind the grid.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        clearall();
        btnSearch.Enabled = true;
        pnlFilter.Visible = false;
        pnlPublishCalEmpGrid.Visible = false;
        lblMsgFiterEmpErr.Text = "";
    }

    /// <summary>
    /// Each Hdn*_ValueChanged handler follows the same steps: an empty value becomes "0", it is
    /// parsed into the static id, and unparseable text leaves 0. Then the matching name label is
    /// filled and the group conditions are redrawn.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        if (HdnCompany.Value.ToString() == "")
        {
            HdnCompany.Value = "0";
        }
        iCompany = 0;
        Int32.TryParse(HdnCompany.Value, out iCompany);
        // Session["CmpId"] feeds getConditions, both in its null check and in the company filter
        // of the default condition.
        Session["CmpId"] = Convert.ToInt32(iCompany);
        getSelectedEmployeesDetail('C');
        ExtraGroupFilter1.showGroupCondition();

    }
    /// <summary>
    /// Grade id; code 'G' fills lGrade.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        if (HdnGrade.Value.ToString() == "")
        {
            HdnGrade.Value = "0";
        }
        iGrade = 0;
        Int32.TryParse(HdnGrade.Value, out iGrade);
        getSelectedEmployeesDetail('G');
        ExtraGroupFilter1.showGroupCondition();
    }

    /// <summary>
    /// Branch id; code 'B' fills lBranch.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        if (HdnBranch.Value.ToString() == "")
        {
            HdnBranch.Value = "0";
        }
        iBranch = 0;
        Int32.TryParse(HdnBranch.Value, out iBranch);
        getSelectedEmployeesDetail('B');
        ExtraGroupFilter1.showGroupCondition();
    }

    /// <summary>
    /// Division id; code 'V' fills lDivision.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        if (HdnDivision.Value.ToString() == "")
        {
            HdnDivision.Value = "0";
        }
        iDivision = 0;
        Int32.TryParse(HdnDivision.Value, out iDivision);
        getSelectedEmployeesDetail('V');
        ExtraGroupFilter1.showGroupCondition();

    }

    /// <summary>
    /// Unit id; code 'U' fills lUnit.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        if (HdnUnit.Value.ToString() == "")
        {
            HdnUnit.Value = "0";
        }
        iUnit = 0;
        Int32.TryParse(HdnUnit.Value, out iUnit);
        getSelectedEmployeesDetail('U');
        ExtraGroupFilter1.showGroupCondition();
    }

    /// <summary>
    /// Department id; code 'D' fills lDept.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        if (HdnDept.Value.ToString() == "")
        {
            HdnDept.Value = "0";
        }
        iDepartment = 0;
        Int32.TryParse(HdnDept.Value, out iDepartment);
        getSelectedEmployeesDetail('D');
        ExtraGroupFilter1.showGroupCondition();
    }

    /// <summary>
    /// Category id; code 'T' fills lCategory.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        if (HdnCategory.Value.ToString() == "")
        {
            HdnCategory.Value = "0";
        }
        iCategory = 0;
        Int32.TryParse(HdnCategory.Value, out iCategory);
        getSelectedEmployeesDetail('T');
        ExtraGroupFilter1.showGroupCondition();

    }

    /// <summary>
    /// Group id; code 'X' fills lGroup.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        if (HdnGroup.Value.ToString() == "")
        {
            HdnGroup.Value = "0";
        }
        iGroup = 0;
        Int32.TryParse(HdnGroup.Value, out iGroup);
        getSelectedEmployeesDetail('X');
        ExtraGroupFilter1.showGroupCondition();
    }

    /// <summary>
    /// Employee id; code 'E' fills lEmp.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        if (HdnEmp.Value.ToString() == "")
        {
            HdnEmp.Value = "0";
        }
        iEmployee = 0;
        Int32.TryParse(HdnEmp.Value, out iEmployee);
        getSelectedEmployeesDetail('E');
        ExtraGroupFilter1.showGroupCondition();
    }

    /// <summary>
    /// Copies the status choice into hdnEmpStatus, so _loadEmployeeStatus can put it back on the
    /// radio list after a picker postback.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }

    /// <summary>
    /// Toggles the two panels so that exactly one of them is visible after each click.
    /// </summary>
    protected void btnShowFilters_Click(object sender, EventArgs e)
    {
        if (pnlFilter.Visible == true)
        {
            pnlFilter.Visible = false;
            pnlPublishCalFilterEmp.Visible = true;
        }
        else
        {
            pnlFilter.Visible = true;
            pnlPublishCalFilterEmp.Visible = false;
        }
    }

    protected void dgvPublishCalEmp_RowDataBound(Object sender, GridViewRowEventArgs r)
    {
    }

    /// <summary>
    /// After paging, each row is re-ticked or cleared according to setCheckBox. Cell 0 supplies the
    /// employee code and cell 1 the name, and a row is ticked only when its stored calendar and
    /// year equal the selected ones.
    /// </summary>
    protected void dgvPublishCalEmp_PageIndexChanged(object sender, EventArgs e)
    {
        GridViewRowCollection gvr = dgvPublishCalEmp.Rows;

        for (int i = 0; i < gvr.Count; i++)
        {
            Boolean set = setCheckBox((string)gvr[i].Cells[0].Text, (string)gvr[i].Cells[1].Text);
            if (set == true)
            {
                ((CheckBox)gvr[i].FindControl("chkDetail")).Checked = true;
            }
            else
            {
                ((CheckBox)gvr[i].FindControl("chkDetail")).Checked = false;
            }
        }
    }

    /// <summary>
    /// Clears both message labels every time the grid is bound.
    /// </summary>
    protected void dgvPublishCalEmp_DataBound(object sender, EventArgs e)
    {
        lblPublishCalErrMsg.Text = "";
        lblPublishCalInfoMsg.Text = "";
    }

    /// <summary>
    /// Index 0 is the "Select..." placeholder inserted by fillPublishCalendar, so choosing it
    /// empties the year list. Any real calendar reloads that calendar's years.
    /// </summary>
    protected void cboCalender_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cboCalender.SelectedIndex != 0) fillYear();
        else cboYear.Items.Clear();
    }

    /// <summary>
    /// Calendar and year are validated first, and index 0 is the placeholder in both lists.
    /// Publishing continues only when the header checkbox exists and at least one row is checked.
    /// </summary>
    protected void btnPublish_Click(object sender, EventArgs e)
    {
        lblPublishCalErrMsg.Text = "";
        lblPublishCalInfoMsg.Text = "";

        if (cboCalender.SelectedIndex == 0)
        {
            messageMgr.ShowError("Calendar is Mandatory.");
            return;
        }

        if (cboYear.SelectedIndex == 0)
        {
            messageMgr.ShowError("Year is Mandatory.");
            return;
        }

        CheckBox chkHeader = ((CheckBox)dgvPublishCalEmp.HeaderRow.FindControl("chkHeader"));

        if (chkHeader != null)
        {
            //Check if any employee is selected for Publishing calendar
            bool bPublish = false;
            GridViewRowCollection gvr = dgvPublishCalEmp.Rows;
            CheckBox chkSelectChild;

            // This first pass only detects whether any row is checked, and it stops at the first
            // one found.
            for (int gIdx = 0; gIdx < dgvPublishCalEmp.Rows.Count; gIdx++)
            {
                chkSelectChild = ((CheckBox)gvr[gIdx].FindControl("chkDetail"));
                if (chkSelectChild.Checked == true)
                { bPublish = true; break; }
            }
            if (bPublish == true)
            {
                string selectedEmpCode = "";
                // Called once for the chosen calendar and year, before any per-row work, and only
                // when at least one row is checked.
                DataAccess_FDL.reptAttendSettingFDL.removeEmployeeCalendar(cboCalender.SelectedValue, cboYear.SelectedValue);

                lblPublishCalInfoMsg.Text = "";
                CheckBox chkSelectChile;

                for (int gIdx = 0; gIdx < dgvPublishCalEmp.Rows.Count; gIdx++)
                {
                    chkSelectChile = ((CheckBox)gvr[gIdx].FindControl("chkDetail"));

                    // The holiday status is fetched for every row, checked or not. Convert.ToInt32
                    // on the cell 0 text throws if the text is not numeric.
                    string holidayapproval = DataAccess_FDL.reptAttendSettingFDL.getemployeeHoliDayStatus(Convert.ToInt32(gvr[gIdx].Cells[0].Text), cboCalender.SelectedValue, cboYear.SelectedValue);

                    // Only checked rows whose status is "1" or "2" are published. Other checked
                    // rows are passed over here without any message.
                    if (chkSelectChile.Checked == true && (holidayapproval == "1" || holidayapproval == "2"))
                    {
                        DataAccess_FDL.reptAttendSettingFDL.setPublishEmployeeCalendar(gvr[gIdx].Cells[0].Text, cboCalender.SelectedValue, cboYear.SelectedValue);

                        DataTable _dt = new DataTable();
                        _dt = DataAccess_FDL.reptAttendSettingFDL.getAttendanceSettingEmp(gvr[gIdx].Cells[0].Text);
                        // The label is overwritten for each published row, so it ends up reporting
                        // the outcome for the last published row only.
                        if (_dt.Rows.Count > 0) lblPublishCalInfoMsg.Text = "Calendar Published Successfully";
                        else lblPublishCalInfoMsg.Text = "Calendar not Published";
                        int i = 0;
                        // Records an "UNAPPROVED" entry for the row with the fixed value 2, the
                        // session EmpId and the current time. The out value is placed in i.
                        DataAccess_FDL.reptAttendSettingFDL.insertEmpholidayApprovedStatus(Convert.ToInt32(gvr[gIdx].Cells[0].Text),
                            cboCalender.SelectedValue, Convert.ToInt32(cboYear.SelectedValue),
                       2, Convert.ToInt32(Session["EmpId"]), DateTime.Now, "UNAPPROVED",
                       "", out i);

                        //For Dynamic publishing message after executing above publish process
                        selectedEmpCode += "'" + gvr[gIdx].Cells[0].Text + "',";
                    }
                }
                if (dgvPublishCalEmp.Rows.Count == 0) setSaveButton(false);
                else setSaveButton(true);

                // selectedEmpCode lists quoted codes, each followed by a comma; e.g. published
                // rows 101 and 205 give "'101','205',". It is empty when no checked row had status
                // 1 or 2.
                DataTable dtAlreadyPublished = DataAccess_FDL.MyHRESSFDL.checkIfEmpAlreadyPublishedCalendar(Convert.ToInt32(cboYear.SelectedValue.ToString()), cboCalender.SelectedValue, selectedEmpCode);
                // The warning reports how many rows the check returned. Any returned row switches
                // to this branch instead of the success branch.
                if (dtAlreadyPublished.Rows.Count > 0)
                {
                    messageMgr.ShowWarning(Convert.ToString(dtAlreadyPublished.Rows.Count) + " employees' publish is skipped due to task/approval pending.");

                    // Blanks cells 8 and 9 of rows 0 and 2 and gives row 2 the background of row
                    // 0. The row indexes are fixed, so the current grid page must hold at least
                    // three rows here.
                    gvr[0].Cells[8].Text = " ";
                    gvr[0].Cells[9].Text = " ";
                    gvr[2].Cells[9].Text = " ";
                    gvr[2].Cells[8].Text = " ";
                    gvr[2].BackColor = gvr[0].BackColor;
                    gvr[2].Cells[9].BackColor = gvr[0].BackColor;
                    gvr[2].Cells[8].BackColor = gvr[0].BackColor;
                    gvr[0].BackColor = gvr[0].BackColor;
                    gvr[0].Cells[9].BackColor = gvr[0].BackColor;
                    gvr[0].Cells[8].BackColor = gvr[0].BackColor;


                }
                else
                {
                    // On success the grid is hidden and Search is re-enabled, so the user starts a
                    // new search for the next publish.
                    messageMgr.ShowSuccess("Your Publish operation has been completed");
                    dgvPublishCalEmp.Visible = false;
                    btnSearch.Enabled = true;
                }
            }
            else
            {
                messageMgr.ShowError("Please select record for publishing.");
            }
        }
    }

    /// <summary>
    /// Passes the clicked menu item's value to setRemovable and then redraws the group conditions.
    /// </summary>
    protected void Menu1_MenuItemClick(Object sender, MenuEventArgs e)
    {
        ExtraGroupFilter1.setRemovable(e.Item.Value);
        ExtraGroupFilter1.showGroupCondition();
    }

    #endregion

    #region " Local functions "

    /// <summary>
    /// Empty condition text clears and hides the grid. Otherwise the grid is bound using
    /// Session["CompId"] and Session["LoginId"], and a missing session value converts to 0.
    /// </summary>
    void loadPublishCalEmpGrid()
    {
        string sConditions = "";
        sConditions = getConditions();
        if (sConditions.Trim() != "")
        {
            dgvPublishCalEmp.DataSource = DataAccess_FDL.CommonFDL.getEmployeeDatagrid(Convert.ToInt32(HttpContext.Current.Session["CompId"]), Convert.ToInt32(HttpContext.Current.Session["LoginId"]), sConditions); ;
            dgvPublishCalEmp.DataBind();
            dgvPublishCalEmp.Visible = true;
            pnlPublishCalEmpGrid.Visible = true;
        }
        else
        {
            dgvPublishCalEmp.DataSource = null;
            dgvPublishCalEmp.DataBind();
            dgvPublishCalEmp.Visible = false;
            pnlPublishCalEmpGrid.Visible = false;
        }
        if (dgvPublishCalEmp.Rows.Count == 0) setSaveButton(false);
        else setSaveButton(true);

    }

    /// <summary>
    /// Copies the search text into the name label that matches field values "2" to "8". Value "0"
    /// empties the search box, and any other value leaves the labels unchanged.
    /// </summary>
    void loadEmployeeStatus()
    {
        if (cboFields.SelectedItem.Value == "2")
        {
            lBranch.Text = txtSearch.Text;
        }

        if (cboFields.SelectedItem.Value == "3")
        {
            lDept.Text = txtSearch.Text;
        }

        if (cboFields.SelectedItem.Value == "4")
        {
            lDivision.Text = txtSearch.Text;
        }

        if (cboFields.SelectedItem.Value == "5")
        {
            lUnit.Text = txtSearch.Text;
        }

        if (cboFields.SelectedItem.Value == "6")
        {
            lCategory.Text = txtSearch.Text;
        }

        if (cboFields.SelectedItem.Value == "7")
        {
            lGroup.Text = txtSearch.Text;
        }
        if (cboFields.SelectedItem.Value == "8")
        {
            lGrade.Text = txtSearch.Text;
        }
        if (cboFields.SelectedItem.Value == "0")
        {
            txtSearch.Text = "";
        }
    }

    /// <summary>
    /// Resets the name labels, the status radio and the hidden filter values, including hdnCall,
    /// which getConditions later compares with "hr".
    /// </summary>
    void clearall()
    {
        txtCompanyName.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lGrade.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        hdnCall.Value = "";
        rdoEmp.SelectedValue = "";
        hdnEmpStatus.Value = "";
        hdnFilterCond.Value = "";

    }

    /// <summary>
    /// Returns true only when the employee's EmpCalendar and YearFor, read from the first matching
    /// EmpPersonal row, equal the displayed texts of the selected calendar and year. A non-numeric
    /// code parses to 0.
    /// </summary>
    Boolean setCheckBox(string EmpCode, string EmpName)
    {
        bool bol2 = false;

        lblPublishCalErrMsg.Text = "";
        lblPublishCalInfoMsg.Text = "";

        // for publish holidy calendar

        if (cboCalender.Items.Count == 0) { fillPublishCalendar(); }

        // The calendar list is filled on demand when it is empty, but the year list is not. With
        // no selected year, the method returns false without querying.
        if (cboCalender.SelectedItem != null && cboYear.SelectedItem != null)
        {
            int iEmpCode;
            int.TryParse(EmpCode, out iEmpCode);
            DataSet ds;
            CommonFDL.GetData(Convert.ToInt32(Session["CompId"]), Convert.ToInt32(Session["LoginId"]),
                "select EmpCalendar, YearFor from EmpPersonal where EmpCode = " + iEmpCode, out ds);
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0][0].ToString() == cboCalender.SelectedItem.Text.ToString() && ds.Tables[0].Rows[0][1].ToString() == cboYear.SelectedItem.Text.ToString())
                {
                    bol2 = true;
                    // The label is written once per matching row, so after a paging pass it names
                    // the last matching employee.
                    lblPublishCalInfoMsg.Text = "Please click on publish button for selected employee ( " + EmpCode + " - " + EmpName + " ) calendar has been already published “" + cboCalender.SelectedItem.Text.ToString() + "” and for the year ” " + cboYear.SelectedValue.ToString() + "” ";
                }
            }
        }

        return bol2;
    }

    /// <summary>
    /// Restores the status radio and fills the name label for one picker code. The second call has
    /// an empty body.
    /// </summary>
    void getSelectedEmployeesDetail(Char empName)
    {
        _loadEmployeeStatus(empName);
        _getSelectedEmployeesDetail();
    }

    /// <summary>
    /// Codes: C company, G grade, B branch, D department, V division, U unit, T category, X group,
    /// E employee. Any other code changes nothing apart from restoring the radio value.
    /// </summary>
    void _loadEmployeeStatus(Char iCallFrom)
    {
        rdoEmp.SelectedValue = hdnEmpStatus.Value;
        switch (iCallFrom)
        {
            case 'C':
                getCompany(iCompany);
                break;
            case 'G':
                getGrade(iGrade);
                break;
            case 'B':
                getBranch(iBranch);
                break;
            case 'D':
                getDepartment(iDepartment);
                break;
            case 'V':
                getDivision(iDivision);
                break;
            case 'U':
                getUnit(iUnit);
                break;
            case 'T':
                getCategory(iCategory);
                break;
            case 'X':
                getGroup(iGroup);
                break;
            case 'E':
                getEmployee(iEmployee);
                break;
        }
    }

    /// <summary>
    /// Shows the first column of the first returned row, cast to string. An empty result clears the
    /// text box.
    /// </summary>
    void getCompany(int iCmp)
    {
        DataTable objCompany = new DataTable();
        DataAccess_FDL.reptAttendSettingFDL.getCompanyName(iCmp, out objCompany);

        if (objCompany.Rows.Count > 0)
        {
            txtCompanyName.Text = (string)objCompany.Rows[0].ItemArray[0];
        }
        else
        {
            txtCompanyName.Text = "";
        }
    }

    /// <summary>
    /// Same lookup pattern as getCompany, writing lGrade.
    /// </summary>
    void getGrade(int iGrd)
    {
        DataTable objGrade = new DataTable();
        DataAccess_FDL.reptAttendSettingFDL.getGradeName(iGrd, out objGrade);

        if (objGrade.Rows.Count > 0)
        {
            lGrade.Text = (string)objGrade.Rows[0].ItemArray[0];
        }
        else
        {
            lGrade.Text = "";
        }
    }
    /// <summary>
    /// Same lookup pattern, writing lBranch.
    /// </summary>
    void getBranch(int iBrn)
    {
        DataTable objBranch = new DataTable();
        DataAccess_FDL.reptAttendSettingFDL.getBranchName(iBrn, out objBranch);

        if (objBranch.Rows.Count > 0)
        {
            lBranch.Text = (string)objBranch.Rows[0].ItemArray[0];
        }
        else
        {
            lBranch.Text = "";
        }
    }

    /// <summary>
    /// Same lookup pattern, writing lDept.
    /// </summary>
    void getDepartment(int iDept)
    {

        DataTable objDepartment = new DataTable();
        DataAccess_FDL.reptAttendSettingFDL.getDepartmentName(iDept, out objDepartment);

        if (objDepartment.Rows.Count > 0)
        {
            lDept.Text = (string)objDepartment.Rows[0].ItemArray[0];
        }
        else
        {
            lDept.Text = "";
        }
    }

    /// <summary>
    /// Same lookup pattern, writing lDivision.
    /// </summary>
    void getDivision(int iDivi)
    {
        DataTable objDivision = new DataTable();
        DataAccess_FDL.reptAttendSettingFDL.getDivisionName(iDivi, out objDivision);

        if (objDivision.Rows.Count > 0)
        {
            lDivision.Text = (string)objDivision.Rows[0].ItemArray[0];
        }
        else
        {
            lDivision.Text = "";
        }
    }

    /// <summary>
    /// Same lookup pattern, writing lUnit.
    /// </summary>
    void getUnit(int iUni)
    {
        DataTable objUnit = new DataTable();
        DataAccess_FDL.reptAttendSettingFDL.getUnitName(iUni, out objUnit);

        if (objUnit.Rows.Count > 0)
        {
            lUnit.Text = (string)objUnit.Rows[0].ItemArray[0];
        }
        else
        {
            lUnit.Text = "";
        }
    }

    /// <summary>
    /// Same lookup pattern, writing lCategory.
    /// </summary>
    void getCategory(int iCate)
    {
        DataTable objCategory = new DataTable();
        DataAccess_FDL.reptAttendSettingFDL.getCategoryName(iCate, out objCategory);

        if (objCategory.Rows.Count > 0)
        {
            lCategory.Text = (string)objCategory.Rows[0].ItemArray[0];
        }
        else
        {
            lCategory.Text = "";
        }
    }

    /// <summary>
    /// Same lookup pattern, writing lGroup.
    /// </summary>
    void getGroup(int iGrp)
    {
        DataTable objGroup = new DataTable();
        DataAccess_FDL.reptAttendSettingFDL.getGroupName(iGrp, out objGroup);

        if (objGroup.Rows.Count > 0)
        {
            lGroup.Text = (string)objGroup.Rows[0].ItemArray[0];
        }
        else
        {
            lGroup.Text = "";
        }
    }

    /// <summary>
    /// Same lookup pattern, writing lEmp.
    /// </summary>
    void getEmployee(int iEmpCode)
    {
        DataTable objEmp = new DataTable();
        DataAccess_FDL.reptAttendSettingFDL.getEmployeeName(iEmpCode, out objEmp);

        if (objEmp.Rows.Count > 0)
        {
            lEmp.Text = (string)objEmp.Rows[0].ItemArray[0];
        }
        else
        {
            lEmp.Text = "";
        }
    }

    void _getSelectedEmployeesDetail()
    {
    }

    /// <summary>
    /// Builds the SQL condition text for getEmployeeDatagrid from strColName, the status radio, the
    /// login id and role, and the page mode. The returned text is concatenated into a larger query,
    /// so its pieces must stay valid SQL fragments.
    /// </summary>
    private string getConditions()
    {
        // This only fills txtCompanyName from iCompany. It does not set Session["CmpId"].
        if (HttpContext.Current.Session["CmpId"] == null) getCompany(iCompany);

        // For each field value this sets slot 0 to the column clause and slot 2 to the search
        // value. Slot 1 is EMP.EmpCode in hr mode and PER.EmpCode otherwise. Field "1" takes its
        // value from the company name, and unlisted values leave the slots as they were.
        switch (cboFields.SelectedItem.Value)
        {
            case "0":
                strColName[0] = "";
                strColName[1] = "";
                strColName[2] = "";
                break;
            case "1":
                strColName[0] = " AND EMP.Company ";
                if (Request.QueryString["Page"] == "hr") strColName[1] = "EMP.EmpCode";
                else strColName[1] = "PER.EmpCode";

                strColName[2] = txtCompanyName.Text;
                break;
            case "2":
                strColName[0] = " AND EMP.Branch ";
                if (Request.QueryString["Page"] == "hr") strColName[1] = "EMP.EmpCode";
                else strColName[1] = "PER.EmpCode";

                strColName[2] = txtSearch.Text;
                break;
            case "3":
                strColName[0] = " AND EMP.Department ";
                if (Request.QueryString["Page"] == "hr") strColName[1] = "EMP.EmpCode";
                else strColName[1] = "PER.EmpCode";
                strColName[2] = txtSearch.Text;
                break;
            case "4":
                strColName[0] = " AND EMP.Division ";
                if (Request.QueryString["Page"] == "hr") strColName[1] = "EMP.EmpCode";
                else strColName[1] = "PER.EmpCode";
                strColName[2] = txtSearch.Text;
                break;
            case "5":
                strColName[0] = " AND EMP.Unit ";
                if (Request.QueryString["Page"] == "hr") strColName[1] = "EMP.EmpCode";
                else strColName[1] = "PER.EmpCode";
                strColName[2] = txtSearch.Text;
                break;
            case "6":
                strColName[0] = " AND EMP.Category ";
                if (Request.QueryString["Page"] == "hr") strColName[1] = "EMP.EmpCode";
                else strColName[1] = "PER.EmpCode";
                strColName[2] = txtSearch.Text;
                break;
            case "7":
                strColName[0] = " AND EMP.GroupCode ";
                if (Request.QueryString["Page"] == "hr") strColName[1] = "EMP.EmpCode";
                else strColName[1] = "PER.EmpCode";
                strColName[2] = txtSearch.Text;
                break;
            case "8":
                strColName[0] = " AND EMP.Grade ";
                if (Request.QueryString["Page"] == "hr") strColName[1] = "EMP.EmpCode";
                else strColName[1] = "PER.EmpCode";
                strColName[2] = txtSearch.Text;
                break;
            case "9":
                strColName[0] = " AND PER.EmpName ";
                if (Request.QueryString["Page"] == "hr") strColName[1] = "EMP.EmpCode";
                else strColName[1] = "PER.EmpCode";
                strColName[2] = txtSearch.Text;
                break;
            case "10":
                strColName[0] = " AND PER.BaseLocation ";
                if (Request.QueryString["Page"] == "hr") strColName[1] = "EMP.EmpCode";
                else strColName[1] = "PER.EmpCode";
                strColName[2] = txtSearch.Text;
                break;
            case "11":
                strColName[0] = " AND PER.EmpBloodGrp ";
                if (Request.QueryString["Page"] == "hr") strColName[1] = "EMP.EmpCode";
                else strColName[1] = "PER.EmpCode";
                strColName[2] = txtSearch.Text;
                break;
            case "12":
                strColName[0] = " AND PER.Gender ";
                if (Request.QueryString["Page"] == "hr") strColName[1] = "EMP.EmpCode";
                else strColName[1] = "PER.EmpCode";
                strColName[2] = txtSearch.Text;
                break;
            case "13":
                strColName[0] = " AND EMP.EmpType ";
                if (Request.QueryString["Page"] == "hr") strColName[1] = "EMP.EmpCode";
                else strColName[1] = "PER.EmpCode";
                strColName[2] = txtSearch.Text;
                break;
            case "14":
                strColName[0] = " AND PER.CurrentCity ";
                if (Request.QueryString["Page"] == "hr") strColName[1] = "EMP.EmpCode";
                else strColName[1] = "PER.EmpCode";
                strColName[2] = txtSearch.Text;
                break;
            case "15":
                strColName[0] = " AND EMP.EmpCalendar ";
                if (Request.QueryString["Page"] == "hr") strColName[1] = "EMP.EmpCode";
                else strColName[1] = "PER.EmpCode";
                strColName[2] = txtSearch.Text;
                break;
            case "16":
                strColName[0] = " AND EMP.Grade ";
                if (Request.QueryString["Page"] == "hr") strColName[1] = "EMP.EmpCode";
                else strColName[1] = "PER.EmpCode";
                strColName[2] = txtSearch.Text;
                break;
            case "17":
                strColName[0] = " AND PER.FName ";
                if (Request.QueryString["Page"] == "hr") strColName[1] = "EMP.EmpCode";
                else strColName[1] = "PER.EmpCode";
                strColName[2] = txtSearch.Text;
                break;
            case "18":
                strColName[0] = " AND PER.SName ";
                if (Request.QueryString["Page"] == "hr") strColName[1] = "EMP.EmpCode";
                else strColName[1] = "PER.EmpCode";
                strColName[2] = txtSearch.Text;
                break;
        }

        // After this call, slots 0 to 2, which are read below, hold what ExtraGroupFilter1
        // returns.
        ExtraGroupFilter1.GetFilterConditions(out strColName);

        // Doubles single quotes so the value can sit inside the quoted literals below; e.g. O'Neil
        // becomes O''Neil.
        if (strColName[2] != null) strColName[2] = strColName[2].Replace("'", "''");

        // With no value, the status is forced to active (1) and a default is returned. E.g. slot 0
        // " AND EMP.Branch " gives " AND EMP.Branch =-1 AND <slot 1> in (active employees of the
        // session company)".
        if (strColName[2].Trim() == "")
        {
            rdoEmp.SelectedValue = "1";
            hdnEmpStatus.Value = "1";
            return strColName[0] + "=-1" + " AND " + strColName[1] + " in (Select EmpCode from EmpPersonal where EmpStatus = 1 And Company = "
                + Convert.ToInt32(HttpContext.Current.Session["CmpId"]) + "  )";
        }

        // Login id "1" and role "3" skip this step. For other logins, slot 0 gains an IN subquery
        // that limits it to the ParameterCode values assigned to the login, where Parameter equals
        // the trimmed slot 0 text.
        if (Convert.ToString(HttpContext.Current.Session["LoginId"]) != "1")
        {
            if (Convert.ToString(HttpContext.Current.Session["LoginRole"]) != "3")
            {
                strColName[0] = strColName[0] + " IN (SELECT mRoleAssignmentTrans.ParameterCode "
                                + " FROM mRoleAssignmentTrans WITH (NOLOCK) "
                                + " INNER JOIN mLoginProfile WITH (NOLOCK) ON mRoleAssignmentTrans.LoginId = mLoginProfile.LoginId "
                                + " WHERE mLoginProfile.EmployeeCode = " + Convert.ToInt32(HttpContext.Current.Session["LoginId"])
                                + " AND mRoleAssignmentTrans.Parameter = '" + Convert.ToString(strColName[0]).Trim() + "') ";
            }
        }
        // Field "0" drops both the column clause and the value. Field "1" drops only the value.
        switch (cboFields.SelectedItem.Value)
        {
            case "0":
                strColName[0] = "";
                strColName[2] = "";
                break;
            case "1":
                strColName[2] = "";
                break;
        }
        // With an empty search box, only the status filter is applied. Radio value "3" stands for
        // statuses 1 and 2 together, and any other value is used as a single status.
        if (txtSearch.Text == "")
        {
            if (rdoEmp.SelectedValue != "3")
            {
                return strColName[0] + " in (Select EmpCode from EmpPersonal where EmpStatus = " + rdoEmp.SelectedValue + " ) ";
            }
            else
            {
                return strColName[0] + " in (Select EmpCode from EmpPersonal where " +
                    " EmpStatus in (1,2) " +
                    " ) ";
            }
        }
        // In hr mode, when hdnCall is "hr", the employee-code filter is also limited to the codes
        // returned by GetHremployee_func for the login's LoginId.
        if (Request.QueryString["Page"] == "hr")
        {
            switch (hdnCall.Value)
            {
                case "hr":
                strColName[0] = strColName[0] + "LIKE '%" + strColName[2] + "%' AND " + strColName[1] + " in( Select EmpCode from EmpPersonal where EmpStatus in ( " +
                    rdoEmp.SelectedValue + " ) and " + strColName[1] + " IN (SELECT HREmpCode FROM dbo.GetHremployee_func((SELECT LoginId FROM mLoginProfile WHERE EmployeeCode="+ Convert.ToInt32(HttpContext.Current.Session["LoginId"]) + "))) ";
                    break;
                default:
                    strColName[0] = strColName[0] + "LIKE '%" + strColName[2] + "%' AND " + strColName[1] + " in( Select EmpCode from EmpPersonal where EmpStatus in ( " +
                        rdoEmp.SelectedValue + " ) ";
                    break;
            }
        }
        else
        {
            strColName[0] = strColName[0] + "LIKE '%" + strColName[2] + "%' AND " + strColName[1] + " in( Select EmpCode from EmpPersonal where EmpStatus in ( " +
                        rdoEmp.SelectedValue + " ) ";
        }

        // Fields 16, 6, 7, 13, 18, 19 and 20 get an exact match and the others a contains match.
        // E.g. field "6" with value "A" appends "= 'A'", while field "2" appends "LIKE '%A%'".
        if (cboFields.SelectedItem.Value == "16" || cboFields.SelectedItem.Value == "6" || cboFields.SelectedItem.Value == "7" || 
            cboFields.SelectedItem.Value == "13" || cboFields.SelectedItem.Value == "18" || cboFields.SelectedItem.Value == "19" || cboFields.SelectedItem.Value == "20")
        {
            strColName[0] = strColName[0] + "= '" + strColName[2] + "'";
        }
        else { strColName[0] = strColName[0] + "LIKE '%" + strColName[2] + "%'"; }
        return strColName[0];
    }

    /// <summary>
    /// The calendar name serves as both text and value. The "Select..." item with value "0" is
    /// always inserted at index 0, even when no rows come back.
    /// </summary>
    void fillPublishCalendar()
    {
        DataTable _dt = new DataTable();
        DataAccess_FDL.reptAttendSettingFDL.fillGetCalendarforPublish(out _dt);
        if (_dt.Rows.Count > 0)
        {
            cboCalender.DataValueField = "EmpCalendar";
            cboCalender.DataTextField = "EmpCalendar";
            cboCalender.DataSource = _dt;
            cboCalender.DataBind();
        }

        cboCalender.Items.Insert(0, new ListItem("Select...", "0"));
    }
    /// <summary>
    /// Years for the selected calendar come from the first table of the data set, with YearFor used
    /// as both text and value. The placeholder is inserted at index 0 as in fillPublishCalendar.
    /// </summary>
    void fillYear()
    {
        DataSet _ds = new DataSet();
        DataAccess_FDL.reptAttendSettingFDL.fillYearforCurrentCalender(cboCalender.SelectedValue, out _ds);
        if (_ds.Tables[0].Rows.Count > 0)
        {
            cboYear.DataValueField = "YearFor";
            cboYear.DataTextField = "YearFor";
            cboYear.DataSource = _ds;
            cboYear.DataBind();
        }

        cboYear.Items.Insert(0, new ListItem("Select...", "0"));
    }

    /// <summary>
    /// Sets iEmployee from ref1 and HdnEmp from ref2. The label lookup that follows uses ref1
    /// through iEmployee.
    /// </summary>
    public void OpenSearch(int ref1, int ref2)
    {
        iEmployee = ref1;

        HdnEmp.Value = ref2.ToString();

        getSelectedEmployeesDetail('E');
    }

    void setSaveButton(Boolean value)
    {
    }

    #endregion

}
