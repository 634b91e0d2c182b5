/*
 * Builds a retiring-employees report page: the user picks a date range plus optional company,
 * grade, branch, department, division, group, category, unit and employee filters, and the page
 * renders the matching rows through a local RDLC report. Each filter popup writes a
 * comma-separated code list into a hidden field, and its ValueChanged handler copies that list
 * into a label and rebuilds hdnFilterCond through GetFilterCondition. When OK is clicked,
 * GetFilterCondition turns the labels into SQL "and ... in (...)" fragments, adds the extra group
 * filter, and passes the result with the dates to ResignRequest.GetEmpRetiringRptData. MultiView1
 * switches between the filter view (index 0) and the report view (index 1).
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
using System.Data.Sql;
using System.Text;
using System.Net.Mail;
using System.Data.SqlClient;
using BrasaRo;
using Microsoft.Reporting.WebForms;
using SpineCommon;

public partial class MISHR_RetiringListRpt : System.Web.UI.Page
{
    /// <summary>
    /// This field is hidden inside btnOK_Click by a local variable of the same name, which is the
    /// one filled with data.
    /// </summary>
    DataSet ds = null;
    ResignRequest obj = null;
    /// <summary>
    /// These start as a non-null DateTime.MinValue rather than null; btnOK_Click sets them to null
    /// before parsing the entered dates.
    /// </summary>
    DateTime? FromDt = default(DateTime);
    DateTime? ToDt = default(DateTime);
    /// <summary>
    /// Shared buffer that GetFilterCondition replaces on every call, so no call sees fragments from
    /// an earlier one.
    /// </summary>
    StringBuilder sb;

    /// <summary>
    /// Each request first clears the message labels; the access check, menu title and filter
    /// defaults run only on the first load, not on postbacks.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            lblErr.Text = "";
            lblErr.Attributes.Clear();
            lblMsg.Text = "";
            if (!Page.IsPostBack)
            {
                #region Validation
                General.GetCurrentEmp();
                // A result of 0 stops setup here, leaving the page without its heading and filter
                // defaults.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                { return; }

                #endregion
                lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

                // Stores the date one year from now, then reformats it as dd-MMM-yy for the client
                // side.
                HdnDate.Value = System.Convert.ToString(System.DateTime.Now.AddYears(1));
                HdnDate.Value = string.Format("{0:dd-MMM-yy}", Convert.ToDateTime(HdnDate.Value));

                MultiView1.ActiveViewIndex = 0;
                // CallFrm is decoded before use; the decoded value "HOD" picks a different
                // employee-search list, and any other value requires the role check "3,10"
                // instead.
                if (Request["CallFrm"].ToString().Length > 0)
                {
                    this.hdnCall.Value = General.DecodeData(Request["CallFrm"].ToString());
                }
                else
                {
                    this.hdnCall.Value = "";
                }
                if (Convert.ToString(this.hdnCall.Value ?? "") == "HOD")
                {
                    imgEmp.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp','txtHFld','EmpRetirementRptList','hdnFilterCond')");

                }
                else
                {
                    General.ValidateRoleEmp("3,10");
                    imgEmp.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')");
                }
                // The second radio item and hdnEmpStatus "1" are set together; btnClearAll
                // restores the same pair.
                rdoEmp.Items[1].Selected = true;
                hdnEmpStatus.Value = "1";
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Validation runs in a fixed order and stops at the first failure: From Date is present, To
    /// Date is present, and From Date is today or later. Only then are the dates parsed and the
    /// filter built.
    /// </summary>
    protected void btnOK_Click(object sender, EventArgs e)
    {
        StringBuilder sbFilter = new StringBuilder();
        DataSet ds = new DataSet();
        try
        {
            if (txtFromDate.Text.Trim() == string.Empty)
            {
                Message.ShowError_UP(this, "* From Date can not be blank", "Error");
                return;
            }
            if (txtToDate.Text.Trim() == string.Empty)
            {
                Message.ShowError_UP(this, "* To Date can not be blank", "Error");
                return;
            }

            // Compares against DateTime.Now.Date, so today's date passes and any earlier day is
            // rejected.
            if (Convert.ToDateTime(txtFromDate.Text) < DateTime.Now.Date)
            {
                Message.ShowError_UP(this, "* From Date can be Today's Date or greater.", "Error");
                return;
            }
            FromDt = null;
            ToDt = null;

            FromDt = Convert.ToDateTime(txtFromDate.Text);
            ToDt = Convert.ToDateTime(txtToDate.Text);

            sbFilter.Append(GetFilterCondition());
            // The group filter's condition is built before its IsValid flag is read, so its text
            // is appended even when the check that follows rejects it.
            sbFilter.Append(ExtraGroupFilter1.GetMultiGroupCondition());
            if (!ExtraGroupFilter1.IsValid)
            {
                Message.ShowError_UP(this, ExtraGroupFilter1.ErrMsg, "Error");
                return;
            }

            obj = new ResignRequest(Convert.ToString(Session["Provider"]));
            ds = obj.GetEmpRetiringRptData(sbFilter.ToString(), FromDt, ToDt, General.GetCurrentEmp(), Convert.ToString(this.hdnCall.Value ?? ""), Convert.ToString(this.hdnEmpStatus.Value ?? ""));

            // An empty first table only shows an info message and leaves the filter view active.
            if (ds.Tables[0].Rows.Count > 0)
            {
                MultiView1.ActiveViewIndex = 1;
                ShowReport("~/Reports/RetiringListReport.rdlc", "RetiringListRpt", ds.Tables[0]);
                MultiView1.ActiveViewIndex = 1;
            }
            else
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Rebuilds the viewer from scratch on each call: Reset clears the previous report, then the
    /// path, CompanyName parameter and single data source are applied before Refresh. The
    /// DatasetXsd name must match the dataset name declared inside the RDLC file, or the report
    /// finds no data.
    /// </summary>
    private void ShowReport(string reportName, string DatasetXsd, DataTable dsSource)
    {
        try
        {
            ReportViewer1.Visible = true;
            ReportViewer1.Reset();
            ReportViewer1.LocalReport.ReportPath = MapPath(reportName);
            Microsoft.Reporting.WebForms.ReportDataSource _rpDatasource = new Microsoft.Reporting.WebForms.ReportDataSource(DatasetXsd, dsSource);
            Microsoft.Reporting.WebForms.ReportParameter[] reportParameter = null;
            reportParameter = new Microsoft.Reporting.WebForms.ReportParameter[1];
            reportParameter[0] = new Microsoft.Reporting.WebForms.ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
            ReportViewer1.LocalReport.SetParameters(reportParameter);
            // Clearing first ensures the report gets only this one data source, even if the viewer
            // kept an earlier one.
            ReportViewer1.LocalReport.DataSources.Clear();
            ReportViewer1.LocalReport.DataSources.Add(_rpDatasource);
            ReportViewer1.LocalReport.Refresh();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Turns a comma list into quoted SQL literals, doubling embedded quotes and dropping empty
    /// entries. Example: "A,B'C," gives "'A','B''C'". An empty or comma-only input returns "".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string vStr = "";
        foreach (string mStrCode in mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            vStr += "'" + mStrCode.Replace("'", "''") + "',";
        }
        // The loop always leaves one trailing comma after the last item, which this block removes.
        if (vStr != "")
        {
            if (vStr.Substring(vStr.Length - 1, 1) == ",")
            {
                vStr = vStr.Substring(0, vStr.Length - 1);
            }
        }
        return vStr;
    }

    /// <summary>
    /// Like BuiltSqlString, but each item is also trimmed of spaces and of surrounding single
    /// quotes before escaping. Example: " 'X' ,Y" gives "'X','Y'".
    /// </summary>
    private string BuiltSqlList(string mStr)
    {
        string vStr = "";
        foreach (string mStrCode in mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            vStr += "'" + mStrCode.Trim().Trim('\'').Replace("'", "''") + "',";
        }
        return vStr.TrimEnd(',');
    }

    /// <summary>
    /// ASP.NET accepts a Page.Theme assignment only in PreInit or earlier, so the theme is loaded
    /// here.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// Returns a string of " and ..." clauses, one per non-empty filter label, ready to append to
    /// an existing WHERE clause. Grade, branch and department use BuiltSqlString; division, group,
    /// category, unit and employee use BuiltSqlList. With every filter empty and the hr branch not
    /// taken, it returns "".
    /// </summary>
    private string GetFilterCondition()
    {
        sb = new StringBuilder();

        #region Comapny Filter
        if (txtCompanyName.Text != string.Empty)
        {
            // The company code is the text after the last '-', trimmed. Example: "Name - C01"
            // gives " and empinfo.CompId ='C01'".
            sb.Append(" and empinfo.CompId ='" + txtCompanyName.Text.Split(new char[] { '-' })[txtCompanyName.Text.Split(new char[] { '-' }).Length - 1].Trim().Replace("'", "''") + "'");
        }
        #endregion

        #region Grade
        if (lGrade.Text != "")
        {
            sb.Append(" and empinfo.gr_code in (");
            sb.Append(BuiltSqlString(lGrade.Text));
            sb.Append(")");
        }
        #endregion

        #region Branch
        if (lBranch.Text != "")
        {
            sb.Append(" and empinfo.br_code in (");
            sb.Append(BuiltSqlString(lBranch.Text));
            sb.Append(")");
        }
        #endregion

        #region Department
        if (lDept.Text != "")
        {
            sb.Append(" and empinfo.dept in (");
            sb.Append(BuiltSqlString(lDept.Text));
            sb.Append(")");
        }
        #endregion

        #region Division
        if (lDivision.Text != "")
        {
            sb.Append(" and empinfo.divisionid in (");
            sb.Append(BuiltSqlList(lDivision.Text));
            sb.Append(")");
        }
        #endregion

        #region Group
        if (lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (");
            sb.Append(BuiltSqlList(lGroup.Text));
            sb.Append(")");
        }
        #endregion

        #region Category
        if (lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (");
            sb.Append(BuiltSqlList(lCategory.Text));
            sb.Append(")");
        }
        #endregion

        #region Unit
        if (lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (");
            sb.Append(BuiltSqlList(lUnit.Text));
            sb.Append(")");
        }
        #endregion

        #region Employee
        if (lEmp.Text != "")
        {
            sb.Append(" and empinfo.emp_code in (");
            sb.Append(BuiltSqlList(lEmp.Text));
            sb.Append(")");
        }
        #endregion

        #region call frm
        // This check reads hdnCallfrm, matched case-insensitively against "hr". Both session
        // entries must be present, and they are appended as raw SQL joined by AND.
        if (this.hdnCallfrm.Value.ToLower() == "hr")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["AllowALL"]));
                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }
        #endregion call frm

        return sb.ToString();
    }

    #region ValueChanged

    /// <summary>
    /// Shared pattern of the ValueChanged handlers: copy the popup's list into the label, clear the
    /// employee selection, strip one leading and one trailing comma, then rebuild hdnFilterCond.
    /// Example: ",G1,G2," becomes "G1,G2". A lone "," becomes empty and returns early without
    /// rebuilding.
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
        // Unlike the other handlers, grade rebuilds the filter even when the label is empty, so
        // clearing the grade list also clears it from hdnFilterCond.
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// When the list is empty, the filter is not rebuilt here, so hdnFilterCond keeps the branch
    /// clause until another handler runs.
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
            // hdnFilterCond is passed by id to the employee-search popup, so the list it shows is
            // narrowed by the filters chosen so far.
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
    /// SetEmpStatusRDB runs first with the hidden field, radio list and status field passed by
    /// reference. This handler does not clear lEmp, since it is the one that fills it.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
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

    /// <summary>
    /// The company text is kept as entered; GetFilterCondition extracts the code from it when the
    /// filter is built.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
        { lEmp.Text = ""; }
        hdnFilterCond.Value = GetFilterCondition();
    }

    #endregion

    /// <summary>
    /// Returns every filter, date, label and hidden field to the first-load state, including the
    /// radio default "1" and the extra group filter selection. It does not change the active view.
    /// </summary>
    protected void btnClearAll_Click(object sender, EventArgs e)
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
        lblMsg.Text = "";
        lblErr.Text = "";
        txtFromDate.Text = "";
        txtToDate.Text = "";
        lblErr.Attributes.Clear();
        ExtraGroupFilter1.ClearSelection();
        rdoEmp.SelectedValue = "1";
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        HdnCompany.Value = string.Empty;
        txtCompanyName.Text = string.Empty;
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }
    protected void btnReportBack_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// The filter is rebuilt after ResetEmpFilter, so it reflects whatever employee list that call
    /// leaves in lEmp. The chosen status is then stored for the next data query.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }
}
