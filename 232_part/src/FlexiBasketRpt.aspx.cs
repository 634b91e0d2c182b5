/*
 * Runs a flexi basket reimbursement report page. On first load the page fills its status,
 * submitted and HR drop-downs. A set of hidden-field filters (company, grade, branch, department,
 * division, unit, category, group, employee) is copied into display labels, and GetFilterCondition
 * turns those labels into a condition string. On View, that condition goes with the date, amount,
 * HR, status, submitted and employee-status values to a FlexiBasket built from the session's
 * "Provider". The head-wise report type binds a paged GridView in view 2; the other type feeds an
 * RDLC local report in view 1. Export re-runs the head-wise query and sends the rendered grid as
 * HTML under an .xls file name.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using SpineCommon;
using RenlaFen;
using Microsoft.Reporting.WebForms;
using System.Data.Sql;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using AjaxControlToolkit;
using System.Drawing;
using Font = System.Drawing.Font;
using Color = System.Drawing.Color;
using Microsoft.VisualBasic.CompilerServices;

public partial class Reim_FlexiBasketRpt : System.Web.UI.Page
{

        #region Variables
        private const int cEmp_code = 0, cEmp_t_code = 1, cEmpName = 2, cReqdate = 3, cReqTime = 4, cGrosscol = 5, CColname = 6,
                          cAllocateAmt = 7, cAppstatus = 8, cSrno = 9;
        /// <summary>
        /// Each handler assigns a new FlexiBasket here before use, because a new page instance is
        /// created for every request and the field never carries a value across postbacks.
        /// </summary>
        FlexiBasket objFlexiBasket = null;
        #endregion Variables
    protected void Page_Load(object sender, EventArgs e)
    {

        // Label text is kept in ViewState, so messages are blanked on every request to keep an
        // earlier postback's message from showing again.
        lblMsg.Text = ""; lblErrMsg.Text = "";
        lblRptMsg.Text = "";
        // Setup runs only on the first request; on postbacks the lists come back from ViewState,
        // and rebuilding them here would drop the user's selections.
        if (IsPostBack == false)
        {
            this.Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"]));
            General.GetCurrentEmp();
            General.ValidateRoleEmp("3,6");
            // When the access check returns 0 the method stops here, so the drop-downs below stay
            // empty for that user.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0) return;

            DataTable objDt;
            // The first item is blank, so an empty SelectedValue is passed to the query when no
            // status is chosen; the other values are the single-letter codes I, A, R and L.
            drpStatus.Items.Clear();
            drpStatus.Items.Add(new ListItem("", ""));
            drpStatus.Items.Add(new ListItem("In Process", "I"));
            drpStatus.Items.Add(new ListItem("Approved", "A"));
            drpStatus.Items.Add(new ListItem("Rejected", "R"));
            drpStatus.Items.Add(new ListItem("Lapsed", "L"));

            // Values "1" and "0" go to the query as the submitted flag, and the blank item means
            // the flag is not filtered.
            drpSubmitHOD.Items.Clear();
            drpSubmitHOD.Items.Add(new ListItem("", ""));
            drpSubmitHOD.Items.Add(new ListItem("Yes", "1"));
            drpSubmitHOD.Items.Add(new ListItem("No", "0"));

            // The new DataTable is replaced at once by the table GetHRSelectionList returns.
            objDt = new DataTable();
            objFlexiBasket = new FlexiBasket(Convert.ToString(Session["Provider"]));
            objDt = objFlexiBasket.GetHRSelectionList();

            // The blank item is inserted after DataBind so it stays at index 0; btnView_Click
            // reads a blank value as HR code 0.
            drpHR.Items.Clear();
            drpHR.DataSource = objDt;
            drpHR.DataTextField = "emp_name";
            drpHR.DataValueField = "HREmp_Code";
            drpHR.DataBind();
            drpHR.Items.Insert(0, new ListItem("", ""));
            hdnHODCaption.Value = General.HODCaption;
            // The hidden employee status starts at "1" together with the second radio item;
            // btnReset_Click restores the same pair.
            rdoEmp.Items[1].Selected = true;
            hdnEmpStatus.Value = "1";
             MultiView1.ActiveViewIndex = 0;
             // The page size applies to the head-wise grid, which pages through
             // Gridreport_PageIndexChanging.
             Gridreport.PageSize = General.GridPageSize;
        }
    }
    
    /// <summary>
    /// The theme is set in PreInit because ASP.NET throws if Page.Theme is assigned later in the
    /// life cycle.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    #region Functions

    /// <summary>
    /// Splits on commas, dropping empty entries, then doubles each single quote and wraps each
    /// token in quotes to build an IN list. For example "A,O'K,,B" becomes "'A','O''K','B'", and an
    /// empty input returns "".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string RetString = "";
        string[] lArrString = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

        foreach (string mstr in lArrString)
        {
            RetString += "'" + mstr.Replace("'", "''") + "',";
        }

        if (RetString != "")
        {
            // Every token adds a trailing comma, so whenever the result is non-empty this check
            // holds and removes the last comma.
            if (RetString.Substring(RetString.Length - 1, 1) == ",")
            {
                RetString = RetString.Substring(0, RetString.Length - 1);
            }
        }


        return RetString;
    }

    /// <summary>
    /// Keeps only the tokens that parse as a long after trimming and drops the rest without notice.
    /// For example " 12, x,7" gives "12,7", and input with no valid numbers gives "".
    /// </summary>
    private string BuiltNumericString(string mStr)
    {
        string RetString = "";
        string[] lArrString = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        long lValue;

        foreach (string mstr in lArrString)
        {
            if (long.TryParse(mstr.Trim(), out lValue))
            {
                RetString += lValue.ToString() + ",";
            }
        }

        if (RetString != "")
        {
            RetString = RetString.Substring(0, RetString.Length - 1);
        }

        return RetString;
    }

    /// <summary>
    /// Each active filter adds a clause that begins with " and", so the result is meant to follow
    /// an existing WHERE condition. It is empty when no filter is set, and it is rebuilt from the
    /// current label texts on every call.
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder lStrBuild = new StringBuilder();

        if (txtCompanyName.Text != string.Empty)
        {
            // The company text is expected as "name-id": only the part after the last '-' is kept
            // and reduced to digits, so "North-15" yields " and empinfo.CompId =15".
            lStrBuild.Append(" and empinfo.CompId =" + BuiltNumericString(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]));
        }

        if (lGrade.Text != "")
        {
            // Grade, branch and department codes are compared as quoted strings, while division,
            // group, category, unit and employee use numeric lists.
            lStrBuild.Append(" and empinfo.gr_code in (");
            lStrBuild.Append(BuiltSqlString(lGrade.Text));
            lStrBuild.Append(")");
        }

        if (lBranch.Text != "")
        {
            lStrBuild.Append(" and empinfo.br_code in (");
            lStrBuild.Append(BuiltSqlString(lBranch.Text));
            lStrBuild.Append(")");
        }

        if (lDept.Text != "")
        {
            lStrBuild.Append(" and empinfo.dept in (");
            lStrBuild.Append(BuiltSqlString(lDept.Text));
            lStrBuild.Append(")");
        }

        if (lDivision.Text != "")
        {
            lStrBuild.Append(" and empinfo.divisionid in (");
            lStrBuild.Append(BuiltNumericString(lDivision.Text));
            lStrBuild.Append(")");
        }

        if (lGroup.Text != "")
        {
            lStrBuild.Append(" and empinfo.Groupid in (");
            lStrBuild.Append(BuiltNumericString(lGroup.Text));
            lStrBuild.Append(")");
        }

        if (lCategory.Text != "")
        {
            lStrBuild.Append(" and empinfo.Categoryid in (");
            lStrBuild.Append(BuiltNumericString(lCategory.Text));
            lStrBuild.Append(")");
        }

        if (lUnit.Text != "")
        {
            lStrBuild.Append(" and empinfo.Unitid in (");
            lStrBuild.Append(BuiltNumericString(lUnit.Text));
            lStrBuild.Append(")");
        }

        if (lEmp.Text != "")
        {
            lStrBuild.Append(" and empinfo.emp_code in (");
            lStrBuild.Append(BuiltNumericString(lEmp.Text));
            lStrBuild.Append(")");
        }

        // The two session fragments are appended as they are, and only when both are present; when
        // either is missing, neither one is added.
        if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
        {
            lStrBuild.Append(" AND ");
            lStrBuild.Append(Convert.ToString(Session["AllowALL"]));
            lStrBuild.Append(" AND ");
            lStrBuild.Append(Convert.ToString(Session["RestrictALL"]));
        }


        return lStrBuild.ToString();
    }

    #endregion Functions

    #region ValueEvents

    /// <summary>
    /// Copies the picked grades into the label and clears the employee list, then strips one
    /// trailing and one leading comma. For example ",G1,G2," becomes "G1,G2". This handler
    /// refreshes hdnFilterCond even when the grade list is empty.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        
        lGrade.Text = HdnGrade.Value;

        if (lGrade.Text != "")
        {
            lEmp.Text = "";

            // The Substring calls are reached only for a non-empty label, so reading the last
            // character cannot go out of range.
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                // A value of just "," becomes empty here, and the method returns before the filter
                // condition is refreshed.
                if (lGrade.Text == "")
                {
                    return;
                }
            }

            // The check at 219 leaves the label non-empty at this point, so reading its first
            // character is in range.
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Follows the same trim pattern as the grade handler, but the condition string is recomputed
    /// only inside the non-empty branch.
    /// </summary>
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

    /// <summary>
    /// Uses the same copy, clear-employee and comma-trim steps for departments; the IDs become a
    /// quoted list in GetFilterCondition.
    /// </summary>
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

    /// <summary>
    /// Uses the same steps for divisions; non-numeric tokens are dropped later by
    /// BuiltNumericString.
    /// </summary>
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

    /// <summary>
    /// The hidden employee field, radio list and status field are passed by reference to
    /// SetEmpStatusRDB before the employee label is updated. Unlike the other filters, this one
    /// does not clear any other selection.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus,true);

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

        // The condition is recomputed whether or not employees are selected, so clearing them
        // removes the employee clause.
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void btnView_Click(object sender, EventArgs e)
    {

        // A blank HR selection stays 0; any other value must convert to an int, or Convert.ToInt32
        // throws.
        int HRCode = 0;
        if (drpHR.SelectedValue != "")
        {
            HRCode = Convert.ToInt32(drpHR.SelectedValue);
        }


        DataTable objDt = new DataTable();
        objFlexiBasket = new FlexiBasket(Convert.ToString(Session["Provider"]));
        // For a DropDownList, Text returns the selected value, so the head-wise branch runs only
        // when that value equals this exact string.
        if(DrpReportType.Text== "Flexi Basket Reimbursement Head Wise Report")
        {
            FillgridReimbursementHeadWise(HRCode);
        }
        else
        {
            // Conversion.Val reads the leading number of a string and returns 0 for empty or
            // non-numeric text. For example "12abc" gives 12, and a blank amount box gives 0.
            objDt =objFlexiBasket.GetFlexiBasketListReport(txtFromDt.Text.Trim(), txtToDt.Text.Trim(),
            Conversion.Val(txtFromAmt.Text), Conversion.Val(txtToAmt.Text), HRCode, drpStatus.SelectedValue,
            drpSubmitHOD.SelectedValue, GetFilterCondition(), hdnEmpStatus.Value);


            if (objDt != null)
            {
                // With no rows the user gets an info message and the current view does not change.
                if (!(objDt.Rows.Count > 0))
                {
                    Message.ShowInfo(this, "No details available", "Info");
                    return;
                }


                lblRptMsg.Text = "Total Records : " + objDt.Rows.Count;
                this.ReportViewer1.Visible = true;

                ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/FlexiListRpt.rdlc");
                // The data source name has to match the dataset name defined inside
                // FlexiListRpt.rdlc, or the report finds no data.
                ReportDataSource rptSource = new ReportDataSource("ReimVoucherReports_FlexiBasketList", objDt);

                ReportParameter[] rptParameter = new ReportParameter[2];
                // The report gets two parameters: a company name worked out from the company text
                // box, and a caption built from the stored HOD caption.
                rptParameter[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim())));

                rptParameter[1] = new ReportParameter("HODName", "Submitted To " + hdnHODCaption.Value);
                ReportViewer1.LocalReport.SetParameters(rptParameter);
                // Old data sources are removed before the new one is added, so a repeated View
                // does not bind two tables under one name.
                ReportViewer1.LocalReport.DataSources.Clear();
                ReportViewer1.LocalReport.DataSources.Add(rptSource);
                ReportViewer1.LocalReport.Refresh();
                ReportViewer1.Width = new Unit(99, UnitType.Percentage);
                // The container is widened for the report view, and btnBack_Click and
                // btnback1_Click set it back to 750px.
                table1.Width = "98%";
                MultiView1.ActiveViewIndex = 1;


            }
            else
            {
                Message.ShowInfo(this, "No details available", "Info");
                return;

            }
        }

    }

    /// <summary>
    /// Clears the hidden fields, labels and hdnFilterCond directly instead of going through the
    /// ValueChanged handlers. The report type and the active view are left as they are.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        hdnFilterCond.Value = "";

        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        txtFromAmt.Text = "";
        txtFromDt.Text = "";
        txtToAmt.Text = "";
        txtToDt.Text = "";
        HdnCompany.Value = string.Empty;
        txtCompanyName.Text = string.Empty;

        if (drpHR.Items.Count > 0)
        {
            drpHR.SelectedIndex = 0;
        }

        if (drpStatus.Items.Count > 0)
        {
            drpStatus.SelectedIndex = 0;
        }

        if (drpSubmitHOD.Items.Count > 0)
        {
            drpSubmitHOD.SelectedIndex = 0;
        }

        rdoEmp.SelectedValue = "1";
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        table1.Width = "750px";
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// A change of employee status resets the employee filter through ResetEmpFilter and then
    /// rebuilds the condition, so the chosen employees do not carry over under the new status.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }

    #endregion ValueEvents
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        // The text box keeps the "name-id" form that GetFilterCondition splits on the last '-'.
        txtCompanyName.Text = HdnCompany.Value;

        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Label2 is reset from the menu title because FillgridReimbursementHeadWise appends a
    /// breadcrumb to it on every fill.
    /// </summary>
    protected void btnback1_Click(object sender, EventArgs e)
    {

        table1.Width = "750px";
        Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"]));
        MultiView1.ActiveViewIndex = 0;
    }


    /// <summary>
    /// Cell positions follow the column order of the head-wise query. Cells 0, 4, 6 and 9 are
    /// hidden in both header and data rows, so their text is used only as input for other cells.
    /// </summary>
    protected void Gridreport_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int intcomp = 0;
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[0].Visible = false;
                e.Row.Cells[9].Visible = false;
                e.Row.Cells[4].Visible = false;
                e.Row.Cells[6].Visible = false;
                e.Row.Cells[1].Text = "Employee Code";
                e.Row.Cells[2].Text = "Employee Name";
                e.Row.Cells[3].Text = "Request Date & Time";
                e.Row.Cells[4].Text = "Request Time";
                e.Row.Cells[5].Text = "Gross Column";
                e.Row.Cells[7].Text = "Allocated Amount";
                e.Row.Cells[8].Text = "Application Status";
                for (int i = 0; i < e.Row.Cells.Count; i++)
                {
                    // Any header cell whose text is exactly SubmitToHOD is relabelled, wherever it
                    // falls in the row.
                    if (e.Row.Cells[i].Text == "SubmitToHOD")
                    {
                        e.Row.Cells[i].Text = "Submitted To Manager";
                    }

                }

            }
            else
            {
                if (e.Row.RowType == DataControlRowType.DataRow)
                {
                    e.Row.Cells[0].Visible = false;
                    e.Row.Cells[9].Visible = false;
                    e.Row.Cells[4].Visible = false;
                    e.Row.Cells[6].Visible = false;
                   
                    // The date cell is rebuilt from two FormatDate results, with codes 6 and 106,
                    // joined by a space.
                    e.Row.Cells[3].Text = GlobalFunctions.FormatDate(e.Row.Cells[3].Text, 6) + " " + GlobalFunctions.FormatDate(e.Row.Cells[3].Text, 106);
                    // The hidden cell 6 is merged into visible cell 5 as "cell6-cell5", so its
                    // value still shows.
                    e.Row.Cells[5].Text = e.Row.Cells[6].Text + "-" + e.Row.Cells[5].Text;
                    // Conversion.Val followed by the 0.00 format turns "1234.5" into "1234.50",
                    // and non-numeric text into "0.00".
                    e.Row.Cells[7].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[7].Text));
                    e.Row.Cells[7].HorizontalAlign = HorizontalAlign.Right;
                    // The last cell holds the submitted flag: "0" and "1" become NO and YES, and
                    // any other text is left as it is.
                    intcomp = e.Row.Cells.Count - 1;
                    if (e.Row.Cells[intcomp].Text == "0")
                    {
                        e.Row.Cells[intcomp].Text = "NO";
                    }
                    else
                    {
                        if (e.Row.Cells[intcomp].Text == "1")
                        {
                            e.Row.Cells[intcomp].Text = "YES";
                        }
                    }

                    // Only I, A and R are mapped to words; other codes, such as L, are shown as
                    // raw letters.
                    if (e.Row.Cells[8].Text == "I")
                    {
                        e.Row.Cells[8].Text = " In process";
                    }
                    else
                    {
                        if (e.Row.Cells[8].Text == "A")
                        {
                            e.Row.Cells[8].Text = "Approved";
                        }
                        else
                        {
                            if (e.Row.Cells[8].Text == "R")
                            {
                                e.Row.Cells[8].Text = "Rejected";
                            }
                        }

                    }


                    // Formats every cell from index 9 up to, but not including, the last one. With
                    // 14 cells, cells 9 to 12 become right-aligned two-decimal amounts, and that
                    // range includes the hidden cell 9.
                    for (int i = 9; i < intcomp; i++)
                    {
                        e.Row.Cells[i].HorizontalAlign = HorizontalAlign.Right;
                        e.Row.Cells[i].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[i].Text));
                    }

                }
            }
        }
        catch (Exception objException)
        {
            // The exception is stored in GlobalFunctions.gException, and the redirect passes
            // false, so the rest of the page life cycle still runs before the browser moves to the
            // error page.
            GlobalFunctions.gException = objException;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// This override is left empty so that calling RenderControl on the grid during export does not
    /// throw the server-form check exception.
    /// </summary>
    public override void VerifyRenderingInServerForm(System.Web.UI.Control control)
    {
    }
    /// <summary>
    /// Sends the head-wise grid as an HTML table with an .xls name. Paging is turned off so all
    /// rows are rendered, and the grid's CSS classes and borders are then replaced with inline
    /// styles, since the downloaded file has none of the page's styles.
    /// </summary>
    protected void btnexport_Click(object sender, EventArgs e)
    {
        string StrStyle = "style='background: #669980;color:White;font-weight:bold;height:25px;text-align: left;'";


        Response.Clear();
        Response.Buffer = true;
        Response.AddHeader("content-disposition",
         "attachment;filename= Report.xls");
        Response.Charset = "";
        Response.ContentType = "application/vnd.ms-excel";
        using (StringWriter sw = new StringWriter())
        {
            HtmlTextWriter hw = new HtmlTextWriter(sw);

            Gridreport.AllowPaging = false;
            int HRCode = 0;
            if (drpHR.SelectedValue != "")
            {
                HRCode = Convert.ToInt32(drpHR.SelectedValue);
            }
            // This refill also appends the breadcrumb to Label2 and switches to view 2, like a
            // normal View.
            FillgridReimbursementHeadWise(HRCode);

            Gridreport.HeaderStyle.ForeColor = System.Drawing.Color.Black;


            Gridreport.BorderColor = System.Drawing.Color.Black;
            Gridreport.DataBind();
            Gridreport.RenderControl(hw);
            StringBuilder st = new StringBuilder();

            st.Append("<tr><td><b> " + "Flexi Basket Reimbursement Head Wise Report" + "</b></td></tr>");

            st.Append(sw.ToString());

            // The plain text replacements apply only to exact markup: "<td>" matches cells without
            // attributes, and "align=\"right\"" matches the cells aligned in RowDataBound.
            st.Replace("class=\"SpineTDLight\"", StrStyle);
            st.Replace("</br>", "  ");
            st.Replace("silver", "black");


            st.Replace("<td>", "<td style='border:1px solid black'>");
            st.Replace("scope=\"col\"", "style='border:1px solid black'");
            st.Replace("align=\"right\"", " align=\"right\" style ='border:1px solid black'");

            Response.Output.Write(st.ToString());
            Response.Flush();
            // Response.End stops the request after the flush, so no page markup is added after the
            // exported table.
            Response.End();
        }
    }
    /// <summary>
    /// The grid's data is not kept between postbacks, so changing the page re-runs the head-wise
    /// query with the current filters.
    /// </summary>
    protected void Gridreport_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        Gridreport.PageIndex = e.NewPageIndex;
        
        int HRCode = 0;
        if (drpHR.SelectedValue != "")
        {
            HRCode = Convert.ToInt32(drpHR.SelectedValue);
        }
        FillgridReimbursementHeadWise(HRCode);
    }



    #region Function

    /// <summary>
    /// Runs the head-wise query with the same arguments as the list report. When rows come back, it
    /// appends a breadcrumb to Label2, shows the count in lblRptMssg, binds the grid and switches
    /// to view 2; otherwise it shows an info message and leaves the view as it is.
    /// </summary>
    public   void FillgridReimbursementHeadWise(int HRCode)
    {

        objFlexiBasket = new RenlaFen.FlexiBasket(Convert.ToString(Session["Provider"]));
        DataTable objDT = new DataTable();
        try
        {

            objDT = objFlexiBasket.GetFlexiBasketListReportReimbursementHeadwise(txtFromDt.Text.Trim(), txtToDt.Text.Trim(),
            Conversion.Val(txtFromAmt.Text), Conversion.Val(txtToAmt.Text), HRCode, drpStatus.SelectedValue,
            drpSubmitHOD.SelectedValue, GetFilterCondition(), hdnEmpStatus.Value);

            if (objDT != null)
            {
                if (!(objDT.Rows.Count > 0))
                {
                    Message.ShowInfo(this, "No details available", "Info");
                    return;
                }
                // The breadcrumb is appended rather than assigned, so it is added again on each
                // fill until btnback1_Click restores the title.
                Label2.Text =  Label2.Text + " > Flexi Basket Reimbursement Head Wise Report";
                lblRptMssg.Text = "Total Records : " + objDT.Rows.Count;
                Gridreport.DataSource = objDT;
                Gridreport.DataBind();
   
                MultiView1.ActiveViewIndex = 2;
            }
            else
            {
                Message.ShowInfo(this, "No details available", "Info");
                return;

            }
            
       }
        catch (Exception objException)
        {
            // The same handling as in RowDataBound: the exception is stored and the redirect lets
            // the current request finish.
            GlobalFunctions.gException = objException;
            Response.Redirect("~/ErrorPage.aspx", false);

        }
    }
    #endregion
  
}
