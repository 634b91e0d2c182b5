/*
 * Builds an employee count report for one date, grouped by a dimension the user picks, such as
 * grade, branch or unit. Hidden fields set on the client raise value-changed postbacks, and each
 * handler tidies its comma list into a label and then usually rebuilds the SQL filter text from
 * all labels plus a scope restriction kept in session. The View button checks the inputs and maps
 * the chosen dimension to table and column names. It packs everything into one dollar-delimited
 * parameter string for EmpCountAnalysis, which unpacks it, runs the query, adds two derived
 * columns and shows the report. Back and Clear switch the panels back and reset every selection.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using SpineAttendance;
using AjaxControlToolkit;
using Microsoft.VisualBasic;
using System.Data.SqlClient;

public partial class Atten_EmpCountAnalysisRpt : System.Web.UI.Page
{
    /// <summary>
    /// Load runs before the postback event handlers, so clearing the messages here removes the
    /// previous response's text while still letting this request's handler set new text. The list
    /// is filled only on first load; on later postbacks view state keeps the items and the
    /// selection. The blank first item forces a real choice, because btnView_Click rejects an empty
    /// value.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Attributes.Remove("class");        // For clearing the color defined in css.
        lblMsg.Text = "";
        lblErrMsg.Text = "";

        if (!Page.IsPostBack)
        {
            drpBasedOn.Items.Clear();

            drpBasedOn.Items.Add(new ListItem("", ""));
            drpBasedOn.Items.Add(new ListItem("Grade", "Grade"));
            drpBasedOn.Items.Add(new ListItem("Branch", "Branch"));
            drpBasedOn.Items.Add(new ListItem("Department", "Department"));
            drpBasedOn.Items.Add(new ListItem("Division", "Division"));
            drpBasedOn.Items.Add(new ListItem("Unit", "Unit"));
            drpBasedOn.Items.Add(new ListItem("Category", "Category"));
            drpBasedOn.Items.Add(new ListItem("Group", "Group"));
        }
    }
    /// <summary>
    /// ASP.NET accepts a theme only in PreInit; setting Page.Theme later throws.
    /// </summary>
    void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }


    /// <summary>
    /// Turns a comma list into a quoted SQL list: empty entries are dropped, each item is wrapped
    /// in single quotes, and embedded quotes are doubled. For example "G1,O'B" gives "'G1','O''B'".
    /// Empty input, or input made only of commas, gives "".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        /*to bulit a string for adding comma  seperator */
        string mBuildStr = "";
        String[] mSplitValues = mStr.Split(new string[] { "," }, System.StringSplitOptions.RemoveEmptyEntries);
        foreach (String mSplitvalue in mSplitValues)
        {
            mBuildStr = mBuildStr + "'" + mSplitvalue.Replace("'", "''") + "',";
        }
        if (mBuildStr != "")
        {
            // The loop always leaves a comma after the last item, and that comma is cut here.
            if (mBuildStr.Substring(mBuildStr.Length - 1, 1) == ",")
            {
                mBuildStr = mBuildStr.Substring(0, mBuildStr.Length - 1);
            }
        }

        return mBuildStr;
    }

    /// <summary>
    /// Items may already carry quotes. Each item has its whitespace and any run of leading or
    /// trailing quotes removed, and BuiltSqlString then quotes it again. For example " 'D1', D2"
    /// becomes "D1,D2," and then "'D1','D2'". An item made only of quotes becomes empty and is
    /// dropped.
    /// </summary>
    private string BuiltSqlValueList(string mStr)
    {
        /* list values may come with or without quotes; they are quoted again here */
        StringBuilder mValues = new StringBuilder();
        foreach (String mSplitvalue in mStr.Split(new string[] { "," }, System.StringSplitOptions.RemoveEmptyEntries))
        {
            mValues.Append(mSplitvalue.Trim().Trim('\'')).Append(",");
        }
        return BuiltSqlString(mValues.ToString());
    }

    /* Get Filter Condition */
    private string GetFilterCondition()
    {
        // Each non-empty label adds an " and column in (...)" clause, so the result is either
        // empty or begins with "and" and can only follow an existing condition. Grade, branch and
        // department text is quoted as is, while division, group, category, unit and employee
        // lists first have their quotes stripped. The labels are read, not the hidden fields, so a
        // handler must set its label before calling this.
        StringBuilder strCond = new StringBuilder();

        if (lGrade.Text != "")
        {
            strCond.Append(" and empinfo.gr_code in (");
            strCond.Append(BuiltSqlString(lGrade.Text));
            strCond.Append(")");
        }

        if (lBranch.Text != "")
        {
            strCond.Append(" and empinfo.br_code in (");
            strCond.Append(BuiltSqlString(lBranch.Text));
            strCond.Append(")");
        }

        if (lDept.Text != "")
        {
            strCond.Append(" and empinfo.dept in (");
            strCond.Append(BuiltSqlString(lDept.Text));
            strCond.Append(")");
        }

        if (lDivision.Text != "")
        {
            strCond.Append(" and empinfo.divisionid in (");
            strCond.Append(BuiltSqlValueList(lDivision.Text));
            strCond.Append(")");
        }

        if (lGroup.Text != "")
        {
            strCond.Append(" and empinfo.Groupid in (");
            strCond.Append(BuiltSqlValueList(lGroup.Text));
            strCond.Append(")");
        }

        if (lCategory.Text != "")
        {
            strCond.Append(" and empinfo.Categoryid in (");
            strCond.Append(BuiltSqlValueList(lCategory.Text));
            strCond.Append(")");
        }

        if (lUnit.Text != "")
        {
            strCond.Append(" and empinfo.Unitid in (");
            strCond.Append(BuiltSqlValueList(lUnit.Text));
            strCond.Append(")");
        }

        if (lEmp.Text != "")
        {
            strCond.Append(" and empinfo.emp_code in (");
            strCond.Append(BuiltSqlValueList(lEmp.Text));
            strCond.Append(")");
        }

        /* This is for Scope wise restriction */
        if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
        {
            // Scope clauses from session are added only when both keys are present, and they are
            // appended as raw SQL text.
            strCond.Append(" AND ");
            strCond.Append(Convert.ToString(Session["AllowALL"]));
            strCond.Append(" AND ");
            strCond.Append(Convert.ToString(Session["RestrictALL"]));
        }

        return strCond.ToString();
    }
    /// <summary>
    /// Copies the hidden value into the label and strips one trailing and one leading comma, so
    /// ",G1,G2," becomes "G1,G2". A non-empty grade list clears the employee label. Unlike the
    /// other handlers, this one rebuilds the filter even when the grade list is empty, so clearing
    /// the grades removes their clause.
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
                // A value of only "," leaves an empty label, and the method returns before the
                // filter is rebuilt.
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
    /// <summary>
    /// Trims commas the same way as the grade handler, but it rebuilds the filter only when the
    /// branch list is non-empty, so emptying this hidden field leaves hdnFilterCond as it was.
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
    /// Same steps as HdnBranch_ValueChanged, applied to the department list.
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
    /// Same steps as HdnBranch_ValueChanged, applied to the division list.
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
    /// <summary>
    /// Same steps as HdnBranch_ValueChanged, applied to the unit list.
    /// </summary>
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
    /// <summary>
    /// Same steps as HdnBranch_ValueChanged, applied to the category list.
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
    /// Same steps as HdnBranch_ValueChanged, applied to the group list.
    /// </summary>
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
    /// Trims the employee list the same way, but unlike the other handlers it clears no other
    /// label.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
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
            hdnFilterCond.Value = GetFilterCondition();
        }
    }


    /// <summary>
    /// Resets the hidden fields, the stored filter, the labels and the extra group control, so the
    /// next View starts with no filters.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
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

        ExtraGroupFilter1.ClearSelection();
    }
    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            // Both checks return before any query work; the date text is checked only for being
            // non-blank.
            if (drpBasedOn.SelectedValue == "")
            {
                lblErrMsg.Text = "* Based on value can not be blank.";
                return;
            }
            if (txtForDate.Text.Trim() == "")
            {
                lblErrMsg.Text = "* For date can not be blank.";
                return;
            }

            string mBasedOnTable = "";
            string mBasedOnFieldId = "";
            string mBasedOnEmpInfoFieldId = "";
            string mBasedOnFieldName = "";
            // ListControl.Text returns the selected value. For grade, branch and department, one
            // column serves as both id and display name, while the other dimensions have separate
            // name and id columns. The empinfo field is the employee column linked to that id.
            switch (drpBasedOn.Text)
            {
                case "Grade":
                    mBasedOnTable = "empgrade";
                    mBasedOnFieldName = "empgrade.grade";
                    mBasedOnFieldId = "empgrade.grade";
                    mBasedOnEmpInfoFieldId = "empinfo.gr_code";
                    break;

                case "Branch":
                    mBasedOnTable = "empbranch";
                    mBasedOnFieldName = "empbranch.branch";
                    mBasedOnFieldId = "empbranch.branch";
                    mBasedOnEmpInfoFieldId = "empinfo.br_code";
                    break;

                case "Department":
                    mBasedOnTable = "empdept";
                    mBasedOnFieldName = "empdept.dept";
                    mBasedOnFieldId = "empdept.dept";
                    mBasedOnEmpInfoFieldId = "empinfo.dept";
                    break;

                case "Division":
                    mBasedOnTable = "DivisionMaster";
                    mBasedOnFieldName = "DivisionMaster.DivisionName";
                    mBasedOnFieldId = "DivisionMaster.DivisionId";
                    mBasedOnEmpInfoFieldId = "empinfo.divisionid";
                    break;

                case "Unit":
                    mBasedOnTable = "EmpUnit";
                    mBasedOnFieldName = "EmpUnit.UnitName";
                    mBasedOnFieldId = "EmpUnit.UnitID";
                    mBasedOnEmpInfoFieldId = "empinfo.Unitid";
                    break;

                case "Category":
                    mBasedOnTable = "EmpCategory";
                    mBasedOnFieldName = "EmpCategory.CategoryName";
                    mBasedOnFieldId = "EmpCategory.CategoryID";
                    mBasedOnEmpInfoFieldId = "empinfo.Categoryid";
                    break;

                case "Group":
                    mBasedOnTable = "EmpGroup";
                    mBasedOnFieldName = "EmpGroup.GroupName";
                    mBasedOnFieldId = "EmpGroup.GroupID";
                    mBasedOnEmpInfoFieldId = "empinfo.Groupid";
                    break;
            }

            // Segments alternate key and value around '$', for example
            // "FilterCond$<condition>$ForDate$<date>$BasedOnTable$empgrade". Because '$' is the
            // separator, a value that contains it would shift every later pair.
            StringBuilder strMst = new StringBuilder();

            strMst.Append("FilterCond" + "$" + GetFilterCondition());
            // The extra group text is appended directly after the filter condition. IsValid is
            // read only after GetMultiGroupCondition has run, and an invalid result stops here
            // with the warning style applied.
            strMst.Append(ExtraGroupFilter1.GetMultiGroupCondition());
            if (!ExtraGroupFilter1.IsValid)
            {
                lblErrMsg.Text = ExtraGroupFilter1.ErrMsg;
                lblErrMsg.Attributes.Add("class", "warning");
                return;
            }

            strMst.Append("$ForDate" + "$" + txtForDate.Text);
            strMst.Append("$BasedOnTable" + "$" + mBasedOnTable);
            strMst.Append("$BasedOnFieldName" + "$" + mBasedOnFieldName);
            strMst.Append("$BasedOnFieldId" + "$" + mBasedOnFieldId);
            strMst.Append("$BasedOnEmpInfoFieldId" + "$" + mBasedOnEmpInfoFieldId);

            EmpCountAnalysis(Convert.ToString(strMst));

            // The form is hidden after EmpCountAnalysis returns, even when no records were found;
            // btnBack_Click shows it again.
            pnlReportForm.Visible = false;
            pnlReportViewer.Visible = true;
        }
        catch (Exception Ex)
        {
            // The exception is kept in a shared global for the error page, and passing true to
            // Redirect ends the response here.
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Unpacks the '$' parameter string, fetches the grouped counts through DailyAttendance using
    /// the session provider, adds the NotAssigned and AttendancePercent columns to each row, and
    /// renders the RDLC report. Any exception goes to the error page in the same way as
    /// btnView_Click.
    /// </summary>
    private void EmpCountAnalysis(string ParaList)
    {
        try
        {
            DailyAttendance objRpt = new DailyAttendance(Convert.ToString(Session["Provider"]));


            double TotalEmp = 0;
            double TotalPresent = 0;
            double TotalLeaves = 0;
            double TotalAbsLwp = 0;
            double TotalOd = 0;

            // Splitting with None keeps empty segments, so keys and values stay paired. For
            // example, an empty filter gives "FilterCond$$ForDate…", which splits into
            // "FilterCond", "", "ForDate" and so on.
            string[] strParaList = ParaList.Split(new string[] { "$" }, System.StringSplitOptions.None);
            string mBasedOnTable = "";
            string mBasedOnFieldId = "";
            string mBasedOnFieldName = "";
            string mBasedOnEmpInfoFieldId = "";
            string mForDate = "";
            string mFilter = "";

            DataTable CountAnalysisReport = null;

            // A recognised key takes the next segment as its value, and other segments are
            // skipped. A key that is absent leaves its variable as "".
            for (int iLoop = 0; iLoop < strParaList.Length; iLoop++)
            {
                if (strParaList[iLoop] == "BasedOnTable")
                {
                    mBasedOnTable = strParaList[iLoop + 1];
                }
                else if (strParaList[iLoop] == "BasedOnFieldName")
                {
                    mBasedOnFieldName = strParaList[iLoop + 1];
                }
                else if (strParaList[iLoop] == "BasedOnFieldId")
                {
                    mBasedOnFieldId = strParaList[iLoop + 1];
                }
                else if (strParaList[iLoop] == "BasedOnEmpInfoFieldId")
                {
                    mBasedOnEmpInfoFieldId = strParaList[iLoop + 1];
                }
                else if (strParaList[iLoop] == "ForDate")
                {
                    mForDate = strParaList[iLoop + 1];
                }
                else if (strParaList[iLoop] == "mFilter")
                {
                    mFilter = strParaList[iLoop + 1];
                }
            }

            CountAnalysisReport = objRpt.getEmpCountAnalysisReport(mBasedOnTable, mBasedOnFieldId, mBasedOnEmpInfoFieldId, mBasedOnFieldName, mForDate, mFilter, "");
            if (CountAnalysisReport != null)
            {
                if (CountAnalysisReport.Rows.Count > 0)
                {
                    // Both new columns hold preformatted text, not numbers.
                    CountAnalysisReport.Columns.Add(new DataColumn("NotAssigned", typeof(string)));
                    CountAnalysisReport.Columns.Add(new DataColumn("AttendancePercent", typeof(string)));

                    for (int RowCount = 0; RowCount < CountAnalysisReport.Rows.Count; RowCount++)
                    {
                        TotalEmp = 0;
                        TotalPresent = 0;
                        TotalLeaves = 0;
                        TotalAbsLwp = 0;
                        TotalOd = 0;

                        // Convert.ToString turns DBNull into "", and Conversion.Val reads the
                        // leading number, giving 0 for empty or non-numeric text.
                        TotalEmp = Conversion.Val(Convert.ToString(CountAnalysisReport.Rows[RowCount]["TotalEmp"]));
                        TotalPresent = Conversion.Val(Convert.ToString(CountAnalysisReport.Rows[RowCount]["TotalPresent"]));
                        TotalLeaves = Conversion.Val(Convert.ToString(CountAnalysisReport.Rows[RowCount]["TotalLeaves"]));
                        TotalAbsLwp = Conversion.Val(Convert.ToString(CountAnalysisReport.Rows[RowCount]["TotalAbsLwp"]));
                        TotalOd = Conversion.Val(Convert.ToString(CountAnalysisReport.Rows[RowCount]["TotalOd"]));

                        // Worked example: with 50 employees, 40 present, 3 on leave, 2 absent or
                        // LWP and 1 on OD, NotAssigned is 50 - 46 = 4.00 and AttendancePercent is
                        // 40 / 50 * 100, shown as "80.00 %".
                        CountAnalysisReport.Rows[RowCount]["NotAssigned"] = string.Format("{0:0.00}", (TotalEmp - (TotalPresent + TotalLeaves + TotalAbsLwp + TotalOd)));
                        // With TotalEmp at 0, the double division does not throw; it yields NaN or
                        // infinity, and the format prints that value as text.
                        CountAnalysisReport.Rows[RowCount]["AttendancePercent"] = (string.Format("{0:0.00}", ((TotalPresent / TotalEmp) * 100))) + " %";

                    }

                    // The company name from session is the only report header parameter.
                    ArrayList ReportHeaderParameters = new ArrayList();
                    ReportHeaderParameters.Add(Convert.ToString(Session["CompanyName"]));

                    General.ShowReport(ref ReportViewer1, MapPath(@"~/Reports/AttenEmpCountAnalysis.rdlc"), "Attendance_EmpCountAnalysisReport", CountAnalysisReport, "", ReportHeaderParameters);
                }
                else
                {
                    // An empty table and a null table are handled the same way: the viewer is
                    // hidden and a message is shown.
                    ReportViewer1.Visible = false;
                    this.lblMsg.Text = "No Records found.";
                }
            }
            else
            {
                ReportViewer1.Visible = false;
                this.lblMsg.Text = "No Records found.";
            }
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
    /// <summary>
    /// Shows the input form again; the selections are still held in view state and the hidden
    /// fields.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        pnlReportForm.Visible = true;
        pnlReportViewer.Visible = false;
    }
}
