/*
 * Runs an HR query report page with two outputs: a query list and a query detail layout. The
 * filter controls are filled on first load. The hidden-field ValueChanged handlers copy picks from
 * the client employee-search popup into labels, and most of them then rebuild the SQL condition
 * fragment kept in hdnFilterCond. On View, btnViewReport_Click packs that fragment and the other
 * inputs into one '$'-delimited key/value string. QueryReport splits that string again, fetches a
 * DataTable through EmpQuery and renders it in ReportViewer1. The labels and hidden fields hold
 * the filter state between postbacks, so GetFilterCondition reads whatever the handlers last wrote
 * there.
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
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using SpineAttendance;
using Microsoft.Reporting.WebForms;

using BrasaRo;
using SpineCommon;

public partial class HRQueryReport : System.Web.UI.Page
{
   private DailyAttendance objAtten = null;       

    /// <summary>
    /// Clears the message labels on every request, but does the role check, popup wiring and list
    /// binding only on the first load, because view state keeps them on postbacks.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {

            lblErrMsg.Text = "";
            lblErrMsg.CssClass = "";
            lblMsg.Text = "";
            if (!IsPostBack)
            {            
              General.GetCurrentEmp();
              // Passes the comma-separated role list that the current employee is checked against.
              General.ValidateRoleEmp("3,10");


                // The popup gets the ids of the hidden field to write the pick into, the filter
                // field hdnFilterCond and the status field, so the search follows the filters
                // chosen so far.
                imgEmp.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond' ,'hdnEmpStatus')");
                Label2.Text = "Query Report - HR";

                imgEmp0.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp0','txtHFld','Employee','hdnFilterCond','hdnMngStatus')");
                // Replaces the fixed title set just above with the menu title looked up from the
                // "mnusr" query-string value, or from an empty string when that value is absent.
                Label2.Text = General.GetMenuTitle(System.Convert.ToString(Request["mnusr"] ?? ""), "");
                lblReportVwHeader.Text = Label2.Text;
                BindDropDown();

                // Preselects the second status option and sets both status hidden fields to "1",
                // so the popups and the first report agree with the radio list.
                rdoEmp.Items[1].Selected = true;
                hdnMngStatus.Value = hdnEmpStatus.Value = "1";
            }

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }

    }
    /// <summary>
    /// In this file it is called only from the first, non-postback load, so the lists it appends to
    /// start out empty.
    /// </summary>
    public void BindDropDown()
    {
        try
        {
            DataSet ds = new DataSet();
            SqlDataSource objSqlData = new SqlDataSource();
            BrasaRo.QueryHRCategory objCategory = new BrasaRo.QueryHRCategory();

            ds = objCategory.QueryHRCategoryList();
            dpReportType.Items.Clear();


            // QueryReport switches on these values: "HRQR" fetches with QueryReportData and may
            // apply the days filter, while "2" fetches with QueryReportDataForList and uses the
            // second RDLC layout.
            dpReportType.Items.Add(new ListItem("Query List Report", "HRQR"));
            dpReportType.Items.Add(new ListItem("Query Detail Report", "2"));



            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    dpQueryCat.Items.Clear();
                    dpQueryCat.DataSource = ds.Tables[0];
                    dpQueryCat.DataTextField = "QueHRCategoryName";
                    dpQueryCat.DataValueField = "QueHRCategoryId";
                    dpQueryCat.DataBind();
                    // A blank first entry means no category filter, and the category handler
                    // treats an empty SelectedValue the same way.
                    dpQueryCat.Items.Insert(0, "");
                }
            }

            // Priority values 1 to 5 are sent as the Priority parameter, and the blank entry sends
            // an empty string.
            dpPriority.Items.Add(new ListItem("", ""));
            dpPriority.Items.Add(new ListItem("Very Low", "1"));
            dpPriority.Items.Add(new ListItem("Low", "2"));
            dpPriority.Items.Add(new ListItem("Normal", "3"));
            dpPriority.Items.Add(new ListItem("High", "4"));
            dpPriority.Items.Add(new ListItem("Very High", "5"));


            // These operator texts are joined directly into a DataView RowFilter in QueryReport,
            // so each must be a valid comparison operator for that syntax.
            dpDaysFilter.Items.Insert(0, "=");
            dpDaysFilter.Items.Insert(1, "<=");
            dpDaysFilter.Items.Insert(2, "<");
            dpDaysFilter.Items.Insert(3, ">=");
            dpDaysFilter.Items.Insert(4, ">");

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Builds a string of alternating key and value tokens joined by '$', for example "mFilter$ and
    /// ...$QueryFromDt$$QueryToDt$...". Each key must match a key that QueryReport looks for,
    /// including the lower-case "t" in "ClosingtoDt".
    /// </summary>
    protected void btnViewReport_Click(object sender, EventArgs e)
    {
        try
        {
            StringBuilder strBuild = new StringBuilder();
            strBuild.Append(("mFilter$") + this.GetFilterCondition());
            // The multi-group condition is appended with no '$' after it, so it becomes part of
            // the mFilter value.
            strBuild.Append(ExtraGroupFilter1.GetMultiGroupCondition());
            // The validity check comes after GetMultiGroupCondition has run, so it tests the state
            // that call leaves behind. On failure an error is shown and no report is built.
            if (!ExtraGroupFilter1.IsValid)
            {
               Message.ShowError_UP(this, ExtraGroupFilter1.ErrMsg, "Error");
                return;
            }

            // A start date gets " 00:00:00" and an end date gets " 23:59:59", so a range includes
            // the whole of its last day. An empty box still adds its key with an empty value,
            // which keeps the key/value tokens paired.
            if (txtQueryFromDate.Text != string.Empty)
                strBuild.Append(("$QueryFromDt$") + txtQueryFromDate.Text + " 00:00:00");
            else
                strBuild.Append(("$QueryFromDt$") + txtQueryFromDate.Text);

            if (txtQueryToDate.Text != string.Empty)
                strBuild.Append(("$QueryToDt$") + txtQueryToDate.Text + " 23:59:59");
            else
                strBuild.Append(("$QueryToDt$") + txtQueryToDate.Text);


            if (txtClosingFromDate.Text != string.Empty)
                strBuild.Append(("$ClosingFromDt$") + txtClosingFromDate.Text + " 00:00:00");
            else
                strBuild.Append(("$ClosingFromDt$") + txtClosingFromDate.Text);

            if (txtClosingToDate.Text != string.Empty)
                strBuild.Append(("$ClosingtoDt$") + txtClosingToDate.Text + " 23:59:59");
            else
                strBuild.Append(("$ClosingtoDt$") + txtClosingToDate.Text);


            strBuild.Append(("$Category$") + System.Convert.ToString(dpQueryCat.SelectedValue) + "");

            // The IsClosed key is added only when the box is ticked, and otherwise QueryReport
            // leaves IsClosed as an empty string.
            if (chkIsClosed.Checked == true)
                strBuild.Append(("$IsClosed$1"));


            // On a DropDownList, Text returns the selected value, so this sends "1" to "5" or an
            // empty string.
            strBuild.Append(("$Priority$") + dpPriority.Text);

            if (txtReplyFromDate.Text != string.Empty)
                strBuild.Append(("$ReplyFromDt$") + txtReplyFromDate.Text + " 00:00:00");
            else
                strBuild.Append(("$ReplyFromDt$") + txtReplyFromDate.Text);

            if (txtReplyToDate.Text != string.Empty)
                strBuild.Append(("$ReplyToDt$") + txtReplyToDate.Text + " 23:59:59");
            else
                strBuild.Append(("$ReplyToDt$") + txtReplyToDate.Text);

            strBuild.Append(("$SubCategory$") + System.Convert.ToString(dpQuerySubCat.SelectedValue) + "");
            // ReplyEmp takes the comma list from the second employee picker, which is not part of
            // GetFilterCondition.
            strBuild.Append(("$ReplyEmp$") + lEmp0.Text);

            QueryReport(strBuild.ToString());
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
    /// <summary>
    /// Splitting with StringSplitOptions.None keeps empty tokens, so an empty value still sits
    /// right after its key. For example, "QueryFromDt$$QueryToDt$x" gives ["QueryFromDt", "",
    /// "QueryToDt", "x"]. Each key token assigns the token after it, and value tokens that match no
    /// key are skipped by the else-if chain.
    /// </summary>
    private void QueryReport(string Paralist)
    {

        BrasaRo.EmpQuery objQuery = null;
        string[] ary = { "$" };
        string[] stringArray = Paralist.Split(ary, StringSplitOptions.None);

        string mFilter = "";        
        string QueryFromDt = "";
        string QueryToDt = "";
        string ClosingFromDt = "";
        string ClosingtoDt = "";
        string Category = "";
        string IsClosed = "";
        string Priority = "";
        string ReplyFromDt = "";
        string ReplyToDt = "";
        string SubCategory = "";
        string ReplyEmp = "";

        try
        {
            objQuery = new EmpQuery(Convert.ToString(Session["Provider"]));
            DataView dv = new DataView();
            for (int i = 0; i < stringArray.Length; i++)
            {
                if (stringArray[i] == "mFilter")
                    mFilter = stringArray[i + 1];                
                else if (stringArray[i] == "QueryFromDt")
                    QueryFromDt = stringArray[i + 1];
                else if (stringArray[i] == "QueryToDt")
                    QueryToDt = stringArray[i + 1];
                else if (stringArray[i] == "ClosingFromDt")
                    ClosingFromDt = stringArray[i + 1];
                else if (stringArray[i] == "ClosingtoDt")
                    ClosingtoDt = stringArray[i + 1];
                else if (stringArray[i] == "Category")
                    Category = stringArray[i + 1];
                else if (stringArray[i] == "IsClosed")
                    IsClosed = stringArray[i + 1];
                else if (stringArray[i] == "Priority")
                    Priority = stringArray[i + 1];
                else if (stringArray[i] == "ReplyFromDt")
                    ReplyFromDt = stringArray[i + 1];
                else if (stringArray[i] == "ReplyToDt")
                    ReplyToDt = stringArray[i + 1];
                else if (stringArray[i] == "SubCategory")
                    SubCategory = stringArray[i + 1];
                else if (stringArray[i] == "ReplyEmp")
                    ReplyEmp = stringArray[i + 1];
            }
            DataTable dt = new DataTable();

            // Only the "HRQR" list report goes through QueryReportData and the days filter. Any
            // other report type uses QueryReportDataForList and ignores txtDays.
            if(dpReportType.SelectedValue == "HRQR")
            {
                dt = objQuery.QueryReportData(
                      mFilter,
                      QueryFromDt,
                      QueryToDt,
                      ClosingFromDt, ClosingtoDt,
                      Category,
                      IsClosed,
                      Priority,
                      ReplyFromDt, ReplyToDt,
                      SubCategory, ReplyEmp,hdnEmpStatus.Value);
            
                // The days filter runs on the returned rows, not in the query. With "<=" selected
                // and txtDays "7", RowFilter is "TimeTakenDays<=7". Conversion.Val reads the
                // leading number of the text, so "7 days" gives 7 and text with no leading digits
                // gives 0.
                if (txtDays.Text.Trim() != string.Empty)
                {
                    dv.Table = dt;
                    dv.RowFilter = "TimeTakenDays" + dpDaysFilter.SelectedItem + Conversion.Val( txtDays.Text) ;
                    dv.RowStateFilter = DataViewRowState.CurrentRows;
                    // ToTable copies the filtered rows into a new table, so the row count and the
                    // report below see only the matching rows.
                    dt = dv.ToTable();
                }
            }
            else
            {
                dt =  objQuery.QueryReportDataForList(mFilter,                
                      QueryFromDt,
                      QueryToDt,
                      ClosingFromDt, ClosingtoDt,
                      Category,
                      IsClosed,
                      Priority,
                      ReplyFromDt, ReplyToDt,
                      SubCategory, ReplyEmp, hdnEmpStatus.Value);


            }                    


            // An empty result shows an info message and hides the viewer, leaving the form panel
            // visible.
            if (dt.Rows.Count > 0)
            {
                lblMsgRecord.Text = "Total Records : " + dt.Rows.Count;
                ArrayList arrParam = new System.Collections.ArrayList();
                // Passes the company name, as returned by SetCompanyNameForReport for the typed
                // company text, to the report as its parameter.
                arrParam.Add(Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                // Any type other than "2" uses the shared ShowReport helper with EmpQueryRpt.rdlc.
                // The detail type sets up the LocalReport by hand with a different layout.
                if (dpReportType.SelectedValue != "2")
                General.ShowReport(ref ReportViewer1, MapPath("~/Reports/EmpQueryRpt.rdlc"), "EmpQueryDataTable", dt, "", arrParam);
                else
                {
                    ReportViewer1.Visible = true;
                    ReportDataSource rptData = null;

                    ReportViewer1.LocalReport.ReportPath = Server.MapPath("~/Reports/EmpQueryRptList2.rdlc");
                    // The ReportDataSource name has to match the dataset name defined inside the
                    // RDLC, or the report finds no data.
                    rptData = new ReportDataSource("EmpListQry_ds", (DataTable)dt);
                    ReportParameter[] paramArray = new ReportParameter[1];
                    // The CompanyName parameter is set and the data sources are replaced before
                    // Refresh, so the viewer renders with the new inputs.
                    paramArray[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                    ReportViewer1.LocalReport.SetParameters(paramArray);
                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(rptData);
                    ReportViewer1.LocalReport.Refresh();

                }
                // Swaps to the viewer panel, and btnBack_Click swaps back.
                pnlReportForm.Visible = false;
                pnlReportViewer.Visible = true;
            }
            else
            {
                ReportViewer1.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");
                lblErrMsg.Attributes.Add("class", "spnMsg");
            }


        }
        catch (Exception)
        {
        }
    }
    #region Set Theme
    /// <summary>
    /// Page.Theme can only be assigned in or before PreInit, which is why the theme is loaded here
    /// and not in Page_Load.
    /// </summary>
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    #endregion

    /// <summary>
    /// Returns every filter to its first-load state: hidden fields, labels, dates, the days filter,
    /// the group filter control, the lists, the status radio and the company.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        chkIsClosed.Checked = false;

        HdnGrade.Value = ""; HdnBranch.Value = ""; HdnDept.Value = ""; HdnDivision.Value = ""; HdnUnit.Value = ""; HdnCategory.Value = ""; HdnGroup.Value = "";
        HdnEmp.Value = "";

        HdnEmp0.Value = "";

        hdnFilterCond.Value = "";
        lGrade.Text = ""; lBranch.Text = ""; lDept.Text = ""; lDivision.Text = ""; lUnit.Text = ""; lCategory.Text = ""; lGroup.Text = "";
        lEmp.Text = "";
        lEmp0.Text = "";

        
        txtQueryFromDate.Text = "";
        txtQueryToDate.Text = "";
        txtClosingFromDate.Text = "";
        txtClosingToDate.Text = "";
        txtReplyFromDate.Text = "";
        txtReplyToDate.Text = "";
        txtDays.Text = "";
        dpDaysFilter.SelectedIndex = 0;
        ExtraGroupFilter1.ClearSelection();
        // Each list is checked for items first, because setting SelectedIndex 0 on an empty list
        // fails. The subcategory list is filled only after a category is picked.
        if (dpQueryCat.Items.Count > 0)
         dpQueryCat.SelectedIndex = 0;

        if (dpQuerySubCat.Items.Count > 0)
        dpQuerySubCat.SelectedIndex = 0;
                
        if (dpPriority.Items.Count > 0)
        dpPriority.SelectedIndex = 0;

        // Resets the radio list and hdnEmpStatus to "1", matching what Page_Load sets on first
        // load.
        rdoEmp.SelectedValue = "1";
        hdnEmpStatus.Value = "1";

        HdnCompany.Value = string.Empty;
        txtCompanyName.Text = string.Empty;

    }
    /// <summary>
    /// Copies the grade picks into lGrade, which GetFilterCondition reads. A grade pick clears any
    /// single-employee pick, so the two filters don't narrow each other by accident.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;

        if (lGrade.Text != "")
        {
            lEmp.Text = "";
        }

        if (lGrade.Text != "")
        {
            // Strips one comma from each end, so ",A,B," becomes "A,B" before BuiltSqlString
            // splits it.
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
        // Always rebuilds the filter, so clearing the grade also drops its clause from
        // hdnFilterCond.
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Works the same way as the grade handler, but for branch codes and lBranch.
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
    /// Joins an " and ..." clause for each non-empty filter label, so the result is appended after
    /// an existing WHERE condition. The two session conditions are always added at the end, so
    /// Session["AllowALL"] and Session["RestrictALL"] must each hold a valid condition expression.
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder strBuild = new StringBuilder();

        if (txtCompanyName.Text != string.Empty)
        {
            // Uses the text after the last '-' as the company id. For example, "Name - 12" gives "
            // 12", which BuiltSqlList trims to "'12'", giving " and empinfo.CompId ='12'".
            strBuild.Append(" and empinfo.CompId =" + BuiltSqlList(txtCompanyName.Text.Split(new char[] { '-' })[txtCompanyName.Text.Split(new char[] { '-' }).Length - 1]));
        }


        if (lGrade.Text != "")
        {
            // Grade, branch and department codes go through BuiltSqlString, which does not trim
            // spaces. Division, group, category, unit and employee values go through BuiltSqlList,
            // which trims each item.
            strBuild.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }
        if (lBranch.Text != "")
        {
            strBuild.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }
        if (lDept.Text != "")
        {
            strBuild.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }
        if (lDivision.Text != "")
        {
            strBuild.Append(" and empinfo.divisionid in (" + BuiltSqlList(lDivision.Text) + ")");
        }
        if (lGroup.Text != "")
        {
            strBuild.Append(" and empinfo.Groupid in (" + BuiltSqlList(lGroup.Text) + ")");
        }
        if (lCategory.Text != "")
        {
            strBuild.Append(" and empinfo.Categoryid in (" + BuiltSqlList(lCategory.Text) + ")");
        }
        if (lUnit.Text != "")
        {
            strBuild.Append(" and empinfo.Unitid in (" + BuiltSqlList(lUnit.Text) + ")");
        }
        if (lEmp.Text != "")
        {
            strBuild.Append(" and empinfo.emp_code in (" + BuiltSqlList(lEmp.Text) + ")");
        }

        strBuild.Append(" And ");
        strBuild.Append(Convert.ToString(Session["AllowALL"]));
        strBuild.Append(" And ");
        strBuild.Append(Convert.ToString(Session["RestrictALL"]));
        return strBuild.ToString();

    }

    /// <summary>
    /// Quotes each comma-separated item, doubling any apostrophe, and then drops the final comma.
    /// For example, "A,B" becomes "'A','B',", which is returned as "'A','B'". Empty items from
    /// doubled commas are skipped.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder sb = new StringBuilder();
        string[] char_sep;
        char_sep = new string[] { "," };
        string[] rtn;
        rtn = mStr.Split(char_sep, StringSplitOptions.RemoveEmptyEntries);
        foreach (string s in rtn)
        {
            sb.Append("'" + s.Replace("'", "''") + "',");
        }
        if (sb.ToString() != "")
        {
            if (sb.ToString().Substring(sb.ToString().Length - 1, 1) == "")
            {
                sb.Remove(sb.Length - 1, 1);
            }
        }
        return sb.ToString().Substring(0, sb.ToString().Length - 1); ;
    }

    /// <summary>
    /// Trims each item and, if it is already wrapped in single quotes, unwraps it and turns doubled
    /// apostrophes back into single ones, so quoting is not applied twice. For example, "1, '2'"
    /// gives "'1','2'". Empty input returns an empty string.
    /// </summary>
    private string BuiltSqlList(string mStr)
    {
        StringBuilder sb = new StringBuilder();
        foreach (string item in mStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            string s = item.Trim();
            if (s.Length >= 2 && s.StartsWith("'") && s.EndsWith("'"))
                s = s.Substring(1, s.Length - 2).Replace("''", "'");
            if (sb.Length > 0)
                sb.Append(",");
            sb.Append("'" + s.Replace("'", "''") + "'");
        }
        return sb.ToString();
    }
    /// <summary>
    /// Works the same way as the grade handler, but for department codes and lDept.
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
    /// Works the same way as the grade handler, but for division ids and lDivision.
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
    /// Works the same way as the grade handler, but for unit ids and lUnit.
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
    /// Works the same way as the grade handler, but for employee category ids and lCategory.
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
    /// Copies group picks into lGroup and clears any single-employee pick. Unlike the other group
    /// handlers, it rebuilds hdnFilterCond only inside the non-empty branch.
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
    /// SetEmpStatusRDB is called with the employee hidden field, the status radio and hdnEmpStatus
    /// before the picks are copied into lEmp, which feeds the emp_code clause.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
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
    /// <summary>
    /// Handles the second employee picker and uses hdnMngStatus instead of hdnEmpStatus. lEmp0
    /// feeds only the ReplyEmp parameter and is not part of GetFilterCondition, so hdnFilterCond is
    /// not rebuilt.
    /// </summary>
    protected void HdnEmp0_ValueChanged(object sender, EventArgs e)
    {
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp0, ref rdoEmp, ref hdnMngStatus, true);

        lEmp0.Text = HdnEmp0.Value;

        if (lEmp0.Text != "")
        {
            if (lEmp0.Text.Substring(lEmp0.Text.Length - 1, 1) == ",")
            {
                lEmp0.Text = lEmp0.Text.Substring(0, lEmp0.Text.Length - 1);
            }

            if (lEmp0.Text.Substring(0, 1) == ",")
            {
                lEmp0.Text = lEmp0.Text.Substring(1, lEmp0.Text.Length - 1);
            }
        }
    }
    /// <summary>
    /// The company popup writes "name-id" style text into txtCompanyName. GetFilterCondition later
    /// takes the id from the part after the last '-'.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        txtCompanyName.Text = HdnCompany.Value;

        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }

        
        hdnFilterCond.Value = GetFilterCondition();

    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        pnlReportForm.Visible = true;
        pnlReportViewer.Visible = false;
    }
    /// <summary>
    /// Reloads the subcategory list for the chosen category, with a blank first entry meaning no
    /// subcategory. A blank category empties the list, so an empty SubCategory value is sent.
    /// </summary>
    protected void dpQueryCat_SelectedIndexChanged(object sender, EventArgs e)
    {
        SqlDataSource objSqlData = new SqlDataSource();
        BrasaRo.QueryHRCategory objCategory = new BrasaRo.QueryHRCategory();

        if (dpQueryCat.SelectedValue != "")
        {
            objCategory.GetQueryHRSubCategoryList(ref objSqlData, " AND QueryHRSubCategory.QueryHRCategoryId=" + dpQueryCat.SelectedValue);

            dpQuerySubCat.Items.Clear();
            dpQuerySubCat.DataSource = objSqlData;
            dpQuerySubCat.DataTextField = "QueryHRSubCategoryName";
            dpQuerySubCat.DataValueField = "QueryHRSubCategoryId";
            dpQuerySubCat.DataBind();
            dpQuerySubCat.Items.Insert(0, "");
        }
        else
        {
            dpQuerySubCat.Items.Clear();
        }
    }
    /// <summary>
    /// Changing the status radio clears both employee picks, since they were chosen under the old
    /// status. It then copies the new value into both status fields, which the popups read and
    /// which hdnEmpStatus passes to the report queries.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        GlobalFunctions.ResetEmpFilter(HdnEmp0, lEmp0);

        hdnFilterCond.Value = GetFilterCondition();

        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        hdnMngStatus.Value = rdoEmp.SelectedValue;

    }
}
