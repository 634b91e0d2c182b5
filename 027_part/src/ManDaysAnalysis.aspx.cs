/*
 * Drives a man-days analysis report page for two login kinds, keyed by the session value
 * "BusinessComponent" ("S" or "C"). A first load checks the login, fills the report-type, basis
 * and grouping lists, and shows the archive checkbox only when archive data exists. Picking a
 * group turns the matching hidden code field into an AND-clause filter kept in hdnFilterCond. The
 * paging handler and the list-binding routine pass that filter, together with the dates, period
 * and shift, to clsManDayAnalysisBL and bind the returned tables to grids. Export paths flatten
 * the report data into Session["DataTable"] or emit it row by row through the Txt_* helpers.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using AuthBusLogic;
using SpineCommon;
using SpineAttendance;
using AttenRptBusLogic;

public partial class Atten_ManDaysAnalysis : System.Web.UI.Page
{
    /// <summary>
    /// Holds the DataSet that ExcelReport reads back from ViewState["dtReport"]. It is a plain
    /// field, so it is rebuilt on every request and carries nothing between postbacks.
    /// </summary>
    DataSet dtAcs;
    /// <summary>
    /// Checks the session login on every request. Only a first (non-postback) load fills the lists;
    /// postbacks keep them through view state.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

        cls_Login accessToken = null;
        string xBusComp = "";

        // If either session key is missing, the ToString call throws. The catch block then sends
        // the user to the login page instead of showing an error.
        try
        {
            xBusComp = HttpContext.Current.Session["BusinessComponent"].ToString();
            accessToken = (cls_Login)HttpContext.Current.Session["LoginUser"]; ;
        }
        catch (Exception ex)
        {
            // Response.Redirect with one argument ends the current response, so the switch below
            // is not reached after a failed session read.
            Response.Redirect("~/Login.aspx");
        }

        // Only "S" and "C" are handled. Any other component value leaves the page without filled
        // lists.
        switch (xBusComp)
        {
            case "S":
               
                // Logins of kind "S" must have HasLoggedIn set, while kind "C" checks
                // HasLoggedInCorp instead.
                if (accessToken.HasLoggedIn == false)
                {
                    Response.Redirect("~/Login.aspx");
                }

                // The UnAuthorized=True query flag comes from another page that refused access.
                // The page shows the message and then reloads itself without the flag.
                if (Request.QueryString["UnAuthorized"] != null)
                {
                    if (Request.QueryString["UnAuthorized"] == "True")
                    {
                        lblErrMsg.Text = "You are not Authorized to view that record…!!! Contact your Administrator for more details";
                        // The REFRESH header makes the browser load the plain page after 2
                        // seconds. Flush sends that header and the message at once.
                        Response.AddHeader("REFRESH", "2;URL=" + Request.ApplicationPath + "/Atten/ManDaysAnalysis.aspx");
                        Response.Flush();

                    }
                }

                // List loading runs only on the first GET. Otherwise every postback would append
                // the same entries to drpBasedOn again.
                if (!IsPostBack)
                {
                    ExtraGroupFilter1.Visible = false;


                    trGenFilter.Visible = false;
                    trGenFilter.Visible = false;
                    LoadRptType();
                    LoadComboBox();
                    if (cboRptType.Items.Count > 0)
                    {
                        LoadEmployeeCountAnalysisComboValue();
                    }
                    ManageArchivePeriodButtonVisibility();
                }
                break;
            // The corporate branch mirrors "S", but it hides the grouping panel and does not fill
            // cboGrp, so no group filter is built for it.
            case "C":
               
                if (accessToken.HasLoggedInCorp == false)
                {
                    Response.Redirect("~/AtBaseCorp/LoginCorp.aspx");
                }

                if (Request.QueryString["UnAuthorized"] != null)
                {
                    if (Request.QueryString["UnAuthorized"] == "True")
                    {
                        lblErrMsg.Text = "You are not Authorized to view that record…!!! Contact your Administrator for more details";
                        Response.AddHeader("REFRESH", "2;URL=" + Request.ApplicationPath + "/AtBaseCorp/ManDaysAnalysisCorp.aspx");
                        Response.Flush();
                    }
                }

                if (!IsPostBack)
                {
                    ExtraGroupFilter1.Visible = false;
                    trGenFilter.Visible = false;
                    trGenFilter.Visible = false;  
                    LoadRptType();
                    pnlGrp.Visible = false;
                    if (cboRptType.Items.Count > 0)
                    {
                        LoadEmployeeCountAnalysisComboValue();
                    }                   
                    ManageArchivePeriodButtonVisibility();
                }
                break;
        }


        

    }


    /// <summary>
    /// Fills cboRptType with the report names returned for "OT_MD", keeping only rows whose
    /// createdlevel matches the login kind: 'LE' for "S" and 'CO' for "C". For each of three known
    /// report names found, it also adds a matching entry to drpBasedOn.
    /// </summary>
    public void LoadRptType()
    {
        string xBusComp = "";

        cboRptType.DataSource = null;
        cboRptType.Items.Clear();
        DataSet ds = null;

        clsManDayAnalysisBL periodBL = new clsManDayAnalysisBL();
        xBusComp = HttpContext.Current.Session["BusinessComponent"].ToString();
        switch (xBusComp) {
            case "S":
                // A blank entry is inserted before binding. The insert after binding keeps a blank
                // choice at index 0 whichever way DataBind treats existing items.
                cboRptType.Items.Insert(0, "");

                ds = periodBL.LoadRptType("OT_MD");
                DataView dv = new DataView(ds.Tables[0]);
                // With this filter applied, ToTable returns only rows whose createdlevel is 'LE',
                // so every check below sees just those rows.
                dv.RowFilter = "createdlevel = 'LE'";

                if (dv.ToTable().Rows.Count > 0)
                {
                    // Each Select looks up an exact Name. For example, a row named 'Daywise Time
                    // Summary' adds the basis entry "DayWise Man Hours Analysis", so the basis
                    // label differs from the report name.
                    if (dv.ToTable().Select("Name='Daywise Time Summary'").Length > 0)
                    {
                        drpBasedOn.Items.Add(new ListItem("DayWise Man Hours Analysis", "DayWise Man Hours Analysis"));
                    }

                    if (dv.ToTable().Select("Name='Employee Count Analysis'").Length > 0)
                    {
                        drpBasedOn.Items.Add(new ListItem("Employee Count Analysis", "Employee Count Analysis"));
                    }

                    if (dv.ToTable().Select("Name='Leave Ratio Analysis'").Length > 0)
                    {
                        drpBasedOn.Items.Add(new ListItem("Leave Ratio Analysis", "Leave Ratio Analysis"));
                    }

                    // Name is used as both value and text, so SelectedValue and SelectedItem.Text
                    // are the same for any bound report.
                    cboRptType.DataSource = dv.ToTable(); ;
                    cboRptType.DataValueField = "Name";
                    cboRptType.DataTextField = "Name";
                    cboRptType.DataBind();
                }
                cboRptType.Items.Insert(0, "");

                break;

            case "C":

                lblErrMsg.Text = "";

                cboRptType.Items.Insert(0, "");

                ds = periodBL.LoadRptType("OT_MD");
                DataView dv1 = new DataView(ds.Tables[0]);
                // Same steps as the "S" branch, but the filter keeps only rows whose createdlevel
                // is 'CO'.
                dv1.RowFilter = "createdlevel = 'CO'";

                if (dv1.ToTable().Rows.Count > 0)
                {
                    if (dv1.ToTable().Select("Name='Daywise Time Summary'").Length > 0)
                    {
                        drpBasedOn.Items.Add(new ListItem("DayWise Man Hours Analysis", "DayWise Man Hours Analysis"));
                    }

                    if (dv1.ToTable().Select("Name='Employee Count Analysis'").Length > 0)
                    {
                        drpBasedOn.Items.Add(new ListItem("Employee Count Analysis", "Employee Count Analysis"));
                    }

                    if (dv1.ToTable().Select("Name='Leave Ratio Analysis'").Length > 0)
                    {
                        drpBasedOn.Items.Add(new ListItem("Leave Ratio Analysis", "Leave Ratio Analysis"));
                    }

                    cboRptType.DataSource = dv1.ToTable(); ;
                    cboRptType.DataValueField = "Name";
                    cboRptType.DataTextField = "Name";
                    cboRptType.DataBind();
                }
                cboRptType.Items.Insert(0, "");

                break;
        }
            
    }

    /// <summary>
    /// Puts ten fixed grouping choices into cboGrp, with the same text and value for each.
    /// Set_DropDown_Value later selects one of these by value, and the Datewise and Employee names
    /// decide the branches in the handlers.
    /// </summary>
    private void LoadComboBox()
    {
        cboGrp.Items.Insert(0, "Company");
        cboGrp.Items.Insert(1, "Grade");
        cboGrp.Items.Insert(2, "Branch");
        cboGrp.Items.Insert(3, "Department");
        cboGrp.Items.Insert(4, "Division");
        cboGrp.Items.Insert(5, "Unit");
        cboGrp.Items.Insert(6, "Category");
        cboGrp.Items.Insert(7, "Group");
        cboGrp.Items.Insert(8, "Employee");
        cboGrp.Items.Insert(9, "Datewise");

    }

    /// <summary>
    /// Fills the caption label for one selected code. It uses the first non-empty hidden code
    /// field, in the order Company, Grade, Branch, Department, Division, Unit, Category, Group,
    /// Employee, whose group is not the one chosen in cboGrp. Because this is an else-if chain, at
    /// most one label is filled per call. For example, with Grade and Branch codes both set and
    /// cboGrp on Company, only lGrade is filled.
    /// </summary>
    private void Get_Group_Value()
    {
        clsManDayAnalysisBL Amatrx_BL = new clsManDayAnalysisBL();
        if (HdnCompany.Value != "" && HdnCompany.Value != "" && cboGrp.SelectedItem.Text != "Company")
        {
            txtCompanyName.Text = Amatrx_BL.Get_GroupName(HdnCompany.Value, "txtCompanyName");
        }
        else if (HdnGrade.Value != "" && cboGrp.SelectedItem.Text != "Grade")
        {
            lGrade.Text = Amatrx_BL.Get_GroupName(HdnGrade.Value, "lGrade");
        }
        else if (HdnBranch.Value != "" && HdnBranch.Value != "" && cboGrp.SelectedItem.Text != "Branch")
        {
            lBranch.Text = Amatrx_BL.Get_GroupName(HdnBranch.Value, "lBranch");
        }
        else if (HdnDept.Value != "" && HdnDept.Value != "" && cboGrp.SelectedItem.Text != "Department")
        {
            lDept.Text = Amatrx_BL.Get_GroupName(HdnDept.Value, "lDept");
        }
        else if (HdnDivision.Value != "" && HdnDivision.Value != "" && cboGrp.SelectedItem.Text != "Division")
        {
            lDivision.Text = Amatrx_BL.Get_GroupName(HdnDivision.Value, "lDivision");
        }
        else if (HdnUnit.Value != "" && HdnUnit.Value != "" && cboGrp.SelectedItem.Text != "Unit")
        {
            lUnit.Text = Amatrx_BL.Get_GroupName(HdnUnit.Value, "lUnit");
        }
        else if (HdnCategory.Value != "" && HdnCategory.Value != "" && cboGrp.SelectedItem.Text != "Category")
        {
            lCategory.Text = Amatrx_BL.Get_GroupName(HdnCategory.Value, "lCategory");
        }
        else if (HdnGroup.Value != "" && HdnGroup.Value != "" && cboGrp.SelectedItem.Text != "Group")
        {
            lGroup.Text = Amatrx_BL.Get_GroupName(HdnGroup.Value, "lGroup");
        }
        else if (HdnEmp.Value != "" && HdnEmp.Value != "" && cboGrp.SelectedItem.Text != "Employee")
        {
            // Employee captions use Get_Emp_GroupName, while every other group uses Get_GroupName.
            lEmp.Text = Amatrx_BL.Get_Emp_GroupName(HdnEmp.Value, "lEmp");
        }
    }

    /// <summary>
    /// Builds hdnFilterCond for the group chosen in cboGrp, as an AND clause on the matching
    /// L.*_Code column. When the hidden code is empty, or the choice is Datewise, hdnFilterCond
    /// keeps the value it had before.
    /// </summary>
    private void Make_Group()
    {
        if (cboGrp.SelectedItem.Text == "Company")
        {
            if (HdnCompany.Value != "" && HdnCompany.Value != "")
            {
                // Each single quote in the code is doubled. For example, a code B'1 gives " AND
                // L.Company_Code='B''1'".
                hdnFilterCond.Value = " AND L.Company_Code='" + HdnCompany.Value.Replace("'", "''") + "'";
            }
        }
        else if (cboGrp.SelectedItem.Text == "Grade")
        {
            if (HdnGrade.Value != "" && HdnGrade.Value != "")
            {
                hdnFilterCond.Value = " AND L.Grade_Code='" + HdnGrade.Value.Replace("'", "''") + "'";
            }
        }
        else if (cboGrp.SelectedItem.Text == "Branch")
        {
            if (HdnBranch.Value != "" && HdnBranch.Value != "")
            {
                hdnFilterCond.Value = " AND L.Branch_Code='" + HdnBranch.Value.Replace("'", "''") + "'";
            }
        }
        else if (cboGrp.SelectedItem.Text == "Department")
        {
            if (HdnDept.Value != "" && HdnDept.Value != "")
            {
                hdnFilterCond.Value = " AND L.Dept_Code='" + HdnDept.Value.Replace("'", "''") + "'";
            }
        }
        else if (cboGrp.SelectedItem.Text == "Division")
        {
            if (HdnDivision.Value != "" && HdnDivision.Value != "")
            {
                hdnFilterCond.Value = " AND L.Division_Code='" + HdnDivision.Value.Replace("'", "''") + "'";
            }
        }
        else if (cboGrp.SelectedItem.Text == "Unit")
        {
            if (HdnUnit.Value != "" && HdnUnit.Value != "")
            {
                hdnFilterCond.Value = " AND L.Unit_Code='" + HdnUnit.Value.Replace("'", "''") + "'";
            }
        }
        else if (cboGrp.SelectedItem.Text == "Category")
        {
            if (HdnCategory.Value != "" && HdnCategory.Value != "")
            {
                hdnFilterCond.Value = " AND L.Cat_Code='" + HdnCategory.Value.Replace("'", "''") + "'";
            }
        }
        else if (cboGrp.SelectedItem.Text == "Group")
        {
            if (HdnGroup.Value != "" && HdnGroup.Value != "")
            {
                hdnFilterCond.Value = " AND L.Grp_Code='" + HdnGroup.Value.Replace("'", "''") + "'";
            }
        }
        else if (cboGrp.SelectedItem.Text == "Employee")
        {
            if (HdnEmp.Value != "" && HdnEmp.Value != "")
            {
                // Employee may hold several comma-separated codes, so it uses an IN list built by
                // QuoteCodeList instead of an equality test.
                hdnFilterCond.Value = " AND L.Emp_Code in (" + QuoteCodeList(HdnEmp.Value) + ")";
            }
        }
    }

    /// <summary>
    /// Turns a comma-separated code list into quoted SQL literals. For example, "E01, 'E02',,E03"
    /// splits into "E01", " 'E02'", "" and "E03". Trimming removes spaces and outer quotes, the
    /// empty piece is dropped, and the result is "'E01','E02','E03'". A code such as O'Neil becomes
    /// 'O''Neil'.
    /// </summary>
    private static string QuoteCodeList(string codes)
    {
        // Quotes are trimmed before spaces and again after, so input such as " ' E02 ' " also ends
        // up as E02.
        return string.Join(",", codes.Split(',')
            .Select(c => c.Trim().Trim('\'').Trim())
            .Where(c => c.Length > 0)
            .Select(c => "'" + c.Replace("'", "''") + "'"));
    }

    /// <summary>
    /// Paging rebinds the grid from scratch, so the report is queried again with the current form
    /// values and the stored filter.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The new page index is set before DataBind, so the binding below shows the requested
        // page.
        GridView1.PageIndex = e.NewPageIndex;

        clsManDayAnalysisBL reportBL = new clsManDayAnalysisBL();
        DataSet dtReport = null;

        // Any report other than Employee Count Analysis goes to GetCstCntReport or GetAttReport.
        // Employee Count Analysis splits further on whether the group is Datewise.
        if (cboRptType.SelectedValue != "Employee Count Analysis")
        {
            if (cboRptType.SelectedItem.Text == "CostCenter Wise Mandays/OT Report")
            {
                dtReport = reportBL.GetCstCntReport(cboPeriod.SelectedItem.Text, txtFromDt.Text, txtToDt.Text, hdnFilterCond.Value, drpBasedOn.SelectedValue.ToString());
            }
            else
            {
                dtReport = reportBL.GetAttReport(cboPeriod.SelectedItem.Text, txtFromDt.Text, txtToDt.Text, hdnFilterCond.Value, cboRptType.SelectedItem.Text);
            }



        }

        else if (cboGrp.SelectedItem.Text == "Datewise")
        {
            // This per-employee log path is passed to messageMgr.ShowError along with any message
            // below.
            string path1 = HttpContext.Current.Server.MapPath("~/Log/" + "Rpt_" + HttpContext.Current.Session["Emp_Code"].ToString() + ".txt");

            // Only the Datewise query takes the archive checkbox value and the shift's display
            // text. The other queries get the shift's value instead.
            dtReport = reportBL.EmployeeCountDatewise(cboPeriod.SelectedItem.Text, txtAttenForDate.Text, cboGrp.SelectedItem.Text, hdnFilterCond.Value, drpBasedOn.SelectedValue.ToString(), drpShifts.SelectedItem.Text,Convert.ToBoolean(chkGetReportFromArchiveData.Checked));
            

            if (dtReport == null)
            {
                // A set ExeAbond session flag selects the stored ExeError text as the message.
                // Without it, a null result is reported as an unassigned shift.
                if (HttpContext.Current.Session["ExeAbond"] != null)
                {
                    switch (HdnBusinessComponent.Value)
                    {
                        case "S":
                            messageMgr.ShowError(HttpContext.Current.Session["ExeError"].ToString(), path1);
                            break;
                        case "C":
                            messageMgr.ShowError(HttpContext.Current.Session["ExeError"].ToString(), path1);
                            break;
                    }

                    // After the error is shown, both cls_WriteErrorLog routines run and both
                    // session keys are cleared, so the same error is not shown on the next page
                    // change.
                    cls_WriteErrorLog.relationalProcessSTORED();
                    cls_WriteErrorLog.udpProcessLockDW();
                    HttpContext.Current.Session["ExeAbond"] = null;
                    HttpContext.Current.Session["ExeError"] = null;
                }
                else
                {
                    switch (HdnBusinessComponent.Value)
                    {
                        case "S":
                            messageMgr.ShowError("Following shift has not been assign", path1);
                            break;
                        case "C":
                            messageMgr.ShowError("Following shift has not been assign", path1);
                            break;
                    }
                }
            }

        }
        else if (cboGrp.SelectedItem.Text != "Datewise" || (cboGrp.SelectedItem.Text != "Datewise" && drpBasedOn.SelectedItem.Text != "Daywise Time Summary") || (cboGrp.SelectedItem.Text != "Datewise" && drpBasedOn.SelectedItem.Text != "Attendance Summary"))
        {
            // Reaching this branch means the group is not Datewise, and that alone satisfies the
            // first clause of the condition above.
            dtReport = reportBL.EmployeeCountAnalysis(cboPeriod.SelectedItem.Text, txtAttenForDate.Text, cboGrp.SelectedItem.Text, hdnFilterCond.Value, drpBasedOn.SelectedValue.ToString(), drpShifts.SelectedValue.ToString());
        }

        // A null result leaves the grid as it was; only a returned table is bound.
        if (dtReport != null)
        {
            GridView1.DataSource = dtReport.Tables[0];
            GridView1.DataBind();
        }

        if (dtReport != null)
            dtReport.Dispose();
    }
    

    /// <summary>
    /// Prepares export data for the selected report. Other report types copy the stored table into
    /// Session["DataTable"]. Employee Count Analysis instead emits text lines through the Txt_*
    /// helpers, with one layout for Datewise and another for every other group. isReportVw
    /// additionally sets the session keys that name the report viewer page and header.
    /// </summary>
    public void ExcelReport(bool isReportVw)
    {
        if (cboRptType.SelectedValue != "Employee Count Analysis")
        {
            // Expects ViewState["dtReport"] to hold a DataSet that contains at least one table.
            dtAcs = (DataSet)ViewState["dtReport"];
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            dt = (DataTable)dtAcs.Tables[0];
            ds.Merge(dt);
            // The empty "Dummy" table is added after the merge, so the DataSet has the report
            // table first; fillDataTable builds the same shape.
            ds.Tables.Add("Dummy");
            Session["DataTable"] = ds;

            if (isReportVw == true)
            {
                Session["Report"] = "ReportViewer.aspx";
                Session["ReportHeader"] = cboRptType.SelectedItem.Text;
                cls_WriteErrorLog.relationalProcessSTORED();
            }
        }
        else if (cboRptType.SelectedValue == "Employee Count Analysis")
        {
            // Nothing runs without stored report data; no message is set in that case.
            if (ViewState["dtReport"] == null)
                return;

            dtAcs = (DataSet)ViewState["dtReport"];
            DataTable dt = new DataTable();
            dt = (DataTable)dtAcs.Tables[0];

            if (dt.Rows.Count > 0)
            {
                // Session["Excel"] is set only when rows exist, so an empty result leaves it
                // unchanged and shows the no-records message.
                Session["Excel"] = "EmployeeCount";
                if (lblGrpBy.Text != "Datewise")
                {
                    // The file name includes cboGrp.Text and the user's employee code, so separate
                    // groupings and users write to separate files.
                    string path = HttpContext.Current.Server.MapPath("~/Log/" + "ManDaysAnalysisByEmployee_" + cboGrp.Text + "_" + HttpContext.Current.Session["Emp_Code"].ToString() + ".txt");
                    if (isReportVw == true)
                    {
                        Session["Report"] = "ReporetViewerMAN.aspx";
                        Session["ReportHeader"] = "Employee Count Analysis";
                    }
                    CreateFile(path);
                    // Each row produces five calls: column 0's name, its value, column 1's name,
                    // column 1's value converted with Convert.ToInt32, and a footer. Column 1 must
                    // therefore hold a number that converts to an int.
                    for (int i = 0; i <= dt.Rows.Count - 1; i++)
                    {
                        Txt_HDR_Dec(dt.Columns[0].ColumnName);
                        Txt_HDR_Emp1(dt.Rows[i][0].ToString());
                        Txt_HDR_Dec(dt.Columns[1].ColumnName);
                        Txt_HDR_Emp(Convert.ToInt32(dt.Rows[i][1]));
                        Txt_Ftr();
                    }
                }
                else if (lblGrpBy.Text == "Datewise")
                {
                    // The Datewise layout writes to its own file, named like the one above.
                    string path1 = HttpContext.Current.Server.MapPath("~/Log/" + "ManDaysAnalysisDatewise_" + cboGrp.Text + "_" + HttpContext.Current.Session["Emp_Code"].ToString() + ".txt");

                    if (isReportVw == true)
                    {
                        Session["Report"] = "ReporetViewerMAN.aspx";
                        Session["ReportHeader"] = "Employee Count Analysis";
                    }

                    int iCountColumns = dt.Columns.Count;
                    int iCountRows = dt.Rows.Count;

                    CreateFile(path1);

                    for (int i = 0; i <= iCountRows - 1; i++)
                    {
                        // The header block is written once, before the first data row. It has the
                        // date opener, then one header per column, with the first column sent
                        // through the Special variant.
                        if (i == 0)
                        {
                            Txt_List_Dec_Date();
                            for (int j = 0; j <= iCountColumns - 1; j++)
                            {
                                if (j == 0)
                                {
                                    Txt_List_Dec_HDR_Special(dt.Columns[0].ColumnName);
                                }
                                else
                                {
                                    Txt_List_Dec_HDR(dt.Columns[j].ColumnName);
                                }
                            }

                        }

                        // For wide tables, siz is the gap passed for columns 35 to 51. For
                        // example, 40 columns give pend 10 and siz 0, while 35 columns give pend 5
                        // and siz 5.
                        int pend = iCountColumns - 30;
                        int siz = 10 - pend;
                        int p = 0;


                        // Tables with more than 29 columns use this wider layout. Both layouts
                        // start at column 25 and write nothing for column 29.
                        if (iCountColumns > 29)
                        {
                            // Columns 25 to 28 are written with gap 9. Columns 30 to 34 are
                            // written with gap 0, and any column at or past the table's end is
                            // written as "-ND-".
                            for (int j = 25; j <= 34; j++)
                            {

                                if (j < 29)
                                {
                                    if (j == 0)
                                    {
                                        Txt_Details_Date(dt.Rows[i][j].ToString(), 0);
                                    }
                                    else
                                    {
                                        Txt_Details_Date(dt.Rows[i][j].ToString(), 9);
                                    }
                                }

                                else if (j == 29)
                                {
                                }
                                else
                                {
                                    if (j <= iCountColumns - 1)
                                    {
                                        Txt_Details_Date(dt.Rows[i][j].ToString(), 0);
                                    }
                                    else
                                    {
                                        Txt_Details_Date("-ND-", 0);
                                    }
                                }
                        }
                            // Columns 35 to 51 use gap siz. From column 52 on, each column j
                            // writes the value of column j-27; for example, column 52 writes
                            // column 25.
                            for (int j = 35; j <= iCountColumns - 1; j++)
                        {
                                if (j <= 51)
                            {
                                Txt_Details_Date(dt.Rows[i][j].ToString(), siz);
                            }
                            else
                            {
                                // When p is 0, which happens at column 52, the first cell of the
                                // table's first row is written before the shifted values.
                                if (p == 0)
                                {
                                    Txt_Details_Date(dt.Rows[0][0].ToString(), 0);
                                }

                                    if (j - 27 <= iCountColumns - 1)
                                {
                                        Txt_Details_Date(dt.Rows[i][j - 27].ToString(), 0);
                                    p = p + 1;
                                }
                            }
                            }
                        }
                        else
                        {
                            // Narrow tables write the same 25 to 34 window as the wide layout but
                            // with no extra columns. Columns 30 to 34 that the table lacks become
                            // "-ND-".
                            for (int j = 25; j <= 34; j++)
                            {
                                if (j < 29)
                                {
                                    Txt_Details_Date(dt.Rows[i][j].ToString(), 9);
                                }

                                else if (j == 29)
                                {
                                }
                                else
                                {
                                    if (j <= iCountColumns - 1)
                                    {
                                        Txt_Details_Date(dt.Rows[i][j].ToString(), 0);
                                    }
                                    else
                                    {
                                        Txt_Details_Date("-ND-", 0);
                                    }
                                }

                            }
                        }
                        // The footer closes each row's group of detail calls.
                        Txt_List_Ftr();
                    }
                }


            }
            else
            {
                // This message shows only for Employee Count Analysis when the stored table has no
                // rows.
                lblErrMsg.Text = "No Records Found For Excel Report";
            }
        }
    }

    /// <summary>
    /// Updates the caption label and the filter as soon as the grouping changes. It also renames
    /// the date label, for example to "Branch-wise Date".
    /// </summary>
    protected void cboGrp_SelectedIndexChanged(object sender, EventArgs e)
    {
        Get_Group_Value();
        Make_Group();

        if (cboGrp.SelectedItem.Text == "Datewise")
        {
            lblForDate.Text = "For Date";
        }
        else
        {
            lblForDate.Text = cboGrp.SelectedItem.Text + "-wise Date";
        }
    }
    /// <summary>
    /// Restores the Employee Count selections from session keys. Each key must exist, because
    /// ToString is called on it, and each stored value must match an item in its list, such as a
    /// cboGrp choice from LoadComboBox. It then rebuilds the caption and the filter.
    /// </summary>
    public void Set_DropDown_Value()
    {
        txtForDate.Text = Session["Atten_AttToDt"].ToString();
        cboGrp.SelectedValue = Session["EmployeeCount_GrpBy"].ToString();
        drpGender.SelectedValue = Session["EmployeeCount_GenderCode"].ToString();
        drpShifts.SelectedValue = Session["EmployeeCount_ShiftId"].ToString();

        // Here the date label shows just the group name, unlike the "-wise Date" text set by the
        // change handler.
        lblForDate.Text = cboGrp.SelectedItem.Text;
        Get_Group_Value();
        Make_Group();
    }



    /// <summary>
    /// Shows a message and uses a 2-second REFRESH header to send the user back. "S" goes to the
    /// local page, and every other value goes to the corporate page.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        if(HdnBusinessComponent.Value == "S")
        {
            messageMgr.ShowMessage("Redirecting..........,Please wait");
            Page.Response.AddHeader("REFRESH", "2;URL='ManDaysAnalysis.aspx'");
        }
        else
        {
            messageMgr.ShowMessage("Redirecting..........,Please wait");
            Page.Response.AddHeader("REFRESH", "2;URL='ManDaysAnalysisCorp.aspx'");
        }

    }

    /// <summary>
    /// Picks the export path. Datewise with Employee Count Analysis flattens the two grids,
    /// Datewise with any other report copies the ViewState table, and all other groups use
    /// ExportToExcelFile.
    /// </summary>
    protected void btnExportToExcel_Click(object sender, EventArgs e)
    {
        if (cboGrp.SelectedItem.Text == "Datewise")
        {
            if (cboRptType.SelectedValue != "Employee Count Analysis")
                ExcelReport(false);
            else if (cboRptType.SelectedValue == "Employee Count Analysis")
                ExportToExcelDayWise("");
        }
        else
        {
            // Both names come from bound items whose value and text are the same Name, so either
            // choice passes the same string.
            if (cboRptType.SelectedValue == "Employee Count Analysis" || cboRptType.SelectedValue == "Daywise Attendance Summary")
            {
                ExportToExcelFile(cboRptType.SelectedItem.Value);
            }
            else
            {
                ExportToExcelFile(cboRptType.SelectedItem.Text);
            }
        }

        // Set after every export path. For non-Datewise Employee Count Analysis, ExcelReport is
        // not called here, so this is the only report key this handler sets.
        Session["Report"] = "EMP.rpt";
    }

    /// <summary>
    /// The archive checkbox is shown only when clsManDayAnalysisBL reports archive records. Its
    /// value is passed only to EmployeeCountDatewise.
    /// </summary>
    private void ManageArchivePeriodButtonVisibility()
    {
        clsManDayAnalysisBL periodBL = new clsManDayAnalysisBL();

        if (periodBL.IsArchiveRecordsAvailable())
            chkGetReportFromArchiveData.Visible = true;
        else
            chkGetReportFromArchiveData.Visible = false;
    }

    #region "User_Defined_Function"
    /// <summary>
    /// Reloads the two field maps from the definition at sPath before binding. fnListBindData
    /// builds the grid columns from their keys, so the maps must be loaded first.
    /// </summary>
    private void fnLoadData_Based_On_Option(string sPath)
    {
        P_005.dictFields_Net.Clear();
        P_005.dictFields_Fact.Clear();

        P_005.dictFields_Net = cls_FieldPosition.fnFields_Net(sPath);
        P_005.dictFields_Fact = cls_FieldPosition.fnFields_Fact(sPath);

        fnListBindData();
    }

    /// <summary>
    /// Builds the two grids from the shared P_005 state. The header grid gets one column per
    /// dictFields_Net key and binds the whole lstList. The detail grid gets one column per
    /// dictFields_Fact key and binds the report fetched for the remaining employees. Finally it
    /// hides the filter panels and shows the grid panel.
    /// </summary>
    private void fnListBindData()
    {
        lblGridRptHead.Text = P_005.P_005_Title;
        lblForDate.Text = "For Date : " + P_005.P_005_TitleSub;

        string sEmpCodeList = "";



        // The detail grid is emptied first, so an empty list or result leaves no rows from a
        // previous bind.
        gvMainDetail.DataSource = null;
        gvMainDetail.DataBind();

        if (gvMainHeader.Columns.Count > 0)
        {
            gvMainHeader.Columns.Clear();
        }

        if (P_005.lstList.Count > 0)
        {
            // Each key is used as both header text and data field, so it must match a property
            // name on the list items.
            for (int i = 0; i < P_005.dictFields_Net.Keys.Count; i++)
            {
                BoundField bfiled = new BoundField();
                bfiled.HeaderText = P_005.dictFields_Net.Keys.ElementAt(i).ToString();
                bfiled.DataField = P_005.dictFields_Net.Keys.ElementAt(i).ToString();
                gvMainHeader.Columns.Add(bfiled);
            }

            // The header grid is bound before the Net filter, so it shows every row in lstList.
            gvMainHeader.DataSource = P_005.lstList;
            gvMainHeader.DataBind();

            // This replaces the shared lstList with only the rows whose Net is true, so later
            // readers of P_005.lstList see the reduced list.
            P_005.lstList = P_005.lstList.Where(r => r.Net == true).ToList();
            if (P_005.lstList.Count > 0)
            {
                // Joins codes with a comma and a space. For example, E01 and E02 give "E01, E02".
                for (int i = 0; i <= P_005.lstList.Count - 1; i++)
                {
                    if (sEmpCodeList.Equals(""))
                    {
                        sEmpCodeList = P_005.lstList[i].Emp_Code;
                    }
                    else
                    {
                        sEmpCodeList += ", " + P_005.lstList[i].Emp_Code;
                    }
                }

                P_005.dtReport = null;
                clsManDayAnalysisBL reportBL = new clsManDayAnalysisBL();
                // Session["Atten_PeriodYear"] must be set, because ToString is called on it.
                P_005.dtReport = reportBL.cls_Att_Rpt_CstCnt_005(Session["Atten_PeriodYear"].ToString(), sEmpCodeList);

                if (P_005.dtReport != null)
                {
                    // Only the first table is kept in view state.
                    ViewState["dtReport"] = P_005.dtReport.Tables[0];

                    if (P_005.dtReport.Tables[0].Rows.Count > 0)
                    {
                        // Detail columns are added without clearing any existing ones first.
                        for (int i = 0; i < P_005.dictFields_Fact.Keys.Count; i++)
                        {
                            BoundField bfiled = new BoundField();
                            bfiled.HeaderText = P_005.dictFields_Fact.Keys.ElementAt(i).ToString();
                            bfiled.DataField = P_005.dictFields_Fact.Keys.ElementAt(i).ToString();
                            gvMainDetail.Columns.Add(bfiled);
                        }

                        gvMainDetail.DataSource = P_005.dtReport;
                        gvMainDetail.DataBind();
                        if (gvMainHeader.Rows.Count > 0)
                        {
                            // Rows are matched by position: detail row i takes the visibility of
                            // header row i.
                            for (int i = 0; i <= gvMainHeader.Rows.Count - 1; i++)
                            {
                                gvMainDetail.Rows[i].Visible = gvMainHeader.Rows[i].Visible;
                            }
                        }
                    }
                }
            }
        }

        // The grid panel replaces the form panels, so the user sees only the report after binding.
        pnlGridRpt.Visible = true; 

        pnlMain.Visible = false;
        pnlGenFilter.Visible = false;
        pnlFrmLblDt.Visible = false;
    }

    /// <summary>
    /// Datewise groups flatten the two bound grids into the session DataSet. Any other group goes
    /// to ExportToExcelFile with the given name.
    /// </summary>
    public void ExportToExcelDayWise(string rptname)
    {

        if (cboGrp.SelectedItem.Text == "Datewise")
        {
            fillDataTable(gvMainHeader, gvMainDetail, rptname);
        }
        else
        {
            ExportToExcelFile(rptname);
        }
    }

    /// <summary>
    /// Combines the header and detail grids into one DataTable named by the header grid's column
    /// headers, then stores it the same way ExcelReport does. Visible header rows are added first,
    /// followed by visible detail rows.
    /// </summary>
    private void fillDataTable(GridView gvH, GridView gv, string rptname)
    {
      
        DataTable Dt = new DataTable();
        DataRow NewDR;

        // Only the header grid's columns define the table, so its column count sets the table's
        // width.
        if (gvH.Columns.Count > 0)
        {
            for (int i = 0; i < gvH.Columns.Count; i++)
            {
                Dt.Columns.Add(gvH.Columns[i].HeaderText);
            }
        }

        // Cell Text from a BoundField holds HTML-encoded text by default, so an empty cell reads
        // as "&nbsp;" and an & as "&amp;".
        for (int i = 0; i < gvH.Rows.Count; i++)
        {
            NewDR = Dt.NewRow();
            for (int j = 0; j < gvH.Columns.Count; j++)
            {
                NewDR[j] = gvH.Rows[i].Cells[j].Text;
            }

            // Besides copying rows, this loop sets each detail row's visibility to match the
            // header row at the same index.
            if (gvH.Rows[i].Visible)
            {
                gv.Rows[i].Visible = true;
                Dt.Rows.Add(NewDR);
            }
            else
            {
                gv.Rows[i].Visible = false;
            }
        }

        // Detail rows follow all header rows as separate rows, with cell j written at position j
        // plus the header column count.
        if (gv.Rows.Count > 0)
        {
            for (int i = 0; i < gv.Rows.Count; i++)
            {
                if (gv.Rows[i].Visible)
                {
                    NewDR = Dt.NewRow();
                    for (int j = 0; j < gv.Columns.Count; j++)
                    {
                        NewDR[j + gvH.Columns.Count] = gv.Rows[i].Cells[j].Text;
                    }

                    Dt.Rows.Add(NewDR);
                }
            }
        }

        // The same DataSet shape as in ExcelReport: the data table first, then an empty "Dummy"
        // table.
        DataSet ds = new DataSet();
        ds.Merge(Dt);
        ds.Tables.Add("Dummy");
        Session["DataTable"] = ds;
    }
    #endregion

    #region "Man Day Analytics Excel Sheet Design"

    #region "Datewise"

    /// <summary>
    /// Writes the opener of the Datewise block using query index 1 under key VFC_001. Each of these
    /// helpers adds one entry to `variable` from cls_ParserExcel_1.fnGetQuery and then passes
    /// `variable` to WriteToFile_OutPut.
    /// </summary>
    public void Txt_List_Dec_Date()
    {
        variable.Add("VFC_001", cls_ParserExcel_1.fnGetQuery("Att_Rpt_CstCnt_005_Excel", 1));
        cls_WriteErrorLog.WriteToFile_OutPut(variable);
    }
    #endregion

    /// <summary>
    /// Column header, query index 2 under key VFC_002.
    /// </summary>
    public void Txt_List_Dec_HDR(string rptname)
    {
        variable.Add("VFC_002", cls_ParserExcel_1.fnGetQuery("Att_Rpt_CstCnt_005_Excel", 2, rptname));
        cls_WriteErrorLog.WriteToFile_OutPut(variable);
    }

    /// <summary>
    /// Same header query as Txt_List_Dec_HDR, with an added "Special" argument. It is used only for
    /// the first column.
    /// </summary>
    public void Txt_List_Dec_HDR_Special(string rptname)
    {
        variable.Add("VFC_002", cls_ParserExcel_1.fnGetQuery("Att_Rpt_CstCnt_005_Excel", 2, rptname, "Special"));
        cls_WriteErrorLog.WriteToFile_OutPut(variable);
    }

    /// <summary>
    /// Detail cell, query index 0 under key VFC_001. A gap of 0 leaves out the fourth argument; any
    /// other gap is passed as text, for example 9 becomes "9".
    /// </summary>
    public void Txt_Details_Date(string rptname, int gap)
    {
        if (gap == 0)
        {
            variable.Add("VFC_001", cls_ParserExcel_1.fnGetQuery("Att_Rpt_CstCnt_005_Excel", 0, rptname));
        }
        else
        {
            variable.Add("VFC_001", cls_ParserExcel_1.fnGetQuery("Att_Rpt_CstCnt_005_Excel", 0, rptname, gap.ToString()));
        }

        cls_WriteErrorLog.WriteToFile_OutPut(variable);
    }

    #region "Final 2013 Query"

    /// <summary>
    /// Passes an empty string to WriteToFile_OutPut after each Datewise row.
    /// </summary>
    public void Txt_List_Ftr()
    {
        cls_WriteErrorLog.WriteToFile_OutPut("");
    }
    #endregion

    #region "Normal Excel Sheet"

    /// <summary>
    /// Normal layout: column name, query index 4 under key VFC_002.
    /// </summary>
    public void Txt_HDR_Dec(string rptname)
    {
        variable.Add("VFC_002", cls_ParserExcel_1.fnGetQuery("Att_Rpt_CstCnt_005_Excel", 4, rptname));
        cls_WriteErrorLog.WriteToFile_OutPut(variable);
    }

    /// <summary>
    /// Value as text, query index 5 under key VFC_002; for example, 12 is passed as "12".
    /// </summary>
    public void Txt_HDR_Emp(int rptname)
    {
        variable.Add("VFC_002", cls_ParserExcel_1.fnGetQuery("Att_Rpt_CstCnt_005_Excel", 5, rptname.ToString()));
        cls_WriteErrorLog.WriteToFile_OutPut(variable);
    }

    /// <summary>
    /// Uses the same query index 5 as Txt_HDR_Emp, but under key VFC_001, and takes the text value
    /// of the first column.
    /// </summary>
    public void Txt_HDR_Emp1(string rptname)
    {
        variable.Add("VFC_001", cls_ParserExcel_1.fnGetQuery("Att_Rpt_CstCnt_005_Excel", 5, rptname));
        cls_WriteErrorLog.WriteToFile_OutPut(variable);
    }

    /// <summary>
    /// Passes an empty string to WriteToFile_OutPut after each row in the normal layout.
    /// </summary>
    public void Txt_Ftr()
    {
        cls_WriteErrorLog.WriteToFile_OutPut("");
    }
    #endregion

    #endregion
}
