/*
 * Serves a page that produces two reports: an asset list filtered by purchase date, cost and
 * market value ranges, and an employee-wise asset allocation list filtered by issue, due and
 * received dates plus employee attributes. The dropdown chooses which filter view of MultiView1 is
 * shown. Each view button fetches a DataTable through EmpPersonalDetail, passes it to ShowReport
 * for the local RDLC viewer, and then switches to view 1 with AddPanel hidden; btnHideReport_Click
 * returns to the filter view. Selections arrive in hidden fields, are copied into labels, and
 * GetFilterCondition turns those labels into SQL clause text for the allocation report. Errors in
 * the report paths are stored in GlobalFunctions.gException before the page redirects to the error
 * page.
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
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;
using BridaFen;
using SpineCommon;



public partial class AssetListReport : System.Web.UI.Page
{
    /// <summary>
    /// A new page object is built for each request, so these fields start at their initial values
    /// on every postback and carry nothing between requests.
    /// </summary>
    string Paralist = "";
    string mFilter = "";
    /// <summary>
    /// Stays empty unless the "show unreceived" box is checked when the allocation report runs;
    /// then it becomes "No".
    /// </summary>
    string showUnrecieved = "";

    #region GenerateEvent

    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsg.Text = "";
        lblErr.Text = "";

        // Title, role check, default radio choice and dropdown items are set only on the first
        // GET; postbacks keep them through view state.
        if (!Page.IsPostBack)
        { 
            Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "- Reports");
            General.ValidateRoleEmp("2,3");
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != String.Empty)
            {
                // Saved so lnkBtnBack_Click can return to AssetEntry.aspx with the same menu query
                // string.
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                
            }
            rdoEmp.Items[1].Selected = true; //for by default present employees  selection                    
            hdnEmpStatus.Value = "1"; // for by default present employees selection

            // The dropdown handler that bindDDL calls right after this overrides the index, so
            // view 0 only lasts until the next line.
            MultiView1.ActiveViewIndex = 0;
            bindDDL();
        }
    }

    void Page_PreInit(Object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    private void bindDDL()
    {
        // Each insert goes to index 0, so after both lines "Employee Wise Asset Allocation Report"
        // comes first and "Asset List Report" second.
        dpTableSelect.Items.Insert(0, "Asset List Report");
        dpTableSelect.Items.Insert(0, "Employee Wise Asset Allocation Report");
        // Called directly so the filter view matches whatever item is selected once the items are
        // in place.
        dpTableSelect_SelectedIndexChanged(this, EventArgs.Empty);
    }
    
    protected void btnViewArtclRept_Click(object sender, EventArgs e)
    {
        // The filter view is set first, so when the query returns no rows the user stays on the
        // asset filters.
        MultiView1.ActiveViewIndex = 2;
        try
        {
            EmpPersonalDetail oEmpOff = new EmpPersonalDetail(Convert.ToString(Session["Provider"]));
            // Range bounds go through as raw textbox text; an empty box is passed as an empty
            // string.
            DataTable dt = oEmpOff.ReportAssetGetData(Convert.ToString(Session["Provider"]), txtFromPrchs.Text, txtToPrchs.Text, txtFromCost.Text,
                                                        txtToCost.Text, txtFromMktVal.Text, txtToMktVal.Text);
            if (dt.Rows.Count != 0)
            {
                ShowReport("~/Reports/AssetListReport.rdlc", "AssetsRept", dt);
                // View 1 holds the report viewer; it is shown only after ShowReport has loaded
                // data.
                MultiView1.ActiveViewIndex = 1;
                AddPanel.Visible = false;
            }
            else
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
                lblMsg.Visible = true;
            }
        }
        catch (Exception err)
        {
            GlobalFunctions.gException = err;
            // Passing false to Redirect lets the request finish without ending the response early,
            // so no ThreadAbortException is raised here.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Loads an RDLC file from a virtual path into the local ReportViewer. DatasetXsd must match
    /// the dataset name declared inside the report, and the report must declare a CompanyName
    /// parameter, which is filled from the session.
    /// </summary>
    private void ShowReport(string reportName, string DatasetXsd, DataTable dsSource)
    {
        try
        {
            // Reset drops the report and data sources from any earlier call, so switching between
            // the two RDLC files does not leave the previous definition in place.
            ReportViewer1.Reset();
            ReportViewer1.Visible = true;
            // The path is set before SetParameters, because parameters are checked against the
            // report definition loaded from this path.
            ReportViewer1.LocalReport.ReportPath = MapPath(reportName);
            Microsoft.Reporting.WebForms.ReportDataSource rds = new Microsoft.Reporting.WebForms.ReportDataSource(DatasetXsd, (System.Data.DataTable)dsSource);
            Microsoft.Reporting.WebForms.ReportParameter[] parms = new Microsoft.Reporting.WebForms.ReportParameter[1];
            parms[0] = new Microsoft.Reporting.WebForms.ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
            
            ReportViewer1.LocalReport.SetParameters(parms);
            // Cleared before adding so only one data source is bound, even when the same page
            // instance shows a report twice.
            ReportViewer1.LocalReport.DataSources.Clear();
            ReportViewer1.LocalReport.DataSources.Add(rds);
            ReportViewer1.LocalReport.Refresh();
        }
        catch (Exception err)
        {
            GlobalFunctions.gException = err;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion

    #region DropdownEvent
    /// <summary>
    /// Maps the dropdown text to a filter view: "Asset List Report" shows view 2, and every other
    /// value, including the allocation report, shows view 3.
    /// </summary>
    protected void dpTableSelect_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (dpTableSelect.SelectedValue == "Asset List Report")
        {
            MultiView1.ActiveViewIndex = 2;
        }
        else
        {
            MultiView1.ActiveViewIndex = 3;
        }
    }
    
   
    #endregion


    #region ButtonEvent

    protected void btnHideReport_Click(object sender, EventArgs e)
    {
        lblMsg.Text = "";
        // Both report names are checked explicitly, so any other value leaves the current view
        // unchanged while AddPanel is still shown again.
        if (dpTableSelect.SelectedValue == "Asset List Report")
        {
            MultiView1.ActiveViewIndex = 2;
        }
        else if(dpTableSelect.SelectedValue == "Employee Wise Asset Allocation Report")
        {
            MultiView1.ActiveViewIndex = 3;
        }
        AddPanel.Visible = true;

    }

    /// <summary>
    /// Builds the employee filter, the asset id condition and the unreceived flag, then runs the
    /// allocation report. The clause text is packed as "mFilter$&lt;condition&gt;" and split again
    /// on "$". With an empty condition the split gives ["mFilter", ""], so mFilter becomes "". Only
    /// text before any further "$" inside the condition reaches mFilter.
    /// </summary>
    protected void btnViewTransRept_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 3;

        System.Text.StringBuilder sbProcParam = new System.Text.StringBuilder();//for Filter
        System.Text.StringBuilder urlParaList = new System.Text.StringBuilder();//for redirect URL param
        urlParaList.Append("~/AssetListReport.aspx");
        urlParaList.Append("?Paralist=");
        sbProcParam.Append("mFilter" + "$" + GetFilterCondition());
        
       

        string[] sbParaVal;
        if (Paralist != null)
        {
            // Splitting with StringSplitOptions.None keeps empty entries, so the element after
            // "mFilter" exists even when the condition is empty.
            sbParaVal = Convert.ToString(sbProcParam).Split(new string[] { "$" }, StringSplitOptions.None);
            for (int i = 0; i < sbParaVal.Length; i++)
            {
                if (sbParaVal[i] == "mFilter")
                {
                    mFilter = sbParaVal[i + 1];
                }
            }
        }
        try
        {
            string articlesCondition = "";
            // Asset ids pass through NumericList, so only digits and commas reach the IN list. For
            // example "12, 15x" becomes "12,15".
            if (lAssets.Text != "")
            {
                articlesCondition = " and ArticlesTrans.ArticleId in (" + NumericList(lAssets.Text) + ")";
            }
            EmpPersonalDetail oEmpOff = new EmpPersonalDetail(Convert.ToString(Session["Provider"]));

            // When the box is unchecked, showUnrecieved keeps its initial empty value for this
            // request.
            if (ChkShwUnrecieved.Checked)
            {
                showUnrecieved = "No";
            }
            DataTable dt = oEmpOff.ReportTransGetData(Convert.ToString(Session["Provider"]), 
                                    txtIssueDateFrom.Text, txtIssueDateTo.Text, txtDueDateFrom.Text, txtDueDateTo.Text,
                                    txtRecievedDateFrom.Text, txtRecievedDateTo.Text, mFilter, showUnrecieved,rdoEmp.SelectedValue, articlesCondition);

            if (dt.Rows.Count != 0)
            {
                ShowReport("~/Reports/AssetTransListReport.rdlc", "AssetsTransRept", dt);
                MultiView1.ActiveViewIndex = 1;
                AddPanel.Visible = false;
            }
            else
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
                lblMsg.Visible = true;
            }
        }
        catch (Exception err)
        {
            GlobalFunctions.gException = err;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    /// <summary>
    /// Checking the box disables and clears both received-date boxes and their calendars, so no
    /// received range goes to the report. Unchecking enables them again but does not restore the
    /// text that was cleared.
    /// </summary>
    protected void ChkShwUnrecieved_CheckedChanged(object sender, EventArgs e)
    {
        if (ChkShwUnrecieved.Checked)
        {
            txtRecievedDateFrom.Enabled = false;
            txtRecievedDateTo.Enabled = false;
            txtRecievedDateFrom_CalendarExtender.Enabled = false;
            txtRecievedDateTo_CalendarExtender.Enabled = false;

            txtRecievedDateTo.Text = null;
            txtRecievedDateFrom.Text = null;
        }
        else
        {
            txtRecievedDateFrom_CalendarExtender.Enabled = true;
            txtRecievedDateTo_CalendarExtender.Enabled = true;

            txtRecievedDateFrom.Enabled = true;
            txtRecievedDateTo.Enabled = true;

        }
    }

    /// <summary>
    /// Restores the form to its first-load state: empty ranges, no selections, an empty stored
    /// filter, and employee status "1" in both the radio list and hdnEmpStatus.
    /// </summary>
    private void ClearFields()
    {
        txtDueDateFrom.Text = "";
        txtDueDateTo.Text = "";
        txtFromCost.Text = "";
        txtFromMktVal.Text = "";
        txtFromPrchs.Text = "";
        txtIssueDateFrom.Text = "";
        txtIssueDateTo.Text = "";
        txtRecievedDateFrom.Text = "";
        txtRecievedDateTo.Text ="";

        txtToCost.Text = "";
        txtToMktVal.Text = "";
        txtToPrchs.Text = "";

        ChkShwUnrecieved.Checked = false;

        lblErr.Text = "";
        lblMsg.Text = "";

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
        rdoEmp.SelectedValue = "1";
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        lAssets.Text = String.Empty;
    }

    /// <summary>
    /// Joins one " and column in (...)" clause for each non-empty selection label. Text codes are
    /// quoted through BuiltSqlString and ids are reduced to digits and commas. For example, grade
    /// "G1,G2" and division "3,4" give " and empinfo.gr_code in ('G1','G2') and empinfo.divisionid
    /// in (3,4)". The result begins with " and ", so it is meant to follow an existing WHERE
    /// condition.
    /// </summary>
    private string GetFilterCondition()
    {
        System.Text.StringBuilder sbMenu = new System.Text.StringBuilder();
        if (lGrade.Text != "")
        {
            sbMenu.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }
        if (lBranch.Text != "")
        {
            sbMenu.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }
        if (lDept.Text != "")
        {
            sbMenu.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }
        if (lDivision.Text != "")
        {
            sbMenu.Append(" and empinfo.divisionid in (" + NumericList(lDivision.Text) + ")");
        }
        if (lGroup.Text != "")
        {
            sbMenu.Append(" and empinfo.Groupid in (" + NumericList(lGroup.Text) + ")");
        }
        if (lCategory.Text != "")
        {
            sbMenu.Append(" and empinfo.Categoryid in (" + NumericList(lCategory.Text) + ")");
        }
        if (lUnit.Text != "")
        {
            sbMenu.Append(" and empinfo.Unitid in (" + NumericList(lUnit.Text) + ")");
        }
        if (lEmp.Text != "")
        {
            sbMenu.Append(" and empinfo.emp_code in (" + EmpCodeList(lEmp.Text) + ")");
        }

        // get ALL filter condition
        if (Session["AllowALL"] != null && Session["RestrictALL"] != null)//For Restrict Empolyee Selection
        {
            sbMenu.Append(" AND ");
            sbMenu.Append(Convert.ToString(Session["AllowALL"]));
            sbMenu.Append(" AND ");
            sbMenu.Append(Convert.ToString(Session["RestrictALL"]));
        }
        return sbMenu.ToString();
    }

    /// <summary>
    /// Strips whitespace and surrounding single quotes from each code before quoting. For example
    /// "'E01', E02" becomes "E01,E02" and then "'E01','E02'".
    /// </summary>
    private string EmpCodeList(string mStr)
    {
        return BuiltSqlString(string.Join(",", mStr.Split(',').Select(s => s.Trim().Trim('\''))));
    }

    private string NumericList(string mStr)
    {
        // A null input becomes an empty string, and every character other than a digit or comma is
        // removed.
        return Regex.Replace(mStr ?? "", "[^0-9,]", "");
    }

    /// <summary>
    /// Wraps each non-empty comma-separated item in single quotes and doubles any embedded quote.
    /// For example "A,B'C" becomes "'A','B''C'". The input needs at least one non-empty item,
    /// because the final Substring cuts one character from the built text.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        System.Text.StringBuilder sbStr = new System.Text.StringBuilder();
        string[] strTest = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string str in strTest)
        {
            sbStr.Append("'" + str.Replace("'", "''") + "',");
        }
        if (sbStr.ToString() != "")
        {
            if (sbStr.ToString().Substring(sbStr.ToString().Length - 1, 1) == "")
            {
                sbStr.Remove(sbStr.Length - 1, 1);
            }
        }
        // Each item was appended with a trailing comma, so dropping the last character removes the
        // final separator.
        string tmpstr = sbStr.ToString().Substring(0, sbStr.ToString().Length - 1);// To Remove Last Comma
        return tmpstr;
    }

    #endregion

    #region Treeview Events

    /// <summary>
    /// Each selection handler follows the same steps. It copies the hidden value to the label,
    /// clears lEmp when the new list is not empty so individual employees give way to the broader
    /// filter, removes one leading and one trailing comma (",A,B," becomes "A,B"), and rebuilds
    /// hdnFilterCond.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            // lEmp is cleared before GetFilterCondition runs, so the rebuilt condition no longer
            // has an emp_code clause.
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
    /// Same steps as the grade handler, applied to the branch list.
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
    /// Same steps as the grade handler, applied to the department list.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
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
    /// Same steps as the grade handler; division ids are later reduced to digits and commas by
    /// NumericList.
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
    /// Same steps as the grade handler, applied to the unit list.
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
    /// Same steps as the grade handler, applied to the category list.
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
    /// Same steps as the grade handler, applied to the group list, but the stored condition is
    /// rebuilt only inside the non-empty branch.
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
    /// Employee selection leaves the broader filters in place and keeps only the emp_code clause
    /// current.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // Called before the copy, so lEmp receives HdnEmp as it stands after this call, which
        // takes the field by reference.
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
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
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    #endregion

    #region Other Events

    protected void TabContainer1_ActiveTabChanged(object sender, EventArgs e)
    {
        lblErr.Text = "";
    }

    protected void btnClearAssetsFields0_Click(object sender, EventArgs e)
    {
        ClearFields();
    }

    protected void btnClearAssetsFields_Click(object sender, EventArgs e)
    {
        ClearFields();
    }

    protected void lnkBtnBack_Click(object sender, EventArgs e)
    {
        // The saved menu query keeps the calling menu context when going back; it is empty if no
        // mnusr value came with the first request.
        Response.Redirect("AssetEntry.aspx?" + hdnBackPageMnu.Value, false);
    }

    #endregion

    /// <summary>
    /// A change of employee status stores the new value, resets the employee selection through
    /// GlobalFunctions, and rebuilds the stored condition from the remaining labels.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
        
    }

    /// <summary>
    /// Only the label is updated here; asset ids enter the query as articlesCondition when the
    /// allocation report is run, not through GetFilterCondition.
    /// </summary>
    protected void HdnAsset_ValueChanged(object sender, EventArgs e)
    {
        lAssets.Text = HdnAsset.Value;

        if (lAssets.Text != "")
        {
            if (lAssets.Text.Substring(lAssets.Text.Length - 1, 1) == ",")
            {
                lAssets.Text = lAssets.Text.Substring(0, lAssets.Text.Length - 1);
            }
            if (lAssets.Text.Substring(0, 1) == ",")
            {
                lAssets.Text = lAssets.Text.Substring(1, lAssets.Text.Length - 1);
            }
        }
    }
    
}
