/*
 * Builds a page where a user narrows employees by grade, branch, department, division, unit,
 * category, group and employee code, picks discussion groups, and views a report of employees
 * assigned or not assigned to those groups. Each hidden-field change handler copies a
 * comma-separated selection into its label, strips one leading and one trailing comma, and
 * recomputes the SQL filter text through GetFilterCondition. The two report buttons call
 * ShowDiscussGroupReport, which rebuilds the filter from the labels, asks DiscussGroup for a
 * DataSet and passes its first table to ShowReport for the local RDLC viewer. A MultiView switches
 * between the filter view at index 0 and the report view at index 1.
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
using System.Xml.Linq;
using System.Text;
using System.Data.SqlClient;
using BrasaRo;
using System.Collections.Generic;
using System.Globalization;
using SpineCommon;
using Microsoft.Reporting.WebForms;

public partial class GDB_DissGrpEmpReport : System.Web.UI.Page
{

    #region ObjectInstantiation
    /// <summary>
    /// Stays null until ShowDiscussGroupReport creates a new instance for each report request.
    /// </summary>
    DiscussGroup objDiscussGroup = null;
    #endregion

    #region PageEvents

    private void Page_PreInit(object sender, EventArgs e)
    {
        // Runs in PreInit because ASP.NET rejects setting Page.Theme later in the page lifecycle.
        Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, System.EventArgs e)
    {
        try
        {
            // Clears any earlier error text on every request, postbacks included.
            lblErrMsg.Text = "";
            if (!(IsPostBack))
            {
                // A missing "mnusr" query value is treated as an empty string here and in the
                // checks below.
                Label1.Text = General.GetMenuTitle(Request["mnusr"] ?? "", "- View Report");
                General.GetCurrentEmp();
                General.ValidateRoleEmp("3");  // To check the role of emp 
                if ((Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty))
                {
                    // Saved so btnBacktoGrp_Click can rebuild the query string of the discussion
                    // group master page.
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                    MultiViewDissGrpRpt.ActiveViewIndex = 0;
                }
                else
                    Message.ShowError_UP(this.Page, "* Invalid page request.", "Error");
                // hdnEmpStatus is set to "1" directly rather than read from the list, so the two
                // agree only while the item at index 1 has value "1", which btnClear_Click also
                // selects by value.
                rdoEmp.Items[1].Selected = true;
                hdnEmpStatus.Value = "1";
            }
        }
        catch (Exception exp)
        {
            GlobalFunctions.gException = exp;
            // Passing true ends the response, so nothing after the redirect runs for this request.
            Response.Redirect("~/ErrorPage.aspx", true);
        }

    }
    #endregion


    #region ButtonEvents

    protected void btnDissGrpAssigned_Click(object sender, System.EventArgs e)
    {
        // The type strings must match exactly the literals compared in ShowDiscussGroupReport.
        ShowDiscussGroupReport("Assigned");
    }

    protected void btnDissGrpUnAssigned_Click(object sender, System.EventArgs e)
    {
        ShowDiscussGroupReport("UnAssigned");
    }

    //Show group wise assigned or unassigned employee list in report
    private void ShowDiscussGroupReport(string Type)
    {
        try
        {
            // The filter is rebuilt from the labels instead of read from hdnFilterCond, so it also
            // picks up the current session restrictions.
            string strFilterCondition = GetFilterCondition();
            string strDiscussGrp = txtDiscussGrps.Text.Trim();            
            objDiscussGroup = new DiscussGroup();
            DataSet objDS = null;
            string Title = "";

            // Any type other than "Assigned" or "UnAssigned" leaves objDS null and ends in the
            // error message below.
            if (Type == "Assigned")
            {
                objDS = objDiscussGroup.DissGrpAssignedEmpReport(strFilterCondition, strDiscussGrp, hdnEmpStatus.Value);
                Title = "Discussion Group Assigned Employee List";
            }
            else
            {
                if (Type == "UnAssigned")
                {
                    objDS = objDiscussGroup.DissGrpUnAssignedEmpReport(strFilterCondition, strDiscussGrp, hdnEmpStatus.Value);
                    Title = "Discussion Group Unassigned Employee List";
                }
            }
            if (objDS == null)
            {
                Message.ShowError_UP(this.Page, "* Can not display report.", "Error");
            }
            else
            {
                // Only the first table is checked; with no rows the page shows a message and stays
                // on the filter view.
                if (objDS.Tables[0].Rows.Count == 0)
                {
                    Message.ShowInfo_UP(this.Page, "No details available", "Info");
                }
                else
                {
                    // Hidden while the report view is shown; btnBack_Click makes it visible again.
                    btnBacktoGrp.Visible = false;
                    ShowReport(objDS.Tables[0], Title);
                    // The view switches only after the viewer has its path, parameters and data.
                    MultiViewDissGrpRpt.ActiveViewIndex = 1;
                }
            }        
        }
        catch (Exception exp)
        {

            GlobalFunctions.gException = exp;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    //Show a report as per type of report
    private void ShowReport(DataTable dsSource, string ReportTitle)
    {
        try
        {
            // The count comes from the same table that is bound to the viewer.
            lblMsg.Text = "Total Records : " + dsSource.Rows.Count;

            String _ReportName = "~/Reports/DissGrpEmpListReport.rdlc";
            String _DataSetName = "DissGrpEmp";
            
            // Reset drops the previous report definition and parameters, so showing one report
            // after the other starts from a fresh state.
            ReportViewer1.Reset();
            ReportViewer1.Visible = true;
            ReportViewer1.LocalReport.ReportPath = MapPath(_ReportName);
            // The name must match the data set name declared in the RDLC file, or the report
            // cannot bind its data.
            ReportDataSource _rdsSeminars = new ReportDataSource(_DataSetName, dsSource);
            //Pass parameters to Report
            ReportParameter[] _Parameters = new ReportParameter[2];
            // Convert.ToString turns a missing session value into an empty string, so the
            // parameter is never null.
            _Parameters[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
            _Parameters[1] = new ReportParameter("ReportTitle", ReportTitle);
            
            // Parameters are set after ReportPath because they are checked against the parameters
            // the loaded report defines.
            ReportViewer1.LocalReport.SetParameters(_Parameters);

            // Clearing first keeps exactly one data source bound when the report is shown again.
            ReportViewer1.LocalReport.DataSources.Clear();
            ReportViewer1.LocalReport.DataSources.Add(_rdsSeminars);
            ReportViewer1.LocalReport.Refresh();
        }
        catch (Exception exp)
        {

            GlobalFunctions.gException = exp;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    protected void btnClear_Click(object sender, System.EventArgs e)
    {
        try
        {
            // hdnFilterCond is emptied but not recomputed, so it stays empty until the next filter
            // change; the report itself still rebuilds the filter, session restrictions included.
            HdnGrade.Value = "";
            HdnBranch.Value = "";
            HdnDept.Value = "";
            HdnDivision.Value = "";
            HdnUnit.Value = "";
            HdnCategory.Value = "";
            HdnGroup.Value = "";
            HdnEmp.Value = "";
            hdnFilterCond.Value = "";
            hdnDiscussGroup.Value = "";

            lGrade.Text = "";
            lBranch.Text = "";
            lDept.Text = "";
            lDivision.Text = "";
            lUnit.Text = "";
            lCategory.Text = "";
            lGroup.Text = "";
            lEmp.Text = "";
            txtDiscussGrps.Text = "";

            // Selecting by value and copying it to hdnEmpStatus restores the same default that the
            // first page load sets.
            rdoEmp.SelectedValue = "1";
            hdnEmpStatus.Value = rdoEmp.SelectedValue;

        }
        catch (Exception exp)
        {

            GlobalFunctions.gException = exp;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        // The labels keep their values, so the user returns to the filters that produced the
        // report.
        btnBacktoGrp.Visible = true;
        MultiViewDissGrpRpt.ActiveViewIndex = 0;
    }

    #endregion   
    #region GeneralEvents

    //Triggered when value of values in filter text box are changed  
    protected void HdnGrade_ValueChanged(object sender, System.EventArgs e)
    {
        try
        {
            // The hidden field holds a comma-separated list; for example ",G1,G2," becomes "G1,G2"
            // after the two trims below, and only one comma is removed at each end.
            lGrade.Text = HdnGrade.Value;
            // A non-empty grade selection clears the employee label so earlier employee picks are
            // not kept in the filter.
            if (lGrade.Text != "")
            {
                lEmp.Text = ""; //Reset employee field when filter is changed
            }
            if (lGrade.Text != "")
            {
                if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
                {
                    lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                }
                if (lGrade.Text.StartsWith(","))
                {
                    lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
                }
                hdnFilterCond.Value = GetFilterCondition();
            }
            // Runs even when the grade label is empty, so clearing the grade also drops its clause
            // from hdnFilterCond.
            hdnFilterCond.Value = GetFilterCondition();
        }
        catch (Exception exp)
        {

            GlobalFunctions.gException = exp;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }


    //Triggered when value of values in filter text box are changed
    protected void HdnBranch_ValueChanged(object sender, System.EventArgs e)
    {
        try
        {
            // Same steps as the grade handler, applied to branch codes.
            lBranch.Text = HdnBranch.Value;
            if (lBranch.Text != "")
            {
                lEmp.Text = ""; //Reset employee field when filter is changed
            }
            if (lBranch.Text != "")
            {
                if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
                {
                    lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                }
                if (lBranch.Text.StartsWith(","))
                {
                    lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
                }
                hdnFilterCond.Value = GetFilterCondition();
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        catch (Exception exp)
        {

            GlobalFunctions.gException = exp;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    #endregion


    #region UserDefineFunction
    /// <summary>
    /// Builds a SQL fragment in which every clause starts with " and " or " AND ", returning an
    /// empty string when no label is set and no session restriction exists. Grade, branch and
    /// department go through BuiltSqlString, which quotes every item; the rest go through
    /// BuiltSqlList, which leaves integers unquoted. For example, lGrade "G1,G2" and lDivision
    /// "3,x" give " and empinfo.gr_code in ('G1','G2') and empinfo.divisionid in (3,'x')".
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder objBuilder = new StringBuilder();

        if (lGrade.Text != "")
        {
            objBuilder.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }
        if (lBranch.Text != "")
        {
            objBuilder.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }
        if (lDept.Text != "")
        {
            objBuilder.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }
        if (lDivision.Text != "")
        {
            objBuilder.Append(" and empinfo.divisionid in (" + BuiltSqlList(lDivision.Text) + ")");
        }
        if (lGroup.Text != "")
        {
            objBuilder.Append(" and empinfo.Groupid in (" + BuiltSqlList(lGroup.Text) + ")");
        }
        if (lCategory.Text != "")
        {
            objBuilder.Append(" and empinfo.Categoryid in (" + BuiltSqlList(lCategory.Text) + ")");
        }
        if (lUnit.Text != "")
        {
            objBuilder.Append(" and empinfo.Unitid in (" + BuiltSqlList(lUnit.Text) + ")");
        }

        if (lEmp.Text != "")
        {
            objBuilder.Append(" and empinfo.emp_code in (" + BuiltSqlList(lEmp.Text) + ")");
        }

        // Restrict user to view reports of its under users only
        if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
        {
            objBuilder.Append(" AND ");
            objBuilder.Append(Convert.ToString(Session["AllowALL"]));

            objBuilder.Append(" AND ");
            objBuilder.Append(Convert.ToString(Session["RestrictALL"]));

        }
        return objBuilder.ToString();

    }

    /// <summary>
    /// Splits on commas, dropping empty entries, wraps each item in single quotes with embedded
    /// quotes doubled, and adds a comma after each. Items are not trimmed, so spaces stay inside
    /// the quotes. For example "A,O'B" builds "'A','O''B'," and the final substring gives
    /// "'A','O''B'".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder sqlStr = new StringBuilder();
        foreach (string str in mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            sqlStr.Append("'" + str.Replace("'", "''") + "',");
        }
        if (sqlStr.ToString() != "")
        {
            if (sqlStr.ToString().Substring(sqlStr.ToString().Length - 1, 1) == "")
            {
                sqlStr.Remove(sqlStr.Length - 1, 1);
            }
        }
        // Drops the trailing comma left by the loop.
        String strQry = sqlStr.ToString().Substring(0, sqlStr.ToString().Length - 1);
        return strQry;
    }

    /// <summary>
    /// Trims each comma-separated item; items that parse as a long in the invariant culture pass
    /// through unquoted, and all others lose one surrounding pair of quotes and are quoted again
    /// with embedded quotes doubled. For example " 12 , 'ab' ,x'y" becomes "12,'ab','x''y'". A
    /// digit string too large for a long fails the parse and is quoted as text.
    /// </summary>
    private string BuiltSqlList(string mStr)
    {
        List<string> items = new List<string>();
        foreach (string item in mStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            string value = item.Trim();
            long number;
            if (long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
            {
                items.Add(value);
            }
            else
            {
                if (value.Length >= 2 && value.StartsWith("'") && value.EndsWith("'"))
                {
                    value = value.Substring(1, value.Length - 2);
                }
                items.Add("'" + value.Replace("'", "''") + "'");
            }
        }
        return string.Join(",", items);
    }

    //When Department (Hidden field) value is changed this method calls
    protected void HdnDept_ValueChanged(object sender, System.EventArgs e)
    {
        try
        {
            // Same steps as the grade handler, applied to department codes.
            lDept.Text = HdnDept.Value;
            if (lDept.Text != "")
            {
                lEmp.Text = ""; //Reset employee field when filter is changed
            }
            if (lDept.Text != "")
            {
                if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
                {
                    lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                }
                if (lDept.Text.StartsWith(","))
                {
                    lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
                }
                hdnFilterCond.Value = GetFilterCondition();
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        catch (Exception exp)
        {

            GlobalFunctions.gException = exp;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    protected void HdnDivision_ValueChanged(object sender, System.EventArgs e)
    {
        try
        {
            // Same steps as the grade handler, applied to division ids.
            lDivision.Text = HdnDivision.Value;
            if (lDivision.Text != "")
            {
                lEmp.Text = ""; //Reset employee field when filter is changed
            }
            if (lDivision.Text != "")
            {
                if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
                {
                    lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                }
                if (lDivision.Text.StartsWith(","))
                {
                    lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
                }
                hdnFilterCond.Value = GetFilterCondition();
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        catch (Exception exp)
        {

            GlobalFunctions.gException = exp;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    protected void HdnUnit_ValueChanged(object sender, System.EventArgs e)
    {
        try
        {
            // Same steps as the grade handler, applied to unit ids.
            lUnit.Text = HdnUnit.Value;
            if (lUnit.Text != "")
            {
                lEmp.Text = ""; //Reset employee field when filter is changed
            }
            if (lUnit.Text != "")
            {
                if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
                {
                    lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                }
                if (lUnit.Text.StartsWith(","))
                {
                    lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
                }
                hdnFilterCond.Value = GetFilterCondition();
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        catch (Exception exp)
        {

            GlobalFunctions.gException = exp;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    protected void HdnCategory_ValueChanged(object sender, System.EventArgs e)
    {
        try
        {
            // Same steps as the grade handler, applied to category ids.
            lCategory.Text = HdnCategory.Value;
            if (lCategory.Text != "")
            {
                lEmp.Text = ""; //Reset employee field when filter is changed
            }
            if (lCategory.Text != "")
            {
                if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
                {
                    lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                }
                if (lCategory.Text.StartsWith(","))
                {
                    lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
                }
                hdnFilterCond.Value = GetFilterCondition();
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        catch (Exception exp)
        {

            GlobalFunctions.gException = exp;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    protected void HdnGroup_ValueChanged(object sender, System.EventArgs e)
    {
        try
        {
            // Same trimming as the grade handler, applied to group ids, but the filter text is
            // recomputed only inside the non-empty branch.
            lGroup.Text = HdnGroup.Value;
            if (lGroup.Text != "")
            {
                lEmp.Text = ""; //Reset employee field when filter is changed
            }
            if (lGroup.Text != "")
            {
                if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
                {
                    lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                }
                if (lGroup.Text.StartsWith(","))
                {
                    lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
                }
                hdnFilterCond.Value = GetFilterCondition();
            }
        }
        catch (Exception exp)
        {

            GlobalFunctions.gException = exp;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    protected void HdnEmp_ValueChanged(object sender, System.EventArgs e)
    {
        try
        {
            // Runs before the label copy; passing the fields by ref lets the helper replace the
            // control references themselves, not only their contents.
            GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
            // Unlike the other handlers, this one leaves the other filter labels as they are.
            lEmp.Text = HdnEmp.Value;
            if (lEmp.Text != "")
            {
                if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
                {
                    lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                }
                if (lEmp.Text.StartsWith(","))
                {
                    lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
                }
                hdnFilterCond.Value = GetFilterCondition();
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        catch (Exception exp)
        {

            GlobalFunctions.gException = exp;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    protected void hdnDiscussGroup_ValueChanged(object sender, System.EventArgs e)
    {
        try
        {
            // Discussion groups are not part of GetFilterCondition; ShowDiscussGroupReport passes
            // this text separately.
            txtDiscussGrps.Text = hdnDiscussGroup.Value;
            if (txtDiscussGrps.Text != "")
            {
                if (txtDiscussGrps.Text.Substring(txtDiscussGrps.Text.Length - 1, 1) == ",")
                {
                    txtDiscussGrps.Text = txtDiscussGrps.Text.Substring(0, txtDiscussGrps.Text.Length - 1);
                    // A lone "," becomes empty here, and returning avoids the Substring(0, 1)
                    // below, which would throw on an empty string.
                    if (txtDiscussGrps.Text == "") { return; }
                }
                if (txtDiscussGrps.Text.Substring(0, 1) == ",")
                {
                    txtDiscussGrps.Text = txtDiscussGrps.Text.Substring(1, txtDiscussGrps.Text.Length - 1);
                }
            }
        }
        catch (Exception exp)
        {

            GlobalFunctions.gException = exp;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    protected void btnBacktoGrp_Click(object sender, System.EventArgs e)
    {
        // Passing false lets the current request finish its lifecycle instead of ending it at
        // once.
        Response.Redirect("~/GDB/DiscussGroupMast.aspx?" + hdnBackPageMnu.Value, false);
    }
    #endregion


    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Copies the chosen status, resets the employee selection through the helper, then
        // recomputes the filter so it matches the reset labels.
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }
}
